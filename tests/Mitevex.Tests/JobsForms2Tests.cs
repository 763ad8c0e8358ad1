using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// A signed-in phone whose farm has, as the test's own data, a second 2026 field sown to a crop no work order
    /// is on (Lentils) and a second standard operation no work order does (Spraying).
    /// </summary>
    public sealed class Forms2Phone : SignedInPhone
    {
        public Forms2Phone() : base(JObject.FromObject(new
        {
            CodeCropType = new[] { new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-0c0000014001", cct_id = 14001, cct_name = "Lentils", cct_cmp_id = -1 } },
            FieldDetail = new[]
            {
                new
                {
                    sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-fd0000014001", fld_id = 14001, fld_crop_year = 2026, fld_frm_id = 1, fld_scp_id = 1,
                    fld_field_number = 2, fld_name = "South Quarter", fld_num_acres = 160, fld_area = 647497.03, fld_intended_crop = "Lentils",
                    fld_intended_crop_id = 14001, fld_crop_sequence = 1, fld_parent_type = 0, fld_cf_fld_id = 14001,
                },
            },
            OperationType = new[] { new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-070000014001", ID = 14001, Name = "Spraying", Filter = 0 } },
        }))
        {
        }
    }

    /// <summary>
    /// The Forms2 group's jobs (droid.md section 2: 19 fleet, 22 work-order filter), run from the farm screen.
    /// </summary>
    public class JobsForms2Tests : IClassFixture<Forms2Phone>
    {
        readonly Forms2Phone _phone;

        public JobsForms2Tests(Forms2Phone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// Job 22: the work-order list's filter (the list is behind the work-order module) offers the farm's crops
        /// and operations, and a crop none of the orders is on empties the scheduled list.
        /// </summary>
        [Fact]
        public void WorkOrderListFiltersByCrop()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity");
            phone.Run("wait");
            Assert.Contains("txt_plan_count TextView \"2\"", phone.Screen);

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
            phone.Run("item filterTypesListView 1");
            Assert.Contains("CheckedTextView \"Lentils\" [x]", phone.Screen);
            phone.Run("back");
            phone.Run("back");
            phone.Run("wait");
            Assert.Equal("Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity", phone.TopActivity);
            Assert.Contains("txt_plan_count TextView \"0\"", phone.Screen);
            Assert.DoesNotContain("\"Harrow - North Quarter\"", phone.Screen);
        }

        /// <summary>
        /// Job 19: the farm's connected-farm sync brings the vehicles' live status into the phone, so the fleet
        /// list shows the vehicle's state, its card shows where it is and its share button sends that place.
        /// </summary>
        [Fact]
        public void FleetShowsTheVehiclesLocationFromTheConnectedFarmSync()
        {
            var phone = _phone.Home();
            Assert.Equal(51.5541, _phone.Query<double>("select ass_latitude from AssetStatus where ass_as_id = ?", 2001), 3);
            phone.Run("item gvFarmMasterTiles 1");
            Assert.Equal("Mitevex.Droid.FleetActivity", phone.TopActivity);
            Assert.Contains("TextView \"Idle\"", phone.Screen);

            phone.Run("item groupedVehicleListView 1");
            Assert.Contains("vehicleInfoView", phone.Screen);
            Assert.Matches("locLabel MitevexLabelRenderer\\s+- TextView \"North Quarter\"", phone.Screen);

            phone.Run("tap Share");
            Assert.Contains("extra android.intent.extra.TEXT: Sprayer 4940 at https://maps.google.com?q=51.5541", phone.Screen);
        }
    }
}
