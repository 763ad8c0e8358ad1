using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The Forms group's jobs (droid.md section 2: 18-22, 29, 30), each run from the farm screen of one
    /// signed-in phone (its farm with the fleet module and vehicles in two groups, Forms2Phone); screens behind
    /// the account's module or access gates begin behind them with `start`.
    /// </summary>
    public class JobsFormsTests : IClassFixture<Forms2Phone>
    {
        readonly Forms2Phone _phone;

        public JobsFormsTests(Forms2Phone phone)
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
            phone.Run("wait");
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
        /// from the database, and a vehicle opens the farm map page on that vehicle (the camera where it is) with
        /// its card, its type downloaded with the farm's vehicle types. The map's filter and its settings page
        /// (the map's layers button) apply a vehicle group and a map type to the map.
        /// </summary>
        [Fact]
        public void FarmMapTileListsTheFleetAndOpensTheMapOnAVehicle()
        {
            var phone = _phone.Home();
            var vehicle = _phone.Query<string>("select as_name from Asset where as_id = ?", 2001);
            phone.Run("item gvFarmMasterTiles 1");
            Assert.Equal("Mitevex.Droid.FleetActivity", phone.TopActivity);
            Assert.Contains("TextView \"" + vehicle + "\"", phone.Screen);

            phone.Run("item groupedVehicleListView 1");
            Assert.Contains("mapView MitevexMapViewRenderer", phone.Screen);
            Assert.Contains("MapView camera 51.55410,-107.99260", phone.Screen);
            Assert.Contains("vehicleInfoView", phone.Screen);
            Assert.Contains("TextView \"" + vehicle + "\"", phone.Screen);
            Assert.Matches("typeLabel MitevexLabelRenderer\\s+- TextView \"Sprayer\"", phone.Screen);
            int markers = Markers(phone.Screen);

            // the filter: the Tractors group hides the sprayer
            phone.Run("menu FilterButton");
            phone.Run("item lv_filter 0");
            Assert.Contains("txtFilterName TextView \"Tractor\"", phone.Screen);
            phone.Run("item equipmentsExpListView 2");
            phone.Run("back");
            phone.Run("back");
            Assert.Equal("14002", _phone.Query<string>("select as_sel_grp from AssetSettings"));
            Assert.Equal(markers - 1, Markers(phone.Screen));

            // the settings page: a satellite map, and no group (every vehicle) again
            phone.Run("tap 10001");
            phone.Run("tap Satellite");
            phone.Run("tap mapFilterButton");
            phone.Run("tap Tractors");
            phone.Run("back");
            Assert.Contains("satellite map", phone.Screen);
            Assert.Equal(markers, Markers(phone.Screen));
            Assert.Null(_phone.Query<string>("select as_sel_grp from AssetSettings"));
        }

        static int Markers(string screen) => int.Parse(System.Text.RegularExpressions.Regex.Match(screen, "MapView camera .*?; (\\d+) markers").Groups[1].Value);

        /// <summary>
        /// Job 30: equipment activity (its tile is behind the equipment module) fetches the farm's machine
        /// activities from the service with the farm's connected-farm token and lists them.
        /// </summary>
        [Fact]
        public void EquipmentActivityListsTheFarmsMachineActivitiesFromTheService()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.EquipmentSummaryListActivity");
            phone.Run("wait");
            Assert.Contains("tv_equipment_activity_name TextView \"Seeding\"", phone.Screen);
            Assert.Contains("tv_equipmentActivity_summary TextView \"160.00 ac\"", phone.Screen);
            Assert.Contains("tv_equipmentActivity_imageName TextView \"Pat Grower - Prairie Creek Farm - North Quarter\"", phone.Screen);
        }

        /// <summary>
        /// Job 20: machine data transfer (its tile is behind the data-transfer module) lists the farm's
        /// vehicles that carry a display with their sync status, and a vehicle's sync settings, switched on, are
        /// saved.
        /// </summary>
        [Fact]
        public void DataTransferSavesAVehiclesSyncSettings()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.DataTransferActivity");
            phone.Run("wait");
            Assert.Matches("TextView \"Sprayer 4940\"\\s+- TextView \"Off\"", phone.Screen);
            Assert.Equal(0L, _phone.Query<long>("select SyncEnabled from AssetSyncSettings where AssetId = ?", 2001));

            phone.Run("item groupedVehicleListView 1");
            Assert.Contains("TextView \"Asset sync is disabled.\"", phone.Screen);
            phone.Run("tap syncMainSwitch");
            phone.Run("menu SaveButton");
            Assert.Equal(1L, _phone.Query<long>("select SyncEnabled from AssetSyncSettings where AssetId = ?", 2001));
            Assert.Matches("TextView \"Sprayer 4940\"\\s+- TextView \"On\"", phone.Screen);
        }

        /// <summary>
        /// Job 22: the equipment activity filter offers the service's crops, and the crop picked filters
        /// the list the service returns (a wheat harvest drops out when canola is picked).
        /// </summary>
        [Fact]
        public void EquipmentActivityFilterByCropNarrowsTheList()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.EquipmentSummaryListActivity");
            phone.Run("menu menu_equipment_summary_filter");
            phone.Run("item lv_filter 0");
            phone.Run("wait");
            Assert.Contains("CheckedTextView \"Wheat\"", phone.Screen);
            phone.Run("item filterTypesListView 0");
            Assert.Contains("CheckedTextView \"Canola\" [x]", phone.Screen);

            phone.Run("back");
            phone.Run("back");
            phone.Run("wait");
            Assert.Equal("Mitevex.Droid.Activities.EquipmentSummaryListActivity", phone.TopActivity);
            Assert.Contains("tv_equipment_activity_name TextView \"Seeding\"", phone.Screen);
            Assert.DoesNotContain("tv_equipment_activity_name TextView \"Harvest\"", phone.Screen);
        }
    }
}
