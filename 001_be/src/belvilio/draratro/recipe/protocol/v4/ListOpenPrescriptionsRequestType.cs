/*
 * JAXB mapping of an open-prescription listing request: RequestType plus exactly one
 * SecuredContentType element, SecuredListOpenPrescriptionsRequest. The caller builds an instance
 * with the empty constructor, sets the payload and lets JAXB marshal the field directly. The
 * accessors neither copy nor validate, so a null payload is stored as null.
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
	[XmlType(Name = "ListOpenPrescriptionsRequestType", PropOrder = new string[]
	{
		"securedListOpenPrescriptionsRequest"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListOpenPrescriptionsRequestType : RequestType
	{
		// Deserialization hook that forwards to RequestType. It reads nothing for
		// securedListOpenPrescriptionsRequest.
		[HideFromJava]
		protected ListOpenPrescriptionsRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// NoInlining keeps this empty constructor as its own call. The new instance has a null
		// payload.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(34)]
		public ListOpenPrescriptionsRequestType()
		{
		}

		public virtual SecuredContentType getSecuredListOpenPrescriptionsRequest()
		{
			return this.securedListOpenPrescriptionsRequest;
		}

		public virtual void setSecuredListOpenPrescriptionsRequest(SecuredContentType value)
		{
			this.securedListOpenPrescriptionsRequest = value;
		}

		// Marked Required in the schema. Nothing in this class stops it from being null at marshal
		// time.
		[XmlElement(Name = "SecuredListOpenPrescriptionsRequest", Required = true)]
		protected internal SecuredContentType securedListOpenPrescriptionsRequest;
	}
}
