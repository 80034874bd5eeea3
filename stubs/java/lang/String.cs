// Stand-in for java.lang.String (Java class library): Java string operations applied to global::System.String values.
using System.Text;
using System.Text.RegularExpressions;

namespace java.lang
{
    /// <summary>
    /// Java strings are global::System.String; this type holds the Java methods as static helpers
    /// (instancehelper_x(str, ...)) and the constructors as newhelper(...). It also stands for the
    /// Java class in type positions (ClassLiteral&lt;java.lang.String&gt; is the class of global::System.String).
    /// </summary>
    public sealed class String
    {
        private String() { }

        // ---- construction ----

        public static string newhelper() { return ""; }
        public static string newhelper(string s) { if (s == null) throw new NullPointerException(); return s; }
        public static string newhelper(char[] chars) { return new string(chars); }
        public static string newhelper(char[] chars, int offset, int count) { return new string(chars, offset, count); }
        public static string newhelper(byte[] bytes) { return Charsets.Default.GetString(bytes); }
        public static string newhelper(byte[] bytes, int offset, int length) { return Charsets.Default.GetString(bytes, offset, length); }
        public static string newhelper(byte[] bytes, string charsetName) { return Charsets.ForName(charsetName).GetString(bytes); }
        public static string newhelper(byte[] bytes, int offset, int length, string charsetName) { return Charsets.ForName(charsetName).GetString(bytes, offset, length); }
        public static string newhelper(byte[] bytes, java.nio.charset.Charset charset) { return Charsets.Of(charset).GetString(bytes); }
        public static string newhelper(byte[] bytes, int offset, int length, java.nio.charset.Charset charset) { return Charsets.Of(charset).GetString(bytes, offset, length); }
        public static string newhelper(StringBuilder sb) { return sb.toString(); }

        // ---- statics ----

        public static string valueOf(object obj)
        {
            if (obj == null) return "null";
            if (obj is string s) return s;
            if (obj is bool b) return b ? "true" : "false";
            if (obj is char[] chars) return new string(chars);
            if (obj is double d) return Double.toString(d);
            if (obj is float f) return Float.toString(f);
            if (obj is global::System.IFormattable fm && !(obj is Object)) return fm.ToString(null, global::System.Globalization.CultureInfo.InvariantCulture);
            return obj.ToString();
        }
        public static string valueOf(bool b) { return b ? "true" : "false"; }
        public static string valueOf(char c) { return c.ToString(); }
        public static string valueOf(int i) { return i.ToString(global::System.Globalization.CultureInfo.InvariantCulture); }
        public static string valueOf(long l) { return l.ToString(global::System.Globalization.CultureInfo.InvariantCulture); }
        public static string valueOf(double d) { return Double.toString(d); }
        public static string valueOf(float f) { return Float.toString(f); }
        public static string valueOf(char[] chars) { return new string(chars); }
        public static string valueOf(char[] chars, int offset, int count) { return new string(chars, offset, count); }
        public static string copyValueOf(char[] chars) { return new string(chars); }

        public static string format(string format, params object[] args) { return JavaFormatter.Format(format, args); }
        /// <summary>
        /// The locale is ignored, where Java formats numbers and dates by it.
        /// </summary>
        public static string format(java.util.Locale locale, string format, params object[] args) { return JavaFormatter.Format(format, args); }

        public static string join(CharSequence delimiter, params CharSequence[] elements)
        {
            var parts = new string[elements.Length];
            // Java adds "null" for a null element; here toString on it fails instead.
            for (int i = 0; i < elements.Length; i++) parts[i] = elements[i].toString();
            return string.Join(delimiter.toString(), parts);
        }

        // ---- instance helpers ----

        private static string Check(string s) { if (s == null) throw new NullPointerException(); return s; }

        public static int instancehelper_length(string s) { return Check(s).Length; }
        public static bool instancehelper_isEmpty(string s) { return Check(s).Length == 0; }
        public static char instancehelper_charAt(string s, int index)
        {
            if (index < 0 || index >= Check(s).Length) throw new StringIndexOutOfBoundsException(index);
            return s[index];
        }
        public static char[] instancehelper_toCharArray(string s) { return Check(s).ToCharArray(); }

        public static bool instancehelper_equals(string s, object other) { Check(s); return other is string o && string.Equals(s, o, global::System.StringComparison.Ordinal); }
        public static bool instancehelper_equalsIgnoreCase(string s, string other)
        {
            Check(s);
            return other != null && other.Length == s.Length && string.Equals(s, other, global::System.StringComparison.OrdinalIgnoreCase);
        }
        public static bool instancehelper_contentEquals(string s, CharSequence cs) { return Check(s) == cs.toString(); }
        public static bool instancehelper_contentEquals(string s, object cs) { return cs != null && Check(s) == cs.ToString(); }
        /// <summary>
        /// Java returns the difference of the first differing chars, or of the lengths;
        /// CompareOrdinal promises only the sign.
        /// </summary>
        public static int instancehelper_compareTo(string s, string other) { return string.CompareOrdinal(Check(s), Check(other)); }
        public static int instancehelper_compareTo(string s, object other) { return instancehelper_compareTo(s, (string)other); }
        public static int instancehelper_compareToIgnoreCase(string s, string other)
        {
            return string.CompareOrdinal(Check(s).ToUpperInvariant().ToLowerInvariant(), Check(other).ToUpperInvariant().ToLowerInvariant());
        }
        public static int instancehelper_hashCode(string s)
        {
            int h = 0;
            foreach (char c in Check(s)) h = unchecked(31 * h + c);
            return h;
        }
        public static string instancehelper_toString(string s) { return Check(s); }

        public static bool instancehelper_startsWith(string s, string prefix) { return Check(s).StartsWith(Check(prefix), global::System.StringComparison.Ordinal); }
        public static bool instancehelper_startsWith(string s, string prefix, int offset)
        {
            Check(s); Check(prefix);
            return offset >= 0 && offset <= s.Length - prefix.Length && string.CompareOrdinal(s, offset, prefix, 0, prefix.Length) == 0;
        }
        public static bool instancehelper_endsWith(string s, string suffix) { return Check(s).EndsWith(Check(suffix), global::System.StringComparison.Ordinal); }
        public static bool instancehelper_contains(string s, CharSequence cs) { return Check(s).IndexOf(cs.toString(), global::System.StringComparison.Ordinal) >= 0; }
        public static bool instancehelper_contains(string s, string cs) { return Check(s).IndexOf(Check(cs), global::System.StringComparison.Ordinal) >= 0; }

        /// <summary>
        /// Java reads ch as a code point, finding those above 0xFFFF as surrogate pairs; the char
        /// cast drops all but the low 16 bits.
        /// </summary>
        public static int instancehelper_indexOf(string s, int ch) { return Check(s).IndexOf((char)ch); }
        public static int instancehelper_indexOf(string s, int ch, int from) { Check(s); if (from >= s.Length) return -1; return s.IndexOf((char)ch, global::System.Math.Max(0, from)); }
        public static int instancehelper_indexOf(string s, string str) { return Check(s).IndexOf(Check(str), global::System.StringComparison.Ordinal); }
        public static int instancehelper_indexOf(string s, string str, int from) { Check(s); if (from > s.Length) return str.Length == 0 ? s.Length : -1; return s.IndexOf(Check(str), global::System.Math.Max(0, from), global::System.StringComparison.Ordinal); }
        public static int instancehelper_lastIndexOf(string s, int ch) { return Check(s).LastIndexOf((char)ch); }
        public static int instancehelper_lastIndexOf(string s, string str) { Check(s); if (str.Length == 0) return s.Length; return s.LastIndexOf(Check(str), global::System.StringComparison.Ordinal); }

        public static string instancehelper_substring(string s, int begin)
        {
            Check(s);
            if (begin < 0 || begin > s.Length) throw new StringIndexOutOfBoundsException(begin);
            return s.Substring(begin);
        }
        public static string instancehelper_substring(string s, int begin, int end)
        {
            Check(s);
            if (begin < 0 || end > s.Length || begin > end) throw new StringIndexOutOfBoundsException("begin " + begin + ", end " + end + ", length " + s.Length);
            return s.Substring(begin, end - begin);
        }
        public static CharSequence instancehelper_subSequence(string s, int begin, int end) { return CharSequence.Cast(instancehelper_substring(s, begin, end)); }

        public static string instancehelper_trim(string s)
        {
            Check(s);
            int start = 0, end = s.Length;
            while (start < end && s[start] <= ' ') start++;
            while (end > start && s[end - 1] <= ' ') end--;
            return s.Substring(start, end - start);
        }
        public static string instancehelper_toLowerCase(string s) { return Check(s).ToLowerInvariant(); }
        /// <summary>
        /// The locale is ignored: Java with a Turkish locale lowercases 'I' to dotless 'ı', while
        /// this always uses invariant rules.
        /// </summary>
        public static string instancehelper_toLowerCase(string s, java.util.Locale locale) { return Check(s).ToLowerInvariant(); }
        /// <summary>
        /// Java's toUpperCase can lengthen the text ("ß" becomes "SS"); ToUpperInvariant maps each
        /// char to one char and leaves "ß" as is.
        /// </summary>
        public static string instancehelper_toUpperCase(string s) { return Check(s).ToUpperInvariant(); }
        public static string instancehelper_toUpperCase(string s, java.util.Locale locale) { return Check(s).ToUpperInvariant(); }
        public static string instancehelper_concat(string s, string other) { return Check(s) + Check(other); }
        public static string instancehelper_intern(string s) { return string.Intern(Check(s)); }

        public static string instancehelper_replace(string s, char oldChar, char newChar) { return Check(s).Replace(oldChar, newChar); }
        public static string instancehelper_replace(string s, CharSequence target, CharSequence replacement) { return instancehelper_replace(s, target.toString(), replacement.toString()); }
        public static string instancehelper_replace(string s, string target, string replacement)
        {
            Check(s); Check(target); Check(replacement);
            if (target.Length == 0)
            {
                var sb = new global::System.Text.StringBuilder(replacement);
                foreach (char c in s) { sb.Append(c).Append(replacement); }
                return sb.ToString();
            }
            return s.Replace(target, replacement);
        }

        // ---- regular expressions (Java syntax is close to .NET's; the replacement syntax is translated) ----

        public static bool instancehelper_matches(string s, string regex)
        {
            // Unlike Java's matches, .NET's $ also matches before a final newline, so "abc\n"
            // matches "abc" here; a null regex also becomes an empty pattern instead of throwing.
            return Regex.IsMatch(Check(s), "^(?:" + regex + ")$");
        }
        public static string instancehelper_replaceAll(string s, string regex, string replacement)
        {
            var re = new Regex(regex);
            // As Java, the replacement is only read (and a null one refused) when something matches.
            return re.IsMatch(Check(s)) ? re.Replace(s, JavaReplacement(replacement)) : s;
        }
        public static string instancehelper_replaceFirst(string s, string regex, string replacement)
        {
            var re = new Regex(regex);
            return re.IsMatch(Check(s)) ? re.Replace(s, JavaReplacement(replacement), 1) : s;
        }
        public static string[] instancehelper_split(string s, string regex) { return instancehelper_split(s, regex, 0); }
        public static string[] instancehelper_split(string s, string regex, int limit)
        {
            Check(s);
            var list = new global::System.Collections.Generic.List<string>();
            int index = 0;
            var re = new Regex(regex);
            for (Match m = re.Match(s); m.Success; m = m.NextMatch())
            {
                if (limit > 0 && list.Count == limit - 1) break;
                if (m.Length == 0 && m.Index == 0) continue; // no leading empty piece for a zero-width match at the start
                // With a negative limit Java keeps a trailing empty piece, so "abc".split("", -1)
                // gives a, b, c and ""; this loop stops here with a, b, c.
                if (m.Length == 0 && m.Index >= s.Length) break;
                list.Add(s.Substring(index, m.Index - index));
                index = m.Index + m.Length;
            }
            if (index == 0 && list.Count == 0) return new[] { s };
            list.Add(s.Substring(index));
            if (limit == 0)
            {
                int n = list.Count;
                while (n > 0 && list[n - 1].Length == 0) n--;
                list.RemoveRange(n, list.Count - n);
            }
            return list.ToArray();
        }

        /// <summary>Turns a Java replacement string ($n groups, backslash escapes) into .NET syntax.</summary>
        internal static string JavaReplacement(string replacement)
        {
            Check(replacement);
            if (replacement.IndexOf('\\') < 0 && replacement.IndexOf('$') < 0) return replacement;
            var sb = new global::System.Text.StringBuilder();
            for (int i = 0; i < replacement.Length; i++)
            {
                char c = replacement[i];
                // Java throws IllegalArgumentException for a trailing backslash; here it falls
                // through and is copied as is.
                if (c == '\\' && i + 1 < replacement.Length)
                {
                    char next = replacement[++i];
                    if (next == '$') sb.Append("$$"); else sb.Append(next);
                }
                else if (c == '$')
                {
                    if (i + 1 < replacement.Length && replacement[i + 1] == '{')
                    {
                        int close = replacement.IndexOf('}', i);
                        if (close < 0) throw new IllegalArgumentException("named capturing group is missing trailing '}'");
                        sb.Append(replacement, i, close - i + 1);
                        i = close;
                    }
                    else
                    {
                        int j = i + 1;
                        while (j < replacement.Length && char.IsDigit(replacement[j])) j++;
                        if (j == i + 1) throw new IllegalArgumentException("Illegal group reference");
                        // Java adds digits only while they name an existing group, so with one
                        // group "$12" is group 1 then "2"; here all the digits form one group
                        // number.
                        sb.Append("${").Append(replacement, i + 1, j - i - 1).Append('}');
                        i = j - 1;
                    }
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        // ---- bytes ----

        public static byte[] instancehelper_getBytes(string s) { return Charsets.Default.GetBytes(Check(s)); }
        public static byte[] instancehelper_getBytes(string s, string charsetName) { return Charsets.ForName(charsetName).GetBytes(Check(s)); }
        public static byte[] instancehelper_getBytes(string s, java.nio.charset.Charset charset) { return Charsets.Of(charset).GetBytes(Check(s)); }
    }

    /// <summary>Maps Java charset names to .NET encodings (UTF-8 without BOM is the default).</summary>
    internal static class Charsets
    {
        internal static readonly Encoding Default = new UTF8Encoding(false);

        internal static Encoding ForName(string name)
        {
            if (name == null) throw new NullPointerException("charsetName");
            switch (name.ToUpperInvariant().Replace("_", "-"))
            {
                case "UTF-8": case "UTF8": return Default;
                case "ISO-8859-1": case "ISO8859-1": case "LATIN1": return Encoding.GetEncoding(28591);
                // Decoding turns bytes above 0x7F into '?' with this encoding, where Java's
                // US-ASCII gives U+FFFD.
                case "US-ASCII": case "ASCII": return Encoding.ASCII;
                // Java's UTF-16 writes a big-endian byte-order mark when encoding and reads one to
                // choose the byte order when decoding; GetBytes and GetString here do neither.
                case "UTF-16": return new UnicodeEncoding(true, true);
                case "UTF-16BE": return new UnicodeEncoding(true, false);
                case "UTF-16LE": return new UnicodeEncoding(false, false);
            }
            try { return Encoding.GetEncoding(name); }
            catch (global::System.ArgumentException) { throw new java.io.UnsupportedEncodingException(name); }
        }

        internal static Encoding Of(java.nio.charset.Charset charset)
        {
            if (charset == null) throw new NullPointerException("charset");
            return ForName(charset.name());
        }
    }
}
