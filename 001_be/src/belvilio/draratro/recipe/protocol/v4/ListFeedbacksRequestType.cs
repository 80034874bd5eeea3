/*
 * Holds the XML body of a feedback-listing request as one SecuredContentType element after
 * RequestType's own content. JAXB binds the field itself, so marshalling ignores the accessors.
 * The getter and setter only pass the reference through, without copying or validating it.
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
	[XmlType(Name = "ListFeedbacksRequestType", PropOrder = new string[]
	{
		"securedListFeedbacksRequest"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListFeedbacksRequestType : RequestType
	{
		// Deserialization constructor. It leaves all work to RequestType and reads nothing into
		// securedListFeedbacksRequest itself.
		[HideFromJava]
		protected ListFeedbacksRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public virtual SecuredContentType getSecuredListFeedbacksRequest()
		{
			return this.securedListFeedbacksRequest;
		}

		public virtual void setSecuredListFeedbacksRequest(SecuredContentType value)
		{
			this.securedListFeedbacksRequest = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(34)]
		public ListFeedbacksRequestType()
		{
		}

		// Required = true is a schema rule only. An instance whose setter was never called still
		// holds null here.
		[XmlElement(Name = "SecuredListFeedbacksRequest", Required = true)]
		protected internal SecuredContentType securedListFeedbacksRequest;
	}
}
