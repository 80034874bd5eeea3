/*
 * Lists the operations of the development v4 executor service, one method per request type, each
 * taking a plain request object and returning its matching response; no sealing or module state
 * appears at this level.
 */
using be.recipe.services.executor;

namespace be.business.connector.recipe.executor.services
{
	/// <summary>
	/// The executor operations of the development v4 service, taking the plain service request types; RecipeExecutorServiceDevV4Impl posts them to the executor endpoint.
	/// </summary>
	public interface RecipeExecutorServiceDevV4
	{
		/// <summary>
		/// Request and response types are named in pairs, such as RevokePrescription giving
		/// RevokePrescriptionResponse.
		/// </summary>
		RevokePrescriptionResponse revokePrescriptionForExecutor(RevokePrescription revokePrescriptionForExecutorRequest);

		CreateFeedbackResponse createFeedback(CreateFeedback createFeedbackRequest);

		GetPrescriptionForExecutorResponse getPrescriptionForExecutor(GetPrescriptionForExecutor getPrescriptionForExecutorRequest);

		MarkAsArchivedResponse markAsArchived(MarkAsArchived markAsArchivedRequest);

		MarkAsDeliveredResponse markAsDelivered(MarkAsDelivered markAsDeliveredRequest);

		/// <summary>
		/// The method and its types spell UnDelivered with a capital D, unlike markAsUndelivered on
		/// the module interface.
		/// </summary>
		MarkAsUnDeliveredResponse markAsUnDelivered(MarkAsUnDelivered markAsUnDeliveredRequest);

		ListNotificationsResponse listNotifications(ListNotifications request);

		ListOpenPrescriptionsResponse listOpenPrescriptions(ListOpenPrescriptions request);

		GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatus request);

		ListRidsHistoryResponse listRidsHistory(ListRidsHistory request);

		ListReservationsResponse listReservations(ListReservations request);

		ListRidsInProcessResponse listRidsInProcess(ListRidsInProcess request);

		PutRidsInProcessResponse putRidsInProcess(PutRidsInProcess request);

		ListRelationsResponse listRelations(ListRelations request);
	}
}

