// Stand-in for org.threeten.bp.LocalDate (ThreeTen backport): a date without time or zone, handed on to System.DateTime.
using System;
using System.Globalization;

namespace org.threeten.bp
{
	[Serializable]
	public sealed class LocalDate
	{
		// Midnight of the date, Kind Unspecified; only the date part is ever used.
		private readonly DateTime date;

		internal LocalDate(DateTime date)
		{
			this.date = date.Date;
		}

		/// <summary>Throws DateTimeException for a month or day out of range, e.g. of(2023, 2, 29).</summary>
		public static LocalDate of(int year, int month, int dayOfMonth)
		{
			if (year < 1 || year > 9999 || month < 1 || month > 12 || dayOfMonth < 1 || dayOfMonth > DateTime.DaysInMonth(year, month))
			{
				throw new DateTimeException("Invalid date: " + year + "-" + month + "-" + dayOfMonth);
			}
			return new LocalDate(new DateTime(year, month, dayOfMonth));
		}

		/// <summary>Today in the machine's time zone.</summary>
		public static LocalDate now()
		{
			return new LocalDate(DateTime.Now);
		}

		public LocalDate plusDays(long daysToAdd)
		{
			return new LocalDate(add(date, daysToAdd));
		}

		public LocalDate minusDays(long daysToSubtract)
		{
			return new LocalDate(add(date, -daysToSubtract));
		}

		public LocalDate minusWeeks(long weeksToSubtract)
		{
			return new LocalDate(add(date, -checked(weeksToSubtract * 7)));
		}

		private static DateTime add(DateTime d, long days)
		{
			try
			{
				return d.AddDays(days);
			}
			catch (ArgumentOutOfRangeException)
			{
				throw new DateTimeException("Date out of range: " + d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + " plus " + days + " days");
			}
		}

		public bool isBefore(LocalDate other)
		{
			return date < other.date;
		}

		public bool equals(object obj)
		{
			LocalDate other = obj as LocalDate;
			return other != null && other.date == date;
		}

		public int hashCode()
		{
			return date.GetHashCode();
		}

		/// <summary>ISO form, e.g. "2024-03-01".</summary>
		public string toString()
		{
			return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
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
