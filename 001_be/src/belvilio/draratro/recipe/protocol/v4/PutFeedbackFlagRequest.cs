/*
 * Request wrapper over PutFeedbackFlagRequestType; its unwrap method converts it into a
 * JAXBElement around a plain base-type copy made through ObjectFactory. The class is flagged
 * obsolete for .NET and Java.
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
	public class PutFeedbackFlagRequest : PutFeedbackFlagRequestType
	{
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
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutFeedbackFlagRequestType;>;")]
		public virtual JAXBElement unwrap()
		{
			// A new base-type object receives the values instead of this instance being wrapped,
			// so the element holds no subclass; only these four properties are carried over, nulls
			// included.
			PutFeedbackFlagRequestType putFeedbackFlagRequestType = new PutFeedbackFlagRequestType();
			putFeedbackFlagRequestType.setSecuredPutFeedbackFlagRequest(this.getSecuredPutFeedbackFlagRequest());
			putFeedbackFlagRequestType.setIssueInstant(this.getIssueInstant());
			putFeedbackFlagRequestType.setProgramId(this.getProgramId());
			putFeedbackFlagRequestType.setId(this.getId());
			// A new ObjectFactory and a new element are built on every call.
			return new ObjectFactory().createPutFeedbackFlagRequest(putFeedbackFlagRequestType);
		}

		[LineNumberTable(6)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PutFeedbackFlagRequest()
		{
		}

		/// <summary>
		/// Deserialization constructor that hands the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected PutFeedbackFlagRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
