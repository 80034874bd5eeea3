/*
 * Wraps a request for validation properties as a JAXB-bound type. It extends the base request with
 * one required secured-content element. A sender assigns the payload through the setter before
 * marshalling. A receiver retrieves it through the getter after JAXB has populated the field,
 * getting back the same reference.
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
    /// With FIELD access, JAXB works on the field instead of the accessors. The property order
    /// names the secured validation-properties request as the element this type adds.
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
        "GetValidationPropertiesRequestType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetValidationPropertiesRequest"
        }
    })]
    public class GetValidationPropertiesRequestType : RequestType
    {
        // Required in the schema, though nothing in this class prevents a null from being stored
        // or marshalled.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetValidationPropertiesRequest",
            "required",
            true
        })]
        protected internal SecuredContentType securedGetValidationPropertiesRequest;

        // Stores the reference unchanged, with no copy and no null check.
        public virtual void setSecuredGetValidationPropertiesRequest(SecuredContentType value)
        {
            securedGetValidationPropertiesRequest = value;
        }

        // Builds a request whose payload is null until the setter runs.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public GetValidationPropertiesRequestType()
        {
        }

        // Returns the payload reference, or null if it was never set.
        public virtual SecuredContentType getSecuredGetValidationPropertiesRequest()
        {
            return securedGetValidationPropertiesRequest;
        }

        // Serialization constructor that only forwards to the base; this class's field keeps its
        // default.
        [global::IKVM.Attributes.HideFromJava]
        protected GetValidationPropertiesRequestType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
