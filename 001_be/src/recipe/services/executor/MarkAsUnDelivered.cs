/*
 * Models the mark-as-undelivered call: sealed parameter bytes, a program identification and an
 * mguid, each a required element. JAXB binds the fields directly and emits them in propOrder
 * sequence with capitalised names.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name="markAsUnDelivered", propOrder=new string[] {"markAsUndeliveredParamSealed", "programIdentification", "mguid"})]
	[XmlRootElement(@namespace="http://services.recipe.be/executor")]
	public class MarkAsUnDelivered
	{
		// The element is MarkAsUndeliveredParamSealed with a lowercase d, matching the field but
		// not the class name MarkAsUnDelivered; since XML names are case-sensitive, the other side
		// must use this exact spelling.
		[XmlElement(name="MarkAsUndeliveredParamSealed", required=true)]
		protected internal byte[] markAsUndeliveredParamSealed;

		[XmlElement(name="ProgramIdentification", required=true)]
		protected internal string programIdentification;

		[XmlElement(name="Mguid", required=true)]
		protected internal string mguid;

		[LineNumberTable(46)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsUnDelivered()
		{
		}

		public virtual void setProgramIdentification(string value)
		{
			this.programIdentification = value;
		}

		public virtual void setMguid(string value)
		{
			this.mguid = value;
		}

		public virtual void setMarkAsUndeliveredParamSealed(byte[] value)
		{
			this.markAsUndeliveredParamSealed = value;
		}

		public virtual string getMguid()
		{
			return this.mguid;
		}

		public virtual byte[] getMarkAsUndeliveredParamSealed()
		{
			return this.markAsUndeliveredParamSealed;
		}

		public virtual string getProgramIdentification()
		{
			return this.programIdentification;
		}
	}
}
