/*
 * Declares the XML-bound request for RevokeRelation. It is the RequestType header followed by one
 * required secured-content element. Because the accessor type is FIELD, JAXB works on the field
 * rather than the accessors.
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
	/// Request type of the RevokeRelation operation: the sealed parameters travel in the secured content.
	/// </summary>
	[Serializable]
	[XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
	[XmlType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlType;", "name", "RevokeRelationRequestType", "propOrder", new object[] { (byte)91, "securedRevokeRelationRequest" } })]
	public class RevokeRelationRequestType : RequestType
	{
		// Bound to the SecuredRevokeRelationRequest element and required, so it must be set before
		// the request is marshalled. It is the sole propOrder entry and follows the base
		// ProgramId.
		[XmlElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecuredRevokeRelationRequest", "required", true })]
		protected internal SecuredContentType securedRevokeRelationRequest;

		// Leaves every field null; callers set the header and payload afterward.
		[MethodImpl(MethodImplOptions.NoInlining)]
		public RevokeRelationRequestType()
		{
		}

		// Returns the stored reference, or null if nothing was set.
		public virtual SecuredContentType getSecuredRevokeRelationRequest()
		{
			return securedRevokeRelationRequest;
		}

		public virtual void setSecuredRevokeRelationRequest(SecuredContentType value)
		{
			securedRevokeRelationRequest = value;
		}

		// Deserialization constructor; only forwards to the base type.
		[HideFromJava]
		protected RevokeRelationRequestType(SerializationInfo a, StreamingContext b) : base(a, b)
		{
		}
	}
}
