// Stand-in for org.apache.commons.collections.CollectionUtils (Commons Collections 3): null-safe emptiness checks.
namespace org.apache.commons.collections
{
	public class CollectionUtils
	{
		public CollectionUtils()
		{
		}

		public static bool isEmpty(java.util.Collection coll)
		{
			return coll == null || coll.isEmpty();
		}

		public static bool isNotEmpty(java.util.Collection coll)
		{
			return !isEmpty(coll);
		}
	}
}
