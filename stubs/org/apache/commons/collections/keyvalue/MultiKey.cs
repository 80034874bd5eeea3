// Stand-in for org.apache.commons.collections.keyvalue.MultiKey (Commons Collections 3): a map key made of several values, equal by value.
using System.Text;

namespace org.apache.commons.collections.keyvalue
{
	/// <summary>
	/// Two MultiKeys are equal when they hold the same number of keys and each pair of keys is
	/// equal (or both null), in order; the hash is computed once from the keys.
	/// </summary>
	[System.Serializable]
	public class MultiKey
	{
		private readonly object[] keys;

		private readonly int hash;

		public MultiKey(object key1, object key2) : this(new object[] { key1, key2 })
		{
		}

		private MultiKey(object[] keys)
		{
			if (keys == null)
			{
				throw new java.lang.IllegalArgumentException("The array of keys must not be null");
			}
			this.keys = (object[])keys.Clone();
			int total = 0;
			foreach (object key in this.keys)
			{
				if (key != null)
				{
					total ^= key.GetHashCode();
				}
			}
			hash = total;
		}

		public virtual bool equals(object other)
		{
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			MultiKey that = other as MultiKey;
			if (that == null || that.keys.Length != keys.Length)
			{
				return false;
			}
			for (int i = 0; i < keys.Length; i++)
			{
				if (!(keys[i] == null ? that.keys[i] == null : keys[i].Equals(that.keys[i])))
				{
					return false;
				}
			}
			return true;
		}

		public virtual int hashCode()
		{
			return hash;
		}

		public virtual string toString()
		{
			StringBuilder sb = new StringBuilder("MultiKey[");
			for (int i = 0; i < keys.Length; i++)
			{
				if (i > 0)
				{
					sb.Append(", ");
				}
				sb.Append(keys[i] == null ? "null" : keys[i].ToString());
			}
			return sb.Append(']').ToString();
		}

		public override bool Equals(object obj)
		{
			return equals(obj);
		}

		public override int GetHashCode()
		{
			return hashCode();
		}

		public override string ToString()
		{
			return toString();
		}
	}
}
