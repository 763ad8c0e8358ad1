using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The account jobs (droid.md section 2, jobs 3, 4, 5, 7, 8, 9, 62, 63) run from the farm screen of
    /// one signed-in phone.
    /// </summary>
    public class JobsAccountTests : IClassFixture<SignedInPhone>
    {
        const string FarmScreen = "Mitevex.Droid.Activities.FarmMasterActivity";
        readonly SignedInPhone _phone;

        public JobsAccountTests(SignedInPhone phone)
        {
            _phone = phone;
        }

        /// <summary>A value from the phone's system database (accounts, tiles, settings).</summary>
        T SystemQuery<T>(string sql, params object[] args)
        {
            using (var db = new Mitevex.Droid.Database(Path.Combine(_phone.PhoneFolder, "SeldeTroSystem.db")))
                return db.ExecuteScalar<T>(sql, args);
        }

        /// <summary>The names of the farm screen's tiles, in their order.</summary>
        static string[] Tiles(PhoneProcess phone)
        {
            return phone.Screen.Split('\n').Where(l => l.Trim().StartsWith("tvFarmMasterTileName "))
                .Select(l => l.Substring(l.IndexOf('"')).Trim().Trim('"')).ToArray();
        }

        /// <summary>Job 9: a tile hidden on the sort screen is saved and leaves the farm screen.</summary>
        [Fact]
        public void CustomiseHomeTiles()
        {
            var phone = _phone.Home();
            var before = Tiles(phone);
            phone.Run("menu menu_farm_master_sort");
            Assert.Equal("Mitevex.Droid.Activities.FarmMasterSortActivity", phone.TopActivity);
            phone.Run("tap fragment_cropzone_reorder_delete");
            phone.Run("back");

            Assert.True(phone.TopActivity == FarmScreen, phone.Transcript.ToString());
            // The first tile is hidden; the others stay (the farm screen places commodities itself).
            Assert.DoesNotContain(before[0], Tiles(phone));
            Assert.Equal(before.Skip(1).OrderBy(x => x), Tiles(phone).OrderBy(x => x));
            Assert.Equal(1, SystemQuery<int>("select count(*) from SysAppTile where Active = 0"));
            Assert.Equal(before.Length - 1, SystemQuery<int>("select count(*) from SysAppTile where Active = 1"));
        }

        /// <summary>Job 7: a crop year added from the farm menu, then the farm and a year chosen.</summary>
        [Fact]
        public void ChooseFarmAndCropYear()
        {
            var phone = _phone.Home();
            phone.Run("menu menu_farm_master_add_crop_year");
            phone.Run("type EditText_CropYear 2035");
            phone.Run("tap Button_Save");
            Assert.Equal(1, _phone.Query<int>("select count(*) from StrategicCropPlan where scp_year = 2035 and scp_frm_id = 1"));
            Assert.Contains("spFarmMasterCropYear Spinner selected=0 \"2035\"", phone.Screen);

            // The farm list (the first screen of an account with several farms) picks the farm.
            phone.Run("start Mitevex.Droid.Activities.FarmListActivity");
            phone.Run("item lvFarms 0");
            Assert.True(phone.TopActivity == FarmScreen, phone.Transcript.ToString());
            Assert.Contains("Prairie Creek Farm", phone.Screen);

            phone.Run("item spFarmMasterCropYear 1");
            Assert.Contains("spFarmMasterCropYear Spinner selected=1 \"2026\"", phone.Screen);
            Assert.Equal(2026, SystemQuery<int>("select CropYear from SysAppState"));
            Assert.Equal(1, SystemQuery<int>("select FarmMasterId from SysAppState"));
        }

        /// <summary>Job 62: a setting changed on the settings tile is saved.</summary>
        [Fact]
        public void ChangeSettings()
        {
            var phone = _phone.Home();
            phone.Run("item gvFarmMasterTiles " + Array.IndexOf(Tiles(phone), "Settings"));
            Assert.Equal("Mitevex.Droid.Activities.Options.SettingsActivity", phone.TopActivity);
            phone.Run("tap llRefreshInterval");
            phone.Run("dialog 2");
            Assert.Contains("txtRefresh TextView \"15 Minutes\"", phone.Screen);
            phone.Run("menu menu_save");

            Assert.True(phone.TopActivity == FarmScreen, phone.Transcript.ToString());
            Assert.Equal(15, _phone.Query<int>("select RealTimeRefreshInterval from ApplicationSettings"));
        }

        /// <summary>Job 8: the next crop year made on the server from the latest one, then synced down.</summary>
        [Fact]
        public void StartNewCropYearOnServer()
        {
            var phone = _phone.Home();
            var next = _phone.Query<int>("select max(scp_year) from StrategicCropPlan where scp_frm_id = 1") + 1;
            phone.Run("start Mitevex.Droid.NewCropyearFormActivity");
            Assert.Contains((next - 1) + " " + next, phone.Screen);
            phone.Run("tap newCropsYearNextButton");
            phone.Run("dialog positive");
            phone.Run("wait");
            Assert.True(phone.TopActivity == FarmScreen, phone.Transcript.ToString());

            phone.Run("menu menu_farm_master_sync");
            phone.Run("wait");
            Assert.Equal(1, _phone.Query<int>("select count(*) from StrategicCropPlan where scp_year = ? and scp_frm_id = 1", next));
        }

        /// <summary>
        /// Job 3: sign out goes to the login, and removing the account wipes its data on the phone;
        /// each time the phone signs in again and lands on the farm.
        /// </summary>
        [Fact]
        public void SignOutAndRemoveAccount()
        {
            var phone = _phone.Home();
            var login = SystemQuery<long>("select LoginTime from SysLastLogin");
            phone.Run("tap btnLogout");
            phone.Run("dialog 0");
            // The login screen signs in again at once (the stand-in answers it): a new login.
            phone.Run("wait");
            StartJobTests.AcceptTerms(phone);
            Assert.True(SystemQuery<long>("select LoginTime from SysLastLogin") > login, phone.Transcript.ToString());

            // Removing the account deletes its database and files on the phone.
            login = SystemQuery<long>("select LoginTime from SysLastLogin");
            var marker = Path.Combine(_phone.PhoneFolder, "Data", "growerorg1", "marker.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(marker));
            File.WriteAllText(marker, "local");
            phone.Run("tap btnLogout");
            phone.Run("dialog 1");
            phone.Run("dialog positive");
            phone.Run("wait");
            StartJobTests.AcceptTerms(phone);
            Assert.False(File.Exists(marker));
            Assert.True(SystemQuery<long>("select LoginTime from SysLastLogin") > login, phone.Transcript.ToString());
            Assert.Equal("Prairie Creek Farm", _phone.Query<string>("select frm_farm_name from FarmMaster"));
        }

        /// <summary>
        /// Job 63: the developer screen (eight taps on the version, then the password) saves the
        /// environment's addresses and wipes the local files; the app signs in again.
        /// </summary>
        [Fact]
        public void DeveloperSettingsSwitchEnvironment()
        {
            var phone = _phone.Home();
            var marker = Path.Combine(_phone.PhoneFolder, "Data", "marker.txt");
            File.WriteAllText(marker, "local");
            phone.Run("item gvFarmMasterTiles " + Array.IndexOf(Tiles(phone), "Settings"));
            for (int i = 0; i < 8; i++) phone.Run("tap llVersionInfo");
            phone.Run("type text1 <developer-password>");
            phone.Run("tap save");
            Assert.Equal("Mitevex.Droid.Activities.Options.DeveloperActivity", phone.TopActivity);
            Assert.DoesNotContain("ncaught", phone.Screen);
            var tiles = _phone.Server.Address + "tiles/";
            phone.Run("type etCFTile " + tiles);
            phone.Run("tap btnSave");
            phone.Run("wait");
            StartJobTests.AcceptTerms(phone);

            Assert.Equal(tiles, SystemQuery<string>("select CFTileUrl from SysAppSettings"));
            Assert.Equal(tiles, SystemQuery<string>("select CFTileUrl from SysEnvironmentUrl where SyncServerUrl = ?", _phone.Server.Address));
            Assert.False(File.Exists(marker));
        }
    }
}
