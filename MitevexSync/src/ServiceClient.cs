/*
 * Wraps an HttpMessageInvoker to talk to one table's REST collection and to shared sync endpoints.
 * Reads send the caller's last row version, base64-encoded, in a sys_row_version header.
 * GetEntriesAsync returns the rows, the version the server sends back and a Pagination-Continue
 * flag, which lets a caller repeat the call with the new version while the flag is true. Writes
 * send the item as UTF-8 JSON by PUT, POST or DELETE and return result objects built from the
 * status code. Read failures are rethrown as exceptions that carry the row version and URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Mitevex.Sync.Models;
using Newtonsoft.Json;
using System.Net;
using System.IO;
using Mitevex.Core.DataModel;

namespace Mitevex.Sync
{
	public class ServiceClient<T> : IServiceClient<T>
		where T: IDataModel		
	{
		private readonly Table<T> _table;
		private const string SysRowVersionHeader = "sys_row_version";
		private const string PaginationContinueHeader = "Pagination-Continue";

		/// <summary>
		/// Supplied by the caller and never disposed in this class, so its lifetime belongs to the
		/// owner.
		/// </summary>
		private HttpMessageInvoker Client { get; }

		public ServiceClient(Table<T> table, HttpMessageInvoker client)
		{
		
			Client = client;
			_table = table;
		}

		public async Task<GetEntitiesResult<T>> GetEntriesAsync(byte[] rowVersion)
		{
			using (var request = new HttpRequestMessage(HttpMethod.Get, _table.Collection))
			{
				// Convert.ToBase64String throws on a null array, so rowVersion must be set; eight
				// bytes encode to a 12-character string.
				request.Headers.Add(SysRowVersionHeader, Convert.ToBase64String(rowVersion));

				try
				{
					using (var response = await Client.SendAsync(request, System.Threading.CancellationToken.None))
					{
						response.EnsureSuccessStatusCode();

						// Falls back to eight zero bytes when the response has no sys_row_version
						// header.
						var syncRowVersion = new byte[8];              
						var sysRowVersionResult = response.Headers.FirstOrDefault(x => x.Key == SysRowVersionHeader);
						// FirstOrDefault on key-value pairs yields a pair with a null key and
						// value when nothing matches, so comparing against a default pair detects
						// a missing header; the key match is case-sensitive.
						if (!sysRowVersionResult.Equals(new KeyValuePair<string, IEnumerable<string>>()))
						{
							syncRowVersion = Convert.FromBase64String(sysRowVersionResult.Value.First());
						}

						bool moreResults = false;

						IEnumerable<string> paginationResult;
						if (response.Headers.TryGetValues(PaginationContinueHeader, out paginationResult))
						{
							// A missing or unparsable value leaves moreResults false;
							// bool.TryParse ignores case, so both True and true continue paging.
							bool.TryParse(paginationResult.FirstOrDefault() ?? "", out moreResults);
						}

						// Deserializes straight from the response stream instead of first reading
						// the whole body into a string.
						using (Stream stream = await response.Content.ReadAsStreamAsync())
							using (var streamReader = new StreamReader(stream))
								using (var jsonTextReader = new JsonTextReader(streamReader))
						{
							return new GetEntitiesResult<T>(new JsonSerializer().Deserialize<List<T>>(jsonTextReader), syncRowVersion, moreResults, typeof(T).Name);
						}
					}
				}
				catch (TaskCanceledException ex)
				{
					// A cancellation whose token reports no request is wrapped with the message,
					// row version and URL; a requested cancellation propagates unchanged.
					if (!ex.CancellationToken.IsCancellationRequested)
					{
						throw new Exception(string.Format("GetEntriesAsync message={0} sys_row_version={1} url={2}", ex.Message, SysRowUtility.ToString(rowVersion), request.RequestUri), ex);
					}
					throw;
				}
				catch (WebException ex)
				{
					throw new Exception(string.Format("GetEntriesAsync message={0} sys_row_version={1} url={2}", ex.Message, SysRowUtility.ToString(rowVersion), request.RequestUri), ex);
				}
				catch (HttpRequestException ex)
				{
					// Non-2xx answers end up here, because EnsureSuccessStatusCode throws
					// HttpRequestException; the original stays as the inner exception.
					throw new Exception(string.Format("GetEntriesAsync message={0} sys_row_version={1} url={2}", ex.Message, SysRowUtility.ToString(rowVersion), request.RequestUri), ex);
				}
			}
		}

		/// <summary>
		/// Sends a PUT to Collection/{SysRowId}. On failure the local row version is returned
		/// unchanged, and UpdateEntityResult counts only a 2xx status as success.
		/// </summary>
		public async Task<UpdateEntityResult> UpdateEntryAsync(T item)
		{
			// Builds Collection/{id}; for example, a Collection of /api/Fields gives /api/Fields/
			// followed by the row id from Table.SysRowId.
			string path = _table.Collection + $"/{_table.SysRowId(item)}";
			using (var request = new HttpRequestMessage(HttpMethod.Put, path))
			{
				request.Content = new StringContent(JsonConvert.SerializeObject(item), Encoding.UTF8, "application/json");
			
				using (var response = await Client.SendAsync(request, System.Threading.CancellationToken.None))
				{
					if (!response.IsSuccessStatusCode)
					{
						return new UpdateEntityResult(item.sys_row_id, item.sys_row_version, response.StatusCode);
					}

					// Only sys_row_version is taken from the server's copy; the id still comes
					// from the local item.
					var result = JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());

					return new UpdateEntityResult(item.sys_row_id, result.sys_row_version, response.StatusCode);
				}
			}
		}
			
		public async Task<AddEntityResult<T>> AddEntryAsync(T item)
		{		
			using (var request = new HttpRequestMessage(HttpMethod.Post, _table.Collection))
			{
				request.Content = new StringContent(JsonConvert.SerializeObject(item), Encoding.UTF8, "application/json");

				using (var response = await Client.SendAsync(request, System.Threading.CancellationToken.None))
				{
					// Any 2xx status reads the body here, but AddEntityResult marks success only
					// for 200 and 201, so a 202 yields a deserialized item flagged as failed.
					if (response.IsSuccessStatusCode)
					{		
						var result = JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
						return new AddEntityResult<T>(result, response.StatusCode);
					}

					// No body is read on failure, so Item keeps its default value.
					return new AddEntityResult<T>(response.StatusCode);
				}
			}
		}

		/// <summary>
		/// Any 2xx answer counts as a successful delete; see DeleteEntityResult.
		/// </summary>
		public async Task<DeleteEntityResult> DeleteEntryAsync(Guid sysRowId)
		{
			string path = _table.Collection + $"/{sysRowId}";
			using (var request = new HttpRequestMessage(HttpMethod.Delete, path))
			{
				// Transport errors are not caught here and reach the caller as the invoker throws
				// them.
				using (var response = await Client.SendAsync(request, System.Threading.CancellationToken.None))
				{
					return new DeleteEntityResult(response.StatusCode);
				}
			}
		}

		public async Task<List<ServerSyncPoint>> GetServerSyncPointAsync(byte[] rowVersion)
		{
		    // Uses the fixed relative path Sync, whatever T is.
		    return await GetServerSync<ServerSyncPoint>(rowVersion, "Sync");
        }
        
        public async Task<List<ServerSyncDelete>> GetServerSyncDeletesAsync(byte[] rowVersion)
        {
            // The path includes the model's type name; for example, it is SyncDelete/Field when T
            // is Field.
            return await GetServerSync<ServerSyncDelete>(rowVersion, "SyncDelete/" + typeof(T).Name);
        }

        private async Task<List<U>> GetServerSync<U>(byte[] rowVersion, string uri)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Get, uri))
            {
                request.Headers.Add(SysRowVersionHeader, Convert.ToBase64String(rowVersion));

                try
                {
                    using (var response = await Client.SendAsync(request, System.Threading.CancellationToken.None))
                    {
                        // A non-success status skips the body and falls through to the empty list
                        // at the end, without an exception.
                        if (response.IsSuccessStatusCode)
                        {
                            using (Stream stream = await response.Content.ReadAsStreamAsync())
                            using (var streamReader = new StreamReader(stream))
                            using (var jsonTextReader = new JsonTextReader(streamReader))
                            {
                                return new JsonSerializer().Deserialize<List<U>>(jsonTextReader);
                            }
                        }
                    }
                }
                catch (TaskCanceledException ex)
                {
                    if (!ex.CancellationToken.IsCancellationRequested)
                    {
                        throw new Exception(string.Format("GetServerSync message={0} sys_row_version={1} url={2}", ex.Message, SysRowUtility.ToString(rowVersion), request.RequestUri), ex);
                    }
                    throw;
                }
                catch (WebException ex)
                {
                    // HttpRequestException is not caught in this method, unlike in
                    // GetEntriesAsync, so it reaches the caller unwrapped.
                    throw new Exception(string.Format("GetServerSync message={0} sys_row_version={1} url={2}", ex.Message, SysRowUtility.ToString(rowVersion), request.RequestUri), ex);
                }
            }

            // Reached only when the status was not successful, so to a caller an error response
            // looks the same as having nothing new to sync.
            return new List<U>();
        }
	}
}
