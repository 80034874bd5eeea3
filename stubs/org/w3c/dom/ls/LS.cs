// Stand-in for org.w3c.dom.ls.LSInput and LSResourceResolver (W3C DOM Load and Save, Java XML API).
namespace org.w3c.dom.ls
{
    /// <summary>An input source for a resource (schema, entity) found by a resolver.</summary>
    public interface LSInput
    {
        java.io.Reader getCharacterStream();
        void setCharacterStream(java.io.Reader characterStream);
        java.io.InputStream getByteStream();
        void setByteStream(java.io.InputStream byteStream);
        string getStringData();
        void setStringData(string stringData);
        string getSystemId();
        void setSystemId(string systemId);
        string getPublicId();
        void setPublicId(string publicId);
        string getBaseURI();
        void setBaseURI(string baseURI);
        string getEncoding();
        void setEncoding(string encoding);
        bool getCertifiedText();
        void setCertifiedText(bool certifiedText);
    }

    /// <summary>Finds external resources (e.g. imported schemas) for a parser or schema factory.</summary>
    public interface LSResourceResolver
    {
        LSInput resolveResource(string type, string namespaceURI, string publicId, string systemId, string baseURI);
    }
}
