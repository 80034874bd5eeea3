/*
 * Request wrapper over PutVisionForPrescriberRequestType whose unwrap method produces a
 * JAXBElement around a plain base-type copy made through ObjectFactory. Unlike the similar request
 * wrappers, it also carries the administrative information. The class is flagged obsolete for .NET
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
	[j.lang.DeprecatedAttribute]
	[Serializable]
	[Obsolete]
	public class PutVisionForPrescriberRequest : PutVisionForPrescriberRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public PutVisionForPrescriberRequest()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPrescriberRequestType;>;")]
		[LineNumberTable(new byte[]
		{
			159,
			150,
			102,
			108,
			108,
			108,
			108,
			108
		})]
		public virtual JAXBElement unwrap()
		{
			// A new base-type object is filled instead of wrapping this one, so the element holds
			// no subclass; five properties are transferred here, administrative information among
			// them, and nulls pass straight through.
			PutVisionForPrescriberRequestType putVisionForPrescriberRequestType = new PutVisionForPrescriberRequestType();
			putVisionForPrescriberRequestType.setSecuredPutVisionForPrescriberRequest(this.getSecuredPutVisionForPrescriberRequest());
			putVisionForPrescriberRequestType.setAdministrativeInformation(this.getAdministrativeInformation());
			putVisionForPrescriberRequestType.setIssueInstant(this.getIssueInstant());
			putVisionForPrescriberRequestType.setProgramId(this.getProgramId());
			putVisionForPrescriberRequestType.setId(this.getId());
			// Each call creates its own ObjectFactory and a distinct element.
			return new ObjectFactory().createPutVisionForPrescriberRequest(putVisionForPrescriberRequestType);
		}

		/// <summary>
		/// Deserialization constructor forwarding the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected PutVisionForPrescriberRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
