/*
 * Request wrapper over PutVisionForPatientRequestType; unwrap turns it into a JAXBElement around a
 * plain base-type copy created through ObjectFactory. The class is marked obsolete for both .NET
 * and Java.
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
	public class PutVisionForPatientRequest : PutVisionForPatientRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public PutVisionForPatientRequest()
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
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPatientRequestType;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual JAXBElement unwrap()
		{
			// A fresh base-type object is filled rather than wrapping this instance, so the
			// element never holds the subclass; only the four properties below are copied across,
			// and null values pass through unchecked.
			PutVisionForPatientRequestType putVisionForPatientRequestType = new PutVisionForPatientRequestType();
			putVisionForPatientRequestType.setSecuredPutVisionForPatientRequest(this.getSecuredPutVisionForPatientRequest());
			putVisionForPatientRequestType.setIssueInstant(this.getIssueInstant());
			putVisionForPatientRequestType.setProgramId(this.getProgramId());
			putVisionForPatientRequestType.setId(this.getId());
			// Every call builds a new ObjectFactory and returns a new element.
			return new ObjectFactory().createPutVisionForPatientRequest(putVisionForPatientRequestType);
		}

		/// <summary>
		/// Deserialization constructor that hands the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected PutVisionForPatientRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
