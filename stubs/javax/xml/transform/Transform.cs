// Stand-in for javax.xml.transform (Java XML API): Source, Result, Transformer(Factory), OutputKeys and the transform exceptions, identity transform over System.Xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace javax.xml.transform
{
    public interface Source
    {
        void setSystemId(string systemId);
        string getSystemId();
    }

    public interface Result
    {
        void setSystemId(string systemId);
        string getSystemId();
    }

    public sealed class OutputKeys
    {
        private OutputKeys() { }
        public const string METHOD = "method";
        public const string VERSION = "version";
        public const string ENCODING = "encoding";
        public const string OMIT_XML_DECLARATION = "omit-xml-declaration";
        public const string STANDALONE = "standalone";
        public const string INDENT = "indent";
        public const string MEDIA_TYPE = "media-type";
    }

    [Serializable]
    public class TransformerException : java.lang.Exception
    {
        public TransformerException(string message) : base(message) { }
        public TransformerException(Exception e) : base(e) { }
        public TransformerException(string message, Exception e) : base(message, e) { }
        public virtual Exception getException() { return getCause(); }
    }

    [Serializable]
    public class TransformerConfigurationException : TransformerException
    {
        public TransformerConfigurationException(string message) : base(message) { }
        public TransformerConfigurationException(Exception e) : base(e) { }
        public TransformerConfigurationException(string message, Exception e) : base(message, e) { }
    }

    public abstract class TransformerFactory : java.lang.Object
    {
        protected TransformerFactory() { }

        /// <summary>
        /// Always this stub's Impl, with no lookup of a configured factory class.
        /// </summary>
        public static TransformerFactory newInstance() { return new Impl(); }

        public abstract Transformer newTransformer();

        public abstract void setFeature(string name, bool value);

        public abstract bool getFeature(string name);

        public abstract void setAttribute(string name, object value);

        private sealed class Impl : TransformerFactory
        {
            private readonly Dictionary<string, bool> features = new Dictionary<string, bool>();
            private readonly Dictionary<string, object> attributes = new Dictionary<string, object>();

            public override Transformer newTransformer() { return new IdentityTransformer(); }

            public override void setFeature(string name, bool value)
            {
                if (name == null) throw new java.lang.NullPointerException();
                // Features are only stored and never affect the transformer, whereas a JDK factory
                // throws TransformerConfigurationException for features it does not support.
                features[name] = value;
            }

            public override bool getFeature(string name)
            {
                bool v;
                // A name never set gives false, whereas a JDK factory reports true for features it
                // supports, such as DOMSource.FEATURE.
                return features.TryGetValue(name, out v) && v;
            }

            /// <summary>
            /// Stored and ignored, whereas a JDK factory throws IllegalArgumentException for
            /// attributes it does not recognise.
            /// </summary>
            public override void setAttribute(string name, object value) { attributes[name] = value; }
        }
    }

    /// <summary>Copies a source to a result (the identity transformation) with the output properties.</summary>
    public abstract class Transformer : java.lang.Object
    {
        protected Transformer() { }

        public abstract void transform(Source xmlSource, Result outputTarget);

        public abstract void setOutputProperty(string name, string value);

        public abstract string getOutputProperty(string name);

        public abstract void setParameter(string name, object value);
    }

    internal sealed class IdentityTransformer : Transformer
    {
        private readonly Dictionary<string, string> props = new Dictionary<string, string>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public override void setOutputProperty(string name, string value)
        {
            if (name == null) throw new java.lang.NullPointerException();
            // Any name is accepted, whereas a JDK transformer throws IllegalArgumentException for
            // unrecognised output property names.
            props[name] = value;
        }

        public override string getOutputProperty(string name)
        {
            string v;
            // Names never set give null, where a JDK transformer reports its defaults, such as
            // method xml.
            return props.TryGetValue(name, out v) ? v : null;
        }

        public override void setParameter(string name, object value) { parameters[name] = value; }

        public override void transform(Source xmlSource, Result outputTarget)
        {
            try
            {
                XmlNode node = XmlSources.Load(xmlSource);
                // Only INDENT, OMIT_XML_DECLARATION, ENCODING and the indent-amount key are read;
                // METHOD, VERSION and STANDALONE are ignored, so html or text output and
                // standalone="yes" are never produced as a JDK transformer would.
                var options = new XmlSerialization.Options
                {
                    Indent = getOutputProperty(OutputKeys.INDENT) == "yes",
                    OmitDeclaration = getOutputProperty(OutputKeys.OMIT_XML_DECLARATION) == "yes",
                    Encoding = getOutputProperty(OutputKeys.ENCODING) ?? "UTF-8",
                };
                string amount = getOutputProperty("{http://xml.apache.org/xslt}indent-amount");
                int n;
                if (amount != null && int.TryParse(amount, out n)) options.IndentAmount = n;
                XmlSerialization.WriteTo(node, outputTarget, options);
            }
            catch (TransformerException) { throw; }
            catch (Exception e) when (e is XmlException || e is IOException || e is java.io.IOException || e is InvalidOperationException)
            {
                throw new TransformerException(e.Message, e);
            }
        }
    }

    /// <summary>Reads the Source kinds into System.Xml nodes.</summary>
    internal static class XmlSources
    {
        internal static XmlReaderSettings ReaderSettings()
        {
            // Prohibiting DTDs makes any source with a DOCTYPE fail with a TransformerException,
            // whereas the JDK transformer accepts such documents.
            return new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, IgnoreWhitespace = false };
        }

        internal static XmlDocument LoadDocument(Stream stream)
        {
            var doc = org.w3c.dom.DomSupport.newXmlDocument();
            using (XmlReader r = XmlReader.Create(stream, ReaderSettings())) doc.Load(r);
            return doc;
        }

        internal static XmlDocument LoadDocument(TextReader reader)
        {
            var doc = org.w3c.dom.DomSupport.newXmlDocument();
            using (XmlReader r = XmlReader.Create(reader, ReaderSettings())) doc.Load(r);
            return doc;
        }

        internal static XmlNode Load(Source source)
        {
            if (source == null) throw new java.lang.IllegalArgumentException("source is null");
            if (source is dom.DOMSource ds)
            {
                XmlNode n = org.w3c.dom.DomSupport.unwrap(ds.getNode());
                if (n == null) return org.w3c.dom.DomSupport.newXmlDocument();
                return n;
            }
            if (source is stream.StreamSource ss)
            {
                if (ss.getReader() != null) return LoadDocument(ss.getReader().AsTextReader());
                if (ss.getInputStream() != null) return LoadDocument(ss.getInputStream().AsStream());
                if (ss.getSystemId() != null)
                {
                    using (Stream f = File.OpenRead(PathOf(ss.getSystemId()))) return LoadDocument(f);
                }
                throw new TransformerException("empty StreamSource");
            }
            var custom = source as INodeSource;
            if (custom != null) return custom.GetXmlNode();
            throw new TransformerException("unsupported Source " + source.GetType().FullName);
        }

        internal static string PathOf(string systemId)
        {
            // Only file: URIs are turned into paths and any other system ID is opened as a local
            // path, whereas the JDK also resolves other URL schemes such as http.
            if (systemId.StartsWith("file:"))
            {
                try { return new Uri(systemId).LocalPath; } catch (UriFormatException) { }
            }
            return systemId;
        }
    }

    /// <summary>A Source that can hand out its content as a System.Xml node (e.g. SOAPPart content).</summary>
    internal interface INodeSource
    {
        XmlNode GetXmlNode();
    }

    /// <summary>Writes System.Xml nodes to Results, writers and streams.</summary>
    internal static class XmlSerialization
    {
        internal sealed class Options
        {
            internal bool Indent;
            internal int IndentAmount = 4;
            internal bool OmitDeclaration;
            internal string Encoding = "UTF-8";
            internal bool Standalone;
        }

        internal static Encoding EncodingOf(string name)
        {
            try
            {
                Encoding e = System.Text.Encoding.GetEncoding(name ?? "UTF-8");
                if (e is UTF8Encoding) return new UTF8Encoding(false);
                return e;
            }
            catch (ArgumentException) { return new UTF8Encoding(false); }
        }

        private static XmlWriterSettings Settings(Options o, bool forText)
        {
            return new XmlWriterSettings
            {
                Indent = o.Indent,
                IndentChars = new string(' ', o.IndentAmount),
                OmitXmlDeclaration = true,
                Encoding = EncodingOf(o.Encoding),
                CloseOutput = false,
                NamespaceHandling = NamespaceHandling.OmitDuplicates,
                ConformanceLevel = ConformanceLevel.Document,
            };
        }

        private static string Declaration(Options o)
        {
            return "<?xml version=\"1.0\" encoding=\"" + (o.Encoding ?? "UTF-8") + "\"" + (o.Standalone ? " standalone=\"yes\"" : " standalone=\"no\"") + "?>";
        }

        internal static void WriteTo(XmlNode node, TextWriter tw, Options o)
        {
            string body;
            try
            {
                body = Render(node, o, true);
            }
            catch (Exception e) when (e is ArgumentException || e is XmlException || e is InvalidOperationException)
            {
                // a tree parsed without namespace awareness keeps xmlns as plain attributes
                body = Render(node, o, false);
            }
            if (!o.OmitDeclaration)
            {
                tw.Write(Declaration(o));
                if (o.Indent) tw.Write("\n");
            }
            tw.Write(body);
            if (o.Indent && !o.OmitDeclaration) tw.Write("\n");
            tw.Flush();
        }

        private static string Render(XmlNode node, Options o, bool namespaces)
        {
            var sw = new StringWriter();
            XmlWriter w;
            if (namespaces)
            {
                var settings = Settings(o, true);
                settings.ConformanceLevel = ConformanceLevel.Fragment;
                w = XmlWriter.Create(sw, settings);
            }
            else
            {
                var tw = new XmlTextWriter(sw) { Namespaces = false };
                if (o.Indent) { tw.Formatting = Formatting.Indented; tw.Indentation = o.IndentAmount; }
                w = tw;
            }
            using (w)
            {
                if (node is XmlDocument d)
                {
                    foreach (XmlNode c in d.ChildNodes) if (c.NodeType != XmlNodeType.XmlDeclaration) c.WriteTo(w);
                }
                else node.WriteTo(w);
            }
            return sw.ToString();
        }

        internal static void WriteTo(XmlNode node, Stream s, Options o)
        {
            var tw = new StreamWriter(s, EncodingOf(o.Encoding), 4096, true);
            WriteTo(node, tw, o);
            tw.Flush();
            s.Flush();
        }

        internal static string ToText(XmlNode node, Options o)
        {
            var sw = new StringWriter();
            WriteTo(node, sw, o);
            return sw.ToString();
        }

        internal static void WriteTo(XmlNode node, Result result, Options o)
        {
            if (result is stream.StreamResult sr)
            {
                if (sr.getWriter() != null)
                {
                    TextWriter tw = sr.getWriter().AsTextWriter();
                    WriteTo(node, tw, o);
                    tw.Flush();
                    sr.getWriter().flush();
                    return;
                }
                if (sr.getOutputStream() != null)
                {
                    Stream s = sr.getOutputStream().AsStream();
                    WriteTo(node, s, o);
                    sr.getOutputStream().flush();
                    return;
                }
                if (sr.getSystemId() != null)
                {
                    using (Stream f = File.Create(XmlSources.PathOf(sr.getSystemId()))) WriteTo(node, f, o);
                    return;
                }
                throw new TransformerException("empty StreamResult");
            }
            if (result is dom.DOMResult dr)
            {
                XmlNode target = org.w3c.dom.DomSupport.unwrap(dr.getNode());
                if (target == null)
                {
                    XmlDocument doc = org.w3c.dom.DomSupport.newXmlDocument();
                    AppendCopy(doc, doc, node);
                    dr.setNode(org.w3c.dom.DomSupport.wrap(doc));
                }
                else
                {
                    XmlDocument owner = target as XmlDocument ?? target.OwnerDocument;
                    AppendCopy(owner, target, node);
                }
                return;
            }
            throw new TransformerException("unsupported Result " + result.GetType().FullName);
        }

        private static void AppendCopy(XmlDocument owner, XmlNode target, XmlNode node)
        {
            if (node is XmlDocument d)
            {
                foreach (XmlNode c in d.ChildNodes)
                    if (c.NodeType != XmlNodeType.XmlDeclaration && c.NodeType != XmlNodeType.DocumentType) target.AppendChild(owner.ImportNode(c, true));
            }
            else target.AppendChild(owner.ImportNode(node, true));
        }
    }
}
