// Stand-in for org.apache.log4j.Category (Log4j 1.x): the logging calls, handed on to the SLF4J stand-in's writer.
using System;

namespace org.apache.log4j
{
	public class Category
	{
		private readonly org.slf4j.Logger target;

		protected internal Category(string name)
		{
			target = org.slf4j.LoggerFactory.getLogger(name);
		}

		public string getName()
		{
			return target.getName();
		}

		// Log4j takes any object as the message and prints its string form.
		private static string text(object message)
		{
			return message == null ? "null" : message.ToString();
		}

		public virtual bool isDebugEnabled()
		{
			return target.isDebugEnabled();
		}

		public virtual void debug(object message)
		{
			if (target.isDebugEnabled())
			{
				target.debug(text(message));
			}
		}

		public virtual void debug(object message, Exception t)
		{
			if (target.isDebugEnabled())
			{
				target.debug(text(message), t);
			}
		}

		public virtual void info(object message)
		{
			target.info(text(message));
		}

		public virtual void info(object message, Exception t)
		{
			target.info(text(message), t);
		}

		public virtual void warn(object message)
		{
			target.warn(text(message));
		}

		public virtual void warn(object message, Exception t)
		{
			target.warn(text(message), t);
		}

		public virtual void error(object message)
		{
			target.error(text(message));
		}

		public virtual void error(object message, Exception t)
		{
			target.error(text(message), t);
		}
	}
}
