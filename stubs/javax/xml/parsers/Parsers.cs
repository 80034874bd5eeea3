// Stand-in for javax.xml.parsers (JAXP, Java XML API): DocumentBuilderFactory, DocumentBuilder and ParserConfigurationException, parsing with System.Xml into org.w3c.dom documents.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace javax.xml.parsers
{
    [Serializable]
    public class ParserConfigurationException : java.lang.Exception
    {
        public ParserConfigurationException() { }
        public ParserConfigurationException(string msg) : base(msg) { }
    }

    /// <summary>Settings for DocumentBuilders. DTDs are never processed and external entities never fetched.</summary>
    public abstract class DocumentBuilderFactory : java.lang.Object
    {
        private bool namespaceAware;
        private bool ignoringComments;
        private readonly Dictionary<string, bool> features = new Dictionary<string, bool>();

        protected DocumentBuilderFactory() { }

        public static DocumentBuilderFactory newInstance() { return new Impl(); }

        public virtual void setNamespaceAware(bool awareness) { namespaceAware = awareness; }

        public virtual bool isNamespaceAware() { return namespaceAware; }

        public virtual void setIgnoringComments(bool ignoreComments) { ignoringComments = ignoreComments; }

        /// <summary>
        /// Any feature name is stored, and none changes parsing; the JDK factory throws
        /// ParserConfigurationException for a feature it does not support.
        /// </summary>
        public virtual void setFeature(string name, bool value)
        {
            if (name == null) throw new java.lang.NullPointerException();
            features[name] = value;
        }

        public virtual bool getFeature(string name)
        {
            bool v;
            return features.TryGetValue(name, out v) && v;
        }

        public virtual DocumentBuilder newDocumentBuilder()
        {
            return new DocumentBuilder(namespaceAware, ignoringComments);
        }

        private sealed class Impl : DocumentBuilderFactory { }
    }

    /// <summary>Parses XML into an org.w3c.dom Document. Without namespace awareness, prefixed names stay plain names.</summary>
    public class DocumentBuilder : java.lang.Object
    {
        private readonly bool namespaceAware;
        private readonly bool ignoringComments;

        internal DocumentBuilder(bool namespaceAware, bool ignoringComments)
        {
            this.namespaceAware = namespaceAware;
            this.ignoringComments = ignoringComments;
        }

        public virtual bool isNamespaceAware() { return namespaceAware; }

        public virtual org.w3c.dom.Document newDocument()
        {
            return org.w3c.dom.DomSupport.wrap(org.w3c.dom.DomSupport.newXmlDocument());
        }

        public virtual org.w3c.dom.Document parse(java.io.InputStream @is)
        {
            if (@is == null) throw new java.lang.IllegalArgumentException("InputStream cannot be null");
            return Load(@is.AsStream(), null, null);
        }

        public virtual org.w3c.dom.Document parse(java.io.File f)
        {
            if (f == null) throw new java.lang.IllegalArgumentException("File cannot be null");
            using (Stream s = File.OpenRead(f.getPath())) return Load(s, null, f.getPath());
        }

        public virtual org.w3c.dom.Document parse(string uri)
        {
            if (uri == null) throw new java.lang.IllegalArgumentException("URI cannot be null");
            // A URI that is not file: is opened as a local path; the JDK fetches any URL it can
            // open.
            string path = uri.StartsWith("file:") ? new Uri(uri).LocalPath : uri;
            using (Stream s = File.OpenRead(path)) return Load(s, null, uri);
        }

        public virtual org.w3c.dom.Document parse(org.xml.sax.InputSource @is)
        {
            if (@is == null) throw new java.lang.IllegalArgumentException("InputSource cannot be null");
            if (@is.getCharacterStream() != null) return Load(null, @is.getCharacterStream().AsTextReader(), @is.getSystemId());
            if (@is.getByteStream() != null) return Load(@is.getByteStream().AsStream(), null, @is.getSystemId());
            if (@is.getSystemId() != null) return parse(@is.getSystemId());
            throw new java.lang.IllegalArgumentException("InputSource has no content");
        }

        private org.w3c.dom.Document Load(Stream stream, TextReader text, string systemId)
        {
            XmlDocument doc = org.w3c.dom.DomSupport.newXmlDocument();
            // A DOCTYPE makes parsing fail with SAXException here; the JDK parser accepts one by
            // default.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, IgnoreComments = ignoringComments };
            try
            {
                if (namespaceAware)
                {
                    using (XmlReader r = stream != null ? XmlReader.Create(stream, settings) : XmlReader.Create(text, settings)) doc.Load(r);
                }
                else
                {
                    // ignoringComments is not applied on this path, so comments stay in the tree;
                    // in the JDK the setting holds whether or not namespace awareness is on.
                    XmlTextReader r = stream != null ? new XmlTextReader(stream) : new XmlTextReader(text);
                    r.Namespaces = false;
                    r.DtdProcessing = DtdProcessing.Prohibit;
                    r.XmlResolver = null;
                    r.WhitespaceHandling = WhitespaceHandling.All;
                    using (r) doc.Load(r);
                }
            }
            catch (XmlException e)
            {
                throw new org.xml.sax.SAXException((systemId == null ? "" : systemId + ": ") + "line " + e.LineNumber + ": " + e.Message, e);
            }
            return org.w3c.dom.DomSupport.wrap(doc);
        }
    }
}
