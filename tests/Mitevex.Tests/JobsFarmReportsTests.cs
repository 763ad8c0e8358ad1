using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The farm reports job on a phone whose account bought the farm licence: its
    /// farm tile is hidden by the starter licence, so the screen is started as the tile starts it.
    /// </summary>
    public class JobsFarmReportsTests : IClassFixture<LicensedPhone>
    {
        readonly LicensedPhone _phone;

        public JobsFarmReportsTests(LicensedPhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// The farm's field scouting reports, the seed farm's June report ticked (the start date cleared
        /// so the list is not cut to the last two weeks) and emailed as its print link; then deleted from its
        /// field's scout list, which drops it from this list on return.
        /// </summary>
        [Fact]
        public void ScoutingReportIsEmailedAsItsPrintLink()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.FarmReport.FarmReportsActivity");
            phone.Run("item farmQuestionList 0");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.FarmReport.FieldScoutingReport", phone.Transcript.ToString());
            phone.Run("tap rl_start_date");
            phone.Run("dialog negative");
            Assert.Contains("txtStage TextView \"Rosette\"", phone.Screen);
            phone.Run("tap cbReport");
            phone.Run("menu menu_email_reports");
            Assert.Contains("intent out: Intent { act=android.intent.action.SEND", phone.Screen);
            Assert.Matches("extra android.intent.extra.TEXT: Field: North Quarter @ 2026-06-15 10:30 AM http://\\S+/mvc/fieldReport/QueryPrint\\?q=\\S+", phone.Screen);

            // The report deleted from its field's scout list is gone from this list on return.
            phone.Run("tap txtStage");
            phone.Run("wait");
            phone.Run("back");
            phone.Run("wait");
            phone.Run("start Mitevex.Droid.Activities.Field.FieldReportListActivity");
            phone.Run("wait");
            phone.Run("tap checkBoxControl1");
            phone.Run("menu menu_delete");
            phone.Run("dialog positive");
            phone.Run("back");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.FarmReport.FieldScoutingReport", phone.Transcript.ToString());
            Assert.DoesNotContain("txtStage TextView \"Rosette\"", phone.Screen);
        }
    }
}
