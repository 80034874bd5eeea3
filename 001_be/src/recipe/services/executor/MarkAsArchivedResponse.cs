/*
 * Wraps a single sealed result, held as bytes, for the mark-as-archived response; JAXB binds the
 * field directly and writes the byte array as base64 text.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name="markAsArchivedResponse", propOrder=new string[] {"markAsArchivedResultSealed"})]
	[XmlRootElement(@namespace="http://services.recipe.be/executor")]
	public class MarkAsArchivedResponse
	{
		// The name setting makes the element MarkAsArchivedResultSealed, capitalised unlike the
		// field.
		[XmlElement(name="MarkAsArchivedResultSealed", required=true)]
		protected internal byte[] markAsArchivedResultSealed;

		public virtual byte[] getMarkAsArchivedResultSealed()
		{
			return this.markAsArchivedResultSealed;
		}

		[LineNumberTable(42)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsArchivedResponse() : base()
		{
		}

		public virtual void setMarkAsArchivedResultSealed(byte[] value)
		{
			this.markAsArchivedResultSealed = value;
		}
	}
}
