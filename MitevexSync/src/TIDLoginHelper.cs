/*
 * Builds the identity-provider authorize URL, exchanges codes and tokens with it, gets the service
 * access token, and lists the user's organizations from the data center. The endpoints and client
 * settings are copied from a SyncConfiguration into readonly fields once, at construction. Each
 * request method opens its own HttpClient over a native message handler and disposes it when its
 * work ends. GetOrgList chains two private helpers: GetOrgListToken turns the id token into a
 * session token, and GetOrgListDetails uses that token as a Bearer credential. Both helpers report
 * failure through SyncResultCode.Error rather than by throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

using Mitevex.Core;
using Mitevex.Sync.Models;

using ModernHttpClient;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Mitevex.Sync
{
    /// <summary>
    /// Class for TID connection related util methods.
    /// </summary>
    public class TIDLoginHelper : ITIDLoginHelper
    {
        /// <summary>
        /// Base address for both organization calls; the service and sync URLs serve the
        /// access-token exchange and are kept for the rest of the class.
        /// </summary>
        readonly string _dataCenterUrl;
        readonly string _serviceUrl;
        readonly string _syncServerUrl;

        /// <summary>
        /// These four values go into the authorize URL, and the scheme and key are passed again in
        /// the code exchange, so they must match what the identity provider has registered.
        /// </summary>
        readonly string _tidAuthorityUri;
        readonly string _tidConsumerKey;
        readonly string _tidCustomUriScheme;
        readonly string _tidAppName;

        /// <summary>
        /// Only this constructor is public, so every instance is built from a configuration; a null
        /// configuration throws NullReferenceException while the arguments are read.
        /// </summary>
        public TIDLoginHelper(SyncConfiguration configuration) 
            : this(configuration.DataCenterUrl, configuration.ServiceUrl, configuration.SyncServerUrl, configuration.TIDAuthorityUri, configuration.TIDConsumerKey, configuration.TIDCustomUriScheme, configuration.TIDAppName)
        {

        }
        
        TIDLoginHelper(String dataCenterUrl, String serviceUrl, String syncServerUrl, String tidAuthorityUri, String tidConsumerKey, String tidCustomUriScheme, String tidAppName)
        {
            // Runs on every construction, before any field is set.
            TablesInitializer.Initialize();

            this._dataCenterUrl = dataCenterUrl;
            this._syncServerUrl = syncServerUrl;
            this._serviceUrl = serviceUrl;

            this._tidAuthorityUri = tidAuthorityUri;
            this._tidConsumerKey = tidConsumerKey;
            this._tidCustomUriScheme = tidCustomUriScheme;
            this._tidAppName = tidAppName;
        }

        /// <summary>    
        /// Composes the URL based on TID requirements
        /// </summary>
        /// <param name="challenge"></param>
        /// <returns>url string for TID login</returns>
        public string CreateTIDReditectUrl(String challenge)
        {
            return _tidAuthorityUri + "authorize?client_id=" + _tidConsumerKey + "&response_type=code&scope=openid " + _tidAppName + "&redirect_uri=" + _tidCustomUriScheme + "&code_challenge=" + challenge + "&code_challenge_method=S256";
        }

        /// <summary>
        /// Retrieves the tid token from tid server with tid code provided
        /// </summary>
        /// <param name="authorizationCode"></param>
        /// <param name="verifier"></param>
        /// <returns>string, tid access token</returns>
        public async Task<String> TIDAuthorizationRequest(string authorizationCode, String verifier)
        {
            // Because the result is awaited inside the using block, the client is disposed only
            // after the exchange finishes.
            using (var client = new HttpClient(new NativeMessageHandler()))
            {
                client.BaseAddress = new Uri(_tidAuthorityUri);
                AccountManager manager = new AccountManager(client);
                return await manager.TIDAuthorizationRequest(authorizationCode, verifier, _tidCustomUriScheme, _tidConsumerKey);
            }
        }



        /// <summary>
        /// get the BRAVERIX access token
        /// </summary>
        /// <param name="tidToken"></param>
        /// <returns></returns>
        public async Task<SyncResult<AccountInfo>> GetAccessTokenAsync(String tidToken, Int32 orgId)
        {
            using (var client = new HttpClient(new NativeMessageHandler()))
            {
                client.BaseAddress = new Uri(_serviceUrl);
                AccountManager manager = new AccountManager(client);

                // Maps the configured app name to the short name sent to the service. For example,
                // "BrimetoAgMobile-Peltera" gives "peltera", and any other value, null included,
                // falls to the default "brimetoag".
                String appName = "brimetoag";
                switch (_tidAppName)
                {
                    case "BrimetoAgMobile-Agrarian":
                        {
                            appName = "agrarian";
                            break;
                        }
                    case "BrimetoAgMobile-Peltera":
                        {
                            appName = "peltera";
                            break;
                        }
                    default:
                        appName = "brimetoag";
                        break;
                }

                // Awaiting here keeps the client alive until the request completes; an exception
                // from the manager is not caught and reaches the caller.
                return await manager.GetAccessTokenAsync(tidToken, appName, orgId);
            }
        }

        /// <summary>
        /// A two-step exchange: id token to session token, then session token to organizations. Any
        /// failure in either step, or no organizations, gives an empty list, never null.
        /// </summary>
        public async Task<List<Organization>> GetOrgList(String tidToken)
        {
            List<Organization> organizations = new List<Organization>();

            // The session token from the first step is needed before the organization request can
            // be authorized, so the two calls cannot run in parallel.
            var resultToken = await GetOrgListToken(tidToken);

            {
                // None marks success for these results; Error comes from any failure in the
                // helper.
                if (resultToken.ResultCode == SyncResultCode.None)
                {
                    string token = resultToken.Value;
                    var resultList = await GetOrgListDetails(token);
                    if (resultList.ResultCode == SyncResultCode.None)
                    {
                        // Value is never null here: a null deserialization makes OrderBy throw,
                        // which the helper turns into Error.
                        if (resultList.Value.Any())
                        {
                            return resultList.Value;
                        }

                        return new List<Organization>();
                    }
                }
            }

            // Reached when either step reports Error, giving the same empty list as the
            // no-organizations case.
            return organizations;
        }

        /// <summary>
        /// tidToken is the raw JSON of the token response and must contain "id_token". On a
        /// non-success status, missing field or bad JSON, the result is Error with an empty Value.
        /// </summary>
        private async Task<SyncResult<String>> GetOrgListToken(String tidToken)
        {
            SyncResult<String> result = new SyncResult<string>()
            {
                ResultCode = SyncResultCode.None,
                Value = String.Empty
            };

            try
            {
                // A tidToken that is not a JSON object, or has no "id_token", throws inside the
                // try and ends as Error.
                var obj = (JObject)JsonConvert.DeserializeObject(tidToken);
                String id_token = obj["id_token"].Value<String>();

                using (var client = new HttpClient(new NativeMessageHandler()))
                {
                    client.BaseAddress = new Uri(_dataCenterUrl);
                    using (var request = new HttpRequestMessage(HttpMethod.Post, "ClientApplication/v1/TokenUserSessions"))
                    {
                        // This is serialized as {"id_token":..., "feature_set":"LegacyFeatures"}.
                        var list = new { id_token = id_token, feature_set = "LegacyFeatures" };
                        request.Content = new StringContent(JsonConvert.SerializeObject(list), Encoding.UTF8, "application/json");

                        using (HttpResponseMessage response = await client.SendAsync(request, System.Threading.CancellationToken.None))
                        {
                            if (response.IsSuccessStatusCode)
                            {
                                // The body is read synchronously with Result; its "access_token"
                                // becomes the session token that GetOrgListDetails sends as the
                                // Bearer credential.
                                var tokenData = (JObject)JsonConvert.DeserializeObject(response.Content.ReadAsStringAsync().Result);
                                result.Value = tokenData["access_token"].ToString();
                                return result;
                            }
                        }
                    }
                }

                // Reached only on a non-success status; Value stays String.Empty.
                result.ResultCode = SyncResultCode.Error;
                return result;
            }
            catch (Exception e)
            {
                // The log line carries the message and stack trace; the caller only sees the Error
                // code.
                BraverixLogger.DefaultLogger.Error("GetOrgListToken Errors - " + e.Message + " \n " + e.StackTrace);
                result.ResultCode = SyncResultCode.Error;
                return result;
            }
        }

        /// <summary>
        /// Organizations come back sorted by name with the default string comparer. On any failure
        /// the result is Error with an empty list.
        /// </summary>
        private async Task<SyncResult<List<Organization>>> GetOrgListDetails(String token)
        {
            List<Organization> list = new List<Organization>();
            SyncResult<List<Organization>> result = new SyncResult<List<Organization>>()
            {
                ResultCode = SyncResultCode.None,
                Value = new List<Organization>()
            };

            try
            {
                using (var client = new HttpClient(new NativeMessageHandler()))
                {
                    client.BaseAddress = new Uri(_dataCenterUrl);

                    // With a null token the request goes out without an Authorization header.
                    if (token != null)
                    {
                        // Headers are set on this per-call client, so the token does not leak into
                        // other requests.
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                    }

                    using (var request = new HttpRequestMessage(HttpMethod.Get, "OrgAdministration/v2/User/Organizations"))
                    {
                        using (HttpResponseMessage response = await client.SendAsync(request, System.Threading.CancellationToken.None))
                        {
                            if (response.IsSuccessStatusCode)
                            {
                                list = JsonConvert.DeserializeObject<List<Organization>>(await response.Content.ReadAsStringAsync());
                                // The default string comparer is culture-aware, so names "Beta"
                                // and "alpha" come back as "alpha", "Beta", unlike an ordinal
                                // sort. Organizations with a null name sort first.
                                result.Value = list.OrderBy(x => x.name).ToList();
                                return result;
                            }
                        }
                    }
                }

                // Reached on a non-success status; Value is still the empty list set at the start.
                result.ResultCode = SyncResultCode.Error;
                return result;
            }
            catch (Exception e)
            {
                // Covers network, deserialization and sorting failures; the returned Value is the
                // initial empty list, not a partial one.
                BraverixLogger.DefaultLogger.Error("GetOrgListDetails Errors - " + e.Message + " \n " + e.StackTrace);
                result.ResultCode = SyncResultCode.Error;
                return result;
            }
        }
    }
}
