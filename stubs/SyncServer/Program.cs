// Stand-in for the farm-data web service and its sign-in (shared/DESIGN.md, "The web service
// stand-in"): serves on 127.0.0.1 what MitevexSync and MitevexAutoSync call - the TID
// sign-in of the one user it was started with, the account, data-center and token-exchange calls,
// the row-versioned database sync, files and images, and the device certificate and token calls.
// The map tile service (the app's CFTileUrl, which the host points at "tile" under this server) is
// not rebuilt: its imagery and coverage tiles, legends and thumbnails are answered with a blank image.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyncServer
{
    public static partial class Program
    {
        const string Usage = "usage: SyncServer [--port N] [--user NAME] [--email ADDRESS] [--account-id N] [--password P]\n" +
                             "                  [--org-id N] [--org-name NAME] [--db PATH] [--seed PATH] [--files DIR]\n" +
                             "                  [--page-size N] [--device-key KEY] [--impersonator true|false] [--new-account true|false]\n" +
                             "                  [--other-orgs ID:NAME,...] (organizations the user also belongs to, with no profile to sign in with)";

        static readonly Dictionary<string, string> Options = new Dictionary<string, string>
        {
            ["port"] = "5080", ["user"] = "grower", ["email"] = "grower@farm.test", ["account-id"] = "1", ["password"] = "password",
            ["org-id"] = "1", ["org-name"] = "Stand-in Farms", ["db"] = null, ["seed"] = null, ["files"] = null,
            ["page-size"] = "500", ["device-key"] = null, ["impersonator"] = "false", ["new-account"] = "false",
            ["other-orgs"] = null,
        };

        static Store Db;
        static string FilesRoot;
        static int PageSize;
        static readonly List<(string Method, Regex Path, Func<HttpContext, Match, Task> Handle)> Routes = new List<(string, Regex, Func<HttpContext, Match, Task>)>();

        static string User => Options["user"];
        static string Email => Options["email"];
        static int AccountId => int.Parse(Options["account-id"]);
        static int OrgId => int.Parse(Options["org-id"]);
        // The organization's name as last saved through OrgAdministration, else the command line's.
        static string OrgName => Db.Meta("org-name") ?? Options["org-name"];

        public static int Main(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                var name = args[i].StartsWith("--") ? args[i].Substring(2) : null;
                if (name == null || !Options.ContainsKey(name) || i + 1 >= args.Length)
                {
                    Console.Error.WriteLine("unknown or incomplete option: " + args[i] + "\n" + Usage);
                    return 2;
                }
                Options[name] = args[++i];
            }
            PageSize = int.Parse(Options["page-size"]);
            Db = new Store(Options["db"]);
            FilesRoot = Path.GetFullPath(Options["files"] ?? (Options["db"] != null ? Options["db"] + ".files" : Path.Combine(Path.GetTempPath(), "SyncServer-" + Environment.ProcessId)));
            Directory.CreateDirectory(FilesRoot);
            if (!Db.IsSeeded)
            {
                var seed = Options["seed"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
                if (File.Exists(seed)) LoadSeed(seed);
                else if (Options["seed"] != null)
                {
                    Console.Error.WriteLine("seed file not found: " + seed);
                    return 2;
                }
                // files the seed's rows name (farm documents), kept as the service keeps them
                var seedFiles = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(seed)), "seed-files");
                if (Directory.Exists(seedFiles))
                    foreach (var file in Directory.GetFiles(seedFiles, "*", SearchOption.AllDirectories))
                    {
                        var target = Path.Combine(FilesRoot, Path.GetRelativePath(seedFiles, file));
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        File.Copy(file, target, true);
                    }
                Db.MarkSeeded();
            }
            AddRoutes();

            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.Logging.ClearProviders();
            var app = builder.Build();
            app.Urls.Add("http://127.0.0.1:" + Options["port"]);
            app.Run(Dispatch);
            app.StartAsync().GetAwaiter().GetResult();
            var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
            Console.WriteLine("listening on " + address);
            Console.Out.Flush();
            app.WaitForShutdownAsync().GetAwaiter().GetResult();
            return 0;
        }

        /// <summary>
        /// Seed file: a JSON object of rows per table, named by class or collection;
        /// "MobileFarmAccess" holds the signed-in user's farms as {frm_id, cmp_id};
        /// "StorageFile" holds stored documents as {storagekey, text}, served by file/storagefile.
        /// </summary>
        static void LoadSeed(string path)
        {
            var seed = JsonText.ParseObject(File.ReadAllText(path));
            foreach (var table in seed.Properties())
            {
                foreach (var row in table.Value.Children<JObject>())
                {
                    if (table.Name == "MobileFarmAccess")
                        Db.AddFarmAccess(row.Value<int>("frm_id"), row.Value<int>("cmp_id"));
                    else if (table.Name == "StorageFile")
                    {
                        Directory.CreateDirectory(FilePath("storage"));
                        File.WriteAllText(FilePath("storage", row.Value<string>("storagekey")), row.Value<string>("text"));
                    }
                    else
                    {
                        // The seed's farms are the organization's the server was started with,
                        if (table.Name == "FarmMaster") row["frm_cf_org_id"] = OrgId;
                        // and its account settings the signed-in account's.
                        if (table.Name == "AccountSettings") row["AccountId"] = AccountId;
                        Db.Put(Collections.Collection(table.Name), row);
                    }
                }
            }
        }

        static void Route(string method, string pattern, Func<HttpContext, Match, Task> handle)
        {
            // Any base path may stand before the call's own path, as the app's base addresses are
            // settings.
            Routes.Add((method, new Regex("(?:^|/)" + pattern + "$", RegexOptions.IgnoreCase), handle));
        }

        static void AddRoutes()
        {
            // sign-in (TIDAuthorityUri), the account service (ServiceUrl) and the data center
            Route("GET", "authorize", (c, m) => Authorize(c));
            Route("POST", "token", (c, m) => Token(c));
            Route("POST", "Account/exchangetoken", (c, m) => ExchangeToken(c));
            Route("POST", "Account/validate", (c, m) => AccountFor(c));
            Route("GET", "Account", (c, m) => AccountFor(c));
            Route("POST", "ClientApplication/v1/TokenUserSessions", (c, m) => TokenUserSessions(c));
            Route("GET", "OrgAdministration/v2/User/Organizations", (c, m) => Organizations(c));
            Route("POST", "ClientApplication/v1/UserSessions", (c, m) => UserSessions(c));
            Route("GET", "AgriData/Exchange/ConnectedFarm/Mobile", (c, m) => ConnectedFarmExchange(c));
            Route("GET", "OrgAdministration/v2/User", (c, m) => CurrentUser(c));
            Route("GET", "OrgAdministration/v2/Impersonation/Users", (c, m) => ImpersonationUsers(c));
            Route("GET", "OrgAdministration/v1/Countries", (c, m) => Countries(c));
            Route("POST", "OrgAdministration/v2/Impersonation/Users/([^/]+)", (c, m) => Impersonate(c, Uri.UnescapeDataString(m.Groups[1].Value)));
            Route("PUT", "OrgAdministration/v2/Organizations/([^/]+)", (c, m) => UpdateOrganization(c, m.Groups[1].Value));
            Route("GET", "OrgAdministration/v2/Organizations/([^/]+)", (c, m) => Organization(c, m.Groups[1].Value));
            Route("POST", "ClientApplication/v1/NotificationRegistrations", (c, m) => NotificationRegistrations(c));
            Route("DELETE", "ClientApplication/v1/NotificationRegistrations", (c, m) => NotificationRegistrations(c));
            Route("POST", "ClientApplication/v1/LogStorage", (c, m) => LogStorage(c));
            // the storage LogStorage hands out (S3 PutObject in path style: /{bucket}/{key})
            Route("PUT", "syncserver-logs/logs/([^/]+)/([^/]+)", (c, m) => PutLogFile(c, m.Groups[1].Value, m.Groups[2].Value));
            Route("POST", "Account/deleterequest", (c, m) => AccountDeleteRequest(c));
            // connected-farm data (ServiceUrl) and farm commands (SyncServerUrl)
            Route("GET", "EquipmentActivity/Filter/([^/]+)", (c, m) => EquipmentActivityFilter(c, m.Groups[1].Value));
            Route("GET", "EquipmentActivity/Summary", (c, m) => EquipmentActivitySummary(c));
            Route("GET", "EquipmentActivity/([^/]+)", (c, m) => EquipmentActivity(c, m.Groups[1].Value));
            Route("POST", "NewCropYear/(-?[0-9]+)", (c, m) => NewCropYear(c, int.Parse(m.Groups[1].Value)));
            Route("POST", "Notification/([^/]+)", (c, m) => TriggerNotification(c, m.Groups[1].Value));
            // connected-farm imagery orders and task coverages of a farm or grown crop (SyncServerUrl)
            Route("GET", "FieldOrderItems", (c, m) => FarmRows(c, "FieldOrderItems", "fio_org_id", "fio_fld_id"));
            Route("GET", "FieldTaskCoverages", (c, m) => FarmRows(c, "FieldTaskCoverages", "ftc_farm_id", "ftc_grown_crop_id"));
            // device identity (DeviceSyncUrl, DeviceCertificateUrl is the "token" route above)
            Route("POST", "Certificate", (c, m) => Certificate(c));
            // commands and files
            Route("POST", "fieldapproval/fieldrecordapproval", (c, m) => FieldRecordApproval(c));
            Route("GET", "file/storagefile", (c, m) => SendFile(c, "storage", c.Request.Query["storagekey"]));
            Route("GET", "File/([^/]+)/([^/]+)/([^/]+)/thumb", (c, m) => SendFile(c, "File", m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value, "thumb"));
            Route("GET", "File/([^/]+)/([^/]+)/([^/]+)/([^/]+)/([^/]*)", (c, m) => SendFile(c, "File", m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value, m.Groups[4].Value, Segment(m.Groups[5].Value), c.Request.Query["file"]));
            Route("POST", "File/([^/]+)/([^/]+)/([^/]+)/([^/]+)/([^/]*)/([^/]*)", UploadReportFile);
            Route("GET", "ContactImage/([^/]+)/([^/]+)", (c, m) => SendFile(c, "ContactImage", m.Groups[1].Value, m.Groups[2].Value));
            // a farm's file (FarmFile row) by its file name: a farm document, or a report photo uploaded under File/
            Route("GET", "data/farm_files/([^/]+)/([^/]+)", (c, m) => SendFarmFile(c, m.Groups[1].Value, Uri.UnescapeDataString(m.Groups[2].Value)));
            Route("POST", "ContactImage/([^/]+)/([^/]+)", UploadContactImage);
            // AutoSync blobs, under DeviceSyncUrl
            Route("PUT", "device-sync(/.*)?", (c, m) => PutBlob(c));
            Route("POST", "device-sync(/.*)?", (c, m) => PutBlob(c));
            Route("GET", "device-sync(/.*)?", (c, m) => SendFile(c, BlobSegments(c)));
            // weather (SysEnvironmentUrl + "mvc/WeatherApi/"), in Weather.cs
            AddWeatherRoutes();
            // map tiles, legends and thumbnails (CFTileUrl): no renderer, a blank image
            Route("GET", "tile/.+", (c, m) => BlankImage(c));
        }

        static async Task Dispatch(HttpContext c)
        {
            var path = c.Request.Path.Value ?? "/";
            try
            {
                var route = Routes.Select(r => (r.Method, r.Handle, Match: r.Path.Match(path)))
                    .FirstOrDefault(r => r.Method == c.Request.Method && r.Match.Success);
                if (route.Handle != null)
                    await route.Handle(c, route.Match);
                else
                    await SyncCall(c, path);
            }
            catch (Exception ex) when (ex is JsonException || ex is FormatException || ex is InvalidDataException || ex is InvalidCastException)
            {
                await Text(c, 400, ex.Message);
            }
            catch (Exception ex) when (!c.Response.HasStarted)
            {
                Console.Error.WriteLine(ex);
                await Text(c, 500, ex.Message);
            }
            Console.Error.WriteLine(c.Request.Method + " " + path + c.Request.QueryString + " -> " + c.Response.StatusCode);
        }

        // ---- helpers ----

        static async Task<string> Body(HttpContext c)
        {
            using (var reader = new StreamReader(c.Request.Body, Encoding.UTF8)) return await reader.ReadToEndAsync();
        }

        static Task Json(HttpContext c, object value, int status = 200)
        {
            c.Response.StatusCode = status;
            c.Response.ContentType = "application/json; charset=utf-8";
            return c.Response.WriteAsync(value is JToken token ? token.ToString(Formatting.None) : JsonConvert.SerializeObject(value));
        }

        static Task Text(HttpContext c, int status, string text)
        {
            c.Response.StatusCode = status;
            c.Response.ContentType = "text/plain; charset=utf-8";
            return c.Response.WriteAsync(text);
        }

        /// <summary>
        /// The token of an "Authorization: SCHEME TOKEN" header, whatever the scheme.
        /// </summary>
        static string AuthorizationToken(HttpContext c)
        {
            string header = c.Request.Headers.Authorization;
            if (string.IsNullOrEmpty(header)) return null;
            var space = header.IndexOf(' ');
            return space < 0 ? header : header.Substring(space + 1).Trim();
        }

        /// <summary>
        /// True when the request carries an access token this server issued to the app.
        /// </summary>
        static bool Authorized(HttpContext c, params string[] kinds)
        {
            var issued = Db.Lookup(AuthorizationToken(c));
            return issued != null && (kinds.Length == 0 ? issued.Value.Kind == "api" : kinds.Contains(issued.Value.Kind));
        }

        static string Base64Url(byte[] bytes)
        {
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        /// <summary>The user a token was issued for by impersonation (their Users row), else null.</summary>
        static JObject ImpersonatedUser(string token)
        {
            var userId = Db.Lookup(token)?.Data;
            return userId == null ? null : Db.All(Collections.Collection("Users")).FirstOrDefault(x => (string)x["ID"] == userId);
        }

        static object AccountInfo(string accessToken)
        {
            // Once impersonating, the account is the impersonated user's.
            var user = ImpersonatedUser(accessToken);
            if (user != null)
                return new { AccountId = int.Parse((string)user["ID"]), AccountName = (string)user["Username"], AccountEmail = (string)user["Username"], AccessToken = accessToken, NewAccount = false };
            // A new account (--new-account true) stays new until its organization's details are saved.
            return new { AccountId, AccountName = User, AccountEmail = Email, AccessToken = accessToken, NewAccount = Options["new-account"] == "true" && Db.Meta("org-details") == null };
        }

        static JObject CFAccountInfo(string accessToken)
        {
            return new JObject
            {
                ["AccountId"] = AccountId, ["AccountName"] = User, ["AccountEmail"] = Email, ["access_token"] = accessToken,
                ["organizations"] = new JObject { [Options["org-id"]] = OrgName }, ["primaryOrgID"] = OrgId,
                ["CurrentOrganizationName"] = OrgName, ["CurrentOrganizationId"] = OrgId,
            };
        }

        // ---- sign-in ----

        /// <summary>
        /// Signs in the server's one user at once and sends the browser back to the app's redirect
        /// address with a one-time code, kept with the client, redirect address and PKCE challenge.
        /// </summary>
        static Task Authorize(HttpContext c)
        {
            var q = c.Request.Query;
            string clientId = q["client_id"], redirect = q["redirect_uri"], challenge = q["code_challenge"], method = q["code_challenge_method"], state = q["state"];
            if (q["response_type"] != "code" || string.IsNullOrEmpty(clientId) || string.IsNullOrEmpty(redirect))
                return Text(c, 400, "invalid_request: response_type=code, client_id and redirect_uri are required");
            if (!string.IsNullOrEmpty(method) && method != "S256" && method != "plain")
                return Text(c, 400, "invalid_request: unsupported code_challenge_method");
            var grant = new JObject { ["client_id"] = clientId, ["redirect_uri"] = redirect, ["code_challenge"] = challenge, ["code_challenge_method"] = method ?? "plain", ["scope"] = (string)q["scope"] };
            var code = Db.Issue("code", grant.ToString(Formatting.None));
            // The scheme goes back in its canonical lower case, as a browser hands it on
            // ("vendor.identity.FieldApp://oauth" comes back as "vendor.identity.fieldapp://oauth?code=...").
            var colon = redirect.IndexOf(':');
            var location = (colon > 0 ? redirect.Substring(0, colon).ToLowerInvariant() + redirect.Substring(colon) : redirect)
                + (redirect.Contains('?') ? "&" : "?") + "code=" + code + (string.IsNullOrEmpty(state) ? "" : "&state=" + Uri.EscapeDataString(state));
            c.Response.Redirect(location);
            return Task.CompletedTask;
        }

        static async Task Token(HttpContext c)
        {
            string grantType = c.Request.Query["grant_type"];
            IFormCollection form = null;
            if (c.Request.HasFormContentType)
            {
                form = await c.Request.ReadFormAsync();
                if (!string.IsNullOrEmpty(form["grant_type"])) grantType = form["grant_type"];
            }
            if (grantType == "authorization_code" && form != null)
                await AuthorizationCodeToken(c, form);
            else if (grantType == "certificate")
                await DeviceToken(c);
            else
                await Json(c, new { error = "unsupported_grant_type" }, 400);
        }

        /// <summary>
        /// Answers only for a code this server issued, once, within ten minutes, for the same client
        /// and redirect address, and with the verifier that matches the PKCE challenge.
        /// </summary>
        static Task AuthorizationCodeToken(HttpContext c, IFormCollection form)
        {
            string code = form["code"], verifier = form["code_verifier"], clientId = form["client_id"];
            var issued = Db.Lookup(code);
            if (issued == null || issued.Value.Kind != "code" || !Db.Revoke(code) || DateTime.UtcNow - issued.Value.Created > TimeSpan.FromMinutes(10))
                return Json(c, new { error = "invalid_grant" }, 400);
            var grant = JsonText.ParseObject(issued.Value.Data);
            if ((string)grant["client_id"] != clientId || (string)grant["redirect_uri"] != form["redirect_uri"])
                return Json(c, new { error = "invalid_grant" }, 400);
            var challenge = (string)grant["code_challenge"];
            if (!string.IsNullOrEmpty(challenge))
            {
                var expected = (string)grant["code_challenge_method"] == "S256"
                    ? Base64Url(SHA256.HashData(Encoding.ASCII.GetBytes(verifier ?? "")))
                    : verifier;
                if (expected != challenge)
                    return Json(c, new { error = "invalid_grant", error_description = "code_verifier does not match the code_challenge" }, 400);
            }
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var claims = new JObject
            {
                ["iss"] = c.Request.Scheme + "://" + c.Request.Host + c.Request.PathBase, ["sub"] = AccountId.ToString(), ["aud"] = clientId,
                ["email"] = Email, ["name"] = User, ["iat"] = now, ["exp"] = now + 3600, ["jti"] = Store.NewSecret(),
            };
            var idToken = Jwt(claims);
            Db.Issue("tid", null, idToken);
            var accessToken = Db.Issue("tid");
            return Json(c, new { access_token = accessToken, id_token = idToken, token_type = "Bearer", expires_in = 3600, scope = (string)grant["scope"] });
        }

        /// <summary>
        /// The body is the raw TID token response (or one of its tokens); it is answered with the
        /// app's own access token in the Authorization header and the account.
        /// </summary>
        static async Task ExchangeToken(HttpContext c)
        {
            var body = (await Body(c)).Trim();
            var candidates = new List<string> { body.Trim('"') };
            if (body.StartsWith("{"))
            {
                var token = JsonText.ParseObject(body);
                candidates.Insert(0, (string)token["id_token"]);
                candidates.Insert(1, (string)token["access_token"]);
            }
            var tid = candidates.Select(x => Db.Lookup(x)).FirstOrDefault(x => x?.Kind == "tid");
            if (tid == null)
            {
                await Text(c, 401, "The TID token was not issued by this server.");
                return;
            }
            string orgId = c.Request.Headers["orgId"];
            if (!string.IsNullOrEmpty(orgId) && orgId != OrgId.ToString())
            {
                await Text(c, 400, "User account does not have any active profile that matches the OrgId provided.");
                return;
            }
            // An impersonation token's user (its data) goes with the access token.
            var accessToken = Db.Issue("api", tid.Value.Data);
            c.Response.Headers["Authorization"] = "Bearer " + accessToken;
            await Json(c, AccountInfo(accessToken));
        }

        static Task AccountFor(HttpContext c)
        {
            return Authorized(c) ? Json(c, AccountInfo(AuthorizationToken(c))) : Text(c, 401, "Unauthorized");
        }

        static async Task TokenUserSessions(HttpContext c)
        {
            var request = JsonText.ParseObject(await Body(c));
            if (Db.Lookup((string)request?["id_token"])?.Kind != "tid")
            {
                await Text(c, 401, "Unauthorized");
                return;
            }
            await Json(c, new { access_token = Db.Issue("datacenter"), token_type = "Bearer", expires_in = 3600 });
        }

        /// <summary>The countries an organization can be set in (the seed's Countries rows, {isoCode, name}); open to anyone.</summary>
        static Task Countries(HttpContext c)
        {
            return Json(c, new JArray(Db.All(Collections.Collection("Countries")).Select(x => new JObject { ["isoCode"] = x["isoCode"], ["name"] = x["name"] })));
        }

        static Task Organizations(HttpContext c)
        {
            if (!Authorized(c, "datacenter", "api", "tid")) return Text(c, 401, "Unauthorized");
            var others = (Options["other-orgs"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split(':', 2))
                .Select(x => new { id = int.Parse(x[0]), loginCapability = (string)null, name = x[1], isPrimary = false, organizationType = 0, mfaExceptionUtc = (string)null });
            return Json(c, new[] { new { id = OrgId, loginCapability = (string)null, name = OrgName, isPrimary = true, organizationType = 0, mfaExceptionUtc = (string)null } }.Concat(others).ToArray());
        }

        /// <summary>
        /// With ?orgId= a signed-in session for that organization; without it the legacy
        /// user name and password sign-in.
        /// </summary>
        static async Task UserSessions(HttpContext c)
        {
            string orgId = c.Request.Query["orgId"];
            if (!string.IsNullOrEmpty(orgId))
            {
                if (!Authorized(c, "api", "datacenter")) { await Text(c, 401, "Unauthorized"); return; }
                if (orgId != OrgId.ToString()) { await Text(c, 400, "Unknown organization " + orgId); return; }
            }
            else
            {
                var request = JsonText.ParseObject(await Body(c));
                var userName = (string)request?["username"];
                if (!(string.Equals(userName, User, StringComparison.OrdinalIgnoreCase) || string.Equals(userName, Email, StringComparison.OrdinalIgnoreCase))
                    || (string)request["password"] != Options["password"])
                {
                    await Text(c, 401, "Invalid user name or password");
                    return;
                }
            }
            await Json(c, CFAccountInfo(Db.Issue("api")));
        }

        /// <summary>
        /// A 500 here tells the app the account has no active farms.
        /// </summary>
        static Task ConnectedFarmExchange(HttpContext c)
        {
            if (!Authorized(c)) return Text(c, 401, "Unauthorized");
            int.TryParse(c.Request.Query["farmId"], out var farmId);
            var farms = FarmAccess().Select(x => x.FrmId).ToList();
            if (farms.Count == 0 || (farmId > 0 && !farms.Contains(farmId)))
                return Text(c, 500, "No active farms");
            // The connected-farm token is a JWT, as the app reads its expiry (CFDataSynchronizer.IsValidToken).
            return Json(c, CFAccountInfo(Db.Issue("api", null, Jwt(c, "AgriDataMobile"))));
        }

        /// <summary>An unsigned JWT of the claims.</summary>
        static string Jwt(JObject claims)
        {
            return Base64Url(Encoding.UTF8.GetBytes("{\"alg\":\"none\",\"typ\":\"JWT\"}")) + "." + Base64Url(Encoding.UTF8.GetBytes(claims.ToString(Formatting.None))) + ".";
        }

        /// <summary>An unsigned JWT for a user of this server, valid for an hour and unique.</summary>
        static string Jwt(HttpContext c, string audience, string subject = null)
        {
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            return Jwt(new JObject
            {
                ["iss"] = c.Request.Scheme + "://" + c.Request.Host + c.Request.PathBase, ["sub"] = subject ?? AccountId.ToString(), ["aud"] = audience,
                ["iat"] = now, ["exp"] = now + 3600, ["jti"] = Store.NewSecret(),
            });
        }

        /// <summary>The signed-in user, as the data center's user service describes it.</summary>
        static Task CurrentUser(HttpContext c)
        {
            if (!Authorized(c, "datacenter", "api", "tid")) return Text(c, 401, "Unauthorized");
            var names = User.Split(' ', 2);
            return Json(c, new { id = AccountId, uuid = new Guid(MD5.HashData(Encoding.UTF8.GetBytes(Email))).ToString(), firstName = names[0],
                lastName = names.Length > 1 ? names[1] : "", email = Email, country = (string)null, contactId = AccountId.ToString() });
        }

        /// <summary>
        /// The users the signed-in user may impersonate (the stored Users rows, {ID, Username,
        /// FirstName, LastName, ContactID}) whose names hold the search text; only a server started
        /// with --impersonator true lets its user impersonate.
        /// </summary>
        static Task ImpersonationUsers(HttpContext c)
        {
            if (!Authorized(c)) return Text(c, 401, "Unauthorized");
            if (Options["impersonator"] != "true") return Text(c, 403, "The user may not impersonate.");
            string search = c.Request.Query["search"];
            var users = Db.All(Collections.Collection("Users")).Where(x => string.IsNullOrEmpty(search)
                || new[] { "Username", "FirstName", "LastName" }.Any(n => ((string)x[n] ?? "").Contains(search, StringComparison.OrdinalIgnoreCase)));
            return Json(c, new JArray(users.Select(x => new JObject { ["ID"] = x["ID"], ["Username"] = x["Username"], ["FirstName"] = x["FirstName"], ["LastName"] = x["LastName"], ["ContactID"] = x["ContactID"] })));
        }

        /// <summary>
        /// A connected-farm token of the impersonated user, good for the token exchange
        /// (Account/exchangetoken) and the organization list.
        /// </summary>
        static Task Impersonate(HttpContext c, string userId)
        {
            if (!Authorized(c)) return Text(c, 401, "Unauthorized");
            if (Options["impersonator"] != "true") return Text(c, 403, "The user may not impersonate.");
            var user = Db.All(Collections.Collection("Users")).FirstOrDefault(x => (string)x["ID"] == userId);
            if (user == null) return Text(c, 404, "No user " + userId);
            var token = Db.Issue("tid", userId, Jwt(c, "AgriDataMobile", userId));
            return Json(c, new { PrimaryOrgID = OrgId.ToString(), ExternalOrgIdentifier = OrgId.ToString(), Access_Token = token, BrandName = "brimetoag", ResultCode = "Ok" });
        }

        /// <summary>The organization's details as the app saves them; its name is the one served from then on.</summary>
        static async Task UpdateOrganization(HttpContext c, string orgId)
        {
            if (!Authorized(c, "datacenter", "api")) { await Text(c, 401, "Unauthorized"); return; }
            if (orgId != OrgId.ToString()) { await Text(c, 404, "Unknown organization " + orgId); return; }
            var details = JsonText.ParseObject(await Body(c)) ?? new JObject();
            if (!string.IsNullOrEmpty((string)details["name"])) Db.SetMeta("org-name", (string)details["name"]);
            Db.SetMeta("org-details", details.ToString(Formatting.None));
            await Json(c, details);
        }

        /// <summary>The organization's details as last saved (its id and name else).</summary>
        static Task Organization(HttpContext c, string orgId)
        {
            if (!Authorized(c, "datacenter", "api")) return Text(c, 401, "Unauthorized");
            if (orgId != OrgId.ToString()) return Text(c, 404, "Unknown organization " + orgId);
            var details = Db.Meta("org-details") is string saved ? JsonText.ParseObject(saved) : new JObject { ["id"] = OrgId };
            details["name"] = OrgName;
            return Json(c, details);
        }

        /// <summary>A device's push registration for notification types, kept per account; DELETE removes the account's registrations of that device token.</summary>
        static async Task NotificationRegistrations(HttpContext c)
        {
            if (!Authorized(c)) { await Text(c, 401, "Unauthorized"); return; }
            var collection = Collections.Collection("NotificationRegistrations");
            if (c.Request.Method == "POST")
            {
                var registration = JsonText.ParseObject(await Body(c)) ?? new JObject();
                if (string.IsNullOrEmpty((string)registration["deviceToken"])) { await Text(c, 400, "deviceToken is required"); return; }
                registration["accountId"] = AccountId;
                await Json(c, Db.Put(collection, registration));
                return;
            }
            var q = c.Request.Query;
            var removed = 0;
            foreach (var row in Db.All(collection).Where(x => (string)x["deviceToken"] == q["deviceToken"] && (string)x["deviceType"] == q["deviceType"]
                && (string)x["applicationName"] == q["applicationName"] && x.Value<int?>("accountId") == AccountId))
            {
                if (Db.Delete(collection, Guid.Parse((string)row["sys_row_id"]))) removed++;
            }
            await Json(c, new { removed });
        }

        /// <summary>
        /// Where a log upload goes: a storage key under logs/{applicationId}/ and temporary
        /// credentials issued for it; the request is kept. Served without sign-in, as the app asks.
        /// </summary>
        static async Task LogStorage(HttpContext c)
        {
            var device = JsonText.ParseObject(await Body(c)) ?? new JObject();
            var applicationId = (string)device["applicationId"];
            if (string.IsNullOrEmpty(applicationId) || applicationId.IndexOfAny(new[] { '/', '\\' }) >= 0) { await Text(c, 400, "applicationId is required"); return; }
            var fileId = Guid.NewGuid().ToString();
            var info = new JObject
            {
                ["FileID"] = fileId, ["StorageKey"] = "logs/" + applicationId + "/" + fileId + ".zip", ["EndpointName"] = "USEast1", ["Region"] = "us-east-1",
                ["BucketName"] = "syncserver-logs", ["Expiration"] = DateTime.UtcNow.AddHours(1).ToString("o"),
                ["SecretAccessKey"] = Store.NewSecret(), ["SessionToken"] = Db.Issue("storage", fileId), ["AccessKey"] = Db.Issue("storage", fileId),
            };
            device["FileID"] = fileId;
            device["StorageKey"] = info["StorageKey"];
            Db.Put(Collections.Collection("LogStorageRequests"), device);
            await Json(c, info);
        }

        /// <summary>
        /// A log upload to the storage key LogStorage handed out, with its session token; the file (sent in
        /// signed aws-chunked pieces or whole) is kept under logs/{applicationId}/, answered with its MD5 as ETag.
        /// </summary>
        static async Task PutLogFile(HttpContext c, string applicationId, string fileName)
        {
            var issued = Db.Lookup(c.Request.Headers["x-amz-security-token"]);
            if (issued?.Kind != "storage" || issued.Value.Data + ".zip" != fileName) { await Text(c, 403, "AccessDenied"); return; }
            var body = new MemoryStream();
            await c.Request.Body.CopyToAsync(body);
            var data = body.ToArray();
            if (((string)c.Request.Headers["x-amz-content-sha256"] ?? "").StartsWith("STREAMING-"))
            {
                // aws-chunked: "{hex size};chunk-signature=...\r\n{bytes}\r\n" until a piece of size 0
                var whole = new MemoryStream();
                for (int at = 0; ;)
                {
                    var end = Array.IndexOf(data, (byte)'\n', at);
                    var size = Convert.ToInt32(Encoding.ASCII.GetString(data, at, end - at).Split(';')[0].Trim(), 16);
                    if (size == 0) break;
                    whole.Write(data, end + 1, size);
                    at = end + 1 + size + 2;
                }
                data = whole.ToArray();
            }
            Directory.CreateDirectory(FilePath("logs", applicationId));
            await File.WriteAllBytesAsync(FilePath("logs", applicationId, fileName), data);
            c.Response.Headers["ETag"] = "\"" + Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant() + "\"";
            c.Response.StatusCode = 200;
        }

        /// <summary>The account's request to be deleted, kept for the service's staff.</summary>
        static async Task AccountDeleteRequest(HttpContext c)
        {
            if (!Authorized(c)) { await Text(c, 401, "Unauthorized"); return; }
            var request = Db.Put(Collections.Collection("AccountDeleteRequests"), new JObject
            {
                ["accountId"] = AccountId, ["email"] = Email, ["permanent"] = c.Request.Query["permanent"] == "true", ["requestedUtc"] = DateTime.UtcNow.ToString("o"),
            });
            await Json(c, request);
        }

        /// <summary>
        /// Starts the farm's new crop year from the import year: the farm's crop plan and the
        /// field details of that year (of the fieldIds given, else all) are copied to the new year
        /// where it has none yet; the app downloads them on its next sync.
        /// </summary>
        static async Task NewCropYear(HttpContext c, int farmId)
        {
            if (!Authorized(c)) { await Text(c, 401, "Unauthorized"); return; }
            if (!FarmAccess().Any(x => x.FrmId == farmId)) { await Text(c, 403, "The account has no access to farm " + farmId + "."); return; }
            var request = JsonText.ParseObject(await Body(c)) ?? new JObject();
            int from = request.Value<int>("importCropYear"), to = request.Value<int>("newCropYear");
            var fieldIds = (request["fieldIds"] as JArray)?.Select(x => x.Value<int>()).ToList() ?? new List<int>();
            if (to <= from) { await Text(c, 400, "newCropYear must follow importCropYear"); return; }
            string plans = Collections.Collection("StrategicCropPlan"), details = Collections.Collection("FieldDetail");
            var plan = Db.All(plans).FirstOrDefault(x => x.Value<int?>("scp_frm_id") == farmId && x.Value<int?>("scp_year") == to);
            if (plan == null)
            {
                plan = (JObject)(Db.All(plans).FirstOrDefault(x => x.Value<int?>("scp_frm_id") == farmId && x.Value<int?>("scp_year") == from)?.DeepClone() ?? new JObject { ["scp_frm_id"] = farmId });
                plan["sys_row_id"] = Guid.NewGuid().ToString();
                plan["scp_year"] = to;
                plan = Db.PutWithNextKey(plans, plan, "scp_id");
            }
            var copied = 0;
            var existing = Db.All(details).Where(x => x.Value<int?>("fld_frm_id") == farmId && x.Value<int?>("fld_crop_year") == to).Select(x => x.Value<int>("fld_id")).ToHashSet();
            foreach (var field in Db.All(details).Where(x => x.Value<int?>("fld_frm_id") == farmId && x.Value<int?>("fld_crop_year") == from
                && (fieldIds.Count == 0 || fieldIds.Contains(x.Value<int>("fld_id"))) && !existing.Contains(x.Value<int>("fld_id"))))
            {
                var copy = (JObject)field.DeepClone();
                copy["sys_row_id"] = Guid.NewGuid().ToString();
                copy["fld_crop_year"] = to;
                copy["fld_scp_id"] = plan["scp_id"];
                Db.Put(details, copy);
                copied++;
            }
            await Json(c, new { farmId, importCropYear = from, newCropYear = to, fields = copied });
        }

        /// <summary>
        /// An equipment activity's details (extent, sensors, sessions): the stored
        /// EquipmentActivities row whose "id" is the activity.
        /// </summary>
        static Task EquipmentActivity(HttpContext c, string id)
        {
            if (!Authorized(c)) return Text(c, 401, "Unauthorized");
            var row = Db.All(Collections.Collection("EquipmentActivities")).FirstOrDefault(x => string.Equals((string)x["id"], id, StringComparison.OrdinalIgnoreCase));
            return row == null ? Text(c, 404, "No equipment activity " + id) : Json(c, row);
        }

        /// <summary>
        /// The equipment activities of a farm: the stored EquipmentActivities rows whose FarmID is
        /// the farmId asked for; each other query value (a filter type and the id chosen for it)
        /// must match the row's "<type>ID" field where the row has one.
        /// </summary>
        static Task EquipmentActivitySummary(HttpContext c)
        {
            if (!Authorized(c)) return Text(c, 401, "Unauthorized");
            var query = c.Request.Query;
            var rows = Db.All(Collections.Collection("EquipmentActivities"))
                .Where(x => x["FarmID"] == null || (string)x["FarmID"] == (string)query["farmId"])
                .Where(x => query.Keys.Where(k => k != "orgId" && k != "farmId")
                    .All(k => x.Properties().FirstOrDefault(p => string.Equals(p.Name, k + "ID", StringComparison.OrdinalIgnoreCase)) is not JProperty p || (string)p.Value == (string)query[k]))
                .ToList();
            return Json(c, new JArray(rows));
        }

        /// <summary>
        /// The choices of an equipment-activity filter: the stored EquipmentActivityFilters row of
        /// that FilterType ({GroupNames, Options, ...}), else none.
        /// </summary>
        static Task EquipmentActivityFilter(HttpContext c, string filterType)
        {
            if (!Authorized(c)) return Text(c, 401, "Unauthorized");
            var row = Db.All(Collections.Collection("EquipmentActivityFilters")).FirstOrDefault(x => string.Equals((string)x["FilterType"], filterType, StringComparison.OrdinalIgnoreCase));
            return Json(c, row ?? new JObject { ["FilterType"] = filterType });
        }

        /// <summary>
        /// Imagery orders or task coverages, all at once: the stored rows of the farm asked for
        /// (farmId, the row's farm column) and, when grownCropId is given, of that grown crop.
        /// </summary>
        static Task FarmRows(HttpContext c, string collection, string farmColumn, string grownCropColumn)
        {
            if (!Authorized(c)) return Text(c, 401, "Unauthorized");
            string farmId = c.Request.Query["farmId"], grownCropId = c.Request.Query["grownCropId"];
            var rows = Db.All(collection)
                .Where(x => (string)x[farmColumn] == farmId && (string.IsNullOrEmpty(grownCropId) || (string)x[grownCropColumn] == grownCropId));
            return Json(c, new JArray(rows));
        }

        /// <summary>A notification the app triggers, kept with its type name.</summary>
        static async Task TriggerNotification(HttpContext c, string typeName)
        {
            if (!Authorized(c)) { await Text(c, 401, "Unauthorized"); return; }
            var notification = JsonText.ParseObject(await Body(c));
            if (notification == null) { await Json(c, new { IsSuccess = false, ErrorMessage = "JSON object expected" }, 400); return; }
            notification["notification_type"] = typeName;
            Db.Put(Collections.Collection("NotificationMessages"), notification);
            await Json(c, new { IsSuccess = true, ErrorMessage = (string)null });
        }

        /// <summary>A contact's picture, kept where GET ContactImage/{farm}/{id} serves it.</summary>
        static async Task UploadContactImage(HttpContext c, Match m)
        {
            if (!Authorized(c)) { await Text(c, 401, "Unauthorized"); return; }
            if (!c.Request.HasFormContentType) { await Text(c, 400, "multipart/form-data expected"); return; }
            var file = (await c.Request.ReadFormAsync()).Files.GetFile("file");
            if (file == null) { await Text(c, 400, "part 'file' missing"); return; }
            Directory.CreateDirectory(FilePath("ContactImage", m.Groups[1].Value));
            using (var target = File.Create(FilePath("ContactImage", m.Groups[1].Value, m.Groups[2].Value)))
                await file.CopyToAsync(target);
            c.Response.StatusCode = 201;
        }

        // ---- device identity ----

        /// <summary>
        /// This server's certificate authority, made once and kept in the store.
        /// </summary>
        static X509Certificate2 Authority()
        {
            var certificate = Db.Meta("ca_certificate");
            if (certificate == null)
            {
                using (var key = RSA.Create(2048))
                {
                    var request = new CertificateRequest("CN=SyncServer stand-in device CA", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
                    request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign, true));
                    using (var created = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(10)))
                    {
                        Db.SetMeta("ca_certificate", created.ExportCertificatePem());
                        Db.SetMeta("ca_key", key.ExportRSAPrivateKeyPem());
                    }
                }
                certificate = Db.Meta("ca_certificate");
            }
            return X509Certificate2.CreateFromPem(certificate, Db.Meta("ca_key"));
        }

        /// <summary>
        /// Issues the device a client certificate signed by this server's authority: PEM
        /// certificate and PKCS#1 PEM private key.
        /// </summary>
        static async Task Certificate(HttpContext c)
        {
            var device = JsonText.ParseObject(await Body(c));
            var deviceId = (string)device?["DeviceId"];
            if (string.IsNullOrEmpty((string)device?["AccessKey"]) || string.IsNullOrEmpty(deviceId))
            {
                await Text(c, 400, "AccessKey and DeviceId are required");
                return;
            }
            using (var authority = Authority())
            using (var key = RSA.Create(2048))
            {
                var subject = new X500DistinguishedNameBuilder();
                subject.AddCommonName(deviceId);
                var request = new CertificateRequest(subject.Build(), key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, true));
                request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, true));
                request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.2") }, false));
                using (var issued = request.Create(authority, DateTimeOffset.UtcNow.AddMinutes(-5), DateTimeOffset.UtcNow.AddYears(2), RandomNumberGenerator.GetBytes(16)))
                {
                    Db.Issue("device-certificate", deviceId, issued.Thumbprint);
                    await Json(c, new { Certificate = issued.ExportCertificatePem(), PrivateKey = key.ExportRSAPrivateKeyPem(), DeviceIdentity = deviceId });
                }
            }
        }

        /// <summary>
        /// The device-certificate token call: Basic auth with the device certificate key (checked
        /// against --device-key when given) and, over TLS, a client certificate this server issued.
        /// </summary>
        static Task DeviceToken(HttpContext c)
        {
            string header = c.Request.Headers.Authorization;
            string key = null;
            if (header != null && header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                var decoded = Encoding.ASCII.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                key = decoded.Split(':')[0];
            }
            if (string.IsNullOrEmpty(key) || (Options["device-key"] != null && key != Options["device-key"]))
                return Json(c, new { error = "invalid_client" }, 401);
            var certificate = c.Connection.ClientCertificate;
            if (certificate != null && Db.Lookup(certificate.Thumbprint)?.Kind != "device-certificate")
                return Json(c, new { error = "invalid_client", error_description = "client certificate not issued here" }, 401);
            return Json(c, new { access_token = Db.Issue("api"), token_type = "Bearer", expires_in = 3600 });
        }

        // ---- commands and files ----

        /// <summary>
        /// Approving a field's records for a crop year adds a FieldAudit row for the approving
        /// profile; unlocking removes that profile's approvals. The app syncs afterwards to see it.
        /// </summary>
        static async Task FieldRecordApproval(HttpContext c)
        {
            if (!Authorized(c)) { await Text(c, 401, "Unauthorized"); return; }
            var request = JsonText.ParseObject(await Body(c));
            int farmId = request.Value<int>("FrmId"), fieldId = request.Value<int>("FldId"), cropYear = request.Value<int>("CropYear"), profileId = request.Value<int>("ProfileId");
            string profileType = (string)request["ProfileType"];
            bool unlock = request.Value<bool>("Unlock");
            var response = new JObject
            {
                ["RequestId"] = request["RequestId"] ?? Guid.Empty.ToString(), ["ProfileType"] = profileType, ["ProfileId"] = profileId,
                ["FrmId"] = farmId, ["CropYear"] = cropYear, ["FldId"] = fieldId, ["Unlock"] = unlock, ["ErrorMessage"] = null, ["Errors"] = new JArray(),
            };
            if (!FarmAccess().Any(x => x.FrmId == farmId))
                response["ErrorMessage"] = "The account has no access to farm " + farmId + ".";
            else if (!Db.All(Collections.Collection("FieldDetail")).Any(x => x.Value<int?>("fld_id") == fieldId && x.Value<int?>("fld_crop_year") == cropYear))
                response["ErrorMessage"] = "Field " + fieldId + " has no crop year " + cropYear + ".";
            if (response["ErrorMessage"].Type != JTokenType.Null)
            {
                await Json(c, response, 400);
                return;
            }
            var audits = Collections.Collection("FieldAudit");
            if (unlock)
            {
                foreach (var audit in Db.All(audits).Where(x => x.Value<int?>("fad_fld_id") == fieldId && x.Value<int?>("fad_crop_year") == cropYear
                    && (profileType == "agc" ? x.Value<int?>("fad_agc_id") == profileId : profileType == "fcn" ? x.Value<int?>("fad_fcn_id") == profileId : true)))
                {
                    Db.Delete(audits, Guid.Parse((string)audit["sys_row_id"]));
                }
            }
            else
            {
                Db.PutWithNextKey(audits, new JObject
                {
                    ["fad_crop_year"] = cropYear, ["fad_fld_id"] = fieldId,
                    ["fad_agc_id"] = profileType == "agc" ? profileId : null, ["fad_frm_id"] = farmId, ["fad_fcn_id"] = profileType == "fcn" ? profileId : null,
                    ["fad_action"] = true, ["fad_datetime"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"), ["fad_fullname"] = User, ["sys_row_id"] = Guid.NewGuid().ToString(),
                }, "fad_id");
            }
            await Json(c, response);
        }

        static string Segment(string value)
        {
            return string.IsNullOrEmpty(value) ? "_" : value;
        }

        /// <summary>
        /// A path under the files folder; each part must be one plain path segment.
        /// </summary>
        static string FilePath(params string[] parts)
        {
            foreach (var part in parts)
            {
                if (string.IsNullOrEmpty(part) || part == "." || part == ".." || part.IndexOfAny(new[] { '/', '\\', '\0' }) >= 0)
                    throw new FormatException("bad path segment '" + part + "'");
            }
            return Path.Combine(new[] { FilesRoot }.Concat(parts).ToArray());
        }

        /// <summary>A transparent 256 x 256 PNG (a map tile's size; RGBA, all 0).</summary>
        static readonly byte[] BlankPng = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAQAAAAEACAYAAABccqhmAAABFUlEQVR42u3BMQEAAADCoPVP7WsIoAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAeAMBPAAB2ClDBAAAAABJRU5ErkJggg==");

        static Task BlankImage(HttpContext c)
        {
            c.Response.ContentType = "image/png";
            return c.Response.Body.WriteAsync(BlankPng).AsTask();
        }

        static async Task SendFile(HttpContext c, params string[] parts)
        {
            if (!Authorized(c)) { await Text(c, 401, "Unauthorized"); return; }
            var path = FilePath(parts);
            if (!File.Exists(path)) { await Text(c, 404, "Not found"); return; }
            c.Response.ContentType = "application/octet-stream";
            await c.Response.SendFileAsync(path);
        }

        /// <summary>
        /// A farm's file as the service serves it, with no token (the app's photo strip and viewer send none): the farm's
        /// document, else the report photo of that name uploaded under File/{farm}/. A size query (w, h, mode) is not applied.
        /// </summary>
        static async Task SendFarmFile(HttpContext c, string farm, string name)
        {
            var path = FilePath("data", "farm_files", farm, name);
            var uploads = FilePath("File", farm);
            if (!File.Exists(path) && Directory.Exists(uploads))
                path = Directory.EnumerateFiles(uploads, "*", SearchOption.AllDirectories).FirstOrDefault(f => Path.GetFileName(f) == name) ?? path;
            if (!File.Exists(path)) { await Text(c, 404, "Not found"); return; }
            c.Response.ContentType = "application/octet-stream";
            await c.Response.SendFileAsync(path);
        }

        /// <summary>
        /// A report image: kept under File/{farm}/{year}/{field}/{type}/{report}/{id}/ and recorded
        /// as a FarmFile row for the report, which the app downloads on its next sync. The app's
        /// uploader puts year 0 in every path, as its row has no crop year: the row gets none.
        /// </summary>
        static async Task UploadReportFile(HttpContext c, Match m)
        {
            if (!Authorized(c)) { await Text(c, 401, "Unauthorized"); return; }
            if (!c.Request.HasFormContentType) { await Text(c, 400, "multipart/form-data expected"); return; }
            var form = await c.Request.ReadFormAsync();
            var file = form.Files.GetFile("file");
            if (file == null) { await Text(c, 400, "part 'file' missing"); return; }
            string farm = m.Groups[1].Value, year = m.Groups[2].Value, field = m.Groups[3].Value, type = m.Groups[4].Value, report = m.Groups[5].Value, id = m.Groups[6].Value;
            var fileName = Path.GetFileName(file.FileName);
            var folder = FilePath("File", farm, year, field, type, Segment(report), Segment(id));
            Directory.CreateDirectory(folder);
            var stored = Path.Combine(folder, fileName);
            using (var target = File.Create(stored))
                await file.CopyToAsync(target);
            // the photo's position, as the phone read it into its row: the GPS block of the EXIF the photo keeps
            MetadataExtractor.GeoLocation place = null;
            try { place = MetadataExtractor.ImageMetadataReader.ReadMetadata(stored).OfType<MetadataExtractor.Formats.Exif.GpsDirectory>().FirstOrDefault()?.GetGeoLocation(); }
            catch (MetadataExtractor.ImageProcessingException) { }
            string comment = form["file_comment"];
            var commentPart = form.Files.GetFile("file_comment");
            if (string.IsNullOrEmpty(comment) && commentPart != null)
                using (var reader = new StreamReader(commentPart.OpenReadStream())) comment = await reader.ReadToEndAsync();
            var farmFiles = Collections.Collection("FarmFile");
            var row = Db.PutWithNextKey(farmFiles, new JObject
            {
                ["sys_row_id"] = Guid.NewGuid().ToString(),
                ["fil_frm_id"] = int.TryParse(farm, out var f) ? f : null, ["fil_fld_id"] = int.TryParse(field, out var fl) ? fl : null,
                ["fil_crop_year"] = int.TryParse(year, out var y) && y != 0 ? y : null, ["fil_name"] = fileName, ["fil_filename"] = fileName,
                ["fil_lat"] = ((float?)place?.Latitude)?.ToString(System.Globalization.CultureInfo.InvariantCulture), ["fil_long"] = ((float?)place?.Longitude)?.ToString(System.Globalization.CultureInfo.InvariantCulture),
                ["fil_file_ext"] = Path.GetExtension(fileName).TrimStart('.'), ["fil_description"] = comment,
                ["fil_date"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"), ["fil_file_size"] = (int)file.Length,
                ["fil_type"] = type.ToUpperInvariant(), ["fil_ref_id"] = int.TryParse(report, out var r) ? r : null,
                ["fil_fqu_id"] = int.TryParse(id, out var q) ? q : null,
            }, "fil_id");
            await Json(c, row);
        }

        static string[] BlobSegments(HttpContext c)
        {
            return new[] { "blobs" }.Concat(c.Request.Path.Value.Split('/', StringSplitOptions.RemoveEmptyEntries)).ToArray();
        }

        /// <summary>
        /// An AutoSync upload under DeviceSyncUrl: the request body, or each file of a multipart
        /// body, kept under blobs/ at the request path.
        /// </summary>
        static async Task PutBlob(HttpContext c)
        {
            if (!Authorized(c)) { await Text(c, 401, "Unauthorized"); return; }
            var segments = BlobSegments(c);
            if (c.Request.ContentType != null && c.Request.ContentType.StartsWith("multipart/", StringComparison.OrdinalIgnoreCase))
            {
                var form = await c.Request.ReadFormAsync();
                Directory.CreateDirectory(FilePath(segments));
                foreach (var file in form.Files)
                    using (var target = File.Create(FilePath(segments.Append(Path.GetFileName(file.FileName)).ToArray())))
                        await file.CopyToAsync(target);
            }
            else
            {
                var path = FilePath(segments);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                using (var target = File.Create(path))
                    await c.Request.Body.CopyToAsync(target);
            }
            c.Response.StatusCode = 201;
        }

        // ---- database sync (SyncServerUrl + "v1/") ----

        /// <summary>
        /// The signed-in user's farms: the seed's MobileFarmAccess rows, else every FarmMaster row.
        /// </summary>
        static List<(int FrmId, int CmpId)> FarmAccess()
        {
            var access = Db.FarmAccess();
            if (access.Count > 0) return access;
            return Db.All(Collections.Collection("FarmMaster")).Select(x => (x.Value<int>("frm_id"), x.Value<int?>("frm_cmp_id") ?? 0)).OrderBy(x => x.Item1).ToList();
        }

        static void SetVersionHeader(HttpContext c, long version)
        {
            c.Response.Headers["sys_row_version"] = Store.ToBase64(version);
        }

        /// <summary>
        /// MobileFarmAccess, SyncDelete[/{Type}], Sync and {collection}[/{sys_row_id}], after any
        /// base path ending in v1/ (or api/).
        /// </summary>
        static async Task SyncCall(HttpContext c, string path)
        {
            var segments = path.Split('/').Skip(1).ToList();
            var start = segments.FindLastIndex(x => x.Equals("v1", StringComparison.OrdinalIgnoreCase) || x.Equals("api", StringComparison.OrdinalIgnoreCase));
            var rest = segments.Skip(start + 1).ToList();
            if (rest.Count == 0 || rest.Count > 2 || rest[0].Length == 0) { await Text(c, 404, "Not found"); return; }
            if (!Authorized(c)) { await Text(c, 401, "Unauthorized"); return; }
            string name = rest[0], id = rest.Count > 1 ? rest[1] : null, method = c.Request.Method;

            if (method == "GET" && id == null && name.Equals("MobileFarmAccess", StringComparison.OrdinalIgnoreCase))
            {
                SetVersionHeader(c, Db.CurrentVersion());
                await Json(c, FarmAccess().Select(x => new { frm_id = x.FrmId, cmp_id = x.CmpId }));
            }
            else if (method == "GET" && name.Equals("SyncDelete", StringComparison.OrdinalIgnoreCase))
            {
                var since = Store.FromBase64(c.Request.Headers["sys_row_version"]);
                var version = Db.CurrentVersion();
                var deletes = Db.DeletesSince(since, id == null ? null : Collections.Collection(id));
                SetVersionHeader(c, version);
                await Json(c, deletes.Select(x => new { table_name = Collections.TypeName(x.Collection), sys_row_id = x.Id }));
            }
            else if (method == "POST" && id == null && name.Equals("Sync", StringComparison.OrdinalIgnoreCase))
            {
                var points = JsonText.Parse(await Body(c)) as JArray ?? new JArray();
                var version = Db.CurrentVersion();
                var changed = new JArray();
                foreach (var point in points.Children<JObject>())
                {
                    var table = (string)point["table_name"];
                    if (string.IsNullOrEmpty(table)) continue;
                    var max = Db.MaxVersion(Collections.Collection(table));
                    if (max > Store.FromBase64((string)point["sys_row_version"]))
                        changed.Add(new JObject { ["table_name"] = table, ["sys_row_version"] = Store.ToBase64(max) });
                }
                SetVersionHeader(c, version);
                await Json(c, changed);
            }
            else
            {
                await CollectionCall(c, Collections.Collection(name), id);
            }
        }

        static async Task CollectionCall(HttpContext c, string collection, string id)
        {
            Guid rowId = Guid.Empty;
            if (id != null && !Guid.TryParse(id, out rowId)) { await Text(c, 400, "sys_row_id expected, not '" + id + "'"); return; }
            switch (c.Request.Method)
            {
                case "GET" when id == null:
                    var page = Db.Page(collection, Store.FromBase64(c.Request.Headers["sys_row_version"]), PageSize);
                    SetVersionHeader(c, page.Version);
                    c.Response.Headers["Pagination-Continue"] = page.More ? "true" : "false";
                    await Json(c, new JArray(page.Rows));
                    break;
                case "GET":
                    var found = Db.Get(collection, rowId);
                    if (found == null) await Text(c, 404, "Not found"); else await Json(c, found);
                    break;
                case "POST" when id == null:
                    var added = JsonText.Parse(await Body(c)) as JObject;
                    if (added == null) { await Text(c, 400, "JSON object expected"); return; }
                    added = Db.Put(collection, added);
                    // A farm made on the phone is the signed-in user's farm from now on.
                    var access = Db.FarmAccess();
                    if (collection == Collections.Collection("FarmMaster") && access.Count > 0 && !access.Any(x => x.FrmId == added.Value<int>("frm_id")))
                        Db.AddFarmAccess(added.Value<int>("frm_id"), added.Value<int?>("frm_cmp_id") ?? 0);
                    await Json(c, added, 201);
                    break;
                case "PUT" when id != null:
                    var updated = JsonText.Parse(await Body(c)) as JObject;
                    if (updated == null) { await Text(c, 400, "JSON object expected"); return; }
                    if (Db.Get(collection, rowId) == null) { await Text(c, 404, "Not found"); return; }
                    updated["sys_row_id"] = rowId.ToString();
                    await Json(c, Db.Put(collection, updated));
                    break;
                case "DELETE" when id != null:
                    // The client counts any 2xx as a successful delete.
                    if (Db.Delete(collection, rowId)) c.Response.StatusCode = 201; else await Text(c, 404, "Not found");
                    break;
                default:
                    await Text(c, 405, "Method not allowed");
                    break;
            }
        }
    }
}
