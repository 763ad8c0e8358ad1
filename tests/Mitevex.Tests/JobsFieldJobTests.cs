using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// A signed-in phone whose farm has a tank mix (Guard mix: 10 gal/ac, of which a tenth is the pesticide Sprout
    /// guard, at $20/gal), as the service sends the farm's mixes (TankMix, TankMixIngredient, their Material rows), and
    /// the full farm licence (ABSFarmPro), whose work-order write access the restrictions' save asks, and two past
    /// usages of Sprout guard on the field: an application of 20 May with a 48-hour pre-harvest interval and a
    /// recommendation (on the seed's field report) of 10 May with a 3-day one.
    /// </summary>
    public sealed class TankMixPhone : SignedInPhone
    {
        public TankMixPhone() : base(JObject.Parse(@"{
            Material: [
              { sys_row_id: '6a1f0c52-3d7e-4c1b-9b0e-a70000024001', ID: 24001, OrgID: 1, TypeID: 4, Name: 'Sprout guard', FormID: 1, PurchaseUofMID: 10001,
                AppliedUofMID: 10001, ConversionFactor: 1.0, UnitCost: 20, ads_Pesticides_ID: 10001, IsRetired: false, frm_id: 1 },
              { sys_row_id: '6a1f0c52-3d7e-4c1b-9b0e-a70000024002', ID: 24002, OrgID: 1, TypeID: 7, Name: 'Guard mix', FormID: 1, PurchaseUofMID: 10001,
                AppliedUofMID: 10001, ConversionFactor: 1.0, UnitCost: 0, DefaultTargetRate: 24.7105, IsRetired: false, frm_id: 1 } ],
            TankMix: [ { sys_row_id: '6a1f0c52-3d7e-4c1b-9b0e-a70000024003', MaterialId: 24002, Carrier: 'Water', Definition: true, Amount: 100 } ],
            TankMixIngredient: [ { sys_row_id: '6a1f0c52-3d7e-4c1b-9b0e-a70000024004', TankMixId: 24002, MaterialId: 24001, Ratio: 0.1, ShowRatio: true } ],
            ModuleAccess: [ { sys_row_id: '6a1f0c52-3d7e-4c1b-9b0e-a70000024005', mod_id: 24005, mod_code: 'ABSFarmPro', frm_id: 1,
              mod_active_date: '2020-01-01', mod_expiry_date: '2099-01-01', active_date: '2020-01-01', expiry_date: '2099-01-01' } ],
            ProductApplicationDetail: [ { sys_row_id: '6a1f0c52-3d7e-4c1b-9b0e-a70000024006', pad_id: 24006, pad_fld_id: 1, pad_crop_year: 2026,
              pad_datetime_start: '2026-05-20T08:00:00' } ],
            PesticideApplication: [
              { sys_row_id: '6a1f0c52-3d7e-4c1b-9b0e-a70000024007', pta_id: 24007, pta_crop_year: 2026, pta_frm_id: 1, pta_fld_id: 1, pta_type: 'A',
                pta_date: '2026-05-20T08:00:00', pta_pst_id: 10001, pta_pad_id: 24006, pta_phi_value: '48', pta_phi_time: 'Hours' },
              { sys_row_id: '6a1f0c52-3d7e-4c1b-9b0e-a70000024008', pta_id: 24008, pta_crop_year: 2026, pta_frm_id: 1, pta_fld_id: 1, pta_type: 'R',
                pta_date: '2026-05-10T08:00:00', pta_pst_id: 10001, pta_frp_id: 86001, pta_phi_value: '3', pta_phi_time: 'Days' } ]
        }"))
        {
        }
    }

    /// <summary>
    /// Field jobs: a job (session) on a field in FieldTaskActivity, its materials,
    /// equipment, operators, guidance lines and weather.
    /// </summary>
    public class JobsFieldJobTests : IClassFixture<TankMixPhone>
    {
        const string JobScreen = "Mitevex.Droid.FieldTaskActivity";
        readonly TankMixPhone _phone;

        public JobsFieldJobTests(TankMixPhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// From the farm screen to the seed field's crop zone (Clients tile, the farm, the field, its 2026
        /// zone), then a job screen of the field: the field's tiles are behind the crop zone activity module,
        /// so the job starts as a tile starts it, in the other-expense state (the Fertility tile's state,
        /// "Fertilizer", asks for a fertilizer or pesticide before a save, which these jobs don't add).
        /// </summary>
        PhoneProcess OpenFertilityJob()
        {
            var phone = _phone.Home();
            phone.Run("item gvFarmMasterTiles 0");
            phone.Run("wait");
            phone.Run("tap Unassigned");
            phone.Run("tap txtFieldName");
            phone.Run("wait");
            phone.Run("item cropsListView 1");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldDetailsActivity", phone.Transcript.ToString());
            phone.Run("start Mitevex.Droid.FieldTaskActivity ParentActivity=OtherExpense");
            phone.Run("wait");
            Assert.True(phone.TopActivity == JobScreen && phone.Screen.Contains("North Quarter"), phone.Transcript.ToString());
            return phone;
        }

        [Fact]
        public void CreateFieldJobSavesTheSession()
        {
            var phone = OpenFertilityJob();
            phone.Run("type task_name Spring top-dress");
            phone.Run("menu save");
            phone.Run("wait");

            Assert.Equal(1, _phone.Query<int>("select count(*) from SessionTask where tsk_name = ? and tsk_fld_id = 1 and tsk_crop_year = 2026", "Spring top-dress"));
        }

        /// <summary>
        /// An operator (the seed's farm contact Sam) put on the job from the operators tab. Its add
        /// button is behind the Fertility access right, so the list starts as the button starts it.
        /// </summary>
        [Fact]
        public void AddAnOperatorToTheJob()
        {
            var phone = OpenFertilityJob();
            phone.Run("tap llContacts");
            phone.Run("wait");
            phone.Run("start Mitevex.Droid.Activities.Field.FieldOperatorsListActivity");
            phone.Run("wait");
            Assert.Contains("Sam Hired", phone.Screen);
            phone.Run("tap checkbox#3"); // Sam, after the group and the signed-in user's own contact
            phone.Run("menu ok");
            phone.Run("wait");
            Assert.True(phone.TopActivity == JobScreen && phone.Screen.Contains("txtContactsCount TextView \"1\""), phone.Transcript.ToString());
            phone.Run("tap llSummary");
            phone.Run("wait");
            phone.Run("type task_name Operator job");
            phone.Run("menu save");
            phone.Run("wait");

            Assert.Equal(1, _phone.Query<int>(@"select count(*) from SessionOperator so join Session s on s.ssn_id = so.sno_ssn_id
                join SessionTask t on t.tsk_id = s.ssn_tsk_id where t.tsk_name = ? and so.sno_fcn_id = 7001", "Operator job"));
        }

        /// <summary>
        /// The seed's vehicle (asset 2001) put on the job from the equipment tab; its add button is
        /// behind the Fertility access right, so the vehicle list starts as the button starts it.
        /// </summary>
        [Fact]
        public void AddAVehicleToTheJob()
        {
            var phone = OpenFertilityJob();
            phone.Run("tap llEquipments");
            phone.Run("wait");
            phone.Run("start Mitevex.Droid.Activities.Field.FieldEquipmentsListActivity Parent=Vehicles");
            phone.Run("wait");
            Assert.Contains("Sprayer 4940", phone.Screen);
            phone.Run("tap listRowCheckbox1");
            phone.Run("menu ok");
            phone.Run("wait");
            Assert.True(phone.TopActivity == JobScreen && phone.Screen.Contains("txtEquipmentsCount TextView \"1\""), phone.Transcript.ToString());
            phone.Run("tap llSummary");
            phone.Run("wait");
            phone.Run("type task_name Sprayer job");
            phone.Run("menu save");
            phone.Run("wait");

            Assert.Equal(1, _phone.Query<int>(@"select count(*) from SessionAsset sa join Session s on s.ssn_id = sa.sna_ssn_id
                join SessionTask t on t.tsk_id = s.ssn_tsk_id where t.tsk_name = ? and sa.sna_cf_asset_id = 2001", "Sprayer job"));
        }

        /// <summary>
        /// The job's conditions, from the service for the field's place and the job's time (the seed's
        /// weather row of today at the station by the field: partly cloudy, 19 °C, 52 %), and its spray
        /// restrictions, with their note, saved on the session. The summary's weather row opens them only with
        /// the Fertility access right, so the screen starts as the row starts it (the units of the summary,
        /// the restrictions view, saved by its save item, shown with work-order write access).
        /// </summary>
        [Fact]
        public void SaveTheJobsSprayRestrictions()
        {
            var phone = OpenFertilityJob();
            Assert.True(phone.Screen.Contains("task_condition_value TextView \"Partly cloudy\"") && phone.Screen.Contains("task_temp_value TextView \"66°F\""), phone.Transcript.ToString());
            phone.Run("start Mitevex.Droid.Activities.Field.SessionWeatherActivity TempUnit=F WindUnit=mph WindGustUnit=mph ViewType=Restrictions");
            phone.Run("wait");
            phone.Run("type etNotes No spraying above 15 mph");
            phone.Run("menu menu_save");
            phone.Run("wait");
            Assert.True(phone.TopActivity == JobScreen, phone.Transcript.ToString());
            phone.Run("type task_name Weather job");
            phone.Run("menu save");
            phone.Run("wait");

            Assert.Equal(1, _phone.Query<int>(@"select count(*) from SessionConditionRestriction r join Session s on s.ssn_id = r.scr_ssn_id
                join SessionTask t on t.tsk_id = s.ssn_tsk_id where t.tsk_name = ? and r.scr_notes = ?", "Weather job", "No spraying above 15 mph"));
            Assert.Equal(1, _phone.Query<int>(@"select count(*) from SessionCondition c join Session s on s.ssn_id = c.snc_ssn_id join SessionTask t
                on t.tsk_id = s.ssn_tsk_id where t.tsk_name = ? and c.snc_sky_conditions = ? and round(c.snc_temperature) = 19 and c.snc_humidity = 52", "Weather job", "Partly cloudy"));
        }

        /// <summary>
        /// A pesticide picked for the job takes the longest pre-harvest interval of its past usages, each in its own
        /// unit: the 3-day recommendation beats the later 48-hour application (2 days), and shows as 3 Days. The
        /// pesticide screen starts as the materials tab's add button starts it, on its product list.
        /// </summary>
        [Fact]
        public void PickAPesticideWithItsLongestPreHarvestInterval()
        {
            var phone = OpenFertilityJob();
            phone.Run("tap llMaterials");
            phone.Run("wait");
            phone.Run("start Mitevex.Droid.Activities.Field.FieldMaterialsPesticideDetailActivity");
            phone.Run("wait");
            phone.Run("item dependencyListView 0");
            Assert.True(phone.Screen.Contains("txtPhiDisplay TextView \"3\"") && phone.Screen.Contains("txtPhiCompare TextView \"Days\""), phone.Transcript.ToString());
            phone.Run("back");
            phone.Run("dialog neutral");
            Assert.True(phone.TopActivity == JobScreen, phone.Transcript.ToString());
        }

        /// <summary>
        /// A material (the seed's water product, in acre inches) applied on the job from the
        /// materials tab; its add button is behind the Fertility access right, so the water screen starts
        /// as the button starts it and opens on its product list.
        /// </summary>
        [Fact]
        public void AddWaterToTheJob()
        {
            var phone = OpenFertilityJob();
            phone.Run("tap llMaterials");
            phone.Run("wait");
            // Leave, on backing out of unsaved edits, closes the screen without them.
            phone.Run("start Mitevex.Droid.Activities.Field.FieldMaterialsWaterDetailActivity");
            phone.Run("wait");
            phone.Run("item lvListSelection 0");
            phone.Run("type txtQuantityUsed 2");
            phone.Run("back");
            phone.Run("dialog positive");
            Assert.True(phone.TopActivity == JobScreen && phone.Screen.Contains("txtMaterialsCount TextView \"0\""), phone.Transcript.ToString());
            phone.Run("start Mitevex.Droid.Activities.Field.FieldMaterialsWaterDetailActivity");
            phone.Run("wait");
            Assert.Contains("Well water", phone.Screen);
            phone.Run("item lvListSelection 0");
            // The rate's label sits in the row that opens the rate entry; the cost row, hidden
            // without the cost component, hides its values with it.
            phone.Run("tap txtRateLabel");
            Assert.Contains("DialogFragmentGenericNumericUnits", phone.Screen);
            phone.Run("tap dismiss");
            Assert.DoesNotContain("txtCostValue", phone.Screen);
            phone.Run("type txtQuantityUsed 1");
            // Backing out with the edits unsaved asks first: Cancel keeps the screen and its edits.
            phone.Run("back");
            phone.Run("dialog neutral");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldMaterialsWaterDetailActivity", phone.Transcript.ToString());
            phone.Run("menu menuSave");
            phone.Run("wait");
            Assert.True(phone.TopActivity == JobScreen && phone.Screen.Contains("txtMaterialsCount TextView \"1\""), phone.Transcript.ToString());
            phone.Run("tap llSummary");
            phone.Run("wait");
            phone.Run("type task_name Water job");
            phone.Run("menu save");
            phone.Run("wait");

            Assert.Equal(1, _phone.Query<int>(@"select count(*) from SessionMaterial m join Session s on s.ssn_id = m.snm_ssn_id
                join SessionTask t on t.tsk_id = s.ssn_tsk_id where t.tsk_name = ? and m.snm_cf_material_id = 3001 and m.snm_qty = 1", "Water job"));
        }

        /// <summary>
        /// A new tank mix whose rate is changed (10 to 20 gal/ac) before its first save stores its
        /// pesticide at the rate's share, 2 gal/ac, 320 gal on the 160 ac (it was 0).
        /// </summary>
        [Fact]
        public void AddATankMixAtAChangedRate()
        {
            var phone = OpenFertilityJob();
            phone.Run("tap llMaterials");
            phone.Run("wait");
            phone.Run("start Mitevex.Droid.Activities.Field.TankMixDetailsActivity IsNewTankMix:bool=true");
            phone.Run("wait");
            phone.Run("item dependencyListView 0");
            // A rate cleared, then entered again, takes the mix's rate unit again.
            phone.Run("tap RateEntry");
            phone.Run("type etValue");
            phone.Run("tap save");
            phone.Run("tap RateEntry");
            phone.Run("type etValue 20");
            phone.Run("tap save");
            Assert.Contains("txtAppRateUnits TextView \"gal/ac\"", phone.Screen);
            phone.Run("menu action_save");
            phone.Run("wait");
            Assert.True(phone.TopActivity == JobScreen, phone.Transcript.ToString());
            phone.Run("tap llSummary");
            phone.Run("wait");
            phone.Run("type task_name Tank mix job");
            phone.Run("menu save");
            phone.Run("wait");

            Assert.Equal(1, _phone.Query<int>("select count(*) from PesticideApplication where pta_pst_id = 10001 and pta_rate = 2 and pta_total_material = 320"));

            // On a job whose area is 0, the mix at a changed rate is saved too, with no material total.
            phone = OpenFertilityJob();
            phone.Run("tap llSummary");
            phone.Run("wait");
            phone.Run("type totalarea_value 0");
            phone.Run("type task_name Zero area job");
            phone.Run("tap llMaterials");
            phone.Run("wait");
            phone.Run("start Mitevex.Droid.Activities.Field.TankMixDetailsActivity IsNewTankMix:bool=true");
            phone.Run("wait");
            phone.Run("item dependencyListView 0");
            phone.Run("tap RateEntry");
            phone.Run("type etValue 20");
            phone.Run("tap save");
            phone.Run("menu action_save");
            phone.Run("wait");
            Assert.True(phone.TopActivity == JobScreen, phone.Transcript.ToString());
            phone.Run("tap llSummary");
            phone.Run("wait");
            phone.Run("menu save");
            phone.Run("wait");

            Assert.Equal(1, _phone.Query<int>(@"select count(*) from PesticideApplication p join Session s on s.ssn_id = p.pta_ssn_id
                join SessionTask t on t.tsk_id = s.ssn_tsk_id where t.tsk_name = ? and p.pta_rate = 2 and p.pta_total_material = 0", "Zero area job"));
        }
    }
}
