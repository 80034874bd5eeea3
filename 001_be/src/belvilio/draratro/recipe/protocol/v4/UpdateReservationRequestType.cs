/*
 * Wraps an update-reservation request as a JAXB-bound XML type. Common request data comes from
 * RequestType, and this type adds one SecuredUpdateReservationRequest element that holds a
 * SecuredContentType and is bound by field access.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;
using ikvm.@internal;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "UpdateReservationRequestType", propOrder = new string[]
	{
		"securedUpdateReservationRequest"
	})]
	[Serializable]
	public class UpdateReservationRequestType : RequestType
	{
		// Marked required, so the schema expects this element in every such request; the setter
		// itself does not reject null.
		[XmlElement(Name = "SecuredUpdateReservationRequest", required = true)]
		protected internal SecuredContentType securedUpdateReservationRequest;

		public virtual void setSecuredUpdateReservationRequest(SecuredContentType value)
		{
			securedUpdateReservationRequest = value;
		}

		[LineNumberTable(34)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UpdateReservationRequestType()
		{
		}

		public virtual SecuredContentType getSecuredUpdateReservationRequest()
		{
			return securedUpdateReservationRequest;
		}

		// Serialization constructor; all the work is done by the base constructor.
		[HideFromJava]
		protected UpdateReservationRequestType(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
