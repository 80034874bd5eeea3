/*
 * Adds no logic of its own: the executor and patient reservation services passed in go unchanged
 * to the inherited Router base.
 */
using reservation = be.recipe.api.reservation;


namespace be.business.connector.recipe
{
	public class RoutingReservationService : be.recipe.api.reservation.ReservationService.Simplified.Router
    {
		public RoutingReservationService(reservation.executor.ReservationService.Simplified executor, reservation.patient.ReservationService.Simplified patient) : base (executor, patient)
        {
		}
	}
}
