/*
 * Declares the XML-bound reply to RevokeRelation. StatusResponseType carries the status, and this
 * class adds one optional secured-content element. JAXB binds that element through the field, as
 * the accessor type is FIELD.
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
	/// Response type of the RevokeRelation operation: the status from StatusResponseType and, when the call
	/// succeeded, the sealed result.
	/// </summary>
	[Serializable]
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "RevokeRelationResponseType", "propOrder", new object[] { (byte)91, "securedRevokeRelationResponse" } })]
	public class RevokeRelationResponseType : StatusResponseType
	{
		// Not flagged required, so JAXB leaves this field null when the
		// SecuredRevokeRelationResponse element is missing from a reply. Any code that opens the
		// content must handle that case.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredRevokeRelationResponse" })]
		protected internal SecuredContentType securedRevokeRelationResponse;

		// Starts with the payload null; it is filled by unmarshalling or by the setter.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RevokeRelationResponseType()
		{
		}

		// Returns the field itself without copying, or null if the element was absent.
		public virtual SecuredContentType getSecuredRevokeRelationResponse()
		{
			return securedRevokeRelationResponse;
		}

		// Accepts null, which makes the marshalled reply leave the element out.
		public virtual void setSecuredRevokeRelationResponse(SecuredContentType value)
		{
			securedRevokeRelationResponse = value;
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected RevokeRelationResponseType(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
