/*
 * Declares the XML-bound reply to PutVisionForPrescriber. StatusResponseType supplies the status
 * part, and this class adds one optional secured-content element. Unlike the request, the reply
 * has no administrative element. JAXB binds the field directly, because the accessor type is
 * FIELD.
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
	/// Response type of the PutVisionForPrescriber operation: the status from StatusResponseType and, when the call
	/// succeeded, the sealed result.
	/// </summary>
	[Serializable]
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "PutVisionForPrescriberResponseType", "propOrder", new object[] { (byte)91, "securedPutVisionForPrescriberResponse" } })]
	public class PutVisionForPrescriberResponseType : StatusResponseType
	{
		// Not marked required, so after unmarshalling this field is null whenever the reply omits
		// the SecuredPutVisionForPrescriberResponse element. Callers must test for null before
		// using it.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredPutVisionForPrescriberResponse" })]
		protected internal SecuredContentType securedPutVisionForPrescriberResponse;

		// Leaves the payload null until JAXB or a caller fills it.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PutVisionForPrescriberResponseType()
		{
		}

		// Returns the field itself without copying, or null if the element was absent.
		public virtual SecuredContentType getSecuredPutVisionForPrescriberResponse()
		{
			return securedPutVisionForPrescriberResponse;
		}

		// Stores any value, null included. A null value leaves the element out when the reply is
		// marshalled.
		public virtual void setSecuredPutVisionForPrescriberResponse(SecuredContentType value)
		{
			securedPutVisionForPrescriberResponse = value;
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected PutVisionForPrescriberResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
