// Stand-in for javax.xml.bind.Marshaller (JAXB API): writes bound objects as XML to streams, writers, files, DOM nodes and Results.
using System;
using System.Collections.Generic;
using System.Xml;
using javax.xml.transform;

namespace javax.xml.bind
{
    /// <summary>
    /// Unlike JAXB, setProperty here accepts any name and getProperty returns null for one never
    /// set, where JAXB throws PropertyException for a name it does not support. setSchema only
    /// stores the schema, and marshalling never reads it, whereas JAXB validates its output against
    /// that schema. The interface also lacks JAXB's ContentHandler, XMLStreamWriter and
    /// XMLEventWriter overloads, getNode, and the event handler, listener, adapter and attachment
    /// marshaller members.
    /// </summary>
    public interface Marshaller
    {
        const string JAXB_ENCODING = "jaxb.encoding";
        const string JAXB_FORMATTED_OUTPUT = "jaxb.formatted.output";
        const string JAXB_SCHEMA_LOCATION = "jaxb.schemaLocation";
        const string JAXB_NO_NAMESPACE_SCHEMA_LOCATION = "jaxb.noNamespaceSchemaLocation";
        const string JAXB_FRAGMENT = "jaxb.fragment";

        void marshal(object jaxbElement, Result result);
        void marshal(object jaxbElement, java.io.OutputStream os);
        void marshal(object jaxbElement, java.io.File output);
        void marshal(object jaxbElement, java.io.Writer writer);
        void marshal(object jaxbElement, org.w3c.dom.Node node);
        void setProperty(string name, object value);
        object getProperty(string name);
        void setSchema(javax.xml.validation.Schema schema);
        javax.xml.validation.Schema getSchema();
    }

    internal sealed class MarshallerImpl : java.lang.Object, Marshaller
    {
        private readonly JaxbContextImpl context;
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        private javax.xml.validation.Schema schema;

        internal MarshallerImpl(JaxbContextImpl context) { this.context = context; }

        private bool Flag(string name)
        {
            object v;
            if (!properties.TryGetValue(name, out v) || v == null) return false;
            if (v is bool b) return b;
            return string.Equals(v.ToString(), "true", StringComparison.OrdinalIgnoreCase);
        }

        private XmlSerialization.Options Options()
        {
            object enc;
            return new XmlSerialization.Options
            {
                Indent = Flag(Marshaller.JAXB_FORMATTED_OUTPUT),
                OmitDeclaration = Flag(Marshaller.JAXB_FRAGMENT),
                Encoding = properties.TryGetValue(Marshaller.JAXB_ENCODING, out enc) && enc != null ? enc.ToString() : "UTF-8",
                Standalone = true,
            };
        }

        private XmlDocument Build(object jaxbElement)
        {
            if (jaxbElement == null) throw new java.lang.IllegalArgumentException("jaxbElement is null");
            XmlDocument doc = org.w3c.dom.DomSupport.newXmlDocument();
            new JaxbWriter(context, doc, SchemaLocations()).WriteRoot(doc, jaxbElement);
            return doc;
        }

        private KeyValuePair<string, string> SchemaLocations()
        {
            object a, b;
            properties.TryGetValue(Marshaller.JAXB_SCHEMA_LOCATION, out a);
            properties.TryGetValue(Marshaller.JAXB_NO_NAMESPACE_SCHEMA_LOCATION, out b);
            return new KeyValuePair<string, string>(a == null ? null : a.ToString(), b == null ? null : b.ToString());
        }

        private static MarshalException Wrap(Exception e)
        {
            if (e is System.Reflection.TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return new MarshalException(e.Message, e);
        }

        public void marshal(object jaxbElement, Result result)
        {
            if (result == null) throw new java.lang.IllegalArgumentException("result is null");
            try { XmlSerialization.WriteTo(Build(jaxbElement), result, Options()); }
            catch (JAXBException) { throw; }
            catch (java.lang.IllegalArgumentException) { throw; }
            catch (Exception e) { throw Wrap(e); }
        }

        public void marshal(object jaxbElement, java.io.OutputStream os)
        {
            if (os == null) throw new java.lang.IllegalArgumentException("os is null");
            try
            {
                XmlDocument doc = Build(jaxbElement);
                XmlSerialization.WriteTo(doc, os.AsStream(), Options());
                os.flush();
            }
            catch (JAXBException) { throw; }
            catch (java.lang.IllegalArgumentException) { throw; }
            catch (Exception e) { throw Wrap(e); }
        }

        public void marshal(object jaxbElement, java.io.File output)
        {
            if (output == null) throw new java.lang.IllegalArgumentException("output is null");
            try
            {
                XmlDocument doc = Build(jaxbElement);
                using (var f = System.IO.File.Create(output.getPath())) XmlSerialization.WriteTo(doc, f, Options());
            }
            catch (JAXBException) { throw; }
            catch (java.lang.IllegalArgumentException) { throw; }
            catch (Exception e) { throw Wrap(e); }
        }

        public void marshal(object jaxbElement, java.io.Writer writer)
        {
            if (writer == null) throw new java.lang.IllegalArgumentException("writer is null");
            try
            {
                XmlDocument doc = Build(jaxbElement);
                System.IO.TextWriter tw = writer.AsTextWriter();
                XmlSerialization.WriteTo(doc, tw, Options());
                tw.Flush();
                writer.flush();
            }
            catch (JAXBException) { throw; }
            catch (java.lang.IllegalArgumentException) { throw; }
            catch (Exception e) { throw Wrap(e); }
        }

        /// <summary>Appends the element to a Document, Element or DocumentFragment (e.g. a SOAP body).</summary>
        public void marshal(object jaxbElement, org.w3c.dom.Node node)
        {
            if (node == null) throw new java.lang.IllegalArgumentException("node is null");
            if (jaxbElement == null) throw new java.lang.IllegalArgumentException("jaxbElement is null");
            try
            {
                XmlNode target = org.w3c.dom.DomSupport.unwrap(node);
                XmlDocument doc = target as XmlDocument ?? target.OwnerDocument;
                new JaxbWriter(context, doc, SchemaLocations()).WriteRoot(target, jaxbElement);
            }
            catch (JAXBException) { throw; }
            catch (java.lang.IllegalArgumentException) { throw; }
            catch (Exception e) { throw Wrap(e); }
        }

        public void setProperty(string name, object value)
        {
            if (name == null) throw new java.lang.IllegalArgumentException("name is null");
            properties[name] = value;
        }

        public object getProperty(string name)
        {
            if (name == null) throw new java.lang.IllegalArgumentException("name is null");
            object v;
            return properties.TryGetValue(name, out v) ? v : null;
        }

        public void setSchema(javax.xml.validation.Schema schema) { this.schema = schema; }

        public javax.xml.validation.Schema getSchema() { return schema; }
    }
}
