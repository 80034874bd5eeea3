// Stand-in implementation of the org.w3c.dom interfaces (W3C DOM, Java XML API) over System.Xml nodes.
using System;
using System.Runtime.CompilerServices;
using System.Xml;

namespace org.w3c.dom
{
    /// <summary>
    /// Wraps System.Xml nodes as W3C DOM nodes (one wrapper per node, so == works) and gives the
    /// System.Xml node back. Documents created for SOAP messages get the javax.xml.soap node types.
    /// </summary>
    public static class DomSupport
    {
        private static readonly ConditionalWeakTable<XmlNode, DomNode> wrappers = new ConditionalWeakTable<XmlNode, DomNode>();

        /// <summary>Hook for documents whose elements are wrapped by another package (SOAP).</summary>
        internal static Func<XmlNode, DomNode> SpecialWrapper;

        public static Node wrap(XmlNode node)
        {
            if (node == null) return null;
            return wrappers.GetValue(node, Create);
        }

        public static Element wrap(XmlElement element) { return (Element)wrap((XmlNode)element); }

        public static Document wrap(XmlDocument document) { return (Document)wrap((XmlNode)document); }

        /// <summary>The System.Xml node under a DOM node (null for null).</summary>
        public static XmlNode unwrap(Node node)
        {
            if (node == null) return null;
            DomNode d = node as DomNode;
            if (d == null) throw new DOMException(DOMException.NOT_SUPPORTED_ERR, "not a node of this DOM implementation: " + node.GetType().FullName);
            return d.X;
        }

        /// <summary>A new empty namespace-aware document.</summary>
        public static XmlDocument newXmlDocument()
        {
            return new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
        }

        private static DomNode Create(XmlNode n)
        {
            if (SpecialWrapper != null)
            {
                DomNode special = SpecialWrapper(n);
                if (special != null) return special;
            }
            switch (n.NodeType)
            {
                case XmlNodeType.Element: return new DomElement(n);
                case XmlNodeType.Document: return new DomDocument(n);
                case XmlNodeType.Attribute: return new DomAttr(n);
                case XmlNodeType.Text:
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace: return new DomText(n);
                case XmlNodeType.CDATA: return new DomCData(n);
                case XmlNodeType.Comment: return new DomComment(n);
                case XmlNodeType.DocumentFragment: return new DomFragment(n);
                default: return new DomNode(n);
            }
        }
    }

    internal class DomNode : java.lang.Object, Node
    {
        internal readonly XmlNode X;

        internal DomNode(XmlNode x) { X = x; }

        protected static Node W(XmlNode n) { return DomSupport.wrap(n); }

        internal static XmlNode U(Node n) { return DomSupport.unwrap(n); }

        public virtual string getNodeName()
        {
            switch (X.NodeType)
            {
                case XmlNodeType.Text: case XmlNodeType.Whitespace: case XmlNodeType.SignificantWhitespace: return "#text";
                case XmlNodeType.Document: return "#document";
                case XmlNodeType.Comment: return "#comment";
                case XmlNodeType.CDATA: return "#cdata-section";
                case XmlNodeType.DocumentFragment: return "#document-fragment";
                default: return X.Name;
            }
        }

        public virtual string getNodeValue()
        {
            switch (X.NodeType)
            {
                case XmlNodeType.Element: case XmlNodeType.Document: case XmlNodeType.DocumentFragment: return null;
                default: return X.Value;
            }
        }

        public virtual void setNodeValue(string nodeValue)
        {
            if (X.NodeType != XmlNodeType.Element && X.NodeType != XmlNodeType.Document) X.Value = nodeValue;
        }

        public virtual short getNodeType()
        {
            switch (X.NodeType)
            {
                case XmlNodeType.Element: return Node.ELEMENT_NODE;
                case XmlNodeType.Attribute: return Node.ATTRIBUTE_NODE;
                case XmlNodeType.Text: case XmlNodeType.Whitespace: case XmlNodeType.SignificantWhitespace: return Node.TEXT_NODE;
                case XmlNodeType.CDATA: return Node.CDATA_SECTION_NODE;
                case XmlNodeType.EntityReference: return Node.ENTITY_REFERENCE_NODE;
                case XmlNodeType.Entity: return Node.ENTITY_NODE;
                // System.Xml keeps the XML declaration as a node, and this stub reports it as a
                // processing instruction, whereas Java's DOM has no node for the declaration.
                case XmlNodeType.ProcessingInstruction: case XmlNodeType.XmlDeclaration: return Node.PROCESSING_INSTRUCTION_NODE;
                case XmlNodeType.Comment: return Node.COMMENT_NODE;
                case XmlNodeType.Document: return Node.DOCUMENT_NODE;
                case XmlNodeType.DocumentType: return Node.DOCUMENT_TYPE_NODE;
                case XmlNodeType.DocumentFragment: return Node.DOCUMENT_FRAGMENT_NODE;
                case XmlNodeType.Notation: return Node.NOTATION_NODE;
                default: return 0;
            }
        }

        public virtual Node getParentNode() { return X.NodeType == XmlNodeType.Attribute ? null : W(X.ParentNode); }
        public virtual NodeList getChildNodes() { return new DomNodeList(X.ChildNodes); }
        public virtual Node getFirstChild() { return W(X.FirstChild); }
        public virtual Node getLastChild() { return W(X.LastChild); }
        public virtual Node getPreviousSibling() { return W(X.PreviousSibling); }
        public virtual Node getNextSibling() { return W(X.NextSibling); }
        public virtual NamedNodeMap getAttributes() { return X.Attributes == null ? null : new DomNamedNodeMap(X.Attributes); }
        public virtual Document getOwnerDocument() { return X.OwnerDocument == null ? null : (Document)W(X.OwnerDocument); }

        public virtual Node insertBefore(Node newChild, Node refChild)
        {
            XmlNode c = Adopt(U(newChild));
            return W(X.InsertBefore(c, U(refChild)));
        }

        public virtual Node replaceChild(Node newChild, Node oldChild)
        {
            XmlNode c = Adopt(U(newChild));
            X.ReplaceChild(c, U(oldChild));
            return oldChild;
        }

        public virtual Node removeChild(Node oldChild)
        {
            XmlNode o = U(oldChild);
            if (o.ParentNode != X) throw new DOMException(DOMException.NOT_FOUND_ERR, "not a child of this node");
            X.RemoveChild(o);
            return oldChild;
        }

        public virtual Node appendChild(Node newChild)
        {
            XmlNode c = Adopt(U(newChild));
            X.AppendChild(c);
            return W(c);
        }

        /// <summary>Java DOM needs importNode for foreign nodes; System.Xml too. Foreign nodes are imported here.</summary>
        private XmlNode Adopt(XmlNode c)
        {
            XmlDocument doc = X as XmlDocument ?? X.OwnerDocument;
            if (c.OwnerDocument != doc && !(c is XmlDocument))
            {
                throw new DOMException(DOMException.WRONG_DOCUMENT_ERR, "WRONG_DOCUMENT_ERR: the node belongs to another document");
            }
            return c;
        }

        public virtual bool hasChildNodes() { return X.HasChildNodes; }
        public virtual Node cloneNode(bool deep) { return W(X.CloneNode(deep)); }
        public virtual void normalize() { X.Normalize(); }
        public virtual string getNamespaceURI()
        {
            if (X.NodeType != XmlNodeType.Element && X.NodeType != XmlNodeType.Attribute) return null;
            return string.IsNullOrEmpty(X.NamespaceURI) ? null : X.NamespaceURI;
        }
        public virtual string getPrefix() { return string.IsNullOrEmpty(X.Prefix) ? null : X.Prefix; }
        public virtual void setPrefix(string prefix) { X.Prefix = prefix ?? ""; }
        /// <summary>
        /// This stub gives the local name even for nodes made by createElement or createAttribute,
        /// for which Java's DOM returns null.
        /// </summary>
        public virtual string getLocalName()
        {
            if (X.NodeType != XmlNodeType.Element && X.NodeType != XmlNodeType.Attribute) return null;
            return X.LocalName;
        }
        public virtual bool hasAttributes() { return X.Attributes != null && X.Attributes.Count > 0; }
        public virtual string getBaseURI() { return string.IsNullOrEmpty(X.BaseURI) ? null : X.BaseURI; }

        public virtual string getTextContent()
        {
            switch (X.NodeType)
            {
                case XmlNodeType.Document: case XmlNodeType.DocumentType: return null;
                default: return X.InnerText;
            }
        }

        public virtual void setTextContent(string textContent)
        {
            if (X.NodeType == XmlNodeType.Element || X.NodeType == XmlNodeType.DocumentFragment)
            {
                X.RemoveAll2();
                if (!string.IsNullOrEmpty(textContent)) X.AppendChild((X.OwnerDocument).CreateTextNode(textContent));
            }
            else if (X.NodeType != XmlNodeType.Document) X.Value = textContent;
        }

        public virtual bool isSameNode(Node other) { return other is DomNode d && d.X == X; }

        public virtual bool isEqualNode(Node arg)
        {
            // Compares serialized text, so attribute order counts here, while Java's isEqualNode
            // ignores attribute order.
            return arg is DomNode d && d.X.NodeType == X.NodeType && d.X.OuterXml == X.OuterXml;
        }

        public virtual string lookupPrefix(string namespaceURI)
        {
            string p = X.GetPrefixOfNamespace(namespaceURI ?? "");
            return string.IsNullOrEmpty(p) ? null : p;
        }

        public virtual string lookupNamespaceURI(string prefix)
        {
            string ns = X.GetNamespaceOfPrefix(prefix ?? "");
            return string.IsNullOrEmpty(ns) ? null : ns;
        }

        public virtual bool isDefaultNamespace(string namespaceURI)
        {
            return X.GetNamespaceOfPrefix("") == (namespaceURI ?? "");
        }

        public override string toString() { return "[" + getNodeName() + ": " + getNodeValue() + "]"; }
    }

    internal static class XmlNodeExtensions
    {
        /// <summary>Removes the children but keeps the attributes.</summary>
        internal static void RemoveAll2(this XmlNode n)
        {
            while (n.FirstChild != null) n.RemoveChild(n.FirstChild);
        }
    }

    internal class DomElement : DomNode, Element
    {
        internal XmlElement E { get { return (XmlElement)X; } }

        internal DomElement(XmlNode x) : base(x) { }

        public virtual string getTagName() { return X.Name; }

        public virtual string getAttribute(string name) { return E.GetAttribute(name); }

        public virtual void setAttribute(string name, string value) { E.SetAttribute(name, value); }

        public virtual void removeAttribute(string name) { E.RemoveAttribute(name); }

        public virtual Attr getAttributeNode(string name) { return (Attr)W(E.GetAttributeNode(name)); }

        public virtual Attr setAttributeNode(Attr newAttr)
        {
            var old = E.SetAttributeNode((XmlAttribute)U(newAttr));
            return old == null ? null : (Attr)W(old);
        }

        public virtual NodeList getElementsByTagName(string name)
        {
            return new DomNodeList(E.GetElementsByTagName(name));
        }

        public virtual string getAttributeNS(string namespaceURI, string localName)
        {
            return E.GetAttribute(localName, namespaceURI ?? "");
        }

        public virtual void setAttributeNS(string namespaceURI, string qualifiedName, string value)
        {
            string prefix = "", local = qualifiedName;
            int colon = qualifiedName.IndexOf(':');
            if (colon >= 0) { prefix = qualifiedName.Substring(0, colon); local = qualifiedName.Substring(colon + 1); }
            XmlAttribute existing = E.GetAttributeNode(local, namespaceURI ?? "");
            // An existing attribute only gets the new value here, while Java's setAttributeNS also
            // gives it the prefix from qualifiedName.
            if (existing != null) { existing.Value = value; return; }
            XmlAttribute a = X.OwnerDocument.CreateAttribute(prefix, local, namespaceURI ?? "");
            a.Value = value;
            E.SetAttributeNode(a);
        }

        public virtual void removeAttributeNS(string namespaceURI, string localName)
        {
            E.RemoveAttribute(localName, namespaceURI ?? "");
        }

        public virtual Attr getAttributeNodeNS(string namespaceURI, string localName)
        {
            return (Attr)W(E.GetAttributeNode(localName, namespaceURI ?? ""));
        }

        public virtual NodeList getElementsByTagNameNS(string namespaceURI, string localName)
        {
            return new DomNodeList(E.GetElementsByTagName(localName, namespaceURI ?? ""));
        }

        public virtual bool hasAttribute(string name) { return E.HasAttribute(name); }

        public virtual bool hasAttributeNS(string namespaceURI, string localName) { return E.HasAttribute(localName, namespaceURI ?? ""); }

        /// <summary>
        /// Does nothing in this stub, while Java marks the attribute as an ID for getElementById
        /// and throws NOT_FOUND_ERR when the element lacks the attribute.
        /// </summary>
        public virtual void setIdAttribute(string name, bool isId) { }

        /// <summary>
        /// Also does nothing, unlike Java's, which marks the attribute as an ID.
        /// </summary>
        public virtual void setIdAttributeNS(string namespaceURI, string localName, bool isId) { }

        public override string getNodeValue() { return null; }

        public override string toString() { return "[" + getNodeName() + ": null]"; }
    }

    internal sealed class DomAttr : DomNode, Attr
    {
        internal DomAttr(XmlNode x) : base(x) { }
        public string getName() { return X.Name; }
        public bool getSpecified() { return ((XmlAttribute)X).Specified; }
        public string getValue() { return X.Value; }
        public void setValue(string value) { X.Value = value; }
        public Element getOwnerElement() { return (Element)W(((XmlAttribute)X).OwnerElement); }
        /// <summary>
        /// True here for any attribute whose local name is Id, ID or id, while Java reports true
        /// only for attributes typed as ID by a DTD, a schema or setIdAttribute.
        /// </summary>
        public bool isId() { return X.LocalName == "Id" || X.LocalName == "ID" || X.LocalName == "id"; }
    }

    internal class DomCharacterData : DomNode, CharacterData
    {
        internal DomCharacterData(XmlNode x) : base(x) { }
        public string getData() { return X.Value; }
        public void setData(string data) { X.Value = data; }
        public int getLength() { return X.Value == null ? 0 : X.Value.Length; }
    }

    internal class DomText : DomCharacterData, Text
    {
        internal DomText(XmlNode x) : base(x) { }
        public string getWholeText()
        {
            var sb = new System.Text.StringBuilder();
            XmlNode start = X;
            while (start.PreviousSibling != null && IsText(start.PreviousSibling)) start = start.PreviousSibling;
            for (XmlNode n = start; n != null && IsText(n); n = n.NextSibling) sb.Append(n.Value);
            return sb.ToString();
        }
        /// <summary>
        /// True here for every node System.Xml types as Whitespace, while Java reports true only
        /// for whitespace that a DTD marks as element content.
        /// </summary>
        public bool isElementContentWhitespace() { return X.NodeType == XmlNodeType.Whitespace; }
        private static bool IsText(XmlNode n)
        {
            return n.NodeType == XmlNodeType.Text || n.NodeType == XmlNodeType.CDATA || n.NodeType == XmlNodeType.Whitespace || n.NodeType == XmlNodeType.SignificantWhitespace;
        }
    }

    internal sealed class DomCData : DomText, CDATASection
    {
        internal DomCData(XmlNode x) : base(x) { }
    }

    internal sealed class DomComment : DomCharacterData, Comment
    {
        internal DomComment(XmlNode x) : base(x) { }
    }

    internal sealed class DomFragment : DomNode, DocumentFragment
    {
        internal DomFragment(XmlNode x) : base(x) { }
    }

    internal class DomDocument : DomNode, Document
    {
        internal XmlDocument D { get { return (XmlDocument)X; } }

        internal DomDocument(XmlNode x) : base(x) { }

        public virtual Element getDocumentElement() { return (Element)W(D.DocumentElement); }

        public virtual Element createElement(string tagName) { return (Element)W(D.CreateElement(tagName)); }

        public virtual Element createElementNS(string namespaceURI, string qualifiedName)
        {
            string prefix = "", local = qualifiedName;
            int colon = qualifiedName.IndexOf(':');
            if (colon >= 0) { prefix = qualifiedName.Substring(0, colon); local = qualifiedName.Substring(colon + 1); }
            return (Element)W(D.CreateElement(prefix, local, namespaceURI ?? ""));
        }

        public virtual Text createTextNode(string data) { return (Text)W(D.CreateTextNode(data)); }

        public virtual Comment createComment(string data) { return (Comment)W(D.CreateComment(data)); }

        public virtual CDATASection createCDATASection(string data) { return (CDATASection)W(D.CreateCDataSection(data)); }

        public virtual Attr createAttribute(string name) { return (Attr)W(D.CreateAttribute(name)); }

        public virtual Attr createAttributeNS(string namespaceURI, string qualifiedName)
        {
            string prefix = "", local = qualifiedName;
            int colon = qualifiedName.IndexOf(':');
            if (colon >= 0) { prefix = qualifiedName.Substring(0, colon); local = qualifiedName.Substring(colon + 1); }
            return (Attr)W(D.CreateAttribute(prefix, local, namespaceURI ?? ""));
        }

        public virtual DocumentFragment createDocumentFragment() { return (DocumentFragment)W(D.CreateDocumentFragment()); }

        public virtual NodeList getElementsByTagName(string tagname) { return new DomNodeList(D.GetElementsByTagName(tagname)); }

        public virtual NodeList getElementsByTagNameNS(string namespaceURI, string localName)
        {
            return new DomNodeList(D.GetElementsByTagName(localName, namespaceURI ?? ""));
        }

        public virtual Element getElementById(string elementId)
        {
            // Java finds only attributes of ID type; when System.Xml finds none, this stub takes
            // the first element in document order whose Id, ID, id or AssertionID attribute equals
            // elementId.
            XmlElement e = D.GetElementById(elementId);
            if (e == null)
            {
                foreach (XmlNode n in D.SelectNodes("//*[@Id or @ID or @id or @AssertionID]"))
                {
                    var el = (XmlElement)n;
                    if (el.GetAttribute("Id") == elementId || el.GetAttribute("ID") == elementId || el.GetAttribute("id") == elementId || el.GetAttribute("AssertionID") == elementId) { e = el; break; }
                }
            }
            return (Element)W(e);
        }

        public virtual Node importNode(Node importedNode, bool deep) { return W(D.ImportNode(U(importedNode), deep)); }

        public virtual Node adoptNode(Node source)
        {
            XmlNode s = U(source);
            if (s.ParentNode != null) s.ParentNode.RemoveChild(s);
            // Returns a deep copy made by ImportNode, not the source node itself as Java's
            // adoptNode does; the source is only removed from its parent.
            return W(D.ImportNode(s, true));
        }

        public virtual string getXmlEncoding()
        {
            var decl = D.FirstChild as XmlDeclaration;
            return decl == null || string.IsNullOrEmpty(decl.Encoding) ? null : decl.Encoding;
        }

        /// <summary>
        /// Fixed in this stub, while Java gives the version the document declares, such as 1.1.
        /// </summary>
        public virtual string getXmlVersion() { return "1.0"; }

        public virtual string getDocumentURI() { return string.IsNullOrEmpty(D.BaseURI) ? null : D.BaseURI; }

        /// <summary>
        /// Ignores the argument, while in Java the value set here is then returned by
        /// getDocumentURI.
        /// </summary>
        public virtual void setDocumentURI(string documentURI) { }

        public virtual void normalizeDocument() { D.Normalize(); }

        public override string getTextContent() { return null; }
    }

    internal sealed class DomNodeList : java.lang.Object, NodeList
    {
        private readonly XmlNodeList list;
        internal DomNodeList(XmlNodeList list) { this.list = list; }
        public Node item(int index) { return index < 0 || index >= list.Count ? null : DomSupport.wrap(list[index]); }
        public int getLength() { return list.Count; }
    }

    /// <summary>A node list over an explicit set of nodes.</summary>
    internal sealed class DomArrayNodeList : java.lang.Object, NodeList
    {
        private readonly System.Collections.Generic.List<Node> nodes;
        internal DomArrayNodeList(System.Collections.Generic.List<Node> nodes) { this.nodes = nodes; }
        public Node item(int index) { return index < 0 || index >= nodes.Count ? null : nodes[index]; }
        public int getLength() { return nodes.Count; }
    }

    internal sealed class DomNamedNodeMap : java.lang.Object, NamedNodeMap
    {
        private readonly XmlAttributeCollection map;
        internal DomNamedNodeMap(XmlAttributeCollection map) { this.map = map; }
        public Node getNamedItem(string name) { return DomSupport.wrap(map[name]); }
        public Node setNamedItem(Node arg) { return DomSupport.wrap(map.SetNamedItem(DomSupport.unwrap(arg))); }
        public Node removeNamedItem(string name)
        {
            XmlAttribute a = map[name];
            if (a == null) throw new DOMException(DOMException.NOT_FOUND_ERR, "no attribute " + name);
            return DomSupport.wrap(map.Remove(a));
        }
        public Node item(int index) { return index < 0 || index >= map.Count ? null : DomSupport.wrap(map[index]); }
        public int getLength() { return map.Count; }
        public Node getNamedItemNS(string namespaceURI, string localName) { return DomSupport.wrap(map[localName, namespaceURI ?? ""]); }
        public Node setNamedItemNS(Node arg) { return DomSupport.wrap(map.SetNamedItem(DomSupport.unwrap(arg))); }
        public Node removeNamedItemNS(string namespaceURI, string localName)
        {
            XmlAttribute a = map[localName, namespaceURI ?? ""];
            if (a == null) throw new DOMException(DOMException.NOT_FOUND_ERR, "no attribute " + localName);
            return DomSupport.wrap(map.Remove(a));
        }
    }
}
