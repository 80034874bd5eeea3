/*
 * Response message for creating feedback, extending StatusResponseType with the secured reply.
 * Unlike the request side, its one element has no required flag, so it may be missing from the
 * XML.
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
	[XmlType(name = "CreateFeedbackResponseType", propOrder = new string[]
	{
		"securedCreateFeedbackResponse"
	})]
	public class CreateFeedbackResponseType : StatusResponseType
	{
		[XmlElement(name = "SecuredCreateFeedbackResponse")]
		protected internal SecuredContentType securedCreateFeedbackResponse;

		// Returns null when the element was absent or never set, so callers should check for null
		// before reading the secured bytes.
		public virtual SecuredContentType getSecuredCreateFeedbackResponse()
		{
			return this.securedCreateFeedbackResponse;
		}

		[LineNumberTable(35), MethodImpl(MethodImplOptions.NoInlining)]
		public CreateFeedbackResponseType()
		{
		}

		public virtual void setSecuredCreateFeedbackResponse(SecuredContentType value)
		{
			this.securedCreateFeedbackResponse = value;
		}

		[HideFromJava]
		protected CreateFeedbackResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
