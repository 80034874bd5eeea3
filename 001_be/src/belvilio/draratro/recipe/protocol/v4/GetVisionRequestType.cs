/*
 * Maps one request to XML through JAXB, adding a single SecuredContentType child,
 * SecuredGetVisionRequest, to what RequestType carries. Callers create it with the no-argument
 * constructor and then set the payload. The setter stores the given reference without any check,
 * so null is accepted.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[Serializable]
	[XmlType(Name = "GetVisionRequestType", PropOrder = new string[]
	{
		"securedGetVisionRequest"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class GetVisionRequestType : RequestType
	{
		[HideFromJava]
		protected GetVisionRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public virtual void setSecuredGetVisionRequest(SecuredContentType value)
		{
			this.securedGetVisionRequest = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(34)]
		public GetVisionRequestType()
		{
		}

		public virtual SecuredContentType getSecuredGetVisionRequest()
		{
			return this.securedGetVisionRequest;
		}

		// JAXB reads and writes this field directly because access is FIELD. Required = true makes
		// the element mandatory in the schema, but the setter does not enforce it.
		[XmlElement(Name = "SecuredGetVisionRequest", Required = true)]
		protected internal SecuredContentType securedGetVisionRequest;
	}
}
