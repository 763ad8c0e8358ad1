/*
 * Runs a cloud database sync from an Android activity and hands file work to background services,
 * whose broadcast results reach overridable handlers. OnCreate registers the FileSync receiver
 * until OnDestroy, and OnStart and OnStop bracket the FileUpload receiver. GetData then loads the
 * sync status and pulls CF data once. ReSyncData shows a progress dialog, syncs the Normal table
 * group, sends queued notification work, and passes the result code to SyncComplete or SyncFailed,
 * which choose where to navigate. The syncing flag, the shared pdSync dialog and the updateCFData
 * flag carry state between these calls.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.AutoSync;
using Mitevex.Droid.Util;
using Mitevex.Droid.MitevexService;
using Mitevex.Sync;
using Mitevex.Core.Util;
using Mitevex.Droid.Activities.Notifications;

namespace Mitevex.Droid.Activities
{
    /// <summary>
    /// Subclasses override the empty broadcast and notification hooks and call ReSyncData,
    /// ResyncFiles or UploadFiles to start work.
    /// </summary>
    public class MitevexSyncFragmentActivity : MitevexFragmentActivity
    {
        /// <summary>
        /// Lives from OnCreate to OnDestroy, so file sync broadcasts still reach
        /// BroadcastDataReceived while the activity is stopped.
        /// </summary>
        public FileSyncServiceBroadcastReceiver broadcastReceiver;
        /// <summary>
        /// Created in OnCreate but registered only between OnStart and OnStop, so upload broadcasts
        /// are handled only while the activity is started.
        /// </summary>
        public FileUploadServiceBroadcastReceiver uploadBroadcastReceiver;
        private String server;
        /// <summary>
        /// Computed once in GetData from the CloudSynchronizer built there, and not refreshed after
        /// later syncs.
        /// </summary>
        public SyncStatus syncStatus;
        /// <summary>
        /// Shared by SelectOk and ReSyncData: if the dialog is already showing when ReSyncData
        /// starts, only its message changes, so a second dialog is not stacked on top.
        /// </summary>
        protected ProgressDialog pdSync;
        /// <summary>
        /// Reentry guard: while true, ReSyncData returns at once without syncing.
        /// </summary>
        private bool syncing;
        /// <summary>
        /// When true, SelectOk shows the sync dialog and delays the resync by 2000 ms instead of
        /// starting it at once.
        /// </summary>
        protected bool isFileDownloadInProgress;
        protected AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout swipeRefreshLayout;
        /// <summary>
        /// Starts true so the first GetData pulls CF data; a successful pull clears it and every
        /// completed database sync in ReSyncData sets it again, so a later GetData call pulls
        /// again.
        /// </summary>
        bool updateCFData = true;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            broadcastReceiver = new FileSyncServiceBroadcastReceiver();
            // Removing before adding keeps the handler from being attached twice; on a new
            // receiver the removal changes nothing.
            broadcastReceiver.DataReceived -= this.BroadcastDataReceived;
            broadcastReceiver.DataReceived += this.BroadcastDataReceived;


            uploadBroadcastReceiver = new FileUploadServiceBroadcastReceiver();
            uploadBroadcastReceiver.DataReceived -= this.UploadBroadcastDataReceived;
            uploadBroadcastReceiver.DataReceived += this.UploadBroadcastDataReceived;

            this.RegisterReceiver(broadcastReceiver, new IntentFilter("FileSync"));

            // GetData is async void, so OnCreate returns before the CF data pull finishes and
            // cannot observe its outcome.
            GetData();
        }

        private async void GetData()
        {
            this.server = SysAppSettings.GetSettings().SyncServerUrl;

            // The configuration is filled from the account access name before the
            // CloudSynchronizer is built, because the constructor takes it.
            if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, this.PackageManager);
            }

            // Latitude and longitude are converted to decimal for the synchronizer; the same
            // construction is repeated in ReSyncData.
            CloudSynchronizer cloudSync = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));

            this.syncStatus = ActivityHelper.GetSyncStatus(cloudSync);

            if (updateCFData)
            {
                var progress = new Progress<string>();
                // Progress messages are only logged, and null messages are dropped.
                progress.ProgressChanged += (sender, e) =>
                {
                    if (e != null)
                    {
                        BraverixLogger.DefaultLogger.Info(e);
                    }
                };

                // The access check is passed inverted: without LIC-AGRI-DATA-STARTER access for
                // the current farm, that argument is true.
                var showcfdata = ModuleAccessView.CheckFarmAccess("LIC-AGRI-DATA-STARTER", ViewModelBag.FarmMasterId);

                try
                {
                    await cloudSync.SynchronizeCFDataAsyncWithADSToken(ViewModelBag.AccountKey,ViewModelBag.FarmMasterId, !showcfdata, progress, false, false);

                    // Cleared only when the pull completes without throwing; a failure is logged
                    // and leaves the flag true, so a later call tries again.
                    updateCFData = false;
                }
                catch (Exception e)
                {
                    BraverixLogger.DefaultLogger.LogException(e);
                }
            }
            
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Register receiver
            if (uploadBroadcastReceiver != null)
            {
                // Paired with UnregisterReceiver in OnStop, so each start registers the receiver
                // exactly once.
                this.RegisterReceiver(uploadBroadcastReceiver, new IntentFilter("FileUpload"));
            }
        }

        protected override void OnStop()
        {
            base.OnStop();

            // Unregister receiver
            try
            {
                // The try catches what UnregisterReceiver throws, for example when the receiver is
                // not registered; the exception is only logged so OnStop still finishes.
                if (uploadBroadcastReceiver != null)
                {
                    this.UnregisterReceiver(uploadBroadcastReceiver);
                }
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.LogException(e);
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Unregister receiver
            try
            {
                if (broadcastReceiver != null)
                {
                    // The try here catches what UnregisterReceiver throws, so OnDestroy finishes
                    // even if the unregister fails.
                    this.UnregisterReceiver(broadcastReceiver);
                }
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.LogException(e);
            }
        }

        /// <summary>
        /// Empty hooks that the two receivers call on each broadcast; subclasses override them to
        /// refresh their views.
        /// </summary>
        public virtual void BroadcastDataReceived(object sender, EventArgs e)
        {

        }

        public virtual void UploadBroadcastDataReceived(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// ReSyncData calls this after the database sync when the notification table flag is not
        /// set.
        /// </summary>
        public virtual void UpdateNotificationCount()
        {
            //Let subclass implement these features
        }

        private void SelectCancel(object sender, DialogClickEventArgs e)
        {
            //DO NOTHING
        }

        /// <summary>
        /// Dialog OK handler. With a file download in progress it shows the sync dialog and posts
        /// ReSyncData(true) 2000 ms later on a Handler bound to the current thread's looper;
        /// otherwise it starts ReSyncData with the default true at once. The task is awaited in
        /// neither case.
        /// </summary>
        private void SelectOk(object sender, DialogClickEventArgs e)
        {
            //Only use this as a noticifation of syncing, before we reprocess farms.
            if (isFileDownloadInProgress)
            {
                pdSync = ProgressDialog.Show(this, GetString(Resource.String.syncDialogTitle), GetString(Resource.String.syncDialogMessage));
                pdSync.Window.SetGravity(GravityFlags.Center);
                //Font it to look pretty
                ActivityHelper.SetFont(pdSync);
                Handler handler = new Handler();
                Java.Lang.Runnable asyncSync = new Java.Lang.Runnable(() => ReSyncData(true));
                handler.PostDelayed(asyncSync, 2000);
                return;
            }
            else
            {
                ReSyncData();
            }
        }

        /// <summary>
        /// updateSyncIcon decides whether the menu's sync icon is reset after the sync;
        /// SwipeRefreshLayout_Refresh passes false.
        /// </summary>
        public async Task ReSyncData(bool updateSyncIcon = true)
        {
            // Runs before the syncing check, so even a call rejected by the guard stops real-time
            // sync.
            RealTimeDataSynchronizer.Instance.StopAllSync();

            if (this.syncing)
                return;
            String accountKey = ViewModelBag.AccountKey;
            var server = SysAppSettings.GetSettings().SyncServerUrl;

            // Returns before the guard is set, so a missing account name leaves syncing false and
            // the finally block never runs.
            if (string.IsNullOrEmpty(ViewModelBag.AccountAccessName))
            {
                BraverixLogger.DefaultLogger.Info("Account name is empty.  Expect a 401 error.");
                return;
            }

            if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, this.PackageManager);
            }
            CloudSynchronizer cloudSync = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));

            try
            {
                // The guard is set here, after the early returns. On a normal run it is cleared
                // by SyncComplete or SyncFailed, by the TokenExpired branch, or by the catch block.
                this.syncing = true;
                BraverixLogger.DefaultLogger.Info("Sync started on Farm Dashboard to: " + ViewModelBag.PhoneDataDir);

                if (pdSync != null && pdSync.IsShowing)
                {
                    // Reuses the dialog that SelectOk may have shown two seconds earlier.
                    pdSync.SetMessage(GetString(Resource.String.flash_sync_data));
                }
                else
                {
                    pdSync = ProgressDialog.Show(this, GetString(Resource.String.syncDialogTitle), GetString(Resource.String.flash_sync_data));
                    pdSync.Window.SetGravity(GravityFlags.Center);
                    //Font it to look pretty
                   ActivityHelper.SetFont(pdSync);
                }

                //Google analytics
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SyncStateChanged(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId,true));
                // Analytics records the sync state as true just before this call and as false just
                // after it, so a thrown exception skips the false event.
                SyncResult result = await cloudSync.SynchronizeDatabaseAsync(accountKey, SyncTableGroup.Normal);
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SyncStateChanged(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, false));
                // Set whether or not the result succeeded, so the next GetData pulls CF data
                // again.
                updateCFData = true;
                //After normal sync upload notification read receipt
                List<string> ids = ActivityHelper.GetMarkReadNotificationIds();
                if (ids.Count > 0)
                {
                    foreach (string id in ids)
                    {
                        NotificationViewModel.MarkReadNotification(id);
                    }

                    ActivityHelper.ClearMarkReadNotifications();
                }
                
                // The flag is stored in a private preferences file of the same name. When it is
                // true, the whole notification table is synced and the flag is reset with a
                // synchronous Commit; otherwise only the count is refreshed.
                ISharedPreferences prefs = Android.App.Application.Context.GetSharedPreferences("NotificationSyncTable", FileCreationMode.Private);
                                
                var sharedPreferencesEditor = prefs.Edit();
                if (prefs.GetBoolean("NotificationSyncTable", false))
                {
                    await NotificationSyncManager.Instance.SyncNotificationTable(MyApplication.GetCurrentActivty, ViewModelBag.AccountId);
                    sharedPreferencesEditor.PutBoolean("NotificationSyncTable", false);
                    sharedPreferencesEditor.Commit();
                }
                else
                {
                    UpdateNotificationCount();
                }


                // On success the result code goes to SyncComplete. Unauthorized gets exactly one
                // token refresh and resync, and its outcome then goes to SyncComplete or
                // SyncFailed. TokenExpired clears the guard itself and opens NoFarmListActivity,
                // and any other code goes to SyncFailed.
                if (result.IsSuccess)
                {
                    BraverixLogger.DefaultLogger.Info("Sync Completed.");
                    SyncComplete(result.ResultCode);
                }
                else if (result.ResultCode == SyncResultCode.Unauthorized)
                {
                    //Let's toss a refresh token at this right here.
                    SyncResult refreshResult = await SyncHelper.RefreshTokenAndSync(cloudSync);

                    if (refreshResult.IsSuccess)
                    {
                        BraverixLogger.DefaultLogger.Info("Sync Completed.");
                        SyncComplete(refreshResult.ResultCode);
                    }
                    else
                    {
                        BraverixLogger.DefaultLogger.Info("Sync returned Without Success." + refreshResult.ErrorMessage);
                        SyncFailed(refreshResult);
                    }
                }
                else if (result.ResultCode == SyncResultCode.TokenExpired)
                {
                    syncing = false;
                    var intent = new Intent(this, typeof(NoFarmListActivity));
                    intent.PutExtra("Error", "Sync failed.  Please ensure your connection and re-sync.");
                    this.StartActivity(intent);
                }
                else
                {
                    BraverixLogger.DefaultLogger.Info("Sync returned Without Success." + result.ErrorMessage);
                    SyncFailed(result);

                }

                // The sync indicator icon is set on the menu item at index 1, whatever the
                // outcome, but only when the menu exists.
                if (menu != null && updateSyncIcon)
                {
                    menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.SyncIndicator));
                }

            }
            catch (Exception e)
            {
                // On an exception the database connection is reopened and the guard cleared.
                // Access is then determined again, and a status of None leads to
                // NoFarmListActivity.
                Toast.MakeText(this, GetString(Resource.String.flash_sync_failed), ToastLength.Long).Show();
                BraverixLogger.DefaultLogger.Info("Sync on Farm Dashboard failed:" + e?.ToString());
                Database.Instance.CloseConnection();
                Database.Instance.OpenConnection();
                pdSync.Dismiss();
                syncing = false;

                MobileFileManager.DetermineAccess();
                if (ViewModelBag.AcctStatus == AccountStatus.None)
                {
                    var intent = new Intent(this, typeof(NoFarmListActivity));
                    intent.PutExtra("Error", "Sync failed.  Please ensure your connection and re-sync.");
                    this.StartActivity(intent);
                }

            }
            finally
            {
                // Runs on every path that entered the try, so the dialog closes after success,
                // failure or exception.
                pdSync.Dismiss();
            }
        }

        /// <summary>
        /// Clears the guard first, so any result code ends the sync. Ok, FarmAccessChanged and
        /// NoChange each have their own branch, and any other code does nothing more.
        /// </summary>
        public void SyncComplete(SyncResultCode resultCode)
        {
            syncing = false;

            // Only the database sync's success (Ok, as MitevexSyncActivity reads it) updates the
            // last sync time.
            if (resultCode == SyncResultCode.Ok)
            {
                // Only Ok records a new last sync time; FarmAccessChanged and NoChange leave it
                // unchanged.
                ActivityHelper.UpdateLastSyncTime(ViewModelBag.AccountId);

                //let's try to determine whether or not the field needs updated.
                if (ViewModelBag.CurrentField != null && ViewModelBag.CurrentField.Id < 0)
                {
                    ViewModelBag.FieldDetailId = ViewModelBag.CurrentField.GetUpdatedFieldId();
                    ViewModelBag.CurrentField = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
                }

                GetRefreshableData();
                // Not awaited; it only starts FileSyncService, whose broadcasts arrive through the
                // FileSync receiver.
                ResyncFiles();
            }
            else if (resultCode == SyncResultCode.FarmAccessChanged)
            {
                // The farm list is read after the sync. For example, with farms [3, 7] and current
                // farm 5, the user sees a toast and goes to EmployeeScreenActivity with
                // MDL-CRM-DASHBOARD access, or FarmListActivity without it. With no farms left,
                // the user goes to LoginActivity.
                List<int> farms = FarmMaster.GetFarmIds();
                ResyncFiles();

                //check if we can see our current farm.  If not, back to farm master.
                if (!farms.Contains(ViewModelBag.FarmMasterId))
                {
                   if (farms.Count > 0)
                   {
                        //Some farms left on the list, back to FarmMaster
                        Toast.MakeText(this, Resources.GetString(Resource.String.flash_farm_access_changed), ToastLength.Short).Show();
                        if (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
                        {
                            StartActivity(typeof(EmployeeScreenActivity));
                        }
                        else
                        {
                            StartActivity(typeof(FarmListActivity));
                        }
                        
                    }
                    else
                    {
                       //Zero farms...this is probably an unreachable state.
                       BraverixLogger.DefaultLogger.Info("Zero farms and Farm access has changed.  Reached the unreachable state.");
                        Toast.MakeText(this, Resources.GetString(Resource.String.flash_farm_access_changed), ToastLength.Short).Show();
                        StartActivity(typeof(LoginActivity));
                    }
                    
                    return;
                }
                else
                {
                    // The current farm is still visible, but the app still navigates. CRM
                    // dashboard access leads to EmployeeScreenActivity. Otherwise MultipleFarms
                    // leads to FarmMasterActivity and Ready to FarmListActivity, and any other
                    // status stays on this activity.
                    if (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
                    {
                        StartActivity(typeof(EmployeeScreenActivity));
                    }
                    else
                    {
                    MobileFileManager.DetermineAccess();
                    if (ViewModelBag.AcctStatus == AccountStatus.MultipleFarms)
                    {
                        StartActivity(typeof(FarmMasterActivity));
                        return;
                    }
                    else if (ViewModelBag.AcctStatus == AccountStatus.Ready)
                    {
                        StartActivity(typeof(FarmListActivity));
                        return;
                    }
                    }
                }
            }
            else if (resultCode == SyncResultCode.NoChange)
            {
                // NoChange is handled as a sign-out: the boot service is stopped, saved logins and
                // the current account are removed, and LoginActivity opens.
                Toast.MakeText(this, Resources.GetString(Resource.String.flash_farm_access_changed), ToastLength.Short).Show();
                StopService(new Intent(this, typeof(BootLoadService)));
                ActivityHelper.RemoveLastLogins();
                ActivityHelper.DeleteCurrentAccount();
                StartActivity(typeof(LoginActivity));
            }
        }

        /// <summary>
        /// Clears the guard. Unauthorized shows a dialog whose OK removes saved logins and opens
        /// LoginActivity and whose Cancel does nothing. Error shows a toast, and other codes do
        /// nothing more.
        /// </summary>
        public void SyncFailed(SyncResult result)
        {
            syncing = false;
            if (result.ResultCode == SyncResultCode.Unauthorized)
            {
                AlertDialog.Builder alertDialog = new AlertDialog.Builder(this);
                alertDialog.SetMessage(Resource.String.flash_token_refresh_failed);
                alertDialog.SetPositiveButton(GetString(Resource.String.alert_dialog_ok), delegate (object a, DialogClickEventArgs b)
                {
                    ActivityHelper.RemoveLastLogins();
                    Toast.MakeText(this, this.Resources.GetString(Resource.String.flash_token_refresh_failed), ToastLength.Short).Show();
                    StartActivity(typeof(LoginActivity));
                });
                alertDialog.SetNegativeButton(GetString(Resource.String.alert_dialog_cancel), delegate (object a, DialogClickEventArgs b) { });
                Dialog dialog = alertDialog.Show();
                ActivityHelper.SetFont(dialog);

                BraverixLogger.DefaultLogger.Info("Sync Result code:  User was unauthorized.");
            }
            else if(result.ResultCode == SyncResultCode.Error)
            {
                Toast.MakeText(this, GetString(Resource.String.flash_sync_failed), ToastLength.Short).Show();
                BraverixLogger.DefaultLogger.Info("Sync Result code: ERROR.");
            }

        }

        /// <summary>
        /// Contains no await, so it runs to the end synchronously and returns an already completed
        /// Task after starting FileSyncService.
        /// </summary>
        public async Task ResyncFiles()
        {
            Log.Debug("SeldetroMobile", "Re-syncing files.");
            this.StartService(new Intent(this, typeof(FileSyncService)));
        }

        /// <summary>
        /// Like ResyncFiles, it only starts a service, FileUploadService, and returns an already
        /// completed Task.
        /// </summary>
        public async Task UploadFiles()
        {
            Log.Debug("SeldetroMobile", "Uploading files.");
            this.StartService(new Intent(this, typeof(FileUploadService)));
        }

        /// <summary>
        /// ReSyncData is not awaited and runs only until its first await that does not complete at
        /// once. The spinner is cleared right after that, while the progress dialog shows the rest
        /// of the sync; false leaves the menu icon as it is.
        /// </summary>
        public void SwipeRefreshLayout_Refresh(object sender, EventArgs e)
        {
            ReSyncData(false);
            swipeRefreshLayout.Refreshing = false;
        }
    }
}
