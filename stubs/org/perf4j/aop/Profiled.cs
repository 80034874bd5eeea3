// Stand-in for org.perf4j.aop.Profiled (Perf4J): the annotation interface; its attribute class ProfiledAttribute is the back end's own.
namespace org.perf4j.aop
{
	public interface Profiled : java.lang.annotation.Annotation
	{
		string tag();

		string message();

		string logger();

		string level();

		bool el();

		bool logFailuresSeparately();

		long timeThreshold();
	}
}
