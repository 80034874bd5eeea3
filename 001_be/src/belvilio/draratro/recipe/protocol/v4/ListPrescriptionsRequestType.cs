/*
 * JAXB request type for listing prescriptions, extending RequestType with a single
 * SecuredContentType element, SecuredListPrescriptionsRequest. A sender creates it, stores the
 * payload with setSecuredListPrescriptionsRequest and marshals it. Because access is FIELD, JAXB
 * works on the field rather than the accessors, which only assign or return the reference.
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
	[XmlType(Name = "ListPrescriptionsRequestType", PropOrder = new string[]
	{
		"securedListPrescriptionsRequest"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListPrescriptionsRequestType : RequestType
	{
		// Rebuilds from serialized form by handing everything to RequestType. The payload field is
		// not read here.
		[HideFromJava]
		protected ListPrescriptionsRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public virtual void setSecuredListPrescriptionsRequest(SecuredContentType value)
		{
			this.securedListPrescriptionsRequest = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(34)]
		public ListPrescriptionsRequestType()
		{
		}

		public virtual SecuredContentType getSecuredListPrescriptionsRequest()
		{
			return this.securedListPrescriptionsRequest;
		}

		// Required = true describes the schema. The field is still null on any instance whose
		// setter was not called.
		[XmlElement(Name = "SecuredListPrescriptionsRequest", Required = true)]
		protected internal SecuredContentType securedListPrescriptionsRequest;
	}
}
