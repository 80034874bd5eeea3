// Stand-in for the draratro connector's XML helpers: moves XML between System.Xml and the org.w3c.dom API the project uses.
using System.Xml;

namespace be.draratro.technicalconnector.utils
{
    /// <summary>Converts XML between text, System.Xml and org.w3c.dom (through the JAXP stand-ins).</summary>
    public static class DomUtils
    {
        public static global::org.w3c.dom.Element toElement(string xml)
        {
            global::javax.xml.parsers.DocumentBuilderFactory factory = global::javax.xml.parsers.DocumentBuilderFactory.newInstance();
            factory.setNamespaceAware(true);
            return factory.newDocumentBuilder().parse(new global::org.xml.sax.InputSource(new global::java.io.StringReader(xml))).getDocumentElement();
        }

        public static string toString(global::org.w3c.dom.Node node)
        {
            global::java.io.StringWriter writer = new global::java.io.StringWriter();
            global::javax.xml.transform.Transformer transformer = global::javax.xml.transform.TransformerFactory.newInstance().newTransformer();
            transformer.setOutputProperty("omit-xml-declaration", "yes");
            transformer.transform(new global::javax.xml.transform.dom.DOMSource(node), new global::javax.xml.transform.stream.StreamResult(writer));
            return writer.toString();
        }

        public static XmlElement toXmlElement(string xml)
        {
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.LoadXml(xml);
            return doc.DocumentElement;
        }
    }
}
