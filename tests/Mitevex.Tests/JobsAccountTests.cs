using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The account jobs run from the farm screen of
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

        /// <summary>
        /// The sort screen names the tiles as the farm screen does; the tile hidden there (the row
        /// labelled weather) is saved and leaves the farm screen.
        /// </summary>
        [Fact]
        public void CustomiseHomeTiles()
        {
            var phone = _phone.Home();
            var before = Tiles(phone);
            phone.Run("menu menu_farm_master_sort");
            Assert.Equal("Mitevex.Droid.Activities.FarmMasterSortActivity", phone.TopActivity);
            var rows = phone.Screen.Split('\n').Where(l => l.Trim().StartsWith("textView1 "))
                .Select(l => l.Substring(l.IndexOf('"')).Trim().Trim('"')).ToArray();
            Assert.Equal(before.OrderBy(x => x), rows.OrderBy(x => x));
            phone.Run("tap fragment_cropzone_reorder_delete#" + (Array.IndexOf(rows, "Tab weather") + 1));
            phone.Run("back");

            Assert.True(phone.TopActivity == FarmScreen, phone.Transcript.ToString());
            // The weather tile is hidden; the others stay (the farm screen places commodities itself).
            Assert.DoesNotContain("Tab weather", Tiles(phone));
            Assert.Equal(before.Where(x => x != "Tab weather").OrderBy(x => x), Tiles(phone).OrderBy(x => x));
            Assert.Equal(1, SystemQuery<int>("select count(*) from SysAppTile where Active = 0"));
            Assert.Equal(before.Length - 1, SystemQuery<int>("select count(*) from SysAppTile where Active = 1"));
        }

        /// <summary>A crop year added from the farm menu, then the farm and a year chosen.</summary>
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
            phone.Run("tap imgSearch");   // the search icon with no farm checked keeps the whole list
            Assert.Contains("txt_generic_simple_single_text TextView \"Prairie Creek Farm\"", phone.Screen);
            phone.Run("item lvFarms 0");
            Assert.True(phone.TopActivity == FarmScreen, phone.Transcript.ToString());
            Assert.Contains("Prairie Creek Farm", phone.Screen);

            phone.Run("item spFarmMasterCropYear 1");
            Assert.Contains("spFarmMasterCropYear Spinner selected=1 \"2026\"", phone.Screen);
            Assert.Equal(2026, SystemQuery<int>("select CropYear from SysAppState"));
            Assert.Equal(1, SystemQuery<int>("select FarmMasterId from SysAppState"));

            // With the company's dashboard module but not in the employee (CRM) status, the farm list's
            // hamburger icon opens its drawer; the app stays open.
            _phone.Query<int>("insert into BrireBexView (agc_id, agc_cmp_id, agc_login_id, sys_row_id) values (9701, 9701, 1, '0d000000-0000-0000-0000-000000009701')");
            _phone.Query<int>("insert into ModuleAccessView (sys_row_id, mod_id, mod_code, mod_active_date, mod_expiry_date, cmp_id, active_date, expiry_date) values ('0d000000-0000-0000-0000-000000009702', 9702, 'MDL-CRM-DASHBOARD', '2020-01-01 00:00:00', '2099-01-01 00:00:00', 9701, '2020-01-01 00:00:00', '2099-01-01 00:00:00')");
            try
            {
                phone.Run("start Mitevex.Droid.Activities.FarmListActivity");
                phone.Run("menu home");
                Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.FarmListActivity", phone.Transcript.ToString());
            }
            finally
            {
                _phone.Query<int>("delete from BrireBexView where agc_id = 9701");
                _phone.Query<int>("delete from ModuleAccessView where mod_id = 9702");
            }
            phone.Run("item lvFarms 0");
            Assert.True(phone.TopActivity == FarmScreen, phone.Transcript.ToString());
        }

        /// <summary>Settings changed on the settings tile (units in the account's settings row) are saved and stay; logs upload.</summary>
        [Fact]
        public void ChangeSettings()
        {
            var phone = _phone.Home();
            phone.Run("item gvFarmMasterTiles " + Array.IndexOf(Tiles(phone), "Settings"));
            Assert.Equal("Mitevex.Droid.Activities.Options.SettingsActivity", phone.TopActivity);
            phone.Run("tap llRefreshInterval");
            phone.Run("dialog 2");
            Assert.Contains("txtRefresh TextView \"15 Minutes\"", phone.Screen);
            phone.Run("tap llArea");
            phone.Run("dialog 0");
            phone.Run("menu menu_save");

            Assert.True(phone.TopActivity == FarmScreen, phone.Transcript.ToString());
            Assert.Equal(15, _phone.Query<int>("select RealTimeRefreshInterval from ApplicationSettings"));
            Assert.Equal(1, _phone.Query<int>("select AreaMetric from AccountSettings where AccountId = 1"));
            phone.Run("item gvFarmMasterTiles " + Array.IndexOf(Tiles(phone), "Settings"));
            Assert.Contains("txtArea TextView \"Metric\"", phone.Screen);

            // The logs (the open log, the account's and the system database) upload to the storage handed out.
            phone.Run("tap btnZipAndUpload");
            phone.Run("type userdescription slow sync");
            phone.Run("tap Button_Save");
            for (int i = 0; i < 40 && !phone.Screen.Contains("message: Log upload"); i++)
            {
                System.Threading.Thread.Sleep(500);
                phone.Run("screen");
            }
            Assert.True(phone.Screen.Contains("message: Log uploaded;"), phone.Transcript.ToString());
            phone.Run("dialog positive");
        }

        /// <summary>The next crop year made on the server from the latest one (from the farm menu), then synced down.</summary>
        [Fact]
        public void StartNewCropYearOnServer()
        {
            var phone = _phone.Home();
            var next = _phone.Query<int>("select max(scp_year) from StrategicCropPlan where scp_frm_id = 1") + 1;
            phone.Run("menu menu_farm_master_new_crop_year");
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
        /// Sign out goes to the login, and deleting the account asks the server to delete it
        /// and wipes its data on the phone; each time the phone signs in again and lands on the
        /// farm. (Switching accounts runs in ImpersonateUser, where the phone holds two.)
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

            // Deleting the account asks the server to delete it, and (as removing it does)
            // deletes its database and files on the phone.
            login = SystemQuery<long>("select LoginTime from SysLastLogin");
            var marker = Path.Combine(_phone.PhoneFolder, "Data", "growerorg1", "marker.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(marker));
            File.WriteAllText(marker, "local");
            phone.Run("tap btnLogout");
            phone.Run("dialog 2");
            phone.Run("dialog positive");
            phone.Run("wait");
            StartJobTests.AcceptTerms(phone);
            Assert.False(File.Exists(marker));
            using (var server = new HttpClient { BaseAddress = new Uri(_phone.Server.Address + "v1/") })
            {
                server.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", SystemQuery<string>("select AccessKey from SysBrireBexDBMap"));
                var requests = JArray.Parse(server.GetStringAsync("AccountDeleteRequests").Result);
                Assert.True((bool)requests.Single()["permanent"]);
            }
            Assert.True(SystemQuery<long>("select LoginTime from SysLastLogin") > login, phone.Transcript.ToString());
            Assert.Equal("Prairie Creek Farm", _phone.Query<string>("select frm_farm_name from FarmMaster"));
        }

        /// <summary>
        /// A new account (the stand-in started with --new-account true, for organization 5, on a phone
        /// of its own) is shown the first-time account settings after its first download; they save the
        /// organization's details at the server, metric units chosen as metric.
        /// </summary>
        [Fact]
        public void FirstTimeAccountSettings()
        {
            var dir = Path.Combine(Path.GetTempPath(), "mitevex-newaccount-" + Guid.NewGuid().ToString("N"));
            try
            {
                using (var server = new SyncServerFixture(null, "--new-account", "true", "--org-id", "5"))
                using (var phone = new PhoneProcess(dir, server.Address, true))
                {
                    phone.Run("wait");
                    // The terms of use are asked once, over the settings.
                    phone.Run("dialog positive");
                    phone.Run("tap btnTermsOfUseAccept");
                    phone.Run("wait");
                    Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.NewAccountUserSetingsActivity" && !phone.Screen.Contains("dialog: "), phone.Transcript.ToString());
                    Assert.Contains("txt_country TextView \"Canada\"", phone.Screen);
                    Assert.Contains("txt_timeZone TextView \"Saskatchewan\"", phone.Screen);
                    phone.Run("tap txt_unitOfMeasure");
                    phone.Run("dialog 0");
                    Assert.Contains("txt_unitOfMeasure TextView \"Metric\"", phone.Screen);
                    phone.Run("type txt_organization North Ridge Farms");
                    phone.Run("tap new_user_save_btn");
                    phone.Run("wait");
                    Assert.True(phone.TopActivity == FarmScreen && !phone.Screen.Contains("Custom forecast title"), phone.Transcript.ToString());   // no second terms prompt

                    string token;
                    using (var db = new Mitevex.Droid.Database(Path.Combine(dir, "external", "SeldeTroMobile", "SeldeTroSystem.db")))
                        token = db.ExecuteScalar<string>("select AccessKey from SysBrireBexDBMap");
                    using (var client = new HttpClient { BaseAddress = new Uri(server.Address) })
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                        var organization = JObject.Parse(client.GetStringAsync("OrgAdministration/v2/Organizations/5").Result);
                        Assert.Equal("North Ridge Farms", (string)organization["name"]);
                        Assert.True((bool)organization["metric"]);
                    }
                }
            }
            finally
            {
                try { Directory.Delete(dir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }

        /// <summary>
        /// A support user (the stand-in started with --impersonator true, on a phone of its
        /// own) finds a user from the drawer and signs in as them: a new impersonated account whose
        /// data is downloaded, landing on its farm.
        /// </summary>
        [Fact]
        public void ImpersonateUser()
        {
            var dir = Path.Combine(Path.GetTempPath(), "mitevex-impersonate-" + Guid.NewGuid().ToString("N"));
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "Mitevex.sln"))) root = root.Parent;
            var output = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            foreach (var a in new[] { Path.Combine(root.FullName, "stubs", "SyncServer", "bin", output.Parent.Name, output.Name, "SyncServer.dll"),
                                      "--port", "0", "--user", "support", "--email", "support@farm.test", "--impersonator", "true",
                                      "--other-orgs", "501:North Farms,502:South Farms" })
                start.ArgumentList.Add(a);
            using (var server = Process.Start(start))
            {
                try
                {
                    server.BeginErrorReadLine();
                    var address = server.StandardOutput.ReadLine().Substring("listening on ".Length).Trim().TrimEnd('/') + "/";
                    using (var phone = new PhoneProcess(dir, address, true))
                    {
                        // Three organizations: the sign-in, and the impersonation, ask which (the stand-in's own is the last).
                        phone.Run("item lvOrganizations 2");
                        phone.Run("wait");
                        StartJobTests.AcceptTerms(phone);
                        Assert.Contains("btnImpersonateUser Button", phone.Screen);
                        phone.Run("tap btnImpersonateUser");
                        phone.Run("type etSearchText scout");
                        phone.Run("tap ivSearchImg");
                        Assert.Contains("\"scout@farm.test\"", phone.Screen);
                        phone.Run("item lvUsers 0");
                        phone.Run("dialog positive");
                        phone.Run("wait");
                        phone.Run("item lvOrganizations 2");
                        phone.Run("wait");
                        // The account is the impersonated user's: their own terms, their name, and it
                        // cannot be deleted from the phone.
                        StartJobTests.AcceptTerms(phone);
                        Assert.Contains("txtSelectedAccount TextView \"scout@farm.test\"", phone.Screen);
                        phone.Run("tap btnLogout");
                        Assert.Contains("\"Remove account\"", phone.Screen);
                        Assert.DoesNotContain("Delete account", phone.Screen);
                        phone.Run("back");

                        // The account switch: the drawer lists the support user's own account; tapping it
                        // switches back to that account's database.
                        phone.Run("item lvDrawer 0");
                        phone.Run("wait");
                        Assert.True(phone.TopActivity == FarmScreen, phone.Transcript.ToString());
                        Assert.Contains("txtSelectedAccount TextView \"support\"", phone.Screen);
                    }
                    using (var db = new Mitevex.Droid.Database(Path.Combine(dir, "external", "SeldeTroMobile", "SeldeTroSystem.db")))
                    {
                        var name = db.ExecuteScalar<string>("select DBName from SysBrireBexDBMap where Impersonation = 1");
                        Assert.False(string.IsNullOrEmpty(name));
                        Assert.True(File.Exists(Path.Combine(dir, "external", "SeldeTroMobile", name)));
                        Assert.Equal("supportorg1.db", db.ExecuteScalar<string>("select DatabaseFileName from SysAppState"));
                    }
                }
                finally
                {
                    server.Kill(true);
                    server.WaitForExit();
                    try { Directory.Delete(dir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
                }
            }
        }

        /// <summary>
        /// The developer screen (eight taps on the version, then the password) saves the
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
            // its error log shows a logged error's message and its time each in their own field
            var loggedAt = DateTime.Now;
            using (var db = new Mitevex.Droid.Database(Path.Combine(_phone.PhoneFolder, "SeldeTroSystem.db")))
                db.Execute("insert into ErrorLog (sys_row_id, ErrorMessage, ErrorTime, StackTrace) values (?, ?, ?, ?)", Guid.NewGuid(), "Sync failed", loggedAt.Ticks, "at Sync()");
            phone.Run("tap btnErrorLog");
            phone.Run("item lvErrorLog 0");
            Assert.Contains("txtErrorMessage TextView \"Sync failed\"", phone.Screen);
            Assert.Contains("txtTimeStamp TextView \"" + loggedAt.ToString("HH:mm:ss - d.M.yyyy") + "\"", phone.Screen);
            phone.Run("back");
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
