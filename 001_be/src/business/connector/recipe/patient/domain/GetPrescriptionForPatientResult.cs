/*
 * XML-bound patient reply carrying one prescription's sealed or opened bytes along with its rid,
 * creation date, prescriber, type and key id. Fields are bound directly because access type is
 * FIELD. The prescription bytes are copied on both get and set, so outside code never shares the
 * stored array. feedbackAllowed starts true in both constructors.
 */
using System;

namespace be.business.connector.recipe.patient.domain {
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/patient")]
    [javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [javax.xml.bind.annotation.XmlType(name = "GetPrescriptionForPatientResult")]
    public class GetPrescriptionForPatientResult : be.recipe.services.core.ResponseType {
        private string rid;
        private java.util.Calendar creationDate;
        private string prescriberId;
        /// <summary>
        /// Defaults to true in both constructors. Both setFeedbackAllowed and the deprecated
        /// setFeedbackRequested write to this field.
        /// </summary>
        private bool feedbackAllowed;
        /// <summary>
        /// Only copies of this array pass in through setPrescription and out through
        /// getPrescription. The constructor that takes bytes stores the given array directly,
        /// without copying it.
        /// </summary>
        private byte[] prescription;
        private string prescriptionType;
        private string encryptionKeyId;

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 24, 232, 44, 231, 86 })]
        public GetPrescriptionForPatientResult() {
            // Feedback is allowed unless a caller or the XML binding turns it off.
            this.feedbackAllowed = true;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 35, 232, 33, 231, 96, 103 })]
        public GetPrescriptionForPatientResult(byte[] prescription) {
            this.feedbackAllowed = true;
            this.prescription = prescription;
        }

        public virtual string getPrescriptionType() {
            return this.prescriptionType;
        }

        public virtual void setPrescriptionType(string prescriptionType) {
            this.prescriptionType = prescriptionType;
        }

        public virtual void setFeedbackAllowed(bool feedbackAllowed) {
            // Converts through an int and back, so the stored value is exactly the argument.
            int num = feedbackAllowed ? 1 : 0;
            this.feedbackAllowed = num != 0;
        }

        public virtual string getRid() {
            return this.rid;
        }

        public virtual void setRid(string rid) {
            this.rid = rid;
        }

        public virtual java.util.Calendar getCreationDate() {
            return this.creationDate;
        }

        public virtual void setCreationDate(java.util.Calendar creationDate) {
            this.creationDate = creationDate;
        }

        public virtual string getPrescriberId() {
            return this.prescriberId;
        }

        public virtual void setPrescriberId(string prescriberId) {
            this.prescriberId = prescriberId;
        }

        public virtual bool isFeedbackAllowed() {
            return this.feedbackAllowed;
        }

        [System.Obsolete]
        [java.lang.Deprecated]
        public virtual void setFeedbackRequested(bool feedbackAllowed) {
            int num = feedbackAllowed ? 1 : 0;
            this.feedbackAllowed = num != 0;
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(213)]
        public virtual byte[] getPrescription() {
            // Returns a fresh copy, so changes made by the caller never reach the stored bytes.
            return (byte[])this.prescription.Clone();
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [IKVM.Attributes.LineNumberTableAttribute(new byte[] { 160, 110, 113 })]
        public virtual void setPrescription(byte[] prescription) {
            // Stores a copy, so later changes to the caller's array don't change this result.
            this.prescription = (byte[])prescription.Clone();
        }

        public virtual string getEncryptionKeyId() {
            return this.encryptionKeyId;
        }

        public virtual void setEncryptionKeyId(string encryptionKeyId) {
            this.encryptionKeyId = encryptionKeyId;
        }
    }
}
