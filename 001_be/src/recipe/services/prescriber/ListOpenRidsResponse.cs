/*
 * Wraps the sealed result bytes of an open-rid listing as the response's single required XML
 * element, kept and returned by reference.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "listOpenRidsResponse", PropOrder = new string[] { "listOpenRidsResultSealed" })]
	[XmlRootElement(Namespace = "http://services.recipe.be/prescriber")]
	public class ListOpenRidsResponse : global::java.lang.Object
	{
		// Opaque to this class; nothing here unseals it.
		[XmlElement(Name = "ListOpenRidsResultSealed", Required = true)]
		protected internal byte[] listOpenRidsResultSealed;

		public virtual byte[] getListOpenRidsResultSealed()
		{
			return listOpenRidsResultSealed;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(42)]
		public ListOpenRidsResponse()
		{
		}

		public virtual void setListOpenRidsResultSealed(byte[] value)
		{
			listOpenRidsResultSealed = value;
		}
	}
}
