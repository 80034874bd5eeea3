// Stand-in for org.apache.commons.lang.Validate (Commons Lang 2): argument checks that throw IllegalArgumentException.
namespace org.apache.commons.lang
{
	public class Validate
	{
		public Validate()
		{
		}

		public static void notNull(object @object, string message)
		{
			if (@object == null)
			{
				throw new java.lang.IllegalArgumentException(message);
			}
		}
	}
}
