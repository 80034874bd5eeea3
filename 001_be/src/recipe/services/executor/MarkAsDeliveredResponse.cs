/*
 * Carries the sealed result bytes returned for a mark-as-delivered call; JAXB reads the field
 * directly and writes the byte array as base64 text.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name="markAsDeliveredResponse", propOrder=new string[] {"markAsDeliveredResultSealed"})]
	[XmlRootElement(@namespace="http://services.recipe.be/executor")]
	public class MarkAsDeliveredResponse
	{
		// Overrides the default element name, so the XML uses MarkAsDeliveredResultSealed with a
		// capital M.
		[XmlElement(name="MarkAsDeliveredResultSealed", required=true)]
		protected internal byte[] markAsDeliveredResultSealed;

		public virtual byte[] getMarkAsDeliveredResultSealed()
		{
			return this.markAsDeliveredResultSealed;
		}

		[LineNumberTable(42)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsDeliveredResponse() : base()
		{
		}

		public virtual void setMarkAsDeliveredResultSealed(byte[] value)
		{
			this.markAsDeliveredResultSealed = value;
		}
	}
}
