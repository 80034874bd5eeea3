// Stand-in for java.lang.Boolean (Java class library), handing on to global::System.Boolean.
namespace java.lang
{
    [global::System.Serializable]
    public sealed class Boolean : Object, Comparable
    {
        public static readonly Boolean TRUE = new Boolean(true);
        public static readonly Boolean FALSE = new Boolean(false);
        public static readonly Class TYPE = Class.forType(typeof(bool));

        private readonly bool value;
        public Boolean(bool value) { this.value = value; }
        public Boolean(string s) { value = parseBoolean(s); }

        public static Boolean valueOf(bool b) { return b ? TRUE : FALSE; }
        public static Boolean valueOf(string s) { return parseBoolean(s) ? TRUE : FALSE; }
        /// <summary>True only for "true" in any case; null and everything else give false.</summary>
        public static bool parseBoolean(string s) { return s != null && string.Equals(s, "true", global::System.StringComparison.OrdinalIgnoreCase); }
        public static string toString(bool b) { return b ? "true" : "false"; }
        public static int compare(bool x, bool y) { return x == y ? 0 : (x ? 1 : -1); }
        public static int hashCode(bool b) { return b ? 1231 : 1237; }
        public static bool getBoolean(string name) { return parseBoolean(System.getProperty(name)); }

        public bool booleanValue() { return value; }
        public int compareTo(object other) { return compare(value, ((Boolean)other).value); }
        public override bool equals(object obj) { return obj is Boolean b && b.value == value; }
        public override int hashCode() { return hashCode(value); }
        public override string toString() { return toString(value); }
    }
}
