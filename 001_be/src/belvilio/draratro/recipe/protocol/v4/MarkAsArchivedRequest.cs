/*
 * Request wrapper over MarkAsArchivedRequestType; unwrap converts it into a JAXBElement holding a
 * plain base-type copy made by ObjectFactory. The class is flagged obsolete for .NET and Java.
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
	public class MarkAsArchivedRequest : MarkAsArchivedRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public MarkAsArchivedRequest()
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
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsArchivedRequestType;>;")]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual JAXBElement unwrap()
		{
			// A fresh base-type object is filled rather than wrapping this one, so the element
			// holds no subclass; only these four properties are copied over, nulls included.
			MarkAsArchivedRequestType markAsArchivedRequestType = new MarkAsArchivedRequestType();
			markAsArchivedRequestType.setSecuredMarkAsArchivedRequest(this.getSecuredMarkAsArchivedRequest());
			markAsArchivedRequestType.setIssueInstant(this.getIssueInstant());
			markAsArchivedRequestType.setProgramId(this.getProgramId());
			markAsArchivedRequestType.setId(this.getId());
			// Each call creates a new ObjectFactory and a new element.
			return new ObjectFactory().createMarkAsArchivedRequest(markAsArchivedRequestType);
		}

		/// <summary>
		/// Deserialization constructor forwarding the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected MarkAsArchivedRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
