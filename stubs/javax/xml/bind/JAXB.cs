// Stand-in for javax.xml.bind.JAXB (JAXB API): one-call marshal and unmarshal helpers.
using System;

namespace javax.xml.bind
{
    /// <summary>
    /// Convenience calls building a context for the object's class. Unlike a Marshaller, marshal
    /// accepts objects without XmlRootElement (named after their type) and formats the output.
    /// Failures come as DataBindingException.
    /// </summary>
    public sealed class JAXB
    {
        private JAXB() { }

        private static Marshaller MarshallerFor(object jaxbObject)
        {
            if (jaxbObject == null) throw new java.lang.IllegalArgumentException("null object");
            Type t = jaxbObject is JAXBElement je ? ikvm.runtime.Util.getInstanceTypeFromClass(je.getDeclaredType()) : jaxbObject.GetType();
            Marshaller m = JAXBContext.newInstance(new[] { java.lang.Class.forType(t) }).createMarshaller();
            m.setProperty(Marshaller.JAXB_FORMATTED_OUTPUT, true);
            return m;
        }

        private static object Wrap(object jaxbObject)
        {
            if (jaxbObject is JAXBElement) return jaxbObject;
            Type t = jaxbObject.GetType();
            if (JaxbModel.IsComplex(t) && JaxbModel.Get(t).IsRoot) return jaxbObject;
            // A class without XmlRootElement is wrapped under its binding-model name, which here
            // carries the XmlType namespace. JAXB's JAXB.marshal uses the decapitalized simple
            // class name with no namespace.
            XName name = JaxbModel.IsComplex(t) ? JaxbModel.Get(t).RootName : new XName("", JaxbModel.Decapitalize(JaxbModel.SimpleName(t)));
            return new JAXBElement(name.ToQName(), java.lang.Class.forType(t), null, jaxbObject);
        }

        public static void marshal(object jaxbObject, java.io.Writer xml)
        {
            try { MarshallerFor(jaxbObject).marshal(Wrap(jaxbObject), xml); }
            catch (JAXBException e) { throw new DataBindingException(e); }
        }

        public static void marshal(object jaxbObject, java.io.OutputStream xml)
        {
            try { MarshallerFor(jaxbObject).marshal(Wrap(jaxbObject), xml); }
            catch (JAXBException e) { throw new DataBindingException(e); }
        }

        public static void marshal(object jaxbObject, java.io.File xml)
        {
            try { MarshallerFor(jaxbObject).marshal(Wrap(jaxbObject), xml); }
            catch (JAXBException e) { throw new DataBindingException(e); }
        }

        public static object unmarshal(java.io.InputStream xml, java.lang.Class type)
        {
            try { return JAXBContext.newInstance(new[] { type }).createUnmarshaller().unmarshal(new javax.xml.transform.stream.StreamSource(xml), type).getValue(); }
            catch (JAXBException e) { throw new DataBindingException(e); }
        }

        public static object unmarshal(java.io.Reader xml, java.lang.Class type)
        {
            try { return JAXBContext.newInstance(new[] { type }).createUnmarshaller().unmarshal(new javax.xml.transform.stream.StreamSource(xml), type).getValue(); }
            catch (JAXBException e) { throw new DataBindingException(e); }
        }
    }
}
