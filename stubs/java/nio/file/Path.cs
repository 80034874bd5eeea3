// Stand-in for java.nio.file.Path, Paths, Files, DirectoryStream, LinkOption and OpenOption (Java class library), handing on to System.IO.
namespace java.nio.file
{
    /// <summary>A file-system path (Java's Path interface, here one concrete class over System.IO.Path).</summary>
    public class Path : global::java.lang.Object
    {
        private readonly string path;

        internal Path(string path) { this.path = path; }

        /// <summary>The last name element, or null for a root.</summary>
        public virtual Path getFileName()
        {
            string name = System.IO.Path.GetFileName(path.TrimEnd(System.IO.Path.DirectorySeparatorChar));
            return string.IsNullOrEmpty(name) ? null : new Path(name);
        }

        /// <summary>The path without its last name element, or null when there is none.</summary>
        public virtual Path getParent()
        {
            string trimmed = path.Length > 1 ? path.TrimEnd(System.IO.Path.DirectorySeparatorChar) : path;
            string parent = System.IO.Path.GetDirectoryName(trimmed);
            return string.IsNullOrEmpty(parent) ? null : new Path(parent);
        }

        public virtual Path toAbsolutePath() => System.IO.Path.IsPathRooted(path) ? this : new Path(System.IO.Path.GetFullPath(path));
        public virtual global::java.io.File toFile() => new global::java.io.File(path);

        public override bool equals(object o) => o is Path p && p.path == path;
        public override int hashCode() => global::java.util.JavaHelper.Hash(path);
        public override string toString() => path;
    }

    public sealed class Paths
    {
        private Paths() { }

        /// <summary>The path of the parts joined; either slash is a separator.</summary>
        public static Path get(string first, params string[] more)
        {
            if (first == null) throw new global::java.lang.NullPointerException();
            string p = first;
            // Path.Combine drops what came before when a later part is rooted, so ("a", "/b")
            // gives "/b", where Java joins the parts to "a/b".
            if (more != null) foreach (string m in more) if (!string.IsNullOrEmpty(m)) p = p.Length == 0 ? m : System.IO.Path.Combine(p, m);
            char sep = System.IO.Path.DirectorySeparatorChar;
            // Both slashes become the platform separator on every system; Java on Unix keeps a
            // backslash as an ordinary file-name character.
            p = p.Replace('/', sep).Replace('\\', sep);
            if (p.IndexOfAny(System.IO.Path.GetInvalidPathChars()) >= 0) throw new InvalidPathException(p, "Illegal char");
            // The text is kept as built, including trailing or doubled separators, so "a/b/" and
            // "a/b" are unequal, while Java drops such separators.
            return new Path(p);
        }
    }

    public interface OpenOption { }

    public sealed class LinkOption : global::java.lang.Enum, OpenOption
    {
        public static readonly LinkOption NOFOLLOW_LINKS = new LinkOption("NOFOLLOW_LINKS", 0);
        private LinkOption(string name, int ordinal) : base(name, ordinal) { }
        public static LinkOption[] values() => new[] { NOFOLLOW_LINKS };
    }

    /// <summary>The entries of one directory (Java's DirectoryStream&lt;Path&gt;), iterated once.</summary>
    public interface DirectoryStream : global::java.lang.Iterable, global::java.io.Closeable
    {
    }

    internal sealed class DirectoryListing : global::java.lang.Object, DirectoryStream
    {
        private readonly System.Collections.Generic.List<object> entries = new System.Collections.Generic.List<object>();
        private bool iterated, closed;

        internal DirectoryListing(Path dir)
        {
            foreach (string e in System.IO.Directory.EnumerateFileSystemEntries(dir.toString())) entries.Add(new Path(e));
        }

        public global::java.util.Iterator iterator()
        {
            if (closed) throw new global::java.lang.IllegalStateException("Directory stream is closed");
            if (iterated) throw new global::java.lang.IllegalStateException("Iterator already obtained");
            iterated = true;
            return new global::java.util.EnumerableIterator(entries);
        }

        public void close() => closed = true;
    }

    public sealed class Files
    {
        private Files() { }

        /// <summary>
        /// The options are ignored, so NOFOLLOW_LINKS has no effect; Java then tests the link
        /// itself rather than its target.
        /// </summary>
        public static bool exists(Path path, params LinkOption[] options)
        {
            string p = path.toString();
            return System.IO.File.Exists(p) || System.IO.Directory.Exists(p);
        }

        public static DirectoryStream newDirectoryStream(Path dir)
        {
            string d = dir.toString();
            if (!System.IO.Directory.Exists(d))
            {
                if (System.IO.File.Exists(d)) throw new NotDirectoryException(d);
                throw new NoSuchFileException(d);
            }
            try { return new DirectoryListing(dir); }
            catch (System.Exception e) { throw new global::java.io.IOException(e.Message, e); }
        }

        public static global::java.io.InputStream newInputStream(Path path, params OpenOption[] options)
        {
            string p = path.toString();
            if (!System.IO.File.Exists(p))
            {
                if (System.IO.Directory.Exists(p)) throw new global::java.io.IOException(p + ": Is a directory");
                throw new NoSuchFileException(p);
            }
            return new global::java.io.FileInputStream(p);
        }
    }

    [System.Serializable]
    public class FileSystemException : global::java.io.IOException
    {
        /// <summary>
        /// This keeps the file only as the message; Java's FileSystemException also offers getFile,
        /// getOtherFile and getReason.
        /// </summary>
        public FileSystemException(string file) : base(file) { }
    }

    [System.Serializable]
    public class NoSuchFileException : FileSystemException
    {
        public NoSuchFileException(string file) : base(file) { }
    }

    [System.Serializable]
    public class NotDirectoryException : FileSystemException
    {
        public NotDirectoryException(string file) : base(file) { }
    }

    [System.Serializable]
    public class InvalidPathException : global::java.lang.IllegalArgumentException
    {
        public InvalidPathException(string input, string reason) : base(reason + ": " + input) { }
    }
}
