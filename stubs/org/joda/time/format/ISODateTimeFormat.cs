// Stand-in for org.joda.time.format.ISODateTimeFormat (Joda-Time): the ISO 8601 formatters.
namespace org.joda.time.format
{
	public class ISODateTimeFormat
	{
		protected ISODateTimeFormat()
		{
		}

		/// <summary>Full date, "yyyy-MM-dd", e.g. "2024-03-31".</summary>
		public static DateTimeFormatter date()
		{
			return DateTimeFormat.forPattern("yyyy-MM-dd");
		}

		/// <summary>Date and time with milliseconds and offset, "yyyy-MM-dd'T'HH:mm:ss.SSSZZ".</summary>
		public static DateTimeFormatter dateTime()
		{
			return DateTimeFormat.forPattern("yyyy-MM-dd'T'HH:mm:ss.SSSZZ");
		}
	}
}
