/*
 * Wraps the sealed result bytes of a feedback listing as the single required XML element of the
 * response; the setter and getter store and return the array reference unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "listFeedbacksResponse", PropOrder = new string[] { "listFeedbacksResultSealed" })]
	[XmlRootElement(Namespace = "http://services.recipe.be/prescriber")]
	public class ListFeedbacksResponse : global::java.lang.Object
	{
		// The only element; no decoding happens here.
		[XmlElement(Name = "ListFeedbacksResultSealed", Required = true)]
		protected internal byte[] listFeedbacksResultSealed;

		public virtual byte[] getListFeedbacksResultSealed()
		{
			return listFeedbacksResultSealed;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(42)]
		public ListFeedbacksResponse()
		{
		}

		public virtual void setListFeedbacksResultSealed(byte[] value)
		{
			listFeedbacksResultSealed = value;
		}
	}
}
