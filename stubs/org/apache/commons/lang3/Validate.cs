// Stand-in for org.apache.commons.lang3.Validate (Commons Lang 3): argument checks (null gives NullPointerException, empty gives IllegalArgumentException).
namespace org.apache.commons.lang3
{
	public class Validate
	{
		public Validate()
		{
		}

		public static object notNull(object @object)
		{
			return notNull(@object, "The validated object is null", new object[0]);
		}

		/// <summary>The message is a java.lang.String.format pattern filled with values.</summary>
		public static object notNull(object @object, string message, params object[] values)
		{
			if (@object == null)
			{
				throw new java.lang.NullPointerException(values == null || values.Length == 0 ? message : java.lang.String.format(message, values));
			}
			return @object;
		}

		public static java.util.Collection notEmpty(java.util.Collection collection)
		{
			if (collection == null)
			{
				throw new java.lang.NullPointerException("The validated collection is empty");
			}
			if (collection.isEmpty())
			{
				throw new java.lang.IllegalArgumentException("The validated collection is empty");
			}
			return collection;
		}
	}
}
