/*
 * Carries one prescription returned to a patient: its ID, creation time, patient and prescriber
 * IDs, type, key and timestamp references, the prescription bytes and a feedback flag. The public
 * constructor and the setters fill the object field by field. The internal constructor builds it
 * in one step, normalising the patient ID and combining two feedback flags into one.
 */
using System;
using System.Runtime.CompilerServices;
#pragma warning disable 109

namespace be.recipe.services.patient
{
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(new object[]{(byte)64, "Ljavax/xml/bind/annotation/XmlRootElement;", "namespace", "http://services.recipe.be/patient"})]
	public class GetPrescriptionForPatientResultSealed : global::java.lang.Object
	{
		private string rid;
		private global::java.util.Calendar creationDate;
		private string patientId;
		private bool feedbackAllowed;
		private byte[] prescription;
		private string prescriptionType;
		private string encryptionKeyId;
		private string timestampingId;
		private string prescriberId;
		public virtual byte[] getPrescription()
		{
			return prescription;
		}
		public virtual string getEncryptionKeyId()
		{
			return encryptionKeyId;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {13, 232, 34, 231, 96})]
		public GetPrescriptionForPatientResultSealed() : base()
		{
			// Feedback is allowed by default unless a setter or the internal constructor turns it
			// off.
			feedbackAllowed = true;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] {159, 119, 166, 232, 2, 231, 127, 103, 107, 108, 122, 112, 104, 104, 104, 104, 104})]
		internal GetPrescriptionForPatientResultSealed(string rid, global::java.util.Date date, string patientId, bool feedbackRequested, bool feedbackAllowed, byte[] prescription, string encryptionKeyId, string prescriptionType, string timestampingId, string prescriberId) : base()
		{
			this.feedbackAllowed = true;
			this.rid = rid;
			// Copies the instant of date into a new GregorianCalendar that uses the default time
			// zone and locale.
			this.creationDate = new global::java.util.GregorianCalendar();
			this.creationDate.setTime(date);
			// Pads a numeric patient ID to eleven digits, so "123" becomes "00000000123"; longer
			// IDs keep all their digits, a non-numeric string makes Long.valueOf throw
			// NumberFormatException, and null stays null.
			this.patientId = (patientId == null) ? null : global::java.lang.String.format("%011d", new object[]{global::java.lang.Long.valueOf(patientId)});
			// Feedback is allowed only when both flags are true; true with false gives false.
			this.feedbackAllowed = feedbackRequested && feedbackAllowed;
			this.prescription = prescription;
			this.encryptionKeyId = encryptionKeyId;
			this.prescriptionType = prescriptionType;
			this.timestampingId = timestampingId;
			this.prescriberId = prescriberId;
		}
		public virtual string getPrescriberId()
		{
			return prescriberId;
		}
		public virtual void setPrescriberId(string prescriberId)
		{
			this.prescriberId = prescriberId;
		}
		public virtual global::java.util.Calendar getCreationDate()
		{
			return creationDate;
		}
		public virtual void setCreationDate(global::java.util.Calendar creationDate)
		{
			this.creationDate = creationDate;
		}
		public virtual string getPrescriptionType()
		{
			return prescriptionType;
		}
		public virtual void setPrescriptionType(string prescriptionType)
		{
			this.prescriptionType = prescriptionType;
		}
		public virtual void setFeedbackAllowed(bool feedbackAllowed)
		{
			int num = (feedbackAllowed) ? 1 : 0;
			this.feedbackAllowed = ((num != 0) ? true : false);
		}
		public virtual bool isFeedbackAllowed()
		{
			return feedbackAllowed;
		}
		[Obsolete]
		[global::java.lang.DeprecatedAttribute(new object[]{(byte)64, "Ljava/lang/Deprecated;"})]
		public virtual void setFeedbackRequested(bool feedbackAllowed)
		{
			int num = (feedbackAllowed) ? 1 : 0;
			this.feedbackAllowed = ((num != 0) ? true : false);
		}
		public virtual string getRid()
		{
			return rid;
		}
		public virtual void setRid(string rid)
		{
			this.rid = rid;
		}
		public virtual string getPatientId()
		{
			return patientId;
		}
		public virtual void setPatientId(string patientId)
		{
			this.patientId = patientId;
		}
		public virtual void setPrescription(byte[] prescription)
		{
			this.prescription = prescription;
		}
		public virtual void setEncryptionKeyId(string encryptionKeyId)
		{
			this.encryptionKeyId = encryptionKeyId;
		}
		public virtual string getTimestampingId()
		{
			return timestampingId;
		}
		public virtual void setTimestampingId(string timestampingId)
		{
			this.timestampingId = timestampingId;
		}
	}
}
