/*
 * Declares the XML-bound reply to PutFeedbackFlag. StatusResponseType contributes the status part,
 * and this class adds one optional secured-content element. JAXB binds that element through the
 * field, since the accessor type is FIELD.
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
	/// Response type of the PutFeedbackFlag operation: the status from StatusResponseType and, when the call
	/// succeeded, the sealed result.
	/// </summary>
	[Serializable]
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "PutFeedbackFlagResponseType", "propOrder", new object[] { (byte)91, "securedPutFeedbackFlagResponse" } })]
	public class PutFeedbackFlagResponseType : StatusResponseType
	{
		// Unlike the matching request element, this one is not marked required. After
		// unmarshalling it is therefore null whenever the reply lacks the
		// SecuredPutFeedbackFlagResponse element, so check it before reading the content.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredPutFeedbackFlagResponse" })]
		protected internal SecuredContentType securedPutFeedbackFlagResponse;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PutFeedbackFlagResponseType()
		{
		}

		// Returns the field directly with no copy. It is null if the element was absent or never
		// set.
		public virtual SecuredContentType getSecuredPutFeedbackFlagResponse()
		{
			return securedPutFeedbackFlagResponse;
		}

		// Stores the reference without checks. A null value leaves the element out when the object
		// is marshalled.
		public virtual void setSecuredPutFeedbackFlagResponse(SecuredContentType value)
		{
			securedPutFeedbackFlagResponse = value;
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected PutFeedbackFlagResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
