/*
 * Binds a prescription-history request to XML: the content of RequestType followed by one
 * SecuredContentType element, SecuredListPrescriptionHistoryRequest, as PropOrder lists. Callers
 * construct it, assign the payload through the setter and marshal it. JAXB uses the field directly
 * because access is FIELD, and the getter simply returns what was assigned.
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
	[XmlType(Name = "ListPrescriptionHistoryRequestType", PropOrder = new string[]
	{
		"securedListPrescriptionHistoryRequest"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListPrescriptionHistoryRequestType : RequestType
	{
		// Serialization constructor. RequestType handles info and context, and this class reads
		// nothing into its field.
		[HideFromJava]
		protected ListPrescriptionHistoryRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(34)]
		public ListPrescriptionHistoryRequestType()
		{
		}

		public virtual void setSecuredListPrescriptionHistoryRequest(SecuredContentType value)
		{
			this.securedListPrescriptionHistoryRequest = value;
		}

		public virtual SecuredContentType getSecuredListPrescriptionHistoryRequest()
		{
			return this.securedListPrescriptionHistoryRequest;
		}

		// Mandatory only in the schema. The setter accepts null, and a fresh instance holds null
		// here.
		[XmlElement(Name = "SecuredListPrescriptionHistoryRequest", Required = true)]
		protected internal SecuredContentType securedListPrescriptionHistoryRequest;
	}
}
