/*
 * Represents the reply to a get-profile request as an XML-bound object. It adds one optional
 * secured-content element to the status data of its base. The producer sets it before marshalling,
 * and the consumer reads it after unmarshalling. The field is null when the reply lacks the
 * element.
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
    /// FIELD access makes JAXB bind the field directly. The property order names the secured
    /// profile response as the single element this type contributes.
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
        "GetProfileResponseType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetProfileResponse"
        }
    })]
    public class GetProfileResponseType : StatusResponseType
    {
        // Not required, so unmarshalling a reply without it leaves the field null.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetProfileResponse"
        })]
        protected internal SecuredContentType securedGetProfileResponse;

        // Returns the stored reference, which may be null.
        public virtual SecuredContentType getSecuredGetProfileResponse()
        {
            return securedGetProfileResponse;
        }

        // The empty body leaves the payload null until it is filled.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public GetProfileResponseType()
        {
        }

        // Assigns the reference directly, with no null check.
        public virtual void setSecuredGetProfileResponse(SecuredContentType value)
        {
            securedGetProfileResponse = value;
        }

        // Serialization constructor that forwards to the base and assigns no field here.
        [global::IKVM.Attributes.HideFromJava]
        protected GetProfileResponseType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
