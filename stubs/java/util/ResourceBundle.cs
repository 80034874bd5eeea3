// Stand-in for java.util.ResourceBundle, ResourceBundle.Control and PropertyResourceBundle (Java class library): bundles found through a Control and the caller's class loader (embedded resources of the calling assembly).
namespace java.util
{
    public abstract class ResourceBundle : global::java.lang.Object
    {
        protected ResourceBundle parent;
        private Locale locale;

        protected ResourceBundle() { }

        protected abstract object handleGetObject(string key);

        protected virtual void setParent(ResourceBundle parent) => this.parent = parent;

        public virtual Locale getLocale() => locale;

        private object getObject(string key)
        {
            if (key == null) throw new global::java.lang.NullPointerException();
            for (ResourceBundle b = this; b != null; b = b.parent)
            {
                object o = b.handleGetObject(key);
                if (o != null) return o;
            }
            throw new MissingResourceException("Can't find resource for bundle " + GetType().FullName + ", key " + key, GetType().FullName, key);
        }

        public string getString(string key) => (string)getObject(key);

        // ---- lookup ----

        /// <summary>The caller-sensitive form IKVM code calls: the bundle is looked up through the caller's class loader.</summary>
        public static ResourceBundle getBundle(string baseName, Locale targetLocale, Control control, global::ikvm.@internal.CallerID callerID) =>
            getBundle(baseName, targetLocale, control, LoaderOf(callerID));

        private static global::java.lang.ClassLoader LoaderOf(global::ikvm.@internal.CallerID callerID) =>
            callerID == null ? global::java.lang.ClassLoader.getSystemClassLoader() : callerID.getCallerClassLoader();

        /// <summary>
        /// Loads the candidate bundles (e.g. label_fr_BE, label_fr, label) through the control, chains each to the
        /// next more general one as its parent, and returns the most specific one found. When only the base bundle
        /// exists, the control's fallback locale (the default locale) is tried first, as Java does.
        /// </summary>
        public static ResourceBundle getBundle(string baseName, Locale targetLocale, Control control, global::java.lang.ClassLoader loader)
        {
            if (baseName == null || targetLocale == null || control == null) throw new global::java.lang.NullPointerException();
            ResourceBundle found = Find(baseName, targetLocale, control, loader);
            // The base bundle is what a request for the root locale itself asks for: no fallback then.
            if (found == null || (IsBase(found) && !targetLocale.equals(Locale.ROOT)))
            {
                Locale fallback = control.getFallbackLocale(baseName, targetLocale);
                if (fallback != null)
                {
                    ResourceBundle other = Find(baseName, fallback, control, loader);
                    if (other != null && !IsBase(other)) found = other;
                }
            }
            if (found == null)
                throw new MissingResourceException("Can't find bundle for base name " + baseName + ", locale " + targetLocale.toString(),
                    baseName + "_" + targetLocale.toString(), "");
            return found;
        }

        private static bool IsBase(ResourceBundle b) => b.locale != null && b.locale.equals(Locale.ROOT);

        private static ResourceBundle Find(string baseName, Locale locale, Control control, global::java.lang.ClassLoader loader)
        {
            List candidates = control.getCandidateLocales(baseName, locale);
            List formats = control.getFormats(baseName);
            ResourceBundle child = null, first = null;
            for (int i = 0; i < candidates.size(); i++)
            {
                Locale candidate = (Locale)candidates.get(i);
                ResourceBundle bundle = null;
                for (int f = 0; f < formats.size() && bundle == null; f++)
                    bundle = control.newBundle(baseName, candidate, (string)formats.get(f), loader, false);
                if (bundle == null) continue;
                bundle.locale = candidate;
                if (child != null) child.setParent(bundle);
                else first = bundle;
                child = bundle;
            }
            return first;
        }

        /// <summary>Decides the candidate locales, formats, fallback and how one bundle is made; subclasses override newBundle.</summary>
        public class Control : global::java.lang.Object
        {
            public static readonly List FORMAT_DEFAULT = Arrays.asList("java.class", "java.properties");

            protected Control() { }

            public virtual List getFormats(string baseName)
            {
                if (baseName == null) throw new global::java.lang.NullPointerException();
                return FORMAT_DEFAULT;
            }

            /// <summary>Most specific first, ending with Locale.ROOT: [fr_BE, fr, ROOT].</summary>
            public virtual List getCandidateLocales(string baseName, Locale locale)
            {
                if (baseName == null) throw new global::java.lang.NullPointerException();
                var list = new ArrayList();
                string lang = locale.getLanguage(), ctry = locale.getCountry(), variant = locale.getVariant();
                if (variant.Length > 0) list.add(locale);
                if (ctry.Length > 0) list.add(new Locale(lang, ctry));
                if (lang.Length > 0) list.add(new Locale(lang));
                list.add(Locale.ROOT);
                return list;
            }

            public virtual Locale getFallbackLocale(string baseName, Locale locale)
            {
                if (baseName == null) throw new global::java.lang.NullPointerException();
                Locale def = Locale.getDefault();
                return locale.equals(def) ? null : def;
            }

            /// <summary>"label" + fr_BE gives "label_fr_BE"; the root locale gives "label".</summary>
            public virtual string toBundleName(string baseName, Locale locale)
            {
                if (locale == Locale.ROOT || locale.equals(Locale.ROOT)) return baseName;
                string lang = locale.getLanguage(), ctry = locale.getCountry(), variant = locale.getVariant();
                var sb = new System.Text.StringBuilder(baseName).Append('_');
                if (variant.Length > 0) sb.Append(lang).Append('_').Append(ctry).Append('_').Append(variant);
                else if (ctry.Length > 0) sb.Append(lang).Append('_').Append(ctry);
                else sb.Append(lang);
                return sb.ToString();
            }

            /// <summary>"a.b.label_fr" + "properties" gives "a/b/label_fr.properties".</summary>
            public string toResourceName(string bundleName, string suffix) => bundleName.Replace('.', '/') + "." + suffix;

            /// <summary>Reads "java.properties" bundles (ISO-8859-1, as Java) and "java.class" bundles (a ResourceBundle class of that name).</summary>
            public virtual ResourceBundle newBundle(string baseName, Locale locale, string format, global::java.lang.ClassLoader loader, bool reload)
            {
                string bundleName = toBundleName(baseName, locale);
                if (format == "java.class")
                {
                    try
                    {
                        global::java.lang.Class cls = loader.loadClass(bundleName);
                        System.Type t = global::ikvm.runtime.Util.getInstanceTypeFromClass(cls);
                        if (t != null && typeof(ResourceBundle).IsAssignableFrom(t) && !t.IsAbstract)
                            return (ResourceBundle)System.Activator.CreateInstance(t, true);
                    }
                    catch (global::java.lang.ClassNotFoundException) { }
                    return null;
                }
                if (format == "java.properties")
                {
                    global::java.io.InputStream stream = loader.getResourceAsStream(toResourceName(bundleName, "properties"));
                    if (stream == null) return null;
                    try { return new PropertyResourceBundle(stream); }
                    finally { stream.close(); }
                }
                throw new global::java.lang.IllegalArgumentException("unknown format: " + format);
            }
        }
    }

    /// <summary>A bundle read from .properties text.</summary>
    public class PropertyResourceBundle : ResourceBundle
    {
        private readonly Properties lookup = new Properties();

        public PropertyResourceBundle(global::java.io.InputStream stream)
        {
            lookup.load(stream);
        }

        public PropertyResourceBundle(global::java.io.Reader reader)
        {
            lookup.load(reader);
        }

        protected override object handleGetObject(string key)
        {
            if (key == null) throw new global::java.lang.NullPointerException();
            return lookup.get(key);
        }
    }
}
