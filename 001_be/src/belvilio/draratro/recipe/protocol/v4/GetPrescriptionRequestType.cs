/*
 * Wraps a get-prescription request for XML binding. The base request type contributes the shared
 * fields, and this subclass adds one required secured-content element. A caller assigns the
 * payload before marshalling, and a handler reads it after JAXB has populated the field.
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
    /// JAXB binds the field itself under FIELD access. The property order lists the secured request
    /// as the lone element added here.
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
        "GetPrescriptionRequestType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetPrescriptionRequest"
        }
    })]
    public class GetPrescriptionRequestType : RequestType
    {
        // Required by the mapping, though the setter does not stop null from being stored.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetPrescriptionRequest",
            "required",
            true
        })]
        protected internal SecuredContentType securedGetPrescriptionRequest;

        // Stores the reference unchanged; null is not rejected.
        public virtual void setSecuredGetPrescriptionRequest(SecuredContentType value)
        {
            securedGetPrescriptionRequest = value;
        }

        // Builds a request whose payload is null until set.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public GetPrescriptionRequestType()
        {
        }

        // Returns the stored payload, or null if it was never assigned.
        public virtual SecuredContentType getSecuredGetPrescriptionRequest()
        {
            return securedGetPrescriptionRequest;
        }

        // Serialization constructor that simply calls the base; this class's field is not set
        // here.
        [global::IKVM.Attributes.HideFromJava]
        protected GetPrescriptionRequestType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
