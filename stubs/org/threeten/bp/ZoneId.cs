// Stand-in for org.threeten.bp.ZoneId (ThreeTen backport): a time zone, handed on to System.TimeZoneInfo.
using System;

namespace org.threeten.bp
{
	/// <summary>
	/// A time zone over TimeZoneInfo, compared, hashed and printed by the zone's Id.
	/// </summary>
	[Serializable]
	public class ZoneId
	{
		private readonly TimeZoneInfo zone;

		internal ZoneId(TimeZoneInfo zone)
		{
			this.zone = zone;
		}

		/// <summary>The machine's time zone.</summary>
		public static ZoneId systemDefault()
		{
			return new ZoneId(TimeZoneInfo.Local);
		}

		internal TimeZoneInfo toTimeZoneInfo()
		{
			return zone;
		}

		public virtual bool equals(object obj)
		{
			ZoneId other = obj as ZoneId;
			return other != null && other.zone.Id == zone.Id;
		}

		public virtual int hashCode()
		{
			return zone.Id.GetHashCode();
		}

		public virtual string toString()
		{
			return zone.Id;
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
