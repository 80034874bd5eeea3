/*
 * Defines the fixed set of prescription attributes used as sort keys, PRESCRIPTION_DATE and
 * RESERVATION_MODIFICATION_DATE, as a Java-style enum whose constants each carry the string used
 * for them in XML. The static constructor builds both constants and the array behind values().
 * valueOf looks a constant up by its constant name and fromValue by its XML string, and both throw
 * IllegalArgumentException when nothing matches.
 */
namespace be.recipe.services.core {
    [javax.xml.bind.annotation.XmlTypeAttribute(new object[] {
        (byte)64, 
        "Ljavax/xml/bind/annotation/XmlType;", 
        "name", 
        "PrescriptionAttribute"})]
    [javax.xml.bind.annotation.XmlEnumAttribute(new object[] {
        (byte)64, 
        "Ljavax/xml/bind/annotation/XmlEnum;"})]
    [System.Serializable]
    [IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lbe/recipe/services/core/PrescriptionAttribute;>;")]
    [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Super | IKVM.Attributes.Modifiers.Enum | IKVM.Attributes.Modifiers.Final)]
    public sealed class PrescriptionAttribute : java.lang.Enum {
        // Backing field for the PRESCRIPTION_DATE property; XmlEnumValue makes JAXB write this
        // constant as prescription-date instead of its name.
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        [javax.xml.bind.annotation.XmlEnumValueAttribute(new object[] {
            (byte)64, 
            "Ljavax/xml/bind/annotation/XmlEnumValue;", 
            "value", 
            "prescription-date"})]
        internal static PrescriptionAttribute prescriptionDate;

        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        [javax.xml.bind.annotation.XmlEnumValueAttribute(new object[] {
            (byte)64, 
            "Ljavax/xml/bind/annotation/XmlEnumValue;", 
            "value", 
            "reservation-modification-date"})]
        internal static PrescriptionAttribute reservationModificationDate;

        // The XML string for this constant, set once by the constructor and returned by value().
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
        private string enumValue;

        // Holds the constants in ordinal order; values() hands out copies, so callers cannot
        // reorder or replace entries in this shared array.
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Synthetic)]
        private static PrescriptionAttribute[] allValues;

        // Returns a fresh clone on each call, so changing the returned array leaves allValues and
        // later values() results as they were.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)30)]
        public static PrescriptionAttribute[] values() {
            return (PrescriptionAttribute[])allValues.Clone();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.SignatureAttribute("(Ljava/lang/String;)V")]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 
            182, 
            106, 
            103})]
        private PrescriptionAttribute(string name, int ordinal, string value) : 
                base(name, ordinal) {
            enumValue = value;
        }

        // Matches the constant name, not the XML string: valueOf("PRESCRIPTION_DATE") succeeds,
        // while valueOf("prescription-date") throws IllegalArgumentException.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute((ushort)30)]
        public static PrescriptionAttribute valueOf(string name) {
            return (PrescriptionAttribute)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<PrescriptionAttribute>.Value, name);
        }

        public string value() {
            return enumValue;
        }

        // Scans values() in ordinal order and compares each XML string to v with String.equals, so
        // the match is exact and case-sensitive. For example,
        // fromValue("reservation-modification-date") fails the first comparison and returns
        // RESERVATION_MODIFICATION_DATE on the second. An unmatched string, including a constant
        // name or null, throws IllegalArgumentException carrying v.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 
            191, 
            115, 
            110, 
            2, 
            230, 
            69})]
        public static PrescriptionAttribute fromValue(string v) {
            foreach (PrescriptionAttribute candidate in values()) {
                if (java.lang.String.instancehelper_equals(candidate.enumValue, (object)v)) {
                    return candidate;
                }
            }
            throw new java.lang.IllegalArgumentException(v);
        }

        // Creates each constant with its name, ordinal and XML string, then fills allValues; the
        // array has to be built after both constants, or it would hold nulls.
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] {
            159, 
            176, 
            149, 
            245, 
            58})]
        static PrescriptionAttribute() {
            prescriptionDate = new PrescriptionAttribute("PRESCRIPTION_DATE", 0, "prescription-date");
            reservationModificationDate = new PrescriptionAttribute("RESERVATION_MODIFICATION_DATE", 1, "reservation-modification-date");
            allValues = new PrescriptionAttribute[] {
                prescriptionDate, 
                reservationModificationDate};
        }

        // Read-only properties exposing the constants; they return the same instances as the
        // fields, so comparing by reference works.
        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        public static PrescriptionAttribute PRESCRIPTION_DATE {
            [IKVM.Attributes.HideFromJavaAttribute]
            get {
                return prescriptionDate;
            }
        }

        [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final | IKVM.Attributes.Modifiers.Enum)]
        public static PrescriptionAttribute RESERVATION_MODIFICATION_DATE {
            [IKVM.Attributes.HideFromJavaAttribute]
            get {
                return reservationModificationDate;
            }
        }

        // Mirrors the constants by ordinal; its numbers, 0 and 1, match the ordinals passed in the
        // static constructor.
        [System.Serializable]
        [IKVM.Attributes.HideFromJavaAttribute]
        public enum __Enum {
            PRESCRIPTION_DATE = 0, 
            RESERVATION_MODIFICATION_DATE = 1, 
        }
    }
}
