// Stand-in for java.io.IOException and its subclasses used by the code (Java class library).
namespace java.io
{
    [System.Serializable]
    public class IOException : global::java.lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
        public IOException(string message, System.Exception cause) : base(message, cause) { }
        public IOException(System.Exception cause) : base(cause) { }
    }

    [System.Serializable]
    public class FileNotFoundException : IOException
    {
        public FileNotFoundException(string message) : base(message) { }
    }

    [System.Serializable]
    public class UnsupportedEncodingException : IOException
    {
        public UnsupportedEncodingException(string message) : base(message) { }
    }

    /// <summary>Turns .NET I/O failures into the Java exceptions callers catch.</summary>
    internal static class IOErrors
    {
        internal static System.Exception Map(System.Exception e)
        {
            switch (e)
            {
                case IOException _: return e;
                // The suffix is always the Unix wording, whereas Java's FileInputStream on Windows
                // reports the system's own message in the parentheses.
                case System.IO.FileNotFoundException f: return new FileNotFoundException(f.FileName + " (No such file or directory)");
                case System.IO.DirectoryNotFoundException d: return new FileNotFoundException(d.Message);
                case System.UnauthorizedAccessException u: return new FileNotFoundException(u.Message);
                case System.IO.IOException io: return new IOException(io.Message, io);
                case System.ObjectDisposedException od: return new IOException("Stream closed", od);
                default: return e;
            }
        }
    }
}
