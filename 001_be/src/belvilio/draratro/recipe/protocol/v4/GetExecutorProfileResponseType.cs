/*
 * Carries the reply to an executor-profile request as a JAXB-bound type. It adds one
 * secured-content element to the status data kept by its base. The server side stores the payload
 * through the setter before marshalling, and the client reads it back through the getter once
 * unmarshalled. A reply may omit the element entirely.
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
    /// FIELD access means the marshaller reads and writes the field rather than calling the
    /// accessors. The property order names the one element this subclass appends.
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
        "GetExecutorProfileResponseType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetExecutorProfileResponse"
        }
    })]
    public class GetExecutorProfileResponseType : StatusResponseType
    {
        // There is no required flag, so a reply without this element unmarshals with the field
        // left null.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetExecutorProfileResponse"
        })]
        protected internal SecuredContentType securedGetExecutorProfileResponse;

        // Hands back the stored reference, or null if nothing was set or received.
        public virtual SecuredContentType getSecuredGetExecutorProfileResponse()
        {
            return securedGetExecutorProfileResponse;
        }

        // Constructs an empty reply whose payload stays null until assigned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public GetExecutorProfileResponseType()
        {
        }

        // Assigns the reference directly; null is allowed.
        public virtual void setSecuredGetExecutorProfileResponse(SecuredContentType value)
        {
            securedGetExecutorProfileResponse = value;
        }

        // Used by .NET serialization; it defers entirely to the base and restores nothing here.
        [global::IKVM.Attributes.HideFromJava]
        protected GetExecutorProfileResponseType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
