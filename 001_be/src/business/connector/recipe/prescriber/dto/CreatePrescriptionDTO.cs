namespace be.business.connector.recipe.prescriber.dto
{
	/// <summary>
	/// One prescription of a batch given to createPrescriptions: what to create (patient, KMEHR
	/// content, type, feedback flag, vision), numbered by a sequence number unique in the batch,
	/// and, after the call, its outcome: the RID, or the error flag and the exception.
	/// </summary>
	public class CreatePrescriptionDTO : global::java.lang.Object
	{
		private int sequenceNumber;
		private string patientId;
		private byte[] prescription;
		private string prescriptionType;
		private bool feedbackRequested;
		private string visi;
		private global::be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers;
		private string rid;
		private bool errorOccured;
		private global::java.lang.Exception exception;

		public CreatePrescriptionDTO()
		{
		}

		public virtual int getSequenceNumber()
		{
			return sequenceNumber;
		}

		public virtual void setSequenceNumber(int sequenceNumber)
		{
			this.sequenceNumber = sequenceNumber;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual void setPatientId(string patientId)
		{
			this.patientId = patientId;
		}

		/// <summary>
		/// The plain KMEHR prescription.
		/// </summary>
		public virtual byte[] getPrescription()
		{
			return prescription;
		}

		public virtual void setPrescription(byte[] prescription)
		{
			this.prescription = prescription;
		}

		public virtual string getPrescriptionType()
		{
			return prescriptionType;
		}

		public virtual void setPrescriptionType(string prescriptionType)
		{
			this.prescriptionType = prescriptionType;
		}

		public virtual bool isFeedbackRequested()
		{
			return feedbackRequested;
		}

		public virtual void setFeedbackRequested(bool feedbackRequested)
		{
			this.feedbackRequested = feedbackRequested;
		}

		public virtual string getVisi()
		{
			return visi;
		}

		public virtual void setVisi(string visi)
		{
			this.visi = visi;
		}

		public virtual global::be.recipe.api.prescriber.VisionOtherPrescribers getVisionOtherPrescribers()
		{
			return visionOtherPrescribers;
		}

		public virtual void setVisionOtherPrescribers(global::be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers)
		{
			this.visionOtherPrescribers = visionOtherPrescribers;
		}

		/// <summary>
		/// The RID the service gave the created prescription; null until created.
		/// </summary>
		public virtual string getRid()
		{
			return rid;
		}

		public virtual void setRid(string rid)
		{
			this.rid = rid;
		}

		public virtual bool isErrorOccured()
		{
			return errorOccured;
		}

		public virtual void setErrorOccured(bool errorOccured)
		{
			this.errorOccured = errorOccured;
		}

		public virtual global::java.lang.Exception getException()
		{
			return exception;
		}

		public virtual void setException(global::java.lang.Exception exception)
		{
			this.exception = exception;
		}
	}
}
