using System;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The field-detail records saved, on a phone whose farm has bought the
    /// full farm licence (the test's own setting): each begins on the field's details screen and
    /// then behind the record tiles with the screen the tile opens, as JobsRecordsTests does.
    /// </summary>
    public class JobsSavedRecordsTests : IClassFixture<LicensedPhone>
    {
        readonly LicensedPhone _phone;

        public JobsSavedRecordsTests(LicensedPhone phone)
        {
            _phone = phone;
        }

        /// <summary>The seed field's details screen, from the farm screen.</summary>
        PhoneProcess FieldDetails()
        {
            var phone = _phone.Home();
            phone.Run("item gvFarmMasterTiles 0");
            phone.Run("tap Unassigned");
            phone.Run("tap txtFieldName");
            phone.Run("tap txtFieldName");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsActivity", phone.Transcript.ToString());
            return phone;
        }

        /// <summary>A new irrigation event of the field is saved with its amount.</summary>
        [Fact]
        public void SaveAnIrrigationEvent()
        {
            var phone = FieldDetails();
            phone.Run("start FieldIrrigationListActivity");
            phone.Run("menu menu_field_irrigation_add_irrigation");
            phone.Run("menu mnuSaveMenu");
            Assert.Contains("toast: Amount is required", phone.Screen);
            phone.Run("type etAmount 2.5");
            phone.Run("menu mnuSaveMenu");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldIrrigationListActivity", phone.Transcript.ToString());
            Assert.Equal(1, _phone.Query<int>("select count(*) from FarmEvent e join EventField f on f.evf_evt_id = e.evt_id where f.evf_fld_id = 1 and e.evt_detail = 10 and e.evt_rainfall = 2.5"));
        }

        /// <summary>The field's rock picking, opened from its other expenses, is saved with a new cost per area; a farm mechanical expense added from their menu.</summary>
        [Fact]
        public void SaveAnOtherExpense()
        {
            var phone = FieldDetails();
            phone.Run("start FieldOtherExpensesListActivity");
            phone.Run("item lvFieldOtherExpensesList 0");
            phone.Run("type etCostPerArea 15");
            phone.Run("menu menu_save_confirm");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldOtherExpensesListActivity", phone.Transcript.ToString());
            Assert.Equal(15m, _phone.Query<decimal>("select exp_cost_acre from OtherExpense where exp_id = 4001"));
            phone.Run("menu menu_field_other_expenses_mechanical");
            phone.Run("menu menu_mechanical_expense_add");
            phone.Run("type et_name Fuel hauling");
            phone.Run("type et_cost 4.5");
            phone.Run("menu menuSave");
            Assert.Contains("Text1 TextView \"Fuel hauling  $4.500\"", phone.Screen);
            Assert.Equal(4.5m, _phone.Query<decimal>("select fme_cost from FarmMechanicalExpense where fme_name = ?", "Fuel hauling"));
        }

        /// <summary>
        /// The field's canola seeding, checked in its seeding applications, is deleted; a new seeding
        /// (canola at 5 bu/ac), saved on its job screen, is recorded and the screen closes back to the list.
        /// </summary>
        [Fact]
        public void DeleteASeedingApplication()
        {
            var phone = FieldDetails();
            phone.Run("start FieldSeedAppListActivity");
            phone.Run("wait");
            phone.Run("tap txtSeedDescription");     // the seeding's job screen opens, loaded
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.FieldTaskActivity" && !phone.Screen.Contains("dialog: "), phone.Transcript.ToString());
            phone.Run("tap llMaterials");
            phone.Run("tap ivAddSeed");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldMaterialsSeedDetailActivity", phone.Transcript.ToString());
            phone = FieldDetails();
            phone.Run("start FieldSeedAppListActivity");
            phone.Run("wait");
            phone.Run("tap chk");
            phone.Run("menu actionDelete");
            phone.Run("dialog positive");
            Assert.True(0 == _phone.Query<int>("select count(*) from SeedDetail where sed_id = 4001"), phone.Transcript.ToString());
            Assert.DoesNotContain("L233P", phone.Screen);   // the seeding's row (the header keeps the crop)

            phone.Run("menu actionNewSeed");
            phone.Run("wait");
            phone.Run("tap llMaterials");
            phone.Run("tap ivAddSeed");
            phone.Run("tap llCrop");
            phone.Run("item dependencyListView 0");
            phone.Run("tap ScrollCropSeedRate");
            phone.Run("type etValue 5");
            phone.Run("tap save");
            phone.Run("menu save_item_menu_item");
            phone.Run("dialog positive");
            phone.Run("tap llSummary");
            phone.Run("type task_name Spring seeding");
            phone.Run("menu save");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldSeedAppListActivity", phone.Transcript.ToString());
            Assert.DoesNotContain("Uncaught", phone.Run("log"));
            Assert.Equal(1, _phone.Query<int>("select count(*) from SeedDetail d join Session s on s.ssn_id = d.sed_ssn_id join SessionTask t on t.tsk_id = s.ssn_tsk_id where d.sed_fld_id = 1 and d.sed_rate = 5 and t.tsk_name = 'Spring seeding'"));
        }

        /// <summary>
        /// A harvest of the field (the tile's job screen) is saved with its average yield
        /// in the unit picked (the seed's bushels per acre).
        /// </summary>
        [Fact]
        public void SaveAHarvest()
        {
            var phone = FieldDetails();
            phone.Run("start FieldTaskActivity ParentActivity=Harvest");
            phone.Run("wait");
            phone.Run("type task_name Harvest");
            phone.Run("tap txtAverageYieldUnit");
            phone.Run("dialog 0");
            phone.Run("type etAverageYield 40");
            phone.Run("menu add_entry");
            Assert.True(1 == _phone.Query<int>("select count(*) from FieldHarvestData where fhd_fld_id = 1 and fhd_yield = 40 and fhd_units = 9001"), phone.Transcript.ToString());
            Assert.DoesNotContain("PhotoProcessUtil.LoadImages", phone.Run("log"));   // the photo strip

            // With the crop's commodity (in pounds) and a total yield unit, a harvest with no sale price is stored at price 0.
            using (var db = new Mitevex.Droid.Database(System.IO.Path.Combine(_phone.PhoneFolder, "growerorg1.db")))
            {
                db.Execute("insert into OrganizationCommodity (sys_row_id, ID, OrgID, MasterCropID, Name, HarvestConversion, HarvestAbbrev, frm_id) values (?, 7001, 1, 10001, 'Canola', 1, 'lbs', 1)", Guid.NewGuid());
                db.Execute("insert into YieldUnitsOfMeasure (sys_row_id, yum_id, yum_name, yum_abbreviation, yum_cmp_id) values (?, 9002, 'Pounds per acre', 'lb/ac', -1)", Guid.NewGuid());
            }
            phone = FieldDetails();
            phone.Run("start FieldTaskActivity ParentActivity=Harvest");
            phone.Run("wait");
            phone.Run("type task_name Harvest");
            phone.Run("tap txtAverageYieldUnit");
            phone.Run("dialog 1");
            phone.Run("type etAverageYield 40");
            phone.Run("type etSalePrice");
            phone.Run("menu add_entry");
            Assert.True(1 == _phone.Query<int>("select count(*) from SessionHarvest where snh_qty = 6400 and snh_unit_price = 0"), phone.Transcript.ToString());
        }
    }
}
