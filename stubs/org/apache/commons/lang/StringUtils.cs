// Stand-in for org.apache.commons.lang.StringUtils (Commons Lang 2): the string checks the back end calls.
namespace org.apache.commons.lang
{
	public class StringUtils
	{
		public StringUtils()
		{
		}

		public static bool isEmpty(string str)
		{
			return str == null || str.Length == 0;
		}

		/// <summary>True for null, empty or whitespace only.</summary>
		public static bool isBlank(string str)
		{
			if (str == null)
			{
				return true;
			}
			foreach (char c in str)
			{
				if (!char.IsWhiteSpace(c))
				{
					return false;
				}
			}
			return true;
		}

		public static bool isNotBlank(string str)
		{
			return !isBlank(str);
		}

		/// <summary>
		/// True when every character is a Unicode digit; null gives false and, in this version,
		/// the empty string gives true.
		/// </summary>
		public static bool isNumeric(string str)
		{
			if (str == null)
			{
				return false;
			}
			foreach (char c in str)
			{
				if (!char.IsDigit(c))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>Null-safe, case-sensitive comparison; two nulls are equal.</summary>
		public static bool equals(string str1, string str2)
		{
			return str1 == null ? str2 == null : string.Equals(str1, str2, System.StringComparison.Ordinal);
		}
	}
}
