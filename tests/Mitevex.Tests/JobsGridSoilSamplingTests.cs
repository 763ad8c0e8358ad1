using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// Soil sampling on the map on a farm that has bought soil sampling (ScoutPhone):
    /// a grid job started from the field's details tile, its grid laid over the field's boundary and saved.
    /// </summary>
    public class JobsGridSoilSamplingTests : IClassFixture<ScoutPhone>
    {
        readonly ScoutPhone _phone;

        public JobsGridSoilSamplingTests(ScoutPhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// A new grid job (Soil sampling tile tapped by its label, named, Save) lays its grid over the field's boundary; on the
        /// sampling-order page two target points are tapped in turn; leaving saves the job with the grid's target
        /// points and the order given (their sample IDs 1 and 2); a target moved on the grid page first (Move point, a drag
        /// of the map, accept) is saved at its new place.
        /// </summary>
        [Fact]
        public void GridJobIsSavedWithItsTargetsAndOrder()
        {
            var phone = _phone.Home();
            if (!File.Exists(Path.Combine(_phone.PhoneFolder, "Data", "growerorg1", "1", "geo_cache", "north_quarter_boundary.kml")))
            {
                phone.Run("menu menu_farm_master_sync");   // a sync, then the file sync fetching the boundary layer's KML
                phone.Run("wait");
            }
            phone.Run("start Mitevex.Droid.Activities.Field.CropZoneListActivity CFFieldId:int=1");
            phone.Run("wait");
            phone.Run("item cropsListView 1");
            phone.Run("wait");
            phone.Run("tap Soil sampling");   // the tile, by its label of two words
            phone.Run("type etName Grid 43");
            phone.Run("tap buttonSave");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.SoilSampling.SoilSamplingGridActivity", phone.Transcript.ToString());
            phone.Run("tap nextBtn");
            phone.Run("wait");
            phone.Run("maptap 51.557248 -107.994763");   // the third cell's target, moved by a drag of the map under the pointer
            phone.Run("menu action_movePoint");
            phone.Run("wait");
            phone.Run("mappan 51.5573 -107.9946");
            phone.Run("menu locationAccept");
            phone.Run("wait");
            phone.Run("tap nextBtn");
            phone.Run("wait");
            phone.Run("maptap 51.557248 -107.997673");   // the north-west cell's target, then its neighbour to the east
            phone.Run("maptap 51.557248 -107.996219");
            phone.Run("back");
            phone.Run("wait");

            var data = JObject.Parse(_phone.Query<string>("select fgf_data from FieldGeoFeature where fgf_fld_id = 1 and fgf_fgt_id = 1 and fgf_name = 'Grid 43'"));
            var targets = ((JArray)data["FeatureCollection"]["features"]).Select(f => f["properties"]).ToList();
            Assert.Equal(64, targets.Count);
            var ordered = targets.Where(p => !string.IsNullOrEmpty((string)p["attributeId"])).OrderBy(p => (string)p["attributeId"]).Select(p => (string)p["attributeId"] + "@" + p["rowNumber"] + "," + p["columnNumber"]);
            Assert.Equal(new[] { "1@0,0", "2@0,1" }, ordered);
            var moved = ((JArray)data["FeatureCollection"]["features"]).First(f => (int)f["properties"]["rowNumber"] == 0 && (int)f["properties"]["columnNumber"] == 2);
            Assert.Equal("-107.9946,51.5573", string.Join(",", moved["geometry"]["coordinates"].Select(c => ((double)c).ToString(System.Globalization.CultureInfo.InvariantCulture))));

            // A second new job's grid size changed to 10 ac in its settings: the grid is laid anew (16 targets) and saved so.
            phone.Run("tap Soil sampling");
            phone.Run("type etName Grid 10");
            phone.Run("tap buttonSave");
            phone.Run("wait");
            phone.Run("tap setting_button");
            phone.Run("tap grid_container");
            phone.Run("type etGridSizeEntry 10");
            phone.Run("tap save");
            phone.Run("back");
            phone.Run("wait");
            Assert.True(phone.Screen.Contains("16 markers") && !phone.Screen.Contains("! "), phone.Transcript.ToString());
            phone.Run("tap nextBtn");
            phone.Run("wait");
            Assert.Contains("16 markers", phone.Screen);
            phone.Run("tap nextBtn");
            phone.Run("wait");
            phone.Run("back");
            phone.Run("wait");
            data = JObject.Parse(_phone.Query<string>("select fgf_data from FieldGeoFeature where fgf_fld_id = 1 and fgf_fgt_id = 1 and fgf_name = 'Grid 10'"));
            Assert.Equal("10", (string)data["GridSize"]);
            Assert.Equal(16, ((JArray)data["FeatureCollection"]["features"]).Count);
        }
    }
}
