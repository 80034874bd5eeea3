// Stand-in for java.lang.Byte (Java class library), handing on to global::System.SByte values stored as byte.
namespace java.lang
{
    [global::System.Serializable]
    public sealed class Byte : Number, Comparable
    {
        public const byte MIN_VALUE = 0x80;
        public const byte MAX_VALUE = 0x7f;
        public static readonly Class TYPE = Class.forType(typeof(byte));
        private readonly byte value;
        public Byte(byte value) { this.value = value; }
        /// <summary>
        /// Makes a new object on each call, while Java's Byte.valueOf returns cached instances, so
        /// equal values compare == there.
        /// </summary>
        public static Byte valueOf(byte b) { return new Byte(b); }
        public static Byte valueOf(string s) { return new Byte(parseByte(s)); }
        public static byte parseByte(string s) { return unchecked((byte)(sbyte)Long.ParseCore(s, 10, sbyte.MinValue, sbyte.MaxValue)); }
        public static string toString(byte b) { return Integer.toString((sbyte)b); }
        public override int intValue() { return (sbyte)value; }
        public override long longValue() { return (sbyte)value; }
        public override float floatValue() { return (sbyte)value; }
        public override double doubleValue() { return (sbyte)value; }
        public override byte byteValue() { return value; }
        public int compareTo(object other) { return (sbyte)value - (sbyte)((Byte)other).value; }
        public override bool equals(object obj) { return obj is Byte b && b.value == value; }
        public override int hashCode() { return (sbyte)value; }
        public override string toString() { return toString(value); }
    }
}
