/*
 * Request wrapper over RevokeRelationRequestType; its unwrap method returns a JAXBElement around a
 * plain base-type copy built through ObjectFactory. The class is flagged obsolete for .NET and
 * Java.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using javax.xml.bind;
using j = global::java;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[Serializable]
	[Obsolete]
	[j.lang.DeprecatedAttribute]
	public class RevokeRelationRequest : RevokeRelationRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			159,
			150,
			102,
			108,
			108,
			108,
			108
		})]
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/RevokeRelationRequestType;>;")]
		public virtual JAXBElement unwrap()
		{
			// A fresh base-type object is filled rather than wrapping this instance, so the
			// element holds no subclass; only the four properties below move across, nulls
			// included.
			RevokeRelationRequestType revokeRelationRequestType = new RevokeRelationRequestType();
			revokeRelationRequestType.setSecuredRevokeRelationRequest(this.getSecuredRevokeRelationRequest());
			revokeRelationRequestType.setIssueInstant(this.getIssueInstant());
			revokeRelationRequestType.setProgramId(this.getProgramId());
			revokeRelationRequestType.setId(this.getId());
			// Each call makes its own ObjectFactory and a new element.
			return new ObjectFactory().createRevokeRelationRequest(revokeRelationRequestType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public RevokeRelationRequest()
		{
		}

		/// <summary>
		/// Deserialization constructor forwarding the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected RevokeRelationRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
