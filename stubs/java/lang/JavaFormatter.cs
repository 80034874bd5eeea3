// Stand-in for the format-string engine behind java.lang.String.format (Java class library), written on .NET formatting.
using System.Globalization;
using System.Text;

namespace java.lang
{
    /// <summary>
    /// Renders Java format strings: %[index$][flags][width][.precision]conversion with the
    /// conversions s S d x X o f e E g c C b B h n %.
    /// </summary>
    internal static class JavaFormatter
    {
        internal static string Format(string format, object[] args)
        {
            if (format == null) throw new NullPointerException();
            if (args == null) args = new object[] { null };
            var sb = new global::System.Text.StringBuilder();
            int ordinary = 0;
            int i = 0;
            while (i < format.Length)
            {
                char c = format[i];
                if (c != '%') { sb.Append(c); i++; continue; }
                int start = i++;
                if (i >= format.Length) throw new IllegalArgumentException("Format specifier '%'");
                // argument index
                int argIndex = -1;
                int save = i;
                int num = ReadInt(format, ref i);
                if (num >= 0 && i < format.Length && format[i] == '$') { argIndex = num - 1; i++; }
                else i = save;
                bool relative = false;
                if (i < format.Length && format[i] == '<') { relative = true; i++; }
                // flags
                string flags = "";
                while (i < format.Length && "-#+ 0,(".IndexOf(format[i]) >= 0) flags += format[i++];
                // Flags are gathered without checks against the conversion: Java throws
                // FormatFlagsConversionMismatchException for a pair such as %#d, which here just
                // prints the number.
                int width = ReadInt(format, ref i);
                int precision = -1;
                if (i < format.Length && format[i] == '.') { i++; precision = ReadInt(format, ref i); }
                if (i >= format.Length) throw new IllegalArgumentException("Format specifier '" + format.Substring(start) + "'");
                char conv = format[i++];
                bool upper = false;
                // Java formats date and time values for %t and %T; here only the suffix letter is
                // skipped, and Convert has no case for 't', so such a specifier throws
                // IllegalArgumentException.
                if (conv == 't' || conv == 'T')
                {
                    // date/time conversions: only pass the value through
                    if (i < format.Length) i++;
                }
                string text;
                switch (conv)
                {
                    case 'n': sb.Append(global::System.Environment.NewLine); continue;
                    case '%': text = "%"; break;
                    default:
                        object arg;
                        if (relative) arg = lastArg;
                        else if (argIndex >= 0) arg = argIndex < args.Length ? args[argIndex] : throw new IllegalArgumentException("Format specifier '" + format.Substring(start, i - start) + "'");
                        else
                        {
                            if (ordinary >= args.Length) throw new IllegalArgumentException("Format specifier '" + format.Substring(start, i - start) + "'");
                            arg = args[ordinary++];
                        }
                        lastArg = arg;
                        upper = char.IsUpper(conv);
                        text = Convert(char.ToLowerInvariant(conv), arg, flags, precision);
                        break;
                }
                if (upper && text != null) text = text.ToUpperInvariant();
                if (width > text.Length)
                {
                    if (flags.Contains("-")) text = text.PadRight(width);
                    else if (flags.Contains("0") && "dxofeg".IndexOf(char.ToLowerInvariant(conv)) >= 0)
                    {
                        bool neg = text.StartsWith("-") || text.StartsWith("+");
                        text = neg ? text[0] + text.Substring(1).PadLeft(width - 1, '0') : text.PadLeft(width, '0');
                    }
                    else text = text.PadLeft(width);
                }
                sb.Append(text);
            }
            return sb.ToString();
        }

        [global::System.ThreadStatic] private static object lastArg;

        private static int ReadInt(string s, ref int i)
        {
            int start = i;
            while (i < s.Length && char.IsDigit(s[i])) i++;
            if (i == start) return -1;
            return int.Parse(s.Substring(start, i - start), CultureInfo.InvariantCulture);
        }

        private static string Convert(char conv, object arg, string flags, int precision)
        {
            switch (conv)
            {
                case 's':
                    {
                        string s = String.valueOf(arg);
                        return precision >= 0 && precision < s.Length ? s.Substring(0, precision) : s;
                    }
                case 'b':
                    return arg == null ? "false" : arg is bool b ? (b ? "true" : "false") : arg is Boolean jb ? (jb.booleanValue() ? "true" : "false") : "true";
                case 'h':
                    return arg == null ? "null" : Object.instancehelper_hashCode(arg).ToString("x");
                case 'c':
                    if (arg == null) return "null";
                    if (arg is Character ch) return ch.charValue().ToString();
                    // Java's %c takes an int code point above 0xFFFF and writes a surrogate pair;
                    // Convert.ToChar throws OverflowException for such values here.
                    return global::System.Convert.ToChar(Unbox(arg)).ToString();
                case 'd':
                    {
                        if (arg == null) return "null";
                        object v = Unbox(arg);
                        string s;
                        if (v is global::System.Numerics.BigInteger bi) s = bi.ToString(CultureInfo.InvariantCulture);
                        else
                        {
                            long l = global::System.Convert.ToInt64(v, CultureInfo.InvariantCulture);
                            s = flags.Contains(",") ? l.ToString("#,0", CultureInfo.InvariantCulture) : l.ToString(CultureInfo.InvariantCulture);
                            if (l >= 0 && flags.Contains("+")) s = "+" + s;
                            else if (l >= 0 && flags.Contains(" ")) s = " " + s;
                            else if (l < 0 && flags.Contains("(")) s = "(" + s.Substring(1) + ")";
                        }
                        return s;
                    }
                case 'x':
                case 'o':
                    {
                        if (arg == null) return "null";
                        object v = Unbox(arg);
                        long l = global::System.Convert.ToInt64(v, CultureInfo.InvariantCulture);
                        if (l < 0 && (v is int || v is short || v is sbyte)) l &= v is int ? 0xFFFFFFFFL : v is short ? 0xFFFFL : 0xFFL;
                        string s = conv == 'x' ? l.ToString("x") : global::System.Convert.ToString(l, 8);
                        if (flags.Contains("#")) s = (conv == 'x' ? "0x" : "0") + s;
                        return s;
                    }
                case 'f':
                case 'e':
                // Java's %g keeps precision significant digits with trailing zeros and switches to
                // scientific form only outside 10^-4 to 10^precision, so %g of 1.0 gives 1.00000;
                // the .NET G6 format drops trailing zeros and gives 1 here.
                case 'g':
                    {
                        if (arg == null) return "null";
                        double d = global::System.Convert.ToDouble(Unbox(arg), CultureInfo.InvariantCulture);
                        int p = precision < 0 ? 6 : precision;
                        string s;
                        if (conv == 'f') s = d.ToString((flags.Contains(",") ? "#,0." : "0.") + new string('0', p), CultureInfo.InvariantCulture).TrimEnd(p == 0 ? '.' : '\0');
                        else if (conv == 'e') s = d.ToString("0." + new string('0', p) + "e+00", CultureInfo.InvariantCulture);
                        else s = d.ToString("G" + (p == 0 ? 1 : p), CultureInfo.InvariantCulture);
                        if (d >= 0 && flags.Contains("+")) s = "+" + s;
                        return s;
                    }
                default:
                    throw new IllegalArgumentException("Conversion = '" + conv + "'");
            }
        }

        private static object Unbox(object arg)
        {
            switch (arg)
            {
                case Long l: return l.longValue();
                case Integer i: return i.intValue();
                case Short s: return s.shortValue();
                case Byte b: return b.byteValue();
                case Double d: return d.doubleValue();
                case Float f: return f.floatValue();
                case Character c: return c.charValue();
                case Number n: return n.doubleValue();
                default: return arg;
            }
        }
    }
}
