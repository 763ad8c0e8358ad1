/*
 * Base detail screen for a single notification. It is driven by intent extras rather than by a
 * database lookup. Subclasses call InitViews, GetNotificationData and BindData from their
 * lifecycle overrides in that order, since each step uses fields set by the one before. On the
 * first resume, a notification that belongs to the current account is marked read. If it is not
 * stored locally yet, the notification table is synced first. The link button becomes visible only
 * when a url extra was supplied.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using System;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Sync;

namespace Mitevex.Droid.Activities.Notifications
{
    public class NotificationDetailActivity : MitevexActivity
    {
        private ImageView ivAppLogo;
        private TextView txtMessageHeading;
        private TextView txtDate;
        private TextView txtMessageDescription;
        private Button btnViewLink;

        /// <summary>
        /// These values are parsed from the intent extras in GetNotificationData and read later by
        /// BindData and OnResume.
        /// </summary>
        private DateTime date;
        private string url;
        private string messageBody;
        private string notificationId;

        /// <summary>
        /// This makes the mark-read work happen only on the first resume, not when the user returns
        /// to the screen.
        /// </summary>
        private bool isFirstTime = true;

        public NotificationDetailActivity()
        {
            Threadit = false;
        }

        public NotificationDetailActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// These hooks do nothing in the base class; the CRM and farm subclasses override them to
        /// call the helpers below.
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
            // All later lookups, except btnViewLink, search this inflated view; btnViewLink is
            // found through the activity.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.NotificationDetail);

            ivAppLogo = view.FindViewById<ImageView>(Resource.Id.ivAppLogo);
            txtMessageHeading = ActivityHelper.FindTextView(view, Resource.Id.txtMessageHeading);
            txtDate = ActivityHelper.FindTextView(view, Resource.Id.txtDate);
            btnViewLink = FindViewById<Button>(Resource.Id.btnViewLink);
            txtMessageDescription = ActivityHelper.FindTextView(view, Resource.Id.txtMessageDescription);
        }

        public void GetNotificationData()
        {
            ivAppLogo.SetImageDrawable(ContextCompat.GetDrawable(this, Resource.Drawable.iconForBrimetoAg));
            btnViewLink.SetBackgroundColor(new Color(ContextCompat.GetColor(this, Resource.Color.Blue)));

            // Convert.ToDateTime returns DateTime.MinValue for a null string, and it parses with
            // the current culture. The list screen writes this extra with CreatedUtc.ToString() in
            // the same culture.
            date = Convert.ToDateTime(Intent.GetStringExtra("createdUtc"));
            url = Intent.GetStringExtra("url");
            messageBody = Intent.GetStringExtra("message");

            // A missing accountId converts to 0. The farm switch below therefore applies only to
            // notifications for the signed-in account.
            if (Convert.ToInt32(Intent.GetStringExtra("accountId")) == ViewModelBag.AccountId)
            {
                string farmId = Intent.GetStringExtra("farmId");
                // The active farm changes only when the screen was reached from splash. An empty
                // farmId sets FarmMasterId to 0, which the list screen treats as company-wide.
                if (Intent.GetBooleanExtra("FromSplash", false))
                {
                    if (!string.IsNullOrEmpty(farmId))
                    {
                        ViewModelBag.FarmMasterId = Convert.ToInt32(farmId);
                    }
                    else
                    {
                        ViewModelBag.FarmMasterId = 0;
                    }
                }
            }
        }

        public void BindData()
        {
            txtMessageHeading.Text = GetString(Resource.String.message);
            // ToLocalTime treats a value of unspecified kind as UTC. The date is then shown as,
            // for example, 2023-01-05.
            txtDate.Text = date.ToLocalTime().ToString("yyyy-MM-dd");
            txtMessageDescription.Text = messageBody;
            // Invisible keeps the button's layout space; OnResume switches it to Visible when url
            // is non-empty.
            btnViewLink.Visibility = Android.Views.ViewStates.Invisible;

            btnViewLink.Click += (sender, e) =>
            {
                // The url is validated by StartBrowserAfterUrlValidation before a browser is
                // opened.
                ActivityHelper.StartBrowserAfterUrlValidation(this, url);
            };
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The id extra is kept for the mark-read calls in OnResume.
            notificationId = Intent.GetStringExtra("id");
            base.OnCreate(savedInstanceState);
        }

        protected override async void OnResume()
        {
            base.OnResume();

            //If notification is able to sync and if it still not read then mark as read
            //else mark it on sync
            if (isFirstTime)
            {
                if (Convert.ToInt32(Intent.GetStringExtra("accountId")) == ViewModelBag.AccountId)
                {
                    NotificationViewModel notification = NotificationViewModel.GetById(notificationId);
                    if (notification == null)
                    {
                        // A notification that is missing locally is synced in first, so that
                        // marking it read has a row to update.
                        await NotificationSyncManager.Instance.SyncNotificationTable(this, ViewModelBag.AccountId);
                        MarkNotificationRead();
                    }
                    else if (!notification.WasRead)
                    {
                        MarkNotificationRead();
                    }
                }
                isFirstTime = false;
            }

            if (!string.IsNullOrEmpty(url))
            {
                btnViewLink.Visibility = Android.Views.ViewStates.Visible;
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The home (up) button simply finishes, returning to whichever screen is
                // underneath.
                case Android.Resource.Id.Home:
                    this.Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        private void MarkNotificationRead()
        {
            // While a background sync runs, the id is queued instead of written.
            // NotificationSyncManager applies and clears the queued ids in its finally block.
            if (BackgroundSynchronizer.Instance.Syncing)
            {
                ActivityHelper.UpdateMarkReadNotificationId(notificationId);
            }
            else
            {
                NotificationViewModel.MarkReadNotification(notificationId);
            }
        }
    }
}
