/*
 * Represents the reply to an open-prescription-list request in XML-bound form. Besides the status
 * data held by its base, it carries one secured-content element that may be absent. The producer
 * sets the payload before marshalling, and the consumer reads it after unmarshalling. A null
 * payload means no such element arrived or none was set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security.Cryptography.X509Certificates;

using IKVM.Attributes;

using Microsoft.Win32.SafeHandles;

using be.belvilio.draratro.commons.protocol.v2;
using be.belvilio.draratro.recipe.core.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// FIELD access tells JAXB to bind the field itself. The property order names the secured
    /// response as this subclass's only element.
    /// </summary>
    [Serializable]
    [global::javax.xml.bind.annotation.XmlAccessorType(new object[]
    {
        (byte)64,
        "Ljavax/xml/bind/annotation/XmlAccessorType;",
        "value",
        new object[]
        {
            (byte)101,
            "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;",
            "FIELD"
        }
    })]
    [global::javax.xml.bind.annotation.XmlType(new object[]
    {
        (byte)64,
        "Ljavax/xml/bind/annotation/XmlType;",
        "name",
        "GetOpenPrescriptionListResponseType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetOpenPrescriptionListResponse"
        }
    })]
    public class GetOpenPrescriptionListResponseType : StatusResponseType
    {
        // Optional in the mapping: when a reply lacks the element, the unmarshalled object keeps
        // null here.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetOpenPrescriptionListResponse"
        })]
        protected internal SecuredContentType securedGetOpenPrescriptionListResponse;

        // The empty body leaves the payload null until set or unmarshalled.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public GetOpenPrescriptionListResponseType()
        {
        }

        // Returns whatever reference was last stored, including null.
        public virtual SecuredContentType getSecuredGetOpenPrescriptionListResponse()
        {
            return securedGetOpenPrescriptionListResponse;
        }

        // Stores the reference directly, with no validation and no copy.
        public virtual void setSecuredGetOpenPrescriptionListResponse(SecuredContentType value)
        {
            securedGetOpenPrescriptionListResponse = value;
        }

        // Serialization constructor that passes everything to the base and assigns no field of
        // this class.
        [global::IKVM.Attributes.HideFromJava]
        protected GetOpenPrescriptionListResponseType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
