// Stand-in for javax.xml.stream (StAX, Java XML API): XMLInputFactory, XMLStreamReader and XMLStreamException over System.Xml readers.
using System;
using System.Collections.Generic;
using System.Xml;

namespace javax.xml.stream
{
    /// <summary>A pull reader over XML text (handed on to System.Xml.XmlReader).</summary>
    public interface XMLStreamReader
    {
        bool hasNext();
        int next();
        int getEventType();
        string getLocalName();
        string getNamespaceURI();
        string getText();
        void close();
    }

    public sealed class XMLStreamConstants
    {
        private XMLStreamConstants() { }
        public const int START_ELEMENT = 1;
        public const int END_ELEMENT = 2;
        public const int CHARACTERS = 4;
        public const int COMMENT = 5;
        public const int SPACE = 6;
        public const int START_DOCUMENT = 7;
        public const int END_DOCUMENT = 8;
    }

    [Serializable]
    public class XMLStreamException : java.lang.Exception
    {
        public XMLStreamException() { }
        public XMLStreamException(string msg) : base(msg) { }
        public XMLStreamException(Exception th) : base(th) { }
        public XMLStreamException(string msg, Exception th) : base(msg, th) { }
    }

    /// <summary>Creates stream readers; DTD support and external entities are always off here.</summary>
    public abstract class XMLInputFactory : java.lang.Object
    {
        public const string IS_NAMESPACE_AWARE = "javax.xml.stream.isNamespaceAware";
        public const string IS_VALIDATING = "javax.xml.stream.isValidating";
        public const string IS_COALESCING = "javax.xml.stream.isCoalescing";
        public const string IS_REPLACING_ENTITY_REFERENCES = "javax.xml.stream.isReplacingEntityReferences";
        public const string IS_SUPPORTING_EXTERNAL_ENTITIES = "javax.xml.stream.isSupportingExternalEntities";
        public const string SUPPORT_DTD = "javax.xml.stream.supportDTD";

        protected XMLInputFactory() { }

        /// <summary>
        /// Always gives this stub's own factory, whereas the StAX newInstance looks up an
        /// implementation through system properties and service files.
        /// </summary>
        public static XMLInputFactory newInstance() { return new Impl(); }

        public abstract void setProperty(string name, object value);

        public abstract object getProperty(string name);

        public abstract XMLStreamReader createXMLStreamReader(java.io.Reader reader);

        public abstract XMLStreamReader createXMLStreamReader(java.io.InputStream stream);

        public abstract XMLStreamReader createXMLStreamReader(java.io.InputStream stream, string encoding);

        private sealed class Impl : XMLInputFactory
        {
            private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

            public override void setProperty(string name, object value)
            {
                if (name == null) throw new java.lang.IllegalArgumentException("null property name");
                // Any name is stored, but the readers created below never read these values, so
                // namespace awareness, coalescing and the rest have no effect; a StAX factory
                // applies them and rejects names it does not support.
                properties[name] = value;
            }

            public override object getProperty(string name)
            {
                object v;
                return properties.TryGetValue(name, out v) ? v : null;
            }

            private static XmlReaderSettings Settings()
            {
                // A DOCTYPE makes reading fail with an XMLStreamException here, whereas the
                // default JDK factory accepts DTDs.
                return new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            }

            public override XMLStreamReader createXMLStreamReader(java.io.Reader reader)
            {
                if (reader == null) throw new XMLStreamException("reader is null");
                return new StreamReaderImpl(XmlReader.Create(reader.AsTextReader(), Settings()));
            }

            public override XMLStreamReader createXMLStreamReader(java.io.InputStream stream)
            {
                if (stream == null) throw new XMLStreamException("stream is null");
                return new StreamReaderImpl(XmlReader.Create(stream.AsStream(), Settings()));
            }

            public override XMLStreamReader createXMLStreamReader(java.io.InputStream stream, string encoding)
            {
                if (stream == null) throw new XMLStreamException("stream is null");
                System.Text.Encoding enc;
                try { enc = System.Text.Encoding.GetEncoding(encoding ?? "UTF-8"); }
                catch (ArgumentException e) { throw new XMLStreamException("unsupported encoding " + encoding, e); }
                return new StreamReaderImpl(XmlReader.Create(new System.IO.StreamReader(stream.AsStream(), enc), Settings()));
            }
        }
    }

    internal sealed class StreamReaderImpl : java.lang.Object, XMLStreamReader
    {
        internal readonly XmlReader Reader;
        private int eventType = XMLStreamConstants.START_DOCUMENT;

        internal StreamReaderImpl(XmlReader reader) { Reader = reader; }

        public bool hasNext() { return eventType != XMLStreamConstants.END_DOCUMENT; }

        public int next()
        {
            try
            {
                // Processing instructions, DOCTYPE and entity reference nodes are skipped here,
                // where StAX reports each as its own event; after the end, further calls keep
                // returning END_DOCUMENT, where StAX throws NoSuchElementException.
                while (Reader.Read())
                {
                    switch (Reader.NodeType)
                    {
                        case XmlNodeType.Element: return eventType = XMLStreamConstants.START_ELEMENT;
                        case XmlNodeType.EndElement: return eventType = XMLStreamConstants.END_ELEMENT;
                        case XmlNodeType.Text: case XmlNodeType.CDATA: return eventType = XMLStreamConstants.CHARACTERS;
                        case XmlNodeType.Whitespace: case XmlNodeType.SignificantWhitespace: return eventType = XMLStreamConstants.SPACE;
                        case XmlNodeType.Comment: return eventType = XMLStreamConstants.COMMENT;
                    }
                }
                return eventType = XMLStreamConstants.END_DOCUMENT;
            }
            catch (XmlException e)
            {
                throw new XMLStreamException(e.Message, e);
            }
        }

        public int getEventType() { return eventType; }

        public string getLocalName() { return Reader.LocalName; }

        public string getNamespaceURI() { return string.IsNullOrEmpty(Reader.NamespaceURI) ? null : Reader.NamespaceURI; }

        public string getText() { return Reader.Value; }

        public void close() { Reader.Dispose(); }
    }

    /// <summary>Reads the element a stream reader stands on (or the next one) into a DOM element.</summary>
    internal static class XMLStreamSupport
    {
        internal static XmlElement ReadElement(XMLStreamReader reader)
        {
            var impl = reader as StreamReaderImpl;
            if (impl == null) throw new XMLStreamException("unsupported XMLStreamReader " + reader.GetType().FullName);
            XmlReader r = impl.Reader;
            try
            {
                if (r.ReadState == ReadState.Initial) r.MoveToContent();
                while (r.NodeType != XmlNodeType.Element && r.Read()) { }
                if (r.NodeType != XmlNodeType.Element) return null;
                var doc = org.w3c.dom.DomSupport.newXmlDocument();
                XmlNode n = doc.ReadNode(r);
                doc.AppendChild(n);
                return doc.DocumentElement;
            }
            catch (XmlException e)
            {
                throw new XMLStreamException(e.Message, e);
            }
        }
    }
}
