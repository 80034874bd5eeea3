// Stand-in for org.apache.commons.lang3.StringUtils (Commons Lang 3): null-safe checks on character sequences.
using CharSequence = java.lang.CharSequence;

namespace org.apache.commons.lang3
{
	public class StringUtils
	{
		public StringUtils()
		{
		}

		public static bool isEmpty(CharSequence cs)
		{
			return cs.IsNull || cs.length() == 0;
		}

		/// <summary>True for null, empty, or Java whitespace only.</summary>
		public static bool isBlank(CharSequence cs)
		{
			if (cs.IsNull)
			{
				return true;
			}
			int length = cs.length();
			for (int i = 0; i < length; i++)
			{
				if (!java.lang.Character.isWhitespace(cs.charAt(i)))
				{
					return false;
				}
			}
			return true;
		}

		public static bool isNotBlank(CharSequence cs)
		{
			return !isBlank(cs);
		}

		/// <summary>The string, or "" for null.</summary>
		public static string defaultString(string str)
		{
			return str ?? "";
		}

		/// <summary>Case-sensitive; false when either side is null.</summary>
		public static bool contains(CharSequence seq, CharSequence searchSeq)
		{
			if (seq.IsNull || searchSeq.IsNull)
			{
				return false;
			}
			return seq.toString().IndexOf(searchSeq.toString(), System.StringComparison.Ordinal) >= 0;
		}
	}
}
