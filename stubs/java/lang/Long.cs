// Stand-in for java.lang.Long (Java class library), handing on to global::System.Int64.
using System.Globalization;

namespace java.lang
{
    [global::System.Serializable]
    public sealed class Long : Number, Comparable
    {
        public const long MIN_VALUE = long.MinValue;
        public const long MAX_VALUE = long.MaxValue;
        public static readonly Class TYPE = Class.forType(typeof(long));

        private readonly long value;
        public Long(long value) { this.value = value; }
        public Long(string s) { value = parseLong(s); }

        /// <summary>
        /// Java's Long.valueOf always returns a cached instance for -128 to 127; this makes a new
        /// object on each call, so reference comparisons of small values differ.
        /// </summary>
        public static Long valueOf(long l) { return new Long(l); }
        public static Long valueOf(string s) { return new Long(parseLong(s)); }
        public static long parseLong(string s) { return ParseCore(s, 10, long.MinValue, long.MaxValue); }
        public static long parseLong(string s, int radix) { return ParseCore(s, radix, long.MinValue, long.MaxValue); }
        public static int compare(long x, long y) { return x < y ? -1 : (x == y ? 0 : 1); }
        public static string toString(long l) { return l.ToString(CultureInfo.InvariantCulture); }
        public static string toString(long l, int radix)
        {
            if (radix == 10 || radix < 2 || radix > 36) return toString(l);
            if (l == 0) return "0";
            bool neg = l < 0;
            var chars = new global::System.Text.StringBuilder();
            ulong u = neg ? (ulong)(-(l + 1)) + 1 : (ulong)l;
            while (u > 0) { int d = (int)(u % (ulong)radix); chars.Insert(0, (char)(d < 10 ? '0' + d : 'a' + d - 10)); u /= (ulong)radix; }
            if (neg) chars.Insert(0, '-');
            return chars.ToString();
        }
        public static string toHexString(long l) { return ((ulong)l).ToString("x"); }
        public static int hashCode(long l) { return (int)(l ^ (long)((ulong)l >> 32)); }
        public static int signum(long l) { return global::System.Math.Sign(l); }
        public static long sum(long a, long b) { return a + b; }
        public static long max(long a, long b) { return global::System.Math.Max(a, b); }
        public static long min(long a, long b) { return global::System.Math.Min(a, b); }

        /// <summary>Java integer parsing: optional sign, digits of the radix, range check; NumberFormatException otherwise.</summary>
        internal static long ParseCore(string s, int radix, long min, long max)
        {
            if (s == null) throw new NumberFormatException("null");
            if (s.Length == 0) throw NumberFormatException.forInputString(s);
            int i = 0;
            bool neg = false;
            if (s[0] == '-' || s[0] == '+') { neg = s[0] == '-'; i = 1; if (s.Length == 1) throw NumberFormatException.forInputString(s); }
            global::System.Numerics.BigInteger acc = 0;
            for (; i < s.Length; i++)
            {
                int d = Character.digit(s[i], radix);
                if (d < 0) throw NumberFormatException.forInputString(s);
                acc = acc * radix + d;
            }
            if (neg) acc = -acc;
            if (acc < min || acc > max) throw NumberFormatException.forInputString(s);
            return (long)acc;
        }

        public override int intValue() { return (int)value; }
        public override long longValue() { return value; }
        public override float floatValue() { return value; }
        public override double doubleValue() { return value; }
        public int compareTo(Long other) { return compare(value, other.value); }
        public int compareTo(object other) { return compareTo((Long)other); }
        public override bool equals(object obj) { return obj is Long l && l.value == value; }
        public override int hashCode() { return hashCode(value); }
        public override string toString() { return toString(value); }
    }
}
