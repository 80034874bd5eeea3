/*
 * Carries the answer to a feedback-listing request: the status fields of StatusResponseType plus
 * one SecuredContentType element, SecuredListFeedbacksResponse. The empty constructor leaves the
 * payload null until setSecuredListFeedbacksResponse is called or JAXB fills the field from XML.
 * The getter returns whatever reference was stored, null included.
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
	[XmlType(Name = "ListFeedbacksResponseType", PropOrder = new string[]
	{
		"securedListFeedbacksResponse"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListFeedbacksResponseType : StatusResponseType
	{
		[HideFromJava]
		protected ListFeedbacksResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// Has no body of its own. NoInlining keeps it a separate call.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(35)]
		public ListFeedbacksResponseType()
		{
		}

		public virtual SecuredContentType getSecuredListFeedbacksResponse()
		{
			return this.securedListFeedbacksResponse;
		}

		public virtual void setSecuredListFeedbacksResponse(SecuredContentType value)
		{
			this.securedListFeedbacksResponse = value;
		}

		// Optional in the schema, so a status-only reply without a payload is valid XML and leaves
		// this field null.
		[XmlElement(Name = "SecuredListFeedbacksResponse")]
		protected internal SecuredContentType securedListFeedbacksResponse;
	}
}
