using System.IO;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// Faults of the Fields jobs that the Fields tests did not catch, on a phone whose
    /// farm has bought the farm licence.
    /// </summary>
    public class JobsFieldMapBoundaryTests : IClassFixture<LicensedPhone>
    {
        readonly LicensedPhone _phone;

        public JobsFieldMapBoundaryTests(LicensedPhone phone)
        {
            _phone = phone;
        }

        /// <summary>The field's map, opened from its crop zone, draws the field's synced boundary (its boundary
        /// layer's KML, fetched by the file sync).</summary>
        [Fact]
        public void TheFieldMapDrawsTheSyncedBoundary()
        {
            var phone = _phone.Home();
            if (!File.Exists(Path.Combine(_phone.PhoneFolder, "Data", "growerorg1", "1", "geo_cache", "north_quarter_boundary.kml")))
            {
                phone.Run("menu menu_farm_master_sync");
                phone.Run("wait");
            }
            phone.Run("item gvFarmMasterTiles 0");
            phone.Run("tap Unassigned");
            phone.Run("tap txtFieldName");
            phone.Run("tap txtFieldName");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsActivity", phone.Transcript.ToString());
            Assert.Contains("1 polygons", phone.Screen);
            Assert.Contains("MapView camera 51.55410,-107.99260", phone.Screen);
        }
    }
}
