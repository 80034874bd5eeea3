// Stand-in for java.io.OutputStream, ByteArrayOutputStream and FileOutputStream (Java class library), handing on to System.IO streams.
namespace java.io
{
    public abstract class OutputStream : global::java.lang.Object, Closeable
    {
        protected OutputStream() { }

        public abstract void write(int b);

        public virtual void write(byte[] b) => write(b, 0, b.Length);

        public virtual void write(byte[] b, int off, int len)
        {
            if (b == null) throw new global::java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new global::java.lang.IndexOutOfBoundsException();
            for (int i = 0; i < len; i++) write(b[off + i]);
        }

        public virtual void flush() { }
        public virtual void close() { }

        /// <summary>Glue for other stand-ins: this stream seen as a write-only System.IO.Stream.</summary>
        public virtual System.IO.Stream AsStream() => new OutputStreamAdapter(this);

        private sealed class OutputStreamAdapter : System.IO.Stream
        {
            internal readonly OutputStream Inner;
            internal OutputStreamAdapter(OutputStream inner) { Inner = inner; }
            public override bool CanRead => false;
            public override bool CanSeek => false;
            public override bool CanWrite => true;
            public override long Length => throw new System.NotSupportedException();
            public override long Position { get => throw new System.NotSupportedException(); set => throw new System.NotSupportedException(); }
            public override void Flush() => Inner.flush();
            public override int Read(byte[] buffer, int offset, int count) => throw new System.NotSupportedException();
            public override long Seek(long offset, System.IO.SeekOrigin origin) => throw new System.NotSupportedException();
            public override void SetLength(long value) => throw new System.NotSupportedException();
            public override void Write(byte[] buffer, int offset, int count) => Inner.write(buffer, offset, count);
            protected override void Dispose(bool disposing)
            {
                if (disposing) Inner.close();
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>A java.io.OutputStream writing to a System.IO.Stream.</summary>
    public class StreamOutputStream : OutputStream
    {
        protected internal System.IO.Stream stream;
        internal StreamOutputStream(System.IO.Stream stream) { this.stream = stream; }

        public override void write(int b)
        {
            try { stream.WriteByte((byte)b); }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override void write(byte[] b, int off, int len)
        {
            if (b == null) throw new global::java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new global::java.lang.IndexOutOfBoundsException();
            try { stream.Write(b, off, len); }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override void flush()
        {
            try { stream.Flush(); }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override void close()
        {
            try { stream.Dispose(); }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override System.IO.Stream AsStream() => stream;
    }

    public class ByteArrayOutputStream : OutputStream
    {
        protected byte[] buf;
        protected int count;

        public ByteArrayOutputStream() : this(32) { }

        public ByteArrayOutputStream(int size)
        {
            if (size < 0) throw new global::java.lang.IllegalArgumentException("Negative initial size: " + size);
            buf = new byte[size];
        }

        private void Ensure(int min)
        {
            if (min > buf.Length)
            {
                int n = System.Math.Max(buf.Length * 2, min);
                System.Array.Resize(ref buf, n);
            }
        }

        public override void write(int b)
        {
            Ensure(count + 1);
            buf[count++] = (byte)b;
        }

        public override void write(byte[] b, int off, int len)
        {
            if (b == null) throw new global::java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new global::java.lang.IndexOutOfBoundsException();
            // If count + len passes int.MaxValue the sum wraps negative, Ensure grows nothing and
            // Array.Copy throws ArgumentException, where Java's ByteArrayOutputStream throws
            // OutOfMemoryError.
            Ensure(count + len);
            System.Array.Copy(b, off, buf, count, len);
            count += len;
        }

        public virtual void writeTo(OutputStream @out) => @out.write(buf, 0, count);

        public virtual byte[] toByteArray()
        {
            byte[] r = new byte[count];
            System.Array.Copy(buf, r, count);
            return r;
        }

        public virtual int size() => count;

        /// <summary>Decodes the bytes with the platform charset (UTF-8 here).</summary>
        public override string toString() => System.Text.Encoding.UTF8.GetString(buf, 0, count);

        public override void close() { }
    }

    public class FileOutputStream : StreamOutputStream
    {
        public FileOutputStream(string name) : this(name, false) { }
        public FileOutputStream(string name, bool append) : base(Open(name, append)) { }
        public FileOutputStream(File file) : this(file, false) { }
        public FileOutputStream(File file, bool append) : base(Open(file == null ? null : file.getPath(), append)) { }

        private static System.IO.Stream Open(string name, bool append)
        {
            if (name == null) throw new global::java.lang.NullPointerException();
            if (System.IO.Directory.Exists(name)) throw new FileNotFoundException(name + " (Is a directory)");
            try { return new System.IO.FileStream(name, append ? System.IO.FileMode.Append : System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite); }
            catch (System.Exception e)
            {
                if (e is System.IO.IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException || e is System.NotSupportedException)
                    throw new FileNotFoundException(name + " (" + e.Message + ")");
                throw;
            }
        }
    }
}
