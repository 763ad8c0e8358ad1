/*
 * Tracks the device location in a sticky Android service and republishes each fix as an in-process
 * broadcast. On API 26+ LocationService puts itself in the foreground when created. Each start
 * intent then either stops it or requests updates from the best enabled provider, and the intent's
 * high-accuracy flag sets the update rate. Each fix reaches OnLocationChanged, which sends it as a
 * local broadcast on the "com.brimeto.ag.Location_Change" action. LocationChangeBroadcastReceiver
 * filters on that action, unwraps the Location and raises DataReceived. Updates are removed on
 * destroy, in StopService and when the app's task is removed.
 */
using System;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using AndroidX.Core.App;
using AndroidX.LocalBroadcastManager.Content;
using Mitevex.Core;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.MitevexLocationService
{
    /// <summary>
    /// Not exported, so other apps cannot send it intents; the action and the "newLocation" key
    /// must match what OnLocationChanged sends.
    /// </summary>
    [BroadcastReceiver(Exported = false)]
    [IntentFilter(new[] { "com.brimeto.ag.Location_Change" })]
    public class LocationChangeBroadcastReceiver : BroadcastReceiver
    {
        public event EventHandler<LocationChangedEventArgs> DataReceived;

        public override void OnReceive(Context context, Intent intent)
        {
            // GetParcelableExtra returns null when the extra is absent, and that null is passed on
            // in the event arguments.
            var newLocation = (Location)intent.GetParcelableExtra("newLocation");
            DataReceived?.Invoke(this, new LocationChangedEventArgs(newLocation));
        }
    }

    [Service]
    public class LocationService : Service, ILocationListener
    {
        private readonly string logTag = "LocationService";
        const int SERVICE_RUNNING_NOTIFICATION_ID = 123;

        public const string STOP_COMMAND = "request_stop";
        public const string REQUEST_HIGH_ACCURACY_POINTS = "request_high_accuracy_points";

        /// <summary>
        /// Obtained from the application context when the service instance is built; the as cast
        /// leaves it null if the system service is not a LocationManager.
        /// </summary>
        protected LocationManager LocMgr = Android.App.Application.Context.GetSystemService("location") as LocationManager;

        public void OnLocationChanged(Location location)
        {
         
          
            Intent intent = new Intent("com.brimeto.ag.Location_Change");
            intent.PutExtra("newLocation", location);
            // LocalBroadcastManager delivers only to receivers registered with it inside this
            // process.
            LocalBroadcastManager.GetInstance(this).SendBroadcast(intent);

        }

        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            //build a notification to put a service in the foreground. Otherwise the os will kill the service and you won't be able to come back
            // to the foreground in android 8 and above

            if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
            {
                // The "BRAVERIXNotifications" channel must exist before this runs on API 26+.
                var notification = new AndroidX.Core.App.NotificationCompat.Builder(this, "BRAVERIXNotifications")
                    .SetPriority(NotificationCompat.PriorityMin).Build();

                // Enlist this instance of the service as a foreground service
                StartForeground(SERVICE_RUNNING_NOTIFICATION_ID, notification);
            }
            
        }
        /// <summary>
        /// A null intent, which Android passes when it recreates a sticky service, skips both
        /// branches, and the method only returns Sticky.
        /// </summary>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            if (intent != null)
            {
                // stop command received 
                if (intent.GetBooleanExtra(STOP_COMMAND, false))
                {
                    BraverixLogger.DefaultLogger.Info(logTag +"LocationService stopped");
                    // The service leaves the foreground only when it stops; StopSelf leads to OnDestroy,
                    // which removes the location updates.
                    StopForeground(true);
                    StopSelf();
                }
                else
                {

                    bool requestForHighAccuracyPoints = intent.GetBooleanExtra(REQUEST_HIGH_ACCURACY_POINTS, false);
                    BraverixLogger.DefaultLogger.Info(logTag +"LocationService started");
                    StartLocationUpdates(requestForHighAccuracyPoints);
                }
            }

            // Sticky asks Android to recreate the service after its process is killed.
            return StartCommandResult.Sticky;
        }
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        /// <summary>
        /// Fine accuracy is always requested; the session's GpsUsageType picks the power tier, with
        /// 0 giving Medium and any other value High.
        /// </summary>
        public void StartLocationUpdates(bool requestForHighAccuracyPoints)
        {
            Criteria criteria = new Criteria()
            {
                Accuracy = Accuracy.Fine

            };

            AccountSettingsViewModel accountSettingVM = new AccountSettingsViewModel();
            if (ViewModelBag.GetSessionAccountSettings().GpsUsageType == 0)
                criteria.PowerRequirement = Power.Medium;
            else
                criteria.PowerRequirement = Power.High;

            // Passing true limits the choice to enabled providers, so the result is null when none
            // fits, and then no updates are requested.
            var locationProvider = LocMgr.GetBestProvider(criteria, true);
            BraverixLogger.DefaultLogger.Info(logTag + "You are about to get location updates via " + locationProvider);

            if (locationProvider != null)
            {

                if (requestForHighAccuracyPoints)
                {
                    // Zero time and zero distance ask for every fix the provider produces.
                    LocMgr.RequestLocationUpdates(locationProvider, 0, 0, this);
                }
                else
                {
                    // 1000 ms for time and 5 feet for distance
                    LocMgr.RequestLocationUpdates(locationProvider, 1000, 1.524f, this);
                }
                BraverixLogger.DefaultLogger.Info(logTag + "Now sending location updates");
            }
            else
            {
                BraverixLogger.DefaultLogger.Info("location provider is null");

            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            BraverixLogger.DefaultLogger.Info(logTag + "Service has been terminated - onDestroy");
            // Unregisters this listener so that no fixes arrive after the service is gone.
            LocMgr.RemoveUpdates(this);
        }

        public override bool StopService(Intent name)
        {
            BraverixLogger.DefaultLogger.Info(logTag + "Service has been terminated - StopService");
            LocMgr.RemoveUpdates(this);
           return base.StopService(name);
        }

        /// <summary>
        /// Runs when the user removes the app's task; the updates are removed and the service stops
        /// itself.
        /// </summary>
        public override void OnTaskRemoved(Intent rootIntent)
        {
            base.OnTaskRemoved(rootIntent);
            BraverixLogger.DefaultLogger.Info(logTag + "Service has been terminated - onTaskRemoved");

            LocMgr.RemoveUpdates(this);
            StopSelf();
        }
    }
}
