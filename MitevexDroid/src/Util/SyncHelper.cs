/*
 * Runs the app's periodic background sync. A System.Timers.Timer, configured from the account's
 * refresh-interval setting, calls SyncAll on each tick, but only when the app is in the
 * background, no sync is running, and no incomplete or unsynced field data is pending. SyncAll
 * validates the access token and refreshes it if needed, syncs data and then files, and shows a
 * progress dialog and a notification while it works. Its finally block always restarts the timer
 * and runs the follow-up work. The static token helpers can also be called without the singleton.
 */
using Android.App;
using Android.Content;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Model;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Notifications;
using Mitevex.Sync;
using Guid = System.Guid;
using IList = System.Collections.IList;
using SyncResult = Mitevex.Sync.SyncResult;
using Mitevex.AutoSync.Model;
using Mitevex.AutoSync.API;
using Android.OS;
using Android.Graphics;
using Android.Graphics.Drawables.Shapes;
using Android.Graphics.Drawables;
using Mitevex.Droid.Activities;
using Android.Widget;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// A lazily created singleton. StopTimer clears the instance, so the next access to Instance
    /// builds a new one and reloads the account settings.
    /// </summary>
    public class SyncHelper
    {
        private static SyncHelper _instance;
        public static bool HasInstance => _instance != null;
        /// <summary>
        /// If the constructor throws, the error is logged and null is returned. The next access
        /// tries again, so callers must handle a null instance.
        /// </summary>
        public static SyncHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    try
                    {
                        _instance = new SyncHelper();
                    }
                    catch (Exception e)
                    {
                        BraverixLogger.DefaultLogger.Error("Warning: Cannot Instantiate SyncHelper instance. db is not ready");
                        _instance = null;
                    }

                }

                return _instance;
            }
        }

        /// <summary>
        /// Raised from SyncAll's finally block on every run, whether the sync succeeded or failed.
        /// An exception thrown by a handler is logged and swallowed.
        /// </summary>
        public event EventHandler BackgroundSyncCompleted;
        private System.Timers.Timer timer;
        private bool _timerStarted = false;
        /// <summary>
        /// Set to true each time StartTimer builds a new timer, and cleared after the first tick
        /// that actually runs a sync. Skipped ticks leave it true.
        /// </summary>
        private bool firstSync = false;
        /// <summary>
        /// The dialog is assigned inside a UI-thread callback and cleared after it is dismissed.
        /// The null check in SyncAll stops a second dialog opening over one already shown.
        /// </summary>
        private ProgressDialog pdSync;

        /// <summary>
        /// Set from outside this class. While it is true, timer ticks skip the sync.
        /// </summary>
        public bool AppHasInCompleteData;

        public bool TimerStarted
        {
            get { return _timerStarted; }
        }

        AccountSettingsViewModel appSetting;

        /// <summary>
        /// Private so that instances only come from Instance. It loads settings for the current
        /// ViewModelBag.AccountId, which supplies the refresh interval used in StartTimer.
        /// </summary>
        private SyncHelper()
        {
            appSetting = new AccountSettingsViewModel();
            appSetting.GetAllSettings(ViewModelBag.AccountId);

        }

        /// <summary>
        /// Only builds and configures the timer; InitiateBackgroundSync starts it. Every call
        /// replaces the timer field with a new timer and attaches a fresh Elapsed handler.
        /// </summary>
        private void StartTimer()
        {
            timer = new System.Timers.Timer();
            firstSync = true;

            // Elapsed runs on a thread-pool thread. The handler skips the tick if the app is in
            // the foreground, a sync is in progress, or local data is incomplete or unsynced.
            timer.Elapsed += async (sender, e) =>
            {
                bool check = FieldDetail.HasUnsyncedFields();

                BraverixLogger.DefaultLogger.Info("SyncHelper Timer: " + DateTime.Now.ToString() + " IsAppRunonForeground: " + MyApplication.IsAppOnForeground + " Syncing: " + BackgroundSynchronizer.Instance.Syncing + " AppHasInCompleteData: " + AppHasInCompleteData + " HasUnsyncedFields: " + check);

                if (!MyApplication.IsAppOnForeground && !BackgroundSynchronizer.Instance.Syncing && !AppHasInCompleteData && !check)
                {

                    await SyncAll(firstSync);

                    firstSync = false;

                }

            };

            //update refresh interval
            UpdateRefreshInterval(appSetting.RealTimeRefreshInterval);
        }

        /// <summary>
        /// Starting the timer here means the first sync happens one full interval after this call,
        /// not immediately.
        /// </summary>
        public void InitiateBackgroundSync()
        {

            BraverixLogger.DefaultLogger.Verbose("SyncHelper: Initiating Backgroundsync");
            StartTimer();
            timer.Start();

            _timerStarted = true;
        }

        /// <summary>
        /// Stopping and restarting the timer restarts its countdown. SyncAll calls this at the end
        /// of every run, so the next tick comes one full interval after the previous sync finished.
        /// It does nothing before the timer exists.
        /// </summary>
        public void ResetTimer()
        {
            if (timer != null)
            {
                timer.Stop();
                timer.Start();
                BraverixLogger.DefaultLogger.Info("Background Sync resetting timer");
            }
        }

        /// <summary>
        /// Also clears the singleton, so after this call a later access to Instance creates a fresh
        /// helper without a timer.
        /// </summary>
        public void StopTimer()
        {

            BraverixLogger.DefaultLogger.Verbose("Background Sync: Stopping timer");

            timer?.Stop();

            timer?.Dispose();

            timer = null;

            _instance = null;

        }
        /// <summary>
        /// The interval is in minutes and is converted to milliseconds. For example, 15 becomes 15
        /// × 60 × 1000 = 900000. The call has no effect while no timer exists.
        /// </summary>
        public void UpdateRefreshInterval(int interval)
        {

            if (timer != null)
            {

                if (interval <= 0)
                {
                    /// rest it to max value if user sets background sync to 0
                    timer.Interval = int.MaxValue;
                }
                else
                {
                    timer.Interval = interval * 60 * 1000;
                }

            }

        }




        #region Background Sync

        /// <summary>
        /// The order is: configuration check, internet check, optional progress dialog, token
        /// validation, data sync, last-sync-time update, files sync. Each failure is raised as
        /// WarningException so it skips the remaining steps, is logged as a single line, and still
        /// reaches the finally block. On every path the method returns false.
        /// </summary>
        public async Task<Boolean> SyncAll(bool firstSync = false)
        {
            SyncResult result = null;

            try
            {
                BraverixLogger.DefaultLogger.Info("Background Sync Started @ " + DateTime.Now.ToString());
                SyncConfiguration syncConfig = Mitevex.Core.ViewModel.ViewModelBag.DefaultSyncConfiguration;
                if (!syncConfig.IsConfigured)
                {
                    // WarningException marks expected conditions. The catch block logs only its
                    // message, not a full exception report.
                    throw new WarningException("Background Sync Configuration is not set");
                }

                CloudSynchronizer cloudSync = new CloudSynchronizer(
                          Database.Instance,
                          Mitevex.Core.ViewModel.ViewModelBag.DefaultSyncConfiguration,
                 Convert.ToDecimal(ViewModelBag.Latitude),
                 Convert.ToDecimal(ViewModelBag.Longitude));

                //start progress
                if (!ActivityHelper.IsConnectedToInternet(Application.Context))
                {
                    throw new WarningException("No Internet connectivity");
                }
                // The dialog is attached to whichever activity is current and still alive. With no
                // live activity, the sync runs without any visible progress.
                if (MyApplication.GetCurrentActivty != null && pdSync == null && !MyApplication.GetCurrentActivty.IsDestroyed)
                {

                    MyApplication.GetCurrentActivty.RunOnUiThread(() =>
                    {

                        pdSync =
                                   ProgressDialog.Show(MyApplication.GetCurrentActivty, Application.Context.GetString(Resource.String.sync), Application.Context.GetString(Resource.String.sync_progress_msg));
                        ActivityHelper.SetFont(pdSync);
                        pdSync.Window.SetGravity(Android.Views.GravityFlags.Center);
                        pdSync.OwnerActivity = MyApplication.GetCurrentActivty;

                    });

                }

                // A failed token check stops the run before any data is sent.
                SyncResult validationSync = await ValidateAndRefreshToken(cloudSync);

                if (!validationSync.IsSuccess)
                {
                    throw new WarningException("ValidateAndRefreshToken failed. Skipping sync., resultCode = " + validationSync.ResultCode + ", Error = " + validationSync.ErrorMessage);
                }

                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SyncStateChanged(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, true));
                result = await BackgroundSynchronizer.Instance.SyncData(cloudSync);

                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SyncStateChanged(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, false));
                //cahnge the time of latest sync
                if (result == null || result.IsSuccess)
                {
                    ActivityHelper.UpdateLastSyncTime(ViewModelBag.AccountId);
                }

                // Notification id 1000 is shared with both DismissNotification calls. The one in
                // finally removes it even when the sync fails after this point.
                NotificationHelper.ShowNotification(1000, Application.Context.GetString(Resource.String.sync), Application.Context.GetString(Resource.String.message_syncing_notification_message), false, Resource.Drawable.Icon);

                BraverixLogger.DefaultLogger.Verbose("Background Sync: starting Files.");
                await BackgroundSynchronizer.Instance.SyncFiles();

                BraverixLogger.DefaultLogger.Verbose("Background Sync: Completed - " + DateTime.Now.ToString());
                NotificationHelper.DismissNotification(1000);
            }
            catch (Exception e)
            {
                if (e is WarningException)
                {
                    BraverixLogger.DefaultLogger.Error(e.Message);
                }
                else
                {
                    BraverixLogger.DefaultLogger.LogException(e);
                }
                // After an SQLite error the database connection is closed and reopened, so the
                // next tick starts on a new connection.
                if (e is SQLite.Net.SQLiteException)
                {
                    /// try closing the connection and then opening it
                    Database.Instance.CloseConnection();
                    Database.Instance.OpenConnection();
                }
            }
            finally
            {
                // Cleared in finally so that a failed sync cannot leave the timer handler skipping
                // every later tick.
                BackgroundSynchronizer.Instance.Syncing = false;

                ResetTimer();
                // mark read all the local notifications
                List<string> ids = ActivityHelper.GetMarkReadNotificationIds();

                if (ids.Count > 0)
                {
                    foreach (string id in ids)
                    {
                        NotificationViewModel.MarkReadNotification(id);
                    }
                    ActivityHelper.ClearMarkReadNotifications();
                }
                // The dialog is dismissed on the UI thread only if its owner activity still
                // exists. Otherwise the field keeps its reference.
                if (pdSync != null && pdSync.IsShowing)
                {
                    Activity activityOwner = pdSync.OwnerActivity;
                    if (activityOwner != null && !activityOwner.IsDestroyed)
                    {
                        MyApplication.GetCurrentActivty.RunOnUiThread(() =>
                        {
                            try
                            {
                                pdSync.Dismiss();
                                pdSync = null;
                            }
                            catch (Java.Lang.IllegalArgumentException e)
                            {
                                BraverixLogger.DefaultLogger.Error("IllegalArgumentException while closing notification sync dialog - " + e.Message);
                            }
                            catch (Java.Lang.Exception e)
                            {
                                BraverixLogger.DefaultLogger.Error("Exception while closing notification sync dialog - " + e.Message);
                            }

                        });
                    }

                }

                ISharedPreferences preferenceManager = Application.Context.GetSharedPreferences("NotificationSyncTable", FileCreationMode.Private);
                ISharedPreferencesEditor editor = preferenceManager.Edit();
                // A stored flag asks for a notification-table sync after the main sync. The flag
                // is cleared only once that sync has been awaited.
                if (preferenceManager.GetBoolean("NotificationSyncTable", false))
                {
                    await NotificationSyncManager.Instance.SyncNotificationTable(MyApplication.GetCurrentActivty, ViewModelBag.AccountId);
                    editor.PutBoolean("NotificationSyncTable", false);
                    editor.Commit();
                }

                try
                {
                    BraverixLogger.DefaultLogger.Verbose("Background Sync: starting Completion handlers");
                    if (this.BackgroundSyncCompleted != null)
                    {
                        this.BackgroundSyncCompleted(this, new EventArgs());
                    }
                }
                catch (Exception e)
                {
                    BraverixLogger.DefaultLogger.Error("Background Sync: Completion Event Handler crashed " + e.Message);
                    BraverixLogger.DefaultLogger.Error(e.StackTrace);
                }


                NotificationHelper.DismissNotification(1000);
            }

            return false;
        }

        /// <summary>
        /// Validates the current access token. Only an UnustableToken result triggers a certificate
        /// and token refresh. After a successful refresh the new token is validated again and that
        /// result is returned.
        /// </summary>
        public static async Task<SyncResult> ValidateAndRefreshToken(CloudSynchronizer synchronizer)
        {

            SyncResult result = await synchronizer.ValidateAccessTokenAsync(ViewModelBag.AccountKey, ViewModelBag.DefaultSyncConfiguration.AuthHeaderKey, ViewModelBag.DefaultSyncConfiguration.VersionInfoString);

            if (!result.IsSuccess)
            {
                BraverixLogger.DefaultLogger.Error("ValidateAccesstoken error " + result.ResultCode + ", version = " + ViewModelBag.DefaultSyncConfiguration.VersionInfoString);

            }


            if (result.ResultCode == SyncResultCode.UnustableToken)
            {

                AssetSettingsViewModel assetSetting = new AssetSettingsViewModel();

                var getAssetSettingSucceeded = assetSetting.GetByFarmId(ViewModelBag.FarmMasterId);

                if (getAssetSettingSucceeded == true)
                {
                    if (await RefreshCertificateAndToken(assetSetting))
                    {
                        result = await synchronizer.ValidateAccessTokenAsync(ViewModelBag.AccountKey, ViewModelBag.DefaultSyncConfiguration.AuthHeaderKey, ViewModelBag.DefaultSyncConfiguration.VersionInfoString);
                    }


                }
                else
                {
                    BraverixLogger.DefaultLogger.Error("No Asset Settings present. no place to store/retrieve certs.");
                }
            }
            else if (result.ResultCode == SyncResultCode.AuthServerError)
            {
                ValidationResult _validatedResult = (result as SyncResult<ValidationResult>).Value;
                BraverixLogger.DefaultLogger.Error("ValidateAccessTokenAsync Error. Code = " + _validatedResult.ErrorCode + ", Reason = " + _validatedResult.Reason);
            }

            return result;


        }

        /// <summary>
        /// Uses the given synchronizer or builds one from the current configuration and location. A
        /// failed validation result is returned unchanged. Otherwise the result of the database
        /// sync is returned.
        /// </summary>
        public static async Task<SyncResult> RefreshTokenAndSync(CloudSynchronizer cloudSync = null)
        {

            if (cloudSync == null)
            {
                cloudSync = new CloudSynchronizer(
                   Database.Instance,
                   Core.ViewModel.ViewModelBag.DefaultSyncConfiguration,
                   Convert.ToDecimal(ViewModelBag.Latitude),
                   Convert.ToDecimal(ViewModelBag.Longitude));
            }
            SyncResult result = await ValidateAndRefreshToken(cloudSync);

            if (!result.IsSuccess)
            {
                return result;
            }

            return await cloudSync.SynchronizeDatabaseAsync(ViewModelBag.AccountKey);
        }

        /// <summary>
        /// A device certificate is fetched only when none is stored, and it is saved before it is
        /// used. Only the token request is inside the try block, so a failure while fetching the
        /// certificate reaches the caller as an exception. Returns true only when an access token
        /// is received. That token then becomes ViewModelBag.AccountKey, is saved, and is recorded
        /// in a new mapping entry.
        /// </summary>
        public static async Task<bool> RefreshCertificateAndToken(AssetSettingsViewModel settings)
        {
            if (string.IsNullOrEmpty(settings.Certificate))
            {
                DeviceCertificate _responseDeviceCertificate = await TokenAPI.GetCertificate();

                if (_responseDeviceCertificate == null)
                {
                    return false;
                }
                settings.Certificate = _responseDeviceCertificate.Certificate;
                settings.PrivateKey = _responseDeviceCertificate.PrivateKey;
                settings.Identity = _responseDeviceCertificate.DeviceIdentity;
                settings.UpdateOrInsert();

            }

            try
            {

                TokenResponse responseToken = await TokenAPI.GenerateToken(settings.Certificate, settings.PrivateKey);

                if (responseToken != null)
                {
                    if (responseToken.Token != null && responseToken.Token.Access_token != null)
                    {
                        Core.ViewModel.ViewModelBag.AccountKey = responseToken.Token.Access_token;
                        Core.ViewModel.ViewModelBag.SaveState();
                        Mitevex.Core.DataModel.SysBrireBexDBMap.InsertNewMapping(Mitevex.Core.ViewModel.ViewModelBag.AccountAccessName, Mitevex.Core.ViewModel.ViewModelBag.AccountKey, Mitevex.Core.ViewModel.ViewModelBag.AccountId, Mitevex.Core.ViewModel.ViewModelBag.OrganizationId, Mitevex.Core.ViewModel.ViewModelBag.OrganizationName, false);

                        return true;
                    }
                    else
                    {
                        BraverixLogger.DefaultLogger.Error("Token API returned an error " + responseToken.ResponseString + " inputs = " + settings.Certificate);
                    }

                }

            }

            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Error("Exception in getting token " + e.Message);

            }
            return false;
        }

        #endregion
    }
}
