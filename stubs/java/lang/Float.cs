// Stand-in for java.lang.Float (Java class library), handing on to global::System.Single.
using System.Globalization;

namespace java.lang
{
    [global::System.Serializable]
    public sealed class Float : Number, Comparable
    {
        public const float MAX_VALUE = float.MaxValue;
        public const float MIN_VALUE = float.Epsilon;
        public static readonly Class TYPE = Class.forType(typeof(float));

        private readonly float value;
        public Float(float value) { this.value = value; }
        public static Float valueOf(float f) { return new Float(f); }
        public static Float valueOf(string s) { return new Float(parseFloat(s)); }
        public static float parseFloat(string s) { return (float)Double.parseDouble(s); }
        /// <summary>
        /// As in Double.compare, .NET orders NaN lowest and treats the two zeros as equal, unlike
        /// Java.
        /// </summary>
        public static int compare(float a, float b) { return a.CompareTo(b); }
        public static string toString(float f)
        {
            if (float.IsNaN(f) || float.IsInfinity(f) || f == 0) return Double.toString(f);
            double a = global::System.Math.Abs(f);
            if (a >= 1e-3 && a < 1e7)
            {
                string s = f.ToString("R", CultureInfo.InvariantCulture);
                return s.IndexOf('.') < 0 && s.IndexOf('E') < 0 ? s + ".0" : s;
            }
            return Double.toString(double.Parse(f.ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture));
        }
        public override int intValue() { return (int)value; }
        public override long longValue() { return (long)value; }
        public override float floatValue() { return value; }
        public override double doubleValue() { return value; }
        public int compareTo(object other) { return compare(value, ((Float)other).value); }
        /// <summary>
        /// Java compares floatToIntBits, so 0.0f and -0.0f are unequal; float.Equals calls them
        /// equal.
        /// </summary>
        public override bool equals(object obj) { return obj is Float o && o.value.Equals(value); }
        public override int hashCode() { return global::System.BitConverter.ToInt32(global::System.BitConverter.GetBytes(value), 0); }
        public override string toString() { return toString(value); }
    }
}
