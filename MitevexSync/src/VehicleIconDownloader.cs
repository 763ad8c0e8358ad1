/*
 * Fetches one vehicle icon over HTTP from a fixed asset host and writes it to a local file through
 * PCLStorage. It returns true only when the response succeeded and the file was written. The
 * injected HttpMessageInvoker is shared by every call. A non-success status is logged and yields
 * false, while exceptions from the request or the file system reach the caller.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using Mitevex.Core;

using PCLStorage;

namespace Mitevex.Sync
{
    public class VehicleIconDownloader
    {
        protected HttpMessageInvoker _client;

        public VehicleIconDownloader(HttpMessageInvoker client)
        {
            this._client = client;
        }

        public async Task<bool> DownloadFiles(Int32 id, string path, string filepath)
        {
            bool done = false;

            // The path is lowercased before the URL is built. For example, /Images/Icons/Truck.png
            // becomes /images/icons/asset/truck.png.
            path = path.ToLowerInvariant();
            if (path.StartsWith("/images/icons", StringComparison.OrdinalIgnoreCase))
            {
                path = path.Replace("/images/icons", "/images/icons/asset");
            }

            string url = "https://www.iconhost.example/dist/assets" + path;
            using (var request = new HttpRequestMessage(HttpMethod.Get, url))
            {
                using (var response = await _client.SendAsync(request, CancellationToken.None))
                {
                    if (response.IsSuccessStatusCode)
                    {
                        // The content stream is requested here but awaited only when copying,
                        // after the folder and file are ready.
                        Task<Stream> taskStream = response.Content.ReadAsStreamAsync();

                        // filepath must contain '/'. Otherwise LastIndexOf returns -1 and
                        // Substring throws. The part before the last slash is taken as the folder.
                        string basepath = filepath.Substring(0, filepath.LastIndexOf('/'));
                        IFolder folder = await FileSystem.Current.GetFolderFromPathAsync(basepath);

                        var folderPath = basepath;
                        // When the lookup returns no folder or reports it missing, the folder is
                        // created, falling back to local storage if the lookup returned null.
                        // OpenIfExists tolerates a folder that already exists.
                        if (folder == null || await folder.CheckExistsAsync(folderPath) == ExistenceCheckResult.NotFound)
                        {
                            folder = await (folder ?? FileSystem.Current.LocalStorage).CreateFolderAsync(folderPath, CreationCollisionOption.OpenIfExists);
                        }

                        // ReplaceExisting overwrites any earlier download at the same path.
                        IFile file = await folder.CreateFileAsync(filepath, CreationCollisionOption.ReplaceExisting);
                        using (System.IO.Stream fileStream = await file.OpenAsync(PCLStorage.FileAccess.ReadAndWrite))
                        using (Stream stream = await taskStream)
                        {
                            await stream.CopyToAsync(fileStream);
                        }

                        done = true;
                    }
                    else
                    {
                        BraverixLogger.DefaultLogger.WriteLine("Vehicle icon " + id.ToString() + " not found at path " + path);
                    }
                }
            }

            return done;
        }
    }
}
