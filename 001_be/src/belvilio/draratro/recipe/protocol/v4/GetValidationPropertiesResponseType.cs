/*
 * Holds the reply to a validation-properties request as an XML-bound object. The base status
 * response supplies the shared reply data, and this subclass adds one optional secured-content
 * element. The producer stores the payload through the setter before marshalling. The consumer
 * reads it through the getter after unmarshalling, and null signals that the element was absent.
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
    /// FIELD access binds the field directly. The property order lists the secured
    /// validation-properties response as the only element added by this type.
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
        "GetValidationPropertiesResponseType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetValidationPropertiesResponse"
        }
    })]
    public class GetValidationPropertiesResponseType : StatusResponseType
    {
        // Optional in the mapping, so a reply may lack it and leave the field null.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetValidationPropertiesResponse"
        })]
        protected internal SecuredContentType securedGetValidationPropertiesResponse;

        // Returns whatever reference was last stored, including null.
        public virtual SecuredContentType getSecuredGetValidationPropertiesResponse()
        {
            return securedGetValidationPropertiesResponse;
        }

        // Leaves the payload null until it is assigned or unmarshalled.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public GetValidationPropertiesResponseType()
        {
        }

        // Stores the given reference as is; null is allowed.
        public virtual void setSecuredGetValidationPropertiesResponse(SecuredContentType value)
        {
            securedGetValidationPropertiesResponse = value;
        }

        // Serialization constructor that passes the data to the base and assigns none of this
        // class's fields itself.
        [global::IKVM.Attributes.HideFromJava]
        protected GetValidationPropertiesResponseType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
