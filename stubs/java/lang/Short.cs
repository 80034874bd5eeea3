// Stand-in for java.lang.Short (Java class library), handing on to global::System.Int16.
namespace java.lang
{
    [global::System.Serializable]
    public sealed class Short : Number, Comparable
    {
        public const short MIN_VALUE = short.MinValue;
        public const short MAX_VALUE = short.MaxValue;
        public static readonly Class TYPE = Class.forType(typeof(short));
        private readonly short value;
        public Short(short value) { this.value = value; }
        /// <summary>
        /// Java's Short.valueOf returns cached instances for -128 to 127; this always makes a new
        /// object.
        /// </summary>
        public static Short valueOf(short s) { return new Short(s); }
        public static Short valueOf(string s) { return new Short(parseShort(s)); }
        public static short parseShort(string s) { return (short)Long.ParseCore(s, 10, short.MinValue, short.MaxValue); }
        public static string toString(short s) { return Integer.toString(s); }
        public override int intValue() { return value; }
        public override long longValue() { return value; }
        public override float floatValue() { return value; }
        public override double doubleValue() { return value; }
        public override short shortValue() { return value; }
        public int compareTo(object other) { return value - ((Short)other).value; }
        public override bool equals(object obj) { return obj is Short s && s.value == value; }
        public override int hashCode() { return value; }
        public override string toString() { return Integer.toString(value); }
    }
}
