// Stand-in for java.util.Date (Java class library): milliseconds since 1970-01-01T00:00:00Z.
namespace java.util
{
    [System.Serializable]
    public class Date : global::java.lang.Object, global::java.io.Serializable.__Interface, global::java.lang.Comparable
    {
        private long fastTime;

        public Date() : this(CurrentMillis()) { }
        public Date(long date) { fastTime = date; }

        internal static long CurrentMillis() => System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        public virtual long getTime() => fastTime;

        public virtual int compareTo(object o) => fastTime.CompareTo(((Date)o).fastTime);
        public virtual int compareTo(Date anotherDate) => fastTime.CompareTo(anotherDate.fastTime);

        public override bool equals(object obj) => obj is Date d && d.fastTime == fastTime;
        public override int hashCode() => unchecked((int)fastTime ^ (int)(fastTime >> 32));

        /// <summary>Java's form: "EEE MMM dd HH:mm:ss zzz yyyy" in the default time zone.</summary>
        public override string toString()
        {
            TimeZone tz = TimeZone.getDefault();
            System.DateTime local = tz.ToLocal(fastTime);
            string zone = tz.ShortName(fastTime);
            var ci = System.Globalization.CultureInfo.InvariantCulture;
            return local.ToString("ddd MMM dd HH:mm:ss ", ci) + zone + local.ToString(" yyyy", ci);
        }
    }
}
