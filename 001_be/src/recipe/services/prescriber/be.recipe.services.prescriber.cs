/*
 * Defines the prescription-creation request of the prescriber namespace as a JAXB-annotated bean
 * with field access and one get/set pair per field. The caller fills the required byte array,
 * security token, program identification, prescription version, reference source version and
 * mguid, and may also set the prescription type, document id and key id. The marshaller then
 * writes these as elements in the order fixed by propOrder, whatever order the setters are called
 * in.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;

namespace be.recipe.services.prescriber
{
    /// <summary>
    /// Nine-field request wrapper whose propOrder puts the sealed parameter first, then
    /// SecurityToken, the three optional identifiers, and finally the four required string elements
    /// ending with Mguid.
    /// </summary>
    [XmlAccessorType(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlAccessorType;", "value", new object[] { (byte)101, "Ljavax/xml/bind/annotation/XmlAccessType, IKVM/OpenJDK/XML/Bind, Version=7/4/5256/0, Culture=neutral, PublicKeyToken=50c22874667aa4db;", "FIELD" } })]
    [XmlType(new object[]
    {
			(byte)64,
			"Ljavax/xml/bind/annotation/XmlType;",
			"name",
			"createPrescription",
			"propOrder",
			new object[10] { (byte)91, "createPrescriptionParamSealed", "securityToken", "prescriptionType", "documentId", "keyId", "programIdentification", "prescriptionVersion", "referenceSourceVersion", "mguid" }
    })]
    [XmlRootElement(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/prescriber" })]
    public class CreatePrescription : java.lang.Object
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        [LineNumberTable((ushort)58)]
        public CreatePrescription()
        {
        }

        public virtual void setCreatePrescriptionParamSealed(byte[] value)
        {
            createPrescriptionParamSealed = value;
        }

        public virtual void setKeyId(string value)
        {
            keyId = value;
        }

        public virtual void setPrescriptionType(string value)
        {
            prescriptionType = value;
        }

        public virtual void setDocumentId(string value)
        {
            documentId = value;
        }

        public virtual void setPrescriptionVersion(string value)
        {
            prescriptionVersion = value;
        }

        public virtual void setReferenceSourceVersion(string value)
        {
            referenceSourceVersion = value;
        }

        public virtual void setProgramIdentification(string value)
        {
            programIdentification = value;
        }

        public virtual void setMguid(string value)
        {
            mguid = value;
        }

        // Accepts any object, as the field is typed object; whether a given value can be
        // marshalled depends on its runtime type.
        public virtual void setSecurityToken(object value)
        {
            securityToken = value;
        }

        public virtual byte[] getCreatePrescriptionParamSealed()
        {
            return createPrescriptionParamSealed;
        }

        public virtual object getSecurityToken()
        {
            return securityToken;
        }

        public virtual string getPrescriptionType()
        {
            return prescriptionType;
        }

        public virtual string getDocumentId()
        {
            return documentId;
        }

        public virtual string getKeyId()
        {
            return keyId;
        }

        public virtual string getProgramIdentification()
        {
            return programIdentification;
        }

        public virtual string getPrescriptionVersion()
        {
            return prescriptionVersion;
        }

        public virtual string getReferenceSourceVersion()
        {
            return referenceSourceVersion;
        }

        public virtual string getMguid()
        {
            return mguid;
        }

        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "CreatePrescriptionParamSealed", "required", true })]
        protected internal byte[] createPrescriptionParamSealed;

        // Required element of type object, so its XML form is decided by the actual type of the
        // stored value rather than by this declaration.
        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "SecurityToken", "required", true })]
        protected internal object securityToken;

        // Optional element: when null no PrescriptionType element is written, and the same holds
        // for DocumentId and KeyId below.
        [XmlElement(new object[4] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "PrescriptionType" })]
        protected internal string prescriptionType;

        [XmlElement(new object[4] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "DocumentId" })]
        protected internal string documentId;

        [XmlElement(new object[4] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "KeyId" })]
        protected internal string keyId;

        // Required elements from here on; the setters still accept null, which fails only at
        // marshalling or schema validation.
        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ProgramIdentification", "required", true })]
        protected internal string programIdentification;

        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "PrescriptionVersion", "required", true })]
        protected internal string prescriptionVersion;

        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "ReferenceSourceVersion", "required", true })]
        protected internal string referenceSourceVersion;

        [XmlElement(new object[6] { (byte)64, "Ljavax/xml/bind/annotation/XmlElement;", "name", "Mguid", "required", true })]
        protected internal string mguid;
    }
}
