/*
 * Declares the reservation profile answer, a reservation feature and a communication channel
 * specification, which GetExecutorProfile.Response extends. The class itself holds no state.
 */
using IKVM.Attributes;
using java.lang;

namespace be.recipe.api.patient
{
    public class GetReservationProfile : java.lang.Object
    {
        public GetReservationProfile()
        {
        }

        public interface Response
        {
            ExecutorProfile.ReservationFeature reservationFeature();

            ExecutorProfile.CommunicationChannelSpecification communicationChannelSpecification();
        }
    }
}
