/*
 * Exchanges and checks account tokens by sending HTTP requests through one shared
 * HttpMessageInvoker. Every request uses a relative path, so the invoker passed in must be able to
 * resolve it against a base address. Each method builds one request, awaits the response without a
 * cancellation token, and maps the status code onto a SyncResult code. On most failures it also
 * copies the response body into ErrorMessage. TIDAuthorizationRequest is the exception: it returns
 * the raw body string, or null on any failure. No state is kept between calls apart from the
 * invoker, so the methods can be called in any order.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Collections.Generic;
using Newtonsoft.Json;
using Mitevex.Sync.Models;
using Mitevex.Core;


namespace Mitevex.Sync
{
    /// <summary>
    /// Obtains and validates account access tokens.
    /// </summary>
    public class AccountManager
    {
        /// <summary>
        /// All methods send through this invoker, and this class never disposes it, so its lifetime
        /// belongs to the caller.
        /// </summary>
        private HttpMessageInvoker _client;

        public AccountManager(HttpMessageInvoker client)
        {
            _client = client;
        }

        /// <summary>
        /// Gets the access token.
        /// </summary>
        /// <returns>The access token.</returns>
        /// <param name="tidToken">Tid token.</param>
        /// <param name="brandName">Brand name.</param>
        public async Task<SyncResult<AccountInfo>> GetAccessTokenAsync(string tidToken, string brandName, int orgId)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Post, "Account/exchangetoken?brand=" + brandName))
            {
                // The tidToken string goes out as the request body exactly as given, labelled as
                // JSON, so it must already be JSON text.
                request.Content = new StringContent(tidToken, System.Text.Encoding.UTF8, "application/json");
                request.Headers.Add("Accept", "application/json");
                // An orgId of 0 means no organisation: the orgId header is left off entirely
                // rather than sent as "0".
                if (orgId != 0)
                {
                    request.Headers.Add("orgId", orgId.ToString());
                }
                // With CancellationToken.None, nothing the caller does can abort this request once
                // it has been sent.
                using (HttpResponseMessage response = await _client.SendAsync(request, System.Threading.CancellationToken.None))
                {
                    var result = new SyncResult<AccountInfo>();
                    if (response.IsSuccessStatusCode)
                    {
                        // should get the authorization token from the header
                        var header = response.Headers.FirstOrDefault(x => string.Equals(x.Key, "Authorization", StringComparison.OrdinalIgnoreCase));
                        // When no Authorization header is present, FirstOrDefault on the header
                        // pairs returns the default KeyValuePair (null key, null value), so
                        // comparing against that default detects absence.
                        if (!header.Equals(default(KeyValuePair<string,IEnumerable<string>>)))
                        {
                            // If the body deserializes to null (for example the literal "null"),
                            // Value and ResultCode are left as a new SyncResult has them, with no
                            // error message.
                            var account = JsonConvert.DeserializeObject<AccountInfo>(await response.Content.ReadAsStringAsync());
                            if (account != null)
                            {
                                // The header value is expected in "scheme token" form: "Bearer
                                // abc123" splits into ["Bearer", "abc123"] and only "abc123" is
                                // kept. A value with no space leaves no second element, so
                                // indexing [1] throws.
                                var authorization = header.Value.First().Split(' ');
                                account.AccessToken = authorization[1];
                                result.Value = account;
                            }
                        }
                        else
                        {
                            // A success status without an Authorization header is still reported
                            // as Unauthorized, with the body as the message.
                            var content = await response.Content.ReadAsStringAsync();
                            result.ErrorMessage = content;
                            result.ResultCode = SyncResultCode.Unauthorized;
                        }
                    }
                    else if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                    {
                        // A 404 is reported as UserNotFound, separately from other failures.
                        var content = await response.Content.ReadAsStringAsync();
                        result.ErrorMessage = content;
                        result.ResultCode = SyncResultCode.UserNotFound;
                    }
                    else
                    {
                        // Any other non-success status becomes a generic Error carrying the
                        // response body.
                        var content = await response.Content.ReadAsStringAsync();
                        result.ErrorMessage = content;
                        result.ResultCode = SyncResultCode.Error;
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Validates the access token.
        /// </summary>
        /// <returns>The access token.</returns>
        /// <param name="token">Token.</param>
        /// <param name="authHeader">Authentication header.</param>
        /// <param name="deviceFirmware">Device firmware string.</param>
        public async Task<SyncResult> ValidateAccessTokenAsync(string token, string authHeader, string deviceFirmware)
        {
            // If we have a refresh token, use the authentication endpoint, which validates the
            // device firmware also - otherwise use the token endpoint and supply dummy firmware
            // version info.
            var verb = authHeader.Equals("Bearer") ? HttpMethod.Post : HttpMethod.Get;
            // The endpoint follows the verb: only the exact, case-sensitive scheme "Bearer"
            // selects POST to "Account/validate"; any other scheme selects GET on "Account".
            var endpoint = verb == HttpMethod.Post
                ? "Account/validate"
                : "Account";

            using (var request = new HttpRequestMessage(verb, endpoint))
            {
                // authHeader is the scheme and token the parameter, so the header goes out as, for
                // example, "Bearer abc123".
                request.Headers.Authorization = new AuthenticationHeaderValue(authHeader, token);
                if (verb == HttpMethod.Post)
                {
                    // Only the POST path carries a body; this anonymous object serializes to
                    // {"mobileDeviceData":"<deviceFirmware>"}.
                    var validateTokenReq = new
                    {
                        mobileDeviceData = deviceFirmware
                    };
                    request.Content = new StringContent(JsonConvert.SerializeObject(validateTokenReq), System.Text.Encoding.UTF8, "application/json");
                }
                using (HttpResponseMessage response = await _client.SendAsync(request, System.Threading.CancellationToken.None))
                {
                    // This typed result is returned through the non-generic SyncResult return
                    // type, so a caller must cast it back to reach the AccountInfo.
                    var result = new SyncResult<AccountInfo>();
                    if (response.IsSuccessStatusCode)
                    {
                        var content = await response.Content.ReadAsStringAsync();
                        // Value can end up null if the success body is "null".
                        result.Value = JsonConvert.DeserializeObject<AccountInfo>(content);
                    }
                    else if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                    {
                        // A 401 sets only the code; no body is read and ErrorMessage stays empty.
                        result.ResultCode = SyncResultCode.Unauthorized;
                    }
                    else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                    {
                        // A 400 returns a SyncResult<ValidationResult> instead of an AccountInfo
                        // result, so callers can inspect the failure Reason.
                        var errorResult = new SyncResult<ValidationResult>();
                        var content = await response.Content.ReadAsStringAsync();
                        errorResult.ResultCode = SyncResultCode.Error;
                        try
                        {
                            // An empty or "null" body deserializes to null and is replaced with a
                            // placeholder that embeds the raw content, so Value is never null
                            // below.
                            errorResult.Value = JsonConvert.DeserializeObject<ValidationResult>(content)
                                ?? new ValidationResult { ErrorCode = "Unknown error, content = " + content };
                            // Only these three device-related reasons become DeviceCannotSync;
                            // every other reason keeps the Error code.
                            if (errorResult.Value.Reason == ValidationFailureCode.DeviceNotInOrg ||
                                errorResult.Value.Reason == ValidationFailureCode.InvalidDeviceType ||
                                errorResult.Value.Reason == ValidationFailureCode.InvalidFirmware)
                            {
                                errorResult.ResultCode = SyncResultCode.DeviceCannotSync;
                            }
                        }
                        catch (JsonException ex)
                        {
                            // Malformed JSON is logged and replaced by the same placeholder, and
                            // the code stays Error.
                            errorResult.Value = new ValidationResult { ErrorCode = "Unknown error, content = " + content };
                            BraverixLogger.DefaultLogger.WriteLine(">>>>>>>>>>>ValidateAccessTokenAsync:" + ex.Message);
                            BraverixLogger.DefaultLogger.LogException(ex);
                        }

                        return errorResult;
                    }
                    // Statuses other than success, 401 and 400 (such as 403 or 500) arrive here
                    // with the result untouched: no Value, no ErrorMessage, and the initial
                    // ResultCode.
                    return result;
                }
            }
        }



        /// <summary>
        /// Gets the connected farm access token.
        /// </summary>
        /// <returns>The connected farm access token.</returns>
        /// <param name="username">Username.</param>
        /// <param name="password">Password.</param>
        /// <param name="organizationId">If 0, uses legacy API; otherwise uses new API</param>
        public async Task<SyncResult<CFAccountInfo>> GetConnectedFarmAccessToken(string username, string password, uint organizationId = 0)
        {
            // A non-zero organisation becomes a query parameter: organizationId 42 gives
            // "ClientApplication/v1/UserSessions?orgId=42".
            using (var request = new HttpRequestMessage(HttpMethod.Post, "ClientApplication/v1/UserSessions" + (organizationId != 0 ? "?orgId=" + organizationId : "")))
            {
                // The credentials are sent only when organizationId is 0; otherwise the request
                // has no body and username and password are ignored.
                if (organizationId == 0)
                {
                    var body = new
                    {
                        username = username,
                        password = password,
                        type = "LegacyFeatures"
                    };
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");
                }
                using (HttpResponseMessage response = await _client.SendAsync(request, System.Threading.CancellationToken.None))
                {
                    var result = new SyncResult<CFAccountInfo>();
                    if (response.IsSuccessStatusCode)
                    {
                        var Cfaccount = JsonConvert.DeserializeObject<CFAccountInfo>(await response.Content.ReadAsStringAsync());
                        // A "null" body leaves Value unset and the result code at its initial
                        // value.
                        if (Cfaccount != null)
                        {
                            result.Value = Cfaccount;
                        }
                    }
                    else
                    {
                        // Every non-success status is reported as Error, with the body as the
                        // message.
                        var content = await response.Content.ReadAsStringAsync();
                        result.ErrorMessage = content;
                        result.ResultCode = SyncResultCode.Error;
                    }

                    return result;
                }
            }
        }


        public async Task<SyncResult<CFAccountInfo>> GetConnectedFarmAccessToken(int farmId, string endpoint)
        {
            // The caller supplies the complete relative endpoint, and the request carries no body
            // or extra headers.
            using (var request = new HttpRequestMessage(HttpMethod.Get, endpoint))
            {
                using (HttpResponseMessage response = await _client.SendAsync(request, System.Threading.CancellationToken.None))
                {
                    var result = new SyncResult<CFAccountInfo>();
                    if (response.IsSuccessStatusCode)
                    {
                        var Cfaccount = JsonConvert.DeserializeObject<CFAccountInfo>(await response.Content.ReadAsStringAsync());
                        if (Cfaccount != null)
                        {
                            result.Value = Cfaccount;
                        }
                    }
                    else
                    {
                        var content = await response.Content.ReadAsStringAsync();
                        result.ErrorMessage = content;
                        result.ResultCode = SyncResultCode.Error;
                        // Every 500 response is reported as NoActiveFarms, overriding the Error
                        // code set just above; the body stays in ErrorMessage.
                        if (response.StatusCode == System.Net.HttpStatusCode.InternalServerError) //no active farms
                        {
                            result.ResultCode = SyncResultCode.NoActiveFarms;
                        }
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Performs an OAuth 2.0 authorization-code exchange with a PKCE code_verifier, posted
        /// form-encoded to "token". It returns the raw response body on success and null on any
        /// non-success status or exception, so callers cannot tell these failures apart.
        /// </summary>
        public async Task<string> TIDAuthorizationRequest(string authorizationCode, string verifier, string redirectUri, string applicationId)
        {
            try
            {
                using (var request = new HttpRequestMessage(HttpMethod.Post, "token"))
                {
                    // Both the grant type and the tenantDomain are fixed here; only the code,
                    // redirect URI, client id and verifier vary per call.
                    var form = new Dictionary<string, string>
                        {
                        {"grant_type", "authorization_code"},
                        {"code", authorizationCode},
                        {"tenantDomain","Brimeto.com"},
                        {"redirect_uri",redirectUri},
                        {"client_id", applicationId},
                        {"code_verifier", verifier}
                        };
                    request.Content = new FormUrlEncodedContent(form);

                    using (HttpResponseMessage response = await _client.SendAsync(request, System.Threading.CancellationToken.None))
                    {
                        var result = new SyncResult<CFAccountInfo>();
                        if (response.IsSuccessStatusCode)
                        {

                            var tid_token = await response.Content.ReadAsStringAsync();
                            BraverixLogger.DefaultLogger.Info("TID Token received");
                            return tid_token;
                        }

                        // A failure status is neither read nor logged; the caller only gets null.
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception, including network failures, is logged and turned into null
                // rather than rethrown.
                BraverixLogger.DefaultLogger.WriteLine(">>>>>>>>>>>TIDAuthorizationRequest:" + ex.Message);
                BraverixLogger.DefaultLogger.LogException(ex);
                return null;
            }

        }

    }
}
