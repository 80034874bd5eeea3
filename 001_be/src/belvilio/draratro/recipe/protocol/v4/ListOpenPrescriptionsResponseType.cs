/*
 * Holds the reply to an open-prescription listing: the status of StatusResponseType and an
 * optional SecuredContentType element, SecuredListOpenPrescriptionsResponse. JAXB sets the field
 * directly during unmarshalling. The getter returns the stored reference, which is null when the
 * element was absent or never set, so status should be checked before reading it.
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
	[XmlType(Name = "ListOpenPrescriptionsResponseType", PropOrder = new string[]
	{
		"securedListOpenPrescriptionsResponse"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListOpenPrescriptionsResponseType : StatusResponseType
	{
		[HideFromJava]
		protected ListOpenPrescriptionsResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public virtual SecuredContentType getSecuredListOpenPrescriptionsResponse()
		{
			return this.securedListOpenPrescriptionsResponse;
		}

		public virtual void setSecuredListOpenPrescriptionsResponse(SecuredContentType value)
		{
			this.securedListOpenPrescriptionsResponse = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(35)]
		public ListOpenPrescriptionsResponseType()
		{
		}

		// Not Required, so a reply may carry only status and leave this null.
		[XmlElement(Name = "SecuredListOpenPrescriptionsResponse")]
		protected internal SecuredContentType securedListOpenPrescriptionsResponse;
	}
}
