/*
 * Base screen that lists notifications for the current account. Subclasses route the lifecycle
 * hooks to InitViews, GetNotificationData, GetNotificationRefreshableData, BindData and
 * ReBindData, and override listView_ItemClick to open their own detail screen. Depending on
 * ViewModelBag.FarmMasterId, the list holds company-wide or farm-specific notifications. The
 * screen subscribes to NotificationSyncManager.NotificationSyncCompleted so that it reloads after
 * each notification sync, and it unsubscribes in OnDestroy.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.Notifications
{
    public class NotificationsListActivity : MitevexActivity
    {
        /// <summary>
        /// StartDetailsActivity indexes this list by the tapped row, so it has to stay in step with
        /// the array given to the adaptor in BindData.
        /// </summary>
        public List<NotificationViewModel> notifications = new List<NotificationViewModel>();

        private ListView listView;
        private TextView tvLastSyncedTime;
        private TextView tvNoNotifications;
        private NotificationsListAdaptor adaptor;

        private DateTime lastSyncedTime;
        /// <summary>
        /// These hold the scroll position captured before a refresh. They start at 0 and are reused
        /// by later rebinds until they are captured again.
        /// </summary>
        private int currentPosition;
        private int top;

        public NotificationsListActivity()
        {
            Threadit = true;
        }

        public NotificationsListActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// These hooks do nothing here; CRMNotificationListActivity and
        /// FarmNotificationListActivity override them.
        /// </summary>
        public override void FindViews()
        {
            
        }

        public override void GetData()
        {

        }

        public override void GetRefreshableData()
        {
            
        }

        public override void Bind()
        {
            
        }

        public override void ReBind()
        {
            
        }

        public override void Refresh()
        {
            
        }

        public void InitViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.NotificationsList);

            // Taps are routed to the virtual listView_ItemClick, which each subclass overrides.
            listView = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.lvLogbookNotifications);
            tvLastSyncedTime = FindViewById<TextView>(Resource.Id.tvLastSyncedTime);
            tvNoNotifications = FindViewById<TextView>(Resource.Id.tvNoNotifications);

            NotificationManager notificationManager = (NotificationManager)GetSystemService(NotificationService);
            // Opening the list clears every system notification the app has posted.
            notificationManager.CancelAll();

            // Instance can be null if the manager could not be created, in which case there is no
            // auto-refresh after a sync.
            if (NotificationSyncManager.Instance != null)
            {
                NotificationSyncManager.Instance.NotificationSyncCompleted += NotificationSyncCompleted;
            }
        }

        public void GetNotificationData()
        {
            lastSyncedTime = ActivityHelper.GetLastNotificationSyncTime(ViewModelBag.AccountId);

            // Zero means no farm is selected. The detail screen sets it to 0 when it is opened
            // from splash with an empty farmId.
            if (ViewModelBag.FarmMasterId == 0)
            {
                //get entire company notifications
                notifications = NotificationViewModel.GetCompanyNotifications(ViewModelBag.AccountId);
            }
            else
            {
                //get farm specific notifications
                notifications = NotificationViewModel.GetOrgNotifications(ViewModelBag.AccountId, ViewModelBag.FarmMasterId);
            }
        }

        public void GetNotificationRefreshableData()
        {
            // The position is captured before GetData replaces the list, so that BindData can
            // return to about the same row.
            currentPosition = listView == null ? 0 : listView.FirstVisiblePosition;
            top = listView == null ? 0 : listView.Top - listView.PaddingTop;
            // GetData is virtual, and in the subclasses it calls GetNotificationData.
            GetData();
        }

        public void BindData()
        {
            // A new adaptor is built from an array snapshot of the current list on each bind.
            adaptor = new NotificationsListAdaptor(this, notifications.ToArray(), Resources);
            listView.Adapter = adaptor;
            listView.SetSelectionFromTop(currentPosition, top);

            // MinValue means that no notification sync time has been stored for this account, so a
            // prompt to sync is shown instead of a time.
            if (lastSyncedTime == DateTime.MinValue)
            {
                tvLastSyncedTime.Text = GetString(Resource.String.messagesUpdateBySyncing);
            }
            else
            {
                tvLastSyncedTime.Text = GetString(Resource.String.lastSyncedNotificationTime) + " " + lastSyncedTime.ToLocalTime().ToString();
            }

            // An empty list is swapped for the "no notifications" text, and the list view is set
            // to Gone.
            if (notifications.Count == 0)
            {
                tvNoNotifications.Visibility = Android.Views.ViewStates.Visible;
                listView.Visibility = Android.Views.ViewStates.Gone;
            }
            else
            {
                tvNoNotifications.Visibility = Android.Views.ViewStates.Gone;
                listView.Visibility = Android.Views.ViewStates.Visible;
            }
        }

        public void ReBindData()
        {
            // This goes through the virtual GetData and Bind, so the subclass routing decides what
            // actually reloads.
            GetData();
            Bind();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Unsubscribe from event when destroyed.
            if (NotificationSyncManager.Instance != null)
            {
                NotificationSyncManager.Instance.NotificationSyncCompleted -= NotificationSyncCompleted;
            }
        }

        public void StartDetailsActivity(Intent intent, AdapterView.ItemClickEventArgs e)
        {
            var notification = notifications[e.Position];
            intent.PutExtra("id", notification.ID);
            // The detail screen parses this back with Convert.ToDateTime.
            intent.PutExtra("createdUtc", notification.CreatedUtc.ToString());
            intent.PutExtra("message", notification.Message);
            intent.PutExtra("title", notification.Title);
            intent.PutExtra("url", notification.URL);
            // The account id is passed as a string and converted back with Convert.ToInt32 on the
            // detail screen.
            intent.PutExtra("accountId", notification.AccountId.ToString());
            if (notification.FarmId.HasValue)
            {
                intent.PutExtra("farmId", notification.FarmId.ToString());
            }
            else
            {
                // An empty farmId marks a company-level notification, which DeepLinkingActivity
                // and the detail screen treat the same as a missing one.
                intent.PutExtra("farmId", "");
            }
            StartActivity(intent);
        }

        private void NotificationSyncCompleted(object sender, EventArgs e)
        {
            // The completion event can arrive from the sync's thread, so the rebind and the
            // clearing of notifications are posted to the UI thread.
            RunOnUiThread(() =>
            {
                ReBind();
                NotificationManager notificationManager = (NotificationManager)GetSystemService(NotificationService);
                notificationManager.CancelAll();
            });

        }

        /// <summary>
        /// This does nothing by default; subclasses open CRMNotificationDetailsActivity or
        /// FarmNotificationDetailsActivity.
        /// </summary>
        public virtual void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            
        }
    }
}
