// Stand-in for org.threeten.bp.DateTimeException (ThreeTen backport): thrown for dates and times out of range.
namespace org.threeten.bp
{
	public class DateTimeException : java.lang.RuntimeException
	{
		public DateTimeException(string message) : base(message)
		{
		}
	}
}
