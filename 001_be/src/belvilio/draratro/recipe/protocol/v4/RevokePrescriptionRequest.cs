/*
 * Request wrapper over RevokePrescriptionRequestType; unwrap converts it into a JAXBElement that
 * holds a plain base-type copy produced by ObjectFactory. The class is marked obsolete for both
 * .NET and Java callers.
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
	[j.lang.DeprecatedAttribute]
	[Obsolete]
	public class RevokePrescriptionRequest : RevokePrescriptionRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public RevokePrescriptionRequest()
		{
		}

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
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/RevokePrescriptionRequestType;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual JAXBElement unwrap()
		{
			// The element wraps a new base-type instance rather than this object, so no subclass
			// leaks into it; only these four properties are transferred, with null values handed
			// on unchanged.
			RevokePrescriptionRequestType revokePrescriptionRequestType = new RevokePrescriptionRequestType();
			revokePrescriptionRequestType.setSecuredRevokePrescriptionRequest(this.getSecuredRevokePrescriptionRequest());
			revokePrescriptionRequestType.setIssueInstant(this.getIssueInstant());
			revokePrescriptionRequestType.setProgramId(this.getProgramId());
			revokePrescriptionRequestType.setId(this.getId());
			// A new ObjectFactory and a new element are created on every call.
			return new ObjectFactory().createRevokePrescriptionRequest(revokePrescriptionRequestType);
		}

		/// <summary>
		/// Deserialization constructor that hands the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected RevokePrescriptionRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
