/*
 * Downloads the account's synced files on a background thread and reports progress and outcome as
 * broadcasts on the "FileSync" action. Each start command launches a new thread that runs
 * DownloadDataForLogin. That method shows an ongoing notification and builds a CloudSynchronizer
 * from ViewModelBag settings. It then synchronizes files, prunes out-of-date storage documents and
 * the unsynced thumbnail folder, and broadcasts Success or Failed. The static IsSyncInProgress
 * flag and notification 1000 stay up while the download runs, and the service stops itself when
 * the download ends.
 */
using Android.Content;
using Android.OS;
using Mitevex.Sync;
using Mitevex.Core;
using Android.App;
using Mitevex.Droid.Util;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using System.Threading.Tasks;
using System;
using System.IO;

namespace Mitevex.Droid.MitevexService
{
    [Service()]
    public class FileSyncService : Android.App.Service
    {
        public string ImageServer;
        public static bool IsSyncInProgress;
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // The thread runs the method only up to its first await; the rest continues on the
            // thread pool.
            var t = new System.Threading.Thread(() =>
            {
                DownloadDataForLogin();
            });
            t.Start();
            // RedeliverIntent asks Android to restart the service with this intent if the process
            // is killed before StopSelf runs.
            return StartCommandResult.RedeliverIntent;
        }
        public override void SendBroadcast(Intent intent)
        {
            base.SendBroadcast(intent);
        }
        private async Task DownloadDataForLogin()
        {
            string accessKey = ViewModelBag.AccountAccessName;
            string deviceKey = ViewModelBag.AccountKey;
            // For example, a PhoneDatabaseDir of "/db/" and an access name of "abc" give
            // "/db/Data/abc".
            string phoneDirectory = ViewModelBag.PhoneDatabaseDir + "Data/" + accessKey;
            BraverixLogger.DefaultLogger.Info("Starting File Download to: " + phoneDirectory);
            try
            {
                // notify download started - so user does not attempt to use Taz while the login happens.
                NotificationHelper.ShowNotification(1000, GetString(Core.Resource.String.NotificationTitle), GetString(Core.Resource.String.FileSyncingMessage), false, Resource.Drawable.braverix_logo);

                IsSyncInProgress = true;
                ActivityHelper.GetCurrentLatLong(this);
                if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
                {
                    ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, PackageManager);
                }
                CloudSynchronizer cloudSync = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));

                // Created on the download thread, which has no synchronization context, so
                // progress reports are raised on the thread pool.
                Progress<int> progress = new Progress<int>();
                progress.ProgressChanged += (object sender, int args) =>
                {
                    SendProgressMessage(args);
                };
                SyncResult result = await cloudSync.SynchronizeFilesAsync(deviceKey, progress);
                // The cleanup runs whether or not the download succeeded, but not when it throws.
                ServiceLocator.Resolve<IStorageDocumentManager>().DeleteOutOfDatedStorageDocuments();
                ServiceLocator.Resolve<IStorageDocumentManager>().DeleteUnsyncedThumbnailFolder(ViewModelBag.FarmMasterId);
                if (!result.IsSuccess)
                {
                    // A failure with a message is broadcast. A failure without a message is only
                    // logged when its code is FileDownloadInProgress, and otherwise nothing is
                    // sent.
                    if (result.ErrorMessage != null)
                    {
                        BraverixLogger.DefaultLogger.Info("Download failed result not successful: " + result.ErrorMessage);
                        DownloadFailed(result);

                    }
                    else
                    {
                        if (SyncResultCode.FileDownloadInProgress == result.ResultCode)
                        {
                            BraverixLogger.DefaultLogger.Info("File download already in progress, not initiated again");
                        }
                    }
                }
                else
                {
                    BraverixLogger.DefaultLogger.Info("Download of Files Complete.");
                    // update toolbar
                    CompleteDownload(result);
                }
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Info("Error copying file " + e.Message);
                // The exception is recorded as an ErrorLog row with the local time before the
                // failure broadcast.
                ErrorLog errorLog = new ErrorLog();
                errorLog.ErrorMessage = "Error copying file" + e.Message;
                errorLog.ErrorTime = DateTime.Now;
                errorLog.Insert();
                SyncResult result = new SyncResult();
                result.ErrorMessage = "Error copying file" + e.Message;
                DownloadFailed(result);
            }
            finally
            {
                IsSyncInProgress = false;
                // Dismisses the notification shown at the start; FileUploadService uses the same
                // id 1000.
                NotificationHelper.DismissNotification(1000);

            }
            // Runs after success and failure alike, ending the service that OnStartCommand
            // started.
            this.StopSelf();
        }
        private void SendProgressMessage(int progress)
        {
            // A failed progress broadcast is only logged, so it cannot stop the download.
            try
            {
                Intent intent = new Intent("FileSync");
                intent.PutExtra("FileSync", "Progress: " + progress.ToString());
                SendBroadcast(intent);
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.WriteLine("SendProgressMessage " + e.Message);
            }
        }
        private void CompleteDownload(SyncResult result)
        {
            Intent intent = new Intent("FileSync");
            intent.PutExtra("FileSync", "Success");

            SendBroadcast(intent);
        }
        /// <summary>
        /// Carries the result's message under "FileSyncError" next to the "Failed" status.
        /// </summary>
        private void DownloadFailed(SyncResult result)
        {
            Intent intent = new Intent("FileSync");
            intent.PutExtra("FileSync", "Failed");
            intent.PutExtra("FileSyncError", result.ErrorMessage);


            SendBroadcast(intent);
        }
    }
}
