using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>Faults of jobs that the jobs' own tests don't reach, found from the hubs and dialogs that start them.</summary>
    public class JobsSampleIdAndWeatherTests : IClassFixture<SignedInPhone>
    {
        readonly SignedInPhone _phone;

        public JobsSampleIdAndWeatherTests(SignedInPhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// The sampling id format (Settings tile, Soil sampling, Sample location id): the letters-and-numbers
        /// start point typed in its two-field dialog is saved with that format.
        /// </summary>
        [Fact]
        public void AlphanumericSampleIdStartIsSaved()
        {
            var phone = _phone.Home();
            var tiles = Array.ConvertAll(Array.FindAll(phone.Screen.Split('\n'), l => l.Trim().StartsWith("tvFarmMasterTileName ")), l => l.Substring(l.IndexOf('"')).Trim().Trim('"'));
            phone.Run("item gvFarmMasterTiles " + Array.IndexOf(tiles, "Settings"));
            phone.Run("tap llSoilSampling");
            phone.Run("wait");
            phone.Run("tap containerformat");
            phone.Run("wait");
            phone.Run("tap AlphaNumericSettings");
            phone.Run("type etTwoTextEntryFirst ab");
            phone.Run("type etTwoTextEntrySecond 12");
            phone.Run("tap save");
            phone.Run("back");
            phone.Run("wait");
            Assert.Contains("format_type TextView \"Alpha numeric option\"", phone.Screen);
            Assert.Equal("AB12", _phone.Query<string>("select gs_sampling_start_point from GridSettings where gs_id = 1"));
        }

        /// <summary>
        /// The weather tile: the farm's daily forecast from the service for the farm's place, the 14 days from
        /// today of the seed's weather rows at the station by the farm (today: 25 / 12 °C).
        /// </summary>
        [Fact]
        public void WeatherTileListsTheFarmsForecast()
        {
            var phone = _phone.Home();
            var tiles = Array.ConvertAll(Array.FindAll(phone.Screen.Split('\n'), l => l.Trim().StartsWith("tvFarmMasterTileName ")), l => l.Substring(l.IndexOf('"')).Trim().Trim('"'));
            phone.Run("item gvFarmMasterTiles " + Array.IndexOf(tiles, "Tab weather"));
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.FarmWeatherActivity" && phone.Screen.Contains("txtTemp TextView \"77 / 54°F\""), phone.Transcript.ToString());
            Assert.Equal(14, Array.FindAll(phone.Screen.Split('\n'), l => l.Trim().StartsWith("txtTemp ")).Length);
        }
    }

    /// <summary>
    /// A signed-in employee: the account is an agronomy company's employee (a BrireBex row for its login) whose
    /// company has bought the CRM dashboard module, the test's own setting of the purchase, so the start opens
    /// the employee screen (not the farm screen SignedInPhone lands on); its farm has a field of 2025 too,
    /// and a second farm (Willow Farm, the employee no contact of it) has bought the farm licence and the time tracker.
    /// </summary>
    public sealed class EmployeePhone : IDisposable
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "mitevex-employee-" + Guid.NewGuid().ToString("N"));
        public SyncServerFixture Server { get; }
        public PhoneProcess Phone { get; }
        public string PhoneFolder => Path.Combine(_dir, "external", "SeldeTroMobile");

        public EmployeePhone()
        {
            Server = new SyncServerFixture(JObject.FromObject(new
            {
                ModuleAccess = new[] { ("MDL-CRM-DASHBOARD", (int?)1, (int?)null), ("ABSFarmPro", null, 87002), ("ABSTimeTracker", null, 87002) }
                    .Select((m, i) => new
                    {
                        sys_row_id = Guid.NewGuid(), mod_id = 87010 + i, mod_code = m.Item1, cmp_id = m.Item2, agc_id = (int?)null, frm_id = m.Item3,
                        mod_active_date = DateTime.UtcNow.AddYears(-1), mod_expiry_date = DateTime.UtcNow.AddYears(1),
                        active_date = DateTime.UtcNow.AddYears(-1), expiry_date = DateTime.UtcNow.AddYears(1),
                    }).ToArray(),
                MobileFarmAccess = new[] { new { frm_id = 87002, cmp_id = 1 } },
                FarmMaster = new[] { new { sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-1f0000087002", frm_id = 87002, frm_cmp_id = 1, frm_active_status = true, frm_farm_name = "Willow Farm" } },
                BrireBex = new[] { new { sys_row_id = Guid.NewGuid(), agc_id = 87001, agc_cmp_id = 1, cmp_name = "Stand-in Agronomy", agc_fname = "Pat", agc_lname = "Grower", agc_login_id = 1 } },
                FieldDetail = new[]
                {
                    new
                    {
                        sys_row_id = "6a1f0c52-3d7e-4c1b-9b0e-fd0000087001", fld_id = 87001, fld_crop_year = 2025, fld_frm_id = 1, fld_scp_id = 1,
                        fld_field_number = 3, fld_name = "East Quarter", fld_num_acres = 160, fld_area = 647497.03, fld_crop_sequence = 1,
                        fld_parent_type = 0, fld_cf_fld_id = 87001, fld_gps_lat = 51.5641, fld_gps_long = -107.9626,
                    },
                },
            }));
            Phone = new PhoneProcess(_dir, Server.Address, true);
            Phone.Run("wait");
            if (Phone.Screen.Contains("dialog: ")) Phone.Run("dialog positive");
            if (Phone.TopActivity == "Mitevex.Droid.TermsOfUseActivity") Phone.Run("tap btnTermsOfUseAccept");
            Phone.Run("wait");
        }

        public void Dispose()
        {
            Phone.Dispose();
            Server.Dispose();
            try { Directory.Delete(_dir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    public class JobsEmployeeTests : IClassFixture<EmployeePhone>
    {
        const string EmployeeScreen = "Mitevex.Droid.Activities.EmployeeScreenActivity";
        readonly EmployeePhone _phone;

        public JobsEmployeeTests(EmployeePhone phone)
        {
            _phone = phone;
        }

        /// <summary>
        /// A farm chosen by an employee: the farm list opened from the employee screen chooses the farm, and Back from
        /// the list returns to the employee screen.
        /// </summary>
        [Fact]
        public void EmployeeChoosesAFarmAndComesBack()
        {
            var phone = _phone.Phone;
            for (int i = 0; i < 6 && phone.TopActivity != EmployeeScreen; i++) phone.Run("back");
            Assert.True(phone.TopActivity == EmployeeScreen, phone.Transcript.ToString());
            phone.Run("item lvEmployeeEntries 0");
            phone.Run("wait");
            phone.Run("item lvFarms 0");
            phone.Run("wait");
            Assert.Contains("tvFarmMasterName TextView \"Prairie Creek Farm\"", phone.Screen);
            phone.Run("back");
            phone.Run("back");
            phone.Run("wait");
            Assert.True(phone.TopActivity == EmployeeScreen, phone.Transcript.ToString());
        }

        /// <summary>
        /// The farm map for an employee: the employee screen opens the map of all the farms' fields of the latest crop year,
        /// and its filter's crop year shows that year's fields, in that year's title.
        /// </summary>
        [Fact]
        public void EmployeeOpensTheAllFarmsMapAndPicksACropYear()
        {
            var phone = _phone.Phone;
            for (int i = 0; i < 6 && phone.TopActivity != EmployeeScreen; i++) phone.Run("back");
            phone.Run("item lvEmployeeEntries 3");
            phone.Run("wait");
            Assert.Contains("TextView \"2026 Map title\"", phone.Screen);
            Assert.Matches("marker titles: 1, 13001\r?\n", phone.Screen);

            phone.Run("menu FilterButton");
            phone.Run("item lv_filter 0");
            phone.Run("wait");
            Assert.Contains("CheckedTextView \"2026\" [x]", phone.Screen);
            phone.Run("item filterTypesListView 1");
            phone.Run("back");
            phone.Run("back");
            phone.Run("wait");
            Assert.Matches("MapView camera 51.56410,-107.96260 .*marker titles: 87001\r?\n", phone.Screen);
            Assert.Contains("TextView \"2025 Map title\"", phone.Screen);
        }

        /// <summary>
        /// Time tracking for the advisor on a farm they are no contact of (its farm licence and time tracker bought): the
        /// Time tracker tile clocks the advisor in and out under their own id, and the time sheet lists the record;
        /// a note in a new category, which is the advisor's company's (listed, and on the phone and at the stand-in after the sync the clock-out starts).
        /// </summary>
        [Fact]
        public void AdvisorsTimeTrackerTileClocksTheAdvisor()
        {
            var phone = _phone.Phone;
            for (int i = 0; i < 6 && phone.TopActivity != EmployeeScreen; i++) phone.Run("back");
            phone.Run("item lvEmployeeEntries 0");
            phone.Run("wait");
            phone.Run("item lvFarms 1");
            phone.Run("wait");
            var tiles = phone.Screen.Split('\n').Where(l => l.Trim().StartsWith("tvFarmMasterTileName ")).ToList();
            phone.Run("item gvFarmMasterTiles " + tiles.FindIndex(l => l.Contains("\"Time tracker\"")));
            phone.Run("gps 51.55 -107.99");
            phone.Run("tap rlClockIn");
            phone.Run("wait");
            // a note in a new category: the advisor's company's category, listed for the advisor
            phone.Run("menu tthNote");
            phone.Run("tap rl_category");
            phone.Run("menu create");
            phone.Run("type text1 Fencing");
            phone.Run("tap save");
            Assert.True(phone.Screen.Contains("txtCategory TextView \"Fencing\""), phone.Transcript.ToString());
            phone.Run("item recycleview 0");
            phone.Run("type et_comments Fixed the east fence");
            phone.Run("menu menu_save");
            phone.Run("tap rlClockOut");
            phone.Run("wait");
            const string note = @" from TimeTrackerComment join TimeTrackerCategory on ttc_id = ttm_ttc_id join TimeTrackerItem on tti_id = ttm_tti_id
                where tti_agc_id = ? and ttm_comment = ?";
            using (var db = new Mitevex.Droid.Database(Path.Combine(_phone.PhoneFolder, "growerorg1.db")))
            {
                Assert.Equal(1, db.ExecuteScalar<int>("select count(*) from TimeTrackerItem where tti_agc_id = ? and tti_end_time is not null", 87001));
                Assert.Equal("Fencing", db.ExecuteScalar<string>("select ttc_description" + note, 87001, "Fixed the east fence"));
                Assert.Equal(1, db.ExecuteScalar<int>("select ttc_cmp_id" + note, 87001, "Fixed the east fence"));
            }
            phone.Run("menu tthTimeSheet");
            Assert.Contains("tvTimeSheetListName TextView \"Pat Grower\"", phone.Screen);
            Assert.Contains("txtDate TextView \"" + DateTime.Now.ToString("MMMM d, yyyy", System.Globalization.CultureInfo.InvariantCulture) + "\"", phone.Screen);

            // after the sync the note's save and the clock-out start, the stand-in holds the category under the company and the note in it
            using (var db = new Mitevex.Droid.Database(Path.Combine(_phone.PhoneFolder, "growerorg1.db")))
            using (var system = new Mitevex.Droid.Database(Path.Combine(_phone.PhoneFolder, "SeldeTroSystem.db")))
            using (var server = new System.Net.Http.HttpClient { BaseAddress = new Uri(_phone.Server.Address + "v1/") })
            {
                server.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", system.ExecuteScalar<string>("select AccessKey from SysBrireBexDBMap"));
                for (int i = 0; i < 40 && db.ExecuteScalar<int>("select count(*) from SysDataEvent where evt_table like 'TimeTracker%'") > 0; i++)
                    System.Threading.Thread.Sleep(500);
                var category = JObject.Parse(server.GetStringAsync("TimeTrackerCategories/" + db.ExecuteScalar<string>("select TimeTrackerCategory.sys_row_id" + note, 87001, "Fixed the east fence")).Result);
                var comment = JObject.Parse(server.GetStringAsync("TimeTrackerComments/" + db.ExecuteScalar<string>("select TimeTrackerComment.sys_row_id" + note, 87001, "Fixed the east fence")).Result);
                Assert.Equal("Fencing", (string)category["ttc_description"]);
                Assert.Equal(1, (int)category["ttc_cmp_id"]);
                Assert.Equal((int)category["ttc_id"], (int)comment["ttm_ttc_id"]);
                Assert.Equal(db.ExecuteScalar<int>("select ttc_id" + note, 87001, "Fixed the east fence"), (int)category["ttc_id"]);
            }
        }
    }
}
