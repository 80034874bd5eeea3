// Stand-in for java.lang.Double (Java class library), handing on to global::System.Double.
using System.Globalization;

namespace java.lang
{
    [global::System.Serializable]
    public sealed class Double : Number, Comparable
    {
        public const double MAX_VALUE = double.MaxValue;
        public const double MIN_VALUE = double.Epsilon;
        public const double POSITIVE_INFINITY = double.PositiveInfinity;
        public const double NEGATIVE_INFINITY = double.NegativeInfinity;
        public const double NaN = double.NaN;
        public static readonly Class TYPE = Class.forType(typeof(double));

        private readonly double value;
        public Double(double value) { this.value = value; }

        public static Double valueOf(double d) { return new Double(d); }
        public static Double valueOf(string s) { return new Double(parseDouble(s)); }
        public static double parseDouble(string s)
        {
            if (s == null) throw new NullPointerException();
            string t = String.instancehelper_trim(s);
            if (t.EndsWith("d") || t.EndsWith("D") || t.EndsWith("f") || t.EndsWith("F")) t = t.Substring(0, t.Length - 1);
            if (t == "NaN") return double.NaN;
            if (t == "Infinity" || t == "+Infinity") return double.PositiveInfinity;
            if (t == "-Infinity") return double.NegativeInfinity;
            double d;
            // Java also parses hexadecimal forms such as 0x1p3; NumberStyles.Float has no hex
            // option, so here they throw NumberFormatException.
            if (!double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) throw NumberFormatException.forInputString(s);
            return d;
        }
        public static bool isNaN(double d) { return double.IsNaN(d); }
        public static bool isInfinite(double d) { return double.IsInfinity(d); }
        /// <summary>
        /// Java's compare ranks NaN above every value and -0.0 below 0.0; .NET CompareTo ranks NaN
        /// below every value and treats the two zeros as equal, so compare(NaN, 1.0) is -1 here but
        /// 1 in Java.
        /// </summary>
        public static int compare(double a, double b) { return a.CompareTo(b); }
        public static long doubleToLongBits(double d) { return double.IsNaN(d) ? 0x7ff8000000000000L : global::System.BitConverter.DoubleToInt64Bits(d); }
        public static long doubleToRawLongBits(double d) { return global::System.BitConverter.DoubleToInt64Bits(d); }
        public static double longBitsToDouble(long bits) { return global::System.BitConverter.Int64BitsToDouble(bits); }
        public static int hashCode(double d) { return Long.hashCode(doubleToLongBits(d)); }

        /// <summary>Java's text form of a double: "1.0", "1.5E10", "NaN", "Infinity".</summary>
        public static string toString(double d)
        {
            if (double.IsNaN(d)) return "NaN";
            if (double.IsPositiveInfinity(d)) return "Infinity";
            if (double.IsNegativeInfinity(d)) return "-Infinity";
            if (d == 0) return (1 / d) < 0 ? "-0.0" : "0.0";
            double a = global::System.Math.Abs(d);
            if (a >= 1e-3 && a < 1e7)
            {
                string s = d.ToString("R", CultureInfo.InvariantCulture);
                return s.IndexOf('.') < 0 ? s + ".0" : s;
            }
            string r = d.ToString("E16", CultureInfo.InvariantCulture);
            // shortest round-trip mantissa
            string shortest = d.ToString("R", CultureInfo.InvariantCulture);
            int e = shortest.IndexOfAny(new[] { 'E', 'e' });
            string mant; int exp;
            if (e >= 0) { mant = shortest.Substring(0, e); exp = int.Parse(shortest.Substring(e + 1), CultureInfo.InvariantCulture); }
            else { mant = shortest; exp = 0; }
            // normalise to one digit before the point
            bool neg = mant.StartsWith("-");
            if (neg) mant = mant.Substring(1);
            string digits = mant.Replace(".", "");
            int point = mant.IndexOf('.'); if (point < 0) point = mant.Length;
            int lead = 0; while (lead < digits.Length - 1 && digits[lead] == '0') lead++;
            exp += point - 1 - lead;
            digits = digits.Substring(lead).TrimEnd('0');
            if (digits.Length == 0) digits = "0";
            string frac = digits.Length > 1 ? digits.Substring(1) : "0";
            return (neg ? "-" : "") + digits[0] + "." + frac + "E" + exp.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Java maps NaN to 0 and clamps out-of-range values; a C# unchecked cast leaves both
        /// results unspecified.
        /// </summary>
        public override int intValue() { return (int)value; }
        public override long longValue() { return (long)value; }
        public override float floatValue() { return (float)value; }
        public override double doubleValue() { return value; }
        public bool isNaN() { return double.IsNaN(value); }
        public int compareTo(object other) { return compare(value, ((Double)other).value); }
        public override bool equals(object obj) { return obj is Double o && doubleToLongBits(o.value) == doubleToLongBits(value); }
        public override int hashCode() { return hashCode(value); }
        public override string toString() { return toString(value); }
    }
}
