using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Sync.Models;
using ModernHttpClient;
using Newtonsoft.Json;

namespace Mitevex.Sync
{
    /// <summary>
    /// The app's way to the sync service. Each call takes the account's access token and makes its
    /// own HttpClient: the database and file sync go to the sync server (SyncServerUrl), account
    /// validation and the connected-farm token exchange to the account service (ServiceUrl). The
    /// token travels in the Authorization header under the configuration's AuthHeaderKey scheme.
    /// </summary>
    public class CloudSynchronizer : ICloudSynchronizer
    {
        readonly IDatabase _db;
        readonly SyncConfiguration _configuration;

        /// <summary>
        /// The device's position is taken for the callers' sake; none of the service calls here
        /// sends it.
        /// </summary>
        public CloudSynchronizer(IDatabase db, SyncConfiguration configuration, decimal latitude, decimal longitude)
        {
            _db = db;
            _configuration = configuration;
            TablesInitializer.Initialize();
        }

        /// <summary>
        /// A client for the given base address that sends the token with every request, under the
        /// given scheme or else the configuration's AuthHeaderKey.
        /// </summary>
        HttpClient CreateClient(string baseAddress, string token, string authHeaderName = null)
        {
            var client = new HttpClient(new NativeMessageHandler());
            client.BaseAddress = new Uri(baseAddress);
            var scheme = authHeaderName ?? _configuration.AuthHeaderKey;
            if (!string.IsNullOrEmpty(token) && !string.IsNullOrEmpty(scheme))
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(scheme, token);
            if (!string.IsNullOrEmpty(_configuration.UserAgent))
                client.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", _configuration.UserAgent);
            return client;
        }

        HttpClient CreateSyncClient(string token)
        {
            return CreateClient(_configuration.SyncServerUrl, token);
        }

        public async Task<SyncResult> ValidateAccessTokenAsync(string token, string authHeaderName, string deviceFirmware = null)
        {
            using (var client = CreateClient(_configuration.ServiceUrl, null))
            {
                return await new AccountManager(client).ValidateAccessTokenAsync(token, authHeaderName, deviceFirmware);
            }
        }

        /// <summary>Sets up the registered tables when needed, then downloads every table of the group.</summary>
        public async Task<SyncResult> InitializeDatabaseAsync(string token, IProgress<int> progress = null, SyncTableGroup tableGroup = SyncTableGroup.All)
        {
            try
            {
                DatabaseInitializer.CheckInitialize(_db, Tables.Types);
                using (var client = CreateSyncClient(token))
                {
                    return await new DatabaseSynchronizer(_db, client, tableGroup).InitializeAsync(progress);
                }
            }
            catch (Exception ex)
            {
                return Failure(ex, "InitializeDatabaseAsync");
            }
        }

        /// <summary>
        /// Uploads the device's changes and downloads the server's. When the account lost farms,
        /// their files are removed too.
        /// </summary>
        public async Task<SyncResult> SynchronizeDatabaseAsync(string token, SyncTableGroup tableGroup = SyncTableGroup.All)
        {
            try
            {
                using (var client = CreateSyncClient(token))
                {
                    var result = await new DatabaseSynchronizer(_db, client, tableGroup).SynchronizeAsync();
                    if (result.Value != null && result.Value.Count > 0)
                    {
                        var files = new FileSynchronizer();
                        files.Initialize(_db, client, _configuration.BaseDataPath);
                        await files.RemoveFarmsAsync(result.Value);
                    }
                    return result;
                }
            }
            catch (Exception ex)
            {
                return Failure(ex, "SynchronizeDatabaseAsync");
            }
        }

        public async Task<SyncResult> SynchronizeFilesAsync(string token, IProgress<int> progress = null)
        {
            try
            {
                using (var client = CreateSyncClient(token))
                {
                    var files = new FileSynchronizer();
                    files.Initialize(_db, client, _configuration.BaseDataPath);
                    await files.SynchronizeDownloadAsync(progress);
                    return new SyncResult { ResultCode = SyncResultCode.Success };
                }
            }
            catch (Exception ex)
            {
                return Failure(ex, "SynchronizeFilesAsync");
            }
        }

        /// <summary>Uploads the pending files, reporting how many of them are done.</summary>
        public async Task<SyncResult> SynchronizeFilesUploadAsync(string token, IProgress<SyncFileProgress> progress = null)
        {
            try
            {
                using (var client = CreateSyncClient(token))
                {
                    var files = new FileSynchronizer();
                    files.Initialize(_db, client, _configuration.BaseDataPath);
                    var fileProgress = new SyncFileProgress { Total = files.GetPendingSynchronizeUploadCount() };
                    progress?.Report(fileProgress);
                    var uploaded = new Progress<int>(count =>
                    {
                        fileProgress.Current += count;
                        progress?.Report(new SyncFileProgress { Current = fileProgress.Current, Total = fileProgress.Total });
                    });
                    await files.SynchronizeUploadAsync(uploaded);
                    return new SyncResult { ResultCode = SyncResultCode.Success };
                }
            }
            catch (Exception ex)
            {
                return Failure(ex, "SynchronizeFilesUploadAsync");
            }
        }

        public SyncStatus GetSyncStatus()
        {
            return DatabaseSynchronizer.GetSyncStatus(_db);
        }

        public SyncTriggerStatus GetTriggerEvents()
        {
            return DatabaseSynchronizer.GetTriggerEvents(_db);
        }

        /// <summary>Clears the pending trigger events of the given tables.</summary>
        public void ResetTriggerEventStatus(List<string> deleteTables)
        {
            if (deleteTables == null || deleteTables.Count == 0)
                return;
            _db.Execute("delete from SysDataTrigger where trg_table in (" + string.Join(",", deleteTables.Select(x => "?")) + ")", deleteTables.Cast<object>().ToArray());
        }

        public void ResetTriggerEventByGuids(List<Guid> sysRowIdsToDelete)
        {
            if (sysRowIdsToDelete == null || sysRowIdsToDelete.Count == 0)
                return;
            _db.Execute("delete from SysDataTrigger where trg_row_id in (" + string.Join(",", sysRowIdsToDelete.Select(x => "?")) + ")", sysRowIdsToDelete.Cast<object>().ToArray());
        }

        /// <summary>
        /// The connected-farm (ADS) token of the farm, exchanged for the account's token at the
        /// configuration's token exchange end point.
        /// </summary>
        public async Task<SyncResult<CFAccountInfo>> GetConnectedFarmAccessToken(string token, int farmId)
        {
            using (var client = CreateClient(_configuration.ServiceUrl, token))
            {
                // The configured end point names the farm current when it was configured; the
                // farm asked for replaces it, and farm 0 asks without a farm.
                var endpoint = _configuration.TokenExchangeEndPoint.Split('?')[0];
                if (farmId != 0)
                    endpoint += "?farmId=" + farmId;
                return await new AccountManager(client).GetConnectedFarmAccessToken(farmId, endpoint);
            }
        }

        /// <summary>
        /// Exchanges the account's token for the farm's connected-farm token and keeps it as the
        /// farm's bearer token (AssetSettings), where the map tiles and the real-time sync read
        /// it. A failed exchange leaves the kept token as it was.
        /// </summary>
        public async Task RefreshADSToken(string token, int farmId)
        {
            try
            {
                var result = await GetConnectedFarmAccessToken(token, farmId);
                if (!result.IsSuccess || result.Value == null || string.IsNullOrEmpty(result.Value.AccessClaim))
                {
                    BraverixLogger.DefaultLogger.WriteLine("RefreshADSToken: no token for farm " + farmId + " " + result.ErrorMessage);
                    return;
                }
                var settings = new Core.ViewModel.AssetSettingsViewModel();
                if (!settings.GetByFarmId(farmId))
                    settings.FarmId = farmId;
                settings.BearerToken = result.Value.AccessClaim;
                settings.UpdateOrInsert();
            }
            catch (Exception ex)
            {
                Failure(ex, "RefreshADSToken");
            }
        }

        /// <summary>The signed-in user of the connected-farm token, from the data center's user service.</summary>
        public async Task<User> GetUserDetails(string cfToken)
        {
            using (var client = CreateClient(_configuration.DataCenterUrl, cfToken, "Bearer"))
            using (var response = await client.GetAsync("OrgAdministration/v2/User"))
            {
                if (!response.IsSuccessStatusCode)
                {
                    BraverixLogger.DefaultLogger.Error("GetUserDetails: " + (int)response.StatusCode);
                    return null;
                }
                return JsonConvert.DeserializeObject<User>(await response.Content.ReadAsStringAsync());
            }
        }

        /// <summary>
        /// The organizations of the token's user (userId is that user), sorted by name; empty when
        /// the data center refuses.
        /// </summary>
        public async Task<List<Organization>> GetOrgList(int userId, string cfToken)
        {
            using (var client = CreateClient(_configuration.DataCenterUrl, cfToken, "Bearer"))
            using (var response = await client.GetAsync("OrgAdministration/v2/User/Organizations"))
            {
                if (!response.IsSuccessStatusCode)
                {
                    BraverixLogger.DefaultLogger.Error("GetOrgList: " + (int)response.StatusCode);
                    return new List<Organization>();
                }
                var list = JsonConvert.DeserializeObject<List<Organization>>(await response.Content.ReadAsStringAsync()) ?? new List<Organization>();
                return list.OrderBy(x => x.name).ToList();
            }
        }

        /// <summary>
        /// Connected-farm data needs the farm's exchanged token; its failure is reported as it
        /// is. The vehicles' live status (AssetStatus: location, fuel, engine hours), which the
        /// farm's database sync leaves out, is then merged in from the sync server, and with
        /// imagerySync the imagery orders of the farm's grown crops too.
        /// </summary>
        public async Task<SyncResult> SynchronizeCFDataAsyncWithADSToken(string token, int farmId, bool imagerySync, IProgress<string> progress = null, bool forceCheck = false, bool forceUpdateStatus = false)
        {
            var result = await ConnectedFarmSync(token, farmId, "SynchronizeCFDataAsyncWithADSToken");
            if (result.IsSuccess && imagerySync)
                result = await ImageryCoverageSync(token, farmId, null, "SynchronizeCFDataAsyncWithADSToken");
            return result;
        }

        public async Task<SyncResult> SynchronizeCFRealTimeDataAsync(string adstoken, string cftoken, int farmId)
        {
            return await ConnectedFarmSync(adstoken, farmId, "SynchronizeCFRealTimeDataAsync");
        }

        /// <summary>
        /// The imagery orders and task coverages of the farm's grown crop (the layers screen's
        /// FieldImageryOrder and FieldTaskCoverage rows), reported to the progress when done.
        /// </summary>
        public async Task<SyncResult> SynchronizeImageryCoverageAsyncWithADSToken(string token, int farmId, int grownCropId, IProgress<SyncResult> progress = null, bool forceCheck = false)
        {
            var result = await ImageryCoverageSync(token, farmId, grownCropId, "SynchronizeImageryCoverageAsyncWithADSToken");
            progress?.Report(result);
            return result;
        }

        /// <summary>
        /// After the farm's token exchange, downloads from the sync server the imagery orders of
        /// the farm, or of one grown crop with its task coverages, and merges them in by order and
        /// task id. An order's fio_fld_id is its grown crop, as the layers screen reads it.
        /// </summary>
        async Task<SyncResult> ImageryCoverageSync(string token, int farmId, int? grownCropId, string name)
        {
            try
            {
                var exchange = await GetConnectedFarmAccessToken(token, farmId);
                if (!exchange.IsSuccess)
                    return exchange;
                var query = "?farmId=" + farmId + (grownCropId.HasValue ? "&grownCropId=" + grownCropId.Value : "");
                using (var client = CreateSyncClient(token))
                {
                    var orders = await GetRowsAsync<FieldImageryOrder>(client, Tables.Table<FieldImageryOrder>().Collection + query);
                    foreach (var grownCrop in orders.GroupBy(x => x.fio_fld_id))
                        FieldImageryOrder.InsertOrReplace(grownCrop.ToList(), grownCrop.Key);
                    if (grownCropId.HasValue)
                        FieldTaskCoverage.InsertOrReplace(await GetRowsAsync<FieldTaskCoverage>(client, Tables.Table<FieldTaskCoverage>().Collection + query), grownCropId.Value);
                }
                return new SyncResult { ResultCode = SyncResultCode.Success };
            }
            catch (Exception ex)
            {
                return Failure(ex, name);
            }
        }

        static async Task<List<T>> GetRowsAsync<T>(HttpClient client, string path)
        {
            using (var response = await client.GetAsync(path))
            {
                response.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<List<T>>(await response.Content.ReadAsStringAsync()) ?? new List<T>();
            }
        }

        async Task<SyncResult> ConnectedFarmSync(string token, int farmId, string name)
        {
            try
            {
                var exchange = await GetConnectedFarmAccessToken(token, farmId);
                if (!exchange.IsSuccess)
                    return exchange;
                using (var client = CreateSyncClient(token))
                using (var database = _db.GetSyncDatabase())
                {
                    var table = Tables.Table<AssetStatus>();
                    var assetStatusSync = new LookupTableSynchronizer<AssetStatus>(table, new ServiceClient<AssetStatus>(table, client), _db);
                    GetEntitiesResult<IDataModel> page;
                    do
                    {
                        var points = _db.Query<SysSyncPoint>("select * from SysSyncPoint where syn_type = 'T' and syn_table = ?", assetStatusSync.GetTypeName).ToList();
                        page = await assetStatusSync.DownloadAsync(points);
                        assetStatusSync.CompleteSynchronizeDownload(database, points, page);
                    }
                    while (page.PaginationContinue);
                }
                return new SyncResult { ResultCode = SyncResultCode.Success };
            }
            catch (Exception ex)
            {
                return Failure(ex, name);
            }
        }

        /// <summary>Posts the notification to Notification/{type name} on the sync server.</summary>
        public async Task<NotificationResult> TriggerNotificationAsync(string token, INotification notification)
        {
            using (var client = CreateSyncClient(token))
            using (var request = new HttpRequestMessage(HttpMethod.Post, "Notification/" + notification.GetType().Name))
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(notification), Encoding.UTF8, "application/json");
                try
                {
                    using (var response = await client.SendAsync(request))
                    {
                        var body = await response.Content.ReadAsStringAsync();
                        if (!response.IsSuccessStatusCode)
                            return new NotificationResult { IsSuccess = false, ErrorMessage = body };
                        return JsonConvert.DeserializeObject<NotificationResult>(body) ?? new NotificationResult { IsSuccess = true };
                    }
                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.LogException(ex);
                    return new NotificationResult { IsSuccess = false, ErrorMessage = ex.Message };
                }
            }
        }

        public async Task<CommandResult<T>> SendCommandAsync<T>(string token, ICommand command) where T : new()
        {
            using (var client = CreateSyncClient(token))
            {
                return await new CommandManager(client).SendCommandAsync<T>(command);
            }
        }

        /// <summary>
        /// The farm-data (ADS) token of the impersonated user for the organisation: the user's
        /// connected-farm token exchanged at the account service as a sign-in token is.
        /// </summary>
        public async Task<SyncResult<string>> ImpersonationUserGetADSToken(string cfToken, int orgId)
        {
            try
            {
                var account = await new TIDLoginHelper(_configuration).GetAccessTokenAsync(cfToken, orgId);
                var result = new SyncResult<string> { ResultCode = account.ResultCode, ErrorMessage = account.ErrorMessage, Value = account.Value?.AccessToken };
                if (account.ResultCode == SyncResultCode.UserNotFound || (account.Value == null && account.ResultCode == SyncResultCode.None))
                    result.ResultCode = SyncResultCode.NotAuthorizedToAccessAccount;
                return result;
            }
            catch (Exception ex)
            {
                var failure = Failure(ex, "ImpersonationUserGetADSToken");
                return new SyncResult<string> { ResultCode = failure.ResultCode, ErrorMessage = failure.ErrorMessage };
            }
        }

        /// <summary>
        /// Asks the sync server to start the farm's next crop year from the payload's crop year;
        /// true when the server took the request.
        /// </summary>
        public async Task<bool> CreateNewCropYear(CreateCropYearPayLoad payLoad, int farmId, string token)
        {
            try
            {
                using (var client = CreateSyncClient(token))
                using (var content = new StringContent(JsonConvert.SerializeObject(payLoad), Encoding.UTF8, "application/json"))
                using (var response = await client.PostAsync("NewCropYear/" + farmId, content))
                {
                    if (!response.IsSuccessStatusCode)
                        BraverixLogger.DefaultLogger.Error("CreateNewCropYear: " + (int)response.StatusCode + " " + await response.Content.ReadAsStringAsync());
                    return response.IsSuccessStatusCode;
                }
            }
            catch (Exception ex)
            {
                Failure(ex, "CreateNewCropYear");
                return false;
            }
        }

        /// <summary>
        /// Reads an equipment-activity call of the farm from the account service with the farm's
        /// kept connected-farm token (RefreshADSToken); the answer's text is the ResponseMessage.
        /// </summary>
        async Task<SyncResult> GetEquipmentActivityAsync(int farmId, string path, string name)
        {
            try
            {
                var settings = new Core.ViewModel.AssetSettingsViewModel();
                settings.GetByFarmId(farmId);
                using (var client = CreateClient(_configuration.ServiceUrl, settings.BearerToken, "Bearer"))
                using (var response = await client.GetAsync(path))
                {
                    var content = await response.Content.ReadAsStringAsync();
                    if (response.IsSuccessStatusCode)
                        return new SyncResult { ResultCode = SyncResultCode.Success, ResponseMessage = content };
                    return new SyncResult
                    {
                        ResultCode = response.StatusCode == System.Net.HttpStatusCode.Unauthorized ? SyncResultCode.Unauthorized : SyncResultCode.Error,
                        ErrorMessage = content
                    };
                }
            }
            catch (Exception ex)
            {
                return Failure(ex, name);
            }
        }

        /// <summary>The equipment activity's extent, sensors and sessions as JSON (ResponseMessage).</summary>
        public async Task<SyncResult> SynchronizeEquipmenActivityDetailsAsyncWithADSToken(int farmId, Guid equipmentActivityId)
        {
            return await GetEquipmentActivityAsync(farmId, "EquipmentActivity/" + equipmentActivityId.ToString("D") + "?farmId=" + farmId, "SynchronizeEquipmenActivityDetailsAsyncWithADSToken");
        }

        /// <summary>
        /// The choices of one equipment-activity filter for the organisation's farm, as an
        /// EquipmentActivityFilterSyncResult.
        /// </summary>
        public async Task<SyncResult> SynchronizeEquipmenActivityFilterAsyncWithADSToken(FilterType filterType, int orgFarmId, int farmId)
        {
            var result = await GetEquipmentActivityAsync(farmId, "EquipmentActivity/Filter/" + filterType + "?orgId=" + orgFarmId + "&farmId=" + farmId, "SynchronizeEquipmenActivityFilterAsyncWithADSToken");
            if (!result.IsSuccess || string.IsNullOrEmpty(result.ResponseMessage))
                return result;
            var filter = JsonConvert.DeserializeObject<EquipmentActivityFilterSyncResult>(result.ResponseMessage) ?? new EquipmentActivityFilterSyncResult();
            filter.ResultCode = result.ResultCode;
            filter.ResponseMessage = result.ResponseMessage;
            return filter;
        }

        static SyncResult Failure(Exception ex, string name)
        {
            BraverixLogger.DefaultLogger.LogException(ex);
            BraverixLogger.DefaultLogger.WriteLine(name + ": Exception : " + ex.Message);
            return new SyncResult { ResultCode = SyncResultCode.Error, ErrorMessage = ex.Message };
        }

        /// <summary>
        /// The equipment activities of the organisation's farm that match the chosen filters
        /// (filter type and the id chosen for it), as a JSON list of summaries (ResponseMessage).
        /// </summary>
        public async Task<SyncResult> SynchronizeEquipmenActivitySummaryAsyncWithADSToken(long orgFarmId, int farmId, Dictionary<FilterType, int> filters)
        {
            var path = "EquipmentActivity/Summary?orgId=" + orgFarmId + "&farmId=" + farmId;
            if (filters != null)
            {
                foreach (var filter in filters)
                {
                    path += "&" + Uri.EscapeDataString(filter.Key.ToString()) + "=" + filter.Value;
                }
            }
            return await GetEquipmentActivityAsync(farmId, path, "SynchronizeEquipmenActivitySummaryAsyncWithADSToken");
        }
    }
}
