/*
 * Reply type for notification listing: StatusResponseType's status data with one optional
 * SecuredContentType payload, SecuredListNotificationsResponse. The no-argument constructor
 * creates an empty reply. JAXB or the setter fills the field, and consumers read it through the
 * getter, which returns null if no payload arrived.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.belvilio.draratro.commons.protocol.v2;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[Serializable]
	[XmlType(Name = "ListNotificationsResponseType", PropOrder = new string[]
	{
		"securedListNotificationsResponse"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListNotificationsResponseType : StatusResponseType
	{
		[HideFromJava]
		protected ListNotificationsResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public virtual SecuredContentType getSecuredListNotificationsResponse()
		{
			return this.securedListNotificationsResponse;
		}

		// Leaves every field at its default, so the payload is null until set.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(35)]
		public ListNotificationsResponseType()
		{
		}

		public virtual void setSecuredListNotificationsResponse(SecuredContentType value)
		{
			this.securedListNotificationsResponse = value;
		}

		// Optional element. Readers should expect null when the reply carries only a status.
		[XmlElement(Name = "SecuredListNotificationsResponse")]
		protected internal SecuredContentType securedListNotificationsResponse;
	}
}
