// Stand-in for java.lang.Package (Java class library): a namespace name.
namespace java.lang
{
    public class Package : Object, java.lang.reflect.AnnotatedElement
    {
        private static readonly global::System.Collections.Concurrent.ConcurrentDictionary<string, Package> packages =
            new global::System.Collections.Concurrent.ConcurrentDictionary<string, Package>();
        private readonly string name;
        private Package(string name) { this.name = name; }
        internal static Package Of(string name) { return packages.GetOrAdd(name, n => new Package(n)); }
        /// <summary>
        /// Java's getPackage returns null for an undefined package; this stub creates one for any
        /// name.
        /// </summary>
        public static Package getPackage(string name) { return Of(name); }
        public string getName() { return name; }
        public string getImplementationVersion() { return null; }
        public string getImplementationTitle() { return null; }
        public object getAnnotation(Class annotationClass) { return null; }
        public bool isAnnotationPresent(Class annotationClass) { return false; }
        public object[] getAnnotations() { return new object[0]; }
        public object[] getDeclaredAnnotations() { return new object[0]; }
        public override string toString() { return "package " + name; }
    }
}
