/*
 * Runs database, farm-asset and file synchronisation from a single shared object, so that at most
 * one of these runs at a time. A public Syncing flag is checked on entry by SyncData,
 * SyncAssetData and SyncFiles. Each returns early while the flag is set, and otherwise sets it,
 * builds or uses a CloudSynchronizer, and clears the flag on the way out. Account key, sync
 * configuration and coordinates are read from the static ViewModelBag, so that state must be
 * filled in before any sync is started.
 */
using System;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using ViewModel = Mitevex.Core.ViewModel;

namespace Mitevex.Sync
{
    public class BackgroundSynchronizer
    {
        /// <summary>
        /// Created on first access through Instance and then reused.
        /// </summary>
        static BackgroundSynchronizer _instance = null;
        static readonly object lockObject = new object();

        /// <summary>
        /// The private constructor means the only way to get an object is through Instance.
        /// </summary>
        BackgroundSynchronizer()
        { }

        /// <summary>
        /// Gets the instance of background synchronizer.
        /// </summary>
        public static BackgroundSynchronizer Instance
        {
            get
            {
                // The first read creates the object under the lock; later reads find it non-null
                // and return the same object.
                if (_instance == null)
                {
                    lock (lockObject)
                    {
                        _instance = new BackgroundSynchronizer();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Shared by all three sync methods. Because the setter is public, outside code can also
        /// change it.
        /// </summary>
        public bool Syncing { get; set; }

        public async Task<SyncResult> SyncData(CloudSynchronizer cloudSync)
        {
            // When a sync is already running this returns null rather than a failed result, so
            // callers must check for null.
            if (this.Syncing) return null;
            this.Syncing = true;

            // If this throws, Syncing is still reset before the exception leaves this method.
            try
            {
                // The whole table set is synchronised, using the account key stored in
                // ViewModelBag.
                return await cloudSync.SynchronizeDatabaseAsync(ViewModel.ViewModelBag.AccountKey, SyncTableGroup.All);
            }
            finally
            {
                this.Syncing = false;
            }
        }


        /// <summary>
        /// Returns false when another sync is running, when sync is not configured, or when the
        /// sync result is unsuccessful; it returns true only when sr.IsSuccess holds.
        /// </summary>
        public async Task<bool> SyncAssetData(int farmId)
        {
            // A sync already in progress is logged here and this method stops, like
            // SyncData and SyncFiles.
            if (this.Syncing)
            {
                BraverixLogger.DefaultLogger.Error("SyncAssetData: Sync in progress.");
                return false;
            }

            this.Syncing = true;

            if (!ViewModel.ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                BraverixLogger.DefaultLogger.Error("SyncAssetData: No valid configuration to sync AssetSyncSettings");
                // This early return comes before the try/finally, so the flag has to be cleared by
                // hand here.
                this.Syncing = false;
                return false;
            }

            // The stored latitude and longitude are converted to decimal for the synchronizer.
            var cloudSync = new CloudSynchronizer(Database.Instance,
                ViewModel.ViewModelBag.DefaultSyncConfiguration, System.Convert.ToDecimal(ViewModel.ViewModelBag.Latitude),
                System.Convert.ToDecimal(ViewModel.ViewModelBag.Longitude));

            var syncSettingVM = new ViewModel.AssetSettingsViewModel();
            var settings = syncSettingVM.GetByFarmId(farmId);
            var progress = new Progress<string>();
            // Progress messages are written to the log; null messages are skipped.
            progress.ProgressChanged += (sender, e) => { if (e != null) BraverixLogger.DefaultLogger.WriteLine(e); };
            try
            {
                var sr = await cloudSync.SynchronizeCFDataAsyncWithADSToken(ViewModel.ViewModelBag.AccountKey, farmId, false, progress, true, false);
                return sr.IsSuccess;
            }
            finally
            {
                // Like SyncData, the flag is reset even when the sync call throws.
                this.Syncing = false;
            }
        }


        public async Task SyncFiles()
        {
            // Unlike SyncData, a busy state is logged, and the method returns without a result
            // value.
            if (this.Syncing)
            {
                BraverixLogger.DefaultLogger.Error("SyncFiles: Syncing in progress");
                return;
            }
            try
            {
                this.Syncing = true;

                // No handler is attached, so the download progress reports are discarded.
                var progress = new Progress<int>();
                if (!ViewModel.ViewModelBag.DefaultSyncConfiguration.IsConfigured)
                {
                    BraverixLogger.DefaultLogger.Error("SyncFiles: No valid configuration to sync AssetSyncSettings");
                    // This return sits inside the try and skips the reset at the end of the
                    // method, so the flag is cleared here as well.
                    this.Syncing = false;
                    return;
                }

                var cloudSync = new CloudSynchronizer(Database.Instance,
              ViewModel.ViewModelBag.DefaultSyncConfiguration, System.Convert.ToDecimal(ViewModel.ViewModelBag.Latitude),
              System.Convert.ToDecimal(ViewModel.ViewModelBag.Longitude));
                var syncResult = await cloudSync.SynchronizeFilesAsync(ViewModel.ViewModelBag.AccountKey, progress);
                // Both storage clean-ups run after the download whether or not it succeeded, and
                // before any upload.
                ServiceLocator.Resolve<IStorageDocumentManager>().DeleteOutOfDatedStorageDocuments();
                ServiceLocator.Resolve<Core.IStorageDocumentManager>().DeleteUnsyncedThumbnailFolder(Mitevex.Core.ViewModel.ViewModelBag.FarmMasterId);
                // Uploads are attempted only when the download pass succeeded.
                if (syncResult.IsSuccess)
                {
                    await FileUpload(cloudSync);
                }

            }
            catch (System.Exception ex)
            {
                // Exceptions are logged and swallowed, so the caller sees normal completion;
                // control then reaches the flag reset below.
                BraverixLogger.DefaultLogger.WriteLine("BackgroundSynchronizer: SyncFiles exception " + ex.Message);
                BraverixLogger.DefaultLogger.LogException(ex);
            }

            // Reached on normal completion and after a caught exception.
            this.Syncing = false;
        }

        /// <summary>
        /// Upload progress reports are discarded, and the upload's result is ignored.
        /// </summary>
        private async Task FileUpload(CloudSynchronizer cloudSync)
        {
            var progress = new Progress<SyncFileProgress>();
            await cloudSync.SynchronizeFilesUploadAsync(ViewModel.ViewModelBag.AccountKey, progress);
        }
    }
}
