/*
 * Wraps an executor-profile request for XML binding: one required element of secured content on
 * top of the common request fields of the base type. A caller sets the payload and a JAXB
 * marshaller writes it. On the receiving side the unmarshaller fills the field, and the getter
 * hands it back unchanged.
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
    /// With field access, JAXB works on the field directly. The property order lists the secured
    /// payload as the sole element this subclass adds.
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
        "GetExecutorProfileRequestType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetExecutorProfileRequest"
        }
    })]
    public class GetExecutorProfileRequestType : RequestType
    {
        // Marked required, so the schema expects this element in every request. The setter still
        // accepts null, and nothing in this class enforces the rule.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetExecutorProfileRequest",
            "required",
            true
        })]
        protected internal SecuredContentType securedGetExecutorProfileRequest;

        // Stores the reference as given, with no copy and no null check.
        public virtual void setSecuredGetExecutorProfileRequest(SecuredContentType value)
        {
            securedGetExecutorProfileRequest = value;
        }

        // The empty body leaves the payload null, which breaks the required rule until it is set.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public GetExecutorProfileRequestType()
        {
        }

        // Returns null when the payload was never set.
        public virtual SecuredContentType getSecuredGetExecutorProfileRequest()
        {
            return securedGetExecutorProfileRequest;
        }

        // Serialization constructor that passes the data to the base and sets no field of its own.
        [global::IKVM.Attributes.HideFromJava]
        protected GetExecutorProfileRequestType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
