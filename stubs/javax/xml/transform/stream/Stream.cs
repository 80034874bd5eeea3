// Stand-in for javax.xml.transform.stream.StreamSource and StreamResult (Java XML API): XML read from / written to streams, writers and files.
namespace javax.xml.transform.stream
{
    public class StreamSource : java.lang.Object, Source
    {
        private java.io.InputStream inputStream;
        private java.io.Reader reader;
        private string systemId;
        private string publicId;

        public StreamSource() { }
        public StreamSource(java.io.InputStream inputStream) { this.inputStream = inputStream; }
        public StreamSource(java.io.InputStream inputStream, string systemId) { this.inputStream = inputStream; this.systemId = systemId; }
        public StreamSource(java.io.Reader reader) { this.reader = reader; }
        public StreamSource(java.io.Reader reader, string systemId) { this.reader = reader; this.systemId = systemId; }
        public StreamSource(string systemId) { this.systemId = systemId; }
        /// <summary>
        /// The system id is the plain file path here, unlike Java, where this constructor stores
        /// the file's URI in file: form.
        /// </summary>
        public StreamSource(java.io.File f) { systemId = f.getPath(); }

        public virtual java.io.InputStream getInputStream() { return inputStream; }
        public virtual void setInputStream(java.io.InputStream inputStream) { this.inputStream = inputStream; }
        public virtual java.io.Reader getReader() { return reader; }
        public virtual void setReader(java.io.Reader reader) { this.reader = reader; }
        public virtual string getPublicId() { return publicId; }
        public virtual void setPublicId(string publicId) { this.publicId = publicId; }
        public virtual string getSystemId() { return systemId; }
        public virtual void setSystemId(string systemId) { this.systemId = systemId; }
    }

    public class StreamResult : java.lang.Object, Result
    {
        private java.io.OutputStream outputStream;
        private java.io.Writer writer;
        private string systemId;

        public StreamResult() { }
        public StreamResult(java.io.OutputStream outputStream) { this.outputStream = outputStream; }
        public StreamResult(java.io.Writer writer) { this.writer = writer; }
        public StreamResult(string systemId) { this.systemId = systemId; }
        /// <summary>
        /// As in StreamSource, the system id is the plain path here, while Java sets it to the
        /// file's URI.
        /// </summary>
        public StreamResult(java.io.File f) { systemId = f.getPath(); }

        public virtual java.io.OutputStream getOutputStream() { return outputStream; }
        public virtual void setOutputStream(java.io.OutputStream outputStream) { this.outputStream = outputStream; }
        public virtual java.io.Writer getWriter() { return writer; }
        public virtual void setWriter(java.io.Writer writer) { this.writer = writer; }
        public virtual string getSystemId() { return systemId; }
        public virtual void setSystemId(string systemId) { this.systemId = systemId; }
    }
}
