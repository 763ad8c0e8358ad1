using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The Forms group's jobs (droid.md section 2: 18-22, 29, 30), each run from the farm screen of one
    /// signed-in phone; screens behind the account's module or access gates begin behind them with `start`.
    /// </summary>
    public class JobsFormsTests : IClassFixture<SignedInPhone>
    {
        readonly SignedInPhone _phone;

        public JobsFormsTests(SignedInPhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// Job 21: the work-order list (its tile is behind the work-order module) lists the farm's
        /// scheduled orders from the database, and a picked order is emailed as its report link.
        /// </summary>
        [Fact]
        public void WorkOrderListEmailsThePickedOrdersReportLink()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity");
            Assert.Contains("txt_plan_count TextView \"2\"", phone.Screen);
            Assert.Contains("\"Harrow - North Quarter\"", phone.Screen);

            phone.Run("tap ivFarmTile");
            phone.Run("menu action_email");
            Assert.Contains("intent out: Intent { act=android.intent.action.SEND", phone.Screen);
            var group = _phone.Query<string>("select tsk_work_order_group_id from SessionTask where tsk_id = ?", 2001);
            Assert.Contains("/workorder/report/?id=" + group + ",2001", phone.Screen);
        }

        /// <summary>
        /// Job 18: the farm map tile opens the fleet list (the Forms host), which lists the farm's vehicles
        /// from the database, and a vehicle opens the farm map page with that vehicle's card on it.
        /// </summary>
        [Fact]
        public void FarmMapTileListsTheFleetAndOpensTheMapOnAVehicle()
        {
            var phone = _phone.Home();
            var vehicle = _phone.Query<string>("select as_name from Asset where as_frm_id = ?", 1);
            phone.Run("item gvFarmMasterTiles 1");
            Assert.Equal("Mitevex.Droid.FleetActivity", phone.TopActivity);
            Assert.Contains("TextView \"" + vehicle + "\"", phone.Screen);

            phone.Run("item groupedVehicleListView 1");
            Assert.Contains("mapView MitevexMapViewRenderer", phone.Screen);
            Assert.Contains("vehicleInfoView", phone.Screen);
            Assert.Contains("TextView \"" + vehicle + "\"", phone.Screen);
        }
    }
}
