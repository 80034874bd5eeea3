// Stand-in for java.lang.annotation.RetentionPolicy (Java class library): how long annotations are kept.
namespace java.lang.annotation
{
    [global::System.Serializable]
    public sealed class RetentionPolicy : java.lang.Enum
    {
        public static readonly RetentionPolicy SOURCE = new RetentionPolicy("SOURCE", 0);
        public static readonly RetentionPolicy CLASS = new RetentionPolicy("CLASS", 1);
        public static readonly RetentionPolicy RUNTIME = new RetentionPolicy("RUNTIME", 2);
        private static readonly RetentionPolicy[] allValues = { SOURCE, CLASS, RUNTIME };

        private RetentionPolicy(string name, int ordinal) : base(name, ordinal) { }

        public static RetentionPolicy[] values() { return (RetentionPolicy[])allValues.Clone(); }

        public static RetentionPolicy valueOf(string name) { return (RetentionPolicy)java.lang.Enum.valueOf(java.lang.Class.forType(typeof(RetentionPolicy)), name); }

        /// <summary>The .NET enum form used in attribute arguments.</summary>
        [global::System.Serializable]
        public enum __Enum
        {
            SOURCE = 0,
            CLASS = 1,
            RUNTIME = 2
        }

        /// <summary>
        /// From indexes allValues by the __Enum number, so CLASS = 1 gives allValues[1]. Java's
        /// RetentionPolicy has no such member.
        /// </summary>
        internal static RetentionPolicy From(__Enum e) { return allValues[(int)e]; }
    }
}
