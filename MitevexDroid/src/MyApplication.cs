/*
 * The Android application object, created once per process, that sets up the logger, the theme,
 * storage path defaults, crash handlers, a one-shot location fix, Firebase push with its
 * notification channel, and service registrations in OnCreate. It registers itself for its own
 * activities' lifecycle callbacks and keeps static state from them: a list of live activities, the
 * current activity, and a count of started activities that decides whether the app is in the
 * foreground. When that count moves between zero and one, the start and stop callbacks send an
 * analytics event and may show an accessing or offline notification. Location fixes arrive through
 * the ILocationListener methods, are written into ViewModelBag, and then all pending updates are
 * removed. PopulateStaticLists is a static entry point that loads lookup lists on a background
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Mitevex.Core;
using Mitevex.Core.DataModel.FarmDocuments;
using Mitevex.Core.Interfaces;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using Mitevex.Droid.DependencyServices;
using Mitevex.Droid.DI;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Firebase;
using Square.Picasso;

namespace Mitevex.Droid
{
    [Application(Debuggable=false)]
    public class MyApplication : Application, ILocationListener, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Created in OnCreate, filled in OnActivityCreated and pruned in OnActivityDestroyed, so
        /// it is null before OnCreate runs. It is a plain List, which lifecycle callbacks update on
        /// the main thread.
        /// </summary>
        public static List<Activity> ActivityList;
        private LocationManager locationManager;
        /// <summary>
        /// Set to each activity as it starts and cleared in OnActivityDestroyed only when no
        /// activity is left started.
        /// </summary>
        private static Activity _currentActivtiy;

        public static Activity GetCurrentActivty
        {
            get { return _currentActivtiy; }
        }
        /// <summary>
        /// Number of activities started but not yet stopped. For example, A starts (1), B starts
        /// (2), then A stops (1): IsAppOnForeground stays true until B also stops.
        /// </summary>
        private static int activityCount;
        /// <summary>
        /// Holds IsChangingConfigurations of the activity most recently started or stopped. The
        /// start and stop callbacks use it to decide whether to show the accessing or offline
        /// notification.
        /// </summary>
        private bool isActivityChangingConfigurations;
        public static bool IsAppOnForeground { get { return activityCount > 0; } }

        /// <summary>
        /// Xamarin.Android needs this constructor to create the managed peer when Android
        /// instantiates the Application.
        /// </summary>
        public MyApplication(IntPtr handle, JniHandleOwnership ownerShip)
            : base(handle, ownerShip)
        {

        }

        public override void OnCreate()
        {
            base.OnCreate();
            // The logger is set up first because the later steps and the exception handlers write
            // through BraverixLogger.DefaultLogger.
            BraverixLoggerImp.SetupDefaultLogger();
            ActivityList = new List<Activity>();

            // Registered before any activity exists so the first activity's create and start are
            // counted; without it ActivityList stays empty and activityCount stays zero.
            RegisterActivityLifecycleCallbacks(this);

            SetTheme((int)ActivityHelper.CurrentTheme);

            // From Android M on, storage permission is granted at run time, so path defaults are
            // set here only if it is already granted. Below M it is granted at install.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) == Android.Content.PM.Permission.Granted)
                {
                    ActivityHelper.SetPlatformAndPathDefaults();
                }
            }
            else
            {
                ActivityHelper.SetPlatformAndPathDefaults();
            }

            // Catches managed exceptions that nothing else handled; it runs after logger setup
            // because the handler writes through the default logger.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            // Catches exceptions that cross the Java/managed boundary, which the AppDomain handler
            // does not see.
            AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;
            // Same permission split as for storage: location is only queried when fine location is
            // granted or the OS is older than M.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                if (AndroidX.Core.Content.ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessFineLocation) == Android.Content.PM.Permission.Granted)
                {
                    InitializeLocationManager();
                }
            }
            else
            {
                InitializeLocationManager();
            }
            // A VM policy built with no detect or penalty calls, so it turns off VM-level
            // StrictMode checks for the process.
            StrictMode.SetVmPolicy(new StrictMode.VmPolicy.Builder().Build());

            InitializeFirebaseForPushNotifications();

            // The FCM notification channel is created only when Google Play Services reports
            // Success.
            if (IsPlayServicesAvailable())
            {
                CreateNotificationChannel();
            }

            RegisterTinyIOC();
            // Vector drawables from resources need this compatibility switch on versions before
            // Lollipop.
            if (Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
                AndroidX.AppCompat.App.AppCompatDelegate.CompatVectorFromResourcesEnabled = true;

            TypefaceUtil.overrideFont(this, "SERIF");
        }

        /// <summary>
        /// Returns early if any FirebaseApp already exists, because FirebaseApp.InitializeApp
        /// throws when the default app is initialized twice. Otherwise it builds the options from
        /// string resources.
        /// </summary>
        private void InitializeFirebaseForPushNotifications()
        {
            var count = FirebaseApp.GetApps(this).Count;
            if (count > 0)
            {
                return;
            }

            var options = new FirebaseOptions
                .Builder()
                .SetApplicationId(GetString(Resource.String.google_app_id))
                .SetApiKey(GetString(Resource.String.google_api_key))
                .SetGcmSenderId(GetString(Resource.String.gcm_defaultSenderId))
                .SetDatabaseUrl(GetString(Resource.String.firebase_databaseUrl))
                .SetProjectId(GetString(Resource.String.project_id))
                .SetStorageBucket(GetString(Resource.String.google_storage_bucket))
                .Build();

            FirebaseApp.InitializeApp(this, options);
        }
		
        /// <summary>
        /// First scans every provider, including disabled ones since the argument is false, and
        /// takes the first non-null last known location as an immediate rough fix. It then asks
        /// GPS, network and passive for one fresh update each, delivered on the main looper. Each
        /// request has its own try so one provider throwing does not stop the others.
        /// </summary>
        private void InitializeLocationManager()
        {
            locationManager = (LocationManager)GetSystemService(LocationService);

            foreach (var provider in locationManager.GetProviders(false).ToList())
            {
                var location = locationManager.GetLastKnownLocation(provider);
                if (location != null)
                {
                    ViewModelBag.Latitude = location.Latitude;
                    ViewModelBag.Longitude = location.Longitude;
                    break;
                }
            }

            try 
			{
                if (locationManager.AllProviders.Contains(LocationManager.GpsProvider))
                {
                    locationManager.RequestSingleUpdate(LocationManager.GpsProvider, this, MainLooper);
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }

            try
            {
                if (locationManager.AllProviders.Contains(LocationManager.NetworkProvider))
                {
                    locationManager.RequestSingleUpdate(LocationManager.NetworkProvider, this, MainLooper);
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }

            try
            {
                if (locationManager.AllProviders.Contains(LocationManager.PassiveProvider))
                {
                    locationManager.RequestSingleUpdate(LocationManager.PassiveProvider, this, MainLooper);
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        private void DestroyLocationManager()
        {
            // Looks up the manager itself if InitializeLocationManager never ran, for example when
            // location permission was missing at start.
            if (locationManager == null) { locationManager = (LocationManager)GetSystemService(LocationService); }
            locationManager.RemoveUpdates(this);
        }
        /// <summary>
        /// The first fix from any provider overwrites the coordinates and removes every pending
        /// request for this listener, so the other providers' single updates are cancelled.
        /// </summary>
        public void OnLocationChanged(Location location)
        {
            ViewModelBag.Latitude = location.Latitude;
            ViewModelBag.Longitude = location.Longitude;
            DestroyLocationManager();
        }

        /// <summary>
        /// Starts the thread without joining it, so the caller returns before the lists are loaded.
        /// The reset runs first so the lists are rebuilt. Nothing here catches exceptions from the
        /// loads; one thrown on that thread goes to the AppDomain handler registered in OnCreate.
        /// </summary>
        public static void PopulateStaticLists()
        {
            var populateThread = new Thread(() =>
            {
                ViewModelBag.ResetSessionCollectionInformation();
                BraverixLogger.DefaultLogger.Info("Populating static lists.");
                ViewModelBag.GetSessionCodeCropTypes();
                ViewModelBag.GetSessionCropSubTypes();
                ViewModelBag.GetSessionCropVarieties();
                ViewModelBag.GetSessionCompanyPesticides();
                ViewModelBag.GetSessionYieldUnitsOfMeasure();
                ViewModelBag.GetSessionPlacementTypes();
                ViewModelBag.GetSessionFarmCommoditySaleUnits();
                ViewModelBag.GetSessionApplicationUnitsOfMeasure();
                BraverixLogger.DefaultLogger.Info("Population of static lists complete.");
            });

            populateThread.Start();
        }

        /// <summary>
        /// Writes to logcat first, then hands the event to ErrorLogger. If either call fails, the
        /// catch logs that failure so the handler itself does not throw.
        /// </summary>
        private void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
        {
            try
            {
                Log.Error("AgridataMobile", "Error: " + e.Exception?.ToString());
                ErrorLogger.UnhandledError(e);
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// ExceptionObject is cast to Exception; if it is some other object, the
        /// InvalidCastException is caught and logged instead.
        /// </summary>
        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Log.Error("AgridataMobile", "Error: " + e.ExceptionObject.ToString());
                BraverixLogger.DefaultLogger.LogException((Exception)e.ExceptionObject);
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        public void OnProviderDisabled(string provider){}
        public void OnProviderEnabled(string provider){}
        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras){}
        /// <summary>
        /// Any result other than Success, including recoverable ones, counts as unavailable.
        /// </summary>
        private bool IsPlayServicesAvailable()
        {
            var resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultCode != ConnectionResult.Success)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Notification channels exist only from Android O. Creating a channel whose id already
        /// exists updates its name and description rather than adding a second one.
        /// </summary>
        private void CreateNotificationChannel()
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                return;
            }
            var channelName = "FCM_Notifications";
            var channelDescription = "Firebase cloud message appear in this channel";
            var channel = new NotificationChannel("100", channelName, NotificationImportance.Default)
            {
                Description = channelDescription
            };

            var notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
            notificationManager.CreateNotificationChannel(channel);
        }
        /// <summary>
        /// Every created activity is added, including new instances made after a rotation, and each
        /// one gets Xamarin.Forms initialized with its saved state.
        /// </summary>
        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            ActivityList.Add(activity);
            activity.InitializeXamarinForms(savedInstanceState);
        }

        public void OnActivityDestroyed(Activity activity)
        {
            if (ActivityList.Contains(activity))
            {
                ActivityList.Remove(activity);
            }
            // The current activity is cleared only when no activity is started, such as after the
            // last one has stopped.
            if (activityCount == 0)
            {
                _currentActivtiy = null;
            }
        }

        public void OnActivityPaused(Activity activity){}
        public void OnActivityResumed(Activity activity){}
        public void OnActivitySaveInstanceState(Activity activity, Bundle outState){}

        public void OnActivityStarted(Activity activity) {
            isActivityChangingConfigurations = activity.IsChangingConfigurations;

            activityCount++;
            _currentActivtiy = activity;
            // Fires only on the move from zero to one started activity, when account settings
            // exist with a positive refresh interval and the started activity is not changing
            // configurations. For example, opening the app from the background sends a foreground
            // analytics event and shows the accessing notification.
            if (ViewModelBag.CurrentAccountSettings != null && ViewModelBag.CurrentAccountSettings.RealTimeRefreshInterval > 0 && activityCount == 1 && !isActivityChangingConfigurations)
            {
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.BackgroundForegroundStateChanged(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, true));
                activity.ShowNotification(Resources.GetString(Resource.String.accessingMessage));
            } 
        }
        
        public void OnActivityStopped (Activity activity)
        {
            // The guard keeps the count from going below zero if a stop arrives without a matching
            // start.
            if (activityCount > 0)
            {
                activityCount--;
            }
			
            isActivityChangingConfigurations = activity.IsChangingConfigurations;

            // On reaching zero, the background analytics event is always sent. The offline
            // notification also needs a positive refresh interval and no configuration change in
            // progress.
            if (activityCount == 0)
            {
				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.BackgroundForegroundStateChanged(ViewModelBag.FarmMasterId, ViewModelBag.FieldDetailId, false));
                if (ViewModelBag.CurrentAccountSettings != null && ViewModelBag.CurrentAccountSettings.RealTimeRefreshInterval > 0 && !isActivityChangingConfigurations)
                {
                    activity.ShowNotification(Resources.GetString(Resource.String.offlineMessage));
                }          
            } 
        }
		
        /// <summary>
        /// Maps each interface to one concrete type in ServiceLocator. IStorageDocumentsDbService
        /// is served by FarmDocument, a data model type from Core.
        /// </summary>
        private void RegisterTinyIOC()
        {         
            ServiceLocator.Register<IResourceResolver, Droid.DI.ResourceResolver>();
            ServiceLocator.Register<IStorageDocumentProcessor, Droid.DI.StorageDocumentProcessor>();
            ServiceLocator.Register<IStorageDocumentManager, Droid.DI.StorageDocumentManager>();
            ServiceLocator.Register<IDocumentNetworkService, Mitevex.Core.DocumentNetworkService>();
            ServiceLocator.Register<ILoggerService, LoggerService>();
            ServiceLocator.Register<IStorageDocumentsDbService, FarmDocument>();
            ServiceLocator.Register<IReachabilityService, ReachabilityService>();
            ServiceLocator.Register<IDialogService, DialogService>();
            ServiceLocator.Register<IKmlService, KmlService>();
            ServiceLocator.Register<IMitevexAnalyticsService, MitevexAnalyticsService>();
            ServiceLocator.Register<ITextMeter, Droid.DI.TextMeterImplementation>();
            ServiceLocator.Register<IPrinterDiscovery, Droid.DependencyServices.PrinterDiscoveryImplementation>();
            ServiceLocator.Register<ICropYearManager, Droid.DependencyServices.CropYearManager>();
            ServiceLocator.Register<ISessionFileService, SessionFileService>();
            ServiceLocator.Register<ICurrentLocale, CurrentLocaleService>();
            ServiceLocator.Register<IThumbnailGenerator, Droid.DependencyServices.ThumbnailGenerator>();

        }
    }
}
