/*
 * Holds the reply to a create-reservation call as an XML-bound object. JAXB reads and writes its
 * single field directly, adding one wrapped payload to whatever the base status response carries.
 * A sender fills it through the setter before marshalling, and a receiver reads it through the
 * getter after unmarshalling. Neither accessor checks or copies the value.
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
    /// Field access makes JAXB bind the field itself rather than the getter and setter pair. The
    /// type name and property order fix how this element sits in the mapped XML.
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
        "CreateReservationResponseType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedCreateReservationResponse"
        }
    })]
    public class CreateReservationResponseType : StatusResponseType
    {
        // This element is not marked required, so an incoming reply may lack it and the field then
        // stays null.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredCreateReservationResponse"
        })]
        protected internal SecuredContentType securedCreateReservationResponse;

        // Returns the stored reference, which is null until it is set or unmarshalled.
        public virtual SecuredContentType getSecuredCreateReservationResponse()
        {
            return securedCreateReservationResponse;
        }

        // The empty body leaves the payload null until the setter or an unmarshaller fills it.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(35)]
        public CreateReservationResponseType()
        {
        }

        // Null is accepted without a check.
        public virtual void setSecuredCreateReservationResponse(SecuredContentType value)
        {
            securedCreateReservationResponse = value;
        }

        // Serialization constructor that forwards to the base and assigns none of this class's
        // fields itself.
        [global::IKVM.Attributes.HideFromJava]
        protected CreateReservationResponseType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
