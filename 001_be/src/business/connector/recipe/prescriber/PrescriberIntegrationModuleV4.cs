namespace be.business.connector.recipe.prescriber
{
	/// <summary>
	/// The prescriber's V4 module: create (encrypted with a KGSS key), read and revoke
	/// prescriptions, send notifications to executors, manage and list feedback, read status,
	/// RID history, open RIDs and the online validation properties, and set who may see a
	/// prescription. PrescriberIntegrationModuleV4Impl implements it.
	/// </summary>
	public interface PrescriberIntegrationModuleV4
	{
		string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType);

		string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, string expirationDate);

		void prepareCreatePrescription(string patientId, string prescriptionType);

		global::be.recipe.services.prescriber.GetPrescriptionForPrescriberResult getPrescription(string rid);

		void revokePrescription(string rid, string reason);

		void sendNotification(byte[] notificationText, string patientId, string executorId);

		void sendNotification(byte[] notificationText, string patientId, string executorId, string hospitalId);

		void updateFeedbackFlag(string rid, bool feedbackAllowed);

		global::java.util.List listFeedback(bool readFlag);

		global::be.recipe.services.prescriber.GetPrescriptionStatusResult getData(global::be.recipe.services.prescriber.GetPrescriptionStatusParam param);

		global::be.recipe.services.prescriber.ListRidsHistoryResult getData(global::be.recipe.services.prescriber.ListRidsHistoryParam param);

		global::be.recipe.services.prescriber.PutVisionResult putData(global::be.recipe.services.prescriber.PutVisionParam param);

		global::be.recipe.services.prescriber.ListOpenRidsResult getData(global::be.recipe.services.prescriber.ListOpenRidsParam param);

		global::be.recipe.services.prescriber.ValidationPropertiesResult getData(global::be.recipe.services.prescriber.ValidationPropertiesParam param);
	}
}
