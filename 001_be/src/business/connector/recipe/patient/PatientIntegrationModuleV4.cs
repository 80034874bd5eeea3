namespace be.business.connector.recipe.patient
{
	/// <summary>
	/// The patient's V4 module: read and revoke own prescriptions, list them and their RIDs, read
	/// their status, read and set who may see them, and reserve them at a pharmacy.
	/// PatientIntegrationModuleV4Impl implements it.
	/// </summary>
	public interface PatientIntegrationModuleV4
	{
		global::be.recipe.services.patient.GetVisionResult getData(global::be.recipe.services.patient.GetVisionParam getVisionParam);

		global::be.recipe.services.patient.PutVisionResult putData(global::be.recipe.services.patient.PutVisionParam putVisionParam);

		global::be.recipe.services.patient.CreateReservationResult putData(global::be.recipe.services.patient.CreateReservationParam createReservationParam);

		global::be.recipe.services.patient.GetPrescriptionStatusResult getData(global::be.recipe.services.patient.GetPrescriptionStatusParam getPrescriptionStatusParam);

		global::be.recipe.services.patient.ListOpenRidsResult getData(global::be.recipe.services.patient.ListOpenRidsParam listOpenRidsParam);

		global::be.recipe.services.patient.ListPatientPrescriptionsResult listOpenPrescriptions(global::be.recipe.services.patient.ListPatientPrescriptionsParam listPatientPrescriptionsParam);

		global::be.recipe.services.patient.GetPrescriptionForPatientResult getPrescription(string rid);

		void revokePrescription(string rid, string reason);
	}
}
