// Stand-in for java.lang.annotation.ElementType (Java class library): the kinds of program element an annotation may be put on.
namespace java.lang.annotation
{
    [global::System.Serializable]
    public sealed class ElementType : java.lang.Enum
    {
        public static readonly ElementType TYPE = new ElementType("TYPE", 0);
        public static readonly ElementType FIELD = new ElementType("FIELD", 1);
        public static readonly ElementType METHOD = new ElementType("METHOD", 2);
        public static readonly ElementType PARAMETER = new ElementType("PARAMETER", 3);
        public static readonly ElementType CONSTRUCTOR = new ElementType("CONSTRUCTOR", 4);
        public static readonly ElementType LOCAL_VARIABLE = new ElementType("LOCAL_VARIABLE", 5);
        public static readonly ElementType ANNOTATION_TYPE = new ElementType("ANNOTATION_TYPE", 6);
        public static readonly ElementType PACKAGE = new ElementType("PACKAGE", 7);
        public static readonly ElementType TYPE_PARAMETER = new ElementType("TYPE_PARAMETER", 8);
        public static readonly ElementType TYPE_USE = new ElementType("TYPE_USE", 9);
        private static readonly ElementType[] allValues = { TYPE, FIELD, METHOD, PARAMETER, CONSTRUCTOR, LOCAL_VARIABLE, ANNOTATION_TYPE, PACKAGE, TYPE_PARAMETER, TYPE_USE };

        private ElementType(string name, int ordinal) : base(name, ordinal) { }

        public static ElementType[] values() { return (ElementType[])allValues.Clone(); }

        public static ElementType valueOf(string name) { return (ElementType)java.lang.Enum.valueOf(java.lang.Class.forType(typeof(ElementType)), name); }

        /// <summary>The .NET enum form used in attribute arguments.</summary>
        [global::System.Serializable]
        public enum __Enum
        {
            TYPE = 0,
            FIELD = 1,
            METHOD = 2,
            PARAMETER = 3,
            CONSTRUCTOR = 4,
            LOCAL_VARIABLE = 5,
            ANNOTATION_TYPE = 6,
            PACKAGE = 7,
            TYPE_PARAMETER = 8,
            TYPE_USE = 9
        }

        /// <summary>
        /// From uses the __Enum number as an index into allValues, so each __Enum value must equal
        /// its constant's ordinal; for example, PARAMETER = 3 gives allValues[3]. Java's
        /// ElementType has no such member.
        /// </summary>
        internal static ElementType From(__Enum e) { return allValues[(int)e]; }
    }
}
