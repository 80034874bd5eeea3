/*
 * Wraps the sealed result bytes of a prescription listing as the response's single required XML
 * element, stored and returned as the same array reference.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(Name = "listPrescriptionsResponse", PropOrder = new string[] { "listPrescriptionsResultSealed" })]
	[XmlRootElement(Namespace = "http://services.recipe.be/prescriber")]
	public class ListPrescriptionsResponse : global::java.lang.Object
	{
		// Opaque bytes; nothing in this class unseals or checks them.
		[XmlElement(Name = "ListPrescriptionsResultSealed", Required = true)]
		protected internal byte[] listPrescriptionsResultSealed;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(42)]
		public ListPrescriptionsResponse()
		{
		}

		public virtual byte[] getListPrescriptionsResultSealed()
		{
			return listPrescriptionsResultSealed;
		}

		public virtual void setListPrescriptionsResultSealed(byte[] value)
		{
			listPrescriptionsResultSealed = value;
		}
	}
}
