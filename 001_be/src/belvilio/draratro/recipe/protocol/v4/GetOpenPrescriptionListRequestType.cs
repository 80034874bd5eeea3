/*
 * Wraps a request for the list of open prescriptions as an XML-bound object. The base request type
 * supplies the common fields, and this subclass adds a single required secured-content element.
 * Code building a request calls the setter before marshalling. Code handling one calls the getter
 * after JAXB has filled the field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security.Cryptography.X509Certificates;

using IKVM.Attributes;

using Microsoft.Win32.SafeHandles;

using be.belvilio.draratro.recipe.core.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// JAXB binds the field directly because of FIELD access. The property order fixes the secured
    /// request as the element this type contributes.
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
        "GetOpenPrescriptionListRequestType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetOpenPrescriptionListRequest"
        }
    })]
    public class GetOpenPrescriptionListRequestType : RequestType
    {
        // Required in the schema, yet the field may still hold null if the setter never ran, since
        // no check here prevents it.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetOpenPrescriptionListRequest",
            "required",
            true
        })]
        protected internal SecuredContentType securedGetOpenPrescriptionListRequest;

        // Builds an empty request; the payload is null until assigned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public GetOpenPrescriptionListRequestType()
        {
        }

        // Returns the stored payload reference unchanged, or null when unset.
        public virtual SecuredContentType getSecuredGetOpenPrescriptionListRequest()
        {
            return securedGetOpenPrescriptionListRequest;
        }

        // Keeps the given reference as is; no copy is made and null is not rejected.
        public virtual void setSecuredGetOpenPrescriptionListRequest(SecuredContentType value)
        {
            securedGetOpenPrescriptionListRequest = value;
        }

        // Serialization constructor that only forwards to the base; this class's field is not
        // assigned here.
        [global::IKVM.Attributes.HideFromJava]
        protected GetOpenPrescriptionListRequestType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
