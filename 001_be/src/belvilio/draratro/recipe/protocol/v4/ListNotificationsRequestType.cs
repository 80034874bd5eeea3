/*
 * Models a notification-listing request for JAXB: the content of RequestType plus one
 * SecuredContentType child, SecuredListNotificationsRequest, whose place PropOrder fixes. Client
 * code sets the payload before marshalling. The setter assigns the reference as given, and the
 * getter returns it unchanged, possibly null if nothing was set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[Serializable]
	[XmlType(Name = "ListNotificationsRequestType", PropOrder = new string[]
	{
		"securedListNotificationsRequest"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListNotificationsRequestType : RequestType
	{
		// Serialization constructor. It passes info and context to RequestType and does nothing
		// else, so the field is not read here.
		[HideFromJava]
		protected ListNotificationsRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public virtual void setSecuredListNotificationsRequest(SecuredContentType value)
		{
			this.securedListNotificationsRequest = value;
		}

		public virtual SecuredContentType getSecuredListNotificationsRequest()
		{
			return this.securedListNotificationsRequest;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(34)]
		public ListNotificationsRequestType()
		{
		}

		// Bound directly by JAXB under FIELD access. It is mandatory in the schema, but an unset
		// instance can still be marshalled from code with this field null.
		[XmlElement(Name = "SecuredListNotificationsRequest", Required = true)]
		protected internal SecuredContentType securedListNotificationsRequest;
	}
}
