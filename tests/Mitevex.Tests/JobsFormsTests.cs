using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The Forms group's jobs (droid.md section 2: 18-22, 29, 30), each run from the farm screen of one
    /// signed-in phone (its farm with the licence, the fleet module and vehicles in two groups, Forms2Phone); screens behind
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

            // The order, given the urea its operation asks for, is marked done ("Upload" at a time):
            // it is completed and a completed copy (type A) with its fertilizer is written.
            phone.Run("tap lbltaskname");
            phone.Run("wait");
            Assert.Contains("totalarea_value EditText \"160\"", phone.Screen);   // the quarter's 160 ac (the seed's area in square metres)
            phone.Run("tap llMaterials");
            phone.Run("wait");
            phone.Run("tap ivAddFertilizer");
            phone.Run("dialog 0");
            phone.Run("item dependencyListView 0");
            phone.Run("tap rlRate");
            phone.Run("type etValue 120");
            phone.Run("item spUnits 1");     // lb/ac
            phone.Run("tap save");
            phone.Run("menu menuSave");
            phone.Run("back");
            phone.Run("wait");
            phone.Run("tap ivFarmTile");
            phone.Run("menu ChangeStatus");
            phone.Run("dialog 1");
            phone.Run("tap okButton");
            phone.Run("wait");
            Assert.True(phone.Screen.Contains("txt_done_count TextView \"1\"") && !phone.Screen.Contains("\"Harrow - North Quarter\""), phone.Transcript.ToString());
            Assert.Equal(4, _phone.Query<int>("select tsk_sts_id from SessionTask where tsk_id = ?", 2001));
            Assert.Equal(1, _phone.Query<int>("select count(*) from SessionTask t join Session s on s.ssn_tsk_id = t.tsk_id join SoilPlacementActual p on p.spa_ssn_id = s.ssn_id where t.tsk_work_order_group_id = ? and t.tsk_type = 'A' and t.tsk_sts_id = 4", group));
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
        /// Job 22: the equipment activity filter offers the service's crops, one ticked at a time, and the crop picked
        /// filters the list the service returns (a wheat harvest drops out when canola is picked).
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
            phone.Run("item filterTypesListView 1");
            phone.Run("item filterTypesListView 0");
            // a single choice: one tick, the earlier one cleared
            Assert.Contains("CheckedTextView \"Canola\" [x]", phone.Screen);
            Assert.Contains("CheckedTextView \"Wheat\" [ ]", phone.Screen);

            phone.Run("back");
            phone.Run("back");
            phone.Run("wait");
            Assert.Equal("Mitevex.Droid.Activities.EquipmentSummaryListActivity", phone.TopActivity);
            Assert.Contains("tv_equipment_activity_name TextView \"Seeding\"", phone.Screen);
            Assert.DoesNotContain("tv_equipment_activity_name TextView \"Harvest\"", phone.Screen);

            // The work-order filter's crop list of a farm whose fields have no crop code: "Filter all" is tapped.
            phone.Run("start Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity");
            phone.Run("menu action_filterflags");
            phone.Run("item lv_filter 0");
            phone.Run("wait");
            phone.Run("item filterTypesListView 0");
            Assert.True(phone.Screen.Contains("CheckedTextView \"Filter all\"") && !phone.Screen.Contains("! "), phone.Transcript.ToString());
        }
    }
}
