using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// Scouting jobs (droid.md section 2, jobs 37-43). The seed farm's licence (no modules) hides the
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
        /// Job 37: a new scout report from the field's report list is a draft row of the field and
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

        /// <summary>
        /// Job 40: a storage evaluation of a bin, begun from the farm reports screen (its farm tile is
        /// hidden by the licence): the company's evaluation form (with its photo question), the bin picked
        /// from the bin list, a radio answer picked and saved; the dated evaluation of the bin holds the
        /// answer and, ticked in the list once synced, is emailed.
        /// </summary>
        [Fact]
        public void StorageEvaluationOfABinSavesItsAnswer()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.FarmReport.FarmReportsActivity");
            phone.Run("wait");
            phone.Run("item farmQuestionList 0");
            phone.Run("wait");
            phone.Run("item genericList 1");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.FarmReport.StorageEvaluationListActivity", phone.Transcript.ToString());

            phone.Run("menu action_edit");
            phone.Run("wait");
            Assert.Contains("Odour", phone.Screen);
            Assert.Contains("tvQuestion TextView \"Bin photo\"", phone.Screen);
            phone.Run("tap Musty");
            // Picking the date again keeps the time of day.
            phone.Run("tap txtDate");
            phone.Run("dialog positive");
            phone.Run("menu ok");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.FarmReport.StorageEvaluationListActivity", phone.Transcript.ToString());

            Assert.Equal(5002, _phone.Query<int>(
                "select a.fqu_fqo_id from FieldReportQuestionAnswer a join FieldReport r on r.frp_id = a.fqa_frp_id " +
                "where r.frp_fbn_id = ? and r.frp_frv_id = ? and a.fqa_fqu_id = ? and r.frp_date is not null", 6001, 5001, 5001));
            Assert.NotEqual(System.TimeSpan.Zero, _phone.Query<System.DateTime>(
                "select frp_date from FieldReport where frp_fbn_id = ? and frp_frv_id = ? order by frp_id desc limit 1", 6001, 5001).TimeOfDay);

            phone = _phone.Home();
            phone.Run("menu menu_farm_master_sync");
            phone.Run("wait");
            phone.Run("start Mitevex.Droid.Activities.FarmReport.FarmReportsActivity");
            phone.Run("wait");
            phone.Run("item farmQuestionList 0");
            phone.Run("wait");
            phone.Run("item genericList 1");
            phone.Run("wait");
            phone.Run("tap cbOption");
            phone.Run("menu action_email");
            Assert.Contains("intent out: Intent { act=android.intent.action.SEND", phone.Screen);
        }
    }
}
