// Stand-in for javax.xml.bind.Unmarshaller (JAXB API): reads XML from streams, readers, files, DOM nodes, Sources and StAX readers into bound objects.
using System;
using System.Collections.Generic;
using System.Xml;
using javax.xml.transform;

namespace javax.xml.bind
{
    /// <summary>
    /// Unlike JAXB, setProperty here accepts any name and getProperty returns null for one never
    /// set, where JAXB throws PropertyException for a name it does not support. setSchema only
    /// stores the schema, and unmarshalling never reads it, whereas JAXB validates input against
    /// that schema. The interface also lacks JAXB's URL, InputSource and XMLEventReader overloads,
    /// getUnmarshallerHandler, and the event handler, listener, adapter and attachment unmarshaller
    /// members.
    /// </summary>
    public interface Unmarshaller
    {
        object unmarshal(java.io.File f);
        object unmarshal(java.io.InputStream @is);
        object unmarshal(java.io.Reader reader);
        object unmarshal(org.w3c.dom.Node node);
        JAXBElement unmarshal(org.w3c.dom.Node node, java.lang.Class declaredType);
        object unmarshal(Source source);
        JAXBElement unmarshal(Source source, java.lang.Class declaredType);
        object unmarshal(javax.xml.stream.XMLStreamReader reader);
        JAXBElement unmarshal(javax.xml.stream.XMLStreamReader reader, java.lang.Class declaredType);
        void setProperty(string name, object value);
        object getProperty(string name);
        void setSchema(javax.xml.validation.Schema schema);
        javax.xml.validation.Schema getSchema();
    }

    internal sealed class UnmarshallerImpl : java.lang.Object, Unmarshaller
    {
        private readonly JaxbContextImpl context;
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        private javax.xml.validation.Schema schema;

        internal UnmarshallerImpl(JaxbContextImpl context) { this.context = context; }

        private static UnmarshalException Wrap(Exception e)
        {
            if (e is System.Reflection.TargetInvocationException && e.InnerException != null) e = e.InnerException;
            return new UnmarshalException(e.Message, e);
        }

        private object Run(Func<XmlElement> load, Type declared)
        {
            try
            {
                XmlElement el = load();
                if (el == null) throw new UnmarshalException("no element to unmarshal");
                var reader = new JaxbReader(context);
                return declared == null ? reader.ReadRoot(el) : reader.ReadDeclared(el, declared);
            }
            catch (JAXBException) { throw; }
            catch (java.lang.IllegalArgumentException) { throw; }
            catch (Exception e) { throw Wrap(e); }
        }

        private static XmlElement ElementOf(XmlNode n)
        {
            if (n is XmlDocument d) return d.DocumentElement;
            if (n is XmlElement e) return e;
            if (n != null)
                foreach (XmlNode c in n.ChildNodes) if (c is XmlElement ce) return ce;
            return null;
        }

        public object unmarshal(java.io.File f)
        {
            if (f == null) throw new java.lang.IllegalArgumentException("file is null");
            return Run(() =>
            {
                using (var s = System.IO.File.OpenRead(f.getPath())) return XmlSources.LoadDocument(s).DocumentElement;
            }, null);
        }

        public object unmarshal(java.io.InputStream @is)
        {
            if (@is == null) throw new java.lang.IllegalArgumentException("input stream is null");
            return Run(() => XmlSources.LoadDocument(@is.AsStream()).DocumentElement, null);
        }

        public object unmarshal(java.io.Reader reader)
        {
            if (reader == null) throw new java.lang.IllegalArgumentException("reader is null");
            return Run(() => XmlSources.LoadDocument(reader.AsTextReader()).DocumentElement, null);
        }

        public object unmarshal(org.w3c.dom.Node node)
        {
            if (node == null) throw new java.lang.IllegalArgumentException("node is null");
            return Run(() => ElementOf(org.w3c.dom.DomSupport.unwrap(node)), null);
        }

        public JAXBElement unmarshal(org.w3c.dom.Node node, java.lang.Class declaredType)
        {
            if (node == null || declaredType == null) throw new java.lang.IllegalArgumentException("node or declaredType is null");
            return (JAXBElement)Run(() => ElementOf(org.w3c.dom.DomSupport.unwrap(node)), ikvm.runtime.Util.getInstanceTypeFromClass(declaredType));
        }

        public object unmarshal(Source source)
        {
            if (source == null) throw new java.lang.IllegalArgumentException("source is null");
            return Run(() => ElementOf(XmlSources.Load(source)), null);
        }

        public JAXBElement unmarshal(Source source, java.lang.Class declaredType)
        {
            if (source == null || declaredType == null) throw new java.lang.IllegalArgumentException("source or declaredType is null");
            return (JAXBElement)Run(() => ElementOf(XmlSources.Load(source)), ikvm.runtime.Util.getInstanceTypeFromClass(declaredType));
        }

        public object unmarshal(javax.xml.stream.XMLStreamReader reader)
        {
            if (reader == null) throw new java.lang.IllegalArgumentException("reader is null");
            return Run(() => javax.xml.stream.XMLStreamSupport.ReadElement(reader), null);
        }

        public JAXBElement unmarshal(javax.xml.stream.XMLStreamReader reader, java.lang.Class declaredType)
        {
            if (reader == null || declaredType == null) throw new java.lang.IllegalArgumentException("reader or declaredType is null");
            return (JAXBElement)Run(() => javax.xml.stream.XMLStreamSupport.ReadElement(reader), ikvm.runtime.Util.getInstanceTypeFromClass(declaredType));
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
