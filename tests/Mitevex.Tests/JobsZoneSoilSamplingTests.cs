using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// A farm that has bought soil sampling and the zone map layer (the modules ScoutPhone has, with GIS and
    /// map-layer zones, which the soil-sampling dialog checks before it offers a zone job).
    /// </summary>
    public sealed class ZonePhone : SignedInPhone
    {
        public ZonePhone() : base(JObject.FromObject(new { ModuleAccess = new[] { Module(9001, "ABSFarmPro"), Module(9002, "MDL-CROP-ZONE-ACTIVITIES"), Module(9003, "MDL-SOIL-SAMPLING"), Module(9004, "MDL-GIS"), Module(9005, "MDL-MAP-LAYER-ZONE") } }))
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
    /// Zone soil sampling over the seed field's synced zones.
    /// </summary>
    public class JobsZoneSoilSamplingTests : IClassFixture<ZonePhone>
    {
        readonly ZonePhone _phone;

        public JobsZoneSoilSamplingTests(ZonePhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// Soil sampling, zone path: a new zone job (Soil sampling tile, Zone ticked, named, Save) takes the field's synced
        /// zone set, both its zones drawn though they share one Style; a target point is added in each of its two zones
        /// and both are tapped in order; Sampling saves the job with the two targets, each titled and filed in its own zone.
        /// </summary>
        [Fact]
        public void ZoneJobIsSavedWithATargetInEachZone()
        {
            var phone = _phone.Home();
            var kml = Path.Combine(_phone.PhoneFolder, "Data", "growerorg1", "1", "geo_cache", "north_quarter_zones.kml");
            if (!File.Exists(kml))
            {
                phone.Run("menu menu_farm_master_sync");   // a sync, then the file sync fetching the zone layer's KML
                phone.Run("wait");
            }
            // the zone file's two Placemarks made to share one Style (both styleUrl #zone1)
            File.WriteAllText(kml, File.ReadAllText(kml).Replace("<Style id=\"zone2\"><PolyStyle><color>ff0000ff</color></PolyStyle></Style>", "").Replace("#zone2", "#zone1"));
            phone.Run("start Mitevex.Droid.Activities.Field.CropZoneListActivity CFFieldId:int=1");
            phone.Run("wait");
            phone.Run("item cropsListView 1");
            phone.Run("wait");
            var tiles = Array.ConvertAll(Array.FindAll(phone.Screen.Split('\n'), l => l.Trim().StartsWith("android:Text1 TextView ")), l => l.Substring(l.IndexOf('"')).Trim().Trim('"'));
            phone.Run("item gvFieldDetailsTiles " + Array.IndexOf(tiles, "Soil sampling"));
            phone.Run("tap cbZone");
            phone.Run("type etName Zone 43");
            phone.Run("tap buttonSave");
            phone.Run("wait");
            Assert.True(phone.Screen.Contains("tvManagementZoneNameSelected CheckedTextView \"North Quarter zones\""), phone.Transcript.ToString());
            phone.Run("item listView1 0");
            phone.Run("tap nextBtn");
            phone.Run("wait");
            Assert.True(phone.Screen.Contains(" 3 polygons,"), phone.Transcript.ToString());   // the boundary and both zones
            phone.Run("menu action_addZoneTargetPoint");
            phone.Run("wait");
            phone.Run("mappan 51.554 -107.995");   // in the west zone, then in the east zone
            phone.Run("tap ibAccept");
            phone.Run("mappan 51.554 -107.990");
            phone.Run("tap ibAccept");
            phone.Run("menu menu_custom_save");
            phone.Run("wait");
            phone.Run("tap nextBtn");
            phone.Run("wait");
            phone.Run("maptap 51.554 -107.995");
            phone.Run("maptap 51.554 -107.990");
            phone.Run("tap Sampling");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.SoilSampling.FieldZoneSoilSamplingActivity", phone.Transcript.ToString());

            var data = JObject.Parse(_phone.Query<string>("select fgf_data from FieldGeoFeature where fgf_fld_id = 1 and fgf_fgt_id = 1 and fgf_name = 'Zone 43'"));
            Assert.Equal(91000, (int)data["ZoneId"]);
            var targets = ((JArray)data["FeatureCollection"]["features"]).Select(f => f["properties"]).Select(p => (string)p["attributeId"] + "@" + p["ZoneDetailId"]);
            Assert.Equal(new[] { "1-1@91001", "2-1@91003" }, targets);
        }
    }
}
