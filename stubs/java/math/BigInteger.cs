// Stand-in for java.math.BigInteger (Java class library), handing on to System.Numerics.BigInteger.
namespace java.math
{
    /// <summary>
    /// Only a few of Java's BigInteger members are here: there is no add, subtract, multiply or
    /// compareTo, and ZERO is the only constant.
    /// </summary>
    [System.Serializable]
    public class BigInteger : global::java.lang.Number
    {
        private readonly System.Numerics.BigInteger value;

        public static readonly BigInteger ZERO = new BigInteger(System.Numerics.BigInteger.Zero);

        private BigInteger(System.Numerics.BigInteger value) { this.value = value; }

        public BigInteger(string val) : this(val, 10) { }

        public BigInteger(string val, int radix)
        {
            if (val == null) throw new global::java.lang.NullPointerException();
            value = Parse(val, radix);
        }

        private static System.Numerics.BigInteger Parse(string s, int radix)
        {
            if (radix < 2 || radix > 36) throw new global::java.lang.NumberFormatException("Radix out of range");
            int i = 0;
            bool neg = false;
            if (s.Length > 0 && (s[0] == '-' || s[0] == '+')) { neg = s[0] == '-'; i = 1; }
            if (i >= s.Length) throw new global::java.lang.NumberFormatException("Zero length BigInteger");
            var r = System.Numerics.BigInteger.Zero;
            for (; i < s.Length; i++)
            {
                int d = Digit(s[i]);
                if (d < 0 || d >= radix) throw new global::java.lang.NumberFormatException("For input string: \"" + s + "\"");
                r = r * radix + d;
            }
            return neg ? -r : r;
        }

        private static int Digit(char c)
        {
            // Only ASCII digits and letters count, where Java's parsing also accepts other Unicode
            // digits such as fullwidth ones.
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'a' && c <= 'z') return c - 'a' + 10;
            if (c >= 'A' && c <= 'Z') return c - 'A' + 10;
            return -1;
        }

        public static BigInteger valueOf(long val) => new BigInteger(new System.Numerics.BigInteger(val));

        /// <summary>Quotient rounded toward zero, as Java's divide.</summary>
        public BigInteger divide(BigInteger val)
        {
            if (val.value.IsZero) throw new global::java.lang.ArithmeticException("BigInteger divide by zero");
            return new BigInteger(System.Numerics.BigInteger.Divide(value, val.value));
        }

        /// <summary>Non-negative remainder, as Java's mod.</summary>
        public BigInteger mod(BigInteger m)
        {
            if (m.value.Sign <= 0) throw new global::java.lang.ArithmeticException("BigInteger: modulus not positive");
            var r = System.Numerics.BigInteger.Remainder(value, m.value);
            if (r.Sign < 0) r += m.value;
            return new BigInteger(r);
        }

        public override int intValue() => unchecked((int)(long)(value & uint.MaxValue));
        public override long longValue() => unchecked((long)(ulong)(value & ulong.MaxValue));
        public override float floatValue() => (float)value;
        public override double doubleValue() => (double)value;

        public override bool equals(object x) => x is BigInteger b && b.value == value;
        /// <summary>
        /// This uses .NET's hash of the number, so it differs from Java's hashCode for the same
        /// value.
        /// </summary>
        public override int hashCode() => value.GetHashCode();
        public override string toString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
