// Stand-in for org.slf4j.LoggerFactory (SLF4J API): hands out named loggers that write to standard error.
using System;
using System.Collections.Concurrent;

namespace org.slf4j
{
	public sealed class LoggerFactory
	{
		private static readonly ConcurrentDictionary<string, Logger> loggers = new ConcurrentDictionary<string, Logger>();

		private LoggerFactory()
		{
		}

		public static Logger getLogger(string name)
		{
			return loggers.GetOrAdd(name ?? "ROOT", n => new ConsoleLogger(n));
		}

		public static Logger getLogger(java.lang.Class clazz)
		{
			return getLogger(clazz.getName());
		}

		public static Logger getLogger(Type type)
		{
			return getLogger(type.FullName);
		}
	}

	/// <summary>
	/// Writes one line a message to standard error: time, level, thread, logger name, text, then
	/// the exception if any. The threshold is read once from the environment variable LOG_LEVEL
	/// (TRACE, DEBUG, INFO, WARN, ERROR or OFF); it is INFO when unset or unknown.
	/// </summary>
	internal sealed class ConsoleLogger : Logger
	{
		internal const int DEBUG = 1, INFO = 2, WARN = 3, ERROR = 4, OFF = 5;

		private static readonly object writeLock = new object();

		internal static readonly int threshold = readThreshold();

		private readonly string name;

		internal ConsoleLogger(string name)
		{
			this.name = name;
		}

		private static int readThreshold()
		{
			string value = Environment.GetEnvironmentVariable("LOG_LEVEL");
			switch ((value ?? "").Trim().ToUpperInvariant())
			{
				case "TRACE":
				case "DEBUG":
				case "ALL":
					return DEBUG;
				case "WARN":
					return WARN;
				case "ERROR":
				case "FATAL":
					return ERROR;
				case "OFF":
					return OFF;
				default:
					return INFO;
			}
		}

		internal static bool enabled(int level)
		{
			return level >= threshold;
		}

		internal void write(int level, string msg, Exception t)
		{
			if (!enabled(level))
			{
				return;
			}
			string levelName = level == DEBUG ? "DEBUG" : level == INFO ? "INFO " : level == WARN ? "WARN " : "ERROR";
			string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} [{2}] {3} - {4}",
				DateTime.Now, levelName, System.Threading.Thread.CurrentThread.ManagedThreadId, name, msg);
			lock (writeLock)
			{
				Console.Error.WriteLine(line);
				if (t != null)
				{
					Console.Error.WriteLine(t.ToString());
				}
			}
		}

		public string getName() { return name; }

		public bool isDebugEnabled() { return enabled(DEBUG); }

		public void debug(string msg) { write(DEBUG, msg, null); }

		public void debug(string msg, Exception t) { write(DEBUG, msg, t); }

		public void info(string msg) { write(INFO, msg, null); }

		public void info(string msg, Exception t) { write(INFO, msg, t); }

		public void warn(string msg) { write(WARN, msg, null); }

		public void warn(string msg, Exception t) { write(WARN, msg, t); }

		public void error(string msg) { write(ERROR, msg, null); }

		public void error(string msg, Exception t) { write(ERROR, msg, t); }
	}
}
