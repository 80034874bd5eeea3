// Stand-in for java.io.Writer, StringWriter, OutputStreamWriter, PrintWriter and PrintStream (Java class library), handing on to System.IO.TextWriter.
namespace java.io
{
    public abstract class Writer : global::java.lang.Object, Closeable
    {
        protected Writer() { }

        public abstract void write(char[] cbuf, int off, int len);
        public abstract void flush();
        public abstract void close();

        public virtual void write(int c) => write(new[] { (char)c }, 0, 1);
        public virtual void write(string str) => write(str.ToCharArray(), 0, str.Length);

        /// <summary>Glue for other stand-ins: this writer seen as a System.IO.TextWriter.</summary>
        public virtual System.IO.TextWriter AsTextWriter() => new WriterAdapter(this);

        private sealed class WriterAdapter : System.IO.TextWriter
        {
            private readonly Writer inner;
            internal WriterAdapter(Writer inner) { this.inner = inner; }
            public override System.Text.Encoding Encoding => System.Text.Encoding.UTF8;
            public override void Write(char value) => inner.write(value);
            public override void Write(char[] buffer, int index, int count) => inner.write(buffer, index, count);
            public override void Write(string value) { if (value != null) inner.write(value); }
            public override void Flush() => inner.flush();
            protected override void Dispose(bool disposing)
            {
                if (disposing) inner.close();
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>A java.io.Writer over a System.IO.TextWriter.</summary>
    public class TextWriterWriter : Writer
    {
        protected internal System.IO.TextWriter writer;
        internal TextWriterWriter(System.IO.TextWriter writer) { this.writer = writer; }

        public override void write(char[] cbuf, int off, int len)
        {
            try { writer.Write(cbuf, off, len); }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override void write(int c)
        {
            try { writer.Write((char)c); }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override void write(string str)
        {
            try { writer.Write(str); }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override void flush()
        {
            try { writer.Flush(); }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override void close()
        {
            try { writer.Dispose(); }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override System.IO.TextWriter AsTextWriter() => writer;
    }

    public class StringWriter : Writer
    {
        private readonly System.Text.StringBuilder sb = new System.Text.StringBuilder();

        public StringWriter() { }

        public override void write(char[] cbuf, int off, int len) => sb.Append(cbuf, off, len);
        public override void write(int c) => sb.Append((char)c);
        public override void write(string str) => sb.Append(str);
        public override void flush() { }
        public override void close() { }

        public override string toString() => sb.ToString();
        public override System.IO.TextWriter AsTextWriter() => new System.IO.StringWriter(sb);
        /// <summary>The buffer itself, live, as Java's.</summary>
        public global::java.lang.StringBuffer getBuffer() => new global::java.lang.StringBuffer(sb);
    }

    /// <summary>Characters to bytes in the given charset (UTF-8 and UTF-16 without a byte-order mark, as Java writes them).</summary>
    public class OutputStreamWriter : TextWriterWriter
    {
        public OutputStreamWriter(OutputStream @out, global::java.nio.charset.Charset cs)
            : base(new System.IO.StreamWriter(@out.AsStream(), WithoutBom(cs.Encoding)))
        {
        }

        internal static System.Text.Encoding WithoutBom(System.Text.Encoding e)
        {
            switch (e.CodePage)
            {
                case 65001: return new System.Text.UTF8Encoding(false);
                case 1200: return new System.Text.UnicodeEncoding(false, false);
                case 1201: return new System.Text.UnicodeEncoding(true, false);
                default: return e;
            }
        }
    }

    public class PrintWriter : Writer
    {
        protected Writer @out;

        public PrintWriter(Writer @out) { this.@out = @out; }

        /// <summary>
        /// Exceptions from the wrapped writer pass through, whereas Java's PrintWriter never throws
        /// IOException from its write methods and records the failure for checkError instead.
        /// </summary>
        public override void write(char[] cbuf, int off, int len) => @out.write(cbuf, off, len);
        public override void write(string str) => @out.write(str);
        public override void flush() => @out.flush();
        public override void close() => @out.close();

        public virtual void println(string s) => write((s ?? "null") + System.Environment.NewLine);
    }

    /// <summary>Text printed as UTF-8 bytes to an output stream.</summary>
    public class PrintStream : OutputStream
    {
        private readonly OutputStream @out;
        private readonly System.Text.Encoding encoding = new System.Text.UTF8Encoding(false);

        public PrintStream(OutputStream @out) { this.@out = @out; }

        public override void write(int b) => @out.write(b);
        public override void write(byte[] b, int off, int len) => @out.write(b, off, len);
        public override void flush() => @out.flush();
        public override void close() => @out.close();

        public virtual void println(string s)
        {
            byte[] b = encoding.GetBytes((s ?? "null") + System.Environment.NewLine);
            write(b, 0, b.Length);
            // Every println flushes, whereas Java's PrintStream built without autoflush does not
            // flush on println; as with PrintWriter here, failures from the wrapped stream
            // propagate rather than being recorded for checkError.
            flush();
        }
    }
}
