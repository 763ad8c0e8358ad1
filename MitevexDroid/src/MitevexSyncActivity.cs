/*
 * Runs the cloud database sync for screens that derive from this activity, and handles the
 * organization migration of accounts that have not yet been migrated. FindViews and the
 * start/stop/destroy overrides register receivers for file-sync and file-upload broadcasts.
 * GetData makes sure an account id exists and pulls CF data. ReSyncData guards a full database
 * sync with _syncing, keeps one progress dialog in pdLoading, and hands the result to SyncComplete
 * or SyncFailed, which navigate or start the file services. For a manual tap by an account that
 * has not been migrated, ReSyncData first awaits GetUserMigrationDetails and then the tcs task it
 * completes. The migration outcome then flows through isMigrationInProgress, selectedOrgId and
 * userShouldLogout into SyncComplete and InitiateUserMigration.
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
using AndroidX.SwipeRefreshLayout.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Activities.Notifications;
using Mitevex.Droid.MitevexService;
using Mitevex.Droid.AutoSync;
using Mitevex.Droid.Util;
using Mitevex.Sync;
using Mitevex.Sync.Models;
using Braverix.CoreUi;

namespace Mitevex.Droid
{
    [Activity(Label = "MitevexSyncActivity")]
    public class MitevexSyncActivity : MitevexActivity, CFFSaveDialogFragment.onButtonClickListner
    {
        /// <summary>
        /// Set true inside ReSyncData's try block just before the sync starts. SyncComplete,
        /// SyncFailed, the NoFarmAccess branch and the catch block clear it. While it is true, a
        /// further ReSyncData call returns early.
        /// </summary>
        protected bool _syncing;
        /// <summary>
        /// Only read in this class. When true, SelectOk delays the sync behind a dialog, and the
        /// logout branch of SyncComplete stops file sync before uploading.
        /// </summary>
        protected bool _resyncing;
        protected SwipeRefreshLayout swipeLayout;
        /// <summary>
        /// Filled by LoadSysBrireBexDBMapInfo with every stored mapping, minus entries whose DBName
        /// matches the current database file name.
        /// </summary>
        public List<SysBrireBexDBMap> coachMaps;
        public FileSyncServiceBroadcastReceiver broadcastReceiver;
        public FileUploadServiceBroadcastReceiver uploadBroadcastReceiver;
        private String server;
        /// <summary>
        /// Assigned in GetData from the synchronizer built there.
        /// </summary>
        public Mitevex.Sync.SyncStatus syncStatus;
        /// <summary>
        /// Set by GetUserMigrationDetails only when the account has exactly one organization.
        /// InitiateUserMigration reads it and sets it back to null. In SyncComplete, a non-null
        /// value during migration means "resync files".
        /// </summary>
        public int? selectedOrgId;
        /// <summary>
        /// Reset to false at the start of GetUserMigrationDetails. It becomes true on a successful
        /// single-org impersonation or on a positive dialog choice. While true, ReSyncData's
        /// finally block leaves the progress dialog open, so InitiateUserMigration dismisses it
        /// later.
        /// </summary>
        public bool isMigrationInProgress;
        /// <summary>
        /// Set by the migration dialogs: true for a positive choice or the token-error dialog,
        /// false for "no". SyncComplete and InitiateUserMigration use it to choose between
        /// uploading files before account removal and doing nothing.
        /// </summary>
        public bool userShouldLogout;
        public string selectedOrgName;
        /// <summary>
        /// Created fresh by each GetUserMigrationDetails run and completed through SetTaskResult.
        /// ReSyncData awaits its Task, so the sync waits until a migration path or a dialog button
        /// supplies a result.
        /// </summary>
        public TaskCompletionSource<int> tcs;
        /// <summary>
        /// Starts true so the first GetData pulls CF data. GetData clears it after the pull, and
        /// ReSyncData sets it again after every database sync, so CF data is refreshed once per
        /// completed sync.
        /// </summary>
        bool updateCFData = true;

        public MitevexSyncActivity() : base() { }

        public MitevexSyncActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The FileSync receiver is created and registered only once and stays registered until
        /// OnDestroy. The upload receiver is only created here; OnStart and OnStop handle its
        /// registration.
        /// </summary>
        public override void FindViews()
        {
            //Broadcast receiver to track resync of files
            if (broadcastReceiver == null)
            {
                broadcastReceiver = new FileSyncServiceBroadcastReceiver();
                broadcastReceiver.DataReceived += BroadcastDataReceived;
                // Broadcasts with the action "FileSync" go to BroadcastDataReceived, which derived
                // screens override.
                RegisterReceiver(broadcastReceiver, new IntentFilter("FileSync"));
            }
            //Broadcast Receiver to track upload status of files
            if (uploadBroadcastReceiver == null)
            {
                uploadBroadcastReceiver = new FileUploadServiceBroadcastReceiver();
                uploadBroadcastReceiver.DataReceived += UploadBroadcastDataReceived;
            }

            // A pending force-sync request shows a confirm dialog once. Continue runs SelectOk,
            // which starts ReSyncData. Clearing the flag right after Show keeps the dialog from
            // reappearing on the next FindViews.
            if (ViewModelBag.isForceSync)
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                alert.SetMessage(GetString(Resource.String.forcesyncDialog));
                alert.SetPositiveButton(GetString(Resource.String.continueOn), SelectOk);
                alert.SetNegativeButton(GetString(Resource.String.Cancel), SelectCancel);

                alert.Show().SetFont();
                ViewModelBag.isForceSync = false;
            }
        }

        /// <summary>
        /// async void, so callers cannot await it; the CF pull completes in the background after
        /// the method first yields.
        /// </summary>
        public override async void GetData()
        {
            server = SysAppSettings.GetSettings().SyncServerUrl;
            //Get Account Id
            CheckUpdateAccountIdAsync();
            ActivityHelper.GetCurrentLatLong(this);

            // The same lazy configuration step appears before every CloudSynchronizer construction
            // in this class, so the synchronizer always receives a configured
            // DefaultSyncConfiguration.
            if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, PackageManager);
            }

            var cloudSync = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration,
                            Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));

            syncStatus = ActivityHelper.GetSyncStatus(cloudSync);

            // Runs once per updateCFData cycle. The flag is cleared only after the await
            // completes, so an exception during the pull leaves it true and the next GetData
            // retries.
            if (updateCFData)
            {
                //Sync CF data
                var progress = new Progress<string>();
                // Progress messages from the CF sync are only logged; null messages are skipped.
                progress.ProgressChanged += (sender, e) =>
                {
                    if (e != null)
                        BraverixLogger.DefaultLogger.Info(e);
                };
                var isADSFarm = ModuleAccessView.CheckFarmAccess("LIC-SELDETRO-STARTER", ViewModelBag.FarmMasterId);
                // The third argument is the negation of the farm-access check, so farms without
                // that license get true.
                await cloudSync.SynchronizeCFDataAsyncWithADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId, !isADSFarm, progress);
                updateCFData = false;
            }
        }

        public override void Bind()
        {
        }

        public override void ReBind()
        {
        }

        public override void GetRefreshableData()
        {
        }

        public override void Refresh()
        {
        }

        protected override void OnStart()
        {
            // Registration pairs with the unregister in OnStop, so upload broadcasts reach this
            // screen only while it is visible.
            base.OnStart();
            if (uploadBroadcastReceiver != null)
            {
                RegisterReceiver(uploadBroadcastReceiver, new IntentFilter("FileUpload"));
            }
        }


        protected override void OnStop()
        {
            base.OnStop();
            // UnregisterReceiver throws on Android if the receiver is not registered; that case is
            // logged instead of crashing the stop.
            try
            {
                if (uploadBroadcastReceiver != null)
                {
                    UnregisterReceiver(uploadBroadcastReceiver);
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
            /* This should not be managaed in the OnStop/OnStart cycle.  This is because the app should be responsible for
             * synchronizing data in the background even when Dashboard is not present. */
            try
            {
                // Same guard as in OnStop. The FileSync receiver registered in FindViews is
                // released only when the activity is destroyed.
                if (broadcastReceiver != null)
                {
                    UnregisterReceiver(broadcastReceiver);
                }
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.LogException(e);
            }
        }

        /// <summary>
        /// Empty hook that derived screens override; it receives FileSync broadcasts.
        /// </summary>
        public virtual void BroadcastDataReceived(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty hook for FileUpload broadcasts, which arrive only between OnStart and OnStop.
        /// </summary>
        public virtual void UploadBroadcastDataReceived(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called by ReSyncData after a sync when no full notification-table sync is pending.
        /// </summary>
        public virtual void UpdateNotificationCount()
        {
        }

        /// <summary>
        /// Called by InitiateUserMigration when the user chose to log out instead of migrating to a
        /// selected organization.
        /// </summary>
        public virtual void InitiateRemoveAccount()
        {
        }

        /// <summary>
        /// Called at the end of a successful InitiateUserMigration after the database instance has
        /// been switched.
        /// </summary>
        public virtual void ReloadScreen()
        {
        }

        /// <summary>
        /// Cancel on the force-sync dialog only closes it; no sync is started.
        /// </summary>
        void SelectCancel(object sender, DialogClickEventArgs e)
        {
        }

        /// <summary>
        /// With _resyncing set, a "Syncing" dialog is shown first and ReSyncData runs 2000 ms later
        /// through a Handler on the current thread. ReSyncData then finds the dialog showing and
        /// only changes its message. Otherwise the sync starts at once. The returned task is not
        /// awaited in either case.
        /// </summary>
        public override void SelectOk(object sender, DialogClickEventArgs e)
        {
            if (_resyncing)
            {
                pdLoading = ProgressDialog.Show(this, GetString(Resource.String.Syncing), GetString(Resource.String.PleaseWaitLbl));
                pdLoading.Window.SetGravity(GravityFlags.Center);
                pdLoading.SetFont();
                Handler handler = new Handler();
                Action runnable = () => { ReSyncData(true); };
                handler.PostDelayed(runnable, 2000);


            }
            else
            {
                ReSyncData(true);
            }
        }

        /// <summary>
        /// updateSyncIcon controls whether menu item 1 gets its sync icon back; swipe refresh and
        /// force sync pass false. isManaulTap enables the migration step and extra logging.
        /// </summary>
        public async Task ReSyncData(bool updateSyncIcon = true, bool isManaulTap = false)
        {
            // Both operands are always evaluated because of the non-short-circuit &. Migration
            // runs only for a manual tap by an account that IsMigratedUser reports as not
            // migrated.
            if (!ViewModelBag.IsMigratedUser() & isManaulTap)
            {
                if (pdLoading != null && pdLoading.IsShowing)
                {
                    pdLoading.SetMessage(GetString(Resource.String.DBMigration_Message));
                }
                else
                {
                    pdLoading = ProgressDialog.Show(this, null, GetString(Resource.String.DBMigration_Message));
                    pdLoading.Window.SetGravity(GravityFlags.Center);
                    pdLoading.SetFont();
                }
                // GetUserMigrationDetails returns once its background work ends, which may be
                // before the user answers a dialog. Awaiting tcs.Task blocks the sync until a
                // result is actually set.
                await GetUserMigrationDetails();
                await tcs.Task;
                BraverixLogger.DefaultLogger.Info("Migration started" + isMigrationInProgress.ToString());
            }

            // Real-time sync is stopped before the _syncing check, so a duplicate call that
            // returns early still stops it.
            RealTimeDataSynchronizer.Instance.StopAllSync();

            if (_syncing)
                return;

            string accessToken = ViewModelBag.AccountKey;
            String server = SysAppSettings.GetSettings().SyncServerUrl;

            // This early return leaves any progress dialog that is already showing open. The
            // no-internet return below dismisses it.
            if (string.IsNullOrEmpty(ViewModelBag.AccountAccessName))
            {
                BraverixLogger.DefaultLogger.Info("Account name is empty.  Expect a 401 error.");
                return;
            }

            if (!ActivityHelper.IsConnectedToInternet(this))
            {
                Toast.MakeText(this, GetString(Resource.String.nointernetconnection), ToastLength.Short).Show();
                BraverixLogger.DefaultLogger.Info("No Internet Connection");
                if (pdLoading != null && pdLoading.IsShowing)
                    pdLoading.Dismiss();
                return;
            }

            if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, PackageManager);
            }

            CloudSynchronizer cloudSync = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration,
                            Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));

            try
            {
                // The flag is set inside the try so the catch block can clear it again on an
                // exception.
                _syncing = true;

                BraverixLogger.DefaultLogger.Info($"Sync started on Farm Dashboard to: {ViewModelBag.PhoneDataDir}");
                // A dialog already showing, from SelectOk or the migration step, is reused with a
                // new message instead of stacking a second one.
                if (pdLoading != null && pdLoading.IsShowing)
                {
                    pdLoading.SetMessage(GetString(Resource.String.DownloadingMsg));
                }
                else
                {
                    pdLoading = ProgressDialog.Show(this, GetString(Resource.String.Syncing), GetString(Resource.String.DownloadingMsg));
                    pdLoading.Window.SetGravity(GravityFlags.Center);
                    pdLoading.SetFont();
                }

                // An analytics event with true marks the start of the sync; the matching event
                // with false follows the await below.
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SyncStateChanged(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, true));
                if (isManaulTap)
                {
                    BraverixLogger.DefaultLogger.Info("Manual Sync from Employee Screen Initiated V3");
                    if (ViewModelBag.OrganizationId != 0)
                    {
                        BraverixLogger.DefaultLogger.Info("Sync Started for UserName: "
                                                     + ViewModelBag.AccountName
                                                     + "For Org Id: "
                                                     + ViewModelBag.OrganizationId
                                                     + "For Org Name: "
                                                     + ViewModelBag.OrganizationName);
                    }
                }
                SyncResult result = await cloudSync.SynchronizeDatabaseAsync(accessToken);
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SyncStateChanged(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, false));
                // Re-arms the CF data pull for the next GetData, whatever the sync result.
                updateCFData = true;
                // Notification ids marked read locally are applied after the sync, and the local
                // list is cleared only when it was non-empty.
                var removedNotifyIds = ActivityHelper.GetMarkReadNotificationIds();
                if (removedNotifyIds.Count > 0)
                {
                    foreach (var id in removedNotifyIds)
                    {
                        NotificationViewModel.MarkReadNotification(id);
                    }

                    ActivityHelper.ClearMarkReadNotifications();
                }
                // Preferences file "NotificationSyncTable", mode 0, holds a boolean under the same
                // key. When it is set, the whole notification table is synced and the flag is
                // cleared with a synchronous Commit; otherwise only the count hook runs.
                var notifyPrefs = Android.App.Application.Context.GetSharedPreferences("NotificationSyncTable", 0);
                var editor = notifyPrefs.Edit();
                if (notifyPrefs.GetBoolean("NotificationSyncTable", false))
                {
                    await NotificationSyncManager.Instance.SyncNotificationTable(MyApplication.GetCurrentActivty, ViewModelBag.AccountId);
                    editor.PutBoolean("NotificationSyncTable", false);
                    editor.Commit();
                }
                else
                {
                    UpdateNotificationCount();
                }
                
                // Success goes to SyncComplete. Unauthorized gets one token refresh and sync
                // through SyncHelper. NoFarmAccess opens the no-farm screen. Every other code goes
                // to SyncFailed. SyncComplete is async void and runs synchronously up to its first
                // await.
                if (result.IsSuccess)
                {
                    BraverixLogger.DefaultLogger.Info("Sync Completed.");
                    SyncComplete(result.ResultCode);
                }
                else if (result.ResultCode == SyncResultCode.Unauthorized)
                {
                    // A failure here reaches SyncFailed with the refresh result, which can itself
                    // be Unauthorized and then triggers the session-expired dialog.
                    var refreshResult = await SyncHelper.RefreshTokenAndSync(cloudSync);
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
                else if (result.ResultCode == SyncResultCode.NoFarmAccess)
                {
                    // The NoFarmAccess branch clears _syncing so later ReSyncData calls can run.
                    _syncing = false;
                    var intent = new Intent(this, typeof(NoFarmListActivity));
                    intent.PutExtra("Error", "Sync failed.  Please ensure your connection and re-sync.");
                    StartActivity(intent);
                }
                else
                {
                    BraverixLogger.DefaultLogger.Info("Sync returned Without Success." + result.ErrorMessage);
                    SyncFailed(result);
                }

                //Change the Sync menu icon back to the Sync icon
                if (menu != null && updateSyncIcon)
                {
                    menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(
                        this, TabsFontIconSymbols.SyncIndicator));
                }
            }
            catch (Exception syncException)
            {
                BraverixLogger.DefaultLogger.Info("Sync on Farm Dashboard failed:" + syncException);
                // The database connection is closed and reopened after any exception during the
                // sync, before access is re-evaluated.
                Database.Instance.CloseConnection();
                Database.Instance.OpenConnection();

                pdLoading.Dismiss();
                _syncing = false;

                // DetermineAccess refreshes AcctStatus, which selects between the no-farm screen
                // and the retry dialog.
                MobileFileManager.DetermineAccess();

                if (ViewModelBag.AcctStatus == AccountStatus.NoAccess)
                {
                    var intent = new Intent(this, typeof(NoFarmListActivity));
                    intent.PutExtra("Error", "Sync failed.  Please ensure your connection and re-sync.");
                    StartActivity(intent);
                }
                else
                {
                    ShowReSyncDialog();
                }
            }
            finally
            {
                // During migration the dialog stays open so InitiateUserMigration can dismiss it
                // when the database switch is done.
                if(!isMigrationInProgress)
                    pdLoading.Dismiss();
            }
        }

        /// <summary>
        /// async void. For Ok it runs synchronously until FileSynchronizer.StopSync, so everything
        /// before that runs while ReSyncData's finally block has not yet dismissed the dialog.
        /// </summary>
        public async void SyncComplete(SyncResultCode resultCode)
        {
            _syncing = false;
            if (resultCode == SyncResultCode.Ok)
            {
                ActivityHelper.UpdateLastSyncTime(ViewModelBag.AccountId);

                // A current field whose Id is below zero is given the id from GetUpdatedFieldId
                // and then reloaded for the current crop year. For example, Id -3 becomes whatever
                // GetUpdatedFieldId returns, and CurrentField is replaced by the lookup for that
                // id.
                if (ViewModelBag.CurrentField != null && ViewModelBag.CurrentField.Id < 0)
                {
                    ViewModelBag.FieldDetailId = ViewModelBag.CurrentField.GetUpdatedFieldId();

                    // recreate the current field with the actual field id
                    ViewModelBag.CurrentField = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
                }

                // Only FarmBinId is updated for a bin whose Id is below zero; CurrentBin itself is
                // not reloaded.
                if (ViewModelBag.CurrentBin != null && ViewModelBag.CurrentBin.Id < 0)
                {
                    ViewModelBag.FarmBinId = ViewModelBag.CurrentBin.GetUpdatedFarmBinID();
                } 

                GetRefreshableData();
                 
                // Because the dialog is normally still showing at this point, Bind runs when no
                // migration is in progress and is skipped during migration.
                if (pdLoading != null && (!pdLoading.IsShowing || !isMigrationInProgress))
                    Bind();
                    
                // During migration, a chosen organization leads to a file resync and a logout
                // choice leads to a file upload. If neither is set, no file service starts.
                if (isMigrationInProgress)
                {
                    if (selectedOrgId != null)
                    {
                        ResyncFiles();
                    }

                    else if (userShouldLogout)
                    {
                        if (_resyncing) //Cancel ongoing File Sync.
                            await FileSynchronizer.StopSync();
                        UploadFiles();
                    }

                }
                else
                {
                    ResyncFiles();
                }

                // isForceSync is set by InitiateForceSyncIfNeeded. The terms page opens once after
                // a successful forced sync, and the flag is then cleared.
                if (isForceSync)
                {
                    ActivityHelper.LaunchTermsAndConditionsPage(this);
                    isForceSync = false;
                }

            }
            else if (resultCode == SyncResultCode.FarmNotFound)
            {
                // File resync starts before the navigation decision. The decision depends on
                // whether the current farm is still in the local farm list.
                List<Int32> farmIds = FarmMaster.GetFarmIds();

                ResyncFiles();

                if (!farmIds.Contains(ViewModelBag.FarmMasterId))
                {
                    // Other farms remain, so the user is sent to the employee screen when the
                    // dashboard module is accessible, otherwise to the farm list. With no farms
                    // left, the user returns to login.
                    if (farmIds.Count > 0)
                    {
                        Toast.MakeText(this,
                                   Resources.GetString(Resource.String.sessionMessage),
                                   ToastLength.Short).Show();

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
                        BraverixLogger.DefaultLogger.Info("Zero farms and Farm access has changed.  Reached the unreachable state.");
                        Toast.MakeText(this,
                                   Resources.GetString(Resource.String.sessionMessage),
                                   ToastLength.Short).Show();

                        StartActivity(typeof(LoginActivity));

                    }
                }
                else
                {
                    if (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
                    {
                        StartActivity(typeof(EmployeeScreenActivity));
                    }
                    else
                    {
                        // AcctStatus values other than NewAccount and Registered lead to no
                        // navigation.
                        MobileFileManager.DetermineAccess();
                        if (ViewModelBag.AcctStatus == AccountStatus.NewAccount)
                        {
                            StartActivity(typeof(FarmMasterActivity));
                        }
                        else if (ViewModelBag.AcctStatus == AccountStatus.Registered)
                        {
                            StartActivity(typeof(FarmListActivity));
                        }
                    }
                }
            }
            else if (resultCode == SyncResultCode.AccountNotAuthorized)
            {
                Toast.MakeText(this,
                                   Resources.GetString(Resource.String.sessionMessage),
                                   ToastLength.Short).Show();

                // Losing authorization stops the background service, clears the last logins and
                // deletes the current account before the login screen opens.
                StopService(new Intent(this, typeof(BootLoadService)));
                ActivityHelper.RemoveLastLogins();
                ActivityHelper.DeleteCurrentAccount();
                StartActivity(typeof(LoginActivity));
            }
        }

        /// <summary>
        /// Only Unauthorized and Error get a user-visible reaction; any other code only clears
        /// _syncing.
        /// </summary>
        public void SyncFailed(SyncResult result)
        {
            _syncing = false;
            if (result.ResultCode == SyncResultCode.Unauthorized)
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(this);
                alert.SetMessage(Resource.String.SessionHasExpired);
                // Continue clears the remembered logins and opens login. Cancel leaves the user on
                // the screen without a valid session.
                alert.SetPositiveButton(GetString(Resource.String.continueOn), delegate
                {
                    ActivityHelper.RemoveLastLogins();
                    Toast.MakeText(this,
                                        Resources.GetString(Resource.String.SessionHasExpired),
                                        ToastLength.Short).Show();
                    StartActivity(typeof(LoginActivity));
                });
                alert.SetNegativeButton(GetString(Resource.String.Cancel), delegate
                {
                });

                alert.Show().SetFont();
                BraverixLogger.DefaultLogger.Info("Sync Result code:  User was unauthorized.");
            }
            else if (result.ResultCode == SyncResultCode.Error)
            {
                ShowReSyncDialog();
                BraverixLogger.DefaultLogger.Info("Sync Result code: ERROR.");
            }
        }

        /// <summary>
        /// An AccountId of 0 triggers a server lookup. Because GetAccountIdAsync returns 0 on any
        /// failure, the mapping can be saved with 0 again and the lookup repeats on the next call.
        /// </summary>
        public async Task CheckUpdateAccountIdAsync()
        {
            SysBrireBexDBMap coachMap = LoadSysBrireBexDBMapInfo();
            if (coachMap.AccountId == 0)
            {
                coachMap.AccountId = await GetAccountIdAsync();
                coachMap.Update();
                ViewModelBag.AccountId = coachMap.AccountId;
                // AccountKey is taken from the mapping's stored AccessKey, not from the server
                // response.
                ViewModelBag.AccountKey = coachMap.AccessKey;
            }
        }

        /// <summary>
        /// Returns the server account id for the stored access key, or 0 when validation fails, the
        /// result is not the generic SyncResult&lt;AccountInfo&gt;, or an exception is thrown.
        /// </summary>
        public async Task<int> GetAccountIdAsync()
        {
            var accessKey = SysBrireBexDBMap
                                   .GetByLogin(ViewModelBag.AccountAccessName).AccessKey;
            if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, this.PackageManager);
            }
            var sync = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration,
                            Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
            var accountId = 0;
            try
            {
                var result = await sync.ValidateAccessTokenAsync(accessKey, ViewModelBag.DefaultSyncConfiguration.AuthHeaderKey);
                if (result.IsSuccess)
                {
                    if (result is SyncResult<AccountInfo>)
                        accountId = (result as SyncResult<AccountInfo>).Value.AccountId;
                }
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Error("GetAccountId on Farm dashboard failed");
                BraverixLogger.DefaultLogger.LogException(e);
            }
            return accountId;
        }

        /// <summary>
        /// The filtered list is stored in coachMaps as a side effect. The return value is a
        /// separate lookup by the current login, not an element of that list.
        /// </summary>
        public SysBrireBexDBMap LoadSysBrireBexDBMapInfo()
        {
            coachMaps = SysBrireBexDBMap.GetAll();
            if (coachMaps != null && coachMaps.Count > 0)
            {
                for (int i = 0; i < coachMaps.Count; i++)
                {
                    if (ViewModelBag.DatabaseFileName == coachMaps[i].DBName)
                    {
                        coachMaps.RemoveAt(i);
                    }
                }
            }
            return SysBrireBexDBMap.GetByLogin(ViewModelBag.AccountAccessName);
        }

        /// <summary>
        /// Runs synchronously despite async, since it has no await. Calling StartService on a
        /// service that is already running delivers another start command instead of creating a
        /// second instance.
        /// </summary>
        public async Task ResyncFiles()
        {
            Log.Debug("SeldetroMobile", "Re-syncing files.");
            StartService(new Intent(this, typeof(FileSyncService)));
        }

        /// <summary>
        /// Same pattern as ResyncFiles, for the upload service.
        /// </summary>
        public async Task UploadFiles()
        {
            Log.Debug("SeldetroMobile", "Uploading files.");
            StartService(new Intent(this, typeof(FileUploadService)));
        }

        /// <summary>
        /// The sync is not awaited, so the swipe spinner is hidden as soon as ReSyncData reaches
        /// its first await; the progress dialog takes over from there.
        /// </summary>
        public void SwipeRefreshLayout_Refresh(object sender, System.EventArgs e)
        {
            ReSyncData(false);
            swipeLayout.Refreshing = false;
        }

        /// <summary>
        /// Reads the force-sync extra from the launching intent and starts a sync 200 ms later
        /// through a Handler. SyncComplete later uses the flag to open the terms page.
        /// </summary>
        protected void InitiateForceSyncIfNeeded()
        {
            isForceSync = Intent.GetBooleanExtra("isForceSync", false);
            if (isForceSync)
            {
                Handler handler = new Handler();
                Action runnable = () => { ReSyncData(false); };
                handler.PostDelayed(runnable, 200);
            }
        }

        /// <summary>
        /// The body runs on a thread-pool thread. Every path completes tcs: single-org success, the
        /// dialog buttons, the token-error dialog, the fall-through with 0, or the exception with
        /// 0. Dialogs are posted with RunOnUiThread, and this method returns before the user
        /// answers them.
        /// </summary>
        public async Task GetUserMigrationDetails()
        {
            await Task.Run(async () =>
            {
                try
                {
                    tcs = new TaskCompletionSource<int>();
                    isMigrationInProgress = false;
                    CloudSynchronizer cloudSync = new CloudSynchronizer(Database.Instance,
                                                                        ViewModelBag.DefaultSyncConfiguration,
                                                                        Convert.ToDecimal(ViewModelBag.Latitude),
                                                                        Convert.ToDecimal(ViewModelBag.Longitude));

                    // The CF data path has the form PhoneDatabaseDir + "Data/" + access name; for
                    // example, access name "acct1" gives "<dir>Data/acct1".
                    var dataPath = ViewModelBag.PhoneDatabaseDir + "Data/" + ViewModelBag.AccountAccessName;
                    var sync = new CFDataSynchronizer(Database.Instance, dataPath,
                                                        SysAppSettings.GetSettings().DataCenterUrl,
                                                        SysAppSettings.GetSettings().CFSyncUrl,
                                                        "<PARTNER_KEY>",
                                                        "<PARTNER_REL_KEY>");
                    var result = await sync.GetConnectedFarmAccessToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);
                    if (result != null && result.IsSuccess)
                    {
                        String cfToken = result.Value.AccessClaim;
                        if (sync.IsValidToken(cfToken))
                        {
                            var userInfo = await cloudSync.GetUserDetails(cfToken);
                            if (userInfo != null)
                            {
                                var organizationList = await cloudSync.GetOrgList(userInfo.id, cfToken);
                                // Exactly one organization migrates without a prompt. The token is
                                // impersonated for that org and validated, and the account key, id
                                // and name from the validation replace the values in ViewModelBag.
                                if (organizationList.Count == 1)
                                {
                                    selectedOrgId = organizationList[0].Id;
                                    selectedOrgName = organizationList[0].name;
                                    var impersonateResult = await cloudSync.ImpersonationUserGetADSToken(cfToken, selectedOrgId.Value);
                                    if (impersonateResult != null 
                                    && impersonateResult.ResultCode != SyncResultCode.Error 
                                    && impersonateResult.ResultCode != SyncResultCode.AccessBlocked)
                                    {
                                        var token = impersonateResult.Value;
                                        var accountInfo = await cloudSync.ValidateAccessTokenAsync(token, ViewModelBag.DefaultSyncConfiguration.AuthHeaderKey);
                                        if ((accountInfo as SyncResult<AccountInfo>).Value is AccountInfo)
                                        {
                                            ViewModelBag.AccountKey = (accountInfo as SyncResult<AccountInfo>).Value.AccessToken;
                                            ViewModelBag.AccountId = (accountInfo as SyncResult<AccountInfo>).Value.AccountId;
                                            ViewModelBag.AccountName = (accountInfo as SyncResult<AccountInfo>).Value.AccountEmail;
                                            // The new mapping uses ViewModelBag's current
                                            // OrganizationId and OrganizationName, which
                                            // InitiateUserMigration replaces with the selected
                                            // values later.
                                            SysBrireBexDBMap.InsertNewMapping(ViewModelBag.AccountName,
                                                                               ViewModelBag.AccountKey,
                                                                               ViewModelBag.AccountId,
                                                                               ViewModelBag.OrganizationId,
                                                                               ViewModelBag.OrganizationName);
                                            // Returning here skips the reset at the end, so
                                            // isMigrationInProgress stays true for ReSyncData's
                                            // finally block and for SyncComplete.
                                            isMigrationInProgress = true;
                                            SetTaskResult((int)selectedOrgId);
                                            return;
                                        }
                                    }

                                }
                                else if (organizationList.Count > 1)
                                {
                                    pdLoading.Dismiss();
                                    var msg = GetString(Resource.String.selectOrganizationBtn);
                                    var title = GetString(Resource.String.OrgSelectTitle);
                                    RunOnUiThread(() =>
                                    {
                                        ActivityHelper.ShowYesNoAlertDialog(this, PositiveAction: () =>
                                        {
                                            userShouldLogout = true;
                                            SetTaskResult(organizationList[0].id);
                                            isMigrationInProgress = true;
                                        },
                                        NoAction: () =>
                                        {
                                            userShouldLogout = false;
                                            SetTaskResult(organizationList[0].id);
                                        }, Title: title, Message: msg);
                                    });
                                    // Return skips the reset below; the dialog callbacks decide
                                    // the final value of the flags.
                                    return;
                                }
                            }
                        }
                    }

                    else
                    {
                        // A failed or missing CF token response shows a non-cancelable error
                        // dialog whose only button completes tcs with -1 and marks logout.
                        pdLoading.Dismiss();
                        var msg = GetString(Resource.String.DBMigration_Error);
                        var title = GetString(Resource.String.OrgSelectTitle);
                        RunOnUiThread(() =>
                        {
                            AlertDialog.Builder alert = new AlertDialog.Builder(this);
                            alert.SetTitle(title);
                            alert.SetMessage(msg);
                            alert.SetCancelable(false);
                            alert.SetPositiveButton(GetString(Resource.String.continueOn), delegate
                            {
                                userShouldLogout = true;
                                SetTaskResult(-1);
                                isMigrationInProgress = true;
                            });
                            alert.Show().SetFont();
                        });
                        return;
                    }
                    // Reached when the token is invalid, user info is null, no organization
                    // exists, or impersonation or validation did not succeed. The sync then
                    // continues as if no migration happened.
                    SetTaskResult(0);
                }
                catch (Exception e)
                {
                    SetTaskResult(0);
                    BraverixLogger.DefaultLogger.Info("Migration received exception" + e.Message);
                    BraverixLogger.DefaultLogger.WriteLine(e);
                    BraverixLogger.DefaultLogger.LogException(e);
                }
                // Runs only on the fall-through and exception paths, because every successful or
                // dialog path returns first.
                isMigrationInProgress = false;
            });
        }

        /// <summary>
        /// With a selected organization, the mapping for the current account and old organization
        /// is replaced, the database file and attachment folder are renamed to the access name, and
        /// the database is rekeyed and reopened. For example, old AccountName "a1" and access name
        /// "a2" move &lt;dir&gt;a1.db to &lt;dir&gt;a2.db and Data/a1 to Data/a2.
        /// </summary>
        public void InitiateUserMigration()
        {
            if (selectedOrgId != null)
            {
                // The lookup uses the organization id before it is overwritten on the next lines,
                // so it finds the old mapping.
                SysBrireBexDBMap coachMap = SysBrireBexDBMap.GetByAccountIdAndOrgId(ViewModelBag.AccountId, ViewModelBag.OrganizationId);
                ViewModelBag.OrganizationName = selectedOrgName;
                ViewModelBag.OrganizationId = (int)selectedOrgId;
                ViewModelBag.DatabaseFileName = ViewModelBag.AccountAccessName + ".db";

                var oldDBName = coachMap.AccountName;
                coachMap.Delete();
                SysBrireBexDBMap.InsertNewMapping(ViewModelBag.AccountAccessName, ViewModelBag.AccountKey, ViewModelBag.AccountId,
                                                 ViewModelBag.OrganizationId, ViewModelBag.OrganizationName);
                // coachMap.AccountName is still readable after Delete because the in-memory object
                // is kept.
                SysLastLogin.RemoveAllLastLogins(coachMap.AccountName);
                SysLastLogin.SetLastLogin(ViewModelBag.AccountAccessName);

                // Database file path
                var currentDBfileInfo = new System.IO.FileInfo(ViewModelBag.PhoneDatabaseDir + oldDBName + ".db");
                if (currentDBfileInfo.Exists)
                {
                    currentDBfileInfo.MoveTo(ViewModelBag.PhoneDatabaseDir + ViewModelBag.AccountAccessName + ".db");
                }
                // Database rekey
                if (new System.IO.FileInfo(ViewModelBag.PhoneDatabaseDir + ViewModelBag.AccountAccessName + ".db").Exists)
                {
                    using (var database = new Database(ViewModelBag.PhoneDatabaseDir + ViewModelBag.AccountAccessName + ".db"))
                    {
                        // The rekey receives the old file name, which the database helper uses to
                        // derive the original key of the renamed file.
                        database.RekeyWithOriginalKey(oldDBName + ".db");
                        database.CloseConnection();
                    }
                }
                //Move unsynced attachments
                var oldAttachmentDataPath = new System.IO.DirectoryInfo(ViewModelBag.PhoneDatabaseDir + "Data/" + oldDBName);
                if (oldAttachmentDataPath.Exists)
                {
                    // DirectoryInfo.MoveTo updates the instance to the new location, so the second
                    // MoveTo moves the folder from Data/temp to its final name.
                    oldAttachmentDataPath.MoveTo(ViewModelBag.PhoneDatabaseDir + "Data/temp");
                    oldAttachmentDataPath.MoveTo(ViewModelBag.PhoneDatabaseDir + "Data/" + ViewModelBag.AccountAccessName);
                }
                ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, this.PackageManager);
                MobileFileManager.CheckAndCreateDir(ViewModelBag.DefaultSyncConfiguration.BaseDataPath);
                // The shared Database instance is replaced only after the file has been moved and
                // rekeyed, so later calls open the renamed file.
                Database.SetInstance(new Database(ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName));
                ViewModelBag.SaveState();
                ViewModelBag.RetreiveState();
                pdLoading.Dismiss();
                isMigrationInProgress = false;
                selectedOrgId = null;
                ReloadScreen();
            }
            else
            {
                // Without a selected organization, only the logout choice acts; the account
                // removal is left to the derived screen's hook.
                if (userShouldLogout)
                {
                    pdLoading.Dismiss();
                    InitiateRemoveAccount();
                }
            }

        }

        /// <summary>
        /// TaskCompletionSource.SetResult throws InvalidOperationException when the task is already
        /// completed, so each tcs instance accepts a single result.
        /// </summary>
        void SetTaskResult(int Id)
        {
            tcs.SetResult(Id);
        }

        /// <summary>
        /// The save button of the CF save dialog runs the same path as confirming the force-sync
        /// dialog, with null sender and arguments.
        /// </summary>
        public void OnSaveClicked(int DialogId)
        {
            SelectOk(null, null);
        }

        /// <summary>
        /// Discard needs no action; the dialog just closes.
        /// </summary>
        public void onDiscardClicked(int DialogId)
        {
        }

        public void ShowReSyncDialog()
        {
            // The retry message is built from two string resources joined by a single space.
            ActivityHelper.ShowCustomDialog(this, GetString(Resource.String.alert), Resources.GetString(Resource.String.UnableToSyncRetry) + " " + Resources.GetString(Resource.String.DashboardMessage), -1, null, null);
        }
    }
}
