using Android.App;
using Android.Content;
using AndroidX.Core.App;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// Posts and removes the app's own status notifications (sync and upload progress, saved
    /// events) on the app's notification channel "100", which MyApplication creates.
    /// </summary>
    public static class NotificationHelper
    {
        public const string ChannelId = "100";

        /// <summary>
        /// Shows (or replaces) the notification with this id. An ongoing one stays until it is
        /// dismissed in code; otherwise a tap removes it.
        /// </summary>
        public static void ShowNotification(int id, string title, string text, bool ongoing, int icon)
        {
            var context = Application.Context;
            var notification = new NotificationCompat.Builder(context, ChannelId)
                .SetContentTitle(title)
                .SetContentText(text)
                .SetSmallIcon(icon)
                .SetOngoing(ongoing)
                .SetAutoCancel(!ongoing)
                .Build();
            NotificationManagerCompat.From(context).Notify(id, notification);
        }

        public static void DismissNotification(int id)
        {
            NotificationManagerCompat.From(Application.Context).Cancel(id);
        }

        /// <summary>
        /// Shows a short message over the activity (a toast), such as the real-time refresh going
        /// on or off line as the app comes to the foreground or leaves it.
        /// </summary>
        public static void ShowNotification(this Activity activity, string message)
        {
            if (activity != null && !activity.IsFinishing)
                Android.Widget.Toast.MakeText(activity, message, Android.Widget.ToastLength.Short).Show();
        }
    }
}
