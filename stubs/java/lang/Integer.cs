// Stand-in for java.lang.Integer (Java class library), handing on to global::System.Int32.
using System.Globalization;

namespace java.lang
{
    [global::System.Serializable]
    public sealed class Integer : Number, Comparable
    {
        public const int MIN_VALUE = int.MinValue;
        public const int MAX_VALUE = int.MaxValue;
        public static readonly Class TYPE = Class.forType(typeof(int));

        private readonly int value;
        public Integer(int value) { this.value = value; }
        public Integer(string s) { value = parseInt(s); }

        /// <summary>
        /// Java's valueOf hands back a cached object for values from -128 to 127, so equal small
        /// values share one instance; this stub makes a new Integer on each call.
        /// </summary>
        public static Integer valueOf(int i) { return new Integer(i); }
        public static Integer valueOf(string s) { return new Integer(parseInt(s)); }
        public static Integer valueOf(string s, int radix) { return new Integer(parseInt(s, radix)); }

        public static int parseInt(string s) { return parseInt(s, 10); }
        public static int parseInt(string s, int radix)
        {
            long l = Long.ParseCore(s, radix, int.MinValue, int.MaxValue);
            return (int)l;
        }
        public static int compare(int x, int y) { return x < y ? -1 : (x == y ? 0 : 1); }
        public static string toString(int i) { return i.ToString(CultureInfo.InvariantCulture); }
        public static string toString(int i, int radix) { return Long.toString(i, radix); }
        public static string toHexString(int i) { return ((uint)i).ToString("x"); }
        public static string toBinaryString(int i) { return global::System.Convert.ToString(i, 2); }
        public static int signum(int i) { return global::System.Math.Sign(i); }
        public static int hashCode(int i) { return i; }
        public static int sum(int a, int b) { return a + b; }
        public static int max(int a, int b) { return global::System.Math.Max(a, b); }
        public static int min(int a, int b) { return global::System.Math.Min(a, b); }

        public override int intValue() { return value; }
        public override long longValue() { return value; }
        public override float floatValue() { return value; }
        public override double doubleValue() { return value; }
        public int compareTo(Integer other) { return compare(value, other.value); }
        public int compareTo(object other) { return compareTo((Integer)other); }
        public override bool equals(object obj) { return obj is Integer i && i.value == value; }
        public override int hashCode() { return value; }
        public override string toString() { return toString(value); }
    }
}
