/*
 * Defines five language constants (FR, NL, EN, DE, NA) as a Java-style enum bound to JAXB, with
 * ordinals 0 to 4 in that order. The XML text of each constant is its name: value() returns
 * name(), and fromValue passes its input unchanged to valueOf. The static constructor creates the
 * constants and then the allValues array behind values(). The properties and the nested __Enum
 * expose the same constants to .NET callers, and LocalisedString uses this type for its lang
 * attribute.
 */
namespace be.recipe.services.core
{

    [global::javax.xml.bind.annotation.XmlEnumAttribute]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="LangageType")]
    [global::System.Serializable]
    public sealed class LangageType : global::java.lang.Enum
    {
        /// <summary>
        /// Each static field holds the single instance of one constant, assigned once in the static
        /// constructor. The public properties FR to NA return them.
        /// </summary>
        internal static global::be.recipe.services.core.LangageType french;

        internal static global::be.recipe.services.core.LangageType dutch;

        internal static global::be.recipe.services.core.LangageType english;

        internal static global::be.recipe.services.core.LangageType german;

        internal static global::be.recipe.services.core.LangageType notApplicable;

        private static global::be.recipe.services.core.LangageType[] allValues;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string value()
        {
            // Returns the constant name, so NL yields "NL"; this is also the text fromValue
            // accepts back.
            return base.name();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::be.recipe.services.core.LangageType valueOf(string name)
        {
            // Case-sensitive: valueOf("DE") returns DE, but "de" throws IllegalArgumentException
            // and null throws NullPointerException, as Enum.valueOf does.
            return (global::be.recipe.services.core.LangageType)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.core.LangageType>.Value, name);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private LangageType(string name, int ordinal) : base(name, ordinal)
        {
            global::System.GC.KeepAlive(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::be.recipe.services.core.LangageType[] values()
        {
            // Hands out a copy, so writes by a caller do not alter allValues.
            return (global::be.recipe.services.core.LangageType[])allValues.Clone();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::be.recipe.services.core.LangageType fromValue(string v)
        {
            // Follows the same rules as valueOf, so it accepts only the five exact names "FR",
            // "NL", "EN", "DE" and "NA".
            return global::be.recipe.services.core.LangageType.valueOf(v);
        }

        static LangageType()
        {
            global::be.recipe.services.core.LangageType.french = new global::be.recipe.services.core.LangageType("FR", 0);
            global::be.recipe.services.core.LangageType.dutch = new global::be.recipe.services.core.LangageType("NL", 1);
            global::be.recipe.services.core.LangageType.english = new global::be.recipe.services.core.LangageType("EN", 2);
            global::be.recipe.services.core.LangageType.german = new global::be.recipe.services.core.LangageType("DE", 3);
            global::be.recipe.services.core.LangageType.notApplicable = new global::be.recipe.services.core.LangageType("NA", 4);
            // Created after the five constants, so the array order equals the ordinals 0 to 4.
            global::be.recipe.services.core.LangageType.allValues = new global::be.recipe.services.core.LangageType[]{be.recipe.services.core.LangageType.french, be.recipe.services.core.LangageType.dutch, be.recipe.services.core.LangageType.english, be.recipe.services.core.LangageType.german, be.recipe.services.core.LangageType.notApplicable};
        }

        public static global::be.recipe.services.core.LangageType FR
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return french;
            }
        }

        public static global::be.recipe.services.core.LangageType NL
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return dutch;
            }
        }

        public static global::be.recipe.services.core.LangageType EN
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return english;
            }
        }

        public static global::be.recipe.services.core.LangageType DE
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return german;
            }
        }

        public static global::be.recipe.services.core.LangageType NA
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return notApplicable;
            }
        }

        /// <summary>
        /// Plain .NET enum with the same five names in the same order, and therefore the same
        /// 0-based positions as the ordinals.
        /// </summary>
        [global::System.Serializable]
        [global::IKVM.Attributes.HideFromJava]
        public enum __Enum
        {

            FR,

            NL,

            EN,

            DE,

            NA,

        }
    }
}
