// Stand-in for ikvm.io.InputStreamWrapper (IKVM runtime): a java.io.InputStream reading a System.IO.Stream.
namespace ikvm.io
{
    public sealed class InputStreamWrapper : java.io.InputStream
    {
        private readonly System.IO.Stream stream;

        public InputStreamWrapper(System.IO.Stream stream) { this.stream = stream; }

        public override int read()
        {
            return stream.ReadByte();
        }

        public override int read(byte[] b, int off, int len)
        {
            if (b == null) throw new java.lang.NullPointerException();
            if (off < 0 || len < 0 || len > b.Length - off) throw new java.lang.IndexOutOfBoundsException();
            if (len == 0) return 0;
            int n = stream.Read(b, off, len);
            return n <= 0 ? -1 : n;
        }

        public override int available()
        {
            if (stream.CanSeek) return (int)System.Math.Min(int.MaxValue, stream.Length - stream.Position);
            return 0;
        }

        public override long skip(long n)
        {
            if (n <= 0) return 0;
            if (stream.CanSeek)
            {
                long left = stream.Length - stream.Position;
                long k = System.Math.Min(n, left);
                stream.Position += k;
                return k;
            }
            var buf = new byte[System.Math.Min(n, 8192)];
            long skipped = 0;
            while (skipped < n)
            {
                int r = stream.Read(buf, 0, (int)System.Math.Min(buf.Length, n - skipped));
                if (r <= 0) break;
                skipped += r;
            }
            return skipped;
        }

        public override void close()
        {
            stream.Dispose();
        }
    }
}
