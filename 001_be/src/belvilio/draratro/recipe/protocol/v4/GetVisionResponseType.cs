/*
 * Maps the reply to a vision request onto XML with JAXB, adding one SecuredContentType child,
 * SecuredGetVisionResponse, to the status data of StatusResponseType. A new instance starts with
 * no payload. A handler fills it through the setter, and the receiver reads it back through the
 * getter.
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
	[XmlType(Name = "GetVisionResponseType", PropOrder = new string[]
	{
		"securedGetVisionResponse"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class GetVisionResponseType : StatusResponseType
	{
		[HideFromJava]
		protected GetVisionResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public virtual SecuredContentType getSecuredGetVisionResponse()
		{
			return this.securedGetVisionResponse;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(35)]
		public GetVisionResponseType()
		{
		}

		public virtual void setSecuredGetVisionResponse(SecuredContentType value)
		{
			this.securedGetVisionResponse = value;
		}

		// Unlike the request side, this element is not Required. When it is absent from the XML,
		// the field stays null and getSecuredGetVisionResponse returns null, so readers must check
		// the status first.
		[XmlElement(Name = "SecuredGetVisionResponse")]
		protected internal SecuredContentType securedGetVisionResponse;
	}
}
