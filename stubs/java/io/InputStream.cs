// Stand-in for java.io.InputStream, ByteArrayInputStream and FileInputStream (Java class library), handing on to System.IO streams.
namespace java.io
{
    public abstract class InputStream : global::java.lang.Object, Closeable
    {
        protected InputStream() { }

        /// <summary>Next byte 0..255, or -1 at the end.</summary>
        public abstract int read();

        public virtual int read(byte[] b) => read(b, 0, b.Length);

        public virtual int read(byte[] b, int off, int len)
        {
            if (b == null) throw new global::java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new global::java.lang.IndexOutOfBoundsException();
            if (len == 0) return 0;
            int c = read();
            if (c == -1) return -1;
            b[off] = (byte)c;
            int i = 1;
            for (; i < len; i++)
            {
                // A failure after the first byte propagates here, whereas Java's
                // InputStream.read(byte[], int, int) catches an IOException from the later read()
                // calls and returns the bytes gathered so far.
                c = read();
                if (c == -1) break;
                b[off + i] = (byte)c;
            }
            return i;
        }

        public virtual long skip(long n)
        {
            long left = n;
            byte[] buf = new byte[(int)System.Math.Min(2048, System.Math.Max(n, 1))];
            while (left > 0)
            {
                int r = read(buf, 0, (int)System.Math.Min(buf.Length, left));
                if (r < 0) break;
                left -= r;
            }
            return n - left;
        }

        public virtual int available() => 0;
        public virtual void close() { }
        /// <summary>Glue for other stand-ins: this stream seen as a read-only System.IO.Stream.</summary>
        public virtual System.IO.Stream AsStream() => new InputStreamAdapter(this);

        /// <summary>Glue for other stand-ins: a .NET stream seen as a java.io.InputStream.</summary>
        public static InputStream FromStream(System.IO.Stream stream) => stream is InputStreamAdapter a ? a.Inner : new StreamInputStream(stream);

        private sealed class InputStreamAdapter : System.IO.Stream
        {
            internal readonly InputStream Inner;
            internal InputStreamAdapter(InputStream inner) { Inner = inner; }
            public override bool CanRead => true;
            public override bool CanSeek => false;
            public override bool CanWrite => false;
            public override long Length => throw new System.NotSupportedException();
            public override long Position { get => throw new System.NotSupportedException(); set => throw new System.NotSupportedException(); }
            public override void Flush() { }
            public override int Read(byte[] buffer, int offset, int count)
            {
                if (count == 0) return 0;
                int r = Inner.read(buffer, offset, count);
                return r < 0 ? 0 : r;
            }
            public override long Seek(long offset, System.IO.SeekOrigin origin) => throw new System.NotSupportedException();
            public override void SetLength(long value) => throw new System.NotSupportedException();
            public override void Write(byte[] buffer, int offset, int count) => throw new System.NotSupportedException();
            protected override void Dispose(bool disposing)
            {
                if (disposing) Inner.close();
                base.Dispose(disposing);
            }
        }
    }

    /// <summary>A java.io.InputStream reading from a System.IO.Stream.</summary>
    public class StreamInputStream : InputStream
    {
        protected internal System.IO.Stream stream;
        internal StreamInputStream(System.IO.Stream stream) { this.stream = stream; }

        public override int read()
        {
            try { return stream.ReadByte(); }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override int read(byte[] b, int off, int len)
        {
            if (b == null) throw new global::java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new global::java.lang.IndexOutOfBoundsException();
            if (len == 0) return 0;
            try
            {
                int r = stream.Read(b, off, len);
                return r == 0 ? -1 : r;
            }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override int available()
        {
            try { return stream.CanSeek ? (int)System.Math.Min(int.MaxValue, stream.Length - stream.Position) : 0; }
            catch (System.Exception e) { throw IOErrors.Map(e); }
        }

        public override long skip(long n)
        {
            // Seekable streams skip at most to the end, and a zero or negative n falls to the base
            // loop, which returns 0; Java's FileInputStream may skip past the end and return n,
            // and tries to skip backwards for a negative n. Example: with 10 bytes left and n =
            // 50, this returns 10.
            if (stream.CanSeek && n > 0)
            {
                long k = System.Math.Min(n, stream.Length - stream.Position);
                stream.Position += k;
                return k;
            }
            return base.skip(n);
        }

        public override void close() => stream.Dispose();
        public override System.IO.Stream AsStream() => stream;
    }

    public class ByteArrayInputStream : InputStream
    {
        protected byte[] buf;
        protected int pos;
        protected int count;

        public ByteArrayInputStream(byte[] buf) : this(buf, 0, buf.Length) { }

        public ByteArrayInputStream(byte[] buf, int offset, int length)
        {
            this.buf = buf;
            pos = offset;
            count = System.Math.Min(offset + length, buf.Length);
        }

        public override int read() => pos < count ? buf[pos++] & 0xff : -1;

        public override int read(byte[] b, int off, int len)
        {
            if (b == null) throw new global::java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new global::java.lang.IndexOutOfBoundsException();
            if (pos >= count) return -1;
            int n = System.Math.Min(len, count - pos);
            if (n <= 0) return 0;
            System.Array.Copy(buf, pos, b, off, n);
            pos += n;
            return n;
        }

        public override long skip(long n)
        {
            long k = System.Math.Max(0, System.Math.Min(n, count - pos));
            pos += (int)k;
            return k;
        }

        public override int available() => count - pos;
        public override void close() { }
    }

    public class FileInputStream : StreamInputStream
    {
        public FileInputStream(string name) : base(Open(name)) { }
        public FileInputStream(File file) : base(Open(file == null ? null : file.getPath())) { }

        private static System.IO.Stream Open(string name)
        {
            if (name == null) throw new global::java.lang.NullPointerException();
            if (System.IO.Directory.Exists(name)) throw new FileNotFoundException(name + " (Is a directory)");
            try { return new System.IO.FileStream(name, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite); }
            catch (System.Exception e)
            {
                if (e is System.IO.IOException || e is System.UnauthorizedAccessException || e is System.ArgumentException || e is System.NotSupportedException)
                    throw new FileNotFoundException(name + " (" + e.Message + ")");
                throw;
            }
        }
    }
}
