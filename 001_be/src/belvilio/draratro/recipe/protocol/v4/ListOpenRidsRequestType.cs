/*
 * Request wrapper for listing open rids, adding one SecuredContentType element,
 * SecuredListOpenRidsRequest, to RequestType for JAXB marshalling. The payload is put in with
 * setSecuredListOpenRidsRequest after construction. FIELD access means JAXB reads this field
 * directly, and the getter returns the same reference that was stored.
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
	[XmlType(Name = "ListOpenRidsRequestType", PropOrder = new string[]
	{
		"securedListOpenRidsRequest"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListOpenRidsRequestType : RequestType
	{
		// Forwards serialized data to RequestType. This class restores nothing of its own.
		[HideFromJava]
		protected ListOpenRidsRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public virtual void setSecuredListOpenRidsRequest(SecuredContentType value)
		{
			this.securedListOpenRidsRequest = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(34)]
		public ListOpenRidsRequestType()
		{
		}

		public virtual SecuredContentType getSecuredListOpenRidsRequest()
		{
			return this.securedListOpenRidsRequest;
		}

		// Required = true affects only the schema. The field is null until the setter or JAXB
		// writes it.
		[XmlElement(Name = "SecuredListOpenRidsRequest", Required = true)]
		protected internal SecuredContentType securedListOpenRidsRequest;
	}
}
