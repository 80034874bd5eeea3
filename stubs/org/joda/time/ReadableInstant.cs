// Stand-in for org.joda.time.ReadableInstant (Joda-Time): an instant that can be read as milliseconds since 1970-01-01T00:00Z.
namespace org.joda.time
{
	public interface ReadableInstant
	{
		long getMillis();
	}
}
