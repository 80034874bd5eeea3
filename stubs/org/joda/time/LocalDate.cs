// Stand-in for org.joda.time.LocalDate (Joda-Time): a date without time or zone, handed on to System.DateTime.
using System;
using System.Globalization;

namespace org.joda.time
{
	[Serializable]
	public sealed class LocalDate
	{
		private readonly System.DateTime date;

		internal LocalDate(System.DateTime date)
		{
			this.date = date.Date;
		}

		/// <summary>Today in the machine's time zone.</summary>
		public static LocalDate now()
		{
			return new LocalDate(System.DateTime.Now);
		}

		/// <summary>Parses with the formatter; text that does not match throws IllegalArgumentException.</summary>
		public static LocalDate parse(string str, format.DateTimeFormatter formatter)
		{
			return formatter.parseLocalDate(str);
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

		/// <summary>ISO form, e.g. "2024-03-31".</summary>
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
