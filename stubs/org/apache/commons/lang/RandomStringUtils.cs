// Stand-in for org.apache.commons.lang.RandomStringUtils (Commons Lang 2): random strings of letters and/or digits.
using System;
using System.Text;

namespace org.apache.commons.lang
{
	public class RandomStringUtils
	{
		private const string Letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
		private const string Digits = "0123456789";

		private static readonly Random generator = new Random();

		public RandomStringUtils()
		{
		}

		/// <summary>
		/// count characters drawn from ASCII letters and/or digits; with neither flag set, from
		/// any printable ASCII character.
		/// </summary>
		public static string random(int count, bool letters, bool numbers)
		{
			if (count < 0)
			{
				throw new java.lang.IllegalArgumentException("Requested random string length " + count + " is less than 0.");
			}
			string pool = (letters ? Letters : "") + (numbers ? Digits : "");
			StringBuilder sb = new StringBuilder(count);
			lock (generator)
			{
				for (int i = 0; i < count; i++)
				{
					sb.Append(pool.Length == 0 ? (char)generator.Next(32, 127) : pool[generator.Next(pool.Length)]);
				}
			}
			return sb.ToString();
		}
	}
}
