using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The Forms group's jobs (the farm map in JobsFarmMapFleetAndWorkOrderFilterTests), each run from the farm screen of one
    /// signed-in phone (its farm with the licence, the fleet module and vehicles in two groups, FleetPhone); screens behind
    /// the account's module or access gates begin behind them with `start`.
    /// </summary>
    public class JobsFormsTests : IClassFixture<FleetPhone>
    {
        readonly FleetPhone _phone;

        public JobsFormsTests(FleetPhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// The work-order list (its tile is behind the work-order module) lists the farm's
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
            // The order is a Cultivating one (FleetPhone): its fertilizer is planned ("W"), its completed copy's applied ("A").
            const string planned = " from SoilPlacementActual p join Session s on p.spa_ssn_id = s.ssn_id where s.ssn_tsk_id = 2001";
            Assert.Equal("W", _phone.Query<string>("select p.spa_type" + planned));
            phone.Run("tap ivFarmTile");
            phone.Run("menu ChangeStatus");
            phone.Run("dialog 1");
            phone.Run("tap okButton");
            phone.Run("wait");
            Assert.True(phone.Screen.Contains("txt_done_count TextView \"1\"") && !phone.Screen.Contains("\"Harrow - North Quarter\""), phone.Transcript.ToString());
            Assert.Equal(4, _phone.Query<int>("select tsk_sts_id from SessionTask where tsk_id = ?", 2001));
            Assert.Equal(1, _phone.Query<int>("select count(*) from SessionTask t join Session s on s.ssn_tsk_id = t.tsk_id join SoilPlacementActual p on p.spa_ssn_id = s.ssn_id where t.tsk_work_order_group_id = ? and t.tsk_type = 'A' and t.tsk_sts_id = 4 and p.spa_type = 'A'", group));

            // Two syncs then succeed (the copy's fertilizer row had the order's row id, and every sync
            // failed), and the stand-in holds the copy's fertilizer under the copy's placement.
            phone.Run("back");
            for (int i = 0; i < 2; i++)
            {
                phone.Run("menu menu_farm_master_sync");
                phone.Run("wait");
                Assert.True(!phone.Screen.Contains("Unable to sync"), phone.Transcript.ToString());
            }
            const string copy = " from SessionTask t join Session s on s.ssn_tsk_id = t.tsk_id join SoilPlacementActual p on p.spa_ssn_id = s.ssn_id join ActualApplicationProduct a on a.aap_spa_id = p.spa_id where t.tsk_work_order_group_id = ? and t.tsk_type = 'A'";
            using (var server = new HttpClient { BaseAddress = new Uri(_phone.Server.Address + "v1/") })
            using (var system = new Mitevex.Droid.Database(Path.Combine(_phone.PhoneFolder, "SeldeTroSystem.db")))
            {
                server.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", system.ExecuteScalar<string>("select AccessKey from SysBrireBexDBMap"));
                var product = JObject.Parse(server.GetStringAsync("ActualApplicationProducts/" + _phone.Query<string>("select a.sys_row_id" + copy, group)).Result);
                Assert.Equal(_phone.Query<int>("select p.spa_id" + copy, group), (int)product["aap_spa_id"]);
                Assert.Equal("A", (string)JObject.Parse(server.GetStringAsync("SoilPlacementActuals/" + _phone.Query<string>("select p.sys_row_id" + copy, group)).Result)["spa_type"]);
                Assert.Equal("W", (string)JObject.Parse(server.GetStringAsync("SoilPlacementActuals/" + _phone.Query<string>("select p.sys_row_id" + planned)).Result)["spa_type"]);
            }
        }

        /// <summary>
        /// Equipment activity (its tile is behind the equipment module) fetches the farm's machine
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

            // The activity's field is the 160-acre quarter (the service gives its area in square metres).
            phone.Run("wait");   // the rows take their taps once their details are fetched
            phone.Run("tap Seeding");
            phone.Run("wait");   // the details' search (its progress dialog) ends
            Assert.True(phone.Screen.Contains("field_area TextView \"160 ac\""), phone.Transcript.ToString());
        }

        /// <summary>
        /// Machine data transfer (its tile is behind the data-transfer module) lists the farm's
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
        /// The equipment activity filter offers the service's crops, one ticked at a time, and the crop picked
        /// filters the list the service returns (a wheat harvest drops out when canola is picked).
        /// </summary>
        [Fact]
        public void EquipmentActivityFilterByCropNarrowsTheList()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.EquipmentSummaryListActivity");
            phone.Run("wait");   // the list's loading dialog closes before the action bar is reached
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
            phone.Run("wait");
            phone.Run("menu action_filterflags");
            phone.Run("item lv_filter 0");
            phone.Run("wait");
            phone.Run("item filterTypesListView 0");
            Assert.True(phone.Screen.Contains("CheckedTextView \"Filter all\"") && !phone.Screen.Contains("! "), phone.Transcript.ToString());
        }
    }
}
