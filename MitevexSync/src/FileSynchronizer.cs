/*
 * Keeps local files in step with the server for every farm in FarmMaster: downloaders pull files
 * per farm and file type, and uploaders push local files. Download progress per farm and file type
 * lives in SysSyncPoint rows of type 'F'. Each batch reads the point, downloads past it and moves
 * it forward, repeating until a batch returns no results. Every sync entry point adds to a static
 * counter and subscribes its instance to a static stop event, so StopSync can cancel all running
 * instances and then await one shared task that completes when the last one finishes. Initialize
 * must be called before any other instance method.
 */
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Sync.Models;
using FileInfo = Mitevex.Sync.Models.FileInfo;
using PCLStorage;
using SQLite.Net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Mitevex.Sync
{
    public class FileSynchronizer
    {
        IDatabase _db;
        string _basePath;

        /// <summary>
        /// Filled by Initialize; the built-in downloaders and uploaders are used only when the
        /// caller passes null.
        /// </summary>
        List<IFileDownloader> _fileDownloaders;
        List<IFileUploader> _fileUploaders;
        /// <summary>
        /// Set only while a sync runs on this instance and cleared in its finally block;
        /// OnStopSyncEvent cancels through it.
        /// </summary>
        CancellationTokenSource _cancellationTokenSource;

        /// <summary>
        /// Static, so StopSync can wait on whichever sync is running without holding the instance;
        /// it stays open until every running sync has finished.
        /// </summary>
        static TaskCompletionSource<bool> _syncStopped;
        /// <summary>
        /// Every running instance subscribes OnStopSyncEvent, so one raise cancels all of them.
        /// </summary>
        static event EventHandler StopSyncEvent;
        static readonly object _syncStoppedLock = new object();
        /// <summary>
        /// Number of syncs in progress across all instances, guarded by _syncStoppedLock; the
        /// shared task source exists only while this is above zero.
        /// </summary>
        static int _runningSyncCount;

        /// <summary>
        /// Both lists are rebuilt on every call, so a second call replaces the earlier downloaders
        /// and uploaders instead of adding to them.
        /// </summary>
        public void Initialize(IDatabase db, HttpMessageInvoker client, string basePath, HttpMessageInvoker deviceSyncClient = null, IEnumerable<IFileDownloader> fileDownloaders = null, IEnumerable<IFileUploader> fileUploaders = null)
        {
            _db = db;
            _basePath = basePath;

            _fileDownloaders = new List<IFileDownloader>();
            if (fileDownloaders == null)
            {
                _fileDownloaders.Add(new ContactImageDownloader(db, client, basePath));
                _fileDownloaders.Add(new BoundaryKmlDownloader(db, client, basePath));
            }
            else
            {
                _fileDownloaders.AddRange(fileDownloaders);
            }

            _fileUploaders = new List<IFileUploader>();
            if (fileUploaders == null)
            {
                _fileUploaders.Add(new ReportImageUploader(db, client, basePath));
                _fileUploaders.Add(new ContactImageUploader(db, client, basePath));
            }
            else
            {
                _fileUploaders.AddRange(fileUploaders);
            }
        }

        /// <summary>
        /// Cancels first and then waits, so it returns once every running sync has left its finally
        /// block; with no sync running it returns right after raising the event.
        /// </summary>
        public static async Task StopSync()
        {
            StopSyncEvent?.Invoke(null, new EventArgs());

            if (_syncStopped != null && !_syncStopped.Task.IsCompleted)
            {
                try
                {
                    await _syncStopped.Task;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Adds up one pending count per local farm per downloader, using a fresh unsaved sync
        /// point where none is stored yet; for example, 2 farms and 2 downloaders run 4 count
        /// queries.
        /// </summary>
        public int GetPendingSynchronizeDownloadCount()
        {
            int count = 0;
            var sysSyncPoints = GetSysSyncPoints();
            var localFarmAccesses = GetLocalFarmAcessList();
            foreach (var frmAccess in localFarmAccesses)
            {
                foreach (var fileDownloader in _fileDownloaders)
                {
                    count = count + fileDownloader.GetPendingDownloadCount(GetLastSyncPoint(sysSyncPoints, fileDownloader.FileType, frmAccess.frm_id));
                }
            }
            return count;
        }

        /// <summary>
        /// Removes folders of farms no longer in FarmMaster. Then, for each farm and downloader, it
        /// keeps fetching batches until one yields no results, saving the sync point after each
        /// non-empty batch. Cancellation surfaces as a plain Exception with a logout message, not
        /// as OperationCanceledException.
        /// </summary>
        public async Task<FileSyncCount> SynchronizeDownloadAsync(IProgress<int> progress = null)
        {
            // Subscribed before the token source exists; OnStopSyncEvent tolerates a null source.
            StopSyncEvent += OnStopSyncEvent;
            // Shares the task source with any sync already running, so StopSync waits for all
            // of them.
            StartSyncTaskCompletionSource();
            try
            {
                using (_cancellationTokenSource = new CancellationTokenSource())
                {
                    var cancellationToken = _cancellationTokenSource.Token;
                    var fileSyncCount = new FileSyncCount();
                    if (cancellationToken.IsCancellationRequested)
                    {
                        throw new Exception("Already logged out from account");
                    }

                    var farmAccessList = GetLocalFarmAcessList();

                    await CheckDeleteRemovedFarmsAsync(farmAccessList);

                    foreach (var farmAccess in farmAccessList)
                    {
                        foreach (var fileDownloader in _fileDownloaders)
                        {
                            FileSyncCount fileSyncCountBatch;
                            do
                            {
                                if (cancellationToken.IsCancellationRequested)
                                {
                                    throw new Exception("Already logged out from account");
                                }

                                // Re-read for each batch because UpdateSyncPoint inserts a new row
                                // without storing its syn_id on the object; the reload returns
                                // that row with its id, so the next save updates it instead of
                                // inserting again.
                                var sysSyncPoints = GetSysSyncPoints();

                                var sysSyncPoint = GetLastSyncPoint(sysSyncPoints, fileDownloader.FileType, farmAccess.frm_id);
                                fileSyncCountBatch = await fileDownloader.DownloadFilesAsync(sysSyncPoint, progress, cancellationToken);
                                if (fileSyncCountBatch.ResultCount > 0)
                                {
                                    // Up to five attempts with a 10 ms pause between them: retries
                                    // reads 4, 3, 2, 1, 0 after each check, and a SQLiteException
                                    // on the attempt made at 0 is rethrown.
                                    int retries = 5;
                                    while (retries-- > 0)
                                    {
                                        try
                                        {
                                            if (cancellationToken.IsCancellationRequested)
                                            {
                                                throw new Exception("Already logged out from account");
                                            }

                                            // Saved only when the batch has results; an empty
                                            // batch ends the do-while below without touching the
                                            // point.
                                            UpdateSyncPoint(sysSyncPoint, fileSyncCountBatch.RowVersion);
                                            break;
                                        }
                                        catch (SQLiteException e)
                                        {
                                            BraverixLogger.DefaultLogger.LogException(e);
                                            BraverixLogger.DefaultLogger.WriteLine("FileService UpdateSyncPoint error " + e.Message);
                                            if (retries <= 0)
                                            {
                                                throw e;
                                            }
                                            await Task.Delay(10);
                                        }
                                    }
                                }
                                fileSyncCount.Add(fileSyncCountBatch);
                            }
                            while (fileSyncCountBatch.ResultCount > 0);
                        }
                    }
                    return fileSyncCount;
                }
            }
            finally
            {
                // Cleared before unsubscribing; the handler is null-safe, so a stop request
                // arriving between these lines does nothing.
                _cancellationTokenSource = null;
                StopSyncEvent -= OnStopSyncEvent;
                CleanSyncTaskCompletionSource();
            }
        }

        void OnStopSyncEvent(object sender, EventArgs e)
        {
            _cancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// Registers as a running sync like the two sync methods, so StopSync also waits for a
        /// count in progress. Cancellation is checked only between uploaders.
        /// </summary>
        public int GetPendingSynchronizeUploadCount()
        {
            StopSyncEvent += OnStopSyncEvent;
            StartSyncTaskCompletionSource();
            try
            {
                using (var cancellationTokenSource = _cancellationTokenSource = new CancellationTokenSource())
                {
                    var cancellationToken = _cancellationTokenSource.Token;
                    int count = 0;
                    foreach (var fileUploader in _fileUploaders)
                    {
                        if (cancellationToken.IsCancellationRequested)
                        {
                            throw new Exception("Already logged out from account");
                        }
                        count = count + fileUploader.GetPendingUploadCount();
                    }

                    return count;
                }
            }
            finally
            {
                _cancellationTokenSource = null;
                StopSyncEvent -= OnStopSyncEvent;
                CleanSyncTaskCompletionSource();
            }
        }

        /// <summary>
        /// Runs the uploaders one after another. Cancellation is checked only before each uploader
        /// starts, and UploadFilesAsync gets no token, so an uploader already running finishes its
        /// whole set.
        /// </summary>
        public async Task<FileSyncCount> SynchronizeUploadAsync(IProgress<int> progress = null)
        {
            StopSyncEvent += OnStopSyncEvent;
            StartSyncTaskCompletionSource();
            try
            {
                using (_cancellationTokenSource = new CancellationTokenSource())
                {
                    var cancellationToken = _cancellationTokenSource.Token;
                    var fileSyncCount = new FileSyncCount();
                    
                    foreach (var fileUploader in _fileUploaders)
                    {
                        if (cancellationToken.IsCancellationRequested)
                        {
                            throw new Exception("Already logged out from account");
                        }

                        var fileSyncCountBatch = await fileUploader.UploadFilesAsync(progress);
                        fileSyncCount.Add(fileSyncCountBatch);
                    }

                    return fileSyncCount;
                }
            }
            finally
            {
                _cancellationTokenSource = null;
                StopSyncEvent -= OnStopSyncEvent;
                CleanSyncTaskCompletionSource();
            }
        }

        /// <summary>
        /// Deletes the folder holding fileInfo's file only when it contains no files; a folder that
        /// is not found is skipped.
        /// </summary>
        public async Task RemoveEmptyFolder(FileInfo fileInfo)
        {
            var folderPath = GetFolderPath(fileInfo);
            var folder = await FileSystem.Current.GetFolderFromPathAsync(folderPath);
            if (folder != null)
            {
                var files = await folder.GetFilesAsync();
                if (files.Count == 0)
                {
                    await folder.DeleteAsync();
                    BraverixLogger.DefaultLogger.WriteLine("Deleted Folder\t" + folderPath);
                }

            }
        }

        /// <summary>
        /// When the stored file's directory contains the path segment searched for here, the part
        /// from that segment on is kept and joined to the part of _basePath before the segment's
        /// last occurrence. Example with segment M: file /old/M/12/a.jpg and base /new/M/files give
        /// directory /old/M/12, relative part M/12, prefix /new/, result /new/M/12. A directory
        /// without the segment is returned as is.
        /// </summary>
        string GetFolderPath(FileInfo fileInfo)
        {
            var dirName = Path.GetDirectoryName(fileInfo.FileName);
            var index = dirName.IndexOf("SeldeTroMobile");
            if (index != -1)
            {
                var relativePath = dirName.Substring(index);
                dirName = Path.Combine(_basePath.Substring(0, _basePath.LastIndexOf("SeldeTroMobile")), relativePath);
            }
            return dirName;
        }

        /// <summary>
        /// Any farm that has a file sync point but is no longer in FarmMaster loses its local
        /// folder and its sync points. Points are loaded once, one per file type, so
        /// RemoveFarmAsync can run more than once for the same id.
        /// </summary>
        async Task CheckDeleteRemovedFarmsAsync(List<FarmAccess> farmAccessList)
        {
            var farmIds = farmAccessList.Select(x => x.frm_id).ToList();
            var sysSyncPoints = GetSysSyncPoints();
            foreach (var sysSyncPoint in sysSyncPoints.Where(x => x.syn_frm_id != null))
            {
                if (!farmIds.Contains(sysSyncPoint.syn_frm_id.Value))
                {
                    await RemoveFarmAsync(sysSyncPoint.syn_frm_id.Value);
                }
            }
        }

        public async Task RemoveFarmsAsync(List<FarmAccess> removedfarmAccessList)
        {
            foreach (var frmAccess in removedfarmAccessList)
            {
                await RemoveFarmAsync(frmAccess.frm_id);
            }
        }

        /// <summary>
        /// Deletes the folder under _basePath named by the farm id, then every 'F' sync point for
        /// the farm, so a farm that comes back starts again from new points.
        /// </summary>
        async Task RemoveFarmAsync(int frmId)
        {
            var folder = await FileSystem.Current.GetFolderFromPathAsync(Path.Combine(_basePath, frmId.ToString()));
            if (folder != null)
            {
                await folder.DeleteAsync();
            }

            _db.Execute("delete from SysSyncPoint where syn_type = 'F' and syn_frm_id = ?", frmId);
        }

        /// <summary>
        /// Finds the point for a file type and farm. When none exists, it builds an unsaved one
        /// with syn_id 0 and an eight-byte row version, and appends it to the list so a later
        /// lookup in the same list returns it.
        /// </summary>
        SysSyncPoint GetLastSyncPoint(List<SysSyncPoint> sysSyncPoints, string fileType, int frmId)
        {
            SysSyncPoint sysSyncPoint = null;
            if (sysSyncPoints != null)
            {
                sysSyncPoint = sysSyncPoints.FirstOrDefault(x => x.syn_table == fileType && x.syn_frm_id == frmId);
            }
            
            if (sysSyncPoint == null)
            {
                sysSyncPoint = new SysSyncPoint { syn_table = fileType, syn_type = "F", syn_frm_id = frmId, syn_date = DateTime.Now, syn_row_version = new byte[8] };
                sysSyncPoints.Add(sysSyncPoint);
            }
            return sysSyncPoint;
        }

        List<SysSyncPoint> GetSysSyncPoints()
        {
            return _db.Query<SysSyncPoint>("select * from SysSyncPoint where syn_type = 'F'");
        }

        void UpdateSyncPoint(SysSyncPoint sysSyncPoint, byte[] rowVersion)
        {
            // syn_date is stored in UTC here, while new points from GetLastSyncPoint start with
            // local time.
            sysSyncPoint.syn_date = DateTime.UtcNow;
            sysSyncPoint.syn_row_version = rowVersion;
            // syn_id 0 marks a point not yet stored; the insert does not write the new id back, so
            // callers reload points before the next save.
            if (sysSyncPoint.syn_id == 0)
            {
                _db.Execute(@"insert into SysSyncPoint(syn_type, syn_table, syn_date, syn_row_version, syn_frm_id) values (?, ?, ?, ?, ?)", 
                    sysSyncPoint.syn_type, sysSyncPoint.syn_table, sysSyncPoint.syn_date, sysSyncPoint.syn_row_version, sysSyncPoint.syn_frm_id);
            }
            else
            {
                _db.Execute(@"update SysSyncPoint set syn_row_version = ?, syn_date = ? where syn_id = ?",
                    sysSyncPoint.syn_row_version, sysSyncPoint.syn_date, sysSyncPoint.syn_id);
            }
        }

        List<FarmAccess> GetLocalFarmAcessList()
        {
            // Ordered by frm_id, so farms are counted and synced in ascending id order.
            return _db.Query<FarmAccess>("select frm_id, frm_cmp_id as cmp_id from FarmMaster order by frm_id").ToList();
        }

        /// <summary>
        /// Completes the task that StopSync awaits once the last running sync finishes; it must
        /// run exactly once per sync.
        /// </summary>
        void CleanSyncTaskCompletionSource()
        {
            lock (_syncStoppedLock)
            {
                // Example: two syncs start, taking the count from 0 to 1 (which creates the
                // source) and then from 1 to 2 (which shares it). The first to end brings it to 1
                // and leaves StopSync waiting. The second brings it to 0, completes the task and
                // clears it for the next run.
                if (--_runningSyncCount == 0)
                {
                    _syncStopped.SetResult(true);
                    _syncStopped = null;
                }
            }
        }

        /// <summary>
        /// Must run once per sync, before its try block, so the matching
        /// CleanSyncTaskCompletionSource in finally keeps the count balanced.
        /// </summary>
        void StartSyncTaskCompletionSource()
        {
            lock (_syncStoppedLock)
            {
                if (_runningSyncCount++ == 0)
                {
                    _syncStopped = new TaskCompletionSource<bool>();
                }
            }
        }
    }
}
