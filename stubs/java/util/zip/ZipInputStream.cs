// Stand-in for java.util.zip.ZipInputStream, ZipEntry, ZipException, GZIPInputStream and GZIPOutputStream (Java class library), handing on to System.IO.Compression.
namespace java.util.zip
{
    public class ZipEntry : global::java.lang.Object
    {
        private readonly string name;

        internal ZipEntry(System.IO.Compression.ZipArchiveEntry e) { name = e.FullName; }

        public virtual string getName() => name;
        public override string toString() => name;
    }

    [System.Serializable]
    public class ZipException : global::java.io.IOException
    {
        public ZipException(string s) : base(s) { }
    }

    /// <summary>Reads the entries of a zip archive in order; the archive is read whole when the first entry is asked for.</summary>
    public class ZipInputStream : global::java.io.InputStream
    {
        private readonly global::java.io.InputStream source;
        private System.IO.Compression.ZipArchive archive;
        private System.Collections.Generic.IEnumerator<System.IO.Compression.ZipArchiveEntry> entries;
        private System.IO.Stream current;
        private bool closed;

        public ZipInputStream(global::java.io.InputStream @in)
        {
            source = @in ?? throw new global::java.lang.NullPointerException("in is null");
        }

        private void Open()
        {
            if (closed) throw new global::java.io.IOException("Stream closed");
            if (archive != null) return;
            var ms = new System.IO.MemoryStream();
            byte[] buf = new byte[8192];
            int n;
            while ((n = source.read(buf, 0, buf.Length)) > 0) ms.Write(buf, 0, n);
            ms.Position = 0;
            // ZipArchive reads the central directory at the end of the archive, so an archive that
            // lacks it fails here, whereas Java's ZipInputStream reads entries from their local
            // headers as it goes.
            try { archive = new System.IO.Compression.ZipArchive(ms, System.IO.Compression.ZipArchiveMode.Read); }
            catch (System.IO.InvalidDataException e) { throw new ZipException(e.Message); }
            entries = archive.Entries.GetEnumerator();
        }

        /// <summary>The next entry, positioned at its data; null after the last one.</summary>
        public virtual ZipEntry getNextEntry()
        {
            Open();
            closeEntry();
            if (!entries.MoveNext()) return null;
            var e = entries.Current;
            try { current = e.Open(); }
            catch (System.IO.InvalidDataException ex) { throw new ZipException(ex.Message); }
            return new ZipEntry(e);
        }

        public virtual void closeEntry()
        {
            current?.Dispose();
            current = null;
        }

        public override int read()
        {
            byte[] b = new byte[1];
            return read(b, 0, 1) <= 0 ? -1 : b[0];
        }

        public override int read(byte[] b, int off, int len)
        {
            if (closed) throw new global::java.io.IOException("Stream closed");
            if (off < 0 || len < 0 || len > b.Length - off) throw new global::java.lang.IndexOutOfBoundsException();
            if (len == 0) return 0;
            if (current == null) return -1;
            try
            {
                int r = current.Read(b, off, len);
                return r == 0 ? -1 : r;
            }
            catch (System.IO.InvalidDataException e) { throw new ZipException(e.Message); }
        }

        public override void close()
        {
            if (closed) return;
            closed = true;
            closeEntry();
            archive?.Dispose();
            source.close();
        }
    }

    public class GZIPInputStream : global::java.io.InputStream
    {
        private readonly global::java.io.InputStream source;
        private readonly System.IO.Compression.GZipStream gzip;

        public GZIPInputStream(global::java.io.InputStream @in)
        {
            source = @in ?? throw new global::java.lang.NullPointerException();
            // Java's constructor reads the header at once and throws ZipException for data not in
            // GZIP format; here bad data shows only on the first read.
            gzip = new System.IO.Compression.GZipStream(@in.AsStream(), System.IO.Compression.CompressionMode.Decompress, true);
        }

        public override int read()
        {
            byte[] b = new byte[1];
            return read(b, 0, 1) <= 0 ? -1 : b[0];
        }

        public override int read(byte[] b, int off, int len)
        {
            if (off < 0 || len < 0 || len > b.Length - off) throw new global::java.lang.IndexOutOfBoundsException();
            if (len == 0) return 0;
            try
            {
                int r = gzip.Read(b, off, len);
                return r == 0 ? -1 : r;
            }
            catch (System.IO.InvalidDataException e) { throw new ZipException("Not in GZIP format: " + e.Message); }
        }

        public override void close()
        {
            gzip.Dispose();
            source.close();
        }
    }

    public class GZIPOutputStream : global::java.io.OutputStream
    {
        private readonly global::java.io.OutputStream target;
        private System.IO.Compression.GZipStream gzip;

        public GZIPOutputStream(global::java.io.OutputStream @out)
        {
            target = @out ?? throw new global::java.lang.NullPointerException();
            gzip = new System.IO.Compression.GZipStream(@out.AsStream(), System.IO.Compression.CompressionMode.Compress, true);
        }

        public override void write(int b) => write(new[] { (byte)b }, 0, 1);

        public override void write(byte[] b, int off, int len)
        {
            if (gzip == null) throw new global::java.io.IOException("write beyond end of stream");
            gzip.Write(b, off, len);
        }

        /// <summary>Writes the rest of the compressed data and the trailer without closing the underlying stream.</summary>
        private void finish()
        {
            // In Java, finish() is public and can be called before close; here it is private. A
            // second call does nothing.
            if (gzip == null) return;
            gzip.Dispose();
            gzip = null;
        }

        public override void close()
        {
            finish();
            target.close();
        }
    }
}
