/*
 * Builds instances of the XML Encryption binding classes and wraps values in JAXBElement objects,
 * which carry the element name that JAXB needs when it marshals or unmarshals them. The static
 * constructor fills one QName field for each element before any member of the class runs. Each
 * wrapping method pairs one of those QNames with the declared class of its value and a scope
 * class. Elements that can appear anywhere get a null scope. Elements that are only valid inside
 * one parent type get that parent's class as their scope. The plain type factories return a new
 * object on every call and keep no state.
 */
using System;

namespace org.w3._2001._04.xmlenc_
{
    [global::javax.xml.bind.annotation.XmlRegistry]
    public class ObjectFactory : java.lang.Object
    {
        /// <summary>
        /// Each QName field is static, so it is shared by all factory instances and written only
        /// once, in the static constructor. The wrapping methods read these fields and never create
        /// their own names, so a QName only has to be corrected in one place.
        /// </summary>
        private static global::javax.xml.@namespace.QName _CipherData_QNAME;

        private static global::javax.xml.@namespace.QName _CipherReference_QNAME;

        private static global::javax.xml.@namespace.QName _EncryptedData_QNAME;

        private static global::javax.xml.@namespace.QName _EncryptedKey_QNAME;

        private static global::javax.xml.@namespace.QName _AgreementMethod_QNAME;

        private static global::javax.xml.@namespace.QName _EncryptionProperties_QNAME;

        private static global::javax.xml.@namespace.QName _EncryptionProperty_QNAME;

        /// <summary>
        /// The field name carries the scope type as a prefix, but the QName itself has only the
        /// element's local name. The ReferenceList scope is supplied separately, in
        /// createReferenceListDataReference.
        /// </summary>
        private static global::javax.xml.@namespace.QName _ReferenceListDataReference_QNAME;

        private static global::javax.xml.@namespace.QName _ReferenceListKeyReference_QNAME;

        private static global::javax.xml.@namespace.QName _EncryptionMethodTypeKeySize_QNAME;

        private static global::javax.xml.@namespace.QName _EncryptionMethodTypeOAEPparams_QNAME;

        private static global::javax.xml.@namespace.QName _AgreementMethodTypeKANonce_QNAME;

        private static global::javax.xml.@namespace.QName _AgreementMethodTypeOriginatorKeyInfo_QNAME;

        private static global::javax.xml.@namespace.QName _AgreementMethodTypeRecipientKeyInfo_QNAME;

        public ObjectFactory()
            : base()
        {
        }

        /// <summary>
        /// Each type factory calls the no-argument constructor and caches nothing, so two calls
        /// never return the same object.
        /// </summary>
        public virtual global::org.w3._2001._04.xmlenc_.CipherDataType createCipherDataType()
        {
            return new global::org.w3._2001._04.xmlenc_.CipherDataType();
        }

        public virtual global::org.w3._2001._04.xmlenc_.CipherReferenceType createCipherReferenceType()
        {
            return new global::org.w3._2001._04.xmlenc_.CipherReferenceType();
        }

        public virtual global::org.w3._2001._04.xmlenc_.EncryptedDataType createEncryptedDataType()
        {
            return new global::org.w3._2001._04.xmlenc_.EncryptedDataType();
        }

        public virtual global::org.w3._2001._04.xmlenc_.EncryptedKeyType createEncryptedKeyType()
        {
            return new global::org.w3._2001._04.xmlenc_.EncryptedKeyType();
        }

        public virtual global::org.w3._2001._04.xmlenc_.AgreementMethodType createAgreementMethodType()
        {
            return new global::org.w3._2001._04.xmlenc_.AgreementMethodType();
        }

        public virtual global::org.w3._2001._04.xmlenc_.ReferenceList createReferenceList()
        {
            return new global::org.w3._2001._04.xmlenc_.ReferenceList();
        }

        public virtual global::org.w3._2001._04.xmlenc_.ReferenceType createReferenceType()
        {
            return new global::org.w3._2001._04.xmlenc_.ReferenceType();
        }

        public virtual global::org.w3._2001._04.xmlenc_.EncryptionPropertiesType createEncryptionPropertiesType()
        {
            return new global::org.w3._2001._04.xmlenc_.EncryptionPropertiesType();
        }

        public virtual global::org.w3._2001._04.xmlenc_.EncryptionPropertyType createEncryptionPropertyType()
        {
            return new global::org.w3._2001._04.xmlenc_.EncryptionPropertyType();
        }

        public virtual global::org.w3._2001._04.xmlenc_.EncryptionMethodType createEncryptionMethodType()
        {
            return new global::org.w3._2001._04.xmlenc_.EncryptionMethodType();
        }

        public virtual global::org.w3._2001._04.xmlenc_.TransformsType createTransformsType()
        {
            return new global::org.w3._2001._04.xmlenc_.TransformsType();
        }

        /// <summary>
        /// The XmlElementDecl attribute has no scope, so JAXB maps CipherData to CipherDataType as
        /// a global element. JAXB looks up this method by its attribute, not by its name.
        /// </summary>
        [global::javax.xml.bind.annotation.XmlElementDecl(@namespace: "http://www.w3.org/2001/04/xmlenc#", name: "CipherData")]
        public virtual global::javax.xml.bind.JAXBElement createCipherData(global::org.w3._2001._04.xmlenc_.CipherDataType value)
        {
            // The JAXBElement arguments are the element name, the declared type as a
            // java.lang.Class (converted from the .NET type handle), the scope (null here, marking
            // a global element) and the wrapped value.
            return new global::javax.xml.bind.JAXBElement(_CipherData_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.CipherDataType).TypeHandle), null, (global::org.w3._2001._04.xmlenc_.CipherDataType)value);
        }

        [global::javax.xml.bind.annotation.XmlElementDecl(@namespace: "http://www.w3.org/2001/04/xmlenc#", name: "CipherReference")]
        public virtual global::javax.xml.bind.JAXBElement createCipherReference(global::org.w3._2001._04.xmlenc_.CipherReferenceType value)
        {
            return new global::javax.xml.bind.JAXBElement(_CipherReference_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.CipherReferenceType).TypeHandle), null, (global::org.w3._2001._04.xmlenc_.CipherReferenceType)value);
        }

        [global::javax.xml.bind.annotation.XmlElementDecl(@namespace: "http://www.w3.org/2001/04/xmlenc#", name: "EncryptedData")]
        public virtual global::javax.xml.bind.JAXBElement createEncryptedData(global::org.w3._2001._04.xmlenc_.EncryptedDataType value)
        {
            return new global::javax.xml.bind.JAXBElement(_EncryptedData_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.EncryptedDataType).TypeHandle), null, (global::org.w3._2001._04.xmlenc_.EncryptedDataType)value);
        }

        [global::javax.xml.bind.annotation.XmlElementDecl(@namespace: "http://www.w3.org/2001/04/xmlenc#", name: "EncryptedKey")]
        public virtual global::javax.xml.bind.JAXBElement createEncryptedKey(global::org.w3._2001._04.xmlenc_.EncryptedKeyType value)
        {
            return new global::javax.xml.bind.JAXBElement(_EncryptedKey_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.EncryptedKeyType).TypeHandle), null, (global::org.w3._2001._04.xmlenc_.EncryptedKeyType)value);
        }

        [global::javax.xml.bind.annotation.XmlElementDecl(@namespace: "http://www.w3.org/2001/04/xmlenc#", name: "AgreementMethod")]
        public virtual global::javax.xml.bind.JAXBElement createAgreementMethod(global::org.w3._2001._04.xmlenc_.AgreementMethodType value)
        {
            return new global::javax.xml.bind.JAXBElement(_AgreementMethod_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.AgreementMethodType).TypeHandle), null, (global::org.w3._2001._04.xmlenc_.AgreementMethodType)value);
        }

        [global::javax.xml.bind.annotation.XmlElementDecl(@namespace: "http://www.w3.org/2001/04/xmlenc#", name: "EncryptionProperties")]
        public virtual global::javax.xml.bind.JAXBElement createEncryptionProperties(global::org.w3._2001._04.xmlenc_.EncryptionPropertiesType value)
        {
            return new global::javax.xml.bind.JAXBElement(_EncryptionProperties_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.EncryptionPropertiesType).TypeHandle), null, (global::org.w3._2001._04.xmlenc_.EncryptionPropertiesType)value);
        }

        [global::javax.xml.bind.annotation.XmlElementDecl(@namespace: "http://www.w3.org/2001/04/xmlenc#", name: "EncryptionProperty")]
        public virtual global::javax.xml.bind.JAXBElement createEncryptionProperty(global::org.w3._2001._04.xmlenc_.EncryptionPropertyType value)
        {
            return new global::javax.xml.bind.JAXBElement(_EncryptionProperty_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.EncryptionPropertyType).TypeHandle), null, (global::org.w3._2001._04.xmlenc_.EncryptionPropertyType)value);
        }

        /// <summary>
        /// DataReference is scoped to ReferenceList, so JAXB binds the name to this method only
        /// when the element is a child of ReferenceList.
        /// </summary>
        [global::javax.xml.bind.annotation.XmlElementDecl(scope: typeof(global::org.w3._2001._04.xmlenc_.ReferenceList), @namespace: "http://www.w3.org/2001/04/xmlenc#", name: "DataReference")]
        public virtual global::javax.xml.bind.JAXBElement createReferenceListDataReference(global::org.w3._2001._04.xmlenc_.ReferenceType value)
        {
            // DataReference and KeyReference both wrap a ReferenceType. The QName is therefore the
            // only thing that tells the two kinds apart in the mixed list of ReferenceList.
            return new global::javax.xml.bind.JAXBElement(_ReferenceListDataReference_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.ReferenceType).TypeHandle), ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.ReferenceList).TypeHandle), (global::org.w3._2001._04.xmlenc_.ReferenceType)value);
        }

        [global::javax.xml.bind.annotation.XmlElementDecl(scope: typeof(global::org.w3._2001._04.xmlenc_.ReferenceList), @namespace: "http://www.w3.org/2001/04/xmlenc#", name: "KeyReference")]
        public virtual global::javax.xml.bind.JAXBElement createReferenceListKeyReference(global::org.w3._2001._04.xmlenc_.ReferenceType value)
        {
            return new global::javax.xml.bind.JAXBElement(_ReferenceListKeyReference_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.ReferenceType).TypeHandle), ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.ReferenceList).TypeHandle), (global::org.w3._2001._04.xmlenc_.ReferenceType)value);
        }

        /// <summary>
        /// KeySize is bound to a BigInteger rather than an int, so the key size has no fixed upper
        /// limit. It is only recognised inside EncryptionMethodType.
        /// </summary>
        [global::javax.xml.bind.annotation.XmlElementDecl(scope: typeof(global::org.w3._2001._04.xmlenc_.EncryptionMethodType), @namespace: "http://www.w3.org/2001/04/xmlenc#", name: "KeySize")]
        public virtual global::javax.xml.bind.JAXBElement createEncryptionMethodTypeKeySize(global::java.math.BigInteger value)
        {
            return new global::javax.xml.bind.JAXBElement(_EncryptionMethodTypeKeySize_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::java.math.BigInteger).TypeHandle), ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.EncryptionMethodType).TypeHandle), (global::java.math.BigInteger)value);
        }

        [global::javax.xml.bind.annotation.XmlElementDecl(scope: typeof(global::org.w3._2001._04.xmlenc_.EncryptionMethodType), @namespace: "http://www.w3.org/2001/04/xmlenc#", name: "OAEPparams")]
        public virtual global::javax.xml.bind.JAXBElement createEncryptionMethodTypeOAEPparams(byte[] value)
        {
            // The declared type is the byte[] class, so JAXB treats the value as binary content.
            // It is not treated as a list of numbers.
            return new global::javax.xml.bind.JAXBElement(_EncryptionMethodTypeOAEPparams_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(byte[]).TypeHandle), ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.EncryptionMethodType).TypeHandle), (byte[])value);
        }

        /// <summary>
        /// The XML name KA-Nonce contains a hyphen, which the method name cannot. The exact
        /// spelling is kept only in this attribute and in the matching QName.
        /// </summary>
        [global::javax.xml.bind.annotation.XmlElementDecl(scope: typeof(global::org.w3._2001._04.xmlenc_.AgreementMethodType), @namespace: "http://www.w3.org/2001/04/xmlenc#", name: "KA-Nonce")]
        public virtual global::javax.xml.bind.JAXBElement createAgreementMethodTypeKANonce(byte[] value)
        {
            return new global::javax.xml.bind.JAXBElement(_AgreementMethodTypeKANonce_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(byte[]).TypeHandle), ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.AgreementMethodType).TypeHandle), (byte[])value);
        }

        /// <summary>
        /// OriginatorKeyInfo and RecipientKeyInfo share KeyInfoType from the xmldsig package. Their
        /// QNames keep the two apart, and both are scoped to AgreementMethodType.
        /// </summary>
        [global::javax.xml.bind.annotation.XmlElementDecl(scope: typeof(global::org.w3._2001._04.xmlenc_.AgreementMethodType), @namespace: "http://www.w3.org/2001/04/xmlenc#", name: "OriginatorKeyInfo")]
        public virtual global::javax.xml.bind.JAXBElement createAgreementMethodTypeOriginatorKeyInfo(global::org.w3._2000._09.xmldsig_.KeyInfoType value)
        {
            return new global::javax.xml.bind.JAXBElement(_AgreementMethodTypeOriginatorKeyInfo_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2000._09.xmldsig_.KeyInfoType).TypeHandle), ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.AgreementMethodType).TypeHandle), (global::org.w3._2000._09.xmldsig_.KeyInfoType)value);
        }

        [global::javax.xml.bind.annotation.XmlElementDecl(scope: typeof(global::org.w3._2001._04.xmlenc_.AgreementMethodType), @namespace: "http://www.w3.org/2001/04/xmlenc#", name: "RecipientKeyInfo")]
        public virtual global::javax.xml.bind.JAXBElement createAgreementMethodTypeRecipientKeyInfo(global::org.w3._2000._09.xmldsig_.KeyInfoType value)
        {
            // This call has the same shape as the originator variant, with a different QName.
            // Swapping the QName fields would silently exchange the originator and recipient roles
            // in the output.
            return new global::javax.xml.bind.JAXBElement(_AgreementMethodTypeRecipientKeyInfo_QNAME, ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2000._09.xmldsig_.KeyInfoType).TypeHandle), ikvm.runtime.Util.getClassFromTypeHandle(typeof(global::org.w3._2001._04.xmlenc_.AgreementMethodType).TypeHandle), (global::org.w3._2000._09.xmldsig_.KeyInfoType)value);
        }

        /// <summary>
        /// The static constructor runs before the class is first used. Because of that ordering,
        /// every wrapping method reads an already-built QName rather than null.
        /// </summary>
        static ObjectFactory()
        {
            {
                // All fourteen names share one namespace string. Only the local part differs, and
                // it must match the name in the XmlElementDecl attribute of the related method.
                _CipherData_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "CipherData");
                _CipherReference_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "CipherReference");
                _EncryptedData_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "EncryptedData");
                _EncryptedKey_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "EncryptedKey");
                _AgreementMethod_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "AgreementMethod");
                _EncryptionProperties_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "EncryptionProperties");
                _EncryptionProperty_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "EncryptionProperty");
                _ReferenceListDataReference_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "DataReference");
                _ReferenceListKeyReference_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "KeyReference");
                _EncryptionMethodTypeKeySize_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "KeySize");
                _EncryptionMethodTypeOAEPparams_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "OAEPparams");
                _AgreementMethodTypeKANonce_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "KA-Nonce");
                _AgreementMethodTypeOriginatorKeyInfo_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "OriginatorKeyInfo");
                _AgreementMethodTypeRecipientKeyInfo_QNAME = new global::javax.xml.@namespace.QName("http://www.w3.org/2001/04/xmlenc#", "RecipientKeyInfo");
            }
        }
    }
}
