/*
 * Request wrapper over SendNotificationRequestType whose unwrap method yields a JAXBElement
 * holding a plain base-type copy, created through ObjectFactory. The class is marked obsolete for
 * both .NET and Java.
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
	public class SendNotificationRequest : SendNotificationRequestType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(6)]
		public SendNotificationRequest()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[IKVM.Attributes.Signature("()Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/SendNotificationRequestType;>;")]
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
			// A new base-type object receives the values instead of this instance being wrapped,
			// so the element never carries the subclass; only these four properties are copied,
			// nulls unchecked.
			SendNotificationRequestType sendNotificationRequestType = new SendNotificationRequestType();
			sendNotificationRequestType.setSecuredSendNotificationRequest(this.getSecuredSendNotificationRequest());
			sendNotificationRequestType.setIssueInstant(this.getIssueInstant());
			sendNotificationRequestType.setProgramId(this.getProgramId());
			sendNotificationRequestType.setId(this.getId());
			// Every call creates a new ObjectFactory and a distinct element.
			return new ObjectFactory().createSendNotificationRequest(sendNotificationRequestType);
		}

		/// <summary>
		/// Deserialization constructor that hands the stored state to the base type.
		/// </summary>
		[HideFromJava]
		protected SendNotificationRequest(SerializationInfo A_0, StreamingContext A_1) : base(A_0, A_1)
		{
		}
	}
}
