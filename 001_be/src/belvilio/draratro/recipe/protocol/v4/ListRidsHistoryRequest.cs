/*
 * Request wrapper over ListRidsHistoryRequestType; unwrap turns it into a JAXBElement around a
 * plain base-type copy made through ObjectFactory. The class is flagged obsolete for both .NET and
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
	public class ListRidsHistoryRequest : ListRidsHistoryRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public ListRidsHistoryRequest()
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
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsHistoryRequestType;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual JAXBElement unwrap()
		{
			// A new base-type object is filled instead of wrapping this instance, so the element
			// carries no subclass; only these four properties move across, null values included.
			ListRidsHistoryRequestType listRidsHistoryRequestType = new ListRidsHistoryRequestType();
			listRidsHistoryRequestType.setSecuredListRidsHistoryRequest(this.getSecuredListRidsHistoryRequest());
			listRidsHistoryRequestType.setIssueInstant(this.getIssueInstant());
			listRidsHistoryRequestType.setProgramId(this.getProgramId());
			listRidsHistoryRequestType.setId(this.getId());
			// Every call creates its own ObjectFactory and returns a distinct element.
			return new ObjectFactory().createListRidsHistoryRequest(listRidsHistoryRequestType);
		}

		/// <summary>
		/// Deserialization constructor forwarding the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected ListRidsHistoryRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
