// Stand-in for org.threeten.bp.LocalDateTime (ThreeTen backport): a date and time without zone, handed on to System.DateTime.
using System;
using System.Globalization;
using System.Text;

namespace org.threeten.bp
{
	[Serializable]
	public sealed class LocalDateTime
	{
		// Kind Unspecified: wall-clock fields only.
		private readonly DateTime dateTime;

		internal LocalDateTime(DateTime dateTime)
		{
			this.dateTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified);
		}

		public LocalDate toLocalDate()
		{
			return new LocalDate(dateTime);
		}

		public bool equals(object obj)
		{
			LocalDateTime other = obj as LocalDateTime;
			return other != null && other.dateTime == dateTime;
		}

		public int hashCode()
		{
			return dateTime.GetHashCode();
		}

		/// <summary>
		/// ISO form: "2024-03-01T10:15", with ":30" seconds when seconds or fraction are not
		/// zero, and the fraction in groups of three digits (".250", ".250100").
		/// </summary>
		public string toString()
		{
			StringBuilder sb = new StringBuilder(dateTime.ToString("yyyy-MM-dd'T'HH:mm", CultureInfo.InvariantCulture));
			long fractionTicks = dateTime.Ticks % TimeSpan.TicksPerSecond;
			if (dateTime.Second != 0 || fractionTicks != 0)
			{
				sb.Append(':').Append(dateTime.Second.ToString("00", CultureInfo.InvariantCulture));
				if (fractionTicks != 0)
				{
					long nanos = fractionTicks * 100;
					if (nanos % 1000000 == 0)
					{
						sb.Append('.').Append((nanos / 1000000).ToString("000", CultureInfo.InvariantCulture));
					}
					else if (nanos % 1000 == 0)
					{
						sb.Append('.').Append((nanos / 1000).ToString("000000", CultureInfo.InvariantCulture));
					}
					else
					{
						sb.Append('.').Append(nanos.ToString("000000000", CultureInfo.InvariantCulture));
					}
				}
			}
			return sb.ToString();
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
