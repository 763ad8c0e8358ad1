/*
 * The farm notification detail screen. It is like the CRM one, but its up navigation returns to
 * FarmNotificationListActivity. Its lifecycle hooks call the shared helpers in
 * NotificationDetailActivity.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Notifications
{
    [Activity(Label = "@string/notificationTitle", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize,
        ParentActivity = typeof(FarmNotificationListActivity))]
    public class FarmNotificationDetailsActivity : NotificationDetailActivity
    {
        public FarmNotificationDetailsActivity()
        {
            // Threadit is false here, the same as in the base detail activity.
            Threadit = false;
        }

        public FarmNotificationDetailsActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            // This looks up the logo, heading, date, description and link button in the
            // NotificationDetail layout.
            InitViews();
        }

        public override void GetData()
        {
            // This reads the notification extras and may set FarmMasterId when the screen was
            // launched from splash.
            GetNotificationData();
        }

        public override void GetRefreshableData()
        {

        }

        public override void Bind()
        {
            // This fills in the heading, date and message, and hides the link button until
            // OnResume checks the url.
            BindData();
        }

        public override void ReBind()
        {

        }

        public override void Refresh()
        {

        }
    }
}
