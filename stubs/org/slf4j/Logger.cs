// Stand-in for org.slf4j.Logger (SLF4J API): the logging calls the back end makes.
namespace org.slf4j
{
	public interface Logger
	{
		string getName();

		bool isDebugEnabled();

		void debug(string msg);

		void debug(string msg, System.Exception t);

		void info(string msg);

		void info(string msg, System.Exception t);

		void warn(string msg);

		void warn(string msg, System.Exception t);

		void error(string msg);

		void error(string msg, System.Exception t);
	}
}
