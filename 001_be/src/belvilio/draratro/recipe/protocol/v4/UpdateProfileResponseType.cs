/*
 * Holds the reply to a profile update as a JAXB-bound XML type. Status data comes from
 * StatusResponseType, and this type adds one SecuredUpdateProfileResponse element that carries a
 * SecuredContentType and is read and written straight from the field.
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
	[XmlType(Name = "UpdateProfileResponseType", propOrder = new string[]
	{
		"securedUpdateProfileResponse"
	})]
	[Serializable]
	public class UpdateProfileResponseType : StatusResponseType
	{
		// This element is not marked required, so it may be missing from the XML, and the field
		// then stays null.
		[XmlElement(Name = "SecuredUpdateProfileResponse")]
		protected internal SecuredContentType securedUpdateProfileResponse;

		public virtual SecuredContentType getSecuredUpdateProfileResponse()
		{
			return securedUpdateProfileResponse;
		}

		[LineNumberTable(35)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UpdateProfileResponseType()
		{
		}

		public virtual void setSecuredUpdateProfileResponse(SecuredContentType value)
		{
			securedUpdateProfileResponse = value;
		}

		// Serialization constructor that passes everything to the base constructor and does no
		// work of its own.
		[HideFromJava]
		protected UpdateProfileResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
