// Stand-in for org.joda.time.format.DateTimeFormat (Joda-Time): makes formatters from patterns.
using System.Collections.Concurrent;

namespace org.joda.time.format
{
	public class DateTimeFormat
	{
		private static readonly ConcurrentDictionary<string, DateTimeFormatter> cache = new ConcurrentDictionary<string, DateTimeFormatter>();

		protected DateTimeFormat()
		{
		}

		/// <summary>A formatter for the pattern (letters as in DateTimeFormatter); a bad pattern throws IllegalArgumentException.</summary>
		public static DateTimeFormatter forPattern(string pattern)
		{
			if (pattern == null)
			{
				throw new java.lang.IllegalArgumentException("Invalid pattern specification");
			}
			return cache.GetOrAdd(pattern, p => new DateTimeFormatter(p));
		}
	}
}
