/*
 * Declares thirteen patient calls of the v4 protocol, each taking one request and returning its
 * matching response. Unlike the executor interface, every type is named without its namespace and
 * resolves through this import.
 */
using be.belvilio.draratro.recipe.protocol.v4;

namespace be.business.connector.recipe.patient.services
{
	/// <summary>
	/// The patient operations of the recipe v4 service, taking the protocol's request types; RecipePatientServiceV4Impl posts them to the patient endpoint.
	/// </summary>
	public interface RecipePatientServiceV4
	{
		GetPrescriptionResponse getPrescriptionForPatient(GetPrescriptionRequest request);

		RevokePrescriptionResponse revokePrescription(RevokePrescriptionRequest request);

		ListOpenPrescriptionsResponse listOpenPrescriptions(ListOpenPrescriptionsRequest request);

		PutFeedbackFlagResponse putFeedbackFlag(PutFeedbackFlagRequest request);

		GetVisionResponse getVision(GetVisionRequest request);

		/// <summary>
		/// The request and response here are the patient-specific PutVisionForPatient types, while
		/// getVision uses the plain GetVision types.
		/// </summary>
		PutVisionForPatientResponse putVision(PutVisionForPatientRequest request);

		ListRelationsResponse listRelations(ListRelationsRequest request);

		/// <summary>
		/// This call and revokeRelation below pair with listRelations above; each takes its own
		/// request type.
		/// </summary>
		CreateRelationResponse createRelation(CreateRelationRequest request);

		RevokeRelationResponse revokeRelation(RevokeRelationRequest request);

		CreateReservationResponse createReservation(CreateReservationRequest request);

		GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatusRequest request);

		ListRidsHistoryResponse listRidsHistory(ListRidsHistoryRequest request);

		ListOpenRidsResponse listOpenRids(ListOpenRidsRequest request);
	}
}

