/*
 * Defines three mandate-holder constants, GMH, PMH and RMH, with ordinals 0 to 2, as a Java-style
 * enum bound to JAXB. The XML text of each constant is its name: value() returns name(), and
 * fromValue passes its input to valueOf unchanged. The static constructor builds the constants and
 * then the allValues array that values() copies. The properties and the nested __Enum expose the
 * same constants to .NET callers.
 */
namespace be.recipe.services.core
{

    [global::javax.xml.bind.annotation.XmlEnumAttribute]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="mandateHolderType")]
    [global::System.Serializable]
    public sealed class MandateHolderType : global::java.lang.Enum
    {
        internal static global::be.recipe.services.core.MandateHolderType gmhHolder;

        internal static global::be.recipe.services.core.MandateHolderType pmhHolder;

        internal static global::be.recipe.services.core.MandateHolderType rmhHolder;

        private static global::be.recipe.services.core.MandateHolderType[] allValues;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::be.recipe.services.core.MandateHolderType valueOf(string name)
        {
            // Exact name match through Enum.valueOf: "PMH" returns PMH, whereas "pmh" throws
            // IllegalArgumentException and null throws NullPointerException.
            return (global::be.recipe.services.core.MandateHolderType)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::be.recipe.services.core.MandateHolderType>.Value, name);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private MandateHolderType(string name, int ordinal) : base(name, ordinal)
        {
            global::System.GC.KeepAlive(this);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::be.recipe.services.core.MandateHolderType[] values()
        {
            // Returns a copy, so the shared allValues array keeps its contents and order whatever
            // the caller does.
            return (global::be.recipe.services.core.MandateHolderType[])allValues.Clone();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string value()
        {
            // Gives the constant name, e.g. "RMH" for RMH, which is the same text JAXB uses for
            // it.
            return base.name();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static global::be.recipe.services.core.MandateHolderType fromValue(string v)
        {
            // Round-trips with value(): fromValue("GMH") returns GMH. Anything other than the
            // three exact names fails as it does in valueOf.
            return global::be.recipe.services.core.MandateHolderType.valueOf(v);
        }

        static MandateHolderType()
        {
            global::be.recipe.services.core.MandateHolderType.gmhHolder = new global::be.recipe.services.core.MandateHolderType("GMH", 0);
            global::be.recipe.services.core.MandateHolderType.pmhHolder = new global::be.recipe.services.core.MandateHolderType("PMH", 1);
            global::be.recipe.services.core.MandateHolderType.rmhHolder = new global::be.recipe.services.core.MandateHolderType("RMH", 2);
            // Assigned after the constants, so the array holds them in ordinal order 0, 1, 2.
            global::be.recipe.services.core.MandateHolderType.allValues = new global::be.recipe.services.core.MandateHolderType[]{be.recipe.services.core.MandateHolderType.gmhHolder, be.recipe.services.core.MandateHolderType.pmhHolder, be.recipe.services.core.MandateHolderType.rmhHolder};
        }

        public static global::be.recipe.services.core.MandateHolderType GMH
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return gmhHolder;
            }
        }

        public static global::be.recipe.services.core.MandateHolderType PMH
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return pmhHolder;
            }
        }

        public static global::be.recipe.services.core.MandateHolderType RMH
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return rmhHolder;
            }
        }

        /// <summary>
        /// Plain .NET enum that mirrors the three names in the same order as the ordinals.
        /// </summary>
        [global::System.Serializable]
        [global::IKVM.Attributes.HideFromJava]
        public enum __Enum
        {

            GMH,

            PMH,

            RMH,

        }
    }
}
