/*
 * Declares the patient-side service calls of the development v4 service, where each method takes
 * one request message and returns its matching response message. The interface holds no state, so
 * the calls can be made in any order.
 */
using be.recipe.services.patient;

namespace be.business.connector.recipe.patient.services
{
	/// <summary>
	/// The patient operations of the development v4 service; RecipePatientServiceDevV4Impl posts them to the patient endpoint.
	/// </summary>
	public interface RecipePatientServiceDevV4
	{
		/// <summary>
		/// Takes a GetPrescriptionForPatient request; the type decides the message sent, whatever
		/// the parameter is called.
		/// </summary>
		GetPrescriptionForPatientResponse getPrescriptionForPatient(GetPrescriptionForPatient getPrescriptionForPrescriberRequest);

		RevokePrescriptionResponse revokePrescription(RevokePrescription revokePrescriptionRequest);

		ListPatientPrescriptionResponse listOpenPrescriptions(ListPatientPrescription listOpenPrescriptionsRequest);

		GetVisionResponse getVision(GetVision request);

		PutVisionResponse putVision(PutVision request);

		CreateReservationResponse createReservation(CreateReservation request);

		GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatus request);

		ListOpenRidsResponse listOpenRids(ListOpenRids listOpenRids);
	}
}

