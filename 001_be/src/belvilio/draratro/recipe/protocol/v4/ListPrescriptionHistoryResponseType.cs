/*
 * Reply to a prescription-history request, made of StatusResponseType's status and one optional
 * SecuredContentType element, SecuredListPrescriptionHistoryResponse. The empty constructor
 * creates it without a payload. JAXB fills the field straight from XML, or code calls the setter,
 * and readers take the stored reference back through the getter, which may be null.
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
	[XmlType(Name = "ListPrescriptionHistoryResponseType", PropOrder = new string[]
	{
		"securedListPrescriptionHistoryResponse"
	})]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class ListPrescriptionHistoryResponseType : StatusResponseType
	{
		[HideFromJava]
		protected ListPrescriptionHistoryResponseType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		// Has no body, so the new response carries a null payload until it is set.
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(35)]
		public ListPrescriptionHistoryResponseType()
		{
		}

		public virtual SecuredContentType getSecuredListPrescriptionHistoryResponse()
		{
			return this.securedListPrescriptionHistoryResponse;
		}

		public virtual void setSecuredListPrescriptionHistoryResponse(SecuredContentType value)
		{
			this.securedListPrescriptionHistoryResponse = value;
		}

		// Optional in the schema. When only a status is returned, this stays null and
		// getSecuredListPrescriptionHistoryResponse returns null.
		[XmlElement(Name = "SecuredListPrescriptionHistoryResponse")]
		protected internal SecuredContentType securedListPrescriptionHistoryResponse;
	}
}
