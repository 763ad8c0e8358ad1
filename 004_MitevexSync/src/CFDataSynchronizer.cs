using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Mitevex.Core.DataModel;
using ModernHttpClient;
using Newtonsoft.Json.Linq;

namespace Mitevex.Sync
{
    /// <summary>
    /// The app's way to the connected-farm (CF) cloud: the account's farm-data (ADS) token is
    /// exchanged at the CF sync service for the farm's connected-farm token, which is a JWT.
    /// </summary>
    public class CFDataSynchronizer
    {
        readonly string _cfSyncUrl;
        readonly string _tokenExchangeEndPoint;
        readonly string _authHeaderName;

        /// <summary>
        /// The exchange end point is relative to the CF sync address, and the ADS token is sent
        /// under the given authorization scheme. The database, data folder and data center address
        /// are the callers' context; the calls here do not use them.
        /// </summary>
        public CFDataSynchronizer(IDatabase db, string dataPath, string dataCenterUrl, string cfSyncUrl, string tokenExchangeEndPoint = null, string authHeaderName = null)
        {
            _cfSyncUrl = cfSyncUrl;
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
            using (var client = new HttpClient(new NativeMessageHandler()))
            {
                client.BaseAddress = new Uri(_cfSyncUrl);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(_authHeaderName, adsToken);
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
    }
}
