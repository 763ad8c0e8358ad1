/*
 * A splash-themed single-task entry point that forwards its incoming extras to another screen and
 * then closes itself. Each time it resumes, Init chooses a target. It goes to SplashActivity when
 * it is the only activity. Otherwise it goes to the CRM or farm notification detail screen,
 * depending on whether a farmId extra is present. OnCreate also initialises FAService and records
 * a page visit.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Android.Content.PM;

namespace Mitevex.Droid.Activities.Notifications
{
    [Activity(Theme = "@style/Theme.Splash", Label = "Brimeto Ag", LaunchMode = LaunchMode.SingleTask)]
    public class DeepLinkingActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            RequestWindowFeature(WindowFeatures.NoTitle);
            base.OnCreate(savedInstanceState);
            FAService.GetGASInstance().Initialize(this);
            FAService.GetGASInstance().Track_App_Page("DeepLinking");
        }

        protected override void OnResume()
        {
            base.OnResume();
            // This runs on every resume, not only on creation, so each new intent delivered to
            // this single-task activity is redirected as well.
            Init();
        }

        private void Init()
        {
            Intent intentRedirect = null;

            // When this activity is the only one tracked, the app has not started yet, so the
            // redirect goes through SplashActivity first.
            if (MyApplication.GetCurrentActivty is DeepLinkingActivity && MyApplication.ActivityList.Count == 1)
            {
                intentRedirect = new Intent(this, typeof(SplashActivity));
            }

            else if (MyApplication.ActivityList.Count > 1)
            {
                // A null or empty farmId selects the CRM detail screen; any non-empty value
                // selects the farm detail screen.
                if (string.IsNullOrEmpty(Intent.GetStringExtra("farmId")))
                {
                    intentRedirect = new Intent(this, typeof(CRMNotificationDetailsActivity));
                }
                else
                {
                    intentRedirect = new Intent(this, typeof(FarmNotificationDetailsActivity));
                }
            }

            // All of the incoming extras, such as id, url and accountId, are copied so that the
            // target screen can read them.
            ActivityHelper.CopyIntent(this.Intent.Extras, intentRedirect);

            this.StartActivity(intentRedirect);
            // Finishing removes this forwarding screen from the back stack.
            this.Finish();
        }
    }

}
