using System;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// A signed-in phone whose farm has bought the full farm licence, the crop zone activities
    /// module and the company contract module (a year either side of today): the test's own setting
    /// of the purchase, so the field shows its record tiles (fertility, crop protection, scouting)
    /// and the crop zone editor its advanced details row.
    /// </summary>
    public sealed class RecordsPhone : SignedInPhone
    {
        public RecordsPhone() : base(JObject.FromObject(new { ModuleAccess = new[] { Module(9001, "ABSFarmPro"), Module(9002, "MDL-CROP-ZONE-ACTIVITIES"), Module(9003, "MDL-COMPANY-CONTRACT") } }))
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
    /// The field-detail records of fertility and crop protection, each
    /// begun from the seed field's tile of that record.
    /// </summary>
    public class JobsFertilityAndCropProtectionTests : IClassFixture<RecordsPhone>
    {
        readonly RecordsPhone _phone;

        public JobsFertilityAndCropProtectionTests(RecordsPhone phone)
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

        /// <summary>
        /// The Fertility tile's job, a fertilizer product (the seed's farm urea) added to its
        /// materials at 120 lb/ac, is saved as the field's soil placement with its product; a dry
        /// fertilizer entered by analysis (11-52-0-0 at 60 lb/ac) shows its nutrients per acre.
        /// </summary>
        [Fact]
        public void FertilizerApplicationIsSaved()
        {
            var phone = FieldTile("Fertility");
            Assert.True(phone.TopActivity == "Mitevex.Droid.FieldTaskActivity", phone.Transcript.ToString());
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
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.FieldTaskActivity", phone.Transcript.ToString());
            Assert.Contains("txtVar1 TextView \"Urea 46-0-0  •  55-0-0-0\"", phone.Screen);   // product, then N-P-K-S per acre
            phone.Run("log");
            phone.Run("tap ivAddFertilizer");
            phone.Run("dialog 1");
            phone.Run("type gperacreInput 11");
            phone.Run("type ppperacreInput 52");
            phone.Run("type kgperacreInput 0");
            phone.Run("type sgperacreInput 0");
            phone.Run("tap typeRow");
            phone.Run("item lvListSelection 0");   // Dry
            phone.Run("tap rlRate");
            phone.Run("type etValue 60");
            phone.Run("item spUnits 1");     // lb/ac
            phone.Run("tap save");
            phone.Run("menu menuSave");
            phone.Run("wait");
            Assert.Contains("txtVar1 TextView \"7-31-0-0\"", phone.Screen);
            Assert.DoesNotContain("InsertIntoSessionMaterial", phone.Run("log"));   // no caught exception of its save
            phone.Run("tap llSummary");
            phone.Run("type task_name Urea top-dress");
            phone.Run("menu save");
            phone.Run("wait");
            Assert.True(1 == _phone.Query<int>("select count(*) from SoilPlacementActual s join ActualApplicationProduct a on a.aap_spa_id = s.spa_id where s.spa_fld_id = 1 and s.spa_rate = 120 and a.aap_prd_id = 83001 and s.spa_ssn_id is not null and s.spa_type = 'A'"), phone.Transcript.ToString());
        }

        /// <summary>The crop zone editor's advanced details row (shown with the contract module) opens the advanced details.</summary>
        [Fact]
        public void AdvancedFieldDetailsOpen()
        {
            var phone = _phone.Home();
            phone.Run("start Mitevex.Droid.Activities.Field.FieldListActivity");
            phone.Run("menu menu_field_list_add");
            phone.Run("tap llAdvancedFieldDetails");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsAdvancedActivity", phone.Transcript.ToString());
            phone.Run("back");
            phone.Run("back");
            phone.Run("dialog neutral");     // the new crop zone is discarded
            phone.Run("tap txt_var2");       // North Quarter is the current field again
        }

        /// <summary>
        /// The Crop protection tile's job, a product (the seed's pesticide) added to its
        /// materials at 1.5 gal/ac, is saved as the field's product application with its pesticide;
        /// and a recommendation in a new scout report (its product screen, the product at 2.5 gal/ac)
        /// is saved as the report's recommendation, which the report then counts.
        /// </summary>
        [Fact]
        public void CropProtectionApplicationAndRecommendationAreSaved()
        {
            var phone = FieldTile("Crop protection");
            Assert.True(phone.TopActivity == "Mitevex.Droid.FieldTaskActivity", phone.Transcript.ToString());
            phone.Run("tap llMaterials");
            phone.Run("wait");
            phone.Run("tap ivAddChemical");
            phone.Run("wait");
            phone.Run("item dependencyListView 0");
            phone.Run("tap rlRate");
            phone.Run("type etValue 1.5");
            phone.Run("tap save");
            phone.Run("menu actionSave");
            phone.Run("wait");
            phone.Run("tap llSummary");
            phone.Run("type task_name Spray");
            phone.Run("menu save");
            phone.Run("wait");
            Assert.True(1 == _phone.Query<int>("select count(*) from ProductApplicationDetail d join PesticideApplication a on a.pta_pad_id = d.pad_id where d.pad_fld_id = 1 and a.pta_pst_id = 10001 and a.pta_rate = 1.5 and a.pta_ssn_id is not null and a.pta_type = 'A'"), phone.Transcript.ToString());

            phone = FieldTile("Field scout");
            phone.Run("menu menu_Add");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldReportActivity", phone.Transcript.ToString());
            phone.Run("tap rlProduct");
            phone.Run("wait");
            phone.Run("tap addProduct");
            phone.Run("wait");
            phone.Run("item dependencyListView 0");
            phone.Run("tap rlRate");
            phone.Run("type etValue 2.5");
            phone.Run("tap save");
            phone.Run("tap btSave");
            phone.Run("wait");
            Assert.Contains("2.50 gal/ac", phone.Screen);
            phone.Run("tap iv_save");
            phone.Run("wait");
            Assert.True(1 == _phone.Query<int>("select count(*) from PesticideApplication a join FieldReport r on r.frp_id = a.pta_frp_id where r.frp_fld_id = 1 and a.pta_type = 'R' and a.pta_pst_id = 10001 and a.pta_rate = 2.5 and a.pta_units = 'gal/ac'"), phone.Transcript.ToString());
            Assert.Contains("tvRecommendationCount TextView \"1\"", phone.Screen);
            // the report itself is left unsaved ("No")
            phone.Run("back");
            phone.Run("dialog neutral");
            phone.Run("wait");
        }
    }
}
