// Stand-in for java.util.Calendar and GregorianCalendar (Java class library): an instant plus a time zone, fields read on the zone's wall-clock time (System.DateTime does the calendar arithmetic).
namespace java.util
{
    [System.Serializable]
    public abstract class Calendar : global::java.lang.Object, global::java.io.Serializable.__Interface, global::java.lang.Cloneable, global::java.lang.Comparable
    {
        public const int ERA = 0, YEAR = 1, MONTH = 2, WEEK_OF_YEAR = 3, WEEK_OF_MONTH = 4, DATE = 5, DAY_OF_MONTH = 5,
            DAY_OF_YEAR = 6, DAY_OF_WEEK = 7, DAY_OF_WEEK_IN_MONTH = 8, AM_PM = 9, HOUR = 10, HOUR_OF_DAY = 11,
            MINUTE = 12, SECOND = 13, MILLISECOND = 14, ZONE_OFFSET = 15, DST_OFFSET = 16;
        public const int AM = 0, PM = 1;

        internal long millis;
        internal TimeZone zone;
        private bool lenient = true;

        protected Calendar() : this(TimeZone.getDefault()) { }

        protected Calendar(TimeZone zone)
        {
            this.zone = zone;
            millis = Date.CurrentMillis();
        }

        public static Calendar getInstance() => new GregorianCalendar();

        public Date getTime() => new Date(millis);
        public void setTime(Date date) => millis = date.getTime();
        public virtual long getTimeInMillis() => millis;
        public virtual void setTimeInMillis(long millis) => this.millis = millis;
        public virtual TimeZone getTimeZone() => zone;
        public virtual void setTimeZone(TimeZone value) => zone = value;
        public virtual void setLenient(bool lenient) => this.lenient = lenient;
        public virtual bool isLenient() => lenient;

        /// <summary>
        /// DateTime is proleptic Gregorian and holds only years 1 to 9999, while Java's
        /// GregorianCalendar uses the Julian calendar before its cutover and covers a far wider
        /// range, so very old or distant instants give other fields or throw here.
        /// </summary>
        internal System.DateTime Local => zone.ToLocal(millis);

        public virtual int get(int field)
        {
            System.DateTime t = Local;
            switch (field)
            {
                // Always 1 (AD); Java gives 0 for BC instants, which this stub cannot represent.
                case ERA: return 1;
                case YEAR: return t.Year;
                case MONTH: return t.Month - 1;
                case DAY_OF_MONTH: return t.Day;
                case DAY_OF_YEAR: return t.DayOfYear;
                case DAY_OF_WEEK: return (int)t.DayOfWeek + 1;
                case DAY_OF_WEEK_IN_MONTH: return (t.Day - 1) / 7 + 1;
                // Weeks here always start on Sunday, and the week holding January 1 is week 1,
                // whatever the locale; Java reads both settings from the calendar and can count
                // late-December days as week 1 of the next year.
                case WEEK_OF_YEAR: return System.Globalization.CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(t, System.Globalization.CalendarWeekRule.FirstDay, System.DayOfWeek.Sunday);
                case WEEK_OF_MONTH:
                    {
                        int firstDow = (int)new System.DateTime(t.Year, t.Month, 1).DayOfWeek;
                        return (t.Day - 1 + firstDow) / 7 + 1;
                    }
                case AM_PM: return t.Hour < 12 ? AM : PM;
                case HOUR: return t.Hour % 12;
                case HOUR_OF_DAY: return t.Hour;
                case MINUTE: return t.Minute;
                case SECOND: return t.Second;
                case MILLISECOND: return t.Millisecond;
                case ZONE_OFFSET: return zone.getRawOffset();
                case DST_OFFSET: return zone.getOffset(millis) - zone.getRawOffset();
                default: throw new global::java.lang.ArrayIndexOutOfBoundsException(field);
            }
        }

        internal void SetLocal(int year, int month, int day, int hour, int minute, int second, int ms)
        {
            // Normalise month into the year, then add the other fields as offsets so that overflow rolls over.
            year += FloorDiv(month, 12);
            month = FloorMod(month, 12);
            System.DateTime t = new System.DateTime(year, month + 1, 1)
                .AddDays(day - 1).AddHours(hour).AddMinutes(minute).AddSeconds(second).AddMilliseconds(ms);
            millis = zone.ToMillis(t);
        }

        private static int FloorDiv(int a, int b) => a >= 0 ? a / b : -((-a + b - 1) / b);
        private static int FloorMod(int a, int b) => a - FloorDiv(a, b) * b;

        /// <summary>Adds to a field: date fields keep the wall-clock time, time fields move the instant; a day past the month's end is clamped (Jan 31 + 1 month = Feb 28/29).</summary>
        public virtual void add(int field, int amount)
        {
            if (amount == 0) return;
            System.DateTime t = Local;
            switch (field)
            {
                case YEAR: millis = zone.ToMillis(t.AddYears(amount)); break;
                case MONTH: millis = zone.ToMillis(t.AddMonths(amount)); break;
                case DAY_OF_MONTH:
                case DAY_OF_YEAR:
                case DAY_OF_WEEK:
                    millis = zone.ToMillis(t.AddDays(amount)); break;
                case WEEK_OF_YEAR:
                case WEEK_OF_MONTH:
                case DAY_OF_WEEK_IN_MONTH:
                    millis = zone.ToMillis(t.AddDays(7.0 * amount)); break;
                case AM_PM: millis += amount * 12L * 3600000L; break;
                case HOUR:
                case HOUR_OF_DAY: millis += amount * 3600000L; break;
                case MINUTE: millis += amount * 60000L; break;
                case SECOND: millis += amount * 1000L; break;
                case MILLISECOND: millis += amount; break;
                default: throw new global::java.lang.IllegalArgumentException("field " + field);
            }
        }

        public virtual bool before(object when) => when is Calendar c && millis < c.millis;

        public virtual int compareTo(object other) => millis.CompareTo(((Calendar)other).millis);

        /// <summary>
        /// A shallow copy that shares the TimeZone object with the original; Java's clone also
        /// clones the zone.
        /// </summary>
        public virtual object clone() => MemberwiseClone();

        public override bool equals(object obj) =>
            obj is Calendar c && c.millis == millis && c.lenient == lenient && c.zone.equals(zone) && c.GetType() == GetType();

        public override int hashCode() => unchecked((int)millis ^ (int)(millis >> 32)) ^ zone.hashCode();

        public override string toString()
        {
            System.DateTime t = Local;
            return GetType().FullName + "[time=" + millis + ",zone=" + zone.getID() + ",YEAR=" + t.Year + ",MONTH=" + (t.Month - 1)
                + ",DAY_OF_MONTH=" + t.Day + ",HOUR_OF_DAY=" + t.Hour + ",MINUTE=" + t.Minute + ",SECOND=" + t.Second
                + ",MILLISECOND=" + t.Millisecond + "]";
        }
    }

    [System.Serializable]
    public class GregorianCalendar : Calendar
    {
        public GregorianCalendar() { }
        public GregorianCalendar(TimeZone zone) : base(zone) { }
    }
}
