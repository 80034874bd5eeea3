/*
 * Defines the XML element names for a pharmacist insurability request and response, and builds
 * those message objects for JAXB. The two create...Type methods return empty instances. The two
 * create...Request/Response methods wrap a filled instance in a JAXBElement under the matching
 * QName, so it can be marshalled as a root element. The XmlRegistry attribute marks the class as a
 * factory that a JAXB context can be built from.
 */
using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Xml.Schema;
namespace be.belvilio.draratro.insurability.protocol.v2
{
    [global::javax.xml.bind.annotation.XmlRegistry]
    public class ObjectFactory : global::java.lang.Object
    {
        /// <summary>
        /// The namespace URI and local name must match the XmlElementDecl attribute on the matching
        /// factory method, or the wrapped element is written under a different name than the one
        /// declared.
        /// </summary>
        private readonly static global::javax.xml.@namespace.QName _GetInsurabilityForPharmacistRequest_QNAME = new global::javax.xml.@namespace.QName("urn:be:belvilio:draratro:insurability:protocol:v2", "GetInsurabilityForPharmacistRequest");
        private readonly static global::javax.xml.@namespace.QName _GetInsurabilityForPharmacistResponse_QNAME = new global::javax.xml.@namespace.QName("urn:be:belvilio:draratro:insurability:protocol:v2", "GetInsurabilityForPharmacistResponse");

        public ObjectFactory()
            : base()
        {
        }

        /// <summary>
        /// Returns a new object with every field unset; the caller fills it before wrapping or
        /// marshalling.
        /// </summary>
        public virtual GetInsurabilityForPharmacistRequestType createGetInsurabilityForPharmacistRequestType()
        {
            return new GetInsurabilityForPharmacistRequestType();
        }

        public virtual GetInsurabilityForPharmacistResponseType createGetInsurabilityForPharmacistResponseType()
        {
            return new GetInsurabilityForPharmacistResponseType();
        }

        [global::javax.xml.bind.annotation.XmlElementDecl(@namespace = "urn:be:belvilio:draratro:insurability:protocol:v2", name = "GetInsurabilityForPharmacistRequest"), global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/insurability/protocol/v2/GetInsurabilityForPharmacistRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/insurability/protocol/v2/GetInsurabilityForPharmacistRequestType;>;")]
        public virtual global::javax.xml.bind.JAXBElement createGetInsurabilityForPharmacistRequest(GetInsurabilityForPharmacistRequestType value)
        {
            // A null scope marks this as a global element declaration; the value is passed through
            // without a null check. The declared type is turned from a .NET type handle into a
            // java.lang.Class.
            return new global::javax.xml.bind.JAXBElement(_GetInsurabilityForPharmacistRequest_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetInsurabilityForPharmacistRequestType).TypeHandle), null, value);
        }

        [global::javax.xml.bind.annotation.XmlElementDecl(@namespace = "urn:be:belvilio:draratro:insurability:protocol:v2", name = "GetInsurabilityForPharmacistResponse"), global::IKVM.Attributes.Signature("(Lbe/belvilio/draratro/insurability/protocol/v2/GetInsurabilityForPharmacistResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/insurability/protocol/v2/GetInsurabilityForPharmacistResponseType;>;")]
        public virtual global::javax.xml.bind.JAXBElement createGetInsurabilityForPharmacistResponse(GetInsurabilityForPharmacistResponseType value)
        {
            // Mirrors the request wrapper, using the response QName and type.
            return new global::javax.xml.bind.JAXBElement(_GetInsurabilityForPharmacistResponse_QNAME, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(GetInsurabilityForPharmacistResponseType).TypeHandle), null, value);
        }
    }
}
