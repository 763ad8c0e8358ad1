using System;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The field-detail records: each begins on the field's details screen,
    /// reached from the farm screen through the field tile (client list, field, crop zone). The
    /// record tiles of the seed farm's field are hidden by its modules, so each job then begins
    /// behind them with the screen its tile opens (FieldDetailsActivity.OpenTile, no extras).
    /// </summary>
    public class JobsRecordsTests : IClassFixture<SignedInPhone>
    {
        readonly SignedInPhone _phone;

        public JobsRecordsTests(SignedInPhone phone)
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

        /// <summary>
        /// The field's irrigation events list the seed's pivot run, which opens with its
        /// amount and source; a new irrigation event starts as an irrigation in the account's unit.
        /// Saving is the Irrigation resource's (10), which the seed farm's starter licence denies.
        /// </summary>
        [Fact]
        public void IrrigationEventsOfTheField()
        {
            var phone = FieldDetails();
            phone.Run("start FieldIrrigationListActivity");
            Assert.Contains("Irrigation 1.25 inches", phone.Screen);

            phone.Run("item lvFieldIrrigationList 0");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldIrrigationActivity", phone.Transcript.ToString());
            Assert.Contains("etAmount EditText \"1.25\"", phone.Screen);
            Assert.Contains("txtSource TextView \"Well\"", phone.Screen);
            phone.Run("back");

            phone.Run("menu menu_field_irrigation_add_irrigation");
            Assert.Contains("txtDetails TextView \"Irrigation\"", phone.Screen);
            Assert.Contains("txtQtyUnit TextView \"inches\"", phone.Screen);
            Assert.Equal(1, _phone.Query<int>("select count(*) from EventField where evf_fld_id = 1 and evf_crop_year = 2026"));
        }

        /// <summary>
        /// The field's other expenses list the seed's rock picking, which opens as the
        /// expense it is (not turned into a revenue) with its description and cost per area.
        /// Saving is the OtherExpense resource's (15), which the starter licence denies.
        /// </summary>
        [Fact]
        public void OtherExpensesOfTheField()
        {
            var phone = FieldDetails();
            phone.Run("start FieldOtherExpensesListActivity");
            Assert.Contains("12.500", phone.Screen);

            phone.Run("item lvFieldOtherExpensesList 0");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.Field.FieldOtherExpenseDetailsActivity", phone.Transcript.ToString());
            Assert.Contains("tvDescription TextView \"Rock picking\"", phone.Screen);
            Assert.Contains("etCostPerArea EditText \"12.500\"", phone.Screen);
            Assert.Contains("tvExpenseType TextView \"Fixed\"", phone.Screen);
        }

        /// <summary>
        /// The field's seeding applications list the seed's canola seeding (date, crop and
        /// variety, rate) once the list has bound its rows under the loading dialog, which then
        /// closes. New and deleted seedings are the Seeding resource's (6), which the starter
        /// licence denies.
        /// </summary>
        [Fact]
        public void SeedingApplicationsOfTheField()
        {
            var phone = FieldDetails();
            phone.Run("start FieldSeedAppListActivity");
            phone.Run("wait");
            phone.Run("screen");
            Assert.DoesNotContain("dialog: ", phone.Screen);
            Assert.Contains("txtSeedDescription TextView \"Canola  •  L233P\"", phone.Screen);
            Assert.Contains("txtRate TextView \"5 \"", phone.Screen);
            Assert.Contains("txtDateMonth TextView \"May\"", phone.Screen);
        }
    }
}
