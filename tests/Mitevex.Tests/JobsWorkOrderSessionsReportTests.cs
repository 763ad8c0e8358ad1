using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The sessions of a work order worked in several sessions, their
    /// summary report and its emailed link.
    /// </summary>
    public class JobsWorkOrderSessionsReportTests : IClassFixture<SignedInPhone>
    {
        readonly SignedInPhone _phone;

        public JobsWorkOrderSessionsReportTests(SignedInPhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// The seed's work order "Roll - North Quarter" has a done session (6 h) and a paused one (4 h).
        /// From the in-progress list (behind the work-order module) the order opens, its status bar lists both
        /// sessions, the report of the sessions left ticked (the paused one unticked) totals their hours, and
        /// the report is emailed as the work order's report link.
        /// </summary>
        [Fact]
        public void MultiSessionReportTotalsTheTickedSessionsAndEmailsTheLink()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity");
            phone.Run("wait");
            phone.Run("tap ll_in_prog");
            phone.Run("wait");
            Assert.Contains("lbltaskname TextView \"Roll - North Quarter\"", phone.Screen);
            phone.Run("item lvWorkOrders 1");
            phone.Run("wait");
            phone.Run("tap rlWOStatus");
            phone.Run("wait");
            Assert.Equal("Mitevex.Droid.Activities.Field.MultiSessionWOSummaryActivity", phone.TopActivity);
            Assert.Contains("txt_In_Progress TextView \"In progress (1 Sessions)\"", phone.Screen);
            Assert.Contains("txt_Done TextView \"Done (1 Sessions)\"", phone.Screen);

            phone.Run("tap cb_In_Progress_All_Option");
            phone.Run("menu sessionReport");
            phone.Run("wait");
            Assert.Contains("txtTaskTime TextView \"6 Hrs\"", phone.Screen);
            phone.Run("menu mnu_Email");
            Assert.Contains("intent out: Intent { act=android.intent.action.SEND", phone.Screen);
            var group = _phone.Query<string>("select tsk_work_order_group_id from SessionTask where tsk_id = ?", 82000);
            Assert.Contains("/workorder/report/?id=" + group + ",82000", phone.Screen);
        }
    }
}
