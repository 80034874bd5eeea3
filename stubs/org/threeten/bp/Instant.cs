// Stand-in for org.threeten.bp.Instant (ThreeTen backport): a point on the time line, kept as milliseconds since 1970-01-01T00:00Z.
using System;

namespace org.threeten.bp
{
	[Serializable]
	public sealed class Instant
	{
		private readonly long epochMilli;

		private Instant(long epochMilli)
		{
			this.epochMilli = epochMilli;
		}

		public static Instant ofEpochMilli(long epochMilli)
		{
			return new Instant(epochMilli);
		}

		public ZonedDateTime atZone(ZoneId zone)
		{
			return ZonedDateTime.ofInstant(this, zone);
		}

		internal DateTimeOffset toDateTimeOffset()
		{
			try
			{
				return DateTimeOffset.FromUnixTimeMilliseconds(epochMilli);
			}
			catch (ArgumentOutOfRangeException)
			{
				throw new DateTimeException("Instant exceeds the supported range: " + epochMilli);
			}
		}

		public bool equals(object obj)
		{
			Instant other = obj as Instant;
			return other != null && other.epochMilli == epochMilli;
		}

		public int hashCode()
		{
			return epochMilli.GetHashCode();
		}

		/// <summary>ISO form in UTC, e.g. "2024-03-01T09:15:30.250Z".</summary>
		public string toString()
		{
			// Throws DateTimeException outside years 1 to 9999, unlike ThreeTen, which prints such
			// instants.
			DateTimeOffset d = toDateTimeOffset();
			return new LocalDateTime(d.UtcDateTime).toString() + "Z";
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
