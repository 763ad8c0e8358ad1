/*
 * The farm notification list, whose parent is FarmMasterActivity. It delegates its hooks to
 * NotificationsListActivity. A tapped row opens FarmNotificationDetailsActivity with that
 * notification's details as extras.
 */
using System;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.Notifications
{
    [Activity(Label = "@string/notifications", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize,
        WindowSoftInputMode = SoftInput.AdjustResize, ParentActivity = typeof(FarmMasterActivity))]
    public class FarmNotificationListActivity : NotificationsListActivity
    {
        public FarmNotificationListActivity()
        {
            Threadit = true;
        }

        public FarmNotificationListActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {

        }

        public override void FindViews()
        {
            InitViews();
        }

        public override void GetData()
        {
            // With a non-zero FarmMasterId this loads that farm's notifications; with zero it
            // loads the company-wide ones.
            GetNotificationData();
        }

        public override void GetRefreshableData()
        {
            // This saves the first visible row and offset, then reloads through GetData.
            GetNotificationRefreshableData();
        }

        public override void Bind()
        {
            BindData();
        }

        public override void ReBind()
        {
            // This reloads and rebinds, and SetSelectionFromTop restores the saved position.
            ReBindData();
        }

        public override void Refresh()
        {

        }

        public override void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The extras come from the notifications entry at the tapped position.
            Intent notificationDetailIntent = new Intent(this, typeof(FarmNotificationDetailsActivity));
            StartDetailsActivity(notificationDetailIntent, e);
        }
    }
}
