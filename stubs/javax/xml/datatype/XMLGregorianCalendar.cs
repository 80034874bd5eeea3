// Stand-in for javax.xml.datatype.XMLGregorianCalendar (Java XML API): the W3C XML Schema date/time value, with Calendar conversion.
using System;
using System.Globalization;
using System.Text;

namespace javax.xml.datatype
{
    /// <summary>
    /// Fields of an xsd:dateTime/date/time value; unset fields are DatatypeConstants.FIELD_UNDEFINED.
    /// The time zone is kept in minutes east of UTC.
    /// </summary>
    [Serializable]
    public class XMLGregorianCalendar : java.lang.Object, java.lang.Cloneable
    {
        private const int U = DatatypeConstants.FIELD_UNDEFINED;

        private int year = U, month = U, day = U, hour = U, minute = U, second = U, timezone = U;
        private decimal fraction;       // fractional second, 0 <= fraction < 1
        private bool hasFraction;

        protected internal XMLGregorianCalendar() { }

        public virtual int getYear() { return year; }
        public virtual int getMonth() { return month; }
        public virtual int getDay() { return day; }
        public virtual int getHour() { return hour; }
        public virtual int getMinute() { return minute; }
        public virtual int getSecond() { return second; }
        public virtual int getTimezone() { return timezone; }
        public virtual int getMillisecond() { return hasFraction ? (int)decimal.Truncate(fraction * 1000m) : U; }

        /// <summary>
        /// These setters store any value in this stub; the Java setters throw
        /// IllegalArgumentException for a value outside the field's range.
        /// </summary>
        public virtual void setYear(int v) { year = v; }
        public virtual void setMonth(int v) { month = v; }
        public virtual void setDay(int v) { day = v; }
        public virtual void setHour(int v) { hour = v; }
        public virtual void setMinute(int v) { minute = v; }
        public virtual void setSecond(int v) { second = v; }
        public virtual void setTimezone(int offsetMinutes) { timezone = offsetMinutes; }
        public virtual void setMillisecond(int ms)
        {
            if (ms == U) { hasFraction = false; fraction = 0; }
            else { hasFraction = true; fraction = ms / 1000m; }
        }
        public virtual void setTime(int h, int m, int s) { hour = h; minute = m; second = s; hasFraction = false; fraction = 0; }
        public virtual void setTime(int h, int m, int s, int ms) { hour = h; minute = m; second = s; setMillisecond(ms); }

        /// <summary>The lexical form: 2020-01-02T03:04:05.123+01:00, 2020-01-02, 03:04:05Z ...</summary>
        public virtual string toXMLFormat()
        {
            // Any mix of set fields is written out here, with an unset hour, minute or second
            // shown as 00; Java throws IllegalStateException when the set fields match none of the
            // XML Schema date/time types.
            var sb = new StringBuilder();
            bool hasDate = year != U || month != U || day != U;
            bool hasTime = hour != U || minute != U || second != U;
            if (year != U && month != U && day != U)
            {
                sb.Append(FormatYear(year)).Append('-').Append(D2(month)).Append('-').Append(D2(day));
            }
            else if (hasDate)
            {
                // gYearMonth, gYear, gMonthDay, gMonth, gDay
                if (year != U) sb.Append(FormatYear(year)); else sb.Append('-');
                if (month != U) sb.Append('-').Append(D2(month)); else if (day != U) sb.Append('-');
                if (day != U) sb.Append('-').Append(D2(day));
            }
            if (hasTime)
            {
                if (hasDate) sb.Append('T');
                sb.Append(D2(hour == U ? 0 : hour)).Append(':').Append(D2(minute == U ? 0 : minute)).Append(':').Append(D2(second == U ? 0 : second));
                if (hasFraction && fraction != 0m)
                {
                    decimal ms = fraction * 1000m;
                    string f = ms == decimal.Truncate(ms) ? fraction.ToString("0.000", CultureInfo.InvariantCulture) : fraction.ToString("0.#########", CultureInfo.InvariantCulture);
                    int dot = f.IndexOf('.');
                    if (dot >= 0) sb.Append(f.Substring(dot));
                }
            }
            if (timezone != U)
            {
                if (timezone == 0) sb.Append('Z');
                else
                {
                    int tz = Math.Abs(timezone);
                    sb.Append(timezone < 0 ? '-' : '+').Append(D2(tz / 60)).Append(':').Append(D2(tz % 60));
                }
            }
            return sb.ToString();
        }

        public override string toString() { return toXMLFormat(); }

        /// <summary>
        /// Equal here only when the lexical forms match, so 12:00:00Z and 13:00:00+01:00 differ;
        /// Java's equals compares the instants and counts them equal.
        /// </summary>
        public override bool equals(object obj)
        {
            var o = obj as XMLGregorianCalendar;
            return o != null && o.toXMLFormat() == toXMLFormat();
        }

        public override int hashCode() { return toXMLFormat().GetHashCode(); }

        public virtual object clone() { return MemberwiseClone(); }

        /// <summary>A GregorianCalendar at the same instant, in the value's time zone (or the default one).</summary>
        public virtual java.util.GregorianCalendar toGregorianCalendar()
        {
            java.util.GregorianCalendar cal = timezone == U
                ? new java.util.GregorianCalendar()
                : new java.util.GregorianCalendar(java.util.TimeZone.getTimeZone(ZoneId(timezone)));
            cal.setTimeInMillis(ToMillis());
            return cal;
        }

        // ------------------------------------------------------------ helpers for the JAXB runtime

        internal XMLGregorianCalendar WithoutTime()
        {
            var c = (XMLGregorianCalendar)MemberwiseClone();
            c.hour = c.minute = c.second = U;
            c.hasFraction = false; c.fraction = 0;
            return c;
        }

        internal XMLGregorianCalendar WithoutDate()
        {
            var c = (XMLGregorianCalendar)MemberwiseClone();
            c.year = c.month = c.day = U;
            return c;
        }

        /// <summary>Milliseconds since 1970 UTC; missing parts default to 1970-01-01T00:00:00 in the local zone.</summary>
        internal long ToMillis()
        {
            int y = year == U ? 1970 : year, mo = month == U ? 1 : month, d = day == U ? 1 : day;
            int h = hour == U ? 0 : hour, mi = minute == U ? 0 : minute, s = second == U ? 0 : second;
            int extraDays = 0;
            if (h == 24) { h = 0; extraDays = 1; }
            var local = new DateTime(y, mo, d, h, mi, s, DateTimeKind.Unspecified).AddDays(extraDays);
            if (hasFraction) local = local.AddTicks((long)decimal.Truncate(fraction * TimeSpan.TicksPerSecond));
            TimeSpan offset = timezone != U ? TimeSpan.FromMinutes(timezone) : TimeZoneInfo.Local.GetUtcOffset(local);
            var dto = new DateTimeOffset(local, offset);
            return dto.ToUnixTimeMilliseconds();
        }

        internal static XMLGregorianCalendar FromMillis(long millis, int tzMinutes)
        {
            var utc = DateTimeOffset.FromUnixTimeMilliseconds(millis);
            TimeSpan off = tzMinutes != U ? TimeSpan.FromMinutes(tzMinutes) : TimeZoneInfo.Local.GetUtcOffset(utc.UtcDateTime);
            var at = utc.ToOffset(off);
            var x = new XMLGregorianCalendar
            {
                year = at.Year, month = at.Month, day = at.Day, hour = at.Hour, minute = at.Minute, second = at.Second,
                timezone = (int)off.TotalMinutes,
            };
            x.setMillisecond(at.Millisecond);
            return x;
        }

        internal static XMLGregorianCalendar FromCalendar(java.util.Calendar cal)
        {
            long ms = cal.getTimeInMillis();
            int offMs = cal.getTimeZone().getOffset(ms);
            return FromMillis(ms, offMs / 60000);
        }

        internal static string ZoneId(int minutes)
        {
            int m = Math.Abs(minutes);
            return "GMT" + (minutes < 0 ? "-" : "+") + D2(m / 60) + ":" + D2(m % 60);
        }

        /// <summary>Parses any xsd date/time lexical form.</summary>
        internal static XMLGregorianCalendar Parse(string lexical)
        {
            if (lexical == null) throw new java.lang.NullPointerException();
            string s = lexical.Trim();
            var x = new XMLGregorianCalendar();
            int p = 0;
            try
            {
                // time zone at the end
                s = CutTimezone(s, x);
                if (s.StartsWith("--"))
                {
                    // gMonth (--MM), gMonthDay (--MM-DD), gDay (---DD)
                    if (s.StartsWith("---")) { x.day = int.Parse(s.Substring(3, 2), CultureInfo.InvariantCulture); return x; }
                    x.month = int.Parse(s.Substring(2, 2), CultureInfo.InvariantCulture);
                    if (s.Length >= 7 && s[4] == '-') x.day = int.Parse(s.Substring(5, 2), CultureInfo.InvariantCulture);
                    return x;
                }
                int tpos = s.IndexOf('T');
                string datePart = tpos >= 0 ? s.Substring(0, tpos) : (s.IndexOf(':') >= 0 ? null : s);
                string timePart = tpos >= 0 ? s.Substring(tpos + 1) : (s.IndexOf(':') >= 0 ? s : null);
                if (datePart != null)
                {
                    bool neg = datePart.StartsWith("-");
                    string dp = neg ? datePart.Substring(1) : datePart;
                    string[] parts = dp.Split('-');
                    x.year = int.Parse(parts[0], CultureInfo.InvariantCulture) * (neg ? -1 : 1);
                    if (parts.Length > 1) x.month = int.Parse(parts[1], CultureInfo.InvariantCulture);
                    if (parts.Length > 2) x.day = int.Parse(parts[2], CultureInfo.InvariantCulture);
                }
                if (timePart != null)
                {
                    string[] t = timePart.Split(':');
                    x.hour = int.Parse(t[0], CultureInfo.InvariantCulture);
                    x.minute = int.Parse(t[1], CultureInfo.InvariantCulture);
                    string sec = t.Length > 2 ? t[2] : "0";
                    int dot = sec.IndexOf('.');
                    if (dot >= 0)
                    {
                        x.second = int.Parse(sec.Substring(0, dot), CultureInfo.InvariantCulture);
                        x.fraction = decimal.Parse("0" + sec.Substring(dot), CultureInfo.InvariantCulture);
                        x.hasFraction = true;
                    }
                    else x.second = int.Parse(sec, CultureInfo.InvariantCulture);
                }
                p = 1;
            }
            catch (Exception e) when (!(e is java.lang.IllegalArgumentException))
            {
                throw new java.lang.IllegalArgumentException("invalid XML date/time: " + lexical);
            }
            if (p == 0) throw new java.lang.IllegalArgumentException("invalid XML date/time: " + lexical);
            return x;
        }

        private static string CutTimezone(string s, XMLGregorianCalendar x)
        {
            if (s.EndsWith("Z")) { x.timezone = 0; return s.Substring(0, s.Length - 1); }
            if (s.Length >= 6)
            {
                char sign = s[s.Length - 6];
                if ((sign == '+' || sign == '-') && s[s.Length - 3] == ':')
                {
                    // a date-only value like 2020-01-02 has '-' at -6 only when followed by hh:mm
                    int hh = int.Parse(s.Substring(s.Length - 5, 2), CultureInfo.InvariantCulture);
                    int mm = int.Parse(s.Substring(s.Length - 2, 2), CultureInfo.InvariantCulture);
                    x.timezone = (sign == '-' ? -1 : 1) * (hh * 60 + mm);
                    return s.Substring(0, s.Length - 6);
                }
            }
            return s;
        }

        private static string D2(int v) { return v.ToString("00", CultureInfo.InvariantCulture); }

        private static string FormatYear(int y)
        {
            return y < 0 ? "-" + (-y).ToString("0000", CultureInfo.InvariantCulture) : y.ToString("0000", CultureInfo.InvariantCulture);
        }
    }
}
