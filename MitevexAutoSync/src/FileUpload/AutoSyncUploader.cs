/*
 * Uploads the files found at a base path to a server URL and reports the results as counts and
 * progress. The base path is treated as a folder, or as a single file when no folder exists there.
 * The constructor starts a background count of pending files; each successful upload decrements
 * that count and reports an increment of 1 through an IProgress<int>. The SyncResult overload
 * wraps the int-progress overload, turning increments into Current/Total reports and exceptions
 * into a RequestError result. Each file is uploaded by FileUploadHelper on the thread pool, and
 * the FileSyncCount values are summed.
 */
using Mitevex.AutoSync.Helper;
using Mitevex.AutoSync.Network;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Sync;
using Mitevex.Sync.Models;
using Newtonsoft.Json;
using PCLStorage;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Mitevex.AutoSync.FileUpload
{
    public class AutoSyncUploader : FileUploader
    {
        /// <summary>
        /// Target server URL, passed to the helper for every file; the files themselves come from
        /// the base class's _basePath.
        /// </summary>
        private string ACDCServer;
        private FileUploadHelper uploadHelper;
        /// <summary>
        /// Set asynchronously after construction and decremented by each successful upload.
        /// GetPendingUploadCount returns it unchanged.
        /// </summary>
        private int FileCount;
        
        public AutoSyncUploader(HttpMessageInvoker client, string uploadURL, string filePath) : base(null, client, filePath)
        {
            ACDCServer = uploadURL;
            uploadHelper = new FileUploadHelper();

            // This call is not awaited, so the constructor returns first and FileCount reads 0
            // until the lookup finishes.
            UpdateFileCount();
        }

        private async void UpdateFileCount()
        {
            // If a folder exists at the path, its files are counted. Otherwise the path is tried
            // as one file, counting 1. A missing file is logged, and the count keeps its previous
            // value.
            var folder = await FileSystem.Current.GetFolderFromPathAsync(_basePath);
            if (folder != null)
            {
                var files = await folder.GetFilesAsync();
                FileCount = (files != null) ? files.Count : 0;
            }
            else
            {
                try
                {
                    var file = await FileSystem.Current.GetFileFromPathAsync(_basePath);
                    FileCount = (file != null) ? 1 : 0;
                }
                catch (FileNotFoundException e)
                {
                    BraverixLogger.DefaultLogger.WriteLine("Missing File" + "\t" + _basePath);
                    if (e != null)
                    {
                        BraverixLogger.DefaultLogger.WriteLine("Missing File" + "\t" + e.Message);
                        BraverixLogger.DefaultLogger.WriteLine("Missing File" + "\t" + e.StackTrace);
                    }
                }
            }
        }

        public override string FileType => "AgGPS";

        public override int GetPendingUploadCount()
        {
            return FileCount;
        }

        public override async Task<FileSyncCount> UploadFilesAsync(IProgress<int> progress)
        {
            var count = new FileSyncCount();
            // UploadAsync already combines the counts of all files, so only one total is added
            // here.
            count.Add(await UploadAsync(progress));

            return count;
        }

        /// <summary>
        /// Turns per-file increments into running Current/Total reports. Any exception becomes
        /// RequestError, with the message and stack trace in ErrorMessage. A finished run is
        /// Success, with the upload counts and sizes in Value.
        /// </summary>
        public async Task<SyncResult> UploadFilesAsync(IProgress<SyncFileProgress> progress)
        {
            var result = new SyncResult<ServerFileSyncInfo>();
            var syncInfo = new ServerFileSyncInfo();
            int current = 0;
            int total = 0;

            try
            {
                var callback = new Progress<int> ();
                // Progress<T> posts each report to the synchronization context captured when
                // callback was created, or to the thread pool if there was none, so this handler
                // may run after the Report call has returned.
                callback.ProgressChanged += (sender, increment) =>
                {
                    Interlocked.Add(ref current, increment);
                    progress?.Report(new SyncFileProgress{ Current = current, Total = total });
                };

                // total is read before any upload starts and fixes the denominator. For example, 3
                // pending files give 0/3 first, then 1/3, 2/3 and 3/3 as uploads succeed.
                total = GetPendingUploadCount();
                // The initial report of 0 shows the total before the first file finishes. When
                // nothing is pending, this initial report is skipped.
                if (total > 0)
                {
                    ((IProgress<int>)callback).Report(0);
                }

                var uploadCount = await UploadFilesAsync(callback);
                // The result code is stored twice: as text in syncInfo and as the enum on result.
                syncInfo.AddUploadSyncCount(uploadCount);

                syncInfo.result_code = SyncResultCode.Success.ToString();
                result.ResultCode = SyncResultCode.Success;
                result.Value = syncInfo;
            }
            catch (Exception e)
            {
                result.ResultCode = SyncResultCode.RequestError;
                result.ErrorMessage = e.Message + "\r\n" + e.StackTrace;
                BraverixLogger.DefaultLogger.WriteLine("Exception : " + e.Message + "\r\n" + e.StackTrace);
            }

            return result;
        }

        /// <summary>
        /// Every file's upload is started before any is awaited, so the uploads overlap. WhenAll
        /// waits for all of them, and the loop sums their counts in file order. If any task faults,
        /// WhenAll rethrows and the exception reaches the SyncResult overload's catch.
        /// </summary>
        private async Task<FileSyncCount> UploadAsync(IProgress<int> progress)
        {
            var tasks = new List<Task<FileSyncCount>>();

            // Uses the same folder-or-single-file rule as UpdateFileCount. A missing single file
            // leaves the task list empty, which yields a zero count.
            var folder = await FileSystem.Current.GetFolderFromPathAsync(_basePath);
            if (folder != null)
            {
                var files = await folder.GetFilesAsync();
                foreach (IFile file in files)
                {
                    tasks.Add(UploadFileAsync(file, progress));
                }
            }
            else
            {
                try
                {
                    var file = await FileSystem.Current.GetFileFromPathAsync(_basePath);
                    if (file != null)
                    {
                        tasks.Add(UploadFileAsync(file, progress));
                    }
                }
                catch (FileNotFoundException e)
                {
                    BraverixLogger.DefaultLogger.WriteLine("Missing File" + "\t" + _basePath);
                    if (e != null)
                    {
                        BraverixLogger.DefaultLogger.WriteLine("Missing File" + "\t" + e.Message);
                        BraverixLogger.DefaultLogger.WriteLine("Missing File" + "\t" + e.StackTrace);
                    }
                }

            }

            await Task.WhenAll(tasks.ToArray());

            var count = new FileSyncCount();
            foreach (var task in tasks)
            {
                // Every task has already completed here, so awaiting only unwraps each result.
                count.Add(await task);
            }

            return count;
        }

        private async Task<FileSyncCount> UploadFileAsync(IFile fileInfo, IProgress<int> progress)
        {
            var syncCount = new FileSyncCount();
            Stopwatch timer = new Stopwatch();
            timer.Start();
            // The helper call is synchronous, so it is run on the thread pool. Only
            // eAgHTTPResult_OK counts as success; any other result returns an empty FileSyncCount
            // and reports no progress.
            if (await Task.Run(() => uploadHelper.UploadFileToACDC(fileInfo, ACDCServer, _basePath)) == HttpManager.EAgHTTPResult.eAgHTTPResult_OK)
            {
                syncCount.Size = uploadHelper.GetUploadedFileSize();
                syncCount.SucceededCount = 1;
                syncCount.FileName = fileInfo.Name;

                FileCount--;
                progress?.Report(1);
            }
            // The elapsed time in milliseconds is logged for every file, whether or not its upload
            // succeeded.
            BraverixLogger.DefaultLogger.WriteLine("===========UploadFileAsync" + "\t" + timer.Elapsed.TotalMilliseconds.ToString() + "\t" + _basePath);

            return syncCount;
        }
    }
}
