// Stand-in for org.apache.log4j.Logger (Log4j 1.x): named loggers over the Category calls.
using System.Collections.Concurrent;

namespace org.apache.log4j
{
	public class Logger : Category
	{
		private static readonly ConcurrentDictionary<string, Logger> loggers = new ConcurrentDictionary<string, Logger>();

		protected internal Logger(string name) : base(name)
		{
		}

		public static Logger getLogger(string name)
		{
			return loggers.GetOrAdd(name ?? "root", n => new Logger(n));
		}

		public static Logger getLogger(java.lang.Class clazz)
		{
			return getLogger(clazz.getName());
		}
	}
}
