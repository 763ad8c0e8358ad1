/*
 * Runs a foreground cloud sync of asset data for the Xamarin.Forms shared code. SyncAssetData
 * fills in the server configuration if it is missing and builds a CloudSynchronizer with the
 * device position from ViewModelBag. It then syncs the session's farm and logs each progress
 * message.
 */
using System;
using System.Threading.Tasks;
using Android.Util;
using Xamarin.Forms;
using Mitevex.Sync;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.Content.PM;
using Android.Locations;
using Android.Bluetooth;
using Android.App;
using Xamarin.Forms.Platform.Android;
using static Mitevex.Core.BraverixLogger;

[assembly: Xamarin.Forms.Dependency(typeof(Mitevex.Droid.MitevexSyncService_Android))]
namespace Mitevex.Droid
{
    public class MitevexSyncService_Android : IMitevexSyncService
    {
        public MitevexSyncService_Android() { }

        /// <summary>
        /// Runs one foreground sync. Background sync is stopped for farmId but restarted for
        /// ViewModelBag.FarmMasterId. Analytics events mark the start and the end. If the await
        /// throws, background sync is still restarted and the end event is still sent.
        /// </summary>
        public async Task<bool> SyncAssetData(int farmId)
        {
            Mitevex.Droid.Activities.FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SyncStateChanged(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, true));
            // no background sync until this sync is done
            Sync.RealTimeDataSynchronizer.Instance.StopBackgroundSyncForFarm(farmId);
            // The server configuration is filled from the account name only when it is not yet
            // configured. This happens before the synchronizer reads DefaultSyncConfiguration.
            if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, Forms.Context.PackageManager);
            }
            CloudSynchronizer cs = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration,
                Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude)
            );

            AssetSettingsViewModel asvm = new AssetSettingsViewModel();
            asvm.GetByFarmId(farmId);

            // The sync call receives the negation of this flag: true when the farm lacks this
            // licence, false when it has it.
            bool limit70KIsEnabled = ModuleAccessView.CheckFarmAccess("LIC-AGRI-DATA-STARTER", ViewModelBag.FarmMasterId);
            // Progress<T> posts each report to the synchronization context captured here. Null
            // reports are dropped and the rest are logged at info level.
            Progress<string> progress = new Progress<string>(e =>
            {
                if( e != null)
                {
                    Mitevex.Core.BraverixLogger.DefaultLogger.Info(e);
                }
            });
            try
            {
                var syncResult = await cs.SynchronizeCFDataAsyncWithADSToken(
                    ViewModelBag.AccountKey, ViewModelBag.FarmMasterId, !limit70KIsEnabled, progress, true, false);

                // Only IsSuccess reaches the caller. Any other details of the result are dropped.
                return syncResult.IsSuccess ;
            }
            finally
            {
                AccountSettingsViewModel accountSettings = ViewModelBag.GetSessionAccountSettings();
                // RealTimeRefreshInterval is multiplied by 60, so an interval of 5 gives 300.0.
                Sync.RealTimeDataSynchronizer.Instance.StartBackgroundSyncForFarm(ViewModelBag.FarmMasterId, (double)accountSettings.RealTimeRefreshInterval * 60);
                Mitevex.Droid.Activities.FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SyncStateChanged(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, false));
            }
        }
    }
}
