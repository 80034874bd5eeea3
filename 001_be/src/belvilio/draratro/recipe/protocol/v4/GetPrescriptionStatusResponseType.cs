/*
 * Carries the reply to a prescription-status request in XML-bound form. Beyond the status data of
 * its base, it holds one optional secured-content element. The server sets it before marshalling,
 * and the client reads it after unmarshalling. Null means the element was absent or never
 * assigned.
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
    /// Under FIELD access, JAXB binds the field directly. The property order names the secured
    /// status response as the element this subclass appends.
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
        "GetPrescriptionStatusResponseType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetPrescriptionStatusResponse"
        }
    })]
    public class GetPrescriptionStatusResponseType : StatusResponseType
    {
        // Optional, so a reply may omit it and the field then stays null.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetPrescriptionStatusResponse"
        })]
        protected internal SecuredContentType securedGetPrescriptionStatusResponse;

        // Returns the stored reference as is, possibly null.
        public virtual SecuredContentType getSecuredGetPrescriptionStatusResponse()
        {
            return securedGetPrescriptionStatusResponse;
        }

        // Leaves the payload null until the setter or an unmarshaller fills it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public GetPrescriptionStatusResponseType()
        {
        }

        // Stores the reference directly; null is accepted.
        public virtual void setSecuredGetPrescriptionStatusResponse(SecuredContentType value)
        {
            securedGetPrescriptionStatusResponse = value;
        }

        // Serialization constructor that passes the data to the base without assigning this
        // class's field.
        [global::IKVM.Attributes.HideFromJava]
        protected GetPrescriptionStatusResponseType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
