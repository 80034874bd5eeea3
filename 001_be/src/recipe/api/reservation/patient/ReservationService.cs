namespace be.recipe.api.reservation.patient
{
	// Patient-side reservation service assembled from the per-operation commands: add (and its
	// legacy form), cancel (and its legacy form) and contact-detail updates.
	[global::IKVM.Attributes.Implements("be.recipe.api.patient.AddReservation$Command", "be.recipe.api.patient.CancelReservation$Command", "be.recipe.api.patient.UpdateContactDetails$Command")]
	[global::IKVM.Attributes.Signature("<A:Lbe/recipe/api/patient/AddReservation;AL:Lbe/recipe/api/patient/AddReservation;CancelReservation:Lbe/recipe/api/patient/CancelReservation;CancelReservationLegacy:Lbe/recipe/api/patient/CancelReservation$Legacy;UCP:Lbe/recipe/api/patient/UpdateContactDetails;>Ljava/lang/Object;Lbe/recipe/api/patient/AddReservation$Command<TA;TAL;>;Lbe/recipe/api/patient/CancelReservation$Command<TCancelReservation;TCancelReservationLegacy;>;Lbe/recipe/api/patient/UpdateContactDetails$Command<TUCP;>;")]
	public interface ReservationService : global::be.recipe.api.patient.AddReservation.Command, global::be.recipe.api.patient.CancelReservation.Command, global::be.recipe.api.patient.UpdateContactDetails.Command
	{
		/// <summary>
		/// Binds every request to the plain patient request types; the patient web-service client
		/// implements it and the reservation Router hands the patient requests to it.
		/// </summary>
		[global::IKVM.Attributes.Implements("be.recipe.api.reservation.patient.ReservationService")]
		[global::IKVM.Attributes.Signature("Ljava/lang/Object;Lbe/recipe/api/reservation/patient/ReservationService<Lbe/recipe/api/patient/AddReservation;Lbe/recipe/api/patient/AddReservation;Lbe/recipe/api/patient/CancelReservation;Lbe/recipe/api/patient/CancelReservation$Legacy;Lbe/recipe/api/patient/UpdateContactDetails;>;")]
		public interface Simplified : global::be.recipe.api.reservation.patient.ReservationService, global::be.recipe.api.patient.AddReservation.Command, global::be.recipe.api.patient.CancelReservation.Command, global::be.recipe.api.patient.UpdateContactDetails.Command
		{
		}
	}
}
