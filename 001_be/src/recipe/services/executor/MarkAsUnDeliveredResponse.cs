/*
 * Carries the sealed result bytes of a mark-as-undelivered call; JAXB binds the single field
 * directly and writes it as base64 text.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name="markAsUnDeliveredResponse", propOrder=new string[] {"markAsUnDeliveredResultSealed"})]
	[XmlRootElement(@namespace="http://services.recipe.be/executor")]
	public class MarkAsUnDeliveredResponse
	{
		// With no name given, the element keeps the field name markAsUnDeliveredResultSealed, with
		// a lowercase first letter, unlike the other response types here.
		[XmlElement(required=true)]
		protected internal byte[] markAsUnDeliveredResultSealed;

		public virtual byte[] getMarkAsUnDeliveredResultSealed()
		{
			return this.markAsUnDeliveredResultSealed;
		}

		[LineNumberTable(42)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsUnDeliveredResponse() : base()
		{
		}

		public virtual void setMarkAsUnDeliveredResultSealed(byte[] value)
		{
			this.markAsUnDeliveredResultSealed = value;
		}
	}
}
