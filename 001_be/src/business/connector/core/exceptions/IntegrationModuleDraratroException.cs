/*
 * Runtime exception that logs itself at error level when created. When its cause is a
 * RecipeException, its message is replaced by the error text and resolution that the cause's error
 * map holds for the user's language. getUserLocale takes that language from the JVM default
 * locale, limited to Dutch, French or English. getLocalizedMessage returns the same text as
 * getMessage.
 */
namespace be.business.connector.core.exceptions
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using IKVM.Attributes;
    using ikvm.@internal;
    using java.lang;
    using java.util;
    using org.slf4j;
    using be.recipe.common.exceptions;
    using RuntimeException = java.lang.RuntimeException;

    [Serializable]
    public class IntegrationModuleDraratroException : RuntimeException
    {
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static Logger LOG;
        private const long serialVersionUID = -1890664352364459612L;
        
        [LineNumberTable(new byte[] {
            159, 169, 101, 42
        })]
        static IntegrationModuleDraratroException()
        {
            LOG = LoggerFactory.getLogger(ClassLiteral<IntegrationModuleDraratroException>.Value);
        }
                
        /// <summary>
        /// Scans the cause's error map in iteration order and returns the first entry whose key
        /// starts with the language code, as message, newline, resolution. For example, with a
        /// French default locale an entry keyed "fr" gives "msg\nres". If no key matches, or the
        /// cause is not a RecipeException, the stored message is returned.
        /// </summary>
        [LineNumberTable(new byte[] {
            2, 166, 135, 107, 108, 103, 127, 5, 111, 159, 
            26, 162, 107, 108, 103, 127, 5, 111, 159, 26, 
            194
        }), MethodImpl(MethodImplOptions.NoInlining)]
        public override string getMessage()
        {
            // This runs before the cause check, so even a plain message lookup may reset the
            // default locale to English.
            string userLocale = getUserLocale();
            var cause = base.getCause();
            if (cause is RecipeException)
            {
                RecipeExceptionDetails faultInfo = ((RecipeException) cause).getFaultInfo();
                RecipeExceptionDetails.ErrorMap errorMap = faultInfo.getErrorMap();
                Iterator entryIterator = errorMap.getEntries().iterator();
                while (entryIterator.hasNext())
                {
                    RecipeExceptionDetails.ErrorMap.Entry entry = (RecipeExceptionDetails.ErrorMap.Entry) entryIterator.next();
                    // This is a prefix test, so a key such as "nl_BE" matches the language "nl".
                    if (java.lang.String.instancehelper_startsWith(entry.getKey(), userLocale))
                    {
                        return entry.getValue().getMessage() + "\n" + entry.getValue().getResolution();
                    }
                }
            }

            if (cause is RecipeException)
            {
                RecipeExceptionDetails faultInfo = ((RecipeException) cause).getFaultInfo();
                RecipeExceptionDetails.ErrorMap errorMap = faultInfo.getErrorMap();
                Iterator entryIterator = errorMap.getEntries().iterator();
                while (entryIterator.hasNext())
                {
                    RecipeExceptionDetails.ErrorMap.Entry entry = (RecipeExceptionDetails.ErrorMap.Entry) entryIterator.next();
                    if (java.lang.String.instancehelper_startsWith(entry.getKey(), userLocale))
                    {
                        return entry.getValue().getMessage() + "\n" + entry.getValue().getResolution();
                    }
                }
            }

            return base.getMessage();
        }
                
        [LineNumberTable(new byte[] {
            37, 139, 115, 109, 103, 106, 171
        }), MethodImpl(MethodImplOptions.NoInlining)]
        public static string getUserLocale()
        {
            string language = Locale.getDefault().getLanguage();
            if (!java.lang.String.instancehelper_equalsIgnoreCase(language, "nl") && !java.lang.String.instancehelper_equalsIgnoreCase(language, "fr") && !java.lang.String.instancehelper_equalsIgnoreCase(language, "en"))
            {
                Locale.setDefault(Locale.ENGLISH);
                language = Locale.ENGLISH.getLanguage();
            }

            return language;
        }

        [LineNumberTable(new byte[] {
            159, 173, 106, 110
        }), MethodImpl(MethodImplOptions.NoInlining)]
        public IntegrationModuleDraratroException(string message, global::System.Exception cause) : base(message, cause)
        {
            // Each construction logs at error level with this exception as the throwable, so
            // creating one has a logging side effect even if it is never thrown.
            LOG.error(message, this);
        }
                
        [LineNumberTable(new byte[] {
            159, 178, 105, 110
        }), MethodImpl(MethodImplOptions.NoInlining)]
        public IntegrationModuleDraratroException(string message) : base(message)
        {
            LOG.error(message, this);
        }

        /// <summary>
        /// Used during deserialization; it logs nothing.
        /// </summary>
        [HideFromJava]
        protected IntegrationModuleDraratroException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }
                
        [LineNumberTable(new byte[] {
            159, 183, 103, 114
        }), MethodImpl(MethodImplOptions.NoInlining)]
        public IntegrationModuleDraratroException(global::System.Exception cause) : base(cause)
        {
            // Logs the cause itself under a fixed text rather than this exception.
            LOG.error("IntegrationModuleException", cause);
        }

        [LineNumberTable(47), MethodImpl(MethodImplOptions.NoInlining)]
        public override string getLocalizedMessage()
        {
            // Delegates so that callers asking for the localized message get the same error-map
            // lookup.
            return this.getMessage();
        }
    }
}
