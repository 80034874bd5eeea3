// Stand-in for java.text.Format, DateFormat, SimpleDateFormat and ParseException (Java class library): Java date patterns formatted and parsed over the java.util.Calendar stand-in.
namespace java.text
{
    public abstract class Format : global::java.lang.Object
    {
        protected Format() { }

        public abstract string format(object obj);
    }

    public abstract class DateFormat : Format
    {
        protected global::java.util.Calendar calendar;

        protected DateFormat() { calendar = global::java.util.Calendar.getInstance(); }

        public abstract string format(global::java.util.Date date);
        public abstract global::java.util.Date parse(string source);

        /// <summary>Formats a Date, or a Number as milliseconds since the epoch; anything else (a Calendar too) is refused, as in Java.</summary>
        public override string format(object obj)
        {
            if (obj is global::java.util.Date d) return format(d);
            if (obj is global::java.lang.Number n) return format(new global::java.util.Date(n.longValue()));
            throw new global::java.lang.IllegalArgumentException("Cannot format given Object as a Date");
        }

        public virtual void setLenient(bool lenient) => calendar.setLenient(lenient);
    }

    [System.Serializable]
    public class ParseException : global::java.lang.Exception
    {
        /// <summary>
        /// The offset is dropped here; Java keeps it for getErrorOffset, which this stub does not
        /// have.
        /// </summary>
        public ParseException(string s, int errorOffset) : base(s) { }
    }

    /// <summary>
    /// Java date patterns: G y Y M L d D E u a H k K h m s S z Z X, quoted text in '...', '' for a quote.
    /// Not thread-safe, like Java's.
    /// </summary>
    public class SimpleDateFormat : DateFormat
    {
        private readonly System.Collections.Generic.List<Token> tokens;

        private sealed class Token
        {
            internal char Letter; // '\0' for literal text
            internal int Count;
            internal string Text;
        }

        /// <summary>
        /// Names are fixed to English, whereas Java's SimpleDateFormat(String) takes them from the
        /// default locale.
        /// </summary>
        private static readonly string[] MonthNames = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
        private static readonly string[] DayNames = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

        public SimpleDateFormat(string pattern)
        {
            if (pattern == null) throw new global::java.lang.NullPointerException();
            tokens = Compile(pattern);
        }

        private static System.Collections.Generic.List<Token> Compile(string p)
        {
            var list = new System.Collections.Generic.List<Token>();
            var text = new System.Text.StringBuilder();
            int i = 0;
            while (i < p.Length)
            {
                char c = p[i];
                if (c == '\'')
                {
                    if (i + 1 < p.Length && p[i + 1] == '\'') { text.Append('\''); i += 2; continue; }
                    int j = i + 1;
                    while (true)
                    {
                        if (j >= p.Length) throw new global::java.lang.IllegalArgumentException("Unterminated quote");
                        if (p[j] == '\'')
                        {
                            if (j + 1 < p.Length && p[j + 1] == '\'') { text.Append('\''); j += 2; continue; }
                            break;
                        }
                        text.Append(p[j++]);
                    }
                    i = j + 1;
                    continue;
                }
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
                {
                    if ("GyYMLdDEuaHkKhmsSzZXwWF".IndexOf(c) < 0) throw new global::java.lang.IllegalArgumentException("Illegal pattern character '" + c + "'");
                    if (text.Length > 0) { list.Add(new Token { Text = text.ToString() }); text.Clear(); }
                    int n = 1;
                    while (i + n < p.Length && p[i + n] == c) n++;
                    list.Add(new Token { Letter = c, Count = n });
                    i += n;
                    continue;
                }
                text.Append(c);
                i++;
            }
            if (text.Length > 0) list.Add(new Token { Text = text.ToString() });
            return list;
        }

        public override string format(global::java.util.Date date)
        {
            calendar.setTime(date);
            var sb = new System.Text.StringBuilder();
            foreach (Token t in tokens)
            {
                if (t.Letter == '\0') { sb.Append(t.Text); continue; }
                int n = t.Count;
                switch (t.Letter)
                {
                    // Always AD in this stub, while Java prints BC for dates before year 1.
                    case 'G': sb.Append("AD"); break;
                    case 'y':
                    // Y prints the calendar year here, whereas Java prints the week year, which
                    // can differ in the days around New Year.
                    case 'Y':
                        {
                            int y = calendar.get(global::java.util.Calendar.YEAR);
                            sb.Append(n == 2 ? (y % 100).ToString("00") : Pad(y, n));
                            break;
                        }
                    case 'M':
                    case 'L':
                        {
                            int m = calendar.get(global::java.util.Calendar.MONTH);
                            if (n >= 4) sb.Append(MonthNames[m]);
                            else if (n == 3) sb.Append(MonthNames[m].Substring(0, 3));
                            else sb.Append(Pad(m + 1, n));
                            break;
                        }
                    case 'd': sb.Append(Pad(calendar.get(global::java.util.Calendar.DAY_OF_MONTH), n)); break;
                    case 'D': sb.Append(Pad(calendar.get(global::java.util.Calendar.DAY_OF_YEAR), n)); break;
                    case 'E':
                        {
                            string day = DayNames[calendar.get(global::java.util.Calendar.DAY_OF_WEEK) - 1];
                            sb.Append(n >= 4 ? day : day.Substring(0, 3));
                            break;
                        }
                    case 'u':
                        {
                            int dow = calendar.get(global::java.util.Calendar.DAY_OF_WEEK) - 1;
                            sb.Append(Pad(dow == 0 ? 7 : dow, n));
                            break;
                        }
                    case 'a': sb.Append(calendar.get(global::java.util.Calendar.AM_PM) == 0 ? "AM" : "PM"); break;
                    case 'H': sb.Append(Pad(calendar.get(global::java.util.Calendar.HOUR_OF_DAY), n)); break;
                    case 'k':
                        {
                            int h = calendar.get(global::java.util.Calendar.HOUR_OF_DAY);
                            sb.Append(Pad(h == 0 ? 24 : h, n));
                            break;
                        }
                    case 'K': sb.Append(Pad(calendar.get(global::java.util.Calendar.HOUR), n)); break;
                    case 'h':
                        {
                            int h = calendar.get(global::java.util.Calendar.HOUR);
                            sb.Append(Pad(h == 0 ? 12 : h, n));
                            break;
                        }
                    case 'm': sb.Append(Pad(calendar.get(global::java.util.Calendar.MINUTE), n)); break;
                    case 's': sb.Append(Pad(calendar.get(global::java.util.Calendar.SECOND), n)); break;
                    case 'S': sb.Append(Pad(calendar.get(global::java.util.Calendar.MILLISECOND), n)); break;
                    case 'w': sb.Append(Pad(calendar.get(global::java.util.Calendar.WEEK_OF_YEAR), n)); break;
                    case 'W': sb.Append(Pad(calendar.get(global::java.util.Calendar.WEEK_OF_MONTH), n)); break;
                    case 'F': sb.Append(Pad(calendar.get(global::java.util.Calendar.DAY_OF_WEEK_IN_MONTH), n)); break;
                    case 'z':
                    case 'Z':
                    case 'X':
                        {
                            int offMin = (calendar.get(global::java.util.Calendar.ZONE_OFFSET) + calendar.get(global::java.util.Calendar.DST_OFFSET)) / 60000;
                            if (t.Letter == 'X' && offMin == 0) { sb.Append('Z'); break; }
                            char sign = offMin < 0 ? '-' : '+';
                            int a = System.Math.Abs(offMin);
                            string hh = (a / 60).ToString("00"), mm = (a % 60).ToString("00");
                            // z always gives GMT with the offset in this stub, where Java prints
                            // the zone's short name, such as PST, when it has one.
                            if (t.Letter == 'z') sb.Append("GMT").Append(sign).Append(hh).Append(':').Append(mm);
                            else if (t.Letter == 'Z') sb.Append(sign).Append(hh).Append(mm);
                            else sb.Append(sign).Append(hh).Append(n == 1 ? "" : n == 2 ? mm : ":" + mm);
                            break;
                        }
                }
            }
            return sb.ToString();
        }

        private static string Pad(int value, int width)
        {
            string s = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return s.Length >= width ? s : new string('0', width - s.Length) + s;
        }

        private static bool IsNumeric(Token t) =>
            t != null && t.Letter != '\0' && ("yYdDuHkKhmsSwWF".IndexOf(t.Letter) >= 0 || ((t.Letter == 'M' || t.Letter == 'L') && t.Count <= 2));

        /// <summary>
        /// Parses from the start of the text (trailing text is ignored, as in Java). Adjacent numeric fields take
        /// exactly their pattern width; a lone one takes all its digits. In non-lenient mode out-of-range fields fail.
        /// </summary>
        public override global::java.util.Date parse(string source)
        {
            if (source == null) throw new global::java.lang.NullPointerException();
            int pos = 0;
            int year = 1970, month = 0, day = 1, hour = 0, minute = 0, second = 0, ms = 0;
            int? hour12 = null, ampm = null, offsetMinutes = null;
            bool lenient = calendar.isLenient();
            for (int k = 0; k < tokens.Count; k++)
            {
                Token t = tokens[k];
                if (t.Letter == '\0')
                {
                    if (string.CompareOrdinal(source, pos, t.Text, 0, t.Text.Length) != 0) throw Fail(source, pos);
                    pos += t.Text.Length;
                    continue;
                }
                bool abutting = IsNumeric(t) && k + 1 < tokens.Count && IsNumeric(tokens[k + 1]);
                switch (t.Letter)
                {
                    case 'y':
                    case 'Y':
                        {
                            int start = pos;
                            int v = Number(source, ref pos, abutting ? t.Count : 0);
                            if (t.Count <= 2 && pos - start == 2) v = TwoDigitYear(v);
                            year = v;
                            break;
                        }
                    case 'M':
                    case 'L':
                        if (t.Count >= 3) month = Name(source, ref pos, MonthNames);
                        else month = Number(source, ref pos, abutting ? t.Count : 0) - 1;
                        break;
                    case 'd': day = Number(source, ref pos, abutting ? t.Count : 0); break;
                    case 'H': hour = Number(source, ref pos, abutting ? t.Count : 0); break;
                    case 'k': hour = Number(source, ref pos, abutting ? t.Count : 0) % 24; break;
                    case 'h': hour12 = Number(source, ref pos, abutting ? t.Count : 0) % 12; break;
                    case 'K': hour12 = Number(source, ref pos, abutting ? t.Count : 0); break;
                    case 'm': minute = Number(source, ref pos, abutting ? t.Count : 0); break;
                    case 's': second = Number(source, ref pos, abutting ? t.Count : 0); break;
                    case 'S': ms = Number(source, ref pos, abutting ? t.Count : 0); break;
                    case 'E': Name(source, ref pos, DayNames); break;
                    case 'a':
                        if (Match(source, pos, "AM")) { ampm = 0; pos += 2; }
                        else if (Match(source, pos, "PM")) { ampm = 1; pos += 2; }
                        else throw Fail(source, pos);
                        break;
                    case 'z':
                    case 'Z':
                    case 'X':
                        // Only Z, GMT or UTC, or a signed hour and minute offset, are read here;
                        // Java's z also parses zone names such as PST.
                        offsetMinutes = Offset(source, ref pos);
                        break;
                    case 'G':
                        // Only AD is accepted here; Java also parses BC.
                        if (Match(source, pos, "AD")) pos += 2; else throw Fail(source, pos);
                        break;
                    default:
                        Number(source, ref pos, abutting ? t.Count : 0);
                        break;
                }
            }
            if (hour12.HasValue) hour = hour12.Value + (ampm == 1 ? 12 : 0);
            else if (ampm == 1 && hour < 12) hour += 12;
            if (!lenient)
            {
                if (month < 0 || month > 11 || day < 1 || year < 1 || day > System.DateTime.DaysInMonth(year, month + 1)
                    || hour > 23 || minute > 59 || second > 59 || ms > 999)
                    throw new ParseException("Unparseable date: \"" + source + "\"", 0);
            }
            var cal = (global::java.util.Calendar)calendar.clone();
            if (offsetMinutes.HasValue) cal.setTimeZone(global::java.util.TimeZone.ForOffsetMinutes(offsetMinutes.Value));
            try { cal.SetLocal(year, month, day, hour, minute, second, ms); }
            catch (System.ArgumentOutOfRangeException) { throw new ParseException("Unparseable date: \"" + source + "\"", 0); }
            return cal.getTime();
        }

        private static ParseException Fail(string source, int pos) => new ParseException("Unparseable date: \"" + source + "\"", pos);

        private static bool Match(string s, int pos, string text) =>
            string.Compare(s, pos, text, 0, text.Length, System.StringComparison.OrdinalIgnoreCase) == 0 && pos + text.Length <= s.Length;

        private static int Number(string s, ref int pos, int width)
        {
            int start = pos;
            bool neg = false;
            if (width == 0 && pos < s.Length && (s[pos] == '-' || s[pos] == '+')) { neg = s[pos] == '-'; pos++; }
            int digitsStart = pos;
            long v = 0;
            while (pos < s.Length && s[pos] >= '0' && s[pos] <= '9' && (width == 0 || pos - digitsStart < width))
            {
                v = v * 10 + (s[pos] - '0');
                if (v > int.MaxValue) throw Fail(s, start);
                pos++;
            }
            if (pos == digitsStart) throw Fail(s, start);
            return neg ? -(int)v : (int)v;
        }

        private static int Name(string s, ref int pos, string[] names)
        {
            for (int i = 0; i < names.Length; i++)
                if (Match(s, pos, names[i])) { pos += names[i].Length; return i; }
            for (int i = 0; i < names.Length; i++)
                if (Match(s, pos, names[i].Substring(0, 3))) { pos += 3; return i; }
            throw Fail(s, pos);
        }

        private static int Offset(string s, ref int pos)
        {
            if (pos < s.Length && s[pos] == 'Z') { pos++; return 0; }
            if (Match(s, pos, "GMT") || Match(s, pos, "UTC"))
            {
                pos += 3;
                if (pos >= s.Length || (s[pos] != '+' && s[pos] != '-')) return 0;
            }
            if (pos >= s.Length || (s[pos] != '+' && s[pos] != '-')) throw Fail(s, pos);
            int sign = s[pos] == '-' ? -1 : 1;
            pos++;
            int h = Number(s, ref pos, 2), m = 0;
            if (pos < s.Length && s[pos] == ':') pos++;
            if (pos < s.Length && char.IsDigit(s[pos])) m = Number(s, ref pos, 2);
            return sign * (h * 60 + m);
        }

        /// <summary>Java's window for two-digit years: within 80 years before and 20 years after now.</summary>
        private static int TwoDigitYear(int yy)
        {
            // The window is worked out in whole years from the local clock, while Java starts it
            // at the exact instant 80 years ago, so a year at the edge of the window can land in a
            // different century.
            int now = System.DateTime.Now.Year;
            int start = now - 80;
            int century = start / 100 * 100;
            int y = century + yy;
            if (y < start) y += 100;
            return y;
        }
    }
}
