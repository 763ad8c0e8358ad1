using System;
using System.IO;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// A signed-in phone whose farm has bought the full farm licence and the crop zone activities and soil
    /// sampling modules (a year either side of today): the test's own setting of the purchase, so the field
    /// shows its tiles (scouting, soil sampling).
    /// </summary>
    public sealed class ScoutPhone : SignedInPhone
    {
        public ScoutPhone() : base(JObject.FromObject(new { ModuleAccess = new[] { Module(9001, "ABSFarmPro"), Module(9002, "MDL-CROP-ZONE-ACTIVITIES"), Module(9003, "MDL-SOIL-SAMPLING") } }))
        {
        }

        static object Module(int id, string code) => new
        {
            sys_row_id = Guid.NewGuid(), mod_id = id, mod_code = code, cmp_id = (int?)null, agc_id = (int?)null, frm_id = 1,
            mod_active_date = DateTime.UtcNow.AddYears(-1), mod_expiry_date = DateTime.UtcNow.AddYears(1),
            active_date = DateTime.UtcNow.AddYears(-1), expiry_date = DateTime.UtcNow.AddYears(1),
        };
    }

    /// <summary>
    /// Scouting jobs on a farm that has bought them: the field's
    /// tiles open its scout reports and its soil sampling.
    /// </summary>
    public class JobsSavedScoutReportsTests : IClassFixture<ScoutPhone>
    {
        readonly ScoutPhone _phone;

        public JobsSavedScoutReportsTests(ScoutPhone phone)
        {
            _phone = phone;
        }

        /// <summary>The seed field's details, a tile of them tapped by its label.</summary>
        PhoneProcess FieldTile(string label)
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.Field.CropZoneListActivity CFFieldId:int=1");
            phone.Run("wait");
            phone.Run("item cropsListView 1");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsActivity", phone.Transcript.ToString());
            var tiles = Array.ConvertAll(Array.FindAll(phone.Screen.Split('\n'), l => l.Trim().StartsWith("android:Text1 TextView ")), l => l.Substring(l.IndexOf('"')).Trim().Trim('"'));
            Assert.True(Array.IndexOf(tiles, label) >= 0, phone.Transcript.ToString());
            phone.Run("item gvFieldDetailsTiles " + Array.IndexOf(tiles, label));
            phone.Run("wait");
            return phone;
        }

        /// <summary>The seed's report (stage "Rosette") opened from the field's report list, with a path of the given data
        /// (a row the test adds, and takes away with what the report's opening recorded of it for upload): the screen and the
        /// path's data after the opening.</summary>
        (string Screen, string Data) OpenSeedReportWithPath(string pathData)
        {
            var row = Guid.NewGuid().ToString();
            _phone.Query<int>("insert into FieldReportPath (sys_row_id, fph_id, fph_frp_id, fph_name, fph_data) values (?, -7701, 86001, 'Ditch', ?)", row, pathData);
            var phone = FieldTile("Field scout");
            var stages = Array.FindAll(phone.Run("screen").Split('\n'), l => l.Trim().StartsWith("Var2 TextView "));
            var screen = phone.Run("item listView " + Array.FindIndex(stages, l => l.Contains("\"Rosette\""))) + phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldReportActivity", phone.Transcript.ToString());
            var data = _phone.Query<string>("select fph_data from FieldReportPath where fph_id = -7701");
            _phone.Query<int>("delete from FieldReportPath where fph_id = -7701");
            _phone.Query<int>("delete from SysDataEvent where evt_sys_row_id = ?", row);
            return (screen, data);
        }

        /// <summary>A saved report's path stored as a feature collection (no properties of its own, its line's in its
        /// feature) is drawn as the report opens, and keeps its line: the map's default width goes into the feature;
        /// one with its width in its feature keeps that width (the default is for a path with none).</summary>
        [Fact]
        public void AReportPathStoredAsAFeatureCollectionKeepsItsLineAndWidth()
        {
            const string Line = "[[-107.994,51.5535],[-107.992,51.5525]]";
            var (screen, data) = OpenSeedReportWithPath("{\"type\":\"FeatureCollection\",\"features\":[{\"type\":\"Feature\",\"geometry\":{\"type\":\"LineString\",\"coordinates\":" + Line + "},\"properties\":{\"stroke\":\"#ff0000\"}}]}");
            Assert.Contains("1 polylines", screen);
            Assert.Contains("\"coordinates\":" + Line + "},\"properties\":{\"stroke\":\"#ff0000\",\"PathWidth\":\"5\",\"PathWidthUnit\":\"Pixels\"}", data);
            (screen, data) = OpenSeedReportWithPath("{\"type\":\"FeatureCollection\",\"features\":[{\"type\":\"Feature\",\"geometry\":{\"type\":\"LineString\",\"coordinates\":" + Line + "},\"properties\":{\"stroke\":\"#ff0000\",\"PathWidth\":\"12\",\"PathWidthUnit\":\"Pixels\"}}]}");
            Assert.Contains("1 polylines", screen);
            Assert.Contains("\"PathWidth\":\"12\",\"PathWidthUnit\":\"Pixels\"", data);
        }

        /// <summary>A saved report with a path that has no data opens with no exception of its map, which draws that path as nothing.</summary>
        [Fact]
        public void AReportPathWithNoDataOpensItsReport()
        {
            var (screen, _) = OpenSeedReportWithPath("");
            Assert.DoesNotContain("Uncaught", screen);
            Assert.Contains("0 polylines", screen);
        }

        /// <summary>A new scout report from the field's report list, its crop stage and condition given.</summary>
        PhoneProcess NewReport()
        {
            var phone = FieldTile("Field scout");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldReportListActivity", phone.Transcript.ToString());
            phone.Run("menu menu_Add");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldReportActivity", phone.Transcript.ToString());
            phone.Run("tap rlCropStage");
            phone.Run("type etComments V4");
            phone.Run("tap btn_save");
            phone.Run("tap rlCropCondition");
            phone.Run("item lvListSelection 1");
            return phone;
        }

        /// <summary>A new scout report with its crop stage and condition, saved from its menu, and ticked in the list
        /// asks for a sync before its email, while a synced one is mailed as its link; a photo
        /// picked with its gallery button is attached to it upright with the original's EXIF kept, its Orientation 1;
        /// a manual sync on the work-order list uploads it within the upload service's countdown, and its row keeps its crop
        /// year and position through two more syncs.</summary>
        [Fact]
        public void ScoutReportIsSaved()
        {
            var saved = _phone.Query<int>("select count(*) from FieldReport where frp_fld_id = 1 and isDraft = 0 and frp_stage = 'V4'");
            var phone = NewReport();
            var exif = PhotoJobTests.ExifBlock(6, 51.5541, 107.9926);
            var picture = Path.Combine(Path.GetTempPath(), "mitevex-gallery-" + Guid.NewGuid().ToString("N") + ".jpg");
            File.WriteAllBytes(picture, PhotoJobTests.CameraJpeg(40, 20, exif));
            phone.Run("tap reportChooseFile");
            phone.Run("picture " + picture);
            phone.Run("wait");
            File.Delete(picture);
            phone.Run("menu saveReport");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldReportListActivity", phone.Transcript.ToString());
            Assert.Equal(saved + 1, _phone.Query<int>("select count(*) from FieldReport where frp_fld_id = 1 and isDraft = 0 and frp_stage = 'V4'"));
            phone.Run("tap checkBoxControl1");   // the new report (the first row) asks for a sync before its email
            phone.Run("menu menu_email");
            Assert.Contains("Sync email", phone.Screen);
            phone.Run("dialog positive");
            phone.Run("tap checkBoxControl1");
            phone.Run("tap checkBoxControl1#" + (phone.Screen.Split("checkBoxControl1 CheckBox").Length - 1));   // the seed's synced report
            phone.Run("menu menu_email");
            Assert.Contains("mvc/fieldReport/QueryPrint", phone.Screen);
            var photo = _phone.Query<string>("select f.fil_filename from FarmFile f join FieldReport r on r.frp_id = f.fil_ref_id where f.fil_type = 'FIELD_SCOUTER' and r.isDraft = 0 and r.frp_stage = 'V4'");
            Assert.True(photo != null && PhotoJobTests.IndexOf(File.ReadAllBytes(photo), PhotoJobTests.ExifBlock(1, 51.5541, 107.9926)) > 0, phone.Transcript.ToString());

            const string Row = "select ifnull(fil_crop_year, '') || ' ' || fil_lat || ' ' || fil_long from FarmFile where fil_type = 'FIELD_SCOUTER' and fil_id ";
            var held = _phone.Query<string>(Row + "< 0");
            Assert.EndsWith(" 51.5541 -107.9926", held);
            phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.WorkOrder.WorkOrderListActivity");
            phone.Run("wait");
            phone.Run("tap swipeWithWO");
            phone.Run("wait");
            for (int i = 0; i < 40 && _phone.Query<string>(Row + "< 0") != null; i++)
                System.Threading.Thread.Sleep(500);
            Assert.True(_phone.Query<string>(Row + "< 0") == null, phone.Transcript.ToString());
            phone = _phone.Home();
            for (int i = 0; i < 2; i++)
            {
                phone.Run("menu menu_farm_master_sync");
                phone.Run("wait");
            }
            Assert.Equal(held, _phone.Query<string>(Row + "> 0"));

            // the phone's copy is gone after the upload; the report's thumbnail is the photo from the server
            Assert.False(File.Exists(photo));
            phone = FieldTile("Field scout");
            phone.Run("item listView 0");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldReportActivity" && phone.Screen.Contains("\n  - ImageView BitmapDrawable\n"), phone.Transcript.ToString());
        }

        /// <summary>The soil sampling settings (Settings tile, Soil sampling): continuous sampling switched and a sample location option picked are saved.</summary>
        [Fact]
        public void SoilSamplingSettingIsSaved()
        {
            var phone = _phone.Home();
            var tiles = Array.ConvertAll(Array.FindAll(phone.Screen.Split('\n'), l => l.Trim().StartsWith("tvFarmMasterTileName ")), l => l.Substring(l.IndexOf('"')).Trim().Trim('"'));
            phone.Run("item gvFarmMasterTiles " + Array.IndexOf(tiles, "Settings"));
            phone.Run("tap llSoilSampling");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.SoilSampling.SoilSamplingSettingsActivity", phone.Transcript.ToString());
            var on = phone.Screen.Contains("countinous_sampling_switch Switch \"\" [x]");
            phone.Run("tap countinous_sampling_switch");
            var option = _phone.Query<int>("select gs_sampling_option from GridSettings where gs_id = 1");
            phone.Run("tap sampleoptionContainer");
            phone.Run("item lvListSelection " + (1 - option));   // the other sample location option
            phone.Run("tap depth_container");
            phone.Run("type et_depth_from 0");
            phone.Run("type et_depth_to 6");
            phone.Run("tap btn_add_depth");
            phone.Run("back");
            phone.Run("back");
            phone.Run("wait");
            Assert.Equal(on ? 0 : 1, _phone.Query<int>("select gs_continous_Sampling from GridSettings where gs_id = 1"));
            Assert.Equal("in", _phone.Query<string>("select gs_sampling_depth_unit from GridSettings where gs_id = 1"));
            Assert.Equal(1 - option, _phone.Query<int>("select gs_sampling_option from GridSettings where gs_id = 1"));
        }

        /// <summary>A weed checked in the list and taken with the search icon (multi-select) is saved on the report
        /// once; one taken with the menu's save item is saved too.</summary>
        [Fact]
        public void WeedTakenWithTheSearchIconIsSavedOnce()
        {
            const string Weeds = "select count(*) from FieldReportWeed w join FieldReport r on r.frp_id = w.frp_id where w.wed_name = 'Wild oats' and r.frp_fld_id = 1";
            var weeds = _phone.Query<int>(Weeds);
            var phone = NewReport();
            phone.Run("tap rlWeed");
            phone.Run("wait");
            phone.Run("item lvSearchResults 0");
            phone.Run("tap ivGoButton");
            phone.Run("wait");
            Assert.True(weeds + 1 == _phone.Query<int>(Weeds), phone.Transcript.ToString());
            phone.Run("menu addFieldWeed");
            phone.Run("wait");
            phone.Run("tap cbGenericMultiSearch");
            phone.Run("menu action_back");
            phone.Run("wait");
            Assert.True(weeds + 2 == _phone.Query<int>(Weeds), phone.Transcript.ToString());
            // the report itself is left unsaved ("No")
            phone.Run("back");
            phone.Run("dialog neutral");
            phone.Run("wait");
        }

        /// <summary>A weed observation picked from the company's weeds (multi-select, Done) is saved on the report, with its
        /// position and the colour picked for it, the list's map item opens the map and closes by its close item, its delete item
        /// (hidden until a row is checked) deletes the checked row, and the report is saved from its
        /// menu after the observation list.</summary>
        [Fact]
        public void WeedObservationIsSaved()
        {
            var weeds = _phone.Query<int>("select count(*) from FieldReportWeed w join FieldReport r on r.frp_id = w.frp_id where w.wed_name = 'Wild oats' and r.frp_fld_id = 1");
            var phone = NewReport();
            phone.Run("tap rlWeed");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.ScoutReportSearchActivity", phone.Transcript.ToString());
            phone.Run("tap cbGenericMultiSearch");
            phone.Run("tap btnDone");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldReportActivity", phone.Transcript.ToString());
            Assert.Equal(weeds + 1, _phone.Query<int>("select count(*) from FieldReportWeed w join FieldReport r on r.frp_id = w.frp_id where w.wed_name = 'Wild oats' and r.frp_fld_id = 1"));

            // the observation opens; its position is the GPS fix (my location), saved with it
            phone.Run("gps 51.553517 -107.993812");
            phone.Run("item lv_data 0");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldScoutReportDetailsActivity", phone.Transcript.ToString());
            phone.Run("tap ibTrackMode");
            phone.Run("tap btnPickColor");
            phone.Run("tap orange");
            phone.Run("menu action_save_observation");
            Assert.Equal(1, _phone.Query<int>("select count(*) from FieldReportWeed where wed_latitude = 51.553517 and wed_longitude = -107.993812 and wed_color = '#F57C00'"));
            Assert.DoesNotContain("FieldScoutReportDetailsActivity.", phone.Run("log"));   // no exception of the screen

            // the list's map item opens the report's weeds on a map with no exception, and its close item leaves it;
            // its delete item stays hidden until a row is checked, and then deletes that row
            Assert.Contains("menu item deleteFieldWeed is hidden", phone.Run("menu deleteFieldWeed"));
            phone.Run("menu fieldMap");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldScoutReportMapActivity", phone.Transcript.ToString());
            Assert.DoesNotContain("Exception", phone.Run("log"));
            phone.Run("menu delete");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldReportActivity", phone.Transcript.ToString());
            phone.Run("tap box");
            phone.Run("menu deleteFieldWeed");
            Assert.Equal(weeds, _phone.Query<int>("select count(*) from FieldReportWeed w join FieldReport r on r.frp_id = w.frp_id where w.wed_name = 'Wild oats' and r.frp_fld_id = 1"));

            // back from the observation list, the report's menu is built again: its Save item saves it
            phone.Run("back");
            phone.Run("menu saveReport");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldReportListActivity", phone.Transcript.ToString());
        }

        /// <summary>A soil sample added to a scout report (Soil, add, method typed, saved) is stored with the report.</summary>
        [Fact]
        public void SoilSampleOfAReportIsSaved()
        {
            const string Samples = "select count(*) from FieldReportSoil s join FieldReport r on r.frp_id = s.frs_frp_id where s.frs_soil_sample_method = 'Probe' and r.frp_fld_id = 1";
            var samples = _phone.Query<int>(Samples);
            var phone = NewReport();
            phone.Run("tap rlSoil");
            phone.Run("wait");
            phone.Run("menu buttonSave");
            phone.Run("wait");
            phone.Run("type etSoilSampleMethod Probe");
            phone.Run("mappan 51.553517 -107.993812");   // the sample's point, under the map's pointer
            phone.Run("tap ivSaveFormData");
            phone.Run("wait");
            Assert.Contains("lvSoils ListView", phone.Screen);
            Assert.Equal(samples + 1, _phone.Query<int>(Samples));
            Assert.Equal(1, _phone.Query<int>(Samples + " and s.frs_gps_lat = 51.553517 and s.frs_gps_long = -107.993812"));
        }
    }
}
