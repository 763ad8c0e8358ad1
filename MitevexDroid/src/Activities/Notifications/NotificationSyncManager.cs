/*
 * A lazily created singleton that syncs only the notification table with the cloud.
 * SyncNotificationTable first checks that there is an account name. If a background sync is
 * running, it records a deferred request in shared preferences and returns. Otherwise it shows a
 * progress dialog on the current activity and runs the CloudSynchronizer for
 * SyncTableGroup.NotificationTable. Whatever the outcome, the finally block applies any queued
 * mark-read ids, clears isSyncing, dismisses the dialog and raises NotificationSyncCompleted.
 */
using Android.App;
using Android.Content;
using Android.Views;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Sync;

namespace Mitevex.Droid.Activities.Notifications
{
    public class NotificationSyncManager
    {
        private static NotificationSyncManager _instance;
        /// <summary>
        /// The dialog is created on the UI thread and owned by the current activity. It is reset to
        /// null after it is cancelled, so a later sync can show a new one.
        /// </summary>
        private ProgressDialog pdSync;
        /// <summary>
        /// This is true only between the pre-checks and the finally block; the early returns leave
        /// it false.
        /// </summary>
        public bool isSyncing = false;

        public static NotificationSyncManager Instance
        {
            get
            {
                // If construction throws, the failure is logged and null is returned, so callers
                // such as NotificationsListActivity check for null before subscribing.
                if (_instance == null)
                {
                    try
                    {
                        _instance = new NotificationSyncManager();
                    }
                    catch (Exception)
                    {
                        BraverixLogger.DefaultLogger.Info("Warning: Cannot Instantiate NotificationSyncManager instance. db is not ready");
                        _instance = null;
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// This is raised after every sync attempt that gets past the pre-checks, whether it
        /// succeeds or fails. It may be raised off the UI thread.
        /// </summary>
        public event EventHandler NotificationSyncCompleted;

        private NotificationSyncManager()
        {

        }

        public async Task SyncNotificationTable(Context context, int AccountId)
        {
            string accountKey = ViewModelBag.AccountKey;
            if (string.IsNullOrEmpty(ViewModelBag.AccountAccessName))
            {
                BraverixLogger.DefaultLogger.Info("Account name is empty. Expect a 401 error");
                return;
            }

            if (BackgroundSynchronizer.Instance.Syncing)
            {
                BraverixLogger.DefaultLogger.Info("Background Sync is in progress so not intitating notification sync.");
                // This stores a "NotificationSyncTable" flag as true, recording that a
                // notification sync was requested during the background sync. Nothing in this
                // class reads it back.
                ISharedPreferencesEditor editor = Application.Context.GetSharedPreferences("NotificationSyncTable", FileCreationMode.Private).Edit();
                editor.PutBoolean("NotificationSyncTable", true);
                editor.Commit();
                return;
            }

            isSyncing = true;
            // The dialog is shown only when there is a live current activity and no dialog already
            // exists.
            if (MyApplication.GetCurrentActivty != null && pdSync == null && !MyApplication.GetCurrentActivty.IsDestroyed)
            {
                MyApplication.GetCurrentActivty.RunOnUiThread(() =>
                {
                    pdSync = ProgressDialog.Show(MyApplication.GetCurrentActivty, Application.Context.GetString(Resource.String.PleaseWaitText), Application.Context.GetString(Resource.String.PleaseSyncingNotificationTable));
                    pdSync.Window.SetGravity(GravityFlags.Center);
                    ActivityHelper.SetFont(pdSync);
                    pdSync.OwnerActivity = MyApplication.GetCurrentActivty;
                });
            }

            // The server configuration is set up only once, from the account access name, before
            // the first sync needs it.
            if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
                ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, Application.Context.PackageManager);

            // The stored latitude and longitude are converted to decimal for the synchronizer.
            CloudSynchronizer synchronizer = new CloudSynchronizer(Database.Instance,
                              ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));

            try
            {
                if (!ActivityHelper.IsConnectedToInternet(Application.Context))
                    throw new WarningException("No Internet connectivity");

                BraverixLogger.DefaultLogger.Info("Notifications sync started to : " + ViewModelBag.PhoneDataDir);
                SyncResult result = await synchronizer.SynchronizeDatabaseAsync(accountKey, SyncTableGroup.NotificationTable);

                if (result.IsSuccess)
                {
                    BraverixLogger.DefaultLogger.Info("Notifications Sync Completed");
                    // On success, the last notification sync time for AccountId is saved, which
                    // the list screen shows through GetLastNotificationSyncTime.
                    ActivityHelper.UpdateLastNotificationSyncTime(AccountId);
                }
                else
                {
                    BraverixLogger.DefaultLogger.Info("Notifications Sync Failed." + result.ErrorMessage);
                }
            }
            catch (Exception e)
            {
                if (e is WarningException)
                    BraverixLogger.DefaultLogger.Error(e.Message);
                else
                    BraverixLogger.DefaultLogger.LogException(e);

                // After an SQLite error, the shared database connection is closed and reopened so
                // that later queries start fresh.
                if (e is SQLite.Net.SQLiteException)
                {
                    Database.Instance.CloseConnection();
                    Database.Instance.OpenConnection();
                }

                BraverixLogger.DefaultLogger.Info("Notifications Sync failed: " + e);
                BraverixLogger.DefaultLogger.LogException(e);
            }
            finally
            {
                // The ids queued by MarkNotificationRead while syncs were running are written even
                // if this sync failed, and the queue is then cleared.
                List<string> ids = ActivityHelper.GetMarkReadNotificationIds();
                if (ids.Count > 0)
                {
                    foreach (string id in ids)
                    {
                        NotificationViewModel.MarkReadNotification(id);
                    }
                    ActivityHelper.ClearMarkReadNotifications();
                }

                isSyncing = false;

                // The dialog is dismissed only if it is still showing and its owner activity is
                // alive. Java exceptions from Cancel are logged rather than thrown.
                if (pdSync != null && pdSync.IsShowing)
                {
                    Activity activity = pdSync.OwnerActivity;
                    if (activity != null && !activity.IsDestroyed)
                    {
                        activity.RunOnUiThread(() =>
                        {
                            try
                            {
                                pdSync.Cancel();
                                pdSync = null;
                            }
                            catch (Java.Lang.IllegalArgumentException ex)
                            {
                                BraverixLogger.DefaultLogger.Error("IllegalArgumentException while closing notification sync dialog - " + ex.Message);
                            }
                            catch (Java.Lang.Exception ex)
                            {
                                BraverixLogger.DefaultLogger.Error("Exception while closing notification sync dialog - " + ex.Message);
                            }
                        });
                    }
                }

                // Exceptions from subscribers are caught and logged, so a failing handler cannot
                // escape SyncNotificationTable.
                try
                {
                    BraverixLogger.DefaultLogger.Verbose("Notification Sync: starting Completion handlers");
                    NotificationSyncCompleted?.Invoke(this, new EventArgs());
                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.Error("Notification Sync: Completion Event Handler crashed " + ex.Message);
                    BraverixLogger.DefaultLogger.Error(ex.StackTrace);
                }
            }
        }
    }
}
