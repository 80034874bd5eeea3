/*
 * Wraps a get-profile request for XML binding: a single required secured-content element on top of
 * the base request fields. The caller sets the payload and hands the object to a JAXB marshaller.
 * On receipt, the unmarshaller fills the field and the getter returns it.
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
    /// JAXB binds the field itself because of FIELD access. The property order lists the secured
    /// profile request as the only added element.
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
        "GetProfileRequestType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetProfileRequest"
        }
    })]
    public class GetProfileRequestType : RequestType
    {
        // Required by the schema; the setter nevertheless stores null if given it.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetProfileRequest",
            "required",
            true
        })]
        protected internal SecuredContentType securedGetProfileRequest;

        // Keeps the reference exactly as passed, with no copy.
        public virtual void setSecuredGetProfileRequest(SecuredContentType value)
        {
            securedGetProfileRequest = value;
        }

        // Creates a request with a null payload until assigned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(34)]
        public GetProfileRequestType()
        {
        }

        // Returns null when no payload was set.
        public virtual SecuredContentType getSecuredGetProfileRequest()
        {
            return securedGetProfileRequest;
        }

        // Serialization constructor that calls the base and leaves this class's field untouched.
        [global::IKVM.Attributes.HideFromJava]
        protected GetProfileRequestType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
