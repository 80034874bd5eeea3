/*
 * Represents the reply to a get-prescription request as an XML-bound object. It extends the base
 * status response with one optional secured-content element. The producer stores the payload with
 * the setter before marshalling, and the consumer fetches it with the getter after unmarshalling.
 * The field is null whenever the element is absent.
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
    /// FIELD access makes JAXB read and write the field directly. The property order names the
    /// secured response as this type's only element.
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
        "GetPrescriptionResponseType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetPrescriptionResponse"
        }
    })]
    public class GetPrescriptionResponseType : StatusResponseType
    {
        // No required flag is set, so an incoming reply without this element leaves the field
        // null.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetPrescriptionResponse"
        })]
        protected internal SecuredContentType securedGetPrescriptionResponse;

        // Returns the last stored reference, which may be null.
        public virtual SecuredContentType getSecuredGetPrescriptionResponse()
        {
            return securedGetPrescriptionResponse;
        }

        // The empty body leaves the payload null until set.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public GetPrescriptionResponseType()
        {
        }

        // Assigns the reference directly, with no copy or null check.
        public virtual void setSecuredGetPrescriptionResponse(SecuredContentType value)
        {
            securedGetPrescriptionResponse = value;
        }

        // Serialization constructor that defers to the base and assigns no field of its own.
        [global::IKVM.Attributes.HideFromJava]
        protected GetPrescriptionResponseType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
