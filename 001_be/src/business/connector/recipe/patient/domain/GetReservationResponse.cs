/*
 * Declares a response type with no data, only a public parameterless constructor.
 */
namespace be.business.connector.recipe.patient.domain
{
 
    public class GetReservationResponse
    {

        public GetReservationResponse()
        {
            
        }
    }
}
