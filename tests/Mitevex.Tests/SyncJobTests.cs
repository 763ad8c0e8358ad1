/*
 * Runs the sync server built under stubs/SyncServer as a child process, shared by every test in
 * SyncJobTests through an xUnit class fixture. It then drives the app's sign-in and
 * CloudSynchronizer against that process over HTTP. The fixture finds the server's dll, can write
 * a seed file with extra rows, and reads the server's first output line to learn its address. Each
 * test's constructor builds a new system database in a temporary folder and points every service
 * URL at that address before the sync configuration is built. The test signs in, downloads,
 * changes data on both sides, syncs, and checks both sides.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid;
using Mitevex.Sync;
using Mitevex.Sync.Models;
using Newtonsoft.Json.Linq;
using Xunit;
using Database = Mitevex.Core.DataModel.Database;

namespace Mitevex.Tests
{
    /// <summary>The web service stand-in (stubs/SyncServer, built with the tests) as a child process.</summary>
    public sealed class SyncServerFixture : IDisposable
    {
        readonly Process _process;
        /// <summary>
        /// Path of this fixture's own seed file. It is null when no rows were added, and Dispose
        /// deletes the file only when it is set.
        /// </summary>
        readonly string _seed;
        public string Address { get; }

        public SyncServerFixture() : this(null)
        {
        }

        /// <param name="addedRows">Rows (per table, as the seed holds them) a test adds to the seed farm: what the
        /// account has bought is the test's own setting.</param>
        /// <param name="options">More of the stand-in's options (README), as "--name", "value".</param>
        internal SyncServerFixture(JObject addedRows, params string[] options)
        {
            // BaseDirectory ends in a separator. Trimming it makes Name and Parent.Name the last
            // two folders of the test output, and the server dll is looked up under those same two
            // names.
            var output = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            var root = output;
            while (!File.Exists(Path.Combine(root.FullName, "Mitevex.sln"))) root = root.Parent;
            var dll = Path.Combine(root.FullName, "stubs", "SyncServer", "bin", output.Parent.Name, output.Name, "SyncServer.dll");
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            // Port 0 lets the operating system pick a free port, and the real address is read from
            // the server's output below. Extra options go after the fixed arguments.
            foreach (var a in new[] { dll, "--port", "0", "--user", "grower", "--email", "grower@farm.test" }.Concat(options)) start.ArgumentList.Add(a);
            if (addedRows != null)
            {
                var seed = JObject.Parse(File.ReadAllText(Path.Combine(Path.GetDirectoryName(dll), "seed.json")));
                foreach (var table in addedRows.Properties())
                    if (seed[table.Name] is JArray rows) rows.Merge(table.Value); else seed[table.Name] = table.Value;
                // A unique file name keeps fixtures built with different rows from overwriting one
                // another's seed.
                _seed = Path.Combine(Path.GetDirectoryName(dll), "seed-" + Guid.NewGuid().ToString("N") + ".json");
                File.WriteAllText(_seed, seed.ToString());
                start.ArgumentList.Add("--seed");
                start.ArgumentList.Add(_seed);
            }
            _process = Process.Start(start);
            // Standard error is read and discarded asynchronously, so the child never blocks on a
            // full error pipe.
            _process.ErrorDataReceived += (s, e) => { };
            _process.BeginErrorReadLine();
            var line = _process.StandardOutput.ReadLineAsync();
            // A null line means the child closed its output. A missing, late or unexpected first
            // line stops the fixture instead of letting tests run without a server.
            if (!line.Wait(TimeSpan.FromSeconds(20)) || line.Result == null || !line.Result.StartsWith("listening on "))
                throw new InvalidOperationException("stubs/SyncServer did not start: " + line.Result);
            // The URL after "listening on " is given exactly one trailing slash, so relative paths
            // such as "oauth/" and "Field/..." append correctly whether or not the server printed
            // one.
            Address = line.Result.Substring("listening on ".Length).Trim().TrimEnd('/') + "/";
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree. Waiting for the exit comes before the seed
            // file is deleted, because the server may still have it open.
            _process.Kill(true);
            _process.WaitForExit();
            _process.Dispose();
            if (_seed != null) File.Delete(_seed);
        }
    }

    /// <summary>
    /// The class fixture gives all tests one server. IDisposable gives each test its own folder and
    /// databases.
    /// </summary>
    public class SyncJobTests : IClassFixture<SyncServerFixture>, IDisposable
    {
        readonly SyncServerFixture _server;
        readonly string _dir = Path.Combine(Path.GetTempPath(), "mitevex-sync-" + Guid.NewGuid().ToString("N"));

        public SyncJobTests(SyncServerFixture server)
        {
            _server = server;
            Directory.CreateDirectory(_dir);
            // The system database as Splash makes it on a first start, its settings pointed at the
            // stand-in as the developer settings point them; then the configuration the login builds.
            ViewModelBag.PhoneDatabaseDir = _dir + "/";
            var system = new SystemDatabase(Path.Combine(_dir, "SeldeTroSystem.db"));
            Database.SetSystemInstance(system);
            system.CreateSystemTables();
            DatabasePatcher.CheckAndPatchSystemDB();
            var settings = SysAppSettings.GetSettings();
            // Every server URL gets the same address, so each request the app makes lands on the
            // child process.
            settings.SyncServerUrl = settings.DataCenterUrl = settings.CFSyncUrl = settings.ApplicationUrl = server.Address;
            settings.TIDAuthorityUri = server.Address + "oauth/";
            settings.DeviceSyncUrl = server.Address + "device-sync";
            // The settings are saved before the configuration is reset and built for the user on
            // the next two lines.
            settings.Update();
            ViewModelBag.DefaultSyncConfiguration.Reset();
            SyncConfigurationHelper.SetServerConfiguration("grower");
        }

        public void Dispose()
        {
            Database.Instance?.CloseConnection();
            Directory.Delete(_dir, true);
        }

        static string Base64Url(byte[] bytes)
        {
            // Base64url without padding, as PKCE uses for the verifier and the challenge. For
            // example, "ab+/cd==" becomes "ab-_cd".
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        [Fact]
        public async Task SignInDownloadThenManualSyncUploadsAndDownloadsChanges()
        {
            var configuration = ViewModelBag.DefaultSyncConfiguration;

            // Sign-in: the WebView loads the authorize address and hands the redirect to the app.
            var verifier = Base64Url(RandomNumberGenerator.GetBytes(32));
            var tid = new TIDLoginHelper(configuration);
            // The challenge is the SHA-256 of the ASCII verifier. The verifier itself is sent
            // later with the code exchange.
            var authorize = tid.CreateTIDReditectUrl(Base64Url(SHA256.HashData(Encoding.ASCII.GetBytes(verifier))));
            string redirect;
            // With redirects off, the redirect to the app's custom scheme stays in the Location
            // header instead of being followed.
            using (var browser = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
                redirect = (await browser.GetAsync(authorize)).Headers.Location.ToString();
            Assert.StartsWith(configuration.TIDCustomUriScheme.ToLower(), redirect);
            // The regex takes the code query value up to the next '&'. If no code is present,
            // Value is empty and the exchange gets an empty code.
            var tidToken = await tid.TIDAuthorizationRequest(Regex.Match(redirect, "code=([^&]+)").Groups[1].Value, verifier);
            // Assert.Single requires the signed-in user to see exactly one organization.
            var organization = Assert.Single(await tid.GetOrgList(tidToken));
            // The organization-scoped access token obtained here is the one every sync call below
            // uses.
            var account = await tid.GetAccessTokenAsync(tidToken, organization.id);
            Assert.True(account.IsSuccess, account.ErrorMessage);
            var token = account.Value.AccessToken;

            // First download into the account's database.
            var db = new Mitevex.Droid.Database(Path.Combine(_dir, "grower.db"));
            Database.SetInstance(db);
            var cloud = new CloudSynchronizer(db, configuration, 0, 0);
            var download = await cloud.InitializeDatabaseAsync(token, null, SyncTableGroup.Basic | SyncTableGroup.Tasks | SyncTableGroup.Crops | SyncTableGroup.TillageTypes | SyncTableGroup.Harvest | SyncTableGroup.Boundaries | SyncTableGroup.Water | SyncTableGroup.Other);
            Assert.True(download.IsSuccess, download.ErrorMessage);
            // Single fails unless the download produced exactly one farm.
            var farm = db.Query<FarmMaster>("select * from FarmMaster").Single();
            Assert.Equal("Prairie Creek Farm", farm.frm_farm_name);

            // Changes on the phone (a farm renamed, the work order deleted), and one on the server
            // (as another device makes it).
            farm.frm_farm_name = "Prairie Creek Farms Ltd";
            db.Update(farm);
            var workOrder = db.Query<Session>("select * from Session where ssn_notes = ?", "Seed at 5 lb/ac").Single();
            db.Delete(workOrder);
            // Takes the first Field row. The later checks of Name read one value too, so they rely
            // on a single field.
            var fieldRowId = db.ExecuteScalar<string>("select sys_row_id from Field");
            using (var other = new HttpClient { BaseAddress = new Uri(configuration.SyncServerUrl) })
            {
                other.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                var field = JObject.Parse(await other.GetStringAsync("Field/" + fieldRowId));
                field["Name"] = "North Quarter West";
                (await other.PutAsync("Field/" + fieldRowId, new StringContent(field.ToString(), Encoding.UTF8, "application/json"))).EnsureSuccessStatusCode();

                // The manual sync, as the sync screen calls it.
                var sync = await cloud.SynchronizeDatabaseAsync(token);
                Assert.True(sync.IsSuccess, sync.ErrorMessage);

                var serverFarm = JObject.Parse(await other.GetStringAsync("FarmMaster/" + farm.sys_row_id));
                Assert.Equal("Prairie Creek Farms Ltd", (string)serverFarm["frm_farm_name"]);
                // A 404 for the session shows the phone's delete reached the server.
                Assert.Equal(System.Net.HttpStatusCode.NotFound, (await other.GetAsync("Session/" + workOrder.sys_row_id)).StatusCode);
            }

            // Two photos of a scout report upload at once; their rows come down with keys of
            // their own, and later syncs succeed.
            foreach (var (id, name) in new[] { (-1, "scout-a.jpg"), (-2, "scout-b.jpg") })
            {
                var photo = Path.Combine(_dir, "photos", name);
                Directory.CreateDirectory(Path.GetDirectoryName(photo));
                File.WriteAllBytes(photo, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
                db.Insert(new FarmFile { sys_row_id = Guid.NewGuid(), fil_id = id, fil_frm_id = 1, fil_fld_id = 1, fil_ref_id = 5, fil_type = "FIELD_SCOUTER",
                    fil_name = photo, fil_filename = photo, fil_file_ext = "jpg", fil_date = DateTime.Now });
            }
            Assert.True((await cloud.SynchronizeFilesUploadAsync(token)).IsSuccess);
            // Two further syncs must succeed once the uploaded rows exist.
            for (int i = 0; i < 2; i++)
            {
                var again = await cloud.SynchronizeDatabaseAsync(token);
                Assert.True(again.IsSuccess, again.ErrorMessage);
            }
            // Two distinct ids mean the photos uploaded at once did not end up sharing one key.
            Assert.Equal(2, db.ExecuteScalar<int>("select count(distinct fil_id) from FarmFile where fil_name like 'scout-%' and fil_id > 0"));
            Assert.Equal("North Quarter West", db.ExecuteScalar<string>("select Name from Field"));
            // No pending change events remain for the renamed farm or the deleted session.
            Assert.Equal(0, db.ExecuteScalar<int>("select count(*) from SysDataEvent where evt_table in ('FarmMaster', 'Session')"));

            // A sync the server refuses (a token it does not know) fails and leaves the phone's data.
            var refused = await cloud.SynchronizeDatabaseAsync("not-a-token");
            Assert.False(refused.IsSuccess);
            Assert.Equal("Prairie Creek Farms Ltd", db.ExecuteScalar<string>("select frm_farm_name from FarmMaster"));
            Assert.Equal("North Quarter West", db.ExecuteScalar<string>("select Name from Field"));
        }
    }
}
