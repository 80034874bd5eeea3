// Stand-in for org.joda.time.format.DateTimeFormatter (Joda-Time): prints and parses dates by a pattern, handed on to System.DateTime/TimeZoneInfo.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace org.joda.time.format
{
	/// <summary>
	/// Built from a pattern (see DateTimeFormat.forPattern). Fields: y year, M month (MMM/MMMM
	/// English names), d day, H hour 0-23, m minute, s second, S fraction of second, Z offset
	/// (Z "+0100", ZZ "+01:00", ZZZ zone id); text in single quotes is literal, '' is a quote,
	/// other non-letters are literal. Printing uses the instant's own time zone; parsing gives
	/// the machine's time zone, read at the parsed offset when the text has one.
	/// </summary>
	public class DateTimeFormatter
	{
		private sealed class Token
		{
			internal char field; // '\0' for a literal
			internal int count;
			internal string literal;
		}

		private sealed class Parsed
		{
			internal int year = 1970, month = 1, day = 1, hour, minute, second, millis;
			internal TimeSpan? offset;
		}

		private static readonly string[] MonthNames = CultureInfo.InvariantCulture.DateTimeFormat.MonthNames;
		private static readonly string[] ShortMonthNames = CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedMonthNames;

		private readonly List<Token> tokens;

		private readonly string pattern;

		internal DateTimeFormatter(string pattern)
		{
			this.pattern = pattern;
			tokens = compile(pattern);
		}

		private static List<Token> compile(string pattern)
		{
			if (pattern == null || pattern.Length == 0)
			{
				throw new java.lang.IllegalArgumentException("Invalid pattern specification");
			}
			List<Token> list = new List<Token>();
			StringBuilder literal = new StringBuilder();
			int i = 0;
			while (i < pattern.Length)
			{
				char c = pattern[i];
				if (c == '\'')
				{
					if (i + 1 < pattern.Length && pattern[i + 1] == '\'')
					{
						literal.Append('\'');
						i += 2;
						continue;
					}
					int end = pattern.IndexOf('\'', i + 1);
					while (end >= 0 && end + 1 < pattern.Length && pattern[end + 1] == '\'')
					{
						end = pattern.IndexOf('\'', end + 2);
					}
					if (end < 0)
					{
						throw new java.lang.IllegalArgumentException("Pattern has an unclosed quote: " + pattern);
					}
					literal.Append(pattern.Substring(i + 1, end - i - 1).Replace("''", "'"));
					i = end + 1;
				}
				else if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
				{
					// Only these eight letters are known. Joda also accepts letters such as E, a,
					// h, k and z, which throw here.
					if ("yMdHmsSZ".IndexOf(c) < 0)
					{
						throw new java.lang.IllegalArgumentException("Illegal pattern component: " + c);
					}
					int start = i;
					while (i < pattern.Length && pattern[i] == c)
					{
						i++;
					}
					if (literal.Length > 0)
					{
						list.Add(new Token { literal = literal.ToString() });
						literal.Clear();
					}
					list.Add(new Token { field = c, count = i - start });
				}
				else
				{
					literal.Append(c);
					i++;
				}
			}
			if (literal.Length > 0)
			{
				list.Add(new Token { literal = literal.ToString() });
			}
			return list;
		}

		/// <summary>Formats the instant in its own time zone (the machine's for other instants).</summary>
		public virtual string print(org.joda.time.ReadableInstant instant)
		{
			TimeZoneInfo zone = instant is org.joda.time.DateTime dt ? dt.getTimeZone() : TimeZoneInfo.Local;
			DateTimeOffset utc = DateTimeOffset.FromUnixTimeMilliseconds(instant.getMillis());
			DateTimeOffset local = TimeZoneInfo.ConvertTime(utc, zone);
			StringBuilder sb = new StringBuilder();
			foreach (Token t in tokens)
			{
				switch (t.field)
				{
					case '\0':
						sb.Append(t.literal);
						break;
					case 'y':
						if (t.count == 2)
						{
							sb.Append((local.Year % 100).ToString("00", CultureInfo.InvariantCulture));
						}
						else
						{
							sb.Append(pad(local.Year, t.count));
						}
						break;
					case 'M':
						if (t.count >= 4)
						{
							sb.Append(MonthNames[local.Month - 1]);
						}
						else if (t.count == 3)
						{
							sb.Append(ShortMonthNames[local.Month - 1]);
						}
						else
						{
							sb.Append(pad(local.Month, t.count));
						}
						break;
					case 'd':
						sb.Append(pad(local.Day, t.count));
						break;
					case 'H':
						sb.Append(pad(local.Hour, t.count));
						break;
					case 'm':
						sb.Append(pad(local.Minute, t.count));
						break;
					case 's':
						sb.Append(pad(local.Second, t.count));
						break;
					case 'S':
						{
							// The fraction is cut, not rounded, to the number of letters.
							string fraction = local.Millisecond.ToString("000", CultureInfo.InvariantCulture).PadRight(Math.Max(t.count, 3), '0');
							sb.Append(fraction.Substring(0, t.count));
						}
						break;
					case 'Z':
						if (t.count >= 3)
						{
							// On Windows, TimeZoneInfo ids are Windows zone names, not the tz
							// database ids Joda prints.
							sb.Append(zone.Id);
						}
						else
						{
							TimeSpan offset = local.Offset;
							sb.Append(offset < TimeSpan.Zero ? '-' : '+');
							TimeSpan abs = offset.Duration();
							sb.Append(abs.Hours.ToString("00", CultureInfo.InvariantCulture));
							if (t.count == 2)
							{
								sb.Append(':');
							}
							sb.Append(abs.Minutes.ToString("00", CultureInfo.InvariantCulture));
						}
						break;
				}
			}
			return sb.ToString();
		}

		private static string pad(int value, int width)
		{
			return value.ToString(CultureInfo.InvariantCulture).PadLeft(width, '0');
		}

		/// <summary>
		/// Reads an instant; the result is in the machine's time zone. Text with an offset gives
		/// that instant, text without one is read as the machine's local time.
		/// </summary>
		public virtual org.joda.time.DateTime parseDateTime(string text)
		{
			Parsed p = parse(text);
			System.DateTime local = toDateTime(p, text);
			TimeSpan offset = p.offset ?? TimeZoneInfo.Local.GetUtcOffset(local);
			long millis = new DateTimeOffset(local, offset).ToUnixTimeMilliseconds();
			return new org.joda.time.DateTime(millis, TimeZoneInfo.Local);
		}

		/// <summary>Reads the date fields; an offset in the text is not applied.</summary>
		public virtual org.joda.time.LocalDate parseLocalDate(string text)
		{
			Parsed p = parse(text);
			return new org.joda.time.LocalDate(toDateTime(p, text));
		}

		private static System.DateTime toDateTime(Parsed p, string text)
		{
			if (p.month < 1 || p.month > 12)
			{
				throw new java.lang.IllegalArgumentException("Cannot parse \"" + text + "\": Value " + p.month + " for monthOfYear must be in the range [1,12]");
			}
			// Joda's ISO chronology also takes year 0 and negative years. Here anything outside 1
			// to 9999 throws.
			if (p.year < 1 || p.year > 9999)
			{
				throw new java.lang.IllegalArgumentException("Cannot parse \"" + text + "\": year " + p.year + " is out of range");
			}
			int days = System.DateTime.DaysInMonth(p.year, p.month);
			if (p.day < 1 || p.day > days)
			{
				throw new java.lang.IllegalArgumentException("Cannot parse \"" + text + "\": Value " + p.day + " for dayOfMonth must be in the range [1," + days + "]");
			}
			if (p.hour > 23 || p.minute > 59 || p.second > 59)
			{
				throw new java.lang.IllegalArgumentException("Cannot parse \"" + text + "\": time field out of range");
			}
			return new System.DateTime(p.year, p.month, p.day, p.hour, p.minute, p.second, p.millis, DateTimeKind.Unspecified);
		}

		private static java.lang.IllegalArgumentException malformed(string text, int pos)
		{
			if (pos >= text.Length)
			{
				return new java.lang.IllegalArgumentException("Invalid format: \"" + text + "\" is too short");
			}
			return new java.lang.IllegalArgumentException("Invalid format: \"" + text + "\" is malformed at \"" + text.Substring(pos) + "\"");
		}

		private Parsed parse(string text)
		{
			if (text == null)
			{
				throw new java.lang.IllegalArgumentException("Invalid format: null");
			}
			Parsed p = new Parsed();
			int pos = 0;
			for (int k = 0; k < tokens.Count; k++)
			{
				Token t = tokens[k];
				if (t.field == '\0')
				{
					if (pos + t.literal.Length > text.Length
						|| string.Compare(text, pos, t.literal, 0, t.literal.Length, StringComparison.OrdinalIgnoreCase) != 0)
					{
						throw malformed(text, pos);
					}
					pos += t.literal.Length;
					continue;
				}
				// A number directly followed by another number field has a fixed width.
				bool fixedWidth = k + 1 < tokens.Count && tokens[k + 1].field != '\0' && tokens[k + 1].field != 'Z'
					&& !(tokens[k + 1].field == 'M' && tokens[k + 1].count >= 3);
				switch (t.field)
				{
					case 'y':
						{
							bool negative = false;
							if (!fixedWidth && pos < text.Length && (text[pos] == '-' || text[pos] == '+'))
							{
								negative = text[pos] == '-';
								pos++;
							}
							int start = pos;
							int value = readNumber(text, ref pos, fixedWidth ? t.count : 9, fixedWidth);
							if (t.count == 2 && pos - start == 2 && !negative)
							{
								// Two digits pick the year within 50 years of now.
								int pivot = System.DateTime.Now.Year - 50;
								int century = pivot - pivot % 100;
								value += century;
								if (value < pivot)
								{
									value += 100;
								}
							}
							p.year = negative ? -value : value;
						}
						break;
					case 'M':
						if (t.count >= 3)
						{
							p.month = readMonthName(text, ref pos);
						}
						else
						{
							p.month = readNumber(text, ref pos, fixedWidth ? t.count : Math.Max(2, t.count), fixedWidth);
						}
						break;
					case 'd':
						p.day = readNumber(text, ref pos, fixedWidth ? t.count : Math.Max(2, t.count), fixedWidth);
						break;
					case 'H':
						p.hour = readNumber(text, ref pos, fixedWidth ? t.count : Math.Max(2, t.count), fixedWidth);
						break;
					case 'm':
						p.minute = readNumber(text, ref pos, fixedWidth ? t.count : Math.Max(2, t.count), fixedWidth);
						break;
					case 's':
						p.second = readNumber(text, ref pos, fixedWidth ? t.count : Math.Max(2, t.count), fixedWidth);
						break;
					case 'S':
						{
							int start = pos;
							readNumber(text, ref pos, fixedWidth ? t.count : 9, fixedWidth);
							string digits = text.Substring(start, pos - start).PadRight(3, '0');
							p.millis = int.Parse(digits.Substring(0, 3), CultureInfo.InvariantCulture);
						}
						break;
					case 'Z':
						p.offset = readOffset(text, ref pos, t.count);
						break;
				}
			}
			if (pos < text.Length)
			{
				throw malformed(text, pos);
			}
			return p;
		}

		private static int readNumber(string text, ref int pos, int maxDigits, bool exact)
		{
			int start = pos;
			int value = 0;
			while (pos < text.Length && pos - start < maxDigits && text[pos] >= '0' && text[pos] <= '9')
			{
				value = checked(value * 10 + (text[pos] - '0'));
				pos++;
			}
			if (pos == start || (exact && pos - start != maxDigits))
			{
				throw malformed(text, start);
			}
			return value;
		}

		private static int readMonthName(string text, ref int pos)
		{
			for (int m = 0; m < 12; m++)
			{
				foreach (string name in new[] { MonthNames[m], ShortMonthNames[m] })
				{
					if (name.Length > 0 && pos + name.Length <= text.Length
						&& string.Compare(text, pos, name, 0, name.Length, StringComparison.OrdinalIgnoreCase) == 0)
					{
						pos += name.Length;
						return m + 1;
					}
				}
			}
			throw malformed(text, pos);
		}

		private static TimeSpan readOffset(string text, ref int pos, int count)
		{
			int start = pos;
			if (count >= 3)
			{
				// A zone id runs to the end of the text.
				string id = text.Substring(pos);
				try
				{
					TimeZoneInfo zone = id == "UTC" ? TimeZoneInfo.Utc : TimeZoneInfo.FindSystemTimeZoneById(id);
					pos = text.Length;
					// The zone's standard offset is used, so daylight saving at the parsed date is
					// ignored. Joda applies the zone's offset for that instant.
					return zone.BaseUtcOffset;
				}
				catch (Exception)
				{
					throw malformed(text, start);
				}
			}
			if (pos < text.Length && text[pos] == 'Z')
			{
				pos++;
				return TimeSpan.Zero;
			}
			if (pos >= text.Length || (text[pos] != '+' && text[pos] != '-'))
			{
				throw malformed(text, start);
			}
			bool negative = text[pos] == '-';
			pos++;
			int hours = readNumber(text, ref pos, 2, true);
			int minutes = 0;
			if (pos < text.Length && text[pos] == ':')
			{
				pos++;
				minutes = readNumber(text, ref pos, 2, true);
			}
			else if (pos + 1 < text.Length && char.IsDigit(text[pos]) && char.IsDigit(text[pos + 1]))
			{
				minutes = readNumber(text, ref pos, 2, true);
			}
			if (hours > 23 || minutes > 59)
			{
				throw malformed(text, start);
			}
			TimeSpan offset = new TimeSpan(hours, minutes, 0);
			return negative ? -offset : offset;
		}

		public override string ToString()
		{
			return pattern;
		}
	}
}
