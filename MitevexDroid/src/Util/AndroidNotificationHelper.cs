using Android.App;
using AndroidX.Core.App;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// The notification a foreground service must show from API 26 on.
    /// </summary>
    public static class AndroidNotificationHelper
    {
        public const int ForegroundServiceNotificationId = 2000;

        /// <summary>
        /// Puts the service in the foreground with an ongoing notification on the app's channel.
        /// </summary>
        public static void BuildNotification(Service service)
        {
            var notification = new NotificationCompat.Builder(service, NotificationHelper.ChannelId)
                .SetContentTitle(service.GetString(Resource.String.app_name))
                .SetContentText(service.GetString(Resource.String.sync))
                .SetSmallIcon(Resource.Drawable.Icon)
                .SetOngoing(true)
                .Build();
            service.StartForeground(ForegroundServiceNotificationId, notification);
        }
    }
}
