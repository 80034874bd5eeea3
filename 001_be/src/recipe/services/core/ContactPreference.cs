/*
 * Defines three contact-preference constants (NO_PREFERENCE, EMAIL_ADDRESS, TELEPHONE_NUMBER) as a
 * Java-style enum bound to JAXB. The XML value is the constant name itself: value() returns
 * name(), and fromValue passes its input straight to valueOf. The static constructor creates the
 * constants and then the allValues array that values() copies. The properties and the nested
 * __Enum expose the same three constants to .NET callers.
 */
namespace be.recipe.services.core
{

    [global::javax.xml.bind.annotation.XmlEnumAttribute]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="contactPreference")]
    [global::System.Serializable]
    public sealed class ContactPreference : global::java.lang.Enum
    {
        internal static global::be.recipe.services.core.ContactPreference noPreference;

        internal static global::be.recipe.services.core.ContactPreference emailAddress;

        internal static global::be.recipe.services.core.ContactPreference telephoneNumber;

        private static global::be.recipe.services.core.ContactPreference[] allValues;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::be.recipe.services.core.ContactPreference valueOf(string name)
        {
            // Exact, case-sensitive name lookup through Enum.valueOf. "EMAIL_ADDRESS" returns that
            // constant, while "email_address" throws IllegalArgumentException and a null name
            // throws NullPointerException.
            return (global::be.recipe.services.core.ContactPreference)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.core.ContactPreference>.Value, name);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ContactPreference(string name, int ordinal) : base(name, ordinal)
        {
            global::System.GC.KeepAlive(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::be.recipe.services.core.ContactPreference[] values()
        {
            // Returns a copy of allValues, so callers cannot reorder or overwrite the shared
            // array.
            return (global::be.recipe.services.core.ContactPreference[])allValues.Clone();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string value()
        {
            // The XML text is the constant name, e.g. TELEPHONE_NUMBER yields "TELEPHONE_NUMBER",
            // so renaming a constant changes the serialized form.
            return base.name();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::be.recipe.services.core.ContactPreference fromValue(string v)
        {
            // Inverse of value(): fromValue(x.value()) returns x for each constant. Any other text
            // fails exactly as valueOf does.
            return global::be.recipe.services.core.ContactPreference.valueOf(v);
        }

        static ContactPreference()
        {
            global::be.recipe.services.core.ContactPreference.noPreference = new global::be.recipe.services.core.ContactPreference("NO_PREFERENCE", 0);
            global::be.recipe.services.core.ContactPreference.emailAddress = new global::be.recipe.services.core.ContactPreference("EMAIL_ADDRESS", 1);
            global::be.recipe.services.core.ContactPreference.telephoneNumber = new global::be.recipe.services.core.ContactPreference("TELEPHONE_NUMBER", 2);
            // Built after the three constants, so it holds them in ordinal order 0, 1, 2.
            global::be.recipe.services.core.ContactPreference.allValues = new global::be.recipe.services.core.ContactPreference[]{be.recipe.services.core.ContactPreference.noPreference, be.recipe.services.core.ContactPreference.emailAddress, be.recipe.services.core.ContactPreference.telephoneNumber};
        }

        public static global::be.recipe.services.core.ContactPreference NO_PREFERENCE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return noPreference;
            }
        }

        public static global::be.recipe.services.core.ContactPreference EMAIL_ADDRESS
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return emailAddress;
            }
        }

        public static global::be.recipe.services.core.ContactPreference TELEPHONE_NUMBER
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return telephoneNumber;
            }
        }

        /// <summary>
        /// Plain .NET enum that shares only names and order with the constant objects above.
        /// </summary>
        [global::System.Serializable]
        [global::IKVM.Attributes.HideFromJava]
        public enum __Enum
        {

            NO_PREFERENCE,

            EMAIL_ADDRESS,

            TELEPHONE_NUMBER,

        }
    }
}
