/*
 * Request wrapper over ListRidsInProcessRequestType; its unwrap method returns a JAXBElement
 * around a plain base-type copy created through ObjectFactory. The class is marked obsolete for
 * both .NET and Java callers.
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
	public class ListRidsInProcessRequest : ListRidsInProcessRequestType
	{
		[LineNumberTable(6)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListRidsInProcessRequest()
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
		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsInProcessRequestType;>;")]
		public virtual JAXBElement unwrap()
		{
			// The element is built from a fresh base-type object, not from this instance, so no
			// subclass reaches it; only the four properties set here are transferred, with nulls
			// passed as they are.
			ListRidsInProcessRequestType listRidsInProcessRequestType = new ListRidsInProcessRequestType();
			listRidsInProcessRequestType.setSecuredListRidsInProcessRequest(this.getSecuredListRidsInProcessRequest());
			listRidsInProcessRequestType.setIssueInstant(this.getIssueInstant());
			listRidsInProcessRequestType.setProgramId(this.getProgramId());
			listRidsInProcessRequestType.setId(this.getId());
			// A new ObjectFactory and a new element are made on each call.
			return new ObjectFactory().createListRidsInProcessRequest(listRidsInProcessRequestType);
		}

		/// <summary>
		/// Deserialization constructor that hands the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected ListRidsInProcessRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
