/*
 * Declares the XML-bound request for PutVisionForPatient. It is the RequestType header plus one
 * required secured-content element. Because the accessor type is FIELD, JAXB binds that element
 * through the field and not the accessors.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using IKVM.Attributes;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;
using be.belvilio.draratro.recipe.core.v4;
using be.belvilio.draratro.commons.protocol.v2;

namespace be.belvilio.draratro.recipe.protocol.v4
{
	/// <summary>
	/// Request type of the PutVisionForPatient operation: the sealed parameters travel in the secured content.
	/// </summary>
	[Serializable]
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "PutVisionForPatientRequestType", "propOrder", new object[] { (byte)91, "securedPutVisionForPatientRequest" } })]
	public class PutVisionForPatientRequestType : RequestType
	{
		// Bound to the SecuredPutVisionForPatientRequest element and flagged required, so it must
		// hold a value before the request is marshalled. It is the only entry in propOrder, placed
		// after the inherited ProgramId.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredPutVisionForPatientRequest", "required", true })]
		protected internal SecuredContentType securedPutVisionForPatientRequest;

		// Leaves the payload and header fields null until the setters fill them.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PutVisionForPatientRequestType()
		{
		}

		// Hands back the stored reference, or null if it was never set or unmarshalled.
		public virtual SecuredContentType getSecuredPutVisionForPatientRequest()
		{
			return securedPutVisionForPatientRequest;
		}

		public virtual void setSecuredPutVisionForPatientRequest(SecuredContentType value)
		{
			securedPutVisionForPatientRequest = value;
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected PutVisionForPatientRequestType(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
