using System;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// A signed-in phone whose farm has bought the full farm licence and the permanent crop module
    /// (MDL-PERMANENT-CROP, the module the seed's vine survey group 13001 belongs to): the test's own
    /// setting of the purchase, so the vineyard's plant survey tile and its observation types show.
    /// </summary>
    public sealed class PermanentCropPhone : SignedInPhone
    {
        public PermanentCropPhone() : base(JObject.FromObject(new
        {
            ModuleAccess = new[]
            {
                new
                {
                    sys_row_id = Guid.NewGuid(), mod_id = 9001, mod_code = "ABSFarmPro", cmp_id = (int?)null, agc_id = (int?)null, frm_id = 1,
                    mod_active_date = DateTime.UtcNow.AddYears(-1), mod_expiry_date = DateTime.UtcNow.AddYears(1),
                    active_date = DateTime.UtcNow.AddYears(-1), expiry_date = DateTime.UtcNow.AddYears(1),
                },
                new
                {
                    sys_row_id = Guid.NewGuid(), mod_id = 13001, mod_code = "MDL-PERMANENT-CROP", cmp_id = (int?)null, agc_id = (int?)null, frm_id = 1,
                    mod_active_date = DateTime.UtcNow.AddYears(-1), mod_expiry_date = DateTime.UtcNow.AddYears(1),
                    active_date = DateTime.UtcNow.AddYears(-1), expiry_date = DateTime.UtcNow.AddYears(1),
                },
            },
        }))
        {
        }
    }

    /// <summary>
    /// The plant survey jobs on the seed's
    /// vineyard (field 13001, four vines in two rows, the "Vine status" observation type).
    /// </summary>
    public class JobsPlantSurveyTests : IClassFixture<PermanentCropPhone>
    {
        readonly PermanentCropPhone _phone;

        public JobsPlantSurveyTests(PermanentCropPhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// The vineyard's plant survey: the field's details become the current field, then the screen
        /// its PermanentCropSurvey tile opens (the field tiles sit behind the crop zone activity module).
        /// </summary>
        PhoneProcess VineMap()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.Field.CropZoneListActivity CFFieldId:int=13001");
            phone.Run("wait");
            phone.Run("item cropsListView 1");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsActivity", phone.Transcript.ToString());
            phone.Run("start Mitevex.Droid.Activities.PlantSurvey.VineDataActivity");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.PlantSurvey.VineDataActivity", phone.Transcript.ToString());
            return phone;
        }

        /// <summary>
        /// On the survey map in cluster count editing, save gives the vines left unrecorded one
        /// status (chosen in the vines' status sheet) and ends editing.
        /// </summary>
        [Fact]
        public void UpdateTheUnrecordedVinesOnTheMap()
        {
            var phone = VineMap();
            phone.Run("menu menu_ClusterCountEditing");
            phone.Run("menu menu_save");
            phone.Run("dialog 0");
            phone.Run("tap btnSave");
            Assert.Contains("The remaining", phone.Screen);
            phone.Run("dialog positive");

            Assert.Equal(13001, _phone.Query<int>("select obr_obo_id from ObservationResponse where obr_pcr_id = ? and obr_expiry_date is null", 13003));
            Assert.Equal(4, _phone.Query<int>("select count(distinct obr_pcr_id) from ObservationResponse where obr_expiry_date is null and obr_pcr_id between 13001 and 13004"));
        }

        /// <summary>A vine of row 1 tapped on the map, its status set to "Missing" on the observation grid (past the no-GPS warning).</summary>
        PhoneProcess SetVineMissing(int vine)
        {
            var phone = VineMap();
            phone.Run("maptap 51.5501 " + (vine == 1 ? "-107.9899" : "-107.9898"));
            Assert.Contains("txtVineIdValue TextView \"R1V" + vine + "\"", phone.Screen);
            phone.Run("tap vineDataCollection_btnOption#2");
            phone.Run("dialog positive");
            return phone;
        }

        /// <summary>A vine's status picked on the observation grid is saved as its response.</summary>
        [Fact]
        public void PickAVineStatusOnTheGrid()
        {
            SetVineMissing(1);
            Assert.Equal(13002, _phone.Query<int>("select obr_obo_id from ObservationResponse where obr_pcr_id = ? and obr_expiry_date is null", 13001));
            Assert.Equal(1, _phone.Query<int>("select count(*) from ObservationResponse where obr_pcr_id = ? and obr_expiry_date is null", 13001));
        }

        /// <summary>The vine's status history lists the status saved for it.</summary>
        [Fact]
        public void VineStatusHistoryListsTheSavedStatus()
        {
            var phone = SetVineMissing(2);
            phone.Run("menu mnHistory");
            phone.Run("wait");

            Assert.Equal("Mitevex.Droid.Activities.VineStatusHistoryActivity", phone.TopActivity);
            Assert.Contains("0=Vine status [x]", phone.Screen);
            Assert.Contains("statusTextView TextView \"Missing - Status open\"", phone.Screen);
        }
    }
}
