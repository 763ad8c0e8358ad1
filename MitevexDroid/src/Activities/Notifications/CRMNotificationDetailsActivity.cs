/*
 * The CRM notification detail screen. Its lifecycle hooks route to the shared
 * NotificationDetailActivity helpers, and up navigation returns to CRMNotificationListActivity.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Notifications
{
    [Activity(Label = "@string/notificationTitle", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, ParentActivity = typeof(CRMNotificationListActivity))]
    public class CRMNotificationDetailsActivity : NotificationDetailActivity
    {
        public CRMNotificationDetailsActivity()
        {
            // Threadit is false here, matching the base detail activity; the list screens set it
            // to true.
            Threadit = false;
        }

        public CRMNotificationDetailsActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            // This inflates the NotificationDetail layout and looks up the logo, text views and
            // link button.
            InitViews();
        }

        public override void GetData()
        {
             // This reads the date, url, message and account extras, and may switch FarmMasterId
             // when the screen was opened from splash.
             GetNotificationData();
        }

        public override void GetRefreshableData()
        {
            
        }

        public override void Bind()
        {
            // This fills the text views and hides the link button; OnResume shows it again when a
            // url exists.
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
