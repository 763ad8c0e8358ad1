/*
 * Turns Firebase push messages into tappable notifications and keeps the current registration
 * token in shared preferences. The key/value pairs of each message's data payload are copied into
 * an intent for DeepLinkingActivity, shown as a notification, and may schedule a
 * notification-table sync for the signed-in account. Each new token is stored under
 * "firebaseToken", and a changed token moves the previous value to "oldFirebaseToken".
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using Android.Util;
using Firebase.Messaging;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Notifications;
using System.Collections.Generic;

namespace Mitevex.Droid
{
    /// <summary>
    /// Exported = false keeps other apps from starting the service directly, while the intent
    /// filter lets Firebase deliver message and token events.
    /// </summary>
    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT", "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class MyFirebaseMessagingService : FirebaseMessagingService
    {
        private ISharedPreferences preference;
        public override void OnMessageReceived(RemoteMessage message)
        {
            base.OnMessageReceived(message);
            // Only the data payload is passed on, so title, text and intent extras all come from
            // its keys.
            SendNotification(message.Data);
        }

        public override void OnNewToken(string p0)
        {
            base.OnNewToken(p0);
            BraverixLogger.DefaultLogger.Info("Refreshed firebase token: " + p0);
            SaveToken(p0);
        }

        private void SaveToken(string token)
        {
            preference = Android.App.Application.Context.GetSharedPreferences("FirebaseService", FileCreationMode.Private);
            var e = preference.Edit();
            string firebaseToken = preference.GetString("firebaseToken", string.Empty);
            
            // Example: stored "A" and new "B" gives oldFirebaseToken = "A" and firebaseToken =
            // "B"; receiving "A" again leaves oldFirebaseToken unchanged.
            if(string.IsNullOrEmpty(firebaseToken) || !firebaseToken.Equals(token))
            { 
                e.PutString("oldFirebaseToken", firebaseToken);
            }
            e.PutString("firebaseToken", token);
            // Commit writes synchronously, so the token is stored before the callback returns.
            e.Commit();
        }

        Random random = new Random();
        private void SendNotification(IDictionary<string, string> data)
        {
            var context = Android.App.Application.Context;

            var intent = new Intent(context, typeof(DeepLinkingActivity));
            intent.AddFlags(ActivityFlags.ClearTop);
            // The same random value serves as the PendingIntent request code and the notification
            // id, so each message gets its own intent and notification instead of replacing an
            // earlier one.
            var requestCode = random.Next();

            foreach (var key in data.Keys)
            {
                intent.PutExtra(key, data[key]);
            }

            PendingIntent pendingIntent = null;
            // Android 12 and later reject a PendingIntent that declares no mutability, so
            // Immutable is added only above R.
            if ((int)Build.VERSION.SdkInt <= (int)BuildVersionCodes.R)
            {
                pendingIntent = PendingIntent.GetActivity(context, requestCode, intent, PendingIntentFlags.OneShot);
            }
            else
            {
                pendingIntent = PendingIntent.GetActivity(context, requestCode, intent, PendingIntentFlags.Immutable | PendingIntentFlags.OneShot);
            }

            var notifManager = (NotificationManager)this.GetSystemService(NotificationService);
            var id = Resource.Drawable.ic_notification;
            var notifBuilder = new NotificationCompat.Builder(context, "100");
            string title = string.Empty;
            if (data.ContainsKey("title"))
            {
                title = data["title"];
            }
            var notification = notifBuilder
                .SetOngoing(false)
                .SetSmallIcon(id)
                .SetContentTitle(title)
                .SetContentText(data.ContainsKey("message") ? data["message"] : string.Empty)
                .SetAutoCancel(true)
                .SetContentIntent(pendingIntent)
                .Build();

            notifManager.Notify(requestCode, notification);

            // Only refreshes when the message's account is the one signed in and no sync is
            // running; no refresh happens when "accountId" is missing or not numeric.
            if (data.TryGetValue("accountId", out var accountIdValue) && int.TryParse(accountIdValue, out var accountId) && ViewModelBag.AccountId == accountId && !Mitevex.Droid.Activities.Notifications.NotificationSyncManager.Instance.isSyncing)
            {
                // The 1000 ms delayed sync runs on the main thread and reads
                // ViewModelBag.AccountId again when it fires; isSyncing is checked only before the
                // delay.
                new Handler(Looper.MainLooper).PostDelayed(() =>
                {
                    Mitevex.Droid.Activities.Notifications.NotificationSyncManager.Instance.SyncNotificationTable(context, ViewModelBag.AccountId);
                }, 1000);

            }
        }
    }
}
