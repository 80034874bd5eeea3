// Stand-in for the draratro connector's configuration access (ConfigFactory / ConfigValidator): the connector's settings with defaults for the local stand-in platform.
namespace be.draratro.technicalconnector.config
{
    /// <summary>Holds the connector's configuration; the caller hands it the application's properties.</summary>
    public class ConfigFactory : global::java.lang.Object
    {
        private static readonly ConfigValidator validator = new ConfigValidator();

        /// <summary>Uses these properties (e.g. the PropertyHandler's copy) for every later lookup.</summary>
        public static void setConfigProperties(global::java.util.Properties properties)
        {
            validator.setProperties(properties);
        }

        public static ConfigValidator getConfigValidator() { return validator; }
    }

    /// <summary>
    /// Reads a setting from the properties given to ConfigFactory, else from the Java system
    /// properties, else the default. Platform endpoints default to http://HOST:PORT/sts,
    /// /etkdepot and /kgss with HOST = connector.platform.host (127.0.0.1) and PORT =
    /// connector.platform.port (8080).
    /// </summary>
    public class ConfigValidator : global::java.lang.Object
    {
        public const string ENDPOINT_STS = "endpoint.sts";
        public const string ENDPOINT_ETK = "endpoint.etk";
        public const string ENDPOINT_KGSS = "endpoint.kgss";

        private global::java.util.Properties properties = new global::java.util.Properties();

        internal ConfigValidator() { }

        internal void setProperties(global::java.util.Properties props)
        {
            properties = props ?? new global::java.util.Properties();
        }

        public virtual string getProperty(string key)
        {
            return getProperty(key, null);
        }

        public virtual string getProperty(string key, string defaultValue)
        {
            string value = properties.getProperty(key);
            if (value == null) value = global::java.lang.System.getProperty(key);
            return value == null ? defaultValue : value.Trim();
        }

        public virtual void setProperty(string key, string value)
        {
            properties.setProperty(key, value);
        }

        public virtual int getIntegerProperty(string key, int defaultValue)
        {
            int parsed;
            return int.TryParse(getProperty(key), out parsed) ? parsed : defaultValue;
        }

        /// <summary>The URL of a platform service: its endpoint key if set, else the local stand-in's path.</summary>
        public virtual string getEndpoint(string key, string path)
        {
            string url = getProperty(key);
            if (!string.IsNullOrEmpty(url)) return url;
            return "http://" + getProperty("connector.platform.host", "127.0.0.1") + ":" + getIntegerProperty("connector.platform.port", 8080) + path;
        }
    }
}
