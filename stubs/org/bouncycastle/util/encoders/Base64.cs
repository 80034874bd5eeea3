// Stand-in for org.bouncycastle.util.encoders.Base64 (Bouncy Castle): Base64 decoding, handed on to System.Convert.
using System;
using System.Text;

namespace org.bouncycastle.util.encoders
{
	public class Base64
	{
		public Base64()
		{
		}

		public static byte[] decode(byte[] data)
		{
			return decode(Encoding.ASCII.GetString(data));
		}

		/// <summary>Whitespace is ignored; anything else that is not Base64 throws DecoderException.</summary>
		public static byte[] decode(string data)
		{
			StringBuilder sb = new StringBuilder(data.Length);
			foreach (char c in data)
			{
				if (!char.IsWhiteSpace(c))
				{
					sb.Append(c);
				}
			}
			try
			{
				return Convert.FromBase64String(sb.ToString());
			}
			catch (FormatException e)
			{
				throw new DecoderException("unable to decode base64 string: " + e.Message);
			}
		}
	}

	// Stand-in for org.bouncycastle.util.encoders.DecoderException: thrown for input that is not valid Base64.
	public class DecoderException : java.lang.IllegalStateException
	{
		public DecoderException(string msg) : base(msg)
		{
		}
	}
}
