// Stand-in for javax.xml.XMLConstants (Java XML API): standard XML namespace URIs and feature names.
namespace javax.xml
{
    /// <summary>
    /// Holds a subset of Java's constants; ACCESS_EXTERNAL_STYLESHEET, RELAXNG_NS_URI and
    /// XML_DTD_NS_URI, among others, are absent.
    /// </summary>
    public sealed class XMLConstants
    {
        private XMLConstants() { }
        public const string NULL_NS_URI = "";
        public const string DEFAULT_NS_PREFIX = "";
        public const string XML_NS_URI = "http://www.w3.org/XML/1998/namespace";
        public const string XML_NS_PREFIX = "xml";
        public const string XMLNS_ATTRIBUTE_NS_URI = "http://www.w3.org/2000/xmlns/";
        public const string XMLNS_ATTRIBUTE = "xmlns";
        public const string W3C_XML_SCHEMA_NS_URI = "http://www.w3.org/2001/XMLSchema";
        public const string W3C_XML_SCHEMA_INSTANCE_NS_URI = "http://www.w3.org/2001/XMLSchema-instance";
        public const string FEATURE_SECURE_PROCESSING = "http://javax.xml.XMLConstants/feature/secure-processing";
        public const string ACCESS_EXTERNAL_DTD = "http://javax.xml.XMLConstants/property/accessExternalDTD";
        public const string ACCESS_EXTERNAL_SCHEMA = "http://javax.xml.XMLConstants/property/accessExternalSchema";
    }
}
