/*
 * Starts the background sync timer held by the SyncHelper singleton when the service is started,
 * and stops that timer when the service is stopped or destroyed. From API level 26 up, OnCreate
 * posts a notification through AndroidNotificationHelper before any start command runs. Removing
 * the app's task stops the service, which then reaches OnDestroy.
 */
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.OS;

namespace Mitevex.Droid.AutoSync
{
    [Service]
    class BootLoadService : Service
    {
        public override void OnCreate()
        {
            base.OnCreate();

            if ((int)Build.VERSION.SdkInt >= 26)
                AndroidNotificationHelper.BuildNotification(this);
        }

        /// <summary>
        /// Returning null means clients cannot bind to this service; it can only be started.
        /// </summary>
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            BraverixLogger.DefaultLogger.Info("BootLoadService started ... ");

            if (SyncHelper.Instance != null)
            {
                // The TimerStarted check keeps a repeated start command from initiating a second
                // background sync while one is already running.
                if (!SyncHelper.Instance.TimerStarted)
                {
                    if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
                    {
                        ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, this.PackageManager);
                    }

                    SyncHelper.Instance.InitiateBackgroundSync();
                }

                // Sticky lets Android recreate the service after it is killed, so OnStartCommand
                // runs again.
                return StartCommandResult.Sticky;
            }
            else
            {
                //Tells Android to completely destroy the Service
                //after the Job is done. This avoids memory leaks
                StopSelf();
                return StartCommandResult.NotSticky;
            }
        }

        public override bool StopService(Intent name)
        {
            BraverixLogger.DefaultLogger.Info("BootLoadService Stop called ... ");
            if (SyncHelper.HasInstance)
            {
                SyncHelper.Instance.StopTimer();  
            }
            
            return base.StopService(name);
        }

        public override void OnTaskRemoved(Intent rootIntent)
        {
            base.OnTaskRemoved(rootIntent);
            StopSelf();
        }

        public override void OnDestroy()
        {
            BraverixLogger.DefaultLogger.Info("BootLoadService destroy called ... ");

            base.OnDestroy();

            // The timer is stopped only when a SyncHelper exists, so destroying the service before
            // any sync was set up skips this step.
            if (SyncHelper.HasInstance)
            {
                SyncHelper.Instance.StopTimer();
            }
            base.OnDestroy();
        }
    }
}
