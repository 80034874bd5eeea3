/*
 * Models the mark-as-delivered call message: sealed parameter bytes plus the program
 * identification and mguid strings, all marked as required elements. JAXB binds the fields
 * directly and writes them in propOrder sequence, sealed payload first, under capitalised element
 * names.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name="markAsDelivered", propOrder=new string[] {"markAsDeliveredParamSealed", "programIdentification", "mguid"})]
	[XmlRootElement(@namespace="http://services.recipe.be/executor")]
	public class MarkAsDelivered
	{
		// Opaque bytes written as base64; nothing here seals, unseals or validates them, so the
		// caller must supply the finished payload.
		[XmlElement(name="MarkAsDeliveredParamSealed", required=true)]
		protected internal byte[] markAsDeliveredParamSealed;

		[XmlElement(name="ProgramIdentification", required=true)]
		protected internal string programIdentification;

		[XmlElement(name="Mguid", required=true)]
		protected internal string mguid;

		[LineNumberTable(46)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsDelivered()
		{
		}

		public virtual void setMguid(string value)
		{
			this.mguid = value;
		}

		public virtual void setMarkAsDeliveredParamSealed(byte[] value)
		{
			this.markAsDeliveredParamSealed = value;
		}

		public virtual void setProgramIdentification(string value)
		{
			this.programIdentification = value;
		}

		public virtual string getMguid()
		{
			return this.mguid;
		}

		public virtual byte[] getMarkAsDeliveredParamSealed()
		{
			return this.markAsDeliveredParamSealed;
		}

		public virtual string getProgramIdentification()
		{
			return this.programIdentification;
		}
	}
}
