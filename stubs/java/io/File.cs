// Stand-in for java.io.File (Java class library), handing on to System.IO.File, Directory and Path.
namespace java.io
{
    [System.Serializable]
    public class File : global::java.lang.Object, Serializable.__Interface
    {
        public static readonly char separatorChar = System.IO.Path.DirectorySeparatorChar;
        public static readonly string separator = System.IO.Path.DirectorySeparatorChar.ToString();

        private readonly string path;

        public File(string pathname)
        {
            if (pathname == null) throw new global::java.lang.NullPointerException();
            path = Normalize(pathname);
        }

        public File(string parent, string child)
        {
            if (child == null) throw new global::java.lang.NullPointerException();
            path = parent == null ? Normalize(child) : Join(Normalize(parent), Normalize(child));
        }

        /// <summary>Either slash is a separator (the code builds paths with '/' and with File.separator); doubled and trailing separators go, as in Java.</summary>
        private static string Normalize(string p)
        {
            char sep = separatorChar;
            p = p.Replace('/', sep).Replace('\\', sep);
            var sb = new System.Text.StringBuilder(p.Length);
            for (int i = 0; i < p.Length; i++)
            {
                // Skipping begins only at the third character, so two leading separators are kept
                // and "//a" stays "//a", whereas Java on Unix collapses it to "/a".
                if (p[i] == sep && sb.Length > 0 && sb[sb.Length - 1] == sep && i > 1) continue;
                sb.Append(p[i]);
            }
            string r = sb.ToString();
            if (r.Length > 1 && r[r.Length - 1] == sep && !(r.Length == 3 && r[1] == ':')) r = r.Substring(0, r.Length - 1);
            return r;
        }

        private static string Join(string parent, string child)
        {
            if (parent.Length == 0) return separator + child.TrimStart(separatorChar);
            if (parent[parent.Length - 1] == separatorChar) return parent + child.TrimStart(separatorChar);
            return parent + separator + child.TrimStart(separatorChar);
        }

        public virtual string getPath() => path;

        public virtual string getName()
        {
            int i = path.LastIndexOf(separatorChar);
            return i < 0 ? path : path.Substring(i + 1);
        }

        /// <summary>The path up to the last separator, or null when there is none.</summary>
        public virtual string getParent()
        {
            int i = path.LastIndexOf(separatorChar);
            if (i < 0) return null;
            if (i == 0) return path.Length > 1 ? separator : null;
            return path.Substring(0, i);
        }

        public virtual string getAbsolutePath() =>
            System.IO.Path.IsPathRooted(path) ? path : System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), path);

        /// <summary>Absolute, with "." and ".." resolved.</summary>
        public virtual string getCanonicalPath()
        {
            // Path.GetFullPath only rewrites the text of the path and does not follow symbolic
            // links, whereas Java's getCanonicalPath resolves them, so a link yields its own path
            // here rather than its target's.
            try { return Normalize(System.IO.Path.GetFullPath(path.Length == 0 ? "." : path)); }
            catch (System.Exception e) { throw new IOException(e.Message, e); }
        }

        public virtual bool exists() => System.IO.File.Exists(path) || System.IO.Directory.Exists(path);
        public virtual bool isDirectory() => System.IO.Directory.Exists(path);

        /// <summary>Creates the directory and any missing parents; false when it already exists or cannot be made.</summary>
        public virtual bool mkdirs()
        {
            if (exists()) return false;
            try { System.IO.Directory.CreateDirectory(path); return true; }
            catch (System.Exception) { return false; }
        }

        public virtual global::java.net.URI toURI() =>
            new global::java.net.URI(new System.Uri(getAbsolutePath() + (isDirectory() ? separator : "")).AbsoluteUri);

        public override bool equals(object o) => o is File f && f.path == path;
        public override int hashCode() => global::java.util.JavaHelper.Hash(path) ^ 1234321;
        public override string toString() => path;
    }
}
