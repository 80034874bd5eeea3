/*
 * Request wrapper over MarkAsUnDeliveredRequestType; unwrap returns a JAXBElement that holds a
 * plain base-type copy produced through ObjectFactory. The class is marked obsolete for both .NET
 * and Java callers.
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
	public class MarkAsUnDeliveredRequest : MarkAsUnDeliveredRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public MarkAsUnDeliveredRequest()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsUnDeliveredRequestType;>;")]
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
			// A fresh base-type object is filled instead of wrapping this instance, so the element
			// never carries the subclass; only these four properties are transferred, and nulls
			// pass straight through.
			MarkAsUnDeliveredRequestType markAsUnDeliveredRequestType = new MarkAsUnDeliveredRequestType();
			markAsUnDeliveredRequestType.setSecuredMarkAsUnDeliveredRequest(this.getSecuredMarkAsUnDeliveredRequest());
			markAsUnDeliveredRequestType.setIssueInstant(this.getIssueInstant());
			markAsUnDeliveredRequestType.setProgramId(this.getProgramId());
			markAsUnDeliveredRequestType.setId(this.getId());
			// Each call makes its own ObjectFactory and returns a new element.
			return new ObjectFactory().createMarkAsUnDeliveredRequest(markAsUnDeliveredRequestType);
		}

		/// <summary>
		/// Deserialization constructor forwarding the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected MarkAsUnDeliveredRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
