using System.Text;
using be.business.connector.recipe.prescriber;
using Tests.Support;
using Xunit;

namespace Tests
{
    public class PrescriberTests
    {
        [Fact]
        public void CreatePrescriptionThenGetPrescription()
        {
            string rid = StandInEnv.CreatePrescription();
            var prescriber = new PrescriberIntegrationModuleV4Impl();
            var got = prescriber.getPrescription(rid);
            Assert.Equal(Encoding.UTF8.GetString(StandInEnv.Kmehr(StandInEnv.Expiration)), Encoding.UTF8.GetString(got.getPrescription()));
        }
    }
}
