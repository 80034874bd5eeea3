// Stand-in for java.lang.System (Java class library): properties, time, streams, arraycopy, handing on to System.Environment.
using global::System.Collections.Concurrent;

namespace java.lang
{
    public static class System
    {
        private static readonly ConcurrentDictionary<string, string> overrides = new ConcurrentDictionary<string, string>();
        private static readonly ConcurrentDictionary<string, bool> cleared = new ConcurrentDictionary<string, bool>();
        private static readonly long nanoBase = global::System.Diagnostics.Stopwatch.GetTimestamp();

        public static long currentTimeMillis()
        {
            return (global::System.DateTime.UtcNow.Ticks - 621355968000000000L) / 10000L;
        }

        public static long nanoTime()
        {
            long ticks = global::System.Diagnostics.Stopwatch.GetTimestamp() - nanoBase;
            return (long)(ticks * (1000000000.0 / global::System.Diagnostics.Stopwatch.Frequency));
        }

        public static string getProperty(string key)
        {
            if (key == null) throw new NullPointerException("key can't be null");
            if (key.Length == 0) throw new IllegalArgumentException("key can't be empty");
            if (overrides.TryGetValue(key, out var v)) return v;
            if (cleared.ContainsKey(key)) return null;
            return Builtin(key);
        }

        public static string getProperty(string key, string def) { return getProperty(key) ?? def; }

        public static string setProperty(string key, string value)
        {
            if (key == null) throw new NullPointerException("key can't be null");
            if (value == null) throw new NullPointerException();
            string old = getProperty(key);
            overrides[key] = value;
            cleared.TryRemove(key, out _);
            return old;
        }

        public static string clearProperty(string key)
        {
            string old = getProperty(key);
            overrides.TryRemove(key, out _);
            cleared[key] = true;
            return old;
        }

        /// <summary>The standard Java system properties the runtime knows.</summary>
        private static string Builtin(string key)
        {
            // Keys not listed below, such as java.home or java.class.path, give null here, unlike
            // Java, which defines them.
            switch (key)
            {
                case "line.separator": return global::System.Environment.NewLine;
                case "file.separator": return global::System.IO.Path.DirectorySeparatorChar.ToString();
                case "path.separator": return global::System.IO.Path.PathSeparator.ToString();
                case "user.dir": return global::System.Environment.CurrentDirectory;
                case "user.home": return global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile);
                case "user.name": return global::System.Environment.UserName;
                case "java.io.tmpdir": return global::System.IO.Path.GetTempPath();
                // Java reports names such as "Windows 10", "Linux" or "Mac OS X", while this stub
                // gives "Windows" or the .NET PlatformID name.
                case "os.name": return global::System.Environment.OSVersion.Platform == global::System.PlatformID.Win32NT ? "Windows" : global::System.Environment.OSVersion.Platform.ToString();
                case "os.version": return global::System.Environment.OSVersion.Version.ToString();
                // Any 64-bit process reports "amd64" here, including on ARM, where Java reports
                // "aarch64".
                case "os.arch": return global::System.Environment.Is64BitProcess ? "amd64" : "x86";
                case "file.encoding": return "UTF-8";
                case "java.version": return "1.8.0";
                case "java.vendor": return "IKVM stand-in";
                case "user.language": return global::System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
            }
            return null;
        }

        public static string getenv(string name) { return global::System.Environment.GetEnvironmentVariable(name); }

        public static string lineSeparator() { return global::System.Environment.NewLine; }

        public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
        {
            IKVM.Runtime.ByteCodeHelper.arraycopy(src, srcPos, dest, destPos, length);
        }

        public static int identityHashCode(object obj) { return obj == null ? 0 : global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj); }

        public static void exit(int status) { global::System.Environment.Exit(status); }

        public static void gc() { global::System.GC.Collect(); }
    }
}
