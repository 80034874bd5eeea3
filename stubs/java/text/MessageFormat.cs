// Stand-in for java.text.MessageFormat (Java class library): {n} placeholders with Java's quoting rules.
namespace java.text
{
    public sealed class MessageFormat : global::java.lang.Object
    {
        private MessageFormat() { }

        /// <summary>
        /// Fills {index} / {index,number} / {index,date} placeholders. A single quote starts quoted text, '' is a quote;
        /// a placeholder whose argument is missing (or a null argument array) stays as "{index}".
        /// </summary>
        public static string format(string pattern, params object[] arguments) => Apply(pattern, arguments);

        private static string Apply(string pattern, object[] args)
        {
            if (pattern == null) throw new global::java.lang.NullPointerException();
            var sb = new System.Text.StringBuilder(pattern.Length + 16);
            bool quoted = false;
            int i = 0;
            while (i < pattern.Length)
            {
                char c = pattern[i];
                if (c == '\'')
                {
                    if (i + 1 < pattern.Length && pattern[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                    quoted = !quoted;
                    i++;
                    continue;
                }
                if (c == '{' && !quoted)
                {
                    int end = FindClose(pattern, i + 1);
                    if (end < 0) throw new global::java.lang.IllegalArgumentException("Unmatched braces in the pattern.");
                    string spec = pattern.Substring(i + 1, end - i - 1);
                    string[] parts = spec.Split(new[] { ',' }, 3);
                    int index;
                    if (!int.TryParse(parts[0].Trim(), System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out index))
                        throw new global::java.lang.IllegalArgumentException("can't parse argument number: " + parts[0]);
                    if (args == null || index >= args.Length) sb.Append('{').Append(index).Append('}');
                    else sb.Append(FormatArg(args[index], parts.Length > 1 ? parts[1].Trim() : null, parts.Length > 2 ? parts[2].Trim() : null));
                    i = end + 1;
                    continue;
                }
                sb.Append(c);
                i++;
            }
            return sb.ToString();
        }

        private static int FindClose(string p, int from)
        {
            int depth = 1;
            bool quoted = false;
            for (int i = from; i < p.Length; i++)
            {
                char c = p[i];
                if (c == '\'') quoted = !quoted;
                else if (!quoted && c == '{') depth++;
                else if (!quoted && c == '}' && --depth == 0) return i;
            }
            return -1;
        }

        private static string FormatArg(object arg, string type, string style)
        {
            if (arg == null) return "null";
            if (type == "date" || type == "time" || arg is global::java.util.Date && type == null)
            {
                global::java.util.Date d = arg as global::java.util.Date;
                if (d == null) return global::java.util.JavaHelper.Str(arg);
                string p = style ?? (type == "time" ? "h:mm:ss a" : type == "date" ? "MMM d, yyyy" : "M/d/yy, h:mm a");
                // A full style is not handled and reaches SimpleDateFormat as a pattern, where it
                // throws, while Java formats it as the full date or time.
                if (style == "short") p = type == "time" ? "h:mm a" : "M/d/yy";
                else if (style == "medium") p = type == "time" ? "h:mm:ss a" : "MMM d, yyyy";
                else if (style == "long") p = type == "time" ? "h:mm:ss a z" : "MMMM d, yyyy";
                return new SimpleDateFormat(p).format(d);
            }
            if (IsNumber(arg) && (type == null || type == "number"))
            {
                double v = System.Convert.ToDouble(arg is global::java.lang.Number n ? (object)n.doubleValue() : arg, System.Globalization.CultureInfo.InvariantCulture);
                var ci = System.Globalization.CultureInfo.InvariantCulture;
                if (style == "integer") return System.Math.Round(v, System.MidpointRounding.ToEven).ToString("#,##0", ci);
                if (style == "percent") return (v * 100).ToString("#,##0", ci) + "%";
                // Other styles are used as .NET format strings rather than Java DecimalFormat
                // patterns, and currency falls through to a plain number without Java's currency
                // symbol.
                if (style != null && style != "currency") return v.ToString(style, ci);
                return v.ToString("#,##0.###", ci);
            }
            return global::java.util.JavaHelper.Str(arg);
        }

        private static bool IsNumber(object o) =>
            o is global::java.lang.Number || o is int || o is long || o is short || o is byte || o is double || o is float || o is decimal;
    }
}
