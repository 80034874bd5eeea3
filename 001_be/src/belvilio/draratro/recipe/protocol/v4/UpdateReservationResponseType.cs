/*
 * Holds the reply to a reservation update as a JAXB-bound XML type. Status data comes from
 * StatusResponseType, and this type adds one SecuredUpdateReservationResponse element that carries
 * a SecuredContentType and is read and written straight from the field.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.belvilio.draratro.commons.protocol.v2;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;
using ikvm.@internal;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "UpdateReservationResponseType", propOrder = new string[]
	{
		"securedUpdateReservationResponse"
	})]
	[Serializable]
	public class UpdateReservationResponseType : StatusResponseType
	{
		// Optional, unlike the required element of the matching request type, so a reply without
		// it leaves the field null.
		[XmlElement(Name = "SecuredUpdateReservationResponse")]
		protected internal SecuredContentType securedUpdateReservationResponse;

		public virtual SecuredContentType getSecuredUpdateReservationResponse()
		{
			return securedUpdateReservationResponse;
		}

		[LineNumberTable(35)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UpdateReservationResponseType()
		{
		}

		public virtual void setSecuredUpdateReservationResponse(SecuredContentType value)
		{
			securedUpdateReservationResponse = value;
		}

		// Serialization constructor that defers entirely to the base constructor.
		[HideFromJava]
		protected UpdateReservationResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
