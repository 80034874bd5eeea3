/*
 * Create-reservation request made of RequestType with one required element that carries its
 * secured content. JAXB reads the field rather than the accessors, so the element order and name
 * come from the attributes on the class and field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[Serializable]
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CreateReservationRequestType", propOrder = new string[]
	{
		"securedCreateReservationRequest"
	})]
	public class CreateReservationRequestType : RequestType
	{
		[XmlElement(name = "SecuredCreateReservationRequest", required = true)]
		protected internal SecuredContentType securedCreateReservationRequest;

		public virtual void setSecuredCreateReservationRequest(SecuredContentType value)
		{
			// Keeps the given SecuredContentType by reference, with no null check.
			this.securedCreateReservationRequest = value;
		}

		[LineNumberTable(34), MethodImpl(MethodImplOptions.NoInlining)]
		public CreateReservationRequestType()
		{
		}

		public virtual SecuredContentType getSecuredCreateReservationRequest()
		{
			return this.securedCreateReservationRequest;
		}

		// Only the base constructor reads info.
		[HideFromJava]
		protected CreateReservationRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
