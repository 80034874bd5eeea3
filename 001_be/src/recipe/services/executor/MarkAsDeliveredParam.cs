/*
 * Holds rid and symmKey for a mark-as-delivered request, extending ExecutorRequest; JAXB binds the
 * fields directly, marks both required and writes rid first.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name="markAsDeliveredParam", propOrder=new string[] {"rid", "symmKey"})]
	[XmlRootElement(@namespace="http://services.recipe.be/executor")]
	public class MarkAsDeliveredParam : ExecutorRequest
	{
		[XmlElement(required=true)]
		protected internal string rid;

		[XmlElement(required=true)]
		protected internal byte[] symmKey;

		[LineNumberTable(44)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsDeliveredParam() : base()
		{
		}

		public virtual void setRid(string value)
		{
			this.rid = value;
		}

		// Stores the given array reference without copying or checking for null, so the object and
		// the caller share the same array.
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
