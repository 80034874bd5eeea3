/*
 * Declares the prescriber-side operations as plain one-request, one-response methods over request
 * and response classes from the v4 protocol namespace, with no web-service attributes on the
 * interface.
 */
using be.belvilio.draratro.recipe.protocol.v4;

namespace be.business.connector.recipe.prescriber.services
{
	public interface RecipePrescriberServiceV4
	{
		CreatePrescriptionResponse createPrescription(CreatePrescriptionRequest cpr);

		/// <summary>
		/// The prescriber's method name differs from the request and response type names it uses.
		/// </summary>
		GetPrescriptionResponse getPrescriptionForPrescriber(GetPrescriptionRequest gpr);

		RevokePrescriptionResponse revokePrescription(RevokePrescriptionRequest rpr);

		SendNotificationResponse sendNotification(SendNotificationRequest snr);

		PutFeedbackFlagResponse putFeedbackFlag(PutFeedbackFlagRequest pffr);

		ListFeedbacksResponse listFeedbacks(ListFeedbacksRequest lfr);

		GetValidationPropertiesResponse getValidationProperties(GetValidationPropertiesRequest gvpr);

		GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatusRequest gpsr);

		ListRidsHistoryResponse listRidsHistory(ListRidsHistoryRequest lrhr);

		PutVisionForPrescriberResponse putVisionForPrescriber(PutVisionForPrescriberRequest pvfpr);

		ListOpenRidsResponse listOpenRids(ListOpenRidsRequest lorr);
	}
}
