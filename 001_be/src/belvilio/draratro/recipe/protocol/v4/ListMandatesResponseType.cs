/*
 * Response counterpart for mandate listing, extending StatusResponseType with one optional
 * SecuredContentType element named SecuredListMandatesResponse. JAXB fills the field directly when
 * unmarshalling. The setter and getter store and return the same reference with no checks, and the
 * payload stays null until either one writes it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.belvilio.draratro.commons.protocol.v2;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[Serializable]
	[XmlType(Name = "ListMandatesResponseType", PropOrder = new string[]
	{
		"securedListMandatesResponse"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListMandatesResponseType : StatusResponseType
	{
		[HideFromJava]
		protected ListMandatesResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// The body is empty, so the payload field starts at its default of null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(35)]
		public ListMandatesResponseType()
		{
		}

		public virtual SecuredContentType getSecuredListMandatesResponse()
		{
			return this.securedListMandatesResponse;
		}

		public virtual void setSecuredListMandatesResponse(SecuredContentType value)
		{
			this.securedListMandatesResponse = value;
		}

		// No Required flag, so XML without this element unmarshals to null here rather than
		// failing.
		[XmlElement(Name = "SecuredListMandatesResponse")]
		protected internal SecuredContentType securedListMandatesResponse;
	}
}
