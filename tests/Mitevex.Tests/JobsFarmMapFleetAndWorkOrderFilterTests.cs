using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// A signed-in phone whose farm has, as the test's own data, a second 2026 field sown to a crop no work order
    /// is on (Lentils), a second standard operation no work order does (Spraying) and the seed's harrowing order as a
    /// Cultivating one; and the fleet module rows
    /// (the full farm licence, as LicensedPhone, and the fleet module) with its vehicles in two groups: the seed's sprayer
    /// (a Sprayer, in Sprayers), a tractor (a Tractor, in Tractors) working elsewhere and Semi 42 (in Tractors) that has never
    /// reported a position; and the company contract module
    /// with two contract types, the second field's contract of the second (Deferred).
    /// </summary>
    public sealed class FleetPhone : SignedInPhone
    {
        public FleetPhone() : base(JObject.FromObject(new
        {
            CodeCropType = new[] { new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-0c0000014001", cct_id = 14001, cct_name = "Lentils", cct_cmp_id = -1 } },
            FieldDetail = new[]
            {
                new
                {
                    sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-fd0000014001", fld_id = 14001, fld_crop_year = 2026, fld_frm_id = 1, fld_scp_id = 1,
                    fld_field_number = 2, fld_name = "South Quarter", fld_num_acres = 160, fld_area = 647497.03, fld_intended_crop = "Lentils",
                    fld_intended_crop_id = 14001, fld_crop_sequence = 1, fld_parent_type = 0, fld_cf_fld_id = 14001, fld_gps_lat = 51.6012, fld_gps_long = -107.9001,
                },
            },
            OperationType = new[]
            {
                new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-070000014001", ID = 14001, Name = "Spraying", Filter = 0 },
                new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-070000014002", ID = 14002, Name = "Cultivating", Filter = 0 },
            },
            // the seed's harrowing order, a Cultivating one here (not of the operation types 1, 2, 3, 7)
            SessionTask = new[]
            {
                new
                {
                    sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-7a0000002001", tsk_id = 2001, tsk_fld_id = 1, tsk_crop_year = 2026, tsk_task_id = "6a1f0c52-3d7e-4c1b-9b0e-7b0000002001",
                    tsk_name = "Harrow - North Quarter", tsk_cf_operation_type_id = 14002, tsk_insert_utc = "2026-04-22T15:00:00", tsk_update_utc = "2026-04-22T15:00:00",
                    tsk_type = "W", tsk_sts_id = 1, tsk_order = 1, tsk_work_order_group_id = "6a1f0c52-3d7e-4c1b-9b0e-7c0000002001",
                    tsk_operation_group_id = "6a1f0c52-3d7e-4c1b-9b0e-7d0000002001", tsk_source = 0, tsk_is_brimeto = false, tsk_work_order_num = 2001, tsk_login_id = 1,
                },
            },
            ModuleAccess = new[] { "ABSFarmPro", "MDL-FLEET", "MDL-COMPANY-CONTRACT" }.Select((code, i) => new
            {
                sys_row_id = Guid.NewGuid(), mod_id = 9001 + i, mod_code = code, cmp_id = (int?)null, agc_id = (int?)null, frm_id = 1,
                mod_active_date = DateTime.UtcNow.AddYears(-1), mod_expiry_date = DateTime.UtcNow.AddYears(1),
                active_date = DateTime.UtcNow.AddYears(-1), expiry_date = DateTime.UtcNow.AddYears(1),
            }).ToArray(),
            FarmContractType = new[]
            {
                new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-cf0000014001", fcy_id = 14001, fcy_cmp_id = 1, fcy_name = "Production", fcy_order = 1, fcy_deleted = false },
                new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-cf0000014002", fcy_id = 14002, fcy_cmp_id = 1, fcy_name = "Deferred", fcy_order = 2, fcy_deleted = false },
            },
            FarmContract = new[] { new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-c70000014001", fcn_id = 14001, fcn_frm_id = 1, fcn_Status = "Open", fcn_CropYear = 2026, fcn_ContractType = "Deferred delivery", fcn_ContractNum = "DD-14001", fcn_type = 0, fcn_fcy_id = 14002, fcn_deleted = false } },
            FieldContract = new[] { new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-cc0000014001", fcc_id = 14001, fcc_crop_year = 2026, fcc_fld_id = 14001, fcc_fcn_id = 14001 } },
            AssetGroup = new[]
            {
                new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-a90000014001", ag_id = 14001, ag_name = "Sprayers", ag_dummy_id = 0, ag_orgId = 1, ag_as_id = 0, ag_frm_id = 1 },
                new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-a90000014002", ag_id = 14002, ag_name = "Tractors", ag_dummy_id = 0, ag_orgId = 1, ag_as_id = 0, ag_frm_id = 1 },
            },
            AssetType = new[]
            {
                new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-a10000014001", ast_id = 14001, ast_name = "Sprayer", ast_frm_id = 0 },
                new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-a10000014002", ast_id = 14002, ast_name = "Tractor", ast_frm_id = 0 },
            },
            Asset = new[]
            {
                new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-a50000002001", as_id = 2001, as_orgID = 1, as_serialNumber = "SN-2001", as_name = "Sprayer 4940", as_typeID = 14001, as_iconID = 0, as_unitCost = 0, as_isRetired = false, as_updateUTC = "2026-05-01T12:00:00", ExternalUpdateUtc = "2026-05-01T12:00:00", as_frm_id = 1, as_ass_id = 2001, as_ag_id = 14001 },
                new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-a50000014002", as_id = 14002, as_orgID = 1, as_serialNumber = "SN-14002", as_name = "Tractor 8370", as_typeID = 14002, as_iconID = 0, as_unitCost = 0, as_isRetired = false, as_updateUTC = "2026-05-01T12:00:00", ExternalUpdateUtc = "2026-05-01T12:00:00", as_frm_id = 1, as_ass_id = 14002, as_ag_id = 14002 },
                // a vehicle that has never reported where it is: no status row
                new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-a50000014042", as_id = 14042, as_orgID = 1, as_serialNumber = "SN-14042", as_name = "Semi 42", as_typeID = 14002, as_iconID = 0, as_unitCost = 0, as_isRetired = false, as_updateUTC = "2026-05-01T12:00:00", ExternalUpdateUtc = "2026-05-01T12:00:00", as_frm_id = 1, as_ass_id = 0, as_ag_id = 14002 },
            },
            AssetStatus = new[]
            {
                new
                {
                    sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-a60000014002", ass_id = 14002, ass_name = "Tractor 8370", ass_latitude = 51.6012, ass_longitude = -107.9001,
                    ass_updatedUTC = "2026-05-01T12:00:00", ass_fieldName = "South Quarter", ass_fieldId = 14001, ass_speed = 0, ass_heading = 0, ass_status = "Working",
                    ass_engineHours = 800, ass_fuelLevel = 60, ass_appliedOffset = 0, ass_alarmCount = 0, ass_lastLocationUTC = "2026-05-01T12:00:00",
                    ass_lastFuelLevelUTC = "2026-05-01T12:00:00", ass_as_id = 14002, ass_frm_id = 1,
                },
            },
        }))
        {
        }
    }

    /// <summary>
    /// The farm map, fleet and work-order filter jobs, run from the farm screen
    /// (the farm map here, not with the other Forms jobs: a sync after the completed work order there fails, and its map needs the
    /// synced boundary).
    /// </summary>
    public class JobsFarmMapFleetAndWorkOrderFilterTests : IClassFixture<FleetPhone>
    {
        readonly FleetPhone _phone;

        public JobsFarmMapFleetAndWorkOrderFilterTests(FleetPhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// The work-order list's filter (the list is behind the work-order module) offers the farm's crops
        /// and operations, and a crop none of the orders is on empties the scheduled list.
        /// </summary>
        [Fact]
        public void WorkOrderListFiltersByCrop()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity");
            phone.Run("wait");
            Assert.Contains("txt_plan_count TextView \"2\"", phone.Screen);
            // The harrowing (first, 14:00 to 20:00 on May 1), its dates left on that day: the end is not put before the start.
            phone.Run("tap editLayout");
            phone.Run("dialog 1");
            phone.Run("tap dialog_datepicker_btn_ok");
            phone.Run("wait");
            Assert.Equal(0, _phone.Query<int>("select count(*) from Session where ssn_id = 2001 and ssn_end_utc < ssn_start_utc"));

            phone.Run("menu action_filterflags");
            phone.Run("item lv_filter 1");
            Assert.Contains("CheckedTextView \"Spraying\"", phone.Screen);
            phone.Run("back");
            phone.Run("item lv_filter 0");
            phone.Run("wait");
            Assert.Contains("CheckedTextView \"Lentils\"", phone.Screen);
            // "Filter all" checks every crop, and a second tap unchecks them.
            phone.Run("item filterTypesListView 0");
            Assert.Contains("CheckedTextView \"Lentils\" [x]", phone.Screen);
            phone.Run("item filterTypesListView 0");
            Assert.Contains("CheckedTextView \"Lentils\" [ ]", phone.Screen);
            Assert.Contains("CheckedTextView \"Canola\" [ ]", phone.Screen);   // North Quarter's crop, by its id
            phone.Run("tap Lentils");
            Assert.Contains("CheckedTextView \"Lentils\" [x]", phone.Screen);
            phone.Run("back");
            phone.Run("back");
            phone.Run("wait");
            Assert.Equal("Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity", phone.TopActivity);
            Assert.Contains("txt_plan_count TextView \"0\"", phone.Screen);
            Assert.DoesNotContain("\"Harrow - North Quarter\"", phone.Screen);
        }

        /// <summary>
        /// The farm map tile opens the farm's map: its fields (the camera on their middle), the boundary of
        /// the field that has one, and its vehicles as markers. The map's filter lists
        /// the farm's contract types and vehicle groups and applies them (Deferred, the South Quarter's, leaves
        /// out the North Quarter's boundary; the Tractors group the sprayer); reopened untouched it changes nothing. Its
        /// settings page leaves the farm as it was.
        /// </summary>
        [Fact]
        public void FarmMapTileOpensTheFarmsMapAndItsFilterApplies()
        {
            var phone = _phone.Home();
            if (!System.IO.File.Exists(System.IO.Path.Combine(_phone.PhoneFolder, "Data", "growerorg1", "1", "geo_cache", "north_quarter_boundary.kml")))
            {
                phone.Run("menu menu_farm_master_sync");   // the file sync fetches the boundary's KML
                phone.Run("wait");
            }
            phone.Run("tap Farm map");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.FarmMapActivity", phone.Transcript.ToString());
            Assert.Contains("MapView camera 51.57565,-107.94635", phone.Screen);
            Assert.Contains("1 polygons", phone.Screen);
            Assert.Matches("marker titles: .*Sprayer 4940, Tractor 8370", phone.Screen);

            // the filter: the contract types listed, Deferred picked
            phone.Run("menu FilterButton");
            phone.Run("item lv_filter 1");
            Assert.Contains("CheckedTextView \"Production\"", phone.Screen);
            phone.Run("item filterTypesListView 2");
            phone.Run("back");
            phone.Run("back");
            phone.Run("wait");
            Assert.Contains("0 polygons", phone.Screen);
            Assert.Matches("marker titles: .*Sprayer 4940", phone.Screen);

            // the Tractors group hides the sprayer
            phone.Run("menu FilterButton");
            Assert.Contains("\"Deferred\"", phone.Screen);   // the contract type picked, on its row
            phone.Run("item lv_filter 0");
            phone.Run("wait");
            phone.Run("item equipmentsExpListView 2");
            phone.Run("back");
            phone.Run("back");
            phone.Run("wait");
            Assert.Equal("14002", _phone.Query<string>("select as_sel_grp from AssetSettings"));
            var map = MapLine(phone.Screen);
            Assert.True(map.Contains("Tractor 8370") && !map.Contains("Sprayer 4940"), phone.Transcript.ToString());

            // reopened untouched: Tractors alone is selected (not Unassigned, id 0) and the map stays as it was
            phone.Run("menu FilterButton");
            phone.Run("item lv_filter 0");
            phone.Run("wait");
            Assert.Matches("\\[x\\]\\s+txtFilterName TextView \"Tractors\"", phone.Screen);
            Assert.Matches("\\[ \\]\\s+txtFilterName TextView \"Unassigned\"", phone.Screen);
            phone.Run("back");
            phone.Run("back");
            phone.Run("wait");
            Assert.Equal(map, MapLine(phone.Screen));
            Assert.Equal("14002", _phone.Query<string>("select as_sel_grp from AssetSettings"));

            // no group again (every vehicle, for the fleet list)
            phone.Run("menu FilterButton");
            phone.Run("item lv_filter 0");
            phone.Run("wait");
            phone.Run("item equipmentsExpListView 2");
            phone.Run("back");
            phone.Run("back");
            phone.Run("wait");
            Assert.Null(_phone.Query<string>("select as_sel_grp from AssetSettings"));

            // the map's settings page (its layers button) leaves the farm as it was
            phone.Run("tap 10001");
            Assert.Contains("TextView \"Tractors\"", phone.Screen);
            phone.Run("back");
            phone.Run("back");
            Assert.Contains("tvFarmMasterName TextView \"Prairie Creek Farm\"", phone.Screen);

            // the all-farms map with every field of year 0 (no farm years) opens and applies its filter with no year
            // picked, and a tap on a field with no farm id reaches its action sheet
            phone.Run("log");
            Action<string> Execute = sql => { using (var db = new Mitevex.Droid.Database(System.IO.Path.Combine(_phone.PhoneFolder, "growerorg1.db"))) db.Execute(sql); };
            Execute("update FieldDetail set fld_crop_year = 0 where fld_crop_year = 2026");
            phone.Run("start Mitevex.Droid.FarmMapActivity ShowAllFarms:bool=true");
            phone.Run("wait");
            phone.Run("menu FilterButton");
            phone.Run("back");
            phone.Run("wait");
            Execute("update FieldDetail set fld_crop_year = 2026 where fld_crop_year = 0");
            Assert.DoesNotContain("Uncaught", phone.Run("log"));
            phone.Run("back");
            Execute("update FieldDetail set fld_frm_id = null where fld_id = 1");
            phone.Run("start Mitevex.Droid.FarmMapActivity ShowAllFarms:bool=true");
            phone.Run("wait");
            phone.Run("maptap 51.5541 -107.9926");
            phone.Run("wait");
            Execute("update FieldDetail set fld_frm_id = 1 where fld_id = 1");
            Assert.DoesNotContain("Uncaught", phone.Run("log"));
            _phone.Home();
        }

        static string MapLine(string screen) => System.Text.RegularExpressions.Regex.Match(screen, "MapView camera .*").Value;

        /// <summary>
        /// The farm's connected-farm sync brings the vehicles' live status into the phone, so the fleet
        /// list (its tile) shows the vehicle's state, the vehicle opens the map on it (the camera where it is) with its card,
        /// which shows where it is and whose share button sends that place, and
        /// its history shows its track.
        /// </summary>
        [Fact]
        public void FleetShowsTheVehiclesLocationFromTheConnectedFarmSync()
        {
            var phone = _phone.Home();
            Assert.Equal(51.5541, _phone.Query<double>("select ass_latitude from AssetStatus where ass_as_id = ?", 2001), 3);
            phone.Run("tap Fleet");
            Assert.Equal("Mitevex.Droid.FleetActivity", phone.TopActivity);
            Assert.Contains("TextView \"Idle\"", phone.Screen);

            // the session's first vehicle map: a vehicle with no position opens the map with its card
            phone.Run("item groupedVehicleListView 4");
            phone.Run("wait");
            Assert.Contains("MapView camera", phone.Screen);
            Assert.Matches("vehicleInfoView DefaultRenderer\\s+vehicleImage DefaultRenderer\\s+- TextView \"Semi 42\"", phone.Screen);
            Assert.DoesNotContain("Uncaught", phone.Run("log"));
            phone.Run("back");

            phone.Run("item groupedVehicleListView 1");
            Assert.Contains("MapView camera 51.55410,-107.99260", phone.Screen);
            Assert.Contains("vehicleInfoView", phone.Screen);
            Assert.Matches("locLabel MitevexLabelRenderer\\s+- TextView \"North Quarter\"", phone.Screen);

            phone.Run("tap Share");
            Assert.Contains("extra android.intent.extra.TEXT: Sprayer 4940 at https://maps.google.com?q=51.5541", phone.Screen);

            // its History page draws the vehicle's track overlay
            phone.Run("tap historyLabel");
            Assert.Contains("TextView \"Sprayer 4940\"", phone.Screen);
            Assert.Contains("1 tile overlays", phone.Screen);
        }
    }
}
