/*
 * Downloads a file over HTTP using an authorization scheme and key supplied by the caller, and
 * returns the whole body as bytes.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Mitevex.Core
{
    public class DocumentNetworkService : IDocumentNetworkService
    {
        /// <summary>
        /// Shared by every call. Clients are built with disposeHandler set to false, so disposing
        /// each per-call HttpClient leaves this handler usable for the next download.
        /// </summary>
        private static HttpClientHandler _clientHandler = new HttpClientHandler();

        /// <summary>
        /// Reads the whole response body into memory and returns it. A non-success status code
        /// throws an HttpRequestException instead of returning the body.
        /// </summary>
        public async Task<byte[]> DownloadFile(string url, string authHeader, string authKey, CancellationToken token)
        {
         
            using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, new Uri(url)))
            {
                // authHeader becomes the authorization scheme and authKey its parameter.
                request.Headers.Authorization = new AuthenticationHeaderValue(authHeader, authKey);

                using (HttpClient httpClient = new HttpClient(_clientHandler, false))
                {

                    using (HttpResponseMessage response = await httpClient.SendAsync(request, token))
                    using (var stream = await response.EnsureSuccessStatusCode().Content.ReadAsStreamAsync().ConfigureAwait(false))
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // The token only reaches SendAsync; this copy runs synchronously and does
                        // not observe cancellation.
                        stream.CopyTo(ms);
                        return ms.ToArray();
                    }
                }
            }
            
        }

    }

}
