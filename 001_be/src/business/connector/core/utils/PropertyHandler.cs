namespace be.business.connector.core.utils
{
	using System;
	using System.Text.RegularExpressions;
	using be.business.connector.common;
	using be.business.connector.core.exceptions;
	using java.io;
	using java.net;
	using java.nio.file;
	using java.util;
	using java8.util.function;
	using java8.util.stream;
	using org.apache.commons.lang3;
	using org.perf4j.aop;
	using Logger = org.slf4j.Logger;
	using LoggerFactory = org.slf4j.LoggerFactory;
	using Integer = java.lang.Integer;
	using Runnable = java.lang.Runnable;



	/// <summary>
	/// Class to read the properties file and return the correct values
	/// 
	/// Should be implemented as a singleton pattern (for initial use)
	/// 
	/// 
	/// </summary>
    public class PropertyHandler : java.lang.Object
    {
        private static readonly Logger LOG = LoggerFactory.getLogger(ikvm.@internal.ClassLiteral<PropertyHandler>.Value);

        private static PropertyHandler instance = null;

        private Properties properties;

        private bool log4jInitialized = false;

        private static Function parentPathGenerator = new DefaultParentPathGenerator();

        /// <summary>
        /// returns the value of the property asked for
        /// </summary>
        /// <returns> </returns>
        public virtual string getProperty(string @string, string defaultValue)
        {
            // Before properties are set, the default is returned without trimming and without the
            // lookup being logged.
            if (properties == null)
            {
                LOG.warn("Properties are not initialized");
                return defaultValue;
            }
            if (!properties.containsKey(@string))
            {
                LOG.warn("Undefined property : " + @string);
            }

            string value = properties.getProperty(@string, defaultValue);
            log(@string, defaultValue, value);

            if (value == null)
            {
                return null;
            }
            // Values are trimmed, but a default that is used is trimmed as well.
            return value.Trim();
        }

        public virtual void setLog4jInitialized(bool log4jInitialized)
        {
            this.log4jInitialized = log4jInitialized;
        }

        private void log(string @string, string defaultValue, string value)
        {
            // Lookups for keys containing "password" in any case are kept out of the debug log.
            if (!StringUtils.contains(@string.ToLower(), "password"))
            {
                LOG.debug("loading property " + @string + " DefaultValue : " + defaultValue + " value returned : " + value);
            }
        }

        [Profiled(tag = "0.PropertyHandler#getInstance", logger = "org.perf4j.TimingLogger_Common", logFailuresSeparately = true)]
        public static PropertyHandler getInstance()
        {
            return instance;
        }

        public PropertyHandler(string propertyfile, string validationFile, string ignored) : this(parentPath(propertyfile), inputStream(propertyfile), inputStream(validationFile))
        {
        }

        public virtual void setProperty(string key, string value)
        {
            properties.setProperty(key, value);
        }

        /// <summary>
        /// returns the value of the property asked for
        /// </summary>
        /// <returns> </returns>
        public virtual string getProperty(string @string)
        {
            return getProperty(@string, null);
        }

        public virtual bool hasProperty(string key)
        {
            return properties != null && properties.containsKey(key) ? true : false;
        }

        /// <summary>
        /// Searches properties for all properties with the same rootKey and
        /// erturn all values
        /// </summary>
        /// <param name="rootKey"> </param>
        /// <returns> </returns>
        public virtual List getMatchingProperties(string rootKey)
        {
            int i = 1;
            List returnList = new ArrayList();
            string searchKey = rootKey + "." + i;
            // Reads key.1, key.2 and so on, and stops at the first missing index. With key.1 and
            // key.3 defined, only key.1 is returned. An empty list means key.1 is absent.
            while (properties.getProperty(searchKey) != null)
            {
                returnList.add(getProperty(searchKey));
                ++i;
                searchKey = rootKey + "." + i;
            }
            return returnList;
        }

        public virtual Properties getProperties()
        {
            return properties;
        }

        public virtual void setProperties(Properties properties)
        {
            this.properties = properties;
        }


        /// <summary>
        /// Constructor that defines the location of the properties and validation files
        /// </summary>
        public PropertyHandler(string configDir, params InputStream[] inputStreams)
        {
            // The flag is always false here, so the two guarded debug messages below never print
            // from this constructor.
            log4jInitialized = false;
            try
            {
                this.properties = new Properties();
                // properties file erst einlesen, sonst überschrieben
                if (log4jInitialized)
                {
                    LOG.debug("Loading the default File");
                }
                // The built-in defaults are loaded before any custom stream, because each later
                // load overwrites keys already present; reversing the order would let defaults
                // override custom settings.
                this.properties.load(IOUtils.getResourceAsStream("/connector-default.properties"));

                if (log4jInitialized && inputStreams.Length > 0)
                {
                    LOG.debug("Loading custom configuration...");
                }
                foreach (InputStream inputStream in inputStreams)
                {
                    // Streams are applied in array order, so for a key defined twice the last
                    // stream wins. A null element fails here and surfaces as an
                    // IntegrationModuleException.
                    this.properties.load(inputStream);
                }
                // Doorgeven van configuratie directory zodat paden hierop ingesteld kunnen worden
                StreamSupport.stream(this.properties.entrySet()).filter(new PropertyHandler.ConfDirFilter()).forEach(new PropertyHandler.ConfDirReplacer(this, configDir));

                // The singleton is published only after every stream is loaded and %CONF% is
                // filled in, but before the initializers run, so any initializer that calls
                // getInstance sees this configuration.
                instance = this;

                //Run other initializers that need the full config
                for (Iterator initializers = ServiceLoader.load(ikvm.@internal.ClassLiteral<Initializer>.Value).iterator(); initializers.hasNext();)
                {
                    Initializer initializer = (Initializer) initializers.next();
                    initializer.initialize(this);
                }

                LOG.debug("Properties updated.....");
                if (LOG.isDebugEnabled())
                {
                    LOG.debug("Current folder is : " + (new File(".")).getCanonicalPath());


                    LOG.debug("Current properties are : ");
                    for (Iterator iter = this.properties.keySet().iterator(); iter.hasNext();)
                    {
                        object key = iter.next();
                        if (!StringUtils.contains(((string) key).ToLower(), "password"))
                        {
                            LOG.debug(key + " = " + this.properties.getProperty((string) key));
                        }
                    }

                }

                LOG.debug("Log4j initialized.....");
            }
            // catch all exceptions
            catch (Exception io)
            {
                // see error list
                throw new IntegrationModuleException(I18nHelper.getLabel("error.propertyfile"), io);
            }
            finally
            {
                // This closes every stream, including those passed by the caller, whether loading
                // succeeded or not. A null element (a file that could not be opened) is skipped, so
                // the IntegrationModuleException above is what the caller sees.
                foreach (InputStream inputStream in inputStreams)
                {
                    try
                    {
                        if (inputStream != null) inputStream.close();
                    }
                    catch (IOException ioe)
                    {
                        LOG.warn("Failed closing inputstream: " + ioe.Message, ioe);
                    }
                }
            }
        }

        /// <summary>
        /// Extracts the parent directory from the file name
        /// </summary>
        /// <param name="propertyfile"> The file to extract the parent from </param>
        /// <returns> Parent directory </returns>
        public static string parentPath(string propertyfile)
        {
            // The generator receives the absolute parent directory by default, and backslashes are
            // turned into forward slashes. Example: "C:\cfg\app.properties" yields "C:/cfg". A
            // file with no parent passes the absolute parent of the file to the generator.
            Path parent = path(propertyfile).getParent();
            return ((string) parentPathGenerator.apply(parent != null ? parent : path(propertyfile).toAbsolutePath().getParent())).Replace("\\", "/");
        }

        private static InputStream inputStream(string propertyfile)
        {
            try
            {
                // A missing or unreadable file is only logged and yields null, so the error shows
                // up later when the stream is loaded.
                return Files.newInputStream(path(propertyfile));
            }
            catch (IOException ioe)
            {
                LOG.warn(ioe.Message, ioe);
                return null;
            }
        }

        /// <summary>
        /// Converts string configuration path to URI.
        /// If the OS is windows, ensures all the leading slashes are removed.
        /// </summary>
        /// <param name="propertyfile">The file to retrieve the path from</param>
        /// <returns>Valid URI </returns>
        public static Path path(string propertyfile)
        {

            // Java.NET.URI conversion on Windows removes leading slashes
            //  however it fails to do so in a unit-test.
            // this is causing failures in some unit tests.
            // this resolves this issue.
            // As the resource is build off of the absolute filepath location of
            // the unit-test config files the root directory is lost
            string cleanPropertyfile = OsUtils.isWindows() ? Regex.Replace(propertyfile, "^/+", "") : propertyfile;
            return Paths.get(cleanPropertyfile);
        }


        /// <summary>
        /// Loads only the built-in defaults; with no config file, %CONF% stands for the working folder.
        /// </summary>
        public PropertyHandler() : this(".", new InputStream[0])
        {
        }

        public PropertyHandler(string propertyfile, string validationFile) : this(propertyfile, validationFile, null)
        {
        }

        public PropertyHandler(string configDir, InputStream stream) : this(configDir, new InputStream[] {stream})
        {
        }

        public PropertyHandler(Properties properties)
        {
            log4jInitialized = false;
            this.properties = properties;
            instance = this;
        }

        public static PropertyHandler create(InputStream props, InputStream validationProps, string confDir)
        {
            InputStream propsIn = props;
            try
            {
                InputStream validationIn = validationProps;
                try
                {
                    // The constructor already closes both streams, so these finally blocks close
                    // them a second time; the null checks only guard the close calls.
                    return new PropertyHandler(confDir, propsIn, validationIn);
                }
                finally
                {
                    if (validationIn != null)
                    {
                        validationIn.close();
                    }
                }
            }
            finally
            {
                if (propsIn != null)
                {
                    propsIn.close();
                }
            }
        }

        public static void withParentPathGenerator(Function generator, Runnable task)
        {
            // This swaps the static generator just for the duration of the task and always
            // restores the previous one. Because the field is static and unsynchronized, the swap
            // is visible to other threads while the task runs.
            Function previous = parentPathGenerator;
            try
            {
                parentPathGenerator = generator;
                task.run();
            } finally
            {
                parentPathGenerator = previous;
            }
        }

        public virtual Integer getIntegerProperty(string @string)
        {
            // Throws NumberFormatException when the key is missing or the value is not an integer.
            return Integer.valueOf(Integer.parseInt(getProperty(@string)));
        }

        public virtual URL getURLProperty(string @string)
        {
            try
            {
                string valueProp = getProperty(@string);
                // Values containing "META-INF" are resolved as classpath resources and are not
                // checked for reachability.
                if (valueProp != null && valueProp.Contains("META-INF"))
                {
                    return java.lang.Object.instancehelper_getClass(this).getResource(valueProp);
                }
                else
                {
                    string pathStr = getProperty(@string);
                    //Check if a file location is given, if not this is probably a classpath element
                    if (pathStr == null)
                    {
                        return null;
                    }
                    File f = new File(pathStr);
                    // A path that exists on disk wins over URL parsing. Otherwise the URL is
                    // opened once, to confirm it is reachable, and then closed.
                    if (f.exists())
                    {
                        return f.toURI().toURL();
                    }
                    else
                    {
                        URL url;
                        try
                        {
                            url = new URL(pathStr);
                        }
                        catch (MalformedURLException)
                        {
                            throw new IntegrationModuleException(I18nHelper.getLabel("wsdl.not.found", new string[] {valueProp}));
                        }
                        try
                        {
                            LOG.debug("Checking connection with " + pathStr);
                            url.openStream().close();
                        }
                        catch (IOException e)
                        {
                            throw new IntegrationModuleException(I18nHelper.getLabel("error.could.not.reach.url", pathStr), e);
                        }
                        return url;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the wrapped ones above, is passed to the error handler.
                // Null is returned only if that handler does not throw.
                Exceptionutils.errorHandler(ex);
                return null;
            }

        }

        /// <summary>
        /// returns the value of the property asked for
        /// </summary>
        /// <returns> </returns>
        public virtual Integer getIntegerProperty(string @string, string defaultValue)
        {
            return Integer.valueOf(Integer.parseInt(getProperty(@string, defaultValue)));
        }

        /// <summary>
        /// Deep copy for properties in this handler
        /// </summary>
        /// <returns> A Properties object holding a copy of the properties in this instance </returns>
        public virtual Properties getPropertiesCopy()
        {
            Properties copyOfProperties = new Properties();
            // Only the table is copied; keys and values are shared. Defaults held by the source
            // Properties are not carried over.
            copyOfProperties.putAll(properties);
            return copyOfProperties;
        }

        public virtual bool isLog4jInitialized()
        {
            return log4jInitialized;
        }

        public virtual bool getBooleanProperty(string value, string defaultValue)
        {
            // Only "true", ignoring case, yields true. A missing key with a null default yields
            // false.
            return java.lang.Boolean.valueOf(getProperty(value, defaultValue)).booleanValue();
        }

        internal class DefaultParentPathGenerator : java.lang.Object, Function
        {
            public virtual object apply(object path)
            {
                return ((Path) path).toAbsolutePath().toString();
            }
        }

        internal class ConfDirReplacer : java.lang.Object, Consumer
        {
            private readonly PropertyHandler handler;

            private readonly string configDir;

            internal ConfDirReplacer(PropertyHandler handler, string configDir)
            {
                this.handler = handler;
                this.configDir = configDir;
            }

            public virtual void accept(object entry)
            {
                Map.Entry propertyEntry = (Map.Entry) entry;
                // Overwrites the value of an entry already in the map rather than adding a key.
                // Because the second argument of replaceAll is a regex replacement, a configDir
                // holding "$" or "\" is not inserted literally. Example: "%CONF%/keys" with
                // configDir "C:/app" becomes "C:/app/keys".
                handler.properties.put(propertyEntry.getKey(), java.lang.String.instancehelper_replaceAll((string) propertyEntry.getValue(), "%CONF%", configDir));
            }
        }

        internal class ConfDirFilter : java.lang.Object, Predicate
        {
            public virtual bool test(object entry)
            {
                return ((string) ((Map.Entry) entry).getValue()).Contains("%CONF%");
            }
        }
    }

}
