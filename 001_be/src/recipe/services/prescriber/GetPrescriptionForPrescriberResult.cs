/*
 * Holds the details of one prescription as returned to its prescriber, extending ResponseType with
 * nine elements. They are written in PropOrder sequence, not field declaration order. The two
 * dates are held as java.util.Calendar and pass through CalendarAdapter as strings declared
 * xs:dateTime. The prescription content stays raw bytes, and the status enum is mapped as
 * xs:string. No element is marked required, so any of them may be null and is then left out. The
 * accessors only read or assign fields, and feedbackAllowed has two getters that return the same
 * field.
 */
namespace be.recipe.services.prescriber
{
    using System.Runtime.CompilerServices;
    [global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
    [global::javax.xml.bind.annotation.XmlTypeAttribute(Name="getPrescriptionForPrescriberResult", PropOrder=new string[] {
            "rid", 
            "creationDate", 
            "patientId", 
            "feedbackAllowed", 
            "prescription", 
            "encryptionKeyId", 
            "expirationDate", 
            "prescriber", 
            "prescriptionStatus"})]
    [global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http://services.recipe.be/prescriber")]
    public partial class GetPrescriptionForPrescriberResult : global::be.recipe.services.core.ResponseType
    {
        #region Supporting methods
        #region IKVM specific methods
        // The base constructor runs first; every field here starts null, including the boxed
        // feedbackAllowed.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GetPrescriptionForPrescriberResult()
            : base() {
        }
        #endregion
        #endregion
    
        #region Fields
        protected internal global::System.String rid;
    
        // Type=typeof(String) together with the adapter means this Calendar is written as the
        // string that CalendarAdapter produces, while the schema declares it as dateTime.
        [global::javax.xml.bind.annotation.XmlElementAttribute(Type=typeof(global::System.String))]
        [global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::be.recipe.common.util.CalendarAdapter))]
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(Name="dateTime")]
        protected internal global::java.util.Calendar creationDate;
    
        protected internal global::System.String patientId;
    
        // A boxed java.lang.Boolean rather than bool, so it can be null, unlike feedbackRequested
        // in CreatePrescriptionParam.
        protected internal global::java.lang.Boolean feedbackAllowed;
    
        protected internal byte[] prescription;
    
        // A plain string kept alongside the prescription bytes; nothing in this class relates the
        // two.
        protected internal global::System.String encryptionKeyId;
    
        [global::javax.xml.bind.annotation.XmlElementAttribute(Type=typeof(global::System.String))]
        [global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapterAttribute(typeof(global::be.recipe.common.util.CalendarAdapter))]
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(Name="dateTime")]
        protected internal global::java.util.Calendar expirationDate;
    
        // A nested core type bound as a child element; this class passes it through without
        // touching its contents.
        protected internal global::be.recipe.services.core.PrescriberForPrescription prescriber;
    
        // Mapped to xs:string in the schema.
        [global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(Name="string")]
        protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;
        #endregion
    
        #region Methods
        public virtual byte[] getPrescription() {
            return this.prescription;
        }
    
        public virtual global::System.String getEncryptionKeyId() {
            return this.encryptionKeyId;
        }
    
        public virtual void setPrescription(byte[] value) {
            this.prescription = value;
        }
    
        public virtual global::System.String getRid() {
            return this.rid;
        }
    
        public virtual global::be.recipe.services.core.PrescriberForPrescription getPrescriber() {
            return this.prescriber;
        }
    
        public virtual global::System.String getPatientId() {
            return this.patientId;
        }
    
        public virtual global::java.util.Calendar getCreationDate() {
            return this.creationDate;
        }
    
        // Returns the same field as getFeedbackAllowed and may return null, because the field is a
        // boxed Boolean.
        public virtual global::java.lang.Boolean isFeedbackAllowed() {
            return this.feedbackAllowed;
        }
    
        public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus() {
            return this.prescriptionStatus;
        }
    
        public virtual global::java.util.Calendar getExpirationDate() {
            return this.expirationDate;
        }
    
        public virtual void setFeedbackAllowed(global::java.lang.Boolean value) {
            this.feedbackAllowed = value;
        }
    
        // Stores the Calendar object itself, so later changes to that object also change this
        // result's expiration date.
        public virtual void setExpirationDate(global::java.util.Calendar value) {
            this.expirationDate = value;
        }
    
        public virtual void setRid(global::System.String value) {
            this.rid = value;
        }
    
        public virtual void setPrescriber(global::be.recipe.services.core.PrescriberForPrescription value) {
            this.prescriber = value;
        }
    
        public virtual void setPatientId(global::System.String value) {
            this.patientId = value;
        }
    
        public virtual void setCreationDate(global::java.util.Calendar value) {
            this.creationDate = value;
        }
    
        public virtual void setEncryptionKeyId(global::System.String value) {
            this.encryptionKeyId = value;
        }
    
        public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value) {
            this.prescriptionStatus = value;
        }
    
        // A second getter for feedbackAllowed that returns exactly what isFeedbackAllowed does.
        public virtual global::java.lang.Boolean getFeedbackAllowed() {
            return this.feedbackAllowed;
        }
        #endregion
    }
}
