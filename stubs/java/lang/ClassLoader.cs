// Stand-in for java.lang.ClassLoader (Java class library): loads classes and resources from .NET assemblies.
using global::System.Reflection;

namespace java.lang
{
    /// <summary>
    /// A loader over one assembly (null = all loaded assemblies). Resources are embedded resources
    /// found by name: the exact path ("META-INF/x.properties"), the path with '/' turned into '.',
    /// or a resource name ending in ".{path with dots}"; then a file of that path beside the
    /// assemblies or in the current directory.
    /// </summary>
    public class ClassLoader : Object
    {
        private static readonly global::System.Collections.Concurrent.ConcurrentDictionary<Assembly, ClassLoader> loaders =
            new global::System.Collections.Concurrent.ConcurrentDictionary<Assembly, ClassLoader>();
        private static readonly ClassLoader system = new ClassLoader(null, null);

        private readonly Assembly assembly;
        private readonly ClassLoader parent;

        protected ClassLoader() : this(null, getSystemClassLoader()) { }
        protected ClassLoader(ClassLoader parent) : this(null, parent) { }
        private ClassLoader(Assembly assembly, ClassLoader parent) { this.assembly = assembly; this.parent = parent; }

        internal static ClassLoader ForAssembly(Assembly asm)
        {
            if (asm == null) return system;
            return loaders.GetOrAdd(asm, a => new ClassLoader(a, system));
        }

        public static ClassLoader getSystemClassLoader() { return system; }

        /// <summary>
        /// The system loader's parent is null here; in Java the system loader's parent is the
        /// platform (or extension) loader.
        /// </summary>
        public ClassLoader getParent() { return parent; }

        /// <summary>
        /// Never consults the parent: tries its own assembly, then every loaded assembly via
        /// Class.FindType, while Java's loadClass delegates to the parent first.
        /// </summary>
        public virtual Class loadClass(string name)
        {
            global::System.Type t = null;
            if (assembly != null) { try { t = assembly.GetType(name.Replace('$', '+'), false); } catch { } }
            if (t == null) t = Class.FindType(name);
            if (t == null) throw new ClassNotFoundException(name);
            return Class.forType(t);
        }

        public virtual java.io.InputStream getResourceAsStream(string name)
        {
            var stream = OpenResource(name, assembly);
            return stream == null ? null : new ikvm.io.InputStreamWrapper(stream);
        }

        public virtual java.net.URL getResource(string name) { return ResourceUrl(name, assembly); }

        public static java.io.InputStream getSystemResourceAsStream(string name) { return system.getResourceAsStream(name); }

        public static java.net.URL getSystemResource(string name) { return system.getResource(name); }

        // ---- resource lookup ----

        internal static global::System.IO.Stream OpenResource(string path, Assembly preferred)
        {
            if (path == null) throw new NullPointerException();
            // Leading slashes are dropped, so "/a/b" finds the same resource as "a/b"; Java's
            // ClassLoader does not strip them.
            path = path.TrimStart('/');
            if (preferred != null)
            {
                var s = OpenEmbedded(preferred, path);
                if (s != null) return s;
            }
            foreach (var asm in global::System.AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm == preferred || asm.IsDynamic) continue;
                var s = OpenEmbedded(asm, path);
                if (s != null) return s;
            }
            string file = FindFile(path);
            return file == null ? null : global::System.IO.File.OpenRead(file);
        }

        private static global::System.IO.Stream OpenEmbedded(Assembly asm, string path)
        {
            string name = EmbeddedName(asm, path);
            return name == null ? null : asm.GetManifestResourceStream(name);
        }

        private static string EmbeddedName(Assembly asm, string path)
        {
            string[] names;
            try { names = asm.GetManifestResourceNames(); } catch { return null; }
            string dotted = path.Replace('/', '.');
            string backslashed = path.Replace('/', '\\');
            foreach (var n in names) if (n == path || n == backslashed) return n;
            foreach (var n in names) if (n == dotted) return n;
            foreach (var n in names) if (n.EndsWith("." + dotted, global::System.StringComparison.Ordinal)) return n;
            return null;
        }

        private static string FindFile(string path)
        {
            string rel = path.Replace('/', global::System.IO.Path.DirectorySeparatorChar);
            foreach (var dir in new[] { global::System.AppDomain.CurrentDomain.BaseDirectory, global::System.Environment.CurrentDirectory })
            {
                if (string.IsNullOrEmpty(dir)) continue;
                string full = global::System.IO.Path.Combine(dir, rel);
                if (global::System.IO.File.Exists(full)) return full;
            }
            return null;
        }

        /// <summary>A file: URL for the resource; embedded resources are copied to a temporary file first.</summary>
        internal static java.net.URL ResourceUrl(string path, Assembly preferred)
        {
            // Embedded resources become file: URLs of a temporary copy, rewritten on each call;
            // Java returns jar: URLs for resources inside archives.
            if (path == null) throw new NullPointerException();
            path = path.TrimStart('/');
            string file = null;
            var candidates = new global::System.Collections.Generic.List<Assembly>();
            if (preferred != null) candidates.Add(preferred);
            foreach (var asm in global::System.AppDomain.CurrentDomain.GetAssemblies()) if (asm != preferred && !asm.IsDynamic) candidates.Add(asm);
            foreach (var asm in candidates)
            {
                string name = EmbeddedName(asm, path);
                if (name == null) continue;
                string dir = global::System.IO.Path.Combine(global::System.IO.Path.GetTempPath(), "ikvm-resources", asm.GetName().Name ?? "asm");
                file = global::System.IO.Path.Combine(dir, path.Replace('/', global::System.IO.Path.DirectorySeparatorChar));
                global::System.IO.Directory.CreateDirectory(global::System.IO.Path.GetDirectoryName(file));
                using (var input = asm.GetManifestResourceStream(name))
                using (var output = global::System.IO.File.Create(file))
                    input.CopyTo(output);
                break;
            }
            if (file == null) file = FindFile(path);
            if (file == null) return null;
            return new java.net.URL(new global::System.Uri(global::System.IO.Path.GetFullPath(file)).AbsoluteUri);
        }
    }
}
