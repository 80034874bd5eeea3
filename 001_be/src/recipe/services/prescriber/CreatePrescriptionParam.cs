/*
 * Holds the inputs for creating a prescription as an object bound to XML through JAXB annotations.
 * The access type is FIELD, so the fields are mapped to elements directly and the getters and
 * setters play no part in binding. The root element belongs to the prescriber services namespace.
 * The empty PropOrder array leaves the element order unconstrained. Each accessor only reads or
 * assigns one field, with no checks, copies or conversions, so null passes through untouched and
 * byte arrays stay shared with the caller. No call order is required; callers set the fields they
 * need before marshalling.
 */
namespace be.recipe.services.prescriber
{
    using System.Runtime.CompilerServices;
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="createPrescriptionParam", PropOrder=new string[] {})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http://services.recipe.be/prescriber")]
    public partial class CreatePrescriptionParam : global::java.lang.Object
    {
        #region Supporting methods
        #region IKVM specific methods
        // NoInlining keeps the JIT from inlining this constructor, which only calls the base
        // constructor, so every field starts at its default: null, or false for feedbackRequested.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CreatePrescriptionParam()
            : base() {
        }
        #endregion
        #endregion
    
        #region Fields
        // Required=true marks this element as mandatory in the schema mapping, but setPatientId
        // itself accepts null without complaint.
        [global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
        protected internal global::System.String patientId;
    
        // Prescription content as raw bytes; nothing in this class inspects or decodes them.
        [global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
        protected internal byte[] prescription;
    
        [global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
        protected internal global::System.String prescriptionType;
    
        // This is a value-type bool with no XmlElement attribute, yet FIELD access still binds it
        // under its field name. It defaults to false and cannot be null, unlike the boxed
        // feedbackAllowed in GetPrescriptionForPrescriberResult.
        protected internal global::System.Boolean feedbackRequested;
    
        [global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
        protected internal global::System.String keyId;
    
        [global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
        protected internal byte[] symmKey;
    
        // Without an XmlElement attribute this element is optional, and a null value is simply
        // left out.
        protected internal global::System.String prescriberLabel;
    
        // The expiration date is kept as plain text here, unlike the Calendar used for dates in
        // the result types, and its format is never checked.
        [global::javax.xml.bind.annotation.XmlElementAttribute(Required=true)]
        protected internal global::System.String expirationDate;
    
        protected internal global::System.String vision;
    
        // XmlSchemaType maps this enum to xs:string in the schema.
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(Name="string")]
        protected internal global::be.recipe.services.core.VisionOtherPrescribers visionOtherPrescribers;
        #endregion
    
        #region Methods
        public virtual void setPrescription(byte[] value) {
            this.prescription = value;
        }
    
        public virtual void setPrescriptionType(global::System.String value) {
            this.prescriptionType = value;
        }
    
        // The parameter is a non-nullable bool, so there is no null case to handle and the value
        // is stored as passed.
        public virtual void setFeedbackRequested(global::System.Boolean value) {
            bool __unboxedvalue = value;
            this.feedbackRequested = __unboxedvalue;
        }
    
        public virtual void setKeyId(global::System.String value) {
            this.keyId = value;
        }
    
        // Assigns the caller's array itself, so later writes to that array change the stored key
        // too.
        public virtual void setSymmKey(byte[] value) {
            this.symmKey = value;
        }
    
        public virtual void setPatientId(global::System.String value) {
            this.patientId = value;
        }
    
        public virtual void setExpirationDate(global::System.String value) {
            this.expirationDate = value;
        }
    
        public virtual void setVision(global::System.String value) {
            this.vision = value;
        }
    
        public virtual void setVisionOtherPrescribers(global::be.recipe.services.core.VisionOtherPrescribers value) {
            this.visionOtherPrescribers = value;
        }
    
        public virtual global::System.String getPrescriptionType() {
            return this.prescriptionType;
        }
    
        public virtual global::System.String getKeyId() {
            return this.keyId;
        }
    
        public virtual global::System.String getPatientId() {
            return this.patientId;
        }
    
        public virtual byte[] getPrescription() {
            return this.prescription;
        }
    
        public virtual global::System.Boolean isFeedbackRequested() {
            return this.feedbackRequested;
        }
    
        public virtual byte[] getSymmKey() {
            return this.symmKey;
        }
    
        public virtual global::System.String getPrescriberLabel() {
            return this.prescriberLabel;
        }
    
        public virtual void setPrescriberLabel(global::System.String value) {
            this.prescriberLabel = value;
        }
    
        public virtual global::System.String getExpirationDate() {
            return this.expirationDate;
        }
    
        public virtual global::System.String getVision() {
            return this.vision;
        }
    
        public virtual global::be.recipe.services.core.VisionOtherPrescribers getVisionOtherPrescribers() {
            return this.visionOtherPrescribers;
        }
        #endregion
    }
}
