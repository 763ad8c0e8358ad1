using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The vine verification of a vineyard work order in progress
    /// (the seed's "Vine verification - Vineyard Block", its plants kept in FieldGeoFeature 92000).
    /// </summary>
    public class JobsVineVerificationTests : IClassFixture<PermanentCropPhone>
    {
        readonly PermanentCropPhone _phone;

        public JobsVineVerificationTests(PermanentCropPhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// From the in-progress work order's vine map, a vine of the work order is verified DEAD on the
        /// alive/dead grid, and a vine outside it is added to the work order (past the no-GPS warnings).
        /// </summary>
        [Fact]
        public void VerifyAVineAndAddAnotherToTheWorkOrder()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity");
            phone.Run("wait");
            phone.Run("tap ll_in_prog");
            phone.Run("wait");
            phone.Run("item lvWorkOrders 2");
            phone.Run("wait");
            Assert.Contains("etWorkOrderTask EditText \"Vine verification - Vineyard Block\"", phone.Screen);
            phone.Run("tap ibMapButton");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.PlantSurvey.VineDataActivity", phone.Transcript.ToString());

            phone.Run("maptap 51.5501 -107.9899");
            phone.Run("tap vineDataCollection_btnOption#2");
            phone.Run("dialog positive");
            phone.Run("back");
            phone.Run("maptap 51.5502 -107.9898");
            phone.Run("tap save_inspection_button");
            phone.Run("dialog positive");

            var plants = _phone.Query<string>("select fgf_data from FieldGeoFeature where fgf_id = ?", 92000);
            Assert.Contains("{\"permanentCropId\":13001,\"verificationStatus\":1}", plants);
            Assert.Contains("{\"permanentCropId\":13004,\"verificationStatus\":2}", plants);
        }
    }
}
