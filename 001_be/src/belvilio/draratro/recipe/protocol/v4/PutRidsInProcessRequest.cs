/*
 * Request wrapper over PutRidsInProcessRequestType whose unwrap method returns a JAXBElement
 * holding a plain base-type copy, built by ObjectFactory. The class is marked obsolete for both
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
	[Obsolete]
	[j.lang.DeprecatedAttribute]
	public class PutRidsInProcessRequest : PutRidsInProcessRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public PutRidsInProcessRequest()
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
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutRidsInProcessRequestType;>;")]
		public virtual JAXBElement unwrap()
		{
			// The element is made from a fresh base-type object, not from this one, so no subclass
			// reaches it; only the four properties set here are transferred, null values
			// unchecked.
			PutRidsInProcessRequestType putRidsInProcessRequestType = new PutRidsInProcessRequestType();
			putRidsInProcessRequestType.setSecuredPutRidsInProcessRequest(this.getSecuredPutRidsInProcessRequest());
			putRidsInProcessRequestType.setIssueInstant(this.getIssueInstant());
			putRidsInProcessRequestType.setProgramId(this.getProgramId());
			putRidsInProcessRequestType.setId(this.getId());
			// Each call creates its own ObjectFactory and a distinct element.
			return new ObjectFactory().createPutRidsInProcessRequest(putRidsInProcessRequestType);
		}

		/// <summary>
		/// Deserialization constructor forwarding the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected PutRidsInProcessRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
