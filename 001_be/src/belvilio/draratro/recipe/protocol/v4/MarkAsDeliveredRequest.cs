/*
 * Request wrapper over MarkAsDeliveredRequestType whose unwrap method yields a JAXBElement around
 * a plain base-type copy, created through ObjectFactory. The class is marked obsolete for both
 * .NET and Java.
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
	public class MarkAsDeliveredRequest : MarkAsDeliveredRequestType
	{
		[LineNumberTable(6)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MarkAsDeliveredRequest()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsDeliveredRequestType;>;")]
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
		public virtual JAXBElement unwrap()
		{
			// The element wraps a new base-type instance rather than this object, so no subclass
			// leaks into it; only the four properties below are transferred, null values
			// unchecked.
			MarkAsDeliveredRequestType markAsDeliveredRequestType = new MarkAsDeliveredRequestType();
			markAsDeliveredRequestType.setSecuredMarkAsDeliveredRequest(this.getSecuredMarkAsDeliveredRequest());
			markAsDeliveredRequestType.setIssueInstant(this.getIssueInstant());
			markAsDeliveredRequestType.setProgramId(this.getProgramId());
			markAsDeliveredRequestType.setId(this.getId());
			// A new ObjectFactory and a distinct element are created per call.
			return new ObjectFactory().createMarkAsDeliveredRequest(markAsDeliveredRequestType);
		}

		/// <summary>
		/// Deserialization constructor that hands the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected MarkAsDeliveredRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
