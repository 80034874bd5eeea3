/*
 * Create-relation request made of RequestType plus one required secured element, using the same
 * SecuredContentType wrapper as the other requests here. JAXB fills the field directly during
 * unmarshalling and bypasses the setter below.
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
	[XmlType(name = "CreateRelationRequestType", propOrder = new string[]
	{
		"securedCreateRelationRequest"
	})]
	public class CreateRelationRequestType : RequestType
	{
		[XmlElement(name = "SecuredCreateRelationRequest", required = true)]
		protected internal SecuredContentType securedCreateRelationRequest;

		[LineNumberTable(34), MethodImpl(MethodImplOptions.NoInlining)]
		public CreateRelationRequestType()
		{
		}

		public virtual SecuredContentType getSecuredCreateRelationRequest()
		{
			return this.securedCreateRelationRequest;
		}

		// Accepts null and keeps the reference it is given.
		public virtual void setSecuredCreateRelationRequest(SecuredContentType value)
		{
			this.securedCreateRelationRequest = value;
		}

		// Passes info and context straight to RequestType, and no value is read here for
		// securedCreateRelationRequest.
		[HideFromJava]
		protected CreateRelationRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
