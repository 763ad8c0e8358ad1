using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// A work order's guidance lines, on a farm that has bought the full licence
    /// (the guidance line tab's add and delete are behind the work-order access right).
    /// </summary>
    public class JobsWorkOrderGuidanceAndDeleteTests : IClassFixture<LicensedPhone>
    {
        const string JobScreen = "Mitevex.Droid.FieldTaskActivity";
        const string ABLine = "6a1f0c52-3d7e-4c1b-9b0e-820000081001";
        readonly LicensedPhone _phone;

        public JobsWorkOrderGuidanceAndDeleteTests(LicensedPhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// The seed's work order "Harrow" (its list is behind the work-order module, so it starts as its
        /// tile would), its guidance line tab, the work order's fields, the field's lines (recorded on the server,
        /// in the seed); the AB line is put on the job, shows in the tab, and is deleted from it again.
        /// </summary>
        [Fact]
        public void AddAndDeleteAGuidanceLineOnAWorkOrder()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity");
            phone.Run("wait");
            phone.Run("tap lbltaskname");
            phone.Run("wait");
            Assert.True(phone.TopActivity == JobScreen && phone.Screen.Contains("\"Harrow - North Quarter\""), phone.Transcript.ToString());
            phone.Run("tap llGuidanceLines");
            phone.Run("wait");
            phone.Run("menu map");
            phone.Run("wait");
            phone.Run("item swipeGuidanceLineViews 0");
            phone.Run("wait");
            Assert.Contains("\"North AB 0 deg (AB)\"", phone.Screen);
            phone.Run("item lvFieldGuidanceLinesDetail 0");
            phone.Run("menu ok");
            phone.Run("wait");
            Assert.Contains("txtGuidanceLinesCount TextView \"1\"", phone.Screen);
            phone.Run("back");
            phone.Run("wait");
            Assert.True(phone.TopActivity == JobScreen && phone.Screen.Contains("txtGuidanceLineName TextView \"North AB 0 deg\""), phone.Transcript.ToString());
            Assert.Equal(1, _phone.Query<int>("select count(*) from SessionGuidancePattern where sgp_ssn_id = 2001 and sgp_cf_guidance_pattern_id = ?", ABLine));

            phone.Run("tap cbDelete");
            phone.Run("menu delete");
            phone.Run("dialog positive");
            phone.Run("wait");
            Assert.DoesNotContain("\"North AB 0 deg\"", phone.Screen);
            Assert.Equal(0, _phone.Query<int>("select count(*) from SessionGuidancePattern where sgp_ssn_id = 2001"));
        }

        /// <summary>
        /// The work order's delete asks first: the button that deletes reads "Yes" (it read "No"), and the other
        /// one leaves the order in place.
        /// </summary>
        [Fact]
        public void DeletingAWorkOrderAsksYesOrCancel()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity");
            phone.Run("wait");
            phone.Run("tap lbltaskname");
            phone.Run("wait");
            Assert.True(phone.TopActivity == JobScreen && phone.Screen.Contains("\"Harrow - North Quarter\""), phone.Transcript.ToString());
            phone.Run("menu action_delete");
            phone.Run("dialog 1");
            Assert.Contains("negative: Yes", phone.Screen);
            phone.Run("dialog positive");
            phone.Run("wait");
            Assert.Equal(1, _phone.Query<int>("select count(*) from SessionTask where tsk_id = 2001"));
        }
    }
}
