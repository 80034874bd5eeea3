// Stand-in for org.apache.commons.codec.binary.Base64 (Commons Codec): Base64 without line breaks, lenient decoding; handed on to System.Convert.
using System;
using System.Text;

namespace org.apache.commons.codec.binary
{
	public class Base64
	{
		public Base64()
		{
		}

		public static byte[] encodeBase64(byte[] binaryData)
		{
			if (binaryData == null)
			{
				return null;
			}
			return Encoding.ASCII.GetBytes(Convert.ToBase64String(binaryData));
		}

		public static string encodeBase64String(byte[] binaryData)
		{
			if (binaryData == null)
			{
				return null;
			}
			return Convert.ToBase64String(binaryData);
		}

		public static byte[] decodeBase64(byte[] base64Data)
		{
			if (base64Data == null)
			{
				return null;
			}
			return decode(Encoding.ASCII.GetString(base64Data));
		}

		public static byte[] decodeBase64(string base64String)
		{
			if (base64String == null)
			{
				return null;
			}
			return decode(base64String);
		}

		/// <summary>
		/// Reads both the standard and the URL-safe alphabet, skips every other character
		/// (line breaks, blanks), stops at the first '=' and drops a dangling last character.
		/// </summary>
		private static byte[] decode(string text)
		{
			StringBuilder sb = new StringBuilder(text.Length + 3);
			foreach (char c in text)
			{
				if (c == '=')
				{
					break;
				}
				if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '+' || c == '/')
				{
					sb.Append(c);
				}
				else if (c == '-')
				{
					sb.Append('+');
				}
				else if (c == '_')
				{
					sb.Append('/');
				}
			}
			if (sb.Length % 4 == 1)
			{
				sb.Length -= 1;
			}
			while (sb.Length % 4 != 0)
			{
				sb.Append('=');
			}
			return Convert.FromBase64String(sb.ToString());
		}
	}
}
