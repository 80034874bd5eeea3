/*
 * Create-prescription response made of StatusResponseType plus an optional secured reply element,
 * with no administrative block on this side. The whole object can also be rebuilt through .NET
 * serialization via the protected constructor.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.belvilio.draratro.commons.protocol.v2;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[Serializable]
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CreatePrescriptionResponseType", propOrder = new string[]
	{
		"securedCreatePrescriptionResponse"
	})]
	public class CreatePrescriptionResponseType : StatusResponseType
	{
		// This element has no required flag, so after unmarshalling it stays null when the reply
		// element is absent, and getSecuredCreatePrescriptionResponse then returns that null as
		// is.
		[XmlElement(name = "SecuredCreatePrescriptionResponse")]
		protected internal SecuredContentType securedCreatePrescriptionResponse;

		public virtual SecuredContentType getSecuredCreatePrescriptionResponse()
		{
			return this.securedCreatePrescriptionResponse;
		}

		[LineNumberTable(35), MethodImpl(MethodImplOptions.NoInlining)]
		public CreatePrescriptionResponseType()
		{
		}

		public virtual void setSecuredCreatePrescriptionResponse(SecuredContentType value)
		{
			this.securedCreatePrescriptionResponse = value;
		}

		[HideFromJava]
		protected CreatePrescriptionResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
