/*
 * Wraps a request to fetch a prescription for an executor as an XML-bound object. It holds two
 * elements: a required secured-content payload, and an optional boolean flag named for disabling a
 * patient insurability check. JAXB binds both fields directly. Senders set them before
 * marshalling, and receivers read them back through the getters. The flag defaults to false on a
 * fresh instance.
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
    /// With FIELD access, JAXB reads the fields rather than the accessors. The property order
    /// writes the secured payload first and the flag second, so the XML keeps that sequence.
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
        "GetPrescriptionForExecutorRequestType",
        "propOrder",
        new object[]
        {
            (byte)91,
            "securedGetPrescriptionForExecutorRequest",
            "disablePatientInsurabilityCheckParam"
        }
    })]
    public class GetPrescriptionForExecutorRequestType : RequestType
    {
        // Marked required, so the schema expects it in every request. The setter still takes null,
        // and no check here stops that.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "SecuredGetPrescriptionForExecutorRequest",
            "required",
            true
        })]
        protected internal SecuredContentType securedGetPrescriptionForExecutorRequest;

        // A plain bool cannot be null, so a request built without calling the setter carries
        // false.
        [global::javax.xml.bind.annotation.XmlElement(new object[]
        {
            (byte)64,
            "Ljavax/xml/bind/annotation/XmlElement;",
            "name",
            "DisablePatientInsurabilityCheckParam"
        })]
        protected internal bool disablePatientInsurabilityCheckParam;

        // Converts the argument to an integer and back. For example, true becomes 1 and then 1 !=
        // 0 gives true, while false becomes 0 and then gives false. The stored flag therefore
        // equals the argument.
        public virtual void setDisablePatientInsurabilityCheckParam(bool value)
        {
            int newValue = value ? 1 : 0;
            disablePatientInsurabilityCheckParam = newValue != 0;
        }

        // Keeps the given payload reference with no copy and no null check.
        public virtual void setSecuredGetPrescriptionForExecutorRequest(SecuredContentType value)
        {
            securedGetPrescriptionForExecutorRequest = value;
        }

        // Creates a request with a null payload and the flag false.
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable(36)]
        public GetPrescriptionForExecutorRequestType()
        {
        }

        // Returns null when the payload was never set.
        public virtual SecuredContentType getSecuredGetPrescriptionForExecutorRequest()
        {
            return securedGetPrescriptionForExecutorRequest;
        }

        // Uses the is-prefix getter form for a boolean property, reporting false until set
        // otherwise.
        public virtual bool isDisablePatientInsurabilityCheckParam()
        {
            return disablePatientInsurabilityCheckParam;
        }

        // Serialization constructor that forwards to the base; neither field is assigned here, so
        // both keep their defaults.
        [global::IKVM.Attributes.HideFromJava]
        protected GetPrescriptionForExecutorRequestType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
