namespace be.recipe.api.reservation.executor
{
	// Executor-side reservation service assembled from the per-operation commands: listing, and
	// accepting, rejecting, accepting a cancellation of and fulfilling a reservation.
	[global::IKVM.Attributes.Implements("be.recipe.api.executor.ListReservations", "be.recipe.api.executor.AcceptReservation$Command", "be.recipe.api.executor.RejectReservation$Command", "be.recipe.api.executor.AcceptReservationCancellationRequest$Command", "be.recipe.api.executor.FulfillReservation$Command")]
	[global::IKVM.Attributes.Signature("<ELR:Lbe/recipe/api/executor/ListReservations$Request;AcceptReservation:Lbe/recipe/api/executor/AcceptReservation;RejectReservation:Lbe/recipe/api/executor/RejectReservation;CancelReservation:Lbe/recipe/api/executor/AcceptReservationCancellationRequest;FulfillReservation:Lbe/recipe/api/executor/FulfillReservation;>Ljava/lang/Object;Lbe/recipe/api/executor/ListReservations<TELR;>;Lbe/recipe/api/executor/AcceptReservation$Command<TAcceptReservation;>;Lbe/recipe/api/executor/RejectReservation$Command<TRejectReservation;>;Lbe/recipe/api/executor/AcceptReservationCancellationRequest$Command<TCancelReservation;>;Lbe/recipe/api/executor/FulfillReservation$Command<TFulfillReservation;>;")]
	public interface ReservationService : global::be.recipe.api.executor.ListReservations, global::be.recipe.api.executor.AcceptReservation.Command, global::be.recipe.api.executor.RejectReservation.Command, global::be.recipe.api.executor.AcceptReservationCancellationRequest.Command, global::be.recipe.api.executor.FulfillReservation.Command
	{
		/// <summary>
		/// Binds every request to the plain executor request types; the executor web-service
		/// client implements it and the reservation Router hands the executor requests to it.
		/// </summary>
		[global::IKVM.Attributes.Implements("be.recipe.api.reservation.executor.ReservationService")]
		[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lbe/recipe/api/reservation/executor/ReservationService<Lbe/recipe/api/executor/ListReservations$Request;Lbe/recipe/api/executor/AcceptReservation;Lbe/recipe/api/executor/RejectReservation;Lbe/recipe/api/executor/AcceptReservationCancellationRequest;Lbe/recipe/api/executor/FulfillReservation;>;")]
		public interface Simplified : global::be.recipe.api.reservation.executor.ReservationService, global::be.recipe.api.executor.ListReservations, global::be.recipe.api.executor.AcceptReservation.Command, global::be.recipe.api.executor.RejectReservation.Command, global::be.recipe.api.executor.AcceptReservationCancellationRequest.Command, global::be.recipe.api.executor.FulfillReservation.Command
		{
		}
	}
}
