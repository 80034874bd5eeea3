/*
 * Declares eleven prescriber calls built on the be.recipe.services.prescriber types rather than
 * the v4 protocol. Each request type is named after the operation itself, such as
 * CreatePrescription or ListOpenRids, with no Request suffix. Each call returns the matching
 * Response type. The import makes those names available, though every signature still spells out
 * the full namespace.
 */
using be.recipe.services.prescriber;

namespace be.business.connector.recipe.prescriber.services
{
	/// <summary>
	/// The prescriber operations of the development v4 service; RecipePrescriberServiceDevV4Impl posts them to the prescriber endpoint.
	/// </summary>
	public interface RecipePrescriberServiceDevV4
	{
		global::be.recipe.services.prescriber.GetPrescriptionForPrescriberResponse getPrescriptionForPrescriber(global::be.recipe.services.prescriber.GetPrescriptionForPrescriber getPrescriptionForPrescriberRequest);

		/// <summary>
		/// The method is named putFeedbackFlag, but its request and response are the
		/// UpdateFeedbackFlag types.
		/// </summary>
		global::be.recipe.services.prescriber.UpdateFeedbackFlagResponse putFeedbackFlag(global::be.recipe.services.prescriber.UpdateFeedbackFlag updateFeedbackFlagRequest);

		/// <summary>
		/// The service operation and its types use the plural name ListFeedbacks.
		/// </summary>
		global::be.recipe.services.prescriber.ListFeedbacksResponse listFeedbacks(global::be.recipe.services.prescriber.ListFeedbacks listFeedbacksRequest);

		global::be.recipe.services.prescriber.RevokePrescriptionResponse revokePrescription(global::be.recipe.services.prescriber.RevokePrescription paramRevokePrescriptionRequest);

		global::be.recipe.services.prescriber.SendNotificationResponse sendNotification(global::be.recipe.services.prescriber.SendNotification paramSendNotificationRequest);

		global::be.recipe.services.prescriber.CreatePrescriptionResponse createPrescription(global::be.recipe.services.prescriber.CreatePrescription request);

		/// <summary>
		/// The request is a ValidationProperties object, and the answer comes back as a
		/// ValidationPropertiesResponse.
		/// </summary>
		global::be.recipe.services.prescriber.ValidationPropertiesResponse getValidationProperties(global::be.recipe.services.prescriber.ValidationProperties request);

		global::be.recipe.services.prescriber.GetPrescriptionStatusResponse getPrescriptionStatus(global::be.recipe.services.prescriber.GetPrescriptionStatus request);

		global::be.recipe.services.prescriber.ListOpenRidsResponse listOpenRids(global::be.recipe.services.prescriber.ListOpenRids request);

		/// <summary>
		/// The method name adds ForPrescriber, while the request and response are the plain
		/// PutVision types.
		/// </summary>
		global::be.recipe.services.prescriber.PutVisionResponse putVisionForPrescriber(global::be.recipe.services.prescriber.PutVision request);

		global::be.recipe.services.prescriber.ListRidsHistoryResponse listRidsHistory(global::be.recipe.services.prescriber.ListRidsHistory request);
	}
}

