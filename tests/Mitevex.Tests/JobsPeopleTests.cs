using System;
using System.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The People jobs (droid.md section 2, jobs 53-61) run from the farm screen of a signed-in phone.
    /// </summary>
    public class JobsPeopleTests : IClassFixture<SignedInPhone>
    {
        readonly SignedInPhone _phone;

        public JobsPeopleTests(SignedInPhone phone)
        {
            _phone = phone;
        }

        /// <summary>Taps the farm screen's tile with this name.</summary>
        static void TapTile(PhoneProcess phone, string name)
        {
            var tiles = phone.Screen.Split('\n').Where(l => l.Trim().StartsWith("tvFarmMasterTileName ")).ToList();
            var index = tiles.FindIndex(l => l.Contains("\"" + name + "\""));
            Assert.True(index >= 0, phone.Screen);
            phone.Run("item gvFarmMasterTiles " + index);
        }

        /// <summary>Job 53: a farm contact opened from the contacts tile, edited and saved.</summary>
        [Fact]
        public void EditAFarmContact()
        {
            var phone = _phone.Home();
            TapTile(phone, "Tab contacts");
            Assert.Contains("Sam Hired", phone.Screen);
            phone.Run("item lvContactList 0");
            Assert.Equal("Mitevex.Droid.Activities.Contact.ContactDetailActivity", phone.TopActivity);
            phone.Run("menu menu_contact_detail_edit");
            phone.Run("type et_contactRelationship Foreman");
            phone.Run("type et_WorkNumber 306-555-0199");
            phone.Run("menu save");

            Assert.Equal("Mitevex.Droid.Activities.Contact.ContactDetailActivity", phone.TopActivity);
            Assert.Contains("\"Foreman\"", phone.Screen);
            Assert.Equal("Foreman", _phone.Query<string>("select fcn_relationship from FarmContact where fcn_id = ?", 7001));
            Assert.Equal("306-555-0199", _phone.Query<string>("select fcn_work_phone from FarmContact where fcn_id = ?", 7001));
            Assert.Equal(1, _phone.Query<int>("select count(*) from SysDataEvent where evt_table = 'FarmContact' and evt_type = 'U'"));
        }
    }
}
