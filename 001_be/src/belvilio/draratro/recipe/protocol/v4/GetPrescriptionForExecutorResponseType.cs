/*
 * Holds the reply to a prescription-for-executor request as a JAXB-bound object. On top of the
 * status data kept by its base, it carries three optional elements. These are a secured-content
 * payload, a prescription type string, and an insurability response object from the insurability
 * protocol namespace. Each has a plain getter and setter pair that stores and returns references
 * without checks. Any element missing from an incoming reply leaves its field null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Security.Cryptography.X509Certificates;

using IKVM.Attributes;

using Microsoft.Win32.SafeHandles;

using be.belvilio.draratro.commons.protocol.v2;
using be.belvilio.draratro.insurability.protocol.v2;
using be.belvilio.draratro.recipe.core.v4;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    
    /// <summary>
    /// FIELD access binds the fields directly. The property order writes the secured payload, then
    /// the prescription type, then the insurability response, so marshalled XML follows that
    /// sequence and unmarshalling expects it.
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
        "GetPrescriptionForExecutorResponseType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetPrescriptionForExecutorResponse",
            "prescriptionType",
            "getInsurabilityForPharmacistResponse"
        }
    })]
    public class GetPrescriptionForExecutorResponseType : StatusResponseType
    {
        // Not required, so it may be absent and remain null.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetPrescriptionForExecutorResponse"
        })]
        protected internal SecuredContentType securedGetPrescriptionForExecutorResponse;

        // Kept as free text; this class places no limits on its value and accepts null or empty
        // strings.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "PrescriptionType"
        })]
        protected internal string prescriptionType;

        // An insurability reply type nested inside this response, again optional and null when
        // absent.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "GetInsurabilityForPharmacistResponse"
        })]
        protected internal GetInsurabilityForPharmacistResponse getInsurabilityForPharmacistResponse;

        // Returns the secured payload reference, or null when none was set or received.
        public virtual SecuredContentType getSecuredGetPrescriptionForExecutorResponse()
        {
            return securedGetPrescriptionForExecutorResponse;
        }

        // Leaves all three fields null until they are assigned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(40)]
        public GetPrescriptionForExecutorResponseType()
        {
        }

        // Stores the payload reference directly, allowing null.
        public virtual void setSecuredGetPrescriptionForExecutorResponse(SecuredContentType value)
        {
            securedGetPrescriptionForExecutorResponse = value;
        }

        // Returns the string exactly as stored.
        public virtual string getPrescriptionType()
        {
            return prescriptionType;
        }

        // Assigns the string with no trimming or validation.
        public virtual void setPrescriptionType(string value)
        {
            prescriptionType = value;
        }

        // Returns the nested insurability response, or null when absent.
        public virtual GetInsurabilityForPharmacistResponse getGetInsurabilityForPharmacistResponse()
        {
            return getInsurabilityForPharmacistResponse;
        }

        // Stores the nested object reference without copying it.
        public virtual void setGetInsurabilityForPharmacistResponse(GetInsurabilityForPharmacistResponse value)
        {
            getInsurabilityForPharmacistResponse = value;
        }

        // Serialization constructor that forwards to the base and sets none of the three fields
        // here.
        [global::IKVM.Attributes.HideFromJava]
        protected GetPrescriptionForExecutorResponseType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
