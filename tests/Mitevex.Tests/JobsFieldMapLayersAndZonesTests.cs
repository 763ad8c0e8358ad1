using System;
using System.IO;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The Fields jobs behind the farm licence, on a phone
    /// whose farm has bought it. The seed's field has a boundary layer (a GeoFileLayer with its KML in the geo cache), and its crop
    /// zone (grown crop 27001) an imagery order and a task coverage on the stand-in service.
    /// </summary>
    public class JobsFieldMapLayersAndZonesTests : IClassFixture<LicensedPhone>
    {
        readonly LicensedPhone _phone;

        public JobsFieldMapLayersAndZonesTests(LicensedPhone phone)
        {
            _phone = phone;
        }

        /// <summary>A crop zone of a field's crop zone list opens its details.</summary>
        [Fact]
        public void OpenACropZone()
        {
            var phone = OpenCropZone();
            Assert.Contains("North Quarter", phone.Screen);
        }

        /// <summary>The field's boundary layer, its KML fetched by the file sync after a sync, is offered and chosen on the field map's layers
        /// screen; the crop zone's imagery order and task coverage, downloaded as the screen opens, are listed in their tabs and each chosen is put on
        /// the field map, its legend fetched from the tile address (the stand-in's); the layer removed takes its name off the map.</summary>
        [Fact]
        public void ChooseTheMapLayers()
        {
            var phone = OpenCropZone();
            phone.Run("tap ibLayers");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Layers.FieldLayerActivityNew", phone.Transcript.ToString());
            Assert.True(File.Exists(Path.Combine(_phone.PhoneFolder, "Data", "growerorg1", "1", "geo_cache", "north_quarter_boundary.kml")), phone.Transcript.ToString());
            Assert.Contains("text1 CheckedTextView \"North Quarter boundary\"", phone.Screen);
            phone.Run("tap North Quarter boundary");
            Assert.Contains("text1 CheckedTextView \"North Quarter boundary\" [x]", phone.Screen);
            phone.Run("menu save");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsActivity", phone.Transcript.ToString());
            foreach (var (tab, name, shownIn) in new[] { (2, "North Quarter NDVI", "imagerylistname"), (1, "Seed canola - North Quarter", "tvLayerName") })
            {
                phone.Run("tap ibLayers");
                phone.Run("wait");
                phone.Run("item tabs " + tab);
                Assert.Contains("\"" + name + "\"", phone.Screen);
                phone.Run("item listViewWithSingleSelect#1 1");
                phone.Run("menu save");
                Assert.Contains(shownIn + " TextView \"" + name, phone.Screen);
                if (tab == 2) Assert.Contains("view next_Image is hidden", phone.Run("tap next_Image"));   // the only image is the last
                Assert.Contains("1 tile overlays", phone.Screen);
                Assert.Contains("ivLegend ImageView BitmapDrawable\n", phone.Screen);   // the legend image, not the failed download's frame
            }
            phone.Run("tap ivRemoveLayer");
            Assert.DoesNotContain("tvLayerName", phone.Screen);
            Assert.Contains("0 tile overlays", phone.Screen);
            phone.Run("log");
            Assert.DoesNotContain("Picasso:", phone.Screen);
            Assert.Equal("North Quarter NDVI", _phone.Query<string>("select fio_order_name from FieldImageryOrder where fio_fld_id = 27001 and fio_org_id = 1"));
            Assert.Equal("Seed canola - North Quarter", _phone.Query<string>("select ftc_task_name from FieldTaskCoverage where ftc_grown_crop_id = '27001' and ftc_farm_id = 1"));
        }

        /// <summary>A management zone drawn inside the field's boundary is saved.</summary>
        [Fact]
        public void DrawAManagementZone()
        {
            var phone = OpenCropZone();
            phone.Run("start Mitevex.Droid.Activities.Field.FieldManagementZonesMapActivity ManagementZoneName=Lowland");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldManagementZonesMapActivity", phone.Transcript.ToString());
            phone.Run("tap draw_view");
            foreach (var corner in new[] { "51.556 -107.996", "51.556 -107.990", "51.552 -107.990", "51.552 -107.996" })
            {
                phone.Run("mappan " + corner);
                phone.Run("tap btnAddPt");
            }
            phone.Run("tap btnDone");
            phone.Run("menu action_done");
            Assert.Equal("Lowland", _phone.Query<string>("select fgf_name from FieldGeoFeature where fgf_fld_id = 1 and fgf_crop_year = 2026 and fgf_fgt_id = 4"));
            var data = _phone.Query<string>("select fgf_data from FieldGeoFeature where fgf_name = 'Lowland'");
            Assert.Contains("-107.99", data);
            Assert.Contains("51.552", data);

            // Renamed in its details and backed out of, the zone's unsaved-changes prompt offers Save, which saves it.
            var id = _phone.Query<int>("select fgf_id from FieldGeoFeature where fgf_name = 'Lowland'");
            phone.Run("start Mitevex.Droid.Activities.FieldZoneMgmtDetailsActivity Id:int=" + id);
            phone.Run("wait");
            phone.Run("menu actionEdit");
            phone.Run("type et_path_name Upland");
            phone.Run("tap btn_save");
            phone.Run("back");
            Assert.Contains("positive: Save;", phone.Screen);
            phone.Run("dialog positive");
            Assert.Equal("Upland", _phone.Query<string>("select fgf_name from FieldGeoFeature where fgf_id = ?", id));
        }

        PhoneProcess OpenCropZone()
        {
            var phone = _phone.Home();
            if (!File.Exists(Path.Combine(_phone.PhoneFolder, "Data", "growerorg1", "1", "geo_cache", "north_quarter_boundary.kml")))
            {
                phone.Run("menu menu_farm_master_sync");   // a sync, then the file sync fetching the layers' KML
                phone.Run("wait");
            }
            phone.Run("item gvFarmMasterTiles 0");
            phone.Run("tap Unassigned");
            phone.Run("tap txtFieldName");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.CropZoneListActivity", phone.Transcript.ToString());
            phone.Run("tap txtFieldName");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsActivity", phone.Transcript.ToString());
            return phone;
        }
    }
}
