/*
 * Base class for downloaders that fetch server files into local storage under
 * basePath/farmId/subFolder. Each subclass supplies its file type, its pending count and its batch
 * download, and calls the shared DownloadFileAsync once per file. That method sends one GET,
 * writes the body to disk, and returns a FileSyncCount describing the single file's outcome along
 * with the row version it came from. It also reports one unit of progress. The cancellation token
 * is never passed to the HTTP call: a requested cancellation is treated as a logout and rethrown.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using PCLStorage;
using System.IO;
using Mitevex.Sync.Models;
using FileInfo = Mitevex.Sync.Models.FileInfo;
using Mitevex.Core.DataModel;
using Mitevex.Core;

namespace Mitevex.Sync
{
    public abstract class FileDownloader : IFileDownloader
    {
        /// <summary>
        /// These fields are protected so that subclasses can run their own queries and requests
        /// with the same database, invoker and root folder.
        /// </summary>
        protected IDatabase _db;
        protected HttpMessageInvoker _client;
        protected string _basePath;

        public FileDownloader(IDatabase db, HttpMessageInvoker client, string basePath)
        {
            _db = db;
            _client = client;
            _basePath = basePath;
        }

        /// <summary>
        /// Gets the type of the file.
        /// </summary>
        /// <value>The type of the file.</value>
        public abstract string FileType { get; }

        /// <summary>
        /// File deletion is delegated to the storage manager resolved from the service locator.
        /// </summary>
        public void DeleteFile(string path)
        {
            Core.ServiceLocator.Resolve<Core.IStorageDocumentManager>().DeleteFile(path);
        }


        public abstract int GetPendingDownloadCount(SysSyncPoint sysSyncPoint);

        public abstract Task<FileSyncCount> DownloadFilesAsync(SysSyncPoint sysSyncPoint, IProgress<int> progress, CancellationToken cancellationToken);

        protected async Task<FileSyncCount> DownloadFileAsync(
            FileInfo fileInfo, string uri, string fileName, string subFolder,
            IProgress<int> progress, CancellationToken cancellationToken, Action<string, IFolder> OnSucessDownload = null
        )
        {
            var syncCount = new FileSyncCount();
            // A logout requested before starting throws instead of being counted, which stops the
            // caller's whole batch.
            if (cancellationToken.IsCancellationRequested)
            {
                throw new Exception("Already logged out from account");
            }

            // A missing URI, file name or subfolder is counted as not found, with no request sent.
            if (!string.IsNullOrEmpty(uri) && !string.IsNullOrEmpty(fileName) && !string.IsNullOrEmpty(subFolder))
            {
                try
                {
                    using (var request = new HttpRequestMessage(HttpMethod.Get, uri))
                    using (HttpResponseMessage response = await _client.SendAsync(request, System.Threading.CancellationToken.None))

                    {
                        if (response.IsSuccessStatusCode)
                        {
                            // Reading the body starts here and is awaited only after the target
                            // folder is ready.
                            var taskStream = response.Content.ReadAsStreamAsync();
                            var folder = await FileSystem.Current.GetFolderFromPathAsync(_basePath);
                            // For farm 12 with subFolder "geo_cache", the target folder is
                            // basePath/12/geo_cache.
                            string folderPath = System.IO.Path.Combine(_basePath, fileInfo.FarmId.ToString(), subFolder);
                            if (await folder.CheckExistsAsync(folderPath) == ExistenceCheckResult.NotFound)
                            {
                                await folder.CreateFolderAsync(folderPath, CreationCollisionOption.OpenIfExists);
                            }
                            // A logout at this point is passed over by the general handler and
                            // rethrown to the caller before any earlier copy is touched.
                            if (cancellationToken.IsCancellationRequested)
                            {
                                throw new Exception("Already logged out from account");
                            }
                            // ReplaceExisting overwrites any earlier copy of the file.
                            IFile file = await folder.CreateFileAsync(System.IO.Path.Combine(folderPath, fileName), CreationCollisionOption.ReplaceExisting);

                            using (Stream fileStream = await file.OpenAsync(PCLStorage.FileAccess.ReadAndWrite))
                            {
                                using (Stream stream = await taskStream)
                                {
                                    // The size and the success count are recorded before the copy
                                    // runs.
                                    syncCount.Size = stream.Length;
                                    syncCount.SucceededCount = 1;
                                    await stream.CopyToAsync(fileStream);
                                }
                            }

                            // if the file download is sucessfully perform action given by caller
                           
                                OnSucessDownload?.Invoke($"{Path.ChangeExtension(fileName, "png")}", folder);
                           

                        }
                        else if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
                        {
                            // A 404 is counted separately from errors.
                            syncCount.NotFoundCount = 1;
                        }
                        else
                        {
                            // Any other non-success status counts as one error.
                            syncCount.ErrorCount = 1;
                        }
                        // The row version is recorded for every response outcome, failed ones
                        // included.
                        syncCount.RowVersion = fileInfo.SysRowVersion;
                    }
                }
                catch (TimeoutException ex)
                {
                    // Timeouts count as one error, with the row version kept.
                    BraverixLogger.DefaultLogger.Error(ex.Message);
                    BraverixLogger.DefaultLogger.WriteLine("TimeoutException in DownloadFilesAsync for Filename=" + fileName + "; URI=" + uri + " Stacktrace: " + ex.ToString());
                    syncCount.ErrorCount = 1;
                    syncCount.RowVersion = fileInfo.SysRowVersion;
                }
                catch (OperationCanceledException ex)
                {
                    // Cancellations raised inside the HTTP stack also count as one error here;
                    // they are not rethrown.
                    BraverixLogger.DefaultLogger.Error(ex.Message);
                    BraverixLogger.DefaultLogger.WriteLine("OperationCanceledException in DownloadFilesAsync for Filename=" + fileName + "; URI=" + uri + " Stacktrace: " + ex.ToString());
                    syncCount.ErrorCount = 1;
                    syncCount.RowVersion = fileInfo.SysRowVersion;
                }
                catch (IOException ex)
                {
                    // Disk or stream I/O failures count as one error.
                    BraverixLogger.DefaultLogger.Error(ex.Message);
                    BraverixLogger.DefaultLogger.WriteLine("IOException in DownloadFilesAsync for Filename=" + fileName + "; URI=" + uri + " Stacktrace: " + ex.ToString());
                    syncCount.ErrorCount = 1;
                    syncCount.RowVersion = fileInfo.SysRowVersion;
                }
                catch (Exception ex) when (!cancellationToken.IsCancellationRequested)
                {
                    // Any other failure is counted as one error only while no logout is requested;
                    // otherwise the exception propagates.
                    BraverixLogger.DefaultLogger.LogException(ex);
                    BraverixLogger.DefaultLogger.WriteLine("Exception in DownloadFilesAsync for Filename=" + fileName + "; URI=" + uri + " Stacktrace: " + ex.ToString());
                    syncCount.ErrorCount = 1;
                    syncCount.RowVersion = fileInfo.SysRowVersion;
                }
            }
            else
            {
                // Missing inputs are still tied to the row version, so the row is accounted for
                // like any other outcome.
                syncCount.NotFoundCount = 1;
                syncCount.RowVersion = fileInfo.SysRowVersion;
            }

            if (progress != null)
            {
                // Progress advances by one per file on every counted outcome, but not when an
                // exception propagates.
                progress.Report(1);
            }

            return syncCount;
        }
    }

}
