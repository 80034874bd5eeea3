/*
 * Create-relation response made of StatusResponseType with an optional secured reply element. With
 * field access binding, the XML element name comes from the attribute,
 * SecuredCreateRelationResponse, while propOrder refers to the field name.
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
	[XmlType(name = "CreateRelationResponseType", propOrder = new string[]
	{
		"securedCreateRelationResponse"
	})]
	public class CreateRelationResponseType : StatusResponseType
	{
		[XmlElement(name = "SecuredCreateRelationResponse")]
		protected internal SecuredContentType securedCreateRelationResponse;

		[LineNumberTable(35), MethodImpl(MethodImplOptions.NoInlining)]
		public CreateRelationResponseType()
		{
		}

		// Gives back the stored reference as is, which is null if the element was not in the
		// message.
		public virtual SecuredContentType getSecuredCreateRelationResponse()
		{
			return this.securedCreateRelationResponse;
		}

		public virtual void setSecuredCreateRelationResponse(SecuredContentType value)
		{
			this.securedCreateRelationResponse = value;
		}

		// Forwards to the base constructor only.
		[HideFromJava]
		protected CreateRelationResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
