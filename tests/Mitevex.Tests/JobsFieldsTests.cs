using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The Fields jobs, each run from the farm screen of one signed-in phone.
    /// </summary>
    public class JobsFieldsTests : IClassFixture<SignedInPhone>
    {
        readonly SignedInPhone _phone;

        public JobsFieldsTests(SignedInPhone phone)
        {
            _phone = phone;
        }

        /// <summary>The fields tile lists the farm's fields; a field opens its crop zones, named by the crop of their seeding.</summary>
        [Fact]
        public void BrowseFieldsAndCropZones()
        {
            _phone.Query<int>("update SeedDetail set sed_product_id = 10002, sed_description = 'Wheat' where sed_id = 4001");   // seeded to wheat
            var phone = _phone.Home();
            phone.Run("item gvFarmMasterTiles 0");
            Assert.Equal("Mitevex.Droid.Activities.Client.ClientListActivity", phone.TopActivity);
            phone.Run("tap Unassigned");
            phone.Run("tap txtFieldName");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.CropZoneListActivity", phone.Transcript.ToString());
            var zone = _phone.Query<string>("select fld_name from FieldDetail where fld_cf_fld_id = 1 and fld_crop_year = 2026");
            Assert.Contains("txtFieldName TextView \"" + zone + "\"", phone.Screen);
            Assert.Contains("Text1 TextView \"2026\"", phone.Screen);
            _phone.Query<int>("update SeedDetail set sed_product_id = 10001, sed_description = 'Canola' where sed_id = 4001");
            Assert.Contains("txtFieldInfo TextView \"Wheat - L233P\"", phone.Screen);
        }
            /// <summary>A field of the client/farm/field list is renamed, then retired and unretired; another is edited through its boundary editor.</summary>
        [Fact]
        public void EditAndRetireAField()
        {
            var phone = _phone.Home();
            phone.Run("item gvFarmMasterTiles 0");
            phone.Run("tap Unassigned");
            phone.Run("tap ivEdit#2");       // the field row's options
            phone.Run("dialog 0");           // edit
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Client.CFFieldEditActivity", phone.Transcript.ToString());
            phone.Run("type etCFFName North Quarter East");
            phone.Run("menu menu_save");
            Assert.Equal("North Quarter East", _phone.Query<string>("select Name from Field where Id = 1"));

            phone.Run("tap Unassigned");
            phone.Run("tap ivEdit#2");
            phone.Run("dialog 1");           // retire
            phone.Run("tap btnDialogSave");
            Assert.True(_phone.Query<bool>("select IsRetired from Field where Id = 1"), phone.Transcript.ToString());
            Assert.DoesNotContain("North Quarter East", phone.Screen);

            phone.Run("menu menu_client_list_retired");   // show retired
            phone.Run("tap Unassigned");
            phone.Run("tap ivEdit#2");
            phone.Run("dialog 2");           // unretire
            phone.Run("tap btnDialogSave");
            phone.Run("menu menu_client_list_retired");
            Assert.False(_phone.Query<bool>("select IsRetired from Field where Id = 1"), phone.Transcript.ToString());

            // Vineyard Block, here without an area (the boundary screen gives it one): a typed name and legal
            // description outlast the boundary editor and are saved with the boundary's area, then synced.
            _phone.Query<int>("update Field set Area = 0 where Id = 13001");
            phone.Run("tap Unassigned");
            phone.Run("tap ivEdit#3");
            phone.Run("dialog 0");
            phone.Run("type etCFFName Vineyard Block West");
            phone.Run("type etCFFLegalDescription SE-12 west half");
            phone.Run("tap tvCFFBoundary");
            phone.Run("wait");
            phone.Run("tap boundary_draw_view");
            foreach (var corner in new[] { "51.551 -107.992", "51.551 -107.988", "51.549 -107.988" })
            {
                phone.Run("mappan " + corner);
                phone.Run("tap cf_update_btn");
            }
            phone.Run("tap cf_assign_btn");
            phone.Run("wait");
            phone.Run("menu menu_boundary_recording_save");
            phone.Run("menu menu_save");
            const string saved = " from Field where Id = 13001 and Name = 'Vineyard Block West' and LegalDescription = 'SE-12 west half'";
            Assert.True(_phone.Query<double>("select Area" + saved) > 10000, phone.Transcript.ToString());
            phone = _phone.Home();
            phone.Run("menu menu_farm_master_sync");
            phone.Run("wait");
            using (var server = new HttpClient { BaseAddress = new Uri(_phone.Server.Address + "v1/") })
            using (var system = new Mitevex.Droid.Database(Path.Combine(_phone.PhoneFolder, "SeldeTroSystem.db")))
            {
                server.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", system.ExecuteScalar<string>("select AccessKey from SysBrireBexDBMap"));
                var field = JObject.Parse(server.GetStringAsync("Fields/" + _phone.Query<string>("select sys_row_id" + saved)).Result);
                Assert.Equal("Vineyard Block West|SE-12 west half", field["Name"] + "|" + field["LegalDescription"]);
                Assert.Equal(_phone.Query<double>("select Area" + saved), (double)field["Area"], 0);
            }
        }

        /// <summary>A new crop zone from the fields list (its tile is behind a module gate) is saved; without a name or an area
        /// it is refused; each row's label opens its picker. An existing crop zone is edited from its screen's menu.</summary>
        [Fact]
        public void CreateACropZone()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.Field.FieldListActivity");
            phone.Run("menu menu_field_list_add");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldEditActivity", phone.Transcript.ToString());
            foreach (var (label, picker) in new[] { ("txtFarm", "DialogFragmentTwoButtonGenericList"), ("txtCrop", "DialogFragmentGenericSearch"), ("txtSeason", "NumberPickerDialog") })
            {
                if (label == "txtSeason") phone.Run("tap txtMultiYear");   // a multi-year crop shows its season row
                phone.Run("tap " + label);
                Assert.True(phone.Screen.Contains("dialog: " + picker), phone.Transcript.ToString());
                phone.Run("back");
            }
            phone.Run("tap txtMultiYear");
            Assert.DoesNotContain("txtadvancedFieldDetails", phone.Screen);   // its row is hidden without the company-contract module
            phone.Run("type etArea 40");
            phone.Run("menu edit_menu_options_menu_save");   // refused: no name, the app's message
            Assert.Contains("toast: Warning name required", phone.Screen);
            Assert.Contains("etName EditText \"\" error \"Warning name required\"", phone.Screen);
            phone.Run("type etArea");
            phone.Run("type etName South Forty");
            phone.Run("menu edit_menu_options_menu_save");   // refused: no area, the app's error on the field
            Assert.Contains("etArea EditText \"\" error \"Field area validation1\"", phone.Screen);
            phone.Run("type etArea 40");
            phone.Run("menu edit_menu_options_menu_save");
            Assert.NotEqual("Mitevex.Droid.Activities.Field.FieldEditActivity", phone.TopActivity);
            Assert.Equal(2026, _phone.Query<int>("select fld_crop_year from FieldDetail where fld_name = 'South Forty'"));
            Assert.Equal(40m, Math.Round(_phone.Query<decimal>("select fld_area from FieldDetail where fld_name = 'South Forty'") / 4046.8564224m, 2));
            Assert.Equal(1, _phone.Query<int>("select fld_frm_id from FieldDetail where fld_name = 'South Forty'"));   // the current farm's

            _phone.Query<int>("update FieldDetail set fld_cts_id = 2 where fld_id = 1");   // a contract status, not picked again below
            phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.Field.FieldListActivity");
            phone.Run("tap txt_var2");       // North Quarter's crop zone
            phone.Run("menu menu_field_details_edit");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldEditActivity", phone.Transcript.ToString());
            Assert.Contains("etName EditText \"" + _phone.Query<string>("select fld_name from FieldDetail where fld_id = 1") + "\"", phone.Screen);
            Assert.Contains("txtCrop TextView \"Canola\"", phone.Screen);
            phone.Run("type etLegalDescription NE-12-31-15-W3 east half");
            phone.Run("type etName North Quarter A");
            phone.Run("menu edit_menu_options_menu_save");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsActivity", phone.Transcript.ToString());
            Assert.Contains("txtFieldName TextView \"North Quarter A\"", phone.Screen);   // the map panel's name too
            Assert.Equal(10001, _phone.Query<int>("select fld_intended_crop_id from FieldDetail where fld_id = 1"));   // the crop kept
            Assert.Equal("NE-12-31-15-W3 east half", _phone.Query<string>("select fld_legal from FieldDetail where fld_id = 1"));
            Assert.Equal(2, _phone.Query<int>("select fld_cts_id from FieldDetail where fld_id = 1"));   // the contract status kept
        }
            /// <summary>A crop zone's information, read-only (the screen no tile opens; the field list's tile is gated).</summary>
        [Fact]
        public void ViewFieldInformation()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.Field.FieldListActivity");
            phone.Run("tap txt_var2");       // North Quarter: its details become the current field
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsActivity", phone.Transcript.ToString());
            phone.Run("menu menu_field_details_information");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldInformationActivity", phone.Transcript.ToString());
            Assert.Contains("fieldName TextView \"" + _phone.Query<string>("select fld_name from FieldDetail where fld_id = 1") + "\"", phone.Screen);
            Assert.Contains("farmName TextView \"Prairie Creek Farm\"", phone.Screen);
            Assert.Contains("priorCrop TextView \"" + _phone.Query<string>("select fld_prior_crop from FieldDetail where fld_id = 1"), phone.Screen);
        }
            /// <summary>A field's boundary drawn point by point on the map (the crosshair at the map's centre) is saved.</summary>
        [Fact]
        public void DrawAFieldBoundary()
        {
            var phone = _phone.Home();
            phone.Run("item gvFarmMasterTiles 0");
            phone.Run("tap Unassigned");
            phone.Run("tap ivEdit#2");
            phone.Run("dialog 0");
            phone.Run("tap tvCFFBoundary");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Client.CFFieldBoundaryActivity", phone.Transcript.ToString());
            // driven first: the last known fix starts the ring, and GPS fixes a few seconds apart follow it
            phone.Run("gps 51.554 -107.995");
            phone.Run("tap boundary_drive_view");
            phone.Run("tap cfoDetailActionBtn");
            foreach (var corner in new[] { "51.554 -107.990", "51.551 -107.990", "51.551 -107.995" })
            {
                phone.Run("wait");
                phone.Run("gps " + corner);
            }
            phone.Run("tap cf_assign_btn");
            Assert.Contains("1 polygons", phone.Screen);
            phone.Run("menu menu_boundary_recording_delete");
            phone.Run("tap btnDialogSave");          // the driven ring is dropped, and the boundary drawn instead
            phone.Run("tap boundary_draw_view");
            foreach (var corner in new[] { "51.554 -107.995", "51.554 -107.990", "51.551 -107.990", "51.551 -107.995" })
            {
                phone.Run("mappan " + corner);
                phone.Run("tap cf_update_btn");      // add the point under the crosshair
            }
            // while the first polygon is drawn, delete is hidden and save is off
            Assert.Contains("menu item menu_boundary_recording_delete is hidden", phone.Run("menu menu_boundary_recording_delete"));
            Assert.Contains("menu item menu_boundary_recording_save is disabled", phone.Run("menu menu_boundary_recording_save"));
            phone.Run("tap cf_assign_btn");          // done
            phone.Run("wait");
            Assert.Contains("1 polygons", phone.Screen);
            phone.Run("menu menu_boundary_recording_save");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Client.CFFieldEditActivity", phone.Transcript.ToString());
            var geography = _phone.Query<string>("select Geography from Boundary where CfFieldId = 1");
            Assert.Contains("\"Polygon\"", geography);
            Assert.Contains("-107.98999", geography);
            Assert.Contains("51.55099", geography);
        }
            /// <summary>A path drawn on the field's map is saved. The map's add button needs edit access to the
        /// field, which this account's licence does not give: the test begins behind it, with the editor the path
        /// name dialog opens and the extras the map passes.</summary>
        [Fact]
        public void DrawAFieldPath()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.Field.FieldListActivity");
            phone.Run("tap txt_var2");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsActivity", phone.Transcript.ToString());
            phone.Run("start Mitevex.Droid.Activities.Field.FieldPathEditActivity PathName=Drainage TypeName=LineString Latitude:double=51.553 Longitude:double=-107.993");
            phone.Run("wait");
            phone.Run("maptap 51.5535 -107.994");
            phone.Run("maptap 51.5525 -107.992");
            phone.Run("tap btnPathEditSave");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsActivity", phone.Transcript.ToString());
            Assert.Equal(1, _phone.Query<int>("select fpt_fld_id from FieldPath where fpt_name = 'Drainage' and fpt_crop_year = 2026"));
            var data = _phone.Query<string>("select fpt_data from FieldPath where fpt_name = 'Drainage'");
            Assert.Contains("[[[-107.994,51.5535],[-107.992,51.5525]]]", data);
        }
    }
}
