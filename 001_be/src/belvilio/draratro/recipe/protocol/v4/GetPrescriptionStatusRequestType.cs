/*
 * Wraps a prescription-status request as a JAXB-bound type. It adds a single required
 * secured-content element to the common fields from its base request type. The sender fills the
 * field through the setter before marshalling. The receiver obtains the unmarshalled value through
 * the getter, which returns the same reference that was stored.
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
    /// FIELD access means JAXB binds the field rather than the accessors. The property order lists
    /// the secured status request as the single element this type adds.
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
        "GetPrescriptionStatusRequestType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetPrescriptionStatusRequest"
        }
    })]
    public class GetPrescriptionStatusRequestType : RequestType
    {
        // Required in the schema, while the setter still allows null and this class does no check.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetPrescriptionStatusRequest",
            "required",
            true
        })]
        protected internal SecuredContentType securedGetPrescriptionStatusRequest;

        // Stores the given reference without copying or validating it.
        public virtual void setSecuredGetPrescriptionStatusRequest(SecuredContentType value)
        {
            securedGetPrescriptionStatusRequest = value;
        }

        // Creates a request with a null payload, which breaks the required rule until filled.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public GetPrescriptionStatusRequestType()
        {
        }

        // Returns the payload, or null when it was never set.
        public virtual SecuredContentType getSecuredGetPrescriptionStatusRequest()
        {
            return securedGetPrescriptionStatusRequest;
        }

        // Serialization constructor that forwards to the base; no field here is restored by it.
        [global::IKVM.Attributes.HideFromJava]
        protected GetPrescriptionStatusRequestType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
