// Stand-in for org.threeten.bp.ZonedDateTime (ThreeTen backport): a date and time in a time zone, handed on to System.DateTimeOffset.
using System;

namespace org.threeten.bp
{
	[Serializable]
	public sealed class ZonedDateTime
	{
		// The local wall-clock time in the zone, with the zone's offset at that instant.
		private readonly DateTimeOffset dateTime;

		private readonly ZoneId zone;

		private ZonedDateTime(DateTimeOffset dateTime, ZoneId zone)
		{
			this.dateTime = dateTime;
			this.zone = zone;
		}

		/// <summary>The wall-clock time the zone shows at the instant.</summary>
		public static ZonedDateTime ofInstant(Instant instant, ZoneId zone)
		{
			DateTimeOffset utc = instant.toDateTimeOffset();
			return new ZonedDateTime(TimeZoneInfo.ConvertTime(utc, zone.toTimeZoneInfo()), zone);
		}

		public LocalDateTime toLocalDateTime()
		{
			return new LocalDateTime(dateTime.DateTime);
		}

		public LocalDate toLocalDate()
		{
			return new LocalDate(dateTime.DateTime);
		}

		public bool equals(object obj)
		{
			ZonedDateTime other = obj as ZonedDateTime;
			return other != null && other.dateTime.EqualsExact(dateTime) && other.zone.equals(zone);
		}

		public int hashCode()
		{
			return dateTime.GetHashCode() ^ zone.hashCode();
		}

		/// <summary>ISO form with offset and zone, e.g. "2024-03-01T10:15+01:00[Europe/Brussels]".</summary>
		public string toString()
		{
			TimeSpan offset = dateTime.Offset;
			string offsetText = offset == TimeSpan.Zero ? "Z"
				: (offset < TimeSpan.Zero ? "-" : "+") + offset.Duration().ToString("hh\\:mm");
			return toLocalDateTime().toString() + offsetText + "[" + zone.toString() + "]";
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
