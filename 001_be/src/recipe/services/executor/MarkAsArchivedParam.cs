/*
 * Holds rid and symmKey for a mark-as-archived request under ExecutorRequest; with field access,
 * JAXB binds the fields directly and writes rid before symmKey.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name="markAsArchivedParam", propOrder=new string[] {"rid", "symmKey"})]
	[XmlRootElement(@namespace="http://services.recipe.be/executor")]
	public class MarkAsArchivedParam : ExecutorRequest
	{
		[XmlElement(required=true)]
		protected internal string rid;

		[XmlElement(required=true)]
		protected internal byte[] symmKey;

		[LineNumberTable(44)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsArchivedParam() : base()
		{
		}

		public virtual void setRid(string value)
		{
			this.rid = value;
		}

		// Keeps the caller's array itself, not a copy, so editing that array afterwards changes
		// what gets serialized.
		public virtual void setSymmKey(byte[] value)
		{
			this.symmKey = value;
		}

		public virtual string getRid()
		{
			return this.rid;
		}

		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}
	}
}
