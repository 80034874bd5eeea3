namespace be.recipe.api.patient
{
    public partial class CancelReservation
    {
        /// <summary>
        /// Outcome of an accepted cancellation. It carries no data: a rejected cancellation is
        /// thrown as Rejected instead of being returned.
        /// </summary>
        public interface Response
        {
        }
    }
}
