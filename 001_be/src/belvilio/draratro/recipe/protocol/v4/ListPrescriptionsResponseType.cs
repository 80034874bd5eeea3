/*
 * Answer to a prescription-listing request: the status data of StatusResponseType plus an optional
 * SecuredContentType element, SecuredListPrescriptionsResponse. A new instance has no payload.
 * JAXB unmarshalling or the setter stores one, and the getter returns it as is, so callers must
 * handle null when the element was absent.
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
	[XmlType(Name = "ListPrescriptionsResponseType", PropOrder = new string[]
	{
		"securedListPrescriptionsResponse"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListPrescriptionsResponseType : StatusResponseType
	{
		[HideFromJava]
		protected ListPrescriptionsResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public virtual SecuredContentType getSecuredListPrescriptionsResponse()
		{
			return this.securedListPrescriptionsResponse;
		}

		public virtual void setSecuredListPrescriptionsResponse(SecuredContentType value)
		{
			this.securedListPrescriptionsResponse = value;
		}

		// NoInlining keeps this empty constructor a distinct call. No fields are set, so the
		// payload starts at null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(35)]
		public ListPrescriptionsResponseType()
		{
		}

		// Not Required, so a valid reply may omit this element entirely.
		[XmlElement(Name = "SecuredListPrescriptionsResponse")]
		protected internal SecuredContentType securedListPrescriptionsResponse;
	}
}
