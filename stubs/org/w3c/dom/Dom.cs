// Stand-in for the org.w3c.dom interfaces (W3C DOM, Java XML API): Node, Element, Document, Attr, Text, NodeList, NamedNodeMap, DOMException.
using System;

namespace org.w3c.dom
{
    /// <summary>
    /// Declares the W3C DOM node interfaces with Java's getter names and node type codes, and a
    /// DOMException that carries a short code; these interfaces are narrower than Java's, which
    /// also have members such as Node.getUserData, Node.compareDocumentPosition and
    /// Document.getDoctype.
    /// </summary>
    public interface Node
    {
        const short ELEMENT_NODE = 1;
        const short ATTRIBUTE_NODE = 2;
        const short TEXT_NODE = 3;
        const short CDATA_SECTION_NODE = 4;
        const short ENTITY_REFERENCE_NODE = 5;
        const short ENTITY_NODE = 6;
        const short PROCESSING_INSTRUCTION_NODE = 7;
        const short COMMENT_NODE = 8;
        const short DOCUMENT_NODE = 9;
        const short DOCUMENT_TYPE_NODE = 10;
        const short DOCUMENT_FRAGMENT_NODE = 11;
        const short NOTATION_NODE = 12;

        string getNodeName();
        string getNodeValue();
        void setNodeValue(string nodeValue);
        short getNodeType();
        Node getParentNode();
        NodeList getChildNodes();
        Node getFirstChild();
        Node getLastChild();
        Node getPreviousSibling();
        Node getNextSibling();
        NamedNodeMap getAttributes();
        Document getOwnerDocument();
        Node insertBefore(Node newChild, Node refChild);
        Node replaceChild(Node newChild, Node oldChild);
        Node removeChild(Node oldChild);
        Node appendChild(Node newChild);
        bool hasChildNodes();
        Node cloneNode(bool deep);
        void normalize();
        string getNamespaceURI();
        string getPrefix();
        void setPrefix(string prefix);
        string getLocalName();
        bool hasAttributes();
        string getBaseURI();
        string getTextContent();
        void setTextContent(string textContent);
        bool isSameNode(Node other);
        bool isEqualNode(Node arg);
        string lookupPrefix(string namespaceURI);
        string lookupNamespaceURI(string prefix);
        bool isDefaultNamespace(string namespaceURI);
    }

    public interface NodeList
    {
        Node item(int index);
        int getLength();
    }

    public interface NamedNodeMap
    {
        Node getNamedItem(string name);
        Node setNamedItem(Node arg);
        Node removeNamedItem(string name);
        Node item(int index);
        int getLength();
        Node getNamedItemNS(string namespaceURI, string localName);
        Node setNamedItemNS(Node arg);
        Node removeNamedItemNS(string namespaceURI, string localName);
    }

    public interface Element : Node
    {
        string getTagName();
        string getAttribute(string name);
        void setAttribute(string name, string value);
        void removeAttribute(string name);
        Attr getAttributeNode(string name);
        Attr setAttributeNode(Attr newAttr);
        NodeList getElementsByTagName(string name);
        string getAttributeNS(string namespaceURI, string localName);
        void setAttributeNS(string namespaceURI, string qualifiedName, string value);
        void removeAttributeNS(string namespaceURI, string localName);
        Attr getAttributeNodeNS(string namespaceURI, string localName);
        NodeList getElementsByTagNameNS(string namespaceURI, string localName);
        bool hasAttribute(string name);
        bool hasAttributeNS(string namespaceURI, string localName);
        void setIdAttribute(string name, bool isId);
        void setIdAttributeNS(string namespaceURI, string localName, bool isId);
    }

    public interface Attr : Node
    {
        string getName();
        bool getSpecified();
        string getValue();
        void setValue(string value);
        Element getOwnerElement();
        bool isId();
    }

    public interface CharacterData : Node
    {
        string getData();
        void setData(string data);
        int getLength();
    }

    public interface Text : CharacterData
    {
        string getWholeText();
        bool isElementContentWhitespace();
    }

    public interface Comment : CharacterData { }

    public interface CDATASection : Text { }

    public interface DocumentFragment : Node { }

    public interface Document : Node
    {
        Element getDocumentElement();
        Element createElement(string tagName);
        Element createElementNS(string namespaceURI, string qualifiedName);
        Text createTextNode(string data);
        Comment createComment(string data);
        CDATASection createCDATASection(string data);
        Attr createAttribute(string name);
        Attr createAttributeNS(string namespaceURI, string qualifiedName);
        DocumentFragment createDocumentFragment();
        NodeList getElementsByTagName(string tagname);
        NodeList getElementsByTagNameNS(string namespaceURI, string localName);
        Element getElementById(string elementId);
        Node importNode(Node importedNode, bool deep);
        Node adoptNode(Node source);
        string getXmlEncoding();
        string getXmlVersion();
        string getDocumentURI();
        void setDocumentURI(string documentURI);
        void normalizeDocument();
    }

    [Serializable]
    public class DOMException : java.lang.RuntimeException
    {
        /// <summary>
        /// Only some of Java's DOMException codes are declared here; Java also defines codes 2, 6,
        /// 7 and 10 through 17.
        /// </summary>
        public const short INDEX_SIZE_ERR = 1;
        public const short HIERARCHY_REQUEST_ERR = 3;
        public const short WRONG_DOCUMENT_ERR = 4;
        public const short INVALID_CHARACTER_ERR = 5;
        public const short NOT_FOUND_ERR = 8;
        public const short NOT_SUPPORTED_ERR = 9;
        public const short NAMESPACE_ERR = 14;

        public short code;

        public DOMException(short code, string message) : base(message) { this.code = code; }
    }
}
