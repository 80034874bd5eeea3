/*
 * Groups fixed strings in one class that cannot be instantiated: a date pattern, two
 * numeric-looking codes, two suffixes, key names and short texts.
 */
using System.Runtime.CompilerServices;

namespace be.business.connector.core.utils
{
    public class RecipeConstants : global::java.lang.Object
    {
        /// <summary>
        /// Year-month-day pattern. Uppercase MM is the month; lowercase mm would mean minutes in
        /// Java date patterns.
        /// </summary>
        public const string YYYY_MM_DD = "yyyy-MM-dd";

        /// <summary>
        /// These codes are strings, so they must be compared as text, not as numbers.
        /// </summary>
        public const string OK_100 = "100";

        public const string ERROR_300 = "300";

        public const string LOCKED = "Locked";

        public const string PHARMACY_NIHII = "-PHARMACY.NIHII";

        public const string HOSPITAL_PHARMACY_NIHII = "-HPHARMACY.NIHII";

        public const string PROGRAM_IDENTIFICATION = "programIdentification";

        public const string REFERENCE_SOURCE_VERSION = "referenceSourceVersion";

        public const string PRESCRIPTION_VERSION = "prescriptionVersion";

        public const string EMPTY_CHAR = "";

        public const string SPACE = " ";

        public const string SESSION = "session";

        public const string SYSTEM_KEYSTORE = "systemKeystore";

        public const string CONFIG_VALIDATION = "configValidation";

        public const string CONFIG = "config";

        public const string MOCK = "mock";

        public const string TRUE = "true";

        public const string INVALID_OPTION = "Invalid option";

        /// <summary>
        /// Private and the only constructor, so no instance is ever made. Every member is a
        /// compile-time constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [global::IKVM.Attributes.LineNumberTable(5)]
        private RecipeConstants()
        {
        }
    }
}
