/*
 * Declares the XML-bound request for PutFeedbackFlag. It is the RequestType header plus one
 * secured-content element. Because the accessor type is FIELD, JAXB reads and writes the field
 * directly rather than going through the getter and setter.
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
	/// Request type of the PutFeedbackFlag operation: the sealed parameters travel in the secured content.
	/// </summary>
	[Serializable]
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "PutFeedbackFlagRequestType", "propOrder", new object[] { (byte)91, "securedPutFeedbackFlagRequest" } })]
	public class PutFeedbackFlagRequestType : RequestType
	{
		// Bound to the SecuredPutFeedbackFlagRequest element and marked required, so it must be
		// set before marshalling. It is the only entry in propOrder, and JAXB writes it after the
		// ProgramId element inherited from RequestType.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredPutFeedbackFlagRequest", "required", true })]
		protected internal SecuredContentType securedPutFeedbackFlagRequest;

		// Leaves the payload null, so callers must call the setter before the object is sent.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PutFeedbackFlagRequestType()
		{
		}

		// Returns the stored reference as is. It is null until set or unmarshalled.
		public virtual SecuredContentType getSecuredPutFeedbackFlagRequest()
		{
			return securedPutFeedbackFlagRequest;
		}

		public virtual void setSecuredPutFeedbackFlagRequest(SecuredContentType value)
		{
			securedPutFeedbackFlagRequest = value;
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected PutFeedbackFlagRequestType(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
