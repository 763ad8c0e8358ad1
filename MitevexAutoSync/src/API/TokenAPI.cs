/*
 * Obtains an access token for the device over a client-certificate connection. The device
 * certificate and private key, fetched through CertificateAPI, are combined into an
 * X509Certificate2. That certificate is attached to a bodiless POST to the configured
 * DeviceCertificateUrl, with DeviceCertificateKey sent as HTTP Basic credentials. GetCertificate
 * must run before GetToken, because GetToken needs the DeviceCertificate it returns. The outcome
 * comes back as a TokenResponse holding the status code, the raw body and the parsed Token; HTTP
 * error statuses are recorded in it instead of being thrown.
 */
using Mitevex.AutoSync.Model;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using Device = Mitevex.AutoSync.Model.Device;
using Org.BouncyCastle.Utilities.IO.Pem;
using Mitevex.AutoSync.Helper;

namespace Mitevex.AutoSync.API
{
    public class TokenAPI
    {
        /// <summary>
        /// Passes straight through to CertificateAPI, so callers can get both the certificate and
        /// the token from this class.
        /// </summary>
        public static async Task<DeviceCertificate> GetCertificate()
        {
            return await CertificateAPI.GetCertificate();
        }


        /// <summary>
        /// CertificateAPI returns null whenever it fails; such a null certificate is logged here
        /// and ends in null without any request being made.
        /// </summary>
        public static async Task<TokenResponse> GetToken(DeviceCertificate cert)
        {
            if (cert == null)
            {
                BraverixLogger.DefaultLogger.Error("Certificate is not set.");
                return null;
            }
            return await GenerateToken(cert.Certificate, cert.PrivateKey);
        }

        public static async Task<TokenResponse> GenerateToken(string deviceCertificate, string devicePrivateKey)
        {

            // Both PEM strings are turned into bytes as ASCII. The combined certificate is added
            // to the request's ClientCertificates below, so it is offered to the server during the
            // TLS handshake.
            X509Certificate2 clientCertificate = AutoSync.Helper.CertificateFactory.CreateCertificateWithPEMPrivateKey(
                new X509Certificate2(Encoding.ASCII.GetBytes(deviceCertificate)),
                Encoding.ASCII.GetBytes(devicePrivateKey));

            StringBuilder mResultBuffer = new StringBuilder();
            TokenResponse tokenResponse = new TokenResponse();

            using (var client = new HttpClient())
            {
                var settings = SysAppSettings.GetSettings();
                var request = (HttpWebRequest)HttpWebRequest.Create(settings.DeviceCertificateUrl);
                request.ClientCertificates.Add(clientCertificate);

                request.ContentType = "Application/json";
                request.Method = "POST";

                // The credentials are the key followed by an empty password, encoded in Base64.
                // For example, a key of "abc" becomes "abc:" and is sent as "Basic YWJjOg==".
                string authInfo = settings.DeviceCertificateKey + ":";
                authInfo = Convert.ToBase64String(Encoding.ASCII.GetBytes(authInfo));

                // The POST carries no body, so the length must be set to zero before the request
                // is sent.
                request.ContentLength = 0;
                request.Headers.Add("Authorization", "Basic " + authInfo);

                try
                {

                    BraverixLogger.DefaultLogger.Debug("Calling GetResponseAsync");
                    // HttpWebRequest throws WebException for protocol errors such as 401 or 500.
                    // Those statuses are therefore handled in the catch block, not here.
                    var response = await request.GetResponseAsync() as HttpWebResponse;
                    tokenResponse.ResponseCode = response.StatusCode;
                    BraverixLogger.DefaultLogger.Info("GenerateToken: ResponseCode " + tokenResponse.ResponseCode);

                    var responseFormat = new StreamReader(response.GetResponseStream());
                    // Integer division keeps only the hundreds digit; for example, 201 / 100 = 2.
                    // As a result, any 2xx status leads to the body being read.
                    if ((int)tokenResponse.ResponseCode / 100 == 2)
                    {
                        using (Stream webResponseStream = response.GetResponseStream())
                        {
                            using (StreamReader reader = new StreamReader(webResponseStream))
                            {
                                mResultBuffer.Append(reader.ReadToEnd());
                            }
                        }
                    }
                    // When a non-2xx reply does not throw, the buffer stays empty and
                    // ResponseString is set to the empty string.
                    tokenResponse.ResponseString = mResultBuffer.ToString();

                }
                catch (WebException exception)
                {
                    BraverixLogger.DefaultLogger.Info("Token API exception " + exception.Message);

                    // A WebException with no response, such as a connection failure, is only
                    // logged. In that case the response code and response string are not filled in
                    // from the exception.
                    if (exception.Response != null)
                    {
                        using (WebResponse errorResponse = exception.Response)
                        {
                            // The cast relies on the error response being an HTTP response, which
                            // is what HttpWebRequest produces.
                            HttpWebResponse httpResponse = (HttpWebResponse)errorResponse;
                            BraverixLogger.DefaultLogger.Error("Error code: " + httpResponse.StatusCode);
                            tokenResponse.ResponseCode = httpResponse.StatusCode;

                            using (Stream data = errorResponse.GetResponseStream())
                            {
                                using (StreamReader reader = new StreamReader(data))
                                {
                                    tokenResponse.ResponseString = reader.ReadToEnd();
                                    BraverixLogger.DefaultLogger.Error(tokenResponse.ResponseString);
                                }
                            }
                        }
                    }
                }
                BraverixLogger.DefaultLogger.Debug("TokenAPI.GenerateToken Response received");
                // The token is parsed from the buffer, which only a 2xx body fills. Error bodies
                // stored in ResponseString are therefore never parsed into Token.
                tokenResponse.Token = JsonConvert.DeserializeObject<Token>(mResultBuffer.ToString());
                return tokenResponse;
            }
        }
    }
}
