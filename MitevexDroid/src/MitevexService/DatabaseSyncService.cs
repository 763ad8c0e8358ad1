/*
 * Runs the first database download after login and reports its outcome as broadcasts on the "Sync"
 * action. Each start command calls DownloadDataForLogin. That method builds a CloudSynchronizer
 * from the shared ViewModelBag settings and position and initializes the local database over a
 * fixed set of table groups. It turns the result into a Success, Failed or Progress broadcast. The
 * static IsSyncInProgress flag is raised while the download runs, and the process-wide
 * unhandled-exception handlers registered in the constructor also send a Failed broadcast.
 * SyncServiceBinder hands the service instance to clients that bind.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Mitevex.Sync;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Droid.Util;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.MitevexService
{
    [Service()]
    public class DatabaseSyncService : Android.App.Service
    {
        public string ImageServer;
        public static bool IsSyncInProgress;
        private IBinder binder;

        public DatabaseSyncService()
        {
            // These events are process-wide, so the handlers run for unhandled exceptions raised
            // anywhere in the app, not only during a download.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;
        }

        public override IBinder OnBind(Intent intent)
        {
            // A new binder wrapping this service is made on each bind.
            binder = new SyncServiceBinder(this);
            return binder;
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // The async download runs on this thread up to its first await, and the method returns
            // without waiting for the rest.
            DownloadDataForLogin();
            // NotSticky: if the process is killed, Android does not restart the service for this
            // start.
            return StartCommandResult.NotSticky;
        }

        public override void SendBroadcast(Intent intent)
        {
            base.SendBroadcast(intent);
        }

        private async Task DownloadDataForLogin()
        {
            string accessKey = ViewModelBag.AccountAccessName;
            string deviceKey = ViewModelBag.AccountKey;

            IsSyncInProgress = true;
            ActivityHelper.GetCurrentLatLong(this);
            // Server settings are filled in from the account name only when the shared
            // configuration is not yet configured.
            if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, PackageManager);
            }
            // The synchronizer gets the position held in ViewModelBag, converted to decimal.
            CloudSynchronizer cloudSync = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));

            BraverixLogger.DefaultLogger.Info("Starting download of data for: " + accessKey + " to: " + ViewModelBag.DefaultSyncConfiguration.BaseDataPath);

            try
            {
                // Progress<T> raises ProgressChanged through the synchronization context captured
                // at construction, if any, and each report becomes a "Progress: N" broadcast.
                Progress<int> progress = new Progress<int>();
                progress.ProgressChanged += (object sender, int args) =>
                {
                    SendProgressMessage(args);
                };
                // The flags combine eight table groups into one initialization pass.
                SyncResult result = await cloudSync.InitializeDatabaseAsync(deviceKey, progress, SyncTableGroup.Basic | SyncTableGroup.Tasks | SyncTableGroup.Crops | SyncTableGroup.TillageTypes | SyncTableGroup.Harvest | SyncTableGroup.Boundaries | SyncTableGroup.Water | SyncTableGroup.Other);
                
                if (!result.IsSuccess)
                {
                    BraverixLogger.DefaultLogger.Info("Download failed result not successful: " + result.ErrorMessage);
                    // A failed result is reported with the server's message; a thrown exception
                    // gets the fixed message below instead.
                    InitialPullFailed(result.ErrorMessage);
                    return;
                }
                BraverixLogger.DefaultLogger.Info("Download completed.");
                CompleteLogin(result);

                return;
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.WriteLine(">>>>>>>>>>>DownloadDataForLogin:" + e.Message.ToString());
                BraverixLogger.DefaultLogger.LogException(e);
                InitialPullFailed("Download failed.  Please try again.");
                return;

            }
            finally
            {
                // Cleared after success, failure and caught exceptions alike, once the try block
                // has been entered.
                IsSyncInProgress = false;
            }


        }

        private void InitialPullFailed(string error)
        {
            // Receivers filter on the "Sync" action and read the status from the extra of the same
            // name, with the error text under "SyncError".
            Intent intent = new Intent("Sync");
            intent.PutExtra("Sync", "Failed");
            intent.PutExtra("SyncError", error);

            SendBroadcast(intent);
        }

        private void CompleteLogin(SyncResult result)
        {
            Intent intent = new Intent("Sync");
            intent.PutExtra("Sync", "Success");
            // The login screen goes on by the result's code; a download that reports nothing
            // special (None) is a login with no error.
            var code = result.ResultCode == SyncResultCode.None ? SyncResultCode.NoError : result.ResultCode;
            intent.PutExtra("SyncResultCode", (int)code);

            SendBroadcast(intent);
        }

        private void SendProgressMessage(int progress)
        {
            Intent intent = new Intent("Sync");
            intent.PutExtra("Sync", "Progress: " + progress.ToString());
            SendBroadcast(intent);
        }

        private void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
        {
            // Restores platform and path defaults before logging, then reports the download as
            // failed, whatever code raised the exception.
            ActivityHelper.SetPlatformAndPathDefaults();
            BraverixLogger.DefaultLogger.LogException(e.Exception);

            InitialPullFailed("Download failed.  Please secure your connection and try again.");
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ActivityHelper.SetPlatformAndPathDefaults();
            BraverixLogger.DefaultLogger.LogException(e.ExceptionObject as Exception);
            InitialPullFailed("Download failed.  Please secure your connection and try again.");
        }
    }
    /// <summary>
    /// Lets a bound client reach the service instance; IsBound is only stored here for the client
    /// to set and read.
    /// </summary>
    public class SyncServiceBinder : Binder
    {
        protected DatabaseSyncService service;
        public DatabaseSyncService Service { get { return service; } set { service = value; } }
        public bool IsBound { get; set; }

        public SyncServiceBinder(DatabaseSyncService service)
        {
            this.service = service;
        }
    }
}
