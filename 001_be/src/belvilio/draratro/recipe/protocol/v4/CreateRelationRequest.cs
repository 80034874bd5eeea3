using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Request of the CreateRelation operation as callers fill it; unwrap turns it into the plain
	/// XML-bound element the service expects.
	/// </summary>
	[Serializable]
	public class CreateRelationRequest : CreateRelationRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CreateRelationRequest()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateRelationRequestType;>;")]
		public virtual JAXBElement unwrap()
		{
			// Copies the payload, issue instant, program id and id onto a plain base-type object
			// and wraps it in the element the factory declares for this request.
			CreateRelationRequestType t = new CreateRelationRequestType();
			t.setSecuredCreateRelationRequest(this.getSecuredCreateRelationRequest());
			t.setIssueInstant(this.getIssueInstant());
			t.setProgramId(this.getProgramId());
			t.setId(this.getId());
			return new ObjectFactory().createCreateRelationRequest(t);
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected CreateRelationRequest(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
