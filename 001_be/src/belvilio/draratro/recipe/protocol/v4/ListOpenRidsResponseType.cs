/*
 * Response type for listing open rids: StatusResponseType's status plus one optional
 * SecuredContentType element, SecuredListOpenRidsResponse. An instance starts empty. The setter or
 * JAXB unmarshalling stores the payload, and the getter returns that reference unchanged, null
 * included when the element was missing.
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
	[XmlType(Name = "ListOpenRidsResponseType", PropOrder = new string[]
	{
		"securedListOpenRidsResponse"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListOpenRidsResponseType : StatusResponseType
	{
		[HideFromJava]
		protected ListOpenRidsResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public virtual SecuredContentType getSecuredListOpenRidsResponse()
		{
			return this.securedListOpenRidsResponse;
		}

		public virtual void setSecuredListOpenRidsResponse(SecuredContentType value)
		{
			this.securedListOpenRidsResponse = value;
		}

		// Empty constructor with NoInlining. It sets no fields, so the payload starts null.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(35)]
		public ListOpenRidsResponseType()
		{
		}

		// Without Required, XML lacking this element is accepted and leaves the field null.
		[XmlElement(Name = "SecuredListOpenRidsResponse")]
		protected internal SecuredContentType securedListOpenRidsResponse;
	}
}
