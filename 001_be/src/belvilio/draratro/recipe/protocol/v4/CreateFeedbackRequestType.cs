/*
 * Request message for creating feedback, extending RequestType with one required element that
 * holds the secured content. Besides the JAXB field binding, it is marked serializable, and the
 * protected constructor lets .NET serialization rebuild it.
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
	[XmlType(name = "CreateFeedbackRequestType", propOrder = new string[]
	{
		"securedCreateFeedbackRequest"
	})]
	public class CreateFeedbackRequestType : RequestType
	{
		[XmlElement(name = "SecuredCreateFeedbackRequest", required = true)]
		protected internal SecuredContentType securedCreateFeedbackRequest;

		public virtual void setSecuredCreateFeedbackRequest(SecuredContentType value)
		{
			this.securedCreateFeedbackRequest = value;
		}

		[LineNumberTable(34), MethodImpl(MethodImplOptions.NoInlining)]
		public CreateFeedbackRequestType()
		{
		}

		public virtual SecuredContentType getSecuredCreateFeedbackRequest()
		{
			return this.securedCreateFeedbackRequest;
		}

		// The body reads nothing from info, so this constructor does not itself restore the field
		// declared in this class.
		[HideFromJava]
		protected CreateFeedbackRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
