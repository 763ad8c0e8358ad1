using System;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using ViewModel = Mitevex.Core.ViewModel;

namespace Mitevex.Sync
{
    /// <summary>
    /// A single process-wide instance whose Syncing flag keeps data and file syncs from
    /// overlapping.
    /// </summary>
    public class BackgroundSynchronizer
    {
        static BackgroundSynchronizer _instance = null;
        static readonly object lockObject = new object();

        BackgroundSynchronizer()
        { }

        /// <summary>
        /// Gets the instance of background synchronizer.
        /// </summary>
        public static BackgroundSynchronizer Instance
        {
            get
            {
                // The null check is not repeated inside the lock, so two threads that both see
                // null can each create an instance and the last assignment wins.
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
        /// Syncing is a plain read-then-set flag with no lock, so two callers checking it at the
        /// same moment can both start.
        /// </summary>
        public bool Syncing { get; set; }

        public async Task<SyncResult> SyncData(CloudSynchronizer cloudSync)
        {
            // Returns null rather than a failed result when a sync is already running, so callers
            // must handle null.
            if (this.Syncing) return null;
            this.Syncing = true;

            // If this throws, Syncing is never reset and every later SyncData call returns null.
            var result = await cloudSync.SynchronizeDatabaseAsync(ViewModel.ViewModelBag.AccountKey, SyncTableGroup.All);

            this.Syncing = false;
            return result;
        }


        public async Task<bool> SyncAssetData(int farmId)
        {
            // A sync already in progress is only logged here and this method carries on, unlike
            // SyncData and SyncFiles which stop.
            if (this.Syncing)
            {
                BraverixLogger.DefaultLogger.Error("SyncAssetData: Sync in progress.");
            }

            this.Syncing = true;

            if (!ViewModel.ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                BraverixLogger.DefaultLogger.Error("SyncAssetData: No valid configuration to sync AssetSyncSettings");
                this.Syncing = false;
                return false;
            }

            var cloudSync = new CloudSynchronizer(Database.Instance,
                ViewModel.ViewModelBag.DefaultSyncConfiguration, System.Convert.ToDecimal(ViewModel.ViewModelBag.Latitude),
                System.Convert.ToDecimal(ViewModel.ViewModelBag.Longitude));

            var syncSettingVM = new ViewModel.AssetSettingsViewModel();
            // settings is loaded but not passed to the sync call below.
            var settings = syncSettingVM.GetByFarmId(farmId);
            var progress = new Progress<string>();
            progress.ProgressChanged += (sender, e) => { if (e != null) BraverixLogger.DefaultLogger.WriteLine(e); };
            var sr = await cloudSync.SynchronizeCFDataAsyncWithADSToken(ViewModel.ViewModelBag.AccountKey, farmId, false, progress, true, false);
            // Like SyncData, an exception from the sync call skips this reset and leaves Syncing
            // true.
            this.Syncing = false;
            return sr.IsSuccess;
        }


        public async Task SyncFiles()
        {
            if (this.Syncing)
            {
                BraverixLogger.DefaultLogger.Error("SyncFiles: Syncing in progress");
                return;
            }
            try
            {
                this.Syncing = true;

                var progress = new Progress<int>();
                if (!ViewModel.ViewModelBag.DefaultSyncConfiguration.IsConfigured)
                {
                    BraverixLogger.DefaultLogger.Error("SyncFiles: No valid configuration to sync AssetSyncSettings");
                    this.Syncing = false;
                    return;
                }

                var cloudSync = new CloudSynchronizer(Database.Instance,
              ViewModel.ViewModelBag.DefaultSyncConfiguration, System.Convert.ToDecimal(ViewModel.ViewModelBag.Latitude),
              System.Convert.ToDecimal(ViewModel.ViewModelBag.Longitude));
                var syncResult = await cloudSync.SynchronizeFilesAsync(ViewModel.ViewModelBag.AccountKey, progress);
                // Stale documents and the unsynced thumbnail folder are cleaned up after every
                // download attempt, even one that failed.
                ServiceLocator.Resolve<IStorageDocumentManager>().DeleteOutOfDatedStorageDocuments();
                ServiceLocator.Resolve<Core.IStorageDocumentManager>().DeleteUnsyncedThumbnailFolder(Mitevex.Core.ViewModel.ViewModelBag.FarmMasterId);
                // Uploads run only after a successful download pass.
                if (syncResult.IsSuccess)
                {
                    await FileUpload(cloudSync);
                }

            }
            catch (System.Exception ex)
            {
                BraverixLogger.DefaultLogger.WriteLine("BackgroundSynchronizer: SyncFiles exception " + ex.Message);
                BraverixLogger.DefaultLogger.LogException(ex);
            }

            // Reached after both success and a caught exception, so the flag is cleared on either
            // path.
            this.Syncing = false;
        }

        private async Task FileUpload(CloudSynchronizer cloudSync)
        {
            var progress = new Progress<SyncFileProgress>();
            await cloudSync.SynchronizeFilesUploadAsync(ViewModel.ViewModelBag.AccountKey, progress);
        }
    }
}
