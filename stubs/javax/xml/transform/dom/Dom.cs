// Stand-in for javax.xml.transform.dom.DOMSource and DOMResult (Java XML API): XML held as a DOM node.
namespace javax.xml.transform.dom
{
    public class DOMSource : java.lang.Object, Source
    {
        private org.w3c.dom.Node node;
        private string systemId;

        public DOMSource() { }
        public DOMSource(org.w3c.dom.Node n) { node = n; }
        public DOMSource(org.w3c.dom.Node node, string systemID) { this.node = node; systemId = systemID; }

        public virtual org.w3c.dom.Node getNode() { return node; }
        public virtual void setNode(org.w3c.dom.Node node) { this.node = node; }
        public virtual string getSystemId() { return systemId; }
        public virtual void setSystemId(string systemId) { this.systemId = systemId; }
    }

    public class DOMResult : java.lang.Object, Result
    {
        private org.w3c.dom.Node node;
        private string systemId;

        public DOMResult() { }
        public DOMResult(org.w3c.dom.Node node) { this.node = node; }

        public virtual org.w3c.dom.Node getNode() { return node; }
        public virtual void setNode(org.w3c.dom.Node node) { this.node = node; }
        public virtual string getSystemId() { return systemId; }
        public virtual void setSystemId(string systemId) { this.systemId = systemId; }
    }
}
