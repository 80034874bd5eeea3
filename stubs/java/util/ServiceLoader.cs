// Stand-in for java.util.ServiceLoader (Java class library): providers named in META-INF/services/<interface> resources, instantiated by class name.
namespace java.util
{
    public sealed class ServiceLoader : global::java.lang.Object, global::java.lang.Iterable
    {
        private readonly global::java.lang.Class service;
        private readonly global::java.lang.ClassLoader loader;
        private List providers;

        private ServiceLoader(global::java.lang.Class service, global::java.lang.ClassLoader loader)
        {
            this.service = service ?? throw new global::java.lang.NullPointerException("Service interface cannot be null");
            this.loader = loader ?? global::java.lang.ClassLoader.getSystemClassLoader();
        }

        /// <summary>
        /// This stub asks the service's own class loader, whereas Java's load(Class) uses the
        /// thread's context class loader.
        /// </summary>
        public static ServiceLoader load(global::java.lang.Class service) => new ServiceLoader(service, service?.getClassLoader());

        /// <summary>Reads the provider configuration file (one class name per line, '#' starts a comment) and creates each provider once.</summary>
        public Iterator iterator()
        {
            if (providers == null)
            {
                var list = new ArrayList();
                var seen = new HashSet();
                // Only the first matching resource is read here, whereas Java reads every such
                // file the loader finds.
                global::java.io.InputStream input = loader.getResourceAsStream("META-INF/services/" + service.getName());
                if (input != null)
                {
                    var reader = new global::java.io.BufferedReader(new global::java.io.InputStreamReader(input, global::java.nio.charset.StandardCharsets.UTF_8));
                    try
                    {
                        string line;
                        while ((line = reader.readLine()) != null)
                        {
                            int hash = line.IndexOf('#');
                            if (hash >= 0) line = line.Substring(0, hash);
                            line = line.Trim();
                            if (line.Length == 0 || !seen.add(line)) continue;
                            global::java.lang.Class cls;
                            try { cls = loader.loadClass(line); }
                            catch (global::java.lang.ClassNotFoundException)
                            {
                                throw new ServiceConfigurationError(service.getName() + ": Provider " + line + " not found");
                            }
                            if (!service.isAssignableFrom(cls))
                                throw new ServiceConfigurationError(service.getName() + ": Provider " + line + " not a subtype");
                            // Here all providers are created on the first iterator() call, and
                            // their construction errors pass through unwrapped; Java creates each
                            // lazily as iteration reaches it and wraps those errors in
                            // ServiceConfigurationError.
                            list.add(cls.newInstance());
                        }
                    }
                    finally { reader.close(); }
                }
                providers = list;
            }
            return new EnumerableIterator(providers.toArray());
        }

        public override string toString() => "java.util.ServiceLoader[" + service.getName() + "]";
    }

    [System.Serializable]
    public class ServiceConfigurationError : global::java.lang.Error
    {
        public ServiceConfigurationError(string msg) : base(msg) { }
        public ServiceConfigurationError(string msg, System.Exception cause) : base(msg, cause) { }
    }
}
