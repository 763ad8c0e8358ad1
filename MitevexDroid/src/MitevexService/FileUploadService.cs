/*
 * Batches file-upload requests behind a 15-second countdown, then uploads files to the sync server
 * when the network setting allows. Each start command prepares the platform and database state and
 * restarts a shared static timer. When the timer elapses and no upload is running, the timer is
 * discarded, the static queue is drained and UploadFiles runs. UploadFiles validates or refreshes
 * the token, calls the synchronizer's file upload and reports progress, success or failure as
 * broadcasts on the "FileUpload" action. The timer, the queue and the in-progress flag are static
 * and are changed under syncObject. The zip helpers pack a folder tree into an archive.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Sync;
using Mitevex.Droid.Util;
using Mitevex.Core;
using System.Threading.Tasks;
using Xamarin.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Compression;
using Timer = System.Timers.Timer;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;
using ElapsedEventHandler = System.Timers.ElapsedEventHandler;

namespace Mitevex.Droid.MitevexService
{
    [Service]
    public class FileUploadService : Android.App.Service
    {
        /// <summary>
        /// Static, so every instance shares it; it is set and cleared under syncObject around each
        /// upload pass.
        /// </summary>
        public static bool IsUploadInProgress = false;
        /// <summary>
        /// Drained under the lock by the timer handler; as a HashSet it holds each entry only once.
        /// </summary>
        private static HashSet<string> _uploadQueue = new HashSet<string>();
        private const int WaitingPeriod = 15000; // 15 seconds
        /// <summary>
        /// Null when no countdown is pending; OnStartCommand creates it and the handler discards it
        /// once a pass begins.
        /// </summary>
        private static Timer countdownTimer = null;
        private static object syncObject = new object();
        private static HashSet<string> _completedQueue = new HashSet<string>();

        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        /// <summary>
        /// Each start (re)starts the full wait; the upload pass runs when it elapses.
        /// </summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // Init runs before the timer starts so that paths and databases are set up for the
            // pass; it returns early if the account database is missing.
            Init();
            lock (syncObject)
            {
                if (countdownTimer == null)
                {
                    countdownTimer = new Timer(WaitingPeriod);
                    countdownTimer.Elapsed += CountdownTimer_Elapsed;
                }
                // Stop followed by Start restarts the full interval: starts at 0 s and 10 s give
                // one pass at 25 s.
                countdownTimer.Stop();
                countdownTimer.Start();
            }
            return StartCommandResult.NotSticky;
        }

        /// <summary>
        /// Prepares phone paths, the system and account databases, Xamarin.Forms and FAService for
        /// the upload pass.
        /// </summary>
        private void Init()
        {
            ActivityHelper.SetPhoneRootDir(Android.App.Application.Context);
            var databaseDir = new DirectoryInfo(ViewModelBag.PhoneRootDir + "/SeldeTroMobile");
            // PhoneDatabaseDir becomes the SeldeTroMobile folder under the phone root, with a
            // trailing slash.
            ViewModelBag.PhoneDatabaseDir = databaseDir + "/";

            // With no database folder, no account name or no account database file, nothing else
            // is set up; for account "abc" the file checked is PhoneDatabaseDir + "abc.db".
            if (!databaseDir.Exists || string.IsNullOrEmpty(ViewModelBag.AccountAccessName)
                || !File.Exists(ViewModelBag.PhoneDatabaseDir + ViewModelBag.AccountAccessName + ".db"))
            {
                return;
            }

            // Each database is created only if absent, so repeated starts reuse the existing
            // instances; state is read back only when the system database is first set.
            if (Mitevex.Core.DataModel.Database.SystemInstance == null)
            {
                Mitevex.Core.DataModel.Database.SetSystemInstance(new SystemDatabase(ViewModelBag.PhoneDatabaseDir + "SeldeTroSystem.db"));
                ViewModelBag.RetreiveState();
            }

            if (Mitevex.Core.DataModel.Database.Instance == null)
            {
                Mitevex.Core.DataModel.Database.SetInstance(new Database(ViewModelBag.PhoneDatabaseDir + ViewModelBag.AccountAccessName + ".db"));
                Mitevex.Core.DataModel.Database.Instance.OpenConnection();
            }
            if (!Xamarin.Forms.Forms.IsInitialized)
                Xamarin.Forms.Forms.Init(this, null);
            Mitevex.Droid.Activities.FAService.GetGASInstance().Initialize(this);
        }

        /// <summary>
        /// Timer events run on a thread-pool thread, so the in-progress check and the queue
        /// hand-off happen under the lock.
        /// </summary>
        private void CountdownTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            List<string> uploadList = null;
            lock (syncObject)
            {
                // While a pass runs, the timer waits another 15 seconds instead of starting a
                // second pass.
                if (IsUploadInProgress)
                {
                    // restart waiting timer
                    countdownTimer.Stop();
                    countdownTimer.Start();
                    BraverixLogger.DefaultLogger.Debug("An upload is in progress. Will retry in " + countdownTimer.Interval + " ms");
                    return;
                }
                // The timer auto-resets, so it is stopped and unhooked before being dropped; the
                // next start command creates a fresh one.
                countdownTimer.Stop();
                countdownTimer.Elapsed -= CountdownTimer_Elapsed;
                countdownTimer = null;

                // The queue is copied and cleared inside the lock, so entries added later wait for
                // the next pass.
                uploadList = _uploadQueue.ToList();
                _uploadQueue.Clear();
            }

            // Not awaited: the handler returns once the pass reaches its first await.
            UploadFiles(uploadList);
        }

        public override void SendBroadcast(Intent intent)
        {
            base.SendBroadcast(intent);
        }
        private async Task UploadFiles(List<string> uploadList)
        {
            lock (syncObject)
            {
                IsUploadInProgress = true;
            }
            string accessKey = ViewModelBag.AccountKey;
            var serverUrl = Mitevex.Core.DataModel.SysAppSettings.GetSettings().SyncServerUrl;
            string phoneDirectory = ViewModelBag.PhoneDataDir;
            string errorMessage = string.Empty;
            try
            {
                NotificationHelper.ShowNotification(1000, GetString(Mitevex.Core.Resource.String.NotificationTitle), GetString(Resource.String.NotificationAutoSyncMessage), false, Resource.Drawable.braverix_logo);
                if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
                {
                    ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, PackageManager);
                }
                CloudSynchronizer cloudSync = new CloudSynchronizer(Mitevex.Core.DataModel.Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
                // When IsOnline returns false, nothing is uploaded and nothing is broadcast.
                if (IsOnline())
                {
                    // Try to ensure the token is valid - do not upload if it cannot be validated / refreshed
                    BraverixLogger.DefaultLogger.Info("User is on WIFI.  File upload started.");
                    bool hasValidToken = false;
                    try
                    {
                        var tokenTestResult = await SyncHelper.ValidateAndRefreshToken(cloudSync);
                        // A null result or an exception counts as an invalid token, and the upload
                        // is skipped.
                        hasValidToken = tokenTestResult != null ? tokenTestResult.IsSuccess : false;
                        // Re-read after validation so that the upload uses the account key as it
                        // stands after any refresh.
                        accessKey = ViewModelBag.AccountKey;
                    }
                    catch (Exception e)
                    {
                        BraverixLogger.DefaultLogger.Error("ValidateAndRefreshToken exception - " + e.Message);
                        BraverixLogger.DefaultLogger.LogException(e);
                    }
                    if (hasValidToken)
                    {
                        Progress<SyncFileProgress> progress = new Progress<SyncFileProgress>();
                        progress.ProgressChanged += (object sender, SyncFileProgress args) =>
                        {
                            SendProgressMessage(args);
                        };
                        SyncResult uploadResult = new SyncResult();
                        uploadResult = await cloudSync.SynchronizeFilesUploadAsync(accessKey, progress);
                        if (uploadResult.IsSuccess)
                        {
                            var message = "File upload complete.";
                            BraverixLogger.DefaultLogger.Info(message);
                            CompleteUpload(uploadResult);
                        }
                        else
                        {
                            // UploadInProgress sends no broadcast; any other failure sends
                            // "Failed" with the result's message.
                            if (uploadResult.ResultCode == SyncResultCode.UploadInProgress)
                            {
                                // do nothing
                            }
                            else
                            {
                                BraverixLogger.DefaultLogger.Info("File upload status (maybe failure): " + uploadResult.ErrorMessage + ", code = " + uploadResult.ResultCode);
                                UploadFailed(uploadResult);
                            }
                        }
                    }
                    else
                    {
                        BraverixLogger.DefaultLogger.Error("Fileupload skipped due to a token error");
                    }
                }
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Info("Upload failed:" + e);
                BraverixLogger.DefaultLogger.LogException(e);
                // After any exception, the account database connection is closed and reopened.
                Mitevex.Core.DataModel.Database.Instance.CloseConnection();
                Mitevex.Core.DataModel.Database.Instance.OpenConnection();
            }
            finally
            {
                NotificationHelper.DismissNotification(1000);
            }
            // Reached after both normal completion and a caught exception, so the timer handler
            // can start the next pass.
            lock (syncObject)
            {
                IsUploadInProgress = false;
            }
        }

        /// <summary>
        /// Returns the zip path and its size, or null with size 0 when zipping fails or adds no
        /// entries. Without reuseZipFilePath the archive is "&lt;destination&gt;/&lt;folder
        /// name&gt;.zip", so a folder ".../batch1" and destination "/out" give "/out/batch1.zip",
        /// and an old file at that path is deleted first. With reuseZipFilePath, entries are added
        /// to that existing archive.
        /// </summary>
        private string CreateZipFile(string autoSyncFolderPath, string destinationFolder, string reuseZipFilePath, out long zipFileSize, bool useFolderNameinTargetPath)
        {
            zipFileSize = 0;
            // get active date folder
            var autoSyncDateFolder = new DirectoryInfo(autoSyncFolderPath);

            string zipFilePath = destinationFolder + "/" + autoSyncDateFolder.Name + ".zip";
            if (!string.IsNullOrEmpty(reuseZipFilePath))
            {
                BraverixLogger.DefaultLogger.Info("Appending " + autoSyncDateFolder.Name + " to " + reuseZipFilePath);
                zipFilePath = reuseZipFilePath;
            }
            else
            {
                if (File.Exists(zipFilePath))
                    File.Delete(zipFilePath);
            }

            try
            {
                // create a zip file
                bool isFileEmpty = false;
                // OpenOrCreate with Update mode keeps the entries already in a reused archive and
                // adds the new ones.
                using (var zipToOpen = new FileStream(zipFilePath, FileMode.OpenOrCreate))
                {
                    using (var archive = new ZipArchive(zipToOpen, ZipArchiveMode.Update))
                    {
                        AddFilesFromFolder(archive, autoSyncFolderPath, useFolderNameinTargetPath ? autoSyncDateFolder.Name : string.Empty);
                        isFileEmpty = archive.Entries.Count == 0;
                    }
                }
                // An archive with no entries is treated as a failure and handled by the catch
                // below.
                if (!File.Exists(zipFilePath) || isFileEmpty)
                    throw new WarningException("Zip file was not created");
                // check file size
                var zipFileInfo = new FileInfo(zipFilePath);
                zipFileSize = zipFileInfo.Length;

            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Error("Warning: FileUploadService zip creation exception (path = " + zipFilePath + "), error = " + e.Message);
                zipFilePath = null;
            }

            return zipFilePath;
        }

        /// <summary>
        /// Adds every file under dirPath and recurses into subfolders, appending each folder name
        /// to the entry prefix. With prefix "batch1", "img/a.jpg" is stored as "batch1/img/a.jpg",
        /// and an empty prefix puts top-level files at the archive root.
        /// </summary>
        private void AddFilesFromFolder(ZipArchive archive, string dirPath, string targetFolderPath)
        {
            foreach (string filePath in Directory.GetFiles(dirPath))
            {
                // Already-compressed .gz and .zip files are stored as they are; the extension
                // check is case-sensitive.
                if (Path.GetExtension(filePath) == ".gz" || Path.GetExtension(filePath) == ".zip")
                {
                    // no compression
                    archive.CreateEntryFromFile(filePath, Path.Combine(targetFolderPath, Path.GetFileName(filePath)), CompressionLevel.NoCompression);
                }
                else
                {
                    archive.CreateEntryFromFile(filePath, Path.Combine(targetFolderPath, Path.GetFileName(filePath)));
                }
            }
            foreach (var folderPath in Directory.GetDirectories(dirPath))
            {
                var subFolder = new DirectoryInfo(folderPath);
                AddFilesFromFolder(archive, folderPath, Path.Combine(targetFolderPath, subFolder.Name));
            }
        }

        /// <summary>
        /// Returns true when the account settings allow uploads on any network; otherwise returns
        /// true only when a Wi-Fi network is present and connected.
        /// </summary>
        public bool IsOnline()
        {
            AccountSettingsViewModel accounSettingsVM = new AccountSettingsViewModel();
            accounSettingsVM.GetAllSettings(ViewModelBag.AccountId);
            if (accounSettingsVM.ImageUploadType == ImageTypeHelper.AlwaysAllow)
            {
                return true;
            }
            // otherwise only upload over wifi
            ConnectivityManager connectivityManager = (ConnectivityManager)GetSystemService(Android.Content.Context.ConnectivityService);
            // For the Wi-Fi type, GetNetworkInfo returns null when the device does not support
            // that network type, and that case counts as offline.
            NetworkInfo activeConnection = connectivityManager.GetNetworkInfo(ConnectivityType.Wifi);
            if (activeConnection != null)
            {
                if (activeConnection.IsConnected)
                    return true;
                return false;
            }
            return false;
        }

        private void SendProgressMessage(SyncFileProgress progress)
        {
            Intent intent = new Intent("FileUpload");
            // The resource string is formatted with the current and total counts, then prefixed
            // with "Progress: ".
            intent.PutExtra("FileUpload", "Progress: " + string.Format(GetString(Mitevex.Core.Resource.String.FileUploadMessage), progress.Current, progress.Total));
            SendBroadcast(intent);
        }

        private void CompleteUpload(SyncResult result)
        {
            Intent intent = new Intent("FileUpload");
            intent.PutExtra("FileUpload", "Success");

            SendBroadcast(intent);
        }

        private void UploadFailed(SyncResult result)
        {
            Intent intent = new Intent("FileUpload");
            intent.PutExtra("FileUpload", "Failed");
            intent.PutExtra("FileUploadError", result.ErrorMessage);

            SendBroadcast(intent);
        }
    }
}
