/*
 * Sends typed commands to the server as JSON POSTs. The relative URL is looked up from the
 * command's runtime type, and the response body is read back into a caller-chosen result type.
 * Only types listed in the static table can be sent; any other type throws before a request is
 * made.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Mitevex.Sync.Models;
using System.Text;


namespace Mitevex.Sync
{
    public class CommandManager
    {
        readonly HttpMessageInvoker _client;
        /// <summary>
        /// The lookup uses the exact runtime type, so a subclass of a listed command type is not
        /// found and is rejected.
        /// </summary>
        readonly static Dictionary<Type, string> Types = new Dictionary<Type, string>
        {
            { typeof(FieldRecordApprovalRequest), "fieldapproval/fieldrecordapproval" },
        };

        public CommandManager(HttpMessageInvoker client)
        {
            _client = client;
        }

        public async Task<CommandResult<T>> SendCommandAsync<T>(ICommand command) where T : new()
        {
            string url;
            if(Types.TryGetValue(command.GetType(), out url))
            {
                return await SendCommandAsync<T>(_client, command, url);
            }
            // Thrown for any command type missing from the table, before any request is sent.
            throw new ArgumentException("Unsupported command type");
        }

        async Task<CommandResult<T>> SendCommandAsync<T>(HttpMessageInvoker client, ICommand command, string url) where T : new()
        {
            using (var request = new HttpRequestMessage(HttpMethod.Post, url))                   
            {
                request.Content = new StringContent(
                    JsonConvert.SerializeObject(command),
                    Encoding.UTF8,
                    "application/json");

                using (HttpResponseMessage response = await client.SendAsync(request, System.Threading.CancellationToken.None))
                {
                    var result = new CommandResult<T>();
                    // Success reflects only the HTTP status; the body is still deserialized on
                    // failure, so an error body ends up in Value.
                    result.IsSuccess = response.IsSuccessStatusCode;
                    // Value starts as a new T, so it stays non-null when the body is empty or
                    // "null".
                    result.Value = new T();

                    // Use NewtonSoft's default serialization instead of DataContractJsonSerializer
                    using (var contentStream = await response.Content.ReadAsStreamAsync())
                    using (var streamReader = new StreamReader(contentStream))
                    using (var jsonReader = new JsonTextReader(streamReader))
                    {
                        // A body that is not valid JSON for T throws out of this method; it is not
                        // caught here.
                        var data = new JsonSerializer().Deserialize<T>(jsonReader);
                        if(data != null)
                        {
                            result.Value = data;
                        }    
                    }
                    return result;
                }
            }
        }
    }
}
