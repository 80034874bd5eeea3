using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Request of the CreateFeedback operation as callers fill it; unwrap turns it into the plain
	/// XML-bound element the service expects.
	/// </summary>
	[Serializable]
	public class CreateFeedbackRequest : CreateFeedbackRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CreateFeedbackRequest()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateFeedbackRequestType;>;")]
		public virtual JAXBElement unwrap()
		{
			// Copies the payload, issue instant, program id and id onto a plain base-type object
			// and wraps it in the element the factory declares for this request.
			CreateFeedbackRequestType t = new CreateFeedbackRequestType();
			t.setSecuredCreateFeedbackRequest(this.getSecuredCreateFeedbackRequest());
			t.setIssueInstant(this.getIssueInstant());
			t.setProgramId(this.getProgramId());
			t.setId(this.getId());
			return new ObjectFactory().createCreateFeedbackRequest(t);
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected CreateFeedbackRequest(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
