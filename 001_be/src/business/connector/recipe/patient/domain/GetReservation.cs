/*
 * Declares a reservation type that holds no data, only a parameterless constructor.
 */
namespace be.business.connector.recipe.patient.domain
{
    
    public class GetReservation
    {
        
        public GetReservation()
        {
            
        }
    }
}
