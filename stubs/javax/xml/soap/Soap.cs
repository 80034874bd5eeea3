// Stand-in for javax.xml.soap (SAAJ, Java XML API): the SOAP message, part, envelope, header, body, fault and element interfaces, MessageFactory, MimeHeaders, SOAPException.
using System;
using System.Collections.Generic;

namespace javax.xml.soap
{
    public interface Node : org.w3c.dom.Node
    {
        string getValue();
        void setValue(string value);
        void setParentElement(SOAPElement parent);
        SOAPElement getParentElement();
        void detachNode();
        void recycleNode();
    }

    public interface Text : Node, org.w3c.dom.Text
    {
        bool isComment();
    }

    public interface Name
    {
        string getLocalName();
        string getQualifiedName();
        string getPrefix();
        string getURI();
    }

    public interface SOAPElement : Node, org.w3c.dom.Element
    {
        SOAPElement addChildElement(Name name);
        SOAPElement addChildElement(global::javax.xml.@namespace.QName qname);
        SOAPElement addChildElement(string localName);
        SOAPElement addChildElement(string localName, string prefix);
        SOAPElement addChildElement(string localName, string prefix, string uri);
        SOAPElement addChildElement(SOAPElement element);
        SOAPElement addTextNode(string text);
        SOAPElement addAttribute(Name name, string value);
        SOAPElement addAttribute(global::javax.xml.@namespace.QName qname, string value);
        SOAPElement addNamespaceDeclaration(string prefix, string uri);
        string getAttributeValue(Name name);
        string getAttributeValue(global::javax.xml.@namespace.QName qname);
        bool removeAttribute(global::javax.xml.@namespace.QName qname);
        java.util.Iterator getChildElements();
        java.util.Iterator getChildElements(Name name);
        java.util.Iterator getChildElements(global::javax.xml.@namespace.QName qname);
        global::javax.xml.@namespace.QName getElementQName();
        Name getElementName();
        string getNamespaceURI(string prefix);
        void removeContents();
    }

    public interface SOAPEnvelope : SOAPElement
    {
        Name createName(string localName);
        Name createName(string localName, string prefix, string uri);
        SOAPHeader getHeader();
        SOAPBody getBody();
        SOAPHeader addHeader();
        SOAPBody addBody();
    }

    public interface SOAPBodyElement : SOAPElement { }

    public interface SOAPHeaderElement : SOAPElement
    {
        bool getMustUnderstand();
        void setMustUnderstand(bool mustUnderstand);
        string getActor();
    }

    public interface SOAPHeader : SOAPElement
    {
        SOAPHeaderElement addHeaderElement(Name name);
        SOAPHeaderElement addHeaderElement(global::javax.xml.@namespace.QName qname);
        java.util.Iterator examineAllHeaderElements();
    }

    public interface Detail : SOAPElement
    {
        java.util.Iterator getDetailEntries();
    }

    public interface SOAPFault : SOAPBodyElement
    {
        string getFaultCode();
        global::javax.xml.@namespace.QName getFaultCodeAsQName();
        void setFaultCode(string faultCode);
        void setFaultCode(global::javax.xml.@namespace.QName faultCodeQName);
        string getFaultString();
        void setFaultString(string faultString);
        string getFaultActor();
        void setFaultActor(string faultActor);
        Detail getDetail();
        Detail addDetail();
        bool hasDetail();
    }

    public interface SOAPBody : SOAPElement
    {
        SOAPFault addFault();
        SOAPFault addFault(global::javax.xml.@namespace.QName faultCode, string faultString);
        bool hasFault();
        SOAPFault getFault();
        SOAPBodyElement addBodyElement(Name name);
        SOAPBodyElement addBodyElement(global::javax.xml.@namespace.QName qname);
        SOAPBodyElement addDocument(org.w3c.dom.Document document);
        org.w3c.dom.Document extractContentAsDocument();
    }

    /// <summary>The XML part of a SOAP message; a DOM document holding the envelope.</summary>
    public interface SOAPPart : org.w3c.dom.Document, Node
    {
        SOAPEnvelope getEnvelope();
        global::javax.xml.transform.Source getContent();
        void setContent(global::javax.xml.transform.Source source);
    }

    public sealed class SOAPConstants
    {
        private SOAPConstants() { }
        public const string URI_NS_SOAP_ENVELOPE = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string URI_NS_SOAP_1_1_ENVELOPE = "http://schemas.xmlsoap.org/soap/envelope/";
        public const string URI_NS_SOAP_1_2_ENVELOPE = "http://www.w3.org/2003/05/soap-envelope";
        public const string SOAP_1_1_PROTOCOL = "SOAP 1.1 Protocol";
        public const string SOAP_1_2_PROTOCOL = "SOAP 1.2 Protocol";
        public const string DEFAULT_SOAP_PROTOCOL = "SOAP 1.1 Protocol";
        public const string SOAP_1_1_CONTENT_TYPE = "text/xml";
        public const string SOAP_1_2_CONTENT_TYPE = "application/soap+xml";
        public const string SOAP_ENV_PREFIX = "env";
    }

    [Serializable]
    public class SOAPException : java.lang.Exception
    {
        public SOAPException() { }
        public SOAPException(string reason) : base(reason) { }
        public SOAPException(string reason, Exception cause) : base(reason, cause) { }
        public SOAPException(Exception cause) : base(cause) { }
    }

    /// <summary>MIME headers of a SOAP message (name/value pairs, names case-insensitive).</summary>
    public class MimeHeaders : java.lang.Object
    {
        private readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();

        public MimeHeaders() { }

        public virtual string[] getHeader(string name)
        {
            var values = new List<string>();
            foreach (var h in headers) if (string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase)) values.Add(h.Value);
            return values.Count == 0 ? null : values.ToArray();
        }

        public virtual void setHeader(string name, string value)
        {
            if (string.IsNullOrEmpty(name)) throw new java.lang.IllegalArgumentException("Illegal MimeHeader name");
            // Matching headers are removed and the new one is appended at the end; SAAJ's
            // setHeader keeps the first match in place with the new value and removes only the
            // later ones.
            headers.RemoveAll(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase));
            headers.Add(new KeyValuePair<string, string>(name, value));
        }

        public virtual void addHeader(string name, string value)
        {
            if (string.IsNullOrEmpty(name)) throw new java.lang.IllegalArgumentException("Illegal MimeHeader name");
            headers.Add(new KeyValuePair<string, string>(name, value));
        }

        public virtual void removeHeader(string name)
        {
            headers.RemoveAll(h => string.Equals(h.Key, name, StringComparison.OrdinalIgnoreCase));
        }

        public virtual void removeAllHeaders() { headers.Clear(); }
    }

    /// <summary>A SOAP message: its SOAP part (the envelope document) and MIME headers.</summary>
    public abstract class SOAPMessage : java.lang.Object
    {
        public const string CHARACTER_SET_ENCODING = "javax.xml.soap.character-set-encoding";
        public const string WRITE_XML_DECLARATION = "javax.xml.soap.write-xml-declaration";

        protected SOAPMessage() { }

        public abstract SOAPPart getSOAPPart();

        /// <summary>
        /// These defaults read the part's envelope, and getSOAPBody gives null when there is no
        /// Body; in SAAJ both base methods throw UnsupportedOperationException unless a subclass
        /// overrides them.
        /// </summary>
        public virtual SOAPBody getSOAPBody() { return getSOAPPart().getEnvelope().getBody(); }

        public virtual SOAPHeader getSOAPHeader() { return getSOAPPart().getEnvelope().getHeader(); }

        public abstract MimeHeaders getMimeHeaders();

        public abstract void saveChanges();

        public abstract bool saveRequired();

        public abstract void writeTo(java.io.OutputStream @out);

        public abstract void setProperty(string property, object value);

        public abstract object getProperty(string property);
    }

    /// <summary>Creates SOAP 1.1 (or 1.2) messages, empty or read from a stream.</summary>
    public abstract class MessageFactory : java.lang.Object
    {
        protected MessageFactory() { }

        /// <summary>
        /// This always gives the built-in SOAP 1.1 factory; SAAJ first looks for a configured
        /// implementation.
        /// </summary>
        public static MessageFactory newInstance() { return new SoapMessageFactory(SOAPConstants.URI_NS_SOAP_1_1_ENVELOPE); }

        public static MessageFactory newInstance(string protocol)
        {
            if (protocol == SOAPConstants.SOAP_1_2_PROTOCOL) return new SoapMessageFactory(SOAPConstants.URI_NS_SOAP_1_2_ENVELOPE);
            if (protocol == null || protocol == SOAPConstants.SOAP_1_1_PROTOCOL || protocol == SOAPConstants.DEFAULT_SOAP_PROTOCOL)
                return new SoapMessageFactory(SOAPConstants.URI_NS_SOAP_1_1_ENVELOPE);
            throw new SOAPException("Unknown Protocol: " + protocol + " specified for creating MessageFactory");
        }

        public abstract SOAPMessage createMessage();

        public abstract SOAPMessage createMessage(MimeHeaders headers, java.io.InputStream @in);
    }
}
