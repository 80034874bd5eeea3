// Stand-in for java.io.Reader, StringReader, InputStreamReader, FileReader and BufferedReader (Java class library), handing on to System.IO.TextReader.
namespace java.io
{
    public abstract class Reader : global::java.lang.Object, Closeable
    {
        protected Reader() { }

        public abstract int read(char[] cbuf, int off, int len);
        public abstract void close();

        public virtual int read()
        {
            char[] c = new char[1];
            return read(c, 0, 1) == -1 ? -1 : c[0];
        }

        public virtual int read(char[] cbuf) => read(cbuf, 0, cbuf.Length);

        /// <summary>Glue for other stand-ins: this reader seen as a System.IO.TextReader.</summary>
        public virtual System.IO.TextReader AsTextReader() => new ReaderAdapter(this);

        private sealed class ReaderAdapter : System.IO.TextReader
        {
            private readonly Reader inner;
            private int peeked = -2;
            internal ReaderAdapter(Reader inner) { this.inner = inner; }
            public override int Peek()
            {
                if (peeked == -2) peeked = inner.read();
                return peeked;
            }
            public override int Read()
            {
                if (peeked != -2) { int p = peeked; peeked = -2; return p; }
                return inner.read();
            }
            public override int Read(char[] buffer, int index, int count)
            {
                if (count == 0) return 0;
                int n = 0;
                if (peeked != -2)
                {
                    if (peeked == -1) return 0;
                    buffer[index++] = (char)peeked;
                    peeked = -2;
                    n = 1;
                    count--;
                    if (count == 0) return n;
                }
                int r = inner.read(buffer, index, count);
                return r < 0 ? n : n + r;
            }
            protected override void Dispose(bool disposing)
            {
                if (disposing) inner.close();
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>A java.io.Reader over a System.IO.TextReader.</summary>
    public class TextReaderReader : Reader
    {
        protected internal System.IO.TextReader reader;
        internal TextReaderReader(System.IO.TextReader reader) { this.reader = reader; }

        public override int read()
        {
            try { return reader.Read(); }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override int read(char[] cbuf, int off, int len)
        {
            if (off < 0 || len < 0 || len > cbuf.Length - off) throw new global::java.lang.IndexOutOfBoundsException();
            if (len == 0) return 0;
            try
            {
                int r = reader.Read(cbuf, off, len);
                return r == 0 ? -1 : r;
            }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override void close() => reader.Dispose();
        public override System.IO.TextReader AsTextReader() => reader;
    }

    public class StringReader : TextReaderReader
    {
        public StringReader(string s) : base(new System.IO.StringReader(s ?? throw new global::java.lang.NullPointerException())) { }
    }

    public class InputStreamReader : TextReaderReader
    {
        public InputStreamReader(InputStream @in) : this(@in, global::java.nio.charset.Charset.defaultCharset()) { }

        public InputStreamReader(InputStream @in, global::java.nio.charset.Charset cs)
            : base(new System.IO.StreamReader(@in.AsStream(), cs.Encoding, false))
        {
        }
    }

    public class FileReader : InputStreamReader
    {
        public FileReader(File file) : base(new FileInputStream(file)) { }
    }

    public class BufferedReader : Reader
    {
        private readonly Reader @in;
        private int pending = -2;

        /// <summary>
        /// Nothing is buffered in this class: each character comes straight from the wrapped
        /// reader, and Java's mark, reset and ready are absent.
        /// </summary>
        public BufferedReader(Reader @in) { this.@in = @in; }

        private int Next()
        {
            if (pending != -2) { int p = pending; pending = -2; return p; }
            return @in.read();
        }

        public override int read() => Next();

        public override int read(char[] cbuf, int off, int len)
        {
            if (len == 0) return 0;
            if (pending != -2)
            {
                if (pending == -1) { pending = -2; return -1; }
                cbuf[off] = (char)pending;
                pending = -2;
                if (len == 1) return 1;
                int r = @in.read(cbuf, off + 1, len - 1);
                return r < 0 ? 1 : r + 1;
            }
            return @in.read(cbuf, off, len);
        }

        /// <summary>Next line without its terminator (\n, \r or \r\n), or null at the end.</summary>
        public virtual string readLine()
        {
            var sb = new System.Text.StringBuilder();
            int c = Next();
            if (c == -1) return null;
            while (c != -1 && c != '\n' && c != '\r')
            {
                sb.Append((char)c);
                c = Next();
            }
            if (c == '\r')
            {
                // After a '\r', one more character is read at once to look for '\n', so on a
                // source that waits for input readLine blocks until that character arrives; Java's
                // BufferedReader returns the line at once and drops a following '\n' on the next
                // read.
                int d = Next();
                if (d != '\n') pending = d;
            }
            return sb.ToString();
        }

        public override void close() => @in.close();
    }
}
