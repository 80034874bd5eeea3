// Stand-in implementation of javax.xml.soap (SAAJ, Java XML API) over System.Xml documents.
using System;
using System.Collections.Generic;
using System.Xml;
using org.w3c.dom;
using QName = javax.xml.@namespace.QName;

namespace javax.xml.soap
{
    /// <summary>The XmlDocument of a SOAP message; its nodes are wrapped with the SOAP node types.</summary>
    internal sealed class SoapDocument : XmlDocument
    {
        internal string EnvelopeNs;

        static SoapDocument()
        {
            DomSupport.SpecialWrapper = SoapNodes.Wrap;
        }

        internal SoapDocument(string envelopeNs)
        {
            EnvelopeNs = envelopeNs;
            PreserveWhitespace = true;
            XmlResolver = null;
        }

        internal void DetectEnvelopeNs()
        {
            if (DocumentElement != null && DocumentElement.LocalName == "Envelope" && !string.IsNullOrEmpty(DocumentElement.NamespaceURI))
                EnvelopeNs = DocumentElement.NamespaceURI;
        }
    }

    internal static class SoapNodes
    {
        internal static DomNode Wrap(XmlNode n)
        {
            SoapDocument doc = (n as SoapDocument) ?? (n.OwnerDocument as SoapDocument);
            if (doc == null) return null;
            switch (n.NodeType)
            {
                case XmlNodeType.Document: return new SoapPartImpl(n);
                case XmlNodeType.Element:
                    {
                        string ns = doc.EnvelopeNs;
                        bool env = n.NamespaceURI == SOAPConstants.URI_NS_SOAP_1_1_ENVELOPE || n.NamespaceURI == SOAPConstants.URI_NS_SOAP_1_2_ENVELOPE;
                        if (env)
                        {
                            switch (n.LocalName)
                            {
                                case "Envelope": return new SoapEnvelopeImpl(n);
                                case "Header": return new SoapHeaderImpl(n);
                                case "Body": return new SoapBodyImpl(n);
                                case "Fault": return new SoapFaultImpl(n);
                                case "Detail": return new SoapDetailImpl(n);
                            }
                        }
                        XmlNode parent = n.ParentNode;
                        if (n.LocalName == "detail" && string.IsNullOrEmpty(n.NamespaceURI) && parent != null && parent.LocalName == "Fault") return new SoapDetailImpl(n);
                        if (parent != null && (parent.NamespaceURI == SOAPConstants.URI_NS_SOAP_1_1_ENVELOPE || parent.NamespaceURI == SOAPConstants.URI_NS_SOAP_1_2_ENVELOPE))
                        {
                            if (parent.LocalName == "Header") return new SoapHeaderElementImpl(n);
                            if (parent.LocalName == "Body") return new SoapBodyElementImpl(n);
                        }
                        return new SoapElementImpl(n);
                    }
                case XmlNodeType.Text:
                case XmlNodeType.Whitespace:
                case XmlNodeType.SignificantWhitespace:
                case XmlNodeType.CDATA:
                case XmlNodeType.Comment:
                    return new SoapTextImpl(n);
            }
            return null;
        }

        internal static SOAPElement Element(XmlNode n) { return (SOAPElement)DomSupport.wrap(n); }

        /// <summary>Iterator over a snapshot of nodes.</summary>
        internal sealed class NodeIterator : java.lang.Object, java.util.Iterator
        {
            private readonly List<object> items;
            private int pos;
            private object last;
            internal NodeIterator(List<object> items) { this.items = items; }
            public bool hasNext() { return pos < items.Count; }
            public object next()
            {
                if (pos >= items.Count) throw new java.util.NoSuchElementException();
                last = items[pos++];
                return last;
            }
            public void remove()
            {
                if (last == null) throw new java.lang.IllegalStateException();
                ((Node)last).detachNode();
                last = null;
            }
        }
    }

    internal sealed class NameImpl : java.lang.Object, Name
    {
        private readonly string local, prefix, uri;
        internal NameImpl(string local, string prefix, string uri) { this.local = local; this.prefix = prefix ?? ""; this.uri = uri ?? ""; }
        public string getLocalName() { return local; }
        public string getQualifiedName() { return prefix.Length == 0 ? local : prefix + ":" + local; }
        public string getPrefix() { return prefix; }
        public string getURI() { return uri; }
    }

    internal sealed class SoapTextImpl : DomText, Text
    {
        internal SoapTextImpl(XmlNode x) : base(x) { }
        public bool isComment() { return X.NodeType == XmlNodeType.Comment; }
        public string getValue() { return X.Value; }
        public void setValue(string value) { X.Value = value; }
        public void setParentElement(SOAPElement parent) { DomSupport.unwrap(parent).AppendChild(X); }
        public SOAPElement getParentElement() { return X.ParentNode is XmlElement ? SoapNodes.Element(X.ParentNode) : null; }
        public void detachNode() { if (X.ParentNode != null) X.ParentNode.RemoveChild(X); }
        public void recycleNode() { }
    }

    internal class SoapElementImpl : DomElement, SOAPElement
    {
        internal SoapElementImpl(XmlNode x) : base(x) { }

        protected XmlDocument Doc { get { return X.OwnerDocument; } }

        protected string EnvNs { get { return ((SoapDocument)X.OwnerDocument).EnvelopeNs; } }

        protected SOAPElement Append(string local, string prefix, string uri)
        {
            XmlElement c = Doc.CreateElement(prefix ?? "", local, uri ?? "");
            X.AppendChild(c);
            return SoapNodes.Element(c);
        }

        public virtual SOAPElement addChildElement(Name name) { return Append(name.getLocalName(), name.getPrefix(), name.getURI()); }

        public virtual SOAPElement addChildElement(QName qname) { return Append(qname.getLocalPart(), qname.getPrefix(), qname.getNamespaceURI()); }

        public virtual SOAPElement addChildElement(string localName)
        {
            return Append(localName, "", X.GetNamespaceOfPrefix(""));
        }

        public virtual SOAPElement addChildElement(string localName, string prefix)
        {
            string uri = X.GetNamespaceOfPrefix(prefix ?? "");
            if (string.IsNullOrEmpty(uri) && !string.IsNullOrEmpty(prefix))
                throw new SOAPException("Unable to find namespace for prefix " + prefix);
            return Append(localName, prefix, uri);
        }

        public virtual SOAPElement addChildElement(string localName, string prefix, string uri) { return Append(localName, prefix, uri); }

        public virtual SOAPElement addChildElement(SOAPElement element)
        {
            XmlNode n = DomSupport.unwrap(element);
            if (n.OwnerDocument != Doc) n = Doc.ImportNode(n, true);
            X.AppendChild(n);
            return SoapNodes.Element(n);
        }

        public virtual SOAPElement addTextNode(string text)
        {
            X.AppendChild(Doc.CreateTextNode(text));
            return this;
        }

        public virtual SOAPElement addAttribute(Name name, string value)
        {
            SetAttr(name.getLocalName(), name.getPrefix(), name.getURI(), value);
            return this;
        }

        public virtual SOAPElement addAttribute(QName qname, string value)
        {
            SetAttr(qname.getLocalPart(), qname.getPrefix(), qname.getNamespaceURI(), value);
            return this;
        }

        private void SetAttr(string local, string prefix, string uri, string value)
        {
            if (string.IsNullOrEmpty(uri)) { E.SetAttribute(local, value); return; }
            XmlAttribute a = Doc.CreateAttribute(prefix ?? "", local, uri);
            a.Value = value;
            E.SetAttributeNode(a);
        }

        public virtual SOAPElement addNamespaceDeclaration(string prefix, string uri)
        {
            if (string.IsNullOrEmpty(prefix)) E.SetAttribute("xmlns", uri);
            else
            {
                XmlAttribute a = Doc.CreateAttribute("xmlns", prefix, "http://www.w3.org/2000/xmlns/");
                a.Value = uri;
                E.SetAttributeNode(a);
            }
            return this;
        }

        public virtual string getAttributeValue(Name name)
        {
            XmlAttribute a = E.GetAttributeNode(name.getLocalName(), name.getURI() ?? "");
            return a == null ? null : a.Value;
        }

        public virtual string getAttributeValue(QName qname)
        {
            XmlAttribute a = E.GetAttributeNode(qname.getLocalPart(), qname.getNamespaceURI() ?? "");
            return a == null ? null : a.Value;
        }

        public virtual bool removeAttribute(QName qname)
        {
            XmlAttribute a = E.GetAttributeNode(qname.getLocalPart(), qname.getNamespaceURI() ?? "");
            if (a == null) return false;
            E.RemoveAttributeNode(a);
            return true;
        }

        /// <summary>The child elements and non-blank text nodes.</summary>
        public virtual java.util.Iterator getChildElements()
        {
            // Whitespace-only text and comments are skipped here; SAAJ's getChildElements returns
            // every immediate child Node, blank text and comments included.
            var list = new List<object>();
            foreach (XmlNode c in X.ChildNodes)
            {
                if (c.NodeType == XmlNodeType.Element) list.Add(DomSupport.wrap(c));
                else if ((c.NodeType == XmlNodeType.Text || c.NodeType == XmlNodeType.CDATA) && c.Value.Trim().Length > 0) list.Add(DomSupport.wrap(c));
            }
            return new SoapNodes.NodeIterator(list);
        }

        public virtual java.util.Iterator getChildElements(Name name) { return Children(name.getURI(), name.getLocalName()); }

        public virtual java.util.Iterator getChildElements(QName qname) { return Children(qname.getNamespaceURI(), qname.getLocalPart()); }

        private java.util.Iterator Children(string ns, string local)
        {
            var list = new List<object>();
            foreach (XmlNode c in X.ChildNodes)
                if (c.NodeType == XmlNodeType.Element && c.LocalName == local && c.NamespaceURI == (ns ?? "")) list.Add(DomSupport.wrap(c));
            return new SoapNodes.NodeIterator(list);
        }

        public virtual QName getElementQName() { return new QName(X.NamespaceURI ?? "", X.LocalName, X.Prefix ?? ""); }

        public virtual Name getElementName() { return new NameImpl(X.LocalName, X.Prefix, X.NamespaceURI); }

        public virtual string getNamespaceURI(string prefix)
        {
            string ns = X.GetNamespaceOfPrefix(prefix ?? "");
            return string.IsNullOrEmpty(ns) ? null : ns;
        }

        public virtual void removeContents() { while (X.FirstChild != null) X.RemoveChild(X.FirstChild); }

        public virtual string getValue()
        {
            foreach (XmlNode c in X.ChildNodes)
                if (c.NodeType == XmlNodeType.Text || c.NodeType == XmlNodeType.CDATA) return c.Value;
            return null;
        }

        public virtual void setValue(string value)
        {
            // The first text or CDATA child is overwritten even when element children sit beside
            // it; the SAAJ contract throws IllegalStateException unless the node has at most one
            // child and that child is Text.
            foreach (XmlNode c in X.ChildNodes)
                if (c.NodeType == XmlNodeType.Text || c.NodeType == XmlNodeType.CDATA) { c.Value = value; return; }
            if (X.HasChildNodes) throw new java.lang.IllegalStateException("the element has element children");
            X.AppendChild(Doc.CreateTextNode(value));
        }

        public virtual void setParentElement(SOAPElement parent)
        {
            if (parent == null) throw new SOAPException("Cannot pass NULL to setParentElement");
            DomSupport.unwrap(parent).AppendChild(X);
        }

        public virtual SOAPElement getParentElement() { return X.ParentNode is XmlElement ? SoapNodes.Element(X.ParentNode) : null; }

        public virtual void detachNode() { if (X.ParentNode != null) X.ParentNode.RemoveChild(X); }

        public virtual void recycleNode() { }

        protected XmlElement FirstChild(string ns, string local)
        {
            foreach (XmlNode c in X.ChildNodes)
                if (c.NodeType == XmlNodeType.Element && c.LocalName == local && c.NamespaceURI == ns) return (XmlElement)c;
            return null;
        }
    }

    internal sealed class SoapHeaderElementImpl : SoapElementImpl, SOAPHeaderElement
    {
        internal SoapHeaderElementImpl(XmlNode x) : base(x) { }

        public bool getMustUnderstand()
        {
            string v = E.GetAttribute("mustUnderstand", EnvNs);
            return v == "1" || v == "true";
        }

        public void setMustUnderstand(bool mustUnderstand)
        {
            XmlAttribute a = Doc.CreateAttribute(X.OwnerDocument.DocumentElement.Prefix ?? "", "mustUnderstand", EnvNs);
            a.Value = mustUnderstand ? "1" : "0";
            E.SetAttributeNode(a);
        }

        public string getActor()
        {
            string v = E.GetAttribute("actor", EnvNs);
            return v.Length == 0 ? null : v;
        }
    }

    internal sealed class SoapBodyElementImpl : SoapElementImpl, SOAPBodyElement
    {
        internal SoapBodyElementImpl(XmlNode x) : base(x) { }
    }

    internal sealed class SoapHeaderImpl : SoapElementImpl, SOAPHeader
    {
        internal SoapHeaderImpl(XmlNode x) : base(x) { }

        public SOAPHeaderElement addHeaderElement(Name name) { return (SOAPHeaderElement)addChildElement(name); }

        public SOAPHeaderElement addHeaderElement(QName qname) { return (SOAPHeaderElement)addChildElement(qname); }

        public java.util.Iterator examineAllHeaderElements()
        {
            var list = new List<object>();
            foreach (XmlNode c in X.ChildNodes) if (c.NodeType == XmlNodeType.Element) list.Add(DomSupport.wrap(c));
            return new SoapNodes.NodeIterator(list);
        }
    }

    internal sealed class SoapDetailImpl : SoapElementImpl, Detail
    {
        internal SoapDetailImpl(XmlNode x) : base(x) { }

        public java.util.Iterator getDetailEntries()
        {
            var list = new List<object>();
            foreach (XmlNode c in X.ChildNodes) if (c.NodeType == XmlNodeType.Element) list.Add(DomSupport.wrap(c));
            return new SoapNodes.NodeIterator(list);
        }
    }

    internal sealed class SoapFaultImpl : SoapElementImpl, SOAPFault
    {
        internal SoapFaultImpl(XmlNode x) : base(x) { }

        private bool Soap12 { get { return X.NamespaceURI == SOAPConstants.URI_NS_SOAP_1_2_ENVELOPE; } }

        /// <summary>
        /// Child, and the fault code, fault string, fault actor and detail methods built on it,
        /// always use the unqualified SOAP 1.1 names, also in a SOAP 1.2 fault, where SAAJ writes
        /// env:Code, env:Reason, env:Role and env:Detail; getDetail on a 1.2 fault looks only for
        /// env:Detail.
        /// </summary>
        private XmlElement Child(string local, bool create)
        {
            XmlElement c = FirstChild("", local);
            if (c == null && create)
            {
                c = Doc.CreateElement(local);
                X.AppendChild(c);
            }
            return c;
        }

        public string getFaultCode()
        {
            if (Soap12)
            {
                XmlElement code = FirstChild(X.NamespaceURI, "Code");
                XmlElement value = code == null ? null : (XmlElement)code[("Value"), X.NamespaceURI];
                return value == null ? null : value.InnerText.Trim();
            }
            XmlElement fc = Child("faultcode", false);
            return fc == null ? null : fc.InnerText.Trim();
        }

        public QName getFaultCodeAsQName()
        {
            string code = getFaultCode();
            if (code == null) return null;
            string prefix = "", local = code;
            int colon = code.IndexOf(':');
            if (colon >= 0) { prefix = code.Substring(0, colon); local = code.Substring(colon + 1); }
            return new QName(X.GetNamespaceOfPrefix(prefix) ?? "", local, prefix);
        }

        public void setFaultCode(string faultCode) { Child("faultcode", true).InnerText = faultCode; }

        public void setFaultCode(QName faultCodeQName)
        {
            // A prefix that is not in scope gets no namespace declaration here, and a namespace
            // with no prefix in scope gives an unprefixed code; SAAJ's reference implementation
            // adds the declaration and makes up a prefix when none is found.
            string prefix = string.IsNullOrEmpty(faultCodeQName.getPrefix()) ? X.GetPrefixOfNamespace(faultCodeQName.getNamespaceURI()) : faultCodeQName.getPrefix();
            setFaultCode(string.IsNullOrEmpty(prefix) ? faultCodeQName.getLocalPart() : prefix + ":" + faultCodeQName.getLocalPart());
        }

        public string getFaultString()
        {
            if (Soap12)
            {
                XmlElement reason = FirstChild(X.NamespaceURI, "Reason");
                return reason == null ? null : reason.InnerText.Trim();
            }
            XmlElement fs = Child("faultstring", false);
            return fs == null ? null : fs.InnerText;
        }

        public void setFaultString(string faultString) { Child("faultstring", true).InnerText = faultString; }

        public string getFaultActor()
        {
            XmlElement a = Child("faultactor", false);
            return a == null ? null : a.InnerText;
        }

        public void setFaultActor(string faultActor) { Child("faultactor", true).InnerText = faultActor; }

        public Detail getDetail()
        {
            XmlElement d = Soap12 ? FirstChild(X.NamespaceURI, "Detail") : Child("detail", false);
            return d == null ? null : (Detail)DomSupport.wrap(d);
        }

        public Detail addDetail()
        {
            if (getDetail() != null) throw new SOAPException("Error: Detail already exists");
            return (Detail)DomSupport.wrap(Child("detail", true));
        }

        public bool hasDetail() { return getDetail() != null; }
    }

    internal sealed class SoapBodyImpl : SoapElementImpl, SOAPBody
    {
        internal SoapBodyImpl(XmlNode x) : base(x) { }

        public SOAPFault addFault()
        {
            if (hasFault()) throw new SOAPException("Error: Fault already exists");
            // The new fault has no children here; SAAJ's addFault fills the mandatory children
            // with default values.
            XmlElement f = Doc.CreateElement(X.Prefix ?? "", "Fault", X.NamespaceURI);
            X.AppendChild(f);
            return (SOAPFault)DomSupport.wrap(f);
        }

        public SOAPFault addFault(QName faultCode, string faultString)
        {
            SOAPFault f = addFault();
            f.setFaultCode(faultCode);
            f.setFaultString(faultString);
            return f;
        }

        public bool hasFault() { return FirstChild(X.NamespaceURI, "Fault") != null; }

        public SOAPFault getFault()
        {
            XmlElement f = FirstChild(X.NamespaceURI, "Fault");
            return f == null ? null : (SOAPFault)DomSupport.wrap(f);
        }

        public SOAPBodyElement addBodyElement(Name name) { return (SOAPBodyElement)addChildElement(name); }

        public SOAPBodyElement addBodyElement(QName qname) { return (SOAPBodyElement)addChildElement(qname); }

        public SOAPBodyElement addDocument(org.w3c.dom.Document document)
        {
            // The document's root is imported as a copy, so the given document stays usable; SAAJ
            // says addDocument invalidates it.
            XmlDocument src = (XmlDocument)DomSupport.unwrap(document);
            XmlNode n = Doc.ImportNode(src.DocumentElement, true);
            X.AppendChild(n);
            return (SOAPBodyElement)DomSupport.wrap(n);
        }

        public org.w3c.dom.Document extractContentAsDocument()
        {
            XmlElement first = null;
            // Only the first child element is moved, and any further ones stay in the body; SAAJ
            // throws SOAPException unless the body holds exactly one child element.
            foreach (XmlNode c in X.ChildNodes) if (c.NodeType == XmlNodeType.Element) { first = (XmlElement)c; break; }
            if (first == null) throw new SOAPException("No child element in the body");
            XmlDocument d = DomSupport.newXmlDocument();
            d.AppendChild(d.ImportNode(first, true));
            X.RemoveChild(first);
            return DomSupport.wrap(d);
        }
    }

    internal sealed class SoapEnvelopeImpl : SoapElementImpl, SOAPEnvelope
    {
        internal SoapEnvelopeImpl(XmlNode x) : base(x) { }

        public Name createName(string localName) { return new NameImpl(localName, "", ""); }

        public Name createName(string localName, string prefix, string uri) { return new NameImpl(localName, prefix, uri); }

        public SOAPHeader getHeader()
        {
            XmlElement h = FirstChild(X.NamespaceURI, "Header");
            return h == null ? null : (SOAPHeader)DomSupport.wrap(h);
        }

        public SOAPBody getBody()
        {
            XmlElement b = FirstChild(X.NamespaceURI, "Body");
            return b == null ? null : (SOAPBody)DomSupport.wrap(b);
        }

        public SOAPHeader addHeader()
        {
            if (getHeader() != null) throw new SOAPException("Can't add a header when one is already present.");
            XmlElement h = Doc.CreateElement(X.Prefix ?? "", "Header", X.NamespaceURI);
            XmlElement body = FirstChild(X.NamespaceURI, "Body");
            if (body != null) X.InsertBefore(h, body); else X.AppendChild(h);
            return (SOAPHeader)DomSupport.wrap(h);
        }

        public SOAPBody addBody()
        {
            if (getBody() != null) throw new SOAPException("Can't add a body when one is already present.");
            XmlElement b = Doc.CreateElement(X.Prefix ?? "", "Body", X.NamespaceURI);
            X.AppendChild(b);
            return (SOAPBody)DomSupport.wrap(b);
        }
    }

    internal sealed class SoapPartImpl : DomDocument, SOAPPart, global::javax.xml.transform.INodeSource
    {
        internal SoapPartImpl(XmlNode x) : base(x) { }

        public SOAPEnvelope getEnvelope()
        {
            XmlElement root = D.DocumentElement;
            if (root == null || root.LocalName != "Envelope") throw new SOAPException("Unable to create envelope from given source: the root element is not a SOAP Envelope");
            return (SOAPEnvelope)DomSupport.wrap(root);
        }

        public global::javax.xml.transform.Source getContent() { return new global::javax.xml.transform.dom.DOMSource(this); }

        public void setContent(global::javax.xml.transform.Source source)
        {
            XmlNode n = global::javax.xml.transform.XmlSources.Load(source);
            XmlElement root = n is XmlDocument d ? d.DocumentElement : n as XmlElement;
            if (root == null) throw new SOAPException("no element in the content");
            while (D.FirstChild != null) D.RemoveChild(D.FirstChild);
            D.AppendChild(D.ImportNode(root, true));
            ((SoapDocument)D).DetectEnvelopeNs();
        }

        XmlNode global::javax.xml.transform.INodeSource.GetXmlNode() { return D; }

        public string getValue() { return null; }
        public void setValue(string value) { throw new java.lang.IllegalStateException("a SOAPPart has no value"); }
        public void setParentElement(SOAPElement parent) { throw new SOAPException("a SOAPPart has no parent"); }
        public SOAPElement getParentElement() { return null; }
        public void detachNode() { }
        public void recycleNode() { }
    }

    internal sealed class SoapMessageImpl : SOAPMessage
    {
        private readonly SoapDocument doc;
        private readonly MimeHeaders mimeHeaders;
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        private bool needsSave = true;

        internal SoapMessageImpl(SoapDocument doc, MimeHeaders mimeHeaders)
        {
            this.doc = doc;
            this.mimeHeaders = mimeHeaders ?? new MimeHeaders();
        }

        public override SOAPPart getSOAPPart() { return (SOAPPart)DomSupport.wrap(doc); }

        public override SOAPBody getSOAPBody()
        {
            SOAPBody b = getSOAPPart().getEnvelope().getBody();
            if (b == null) throw new SOAPException("No body element in the envelope");
            return b;
        }

        /// <summary>
        /// A missing Header gives null here; SAAJ documents a SOAPException when the header does
        /// not exist.
        /// </summary>
        public override SOAPHeader getSOAPHeader() { return getSOAPPart().getEnvelope().getHeader(); }

        public override MimeHeaders getMimeHeaders() { return mimeHeaders; }

        public override void saveChanges()
        {
            // The charset is always utf-8, even when the CHARACTER_SET_ENCODING property makes
            // writeTo use another encoding; SAAJ takes the charset from that property.
            mimeHeaders.setHeader("Content-Type", doc.EnvelopeNs == SOAPConstants.URI_NS_SOAP_1_2_ENVELOPE ? "application/soap+xml; charset=utf-8" : "text/xml; charset=utf-8");
            needsSave = false;
        }

        public override bool saveRequired() { return needsSave; }

        /// <summary>Writes the envelope as UTF-8 (or the character-set-encoding property).</summary>
        public override void writeTo(java.io.OutputStream @out)
        {
            // writeTo does not call saveChanges first, and it writes only the XML; SAAJ's
            // reference implementation saves a message whose saveRequired is true before writing
            // it.
            object enc, decl;
            properties.TryGetValue(CHARACTER_SET_ENCODING, out enc);
            properties.TryGetValue(WRITE_XML_DECLARATION, out decl);
            var options = new global::javax.xml.transform.XmlSerialization.Options
            {
                Encoding = enc == null ? "utf-8" : enc.ToString(),
                OmitDeclaration = decl == null || !string.Equals(decl.ToString(), "true", StringComparison.OrdinalIgnoreCase),
            };
            try
            {
                System.IO.Stream s = @out.AsStream();
                global::javax.xml.transform.XmlSerialization.WriteTo(doc, s, options);
                @out.flush();
            }
            catch (XmlException e)
            {
                throw new SOAPException(e.Message, e);
            }
        }

        public override void setProperty(string property, object value) { properties[property] = value; }

        public override object getProperty(string property)
        {
            object v;
            return properties.TryGetValue(property, out v) ? v : null;
        }
    }

    internal sealed class SoapMessageFactory : MessageFactory
    {
        private readonly string envNs;

        internal SoapMessageFactory(string envNs) { this.envNs = envNs; }

        public override SOAPMessage createMessage()
        {
            var doc = new SoapDocument(envNs);
            string prefix = envNs == SOAPConstants.URI_NS_SOAP_1_2_ENVELOPE ? "env" : "SOAP-ENV";
            XmlElement env = doc.CreateElement(prefix, "Envelope", envNs);
            doc.AppendChild(env);
            env.AppendChild(doc.CreateElement(prefix, "Header", envNs));
            env.AppendChild(doc.CreateElement(prefix, "Body", envNs));
            return new SoapMessageImpl(doc, new MimeHeaders());
        }

        public override SOAPMessage createMessage(MimeHeaders headers, java.io.InputStream @in)
        {
            if (@in == null) throw new SOAPException("no input stream for the message");
            var doc = new SoapDocument(envNs);
            try
            {
                var settings = global::javax.xml.transform.XmlSources.ReaderSettings();
                // The stream is read as one XML document whatever the MIME headers say; SAAJ uses
                // the Content-Type to read multipart messages with attachments and to check the
                // SOAP version.
                using (XmlReader r = XmlReader.Create(@in.AsStream(), settings)) doc.Load(r);
            }
            catch (XmlException e)
            {
                throw new SOAPException("Unable to create envelope from given source: " + e.Message, e);
            }
            doc.DetectEnvelopeNs();
            return new SoapMessageImpl(doc, headers);
        }
    }
}
