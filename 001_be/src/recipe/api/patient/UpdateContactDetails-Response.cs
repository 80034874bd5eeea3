namespace be.recipe.api.patient
{
    public partial class UpdateContactDetails
    {
        /// <summary>
        /// Outcome of an accepted contact-details update. It carries no data: a rejected update
        /// is thrown as Rejected instead of being returned.
        /// </summary>
        public interface Response
        {
        }
    }
}
