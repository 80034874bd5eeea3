/*
 * Declares the executor-side calls of the v4 protocol one to one: each of the fourteen methods
 * takes a single request object and returns its own response type. The response types resolve
 * through this import, and every parameter names the same protocol namespace in full, so both
 * sides of each call come from one package.
 */
using be.belvilio.draratro.recipe.protocol.v4;

namespace be.business.connector.recipe.executor.services
{
	/// <summary>
	/// The executor operations of the recipe v4 service, taking the protocol's request types; RecipeExecutorServiceV4Impl posts them to the executor endpoint.
	/// </summary>
	public interface RecipeExecutorServiceV4
	{
		/// <summary>
		/// The method is named for the executor, but its request and response are the plain revoke
		/// types that the patient service also uses.
		/// </summary>
		RevokePrescriptionResponse revokePrescriptionForExecutor(be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionRequest revokePrescriptionForExecutorRequest);

		/// <summary>
		/// Feedback is created here by the executor. The request carries the whole feedback, and
		/// the result comes back as a CreateFeedbackResponse.
		/// </summary>
		CreateFeedbackResponse createFeedback(be.belvilio.draratro.recipe.protocol.v4.CreateFeedbackRequest createFeedbackRequest);

		GetPrescriptionForExecutorResponse getPrescriptionForExecutor(be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionForExecutorRequest getPrescriptionForExecutorRequest);

		MarkAsArchivedResponse markAsArchived(be.belvilio.draratro.recipe.protocol.v4.MarkAsArchivedRequest markAsArchivedRequest);

		/// <summary>
		/// This pairs with markAsUnDelivered below. Each of the two has its own request and
		/// response types rather than one call with a flag.
		/// </summary>
		MarkAsDeliveredResponse markAsDelivered(be.belvilio.draratro.recipe.protocol.v4.MarkAsDeliveredRequest markAsDeliveredRequest);

		MarkAsUnDeliveredResponse markAsUnDelivered(be.belvilio.draratro.recipe.protocol.v4.MarkAsUnDeliveredRequest markAsUnDeliveredRequest);

		ListNotificationsResponse listNotifications(be.belvilio.draratro.recipe.protocol.v4.ListNotificationsRequest request);

		ListOpenPrescriptionsResponse listOpenPrescriptions(be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsRequest request);

		GetPrescriptionStatusResponse getPrescriptionStatus(be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest request);

		ListRidsHistoryResponse listRidsHistory(be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryRequest request);

		ListReservationsResponse listReservations(be.belvilio.draratro.recipe.protocol.v4.ListReservationsRequest request);

		ListRidsInProcessResponse listRidsInProcess(be.belvilio.draratro.recipe.protocol.v4.ListRidsInProcessRequest request);

		/// <summary>
		/// This is the write counterpart of listRidsInProcess above, with its own put request and
		/// response types.
		/// </summary>
		PutRidsInProcessResponse putRidsInProcess(be.belvilio.draratro.recipe.protocol.v4.PutRidsInProcessRequest request);

		ListRelationsResponse listRelations(be.belvilio.draratro.recipe.protocol.v4.ListRelationsRequest request);
	}
}

