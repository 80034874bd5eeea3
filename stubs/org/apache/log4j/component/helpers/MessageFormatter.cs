// Stand-in for org.apache.log4j.component.helpers.MessageFormatter (Log4j extras): fills "{}" anchors with arguments.
using System.Text;

namespace org.apache.log4j.component.helpers
{
	public sealed class MessageFormatter
	{
		private MessageFormatter()
		{
		}

		public static string format(string messagePattern, object arg)
		{
			return arrayFormat(messagePattern, new object[] { arg });
		}

		public static string format(string messagePattern, object arg1, object arg2)
		{
			return arrayFormat(messagePattern, new object[] { arg1, arg2 });
		}

		/// <summary>
		/// Each "{}" in turn takes the next argument ("null" for a null one); "\{}" stays a literal
		/// "{}"; anchors beyond the arguments are left as they are.
		/// </summary>
		private static string arrayFormat(string messagePattern, object[] arguments)
		{
			if (messagePattern == null)
			{
				return null;
			}
			StringBuilder sb = new StringBuilder(messagePattern.Length + 32);
			int next = 0;
			int i = 0;
			while (i < messagePattern.Length)
			{
				char c = messagePattern[i];
				if (c == '\\' && i + 2 < messagePattern.Length && messagePattern[i + 1] == '{' && messagePattern[i + 2] == '}')
				{
					sb.Append("{}");
					i += 3;
				}
				else if (c == '{' && i + 1 < messagePattern.Length && messagePattern[i + 1] == '}' && next < arguments.Length)
				{
					object arg = arguments[next++];
					sb.Append(arg == null ? "null" : arg.ToString());
					i += 2;
				}
				else
				{
					sb.Append(c);
					i++;
				}
			}
			return sb.ToString();
		}
	}
}
