using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using ModernHttpClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Mitevex.Sync
{
    /// <summary>
    /// The app's way to the connected-farm (CF) cloud: the account's farm-data (ADS) token is
    /// exchanged at the CF sync service for the farm's connected-farm token, which is a JWT. The
    /// calls made with that token (user search and impersonation, push registrations, organisation
    /// details, log storage) go to the data center, as the organisation calls of TIDLoginHelper do.
    /// </summary>
    public class CFDataSynchronizer
    {
        readonly string _cfSyncUrl;
        readonly string _dataCenterUrl;
        readonly string _tokenExchangeEndPoint;
        readonly string _authHeaderName;

        /// <summary>
        /// The exchange end point is relative to the CF sync address, and the ADS token is sent
        /// under the given authorization scheme. The database, data folder and data center address
        /// are the callers' context.
        /// </summary>
        public CFDataSynchronizer(IDatabase db, string dataPath, string dataCenterUrl, string cfSyncUrl, string tokenExchangeEndPoint = null, string authHeaderName = null)
        {
            _cfSyncUrl = cfSyncUrl;
            _dataCenterUrl = dataCenterUrl;
            _tokenExchangeEndPoint = tokenExchangeEndPoint;
            _authHeaderName = authHeaderName;
        }

        /// <summary>
        /// The farm's connected-farm token for the ADS token; farm 0 asks for the account's token
        /// without a farm.
        /// </summary>
        public async Task<SyncResult<CFAccountInfo>> GetConnectedFarmAccessToken(string adsToken, int farmId)
        {
            if (string.IsNullOrEmpty(_tokenExchangeEndPoint) || string.IsNullOrEmpty(_authHeaderName))
                return new SyncResult<CFAccountInfo> { ResultCode = SyncResultCode.Error, ErrorMessage = "No token exchange end point is configured." };
            using (var client = CreateClient(_cfSyncUrl, adsToken, _authHeaderName))
            {
                var endpoint = farmId == 0 ? _tokenExchangeEndPoint : _tokenExchangeEndPoint + "?farmId=" + farmId;
                return await new AccountManager(client).GetConnectedFarmAccessToken(farmId, endpoint);
            }
        }

        /// <summary>
        /// A usable connected-farm token: a JWT whose payload can be read and whose expiry, when
        /// it has one, is still ahead.
        /// </summary>
        public bool IsValidToken(string token)
        {
            if (string.IsNullOrEmpty(token))
                return false;
            var parts = token.Split('.');
            if (parts.Length != 3)
                return false;
            try
            {
                var payload = parts[1].Replace('-', '+').Replace('_', '/');
                payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
                var claims = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload)));
                var exp = claims["exp"];
                return exp == null || DateTimeOffset.FromUnixTimeSeconds(exp.Value<long>()) > DateTimeOffset.UtcNow;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>A client for the given base address sending the token as a Bearer token.</summary>
        static HttpClient CreateClient(string baseAddress, string token, string scheme = "Bearer")
        {
            var client = new HttpClient(new NativeMessageHandler());
            client.BaseAddress = new Uri(baseAddress);
            if (!string.IsNullOrEmpty(token))
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(scheme, token);
            return client;
        }

        /// <summary>
        /// Sends the request to the data center with the connected-farm token and reads the JSON
        /// answer. A refused token is NotAuthorized, a refused user Forbidden, no answer at all
        /// CommunicationError.
        /// </summary>
        async Task<SyncResult<T>> SendAsync<T>(HttpMethod method, string path, string token, object body = null)
        {
            var result = new SyncResult<T>();
            try
            {
                using (var client = CreateClient(_dataCenterUrl, token))
                using (var request = new HttpRequestMessage(method, path))
                {
                    if (body != null)
                        request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                    using (var response = await client.SendAsync(request))
                    {
                        var content = await response.Content.ReadAsStringAsync();
                        if (response.IsSuccessStatusCode)
                        {
                            result.ResultCode = SyncResultCode.Success;
                            result.ResponseMessage = content;
                            if (!string.IsNullOrEmpty(content))
                                result.Value = JsonConvert.DeserializeObject<T>(content);
                        }
                        else
                        {
                            result.ErrorMessage = content;
                            result.ResultCode = response.StatusCode == System.Net.HttpStatusCode.Unauthorized ? SyncResultCode.NotAuthorized
                                : response.StatusCode == System.Net.HttpStatusCode.Forbidden ? SyncResultCode.Forbidden
                                : SyncResultCode.Error;
                        }
                    }
                }
            }
            catch (HttpRequestException ex)
            {
                result.ResultCode = SyncResultCode.CommunicationError;
                result.ErrorMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// The users the token's user may impersonate whose name matches the search text. A user
        /// without the right to impersonate gets Slow, which the callers read as no access.
        /// </summary>
        public async Task<SyncResult<List<ImpersonationUserInfo>>> GetImpersonationUser(string searchText, string cfToken)
        {
            var result = await SendAsync<List<ImpersonationUserInfo>>(HttpMethod.Get, "OrgAdministration/v2/Impersonation/Users?search=" + Uri.EscapeDataString(searchText ?? string.Empty), cfToken);
            if (result.ResultCode == SyncResultCode.Forbidden || result.ResultCode == SyncResultCode.NotAuthorized)
                result.ResultCode = SyncResultCode.Slow;
            return result;
        }

        /// <summary>The connected-farm token, primary organisation and brand of the user to impersonate.</summary>
        public async Task<SyncResult<ImpersonationUserDetailInfo>> ImpersonationUser(string userId, string cfToken)
        {
            return await SendAsync<ImpersonationUserDetailInfo>(HttpMethod.Post, "OrgAdministration/v2/Impersonation/Users/" + Uri.EscapeDataString(userId ?? string.Empty), cfToken);
        }

        /// <summary>Registers the device's push token for the given notification types.</summary>
        public async Task<SyncResult> RegisteredForDeviceNotification(string deviceToken, string cfToken, List<JObject> notificationTypes, string deviceType, string applicationName)
        {
            return await RegisteredForDeviceNotificationWithOrg(deviceToken, cfToken, notificationTypes, deviceType, applicationName, null);
        }

        /// <summary>Registers the device's push token for the given notification types of the organisation.</summary>
        public async Task<SyncResult> RegisteredForDeviceNotificationWithOrg(string deviceToken, string cfToken, List<JObject> notificationTypes, string deviceType, string applicationName, long? orgId)
        {
            var registration = new { deviceToken, deviceType, applicationName, notificationTypes, orgId };
            return await SendAsync<JToken>(HttpMethod.Post, "ClientApplication/v1/NotificationRegistrations", cfToken, registration);
        }

        /// <summary>Removes the account's registrations of the device's push token.</summary>
        public async Task<SyncResult> DeleteRegistrationByAccount(string cfToken, string deviceToken, string deviceType, string applicationName)
        {
            return await SendAsync<JToken>(HttpMethod.Delete, "ClientApplication/v1/NotificationRegistrations?deviceToken=" + Uri.EscapeDataString(deviceToken)
                + "&deviceType=" + Uri.EscapeDataString(deviceType) + "&applicationName=" + Uri.EscapeDataString(applicationName), cfToken);
        }

        /// <summary>
        /// Where the app may store this upload of its logs: the storage key and temporary
        /// credentials, for the installation and device described.
        /// </summary>
        public async Task<SyncResult<CFLogStorageInfo>> LogStorageKey(string applicationId, string appVersion, string buildVersion, string serialNumber, string deviceName, string apiLevel)
        {
            var device = new { applicationId, appVersion, buildVersion, serialNumber, deviceName, apiLevel };
            return await SendAsync<CFLogStorageInfo>(HttpMethod.Post, "ClientApplication/v1/LogStorage", null, device);
        }

        /// <summary>Asks the account service to delete the account of the access token (permanently when asked).</summary>
        public async Task<SyncResult> AccountDeleteRequest(string accessToken, bool permanent)
        {
            try
            {
                using (var client = CreateClient(_cfSyncUrl, accessToken, _authHeaderName ?? "Bearer"))
                using (var response = await client.PostAsync("Account/deleterequest?permanent=" + (permanent ? "true" : "false"), new StringContent(string.Empty)))
                {
                    var content = await response.Content.ReadAsStringAsync();
                    return response.IsSuccessStatusCode
                        ? new SyncResult { ResultCode = SyncResultCode.AccountMarkedDeleted, ResponseMessage = content }
                        : new SyncResult { ResultCode = SyncResultCode.Error, ErrorMessage = content };
                }
            }
            catch (HttpRequestException ex)
            {
                return new SyncResult { ResultCode = SyncResultCode.CommunicationError, ErrorMessage = ex.Message };
            }
        }

        /// <summary>Saves the organisation's name, country, time zone, unit system and currency.</summary>
        public async Task<SyncResult> UpdateOrgDetails(long? orgId, string orgName, string country, string timeZone, bool metric, string currencySymbol, string cfToken)
        {
            var organization = new { id = orgId, name = orgName, country, timeZone, metric, currencySymbol };
            return await SendAsync<JToken>(HttpMethod.Put, "OrgAdministration/v2/Organizations/" + orgId, cfToken, organization);
        }
    }
}
