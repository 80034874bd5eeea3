/*
 * Holds rid and symmKey for a mark-as-undelivered request on top of ExecutorRequest; JAXB uses the
 * fields directly and writes rid before symmKey, both required.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name="markAsUndeliveredParam", propOrder=new string[] {"rid", "symmKey"})]
	[XmlRootElement(@namespace="http://services.recipe.be/executor")]
	public class MarkAsUndeliveredParam : ExecutorRequest
	{
		[XmlElement(required=true)]
		protected internal string rid;

		[XmlElement(required=true)]
		protected internal byte[] symmKey;

		[LineNumberTable(44)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsUndeliveredParam() : base()
		{
		}

		public virtual void setRid(string value)
		{
			this.rid = value;
		}

		public virtual void setSymmKey(byte[] value)
		{
			this.symmKey = value;
		}

		public virtual string getRid()
		{
			return this.rid;
		}

		// Returns the stored array itself, not a copy, so changing its bytes alters this request
		// and anything else that shares the array.
		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}
	}
}
