// Stand-in for org.joda.time.DateTime (Joda-Time): an instant with a time zone, kept as epoch milliseconds and a System.TimeZoneInfo.
using System;

namespace org.joda.time
{
	[Serializable]
	public sealed class DateTime : ReadableInstant
	{
		private readonly long millis;

		private readonly TimeZoneInfo zone;

		/// <summary>The current time in the machine's time zone.</summary>
		public DateTime() : this(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), TimeZoneInfo.Local)
		{
		}

		internal DateTime(long millis, TimeZoneInfo zone)
		{
			this.millis = millis;
			this.zone = zone ?? TimeZoneInfo.Local;
		}

		public static DateTime now()
		{
			return new DateTime();
		}

		public long getMillis()
		{
			return millis;
		}

		internal TimeZoneInfo getTimeZone()
		{
			return zone;
		}

		public bool equals(object obj)
		{
			DateTime other = obj as DateTime;
			return other != null && other.millis == millis && other.zone.Id == zone.Id;
		}

		public int hashCode()
		{
			return millis.GetHashCode() ^ zone.Id.GetHashCode();
		}

		/// <summary>ISO form with milliseconds and offset, e.g. "2024-03-01T10:15:30.250+01:00".</summary>
		public string toString()
		{
			return format.ISODateTimeFormat.dateTime().print(this);
		}

		public override bool Equals(object obj)
		{
			return equals(obj);
		}

		public override int GetHashCode()
		{
			return hashCode();
		}

		public override string ToString()
		{
			return toString();
		}
	}
}
