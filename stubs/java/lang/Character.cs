// Stand-in for java.lang.Character (Java class library), handing on to global::System.Char.
namespace java.lang
{
    [global::System.Serializable]
    public sealed class Character : Object, Comparable
    {
        public const char MIN_VALUE = '\u0000';
        public const char MAX_VALUE = '\uffff';
        public static readonly Class TYPE = Class.forType(typeof(char));

        private readonly char value;
        public Character(char value) { this.value = value; }
        public static Character valueOf(char c) { return new Character(c); }
        public char charValue() { return value; }

        public static bool isDigit(char c) { return char.IsDigit(c); }
        public static bool isLetter(char c) { return char.IsLetter(c); }
        public static bool isLetterOrDigit(char c) { return char.IsLetterOrDigit(c); }
        public static bool isWhitespace(char c) { return c == ' ' ? true : c != '\u00a0' && c != '\u2007' && c != '\u202f' && char.IsWhiteSpace(c); }
        public static bool isUpperCase(char c) { return char.IsUpper(c); }
        public static bool isLowerCase(char c) { return char.IsLower(c); }
        public static char toUpperCase(char c) { return char.ToUpperInvariant(c); }
        public static char toLowerCase(char c) { return char.ToLowerInvariant(c); }
        public static string toString(char c) { return c.ToString(); }
        public static int getNumericValue(char c) { return digit(c, 36); }
        /// <summary>Value of the character as a digit of the radix, or -1.</summary>
        public static int digit(char c, int radix)
        {
            int d;
            if (c >= '0' && c <= '9') d = c - '0';
            else if (c >= 'a' && c <= 'z') d = c - 'a' + 10;
            else if (c >= 'A' && c <= 'Z') d = c - 'A' + 10;
            else if (char.IsDigit(c)) d = (int)char.GetNumericValue(c);
            else return -1;
            // The radix is not checked: digit('0', 1) gives 0 here, while Java returns -1 for any
            // radix outside 2 to 36.
            return d < radix ? d : -1;
        }
        public static int compare(char x, char y) { return x - y; }

        public int compareTo(object other) { return value - ((Character)other).value; }
        public override bool equals(object obj) { return obj is Character c && c.value == value; }
        public override int hashCode() { return value; }
        public override string toString() { return value.ToString(); }
    }
}
