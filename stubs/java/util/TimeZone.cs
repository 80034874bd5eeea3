// Stand-in for java.util.TimeZone (Java class library), handing on to System.TimeZoneInfo (or a fixed GMT offset).
namespace java.util
{
    [System.Serializable]
    public class TimeZone : global::java.lang.Object, global::java.io.Serializable.__Interface
    {
        private readonly string id;
        private readonly System.TimeZoneInfo info;

        private TimeZone(string id, System.TimeZoneInfo info) { this.id = id; this.info = info; }

        private static readonly System.DateTime Epoch = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);

        /// <summary>Zone by Java ID ("UTC", "GMT", "GMT+01:00", "Europe/Brussels"); unknown IDs give GMT, as in Java.</summary>
        public static TimeZone getTimeZone(string ID)
        {
            if (ID == null) throw new global::java.lang.NullPointerException();
            // Here "Z" gives a zone whose ID is "UTC", whereas Java's TimeZone treats "Z" as an
            // unknown ID and returns GMT.
            if (ID == "UTC" || ID == "GMT" || ID == "Z") return new TimeZone(ID == "Z" ? "UTC" : ID, System.TimeZoneInfo.Utc);
            // This stub also parses "UTC+hh:mm" as a custom offset, whereas Java accepts custom
            // offsets only after "GMT" and gives GMT for the "UTC" form.
            if ((ID.StartsWith("GMT") || ID.StartsWith("UTC")) && ID.Length > 3)
            {
                int? minutes = ParseOffset(ID.Substring(3));
                if (minutes.HasValue) return ForOffsetMinutes(minutes.Value);
                return getTimeZone("GMT");
            }
            try { return new TimeZone(ID, System.TimeZoneInfo.FindSystemTimeZoneById(ID)); }
            catch (System.Exception) { return getTimeZone("GMT"); }
        }

        private static int? ParseOffset(string s)
        {
            if (s.Length < 2 || (s[0] != '+' && s[0] != '-')) return null;
            int sign = s[0] == '-' ? -1 : 1;
            string body = s.Substring(1);
            int h, m = 0;
            if (body.Contains(":"))
            {
                string[] parts = body.Split(':');
                if (parts.Length != 2 || !int.TryParse(parts[0], out h) || !int.TryParse(parts[1], out m)) return null;
            }
            else if (body.Length <= 2)
            {
                if (!int.TryParse(body, out h)) return null;
            }
            else if (body.Length == 4)
            {
                if (!int.TryParse(body.Substring(0, 2), out h) || !int.TryParse(body.Substring(2), out m)) return null;
            }
            else return null;
            if (h > 23 || m > 59) return null;
            return sign * (h * 60 + m);
        }

        /// <summary>A fixed-offset zone named like Java's custom IDs ("GMT+01:00").</summary>
        internal static TimeZone ForOffsetMinutes(int minutes)
        {
            if (minutes == 0) return new TimeZone("GMT", System.TimeZoneInfo.Utc);
            int a = System.Math.Abs(minutes);
            string name = "GMT" + (minutes < 0 ? "-" : "+") + (a / 60).ToString("00") + ":" + (a % 60).ToString("00");
            var info = System.TimeZoneInfo.CreateCustomTimeZone(name, System.TimeSpan.FromMinutes(minutes), name, name);
            return new TimeZone(name, info);
        }

        /// <summary>The zone of the machine.</summary>
        public static TimeZone getDefault()
        {
            System.TimeZoneInfo local = System.TimeZoneInfo.Local;
            return new TimeZone(local.Id, local);
        }


        public virtual string getID() => id;
        public virtual int getRawOffset() => (int)info.BaseUtcOffset.TotalMilliseconds;
        public virtual int getOffset(long date) => (int)info.GetUtcOffset(Epoch.AddMilliseconds(date)).TotalMilliseconds;

        /// <summary>Wall-clock time in this zone of an instant.</summary>
        internal System.DateTime ToLocal(long millis)
        {
            System.DateTime utc = Epoch.AddMilliseconds(millis);
            return System.DateTime.SpecifyKind(utc + info.GetUtcOffset(utc), System.DateTimeKind.Unspecified);
        }

        /// <summary>Instant of a wall-clock time in this zone (a time in a DST gap moves forward, as in Java's lenient mode).</summary>
        internal long ToMillis(System.DateTime local)
        {
            local = System.DateTime.SpecifyKind(local, System.DateTimeKind.Unspecified);
            System.TimeSpan offset;
            if (info.IsInvalidTime(local)) offset = info.GetUtcOffset(local.AddHours(-1));
            else if (info.IsAmbiguousTime(local))
            {
                System.TimeSpan[] offsets = info.GetAmbiguousTimeOffsets(local);
                offset = offsets[0] > offsets[offsets.Length - 1] ? offsets[0] : offsets[offsets.Length - 1];
            }
            else offset = info.GetUtcOffset(local);
            return (long)(local - offset - System.DateTime.SpecifyKind(Epoch, System.DateTimeKind.Unspecified)).TotalMilliseconds;
        }

        /// <summary>Short name for Date.toString ("UTC", "GMT+01:00", or the offset form for named zones).</summary>
        internal string ShortName(long millis)
        {
            if (info == System.TimeZoneInfo.Utc) return id == "GMT" ? "GMT" : "UTC";
            int minutes = (int)(getOffset(millis) / 60000);
            if (id.StartsWith("GMT")) return id;
            int a = System.Math.Abs(minutes);
            return "GMT" + (minutes < 0 ? "-" : "+") + (a / 60).ToString("00") + ":" + (a % 60).ToString("00");
        }

        public override bool equals(object o) => o is TimeZone t && t.id == id && t.info.Equals(info);
        public override int hashCode() => global::java.util.JavaHelper.Hash(id);
        public override string toString() => "java.util.TimeZone[id=\"" + id + "\",offset=" + getRawOffset() + "]";
    }
}
