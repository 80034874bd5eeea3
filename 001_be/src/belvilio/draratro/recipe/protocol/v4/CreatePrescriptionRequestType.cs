/*
 * Create-prescription request made of a secured payload plus an administrative block sent as plain
 * elements, both required in the mapping. propOrder puts the secured content before the
 * administrative information in the XML, and the serialization constructor passes its data to
 * RequestType.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using be.belvilio.draratro.recipe.core.v4;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	[Serializable]
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "CreatePrescriptionRequestType", propOrder = new string[]
	{
		"securedCreatePrescriptionRequest",
		"administrativeInformation"
	})]
	public class CreatePrescriptionRequestType : RequestType
	{
		[XmlElement(name = "SecuredCreatePrescriptionRequest", required = true)]
		protected internal SecuredContentType securedCreatePrescriptionRequest;

		// Unlike the secured payload, this block is not wrapped in SecuredContentType, so its
		// type, versions and key identifier appear as readable XML elements.
		[XmlElement(name = "AdministrativeInformation", required = true)]
		protected internal CreatePrescriptionAdministrativeInformationType administrativeInformation;

		public virtual void setSecuredCreatePrescriptionRequest(SecuredContentType value)
		{
			this.securedCreatePrescriptionRequest = value;
		}

		public virtual void setAdministrativeInformation(CreatePrescriptionAdministrativeInformationType value)
		{
			// Stores the object by reference, so changing it after this call also changes this
			// request.
			this.administrativeInformation = value;
		}

		[LineNumberTable(37), MethodImpl(MethodImplOptions.NoInlining)]
		public CreatePrescriptionRequestType()
		{
		}

		public virtual SecuredContentType getSecuredCreatePrescriptionRequest()
		{
			return this.securedCreatePrescriptionRequest;
		}

		public virtual CreatePrescriptionAdministrativeInformationType getAdministrativeInformation()
		{
			return this.administrativeInformation;
		}

		[HideFromJava]
		protected CreatePrescriptionRequestType(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
