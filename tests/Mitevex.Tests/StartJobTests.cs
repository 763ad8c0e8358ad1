using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mitevex.Tests
{
    /// <summary>
    /// The phone: stubs/DroidHost (built with the tests) as a child process, which runs the app from its
    /// launcher and takes one command a line; each command's screen ends with a line ".".
    /// </summary>
    public sealed class PhoneProcess : IDisposable
    {
        readonly Process _process;
        public StringBuilder Transcript { get; } = new StringBuilder();
        public string Screen { get; private set; }

        public PhoneProcess(string dataDir, string server, bool fresh)
        {
            var output = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            var root = output;
            while (!File.Exists(Path.Combine(root.FullName, "Mitevex.sln"))) root = root.Parent;
            var dll = Environment.GetEnvironmentVariable("MITEVEX_DROIDHOST")
                      ?? Path.Combine(root.FullName, "stubs", "DroidHost", "bin", output.Parent.Name, output.Name, "DroidHost.dll");
            var start = new ProcessStartInfo("dotnet")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                WorkingDirectory = root.FullName,
            };
            foreach (var a in new[] { dll, "--data", dataDir, "--server", server }) start.ArgumentList.Add(a);
            if (fresh) start.ArgumentList.Add("--fresh");
            _process = Process.Start(start);
            _process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (Transcript) Transcript.AppendLine("stderr: " + e.Data); };
            _process.BeginErrorReadLine();
            Screen = ReadScreen(TimeSpan.FromMinutes(5));
        }

        /// <summary>Runs one command and returns the screen printed after it.</summary>
        public string Run(string command)
        {
            lock (Transcript) Transcript.AppendLine("> " + command);
            _process.StandardInput.WriteLine(command);
            _process.StandardInput.Flush();
            return Screen = ReadScreen(TimeSpan.FromMinutes(5));
        }

        /// <summary>The top activity's class name on the last screen.</summary>
        public string TopActivity
        {
            get
            {
                var line = Screen.Split('\n').FirstOrDefault(l => l.StartsWith("activity: "));
                return line?.Substring("activity: ".Length).Split(' ')[0].Trim();
            }
        }

        string ReadScreen(TimeSpan timeout)
        {
            var screen = new StringBuilder();
            var end = DateTime.UtcNow + timeout;
            while (true)
            {
                var read = _process.StandardOutput.ReadLineAsync();
                var left = end - DateTime.UtcNow;
                if (left <= TimeSpan.Zero || !read.Wait(left))
                    throw new TimeoutException("the phone printed no screen in time:\n" + Transcript);
                var line = read.Result;
                if (line == null)
                    throw new InvalidOperationException("the phone stopped:\n" + Transcript);
                lock (Transcript) Transcript.AppendLine(line);
                if (line == ".") return screen.ToString();
                screen.AppendLine(line);
            }
        }

        public void Dispose()
        {
            try
            {
                _process.StandardInput.WriteLine("quit");
                _process.StandardInput.Flush();
                if (!_process.WaitForExit(30000)) _process.Kill(true);
            }
            catch (InvalidOperationException) { }
            catch (IOException) { }
            _process.Dispose();
        }
    }

    /// <summary>
    /// The start: the app run from its launcher by the host against the web service stand-in,
    /// through sign-in and the first download to the home screen, a restart, and a manual sync.
    /// </summary>
    public class StartJobTests : IClassFixture<SyncServerFixture>, IDisposable
    {
        readonly SyncServerFixture _server;
        readonly string _dir = Path.Combine(Path.GetTempPath(), "mitevex-start-" + Guid.NewGuid().ToString("N"));

        public StartJobTests(SyncServerFixture server)
        {
            _server = server;
        }

        public void Dispose()
        {
            try { Directory.Delete(_dir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        string PhoneFolder => Path.Combine(_dir, "external", "SeldeTroMobile");

        /// <summary>
        /// A new phone: the splash screen makes the system database, the login screen's WebView signs in at
        /// the stand-in, the first download fills the account's database, and the app lands on the farm.
        /// </summary>
        PhoneProcess SignIn()
        {
            var phone = new PhoneProcess(_dir, _server.Address, true);
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.FarmMasterActivity", phone.Transcript.ToString());
            return phone;
        }

        /// <summary>The terms of use prompt the farm screen shows until they are accepted.</summary>
        internal static void AcceptTerms(PhoneProcess phone)
        {
            if (phone.Screen.Contains("dialog: ")) phone.Run("dialog positive");
            if (phone.TopActivity == "Mitevex.Droid.TermsOfUseActivity") phone.Run("tap btnTermsOfUseAccept");
            phone.Run("wait");
            Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.FarmMasterActivity", phone.Transcript.ToString());
        }

        T Query<T>(string file, string sql)
        {
            using (var db = new Mitevex.Droid.Database(Path.Combine(PhoneFolder, file)))
                return db.ExecuteScalar<T>(sql);
        }

        [Fact]
        public void StartAndSignInWithFirstSync()
        {
            using (var phone = SignIn())
                Assert.Contains("Prairie Creek Farm", phone.Screen);
            // The account's database holds the stand-in's seed farm, and the system database the sign-in.
            Assert.Equal("Prairie Creek Farm", Query<string>("growerorg1.db", "select frm_farm_name from FarmMaster"));
            Assert.True(Query<int>("growerorg1.db", "select count(*) from Field") > 0);
            Assert.Equal("growerorg1", Query<string>("SeldeTroSystem.db", "select AccountName from SysBrireBexDBMap"));
            Assert.False(string.IsNullOrEmpty(Query<string>("SeldeTroSystem.db", "select AccessKey from SysBrireBexDBMap")));
            Assert.Equal("growerorg1", Query<string>("SeldeTroSystem.db", "select Login from SysLastLogin"));
        }

        [Fact]
        public void RestartRestoresTheSession()
        {
            using (SignIn()) { }

            using (var phone = new PhoneProcess(_dir, _server.Address, false))
            {
                phone.Run("wait");
                var transcript = phone.Transcript.ToString();
                Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.FarmMasterActivity", transcript);
                Assert.DoesNotContain("LoginActivity", transcript);
                Assert.Contains("Prairie Creek Farm", phone.Screen);
            }
        }

        [Fact]
        public async Task ManualSyncUploadsAndDownloadsChanges()
        {
            using (var phone = SignIn())
            {
                AcceptTerms(phone);
                // The terms screen closes on the way; that posts no "event saved" notification.
                Assert.DoesNotContain("Event saved upload title", phone.Transcript.ToString());

                // A change on the phone, written through the app's database (which records it for upload).
                string farmRowId;
                using (var db = new Mitevex.Droid.Database(Path.Combine(PhoneFolder, "growerorg1.db")))
                {
                    var farm = db.Query<Mitevex.Core.DataModel.FarmMaster>("select * from FarmMaster").Single();
                    farmRowId = farm.sys_row_id.ToString();
                    farm.frm_farm_name = "Prairie Creek Farms Ltd";
                    db.Update(farm);
                }

                // A change on the server, as another device makes it, with the account's token.
                var token = Query<string>("SeldeTroSystem.db", "select AccessKey from SysBrireBexDBMap");
                var fieldRowId = Query<string>("growerorg1.db", "select sys_row_id from Field");
                using (var other = new HttpClient { BaseAddress = new Uri(_server.Address + "v1/") })
                {
                    other.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    var field = JObject.Parse(await other.GetStringAsync("Field/" + fieldRowId));
                    field["Name"] = "North Quarter West";
                    (await other.PutAsync("Field/" + fieldRowId, new StringContent(field.ToString(), Encoding.UTF8, "application/json"))).EnsureSuccessStatusCode();

                    // The manual sync from the farm screen's menu.
                    phone.Run("menu menu_farm_master_sync");
                    phone.Run("wait");
                    Assert.True(phone.TopActivity == "Mitevex.Droid.Activities.FarmMasterActivity", phone.Transcript.ToString());

                    var serverFarm = JObject.Parse(await other.GetStringAsync("FarmMaster/" + farmRowId));
                    Assert.Equal("Prairie Creek Farms Ltd", (string)serverFarm["frm_farm_name"]);
                }
            }
            Assert.Equal("North Quarter West", Query<string>("growerorg1.db", "select Name from Field"));
            Assert.Equal(0, Query<int>("growerorg1.db", "select count(*) from SysDataEvent where evt_table = 'FarmMaster'"));
        }
    }

    /// <summary>
    /// A phone signed in at its own stand-in server, past the terms of use, on the farm screen: a job test
    /// class shares one (IClassFixture) and each test starts from the farm screen (Home).
    /// </summary>
    public class SignedInPhone : IDisposable
    {
        const string FarmScreen = "Mitevex.Droid.Activities.FarmMasterActivity";
        readonly string _dir = Path.Combine(Path.GetTempPath(), "mitevex-job-" + Guid.NewGuid().ToString("N"));

        public SyncServerFixture Server { get; }
        public PhoneProcess Phone { get; }
        public string PhoneFolder => Path.Combine(_dir, "external", "SeldeTroMobile");

        public SignedInPhone() : this(null)
        {
        }

        protected SignedInPhone(JObject addedRows)
        {
            Server = new SyncServerFixture(addedRows);
            Phone = new PhoneProcess(_dir, Server.Address, true);
            Phone.Run("wait");
            StartJobTests.AcceptTerms(Phone);
        }

        /// <summary>Backs out to the farm screen, closing dialogs on the way.</summary>
        public PhoneProcess Home()
        {
            for (int i = 0; i < 12 && (Phone.TopActivity != FarmScreen || Phone.Screen.Contains("dialog: ")); i++)
                Phone.Run(!Phone.Screen.Contains("dialog: ") ? "back" : Phone.Screen.Contains("negative: ") ? "dialog negative" : "dialog positive");
            Assert.True(Phone.TopActivity == FarmScreen, Phone.Transcript.ToString());
            return Phone;
        }

        /// <summary>A value from the account's database on the phone.</summary>
        public T Query<T>(string sql, params object[] args)
        {
            using (var db = new Mitevex.Droid.Database(Path.Combine(PhoneFolder, "growerorg1.db")))
                return db.ExecuteScalar<T>(sql, args);
        }

        public void Dispose()
        {
            Phone.Dispose();
            Server.Dispose();
            try { Directory.Delete(_dir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    /// <summary>
    /// A signed-in phone whose farm has bought the full farm licence (ABSFarmPro, a year either side of today),
    /// the imagery and coverage map layers and the time tracker: the test's own setting of the purchase, so jobs
    /// behind the licence's access checks run.
    /// </summary>
    public sealed class LicensedPhone : SignedInPhone
    {
        public LicensedPhone() : base(JObject.FromObject(new
        {
            ModuleAccess = new[] { "ABSFarmPro", "MDL-MAP-LAYER-IMAGERY", "MDL-MAP-LAYER-COVERAGE", "ABSTimeTracker" }
                .Select((code, i) => new
                {
                    sys_row_id = Guid.NewGuid(), mod_id = 9001 + i, mod_code = code, cmp_id = (int?)null, agc_id = (int?)null, frm_id = 1,
                    mod_active_date = DateTime.UtcNow.AddYears(-1), mod_expiry_date = DateTime.UtcNow.AddYears(1),
                    active_date = DateTime.UtcNow.AddYears(-1), expiry_date = DateTime.UtcNow.AddYears(1),
                }).ToArray(),
        }))
        {
        }
    }
}
