using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// Scouting jobs. The seed farm's licence (no modules) hides the
    /// field's tiles and gives no field-scouting access, so a test begins behind those gates with the
    /// screen the tile would open.
    /// </summary>
    public class JobsScoutTests : IClassFixture<SignedInPhone>
    {
        readonly SignedInPhone _phone;

        public JobsScoutTests(SignedInPhone phone)
        {
            _phone = phone;
        }

        /// <summary>The seed field's crop zone details (the client list opens the field's crop zones).</summary>
        PhoneProcess FieldDetails()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.Field.CropZoneListActivity CFFieldId:int=1");
            phone.Run("wait");
            phone.Run("item cropsListView 1");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsActivity", phone.Transcript.ToString());
            return phone;
        }

        /// <summary>
        /// A new scout report from the field's report list is a draft row of the field and
        /// crop year at once (photos and observations attach to it); leaving it unsaved ("No")
        /// deletes it.
        /// </summary>
        [Fact]
        public void NewScoutReportIsADraftOfTheFieldUntilDiscarded()
        {
            var phone = FieldDetails();
            phone.Run("start Mitevex.Droid.Activities.Field.FieldReportListActivity");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldReportListActivity", phone.Transcript.ToString());
            var before = _phone.Query<int>("select count(*) from FieldReport where frp_fld_id = ? and frp_crop_year = ? and isDraft = 1", 1, 2026);

            phone.Run("start Mitevex.Droid.Activities.Field.FieldReportActivity");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldReportActivity", phone.Transcript.ToString());
            Assert.Equal(before + 1, _phone.Query<int>("select count(*) from FieldReport where frp_fld_id = ? and frp_crop_year = ? and isDraft = 1", 1, 2026));

            phone.Run("back");
            phone.Run("dialog neutral");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldReportListActivity", phone.Transcript.ToString());
            Assert.Equal(before, _phone.Query<int>("select count(*) from FieldReport where frp_fld_id = ? and frp_crop_year = ? and isDraft = 1", 1, 2026));
        }
    }
}
