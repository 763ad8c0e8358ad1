/*
 * Static Android helpers that activities call for session setup, background services, sync
 * bookkeeping and push registration. Session and account state flows through the shared
 * ViewModelBag. SetSessionTaskObject, SetupDatabase and the sync methods read or write it, so
 * account id, key and access name must be set before the sync and registration helpers run.
 * Service helpers ask ActivityManager whether BootLoadService or LocationService is already
 * running before starting or stopping one, so repeated calls do not stack up instances. Sync times
 * and read-notification ids are kept as serialized dictionaries in private SharedPreferences
 * files, keyed by account id or notification id.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;
using Mitevex.Droid.MitevexLocationService;
using Mitevex.Droid.AutoSync;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Locations;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Mitevex.Sync;
using Mitevex.Sync.Models;
using Java.Util;
using Debug = System.Diagnostics.Debug;
using PackageManager = Android.Content.PM.PackageManager;
using Color = Android.Graphics.Color;
using Rect = Android.Graphics.Rect;
using SyncResult = Mitevex.Sync.SyncResult;
using Activity = Android.App.Activity;
using Location = Android.Locations.Location;

namespace Mitevex.Droid.Util
{
    public static partial class ActivityHelper
    {
        /// <summary>
        /// Loads the current session task once per session, when a session id exists and no task is
        /// loaded yet, and fills ViewModelBag.workOrderFieldIds from it.
        /// </summary>
        public static void SetSessionTaskObject()
        {
            if (ViewModelBag.SessionId.HasValue && ViewModelBag.CurrentSessionTask == null)
            {
                long? sessionId = ViewModelBag.SessionId == null ? null : new System.Nullable<long>(ViewModelBag.SessionId.Value);
                // With no current field, the area passed on is 0.
                decimal fieldAreaInUserUnit = ViewModelBag.CurrentField?.DisplayArea ?? 0;
                // The lines below dereference ViewModelBag.CurrentSessionTask without a null
                // check, so they rely on this call having filled it.
                ViewModelBag.GetSessionTaskDetails(sessionId, fieldAreaInUserUnit, true);

                // Logs the field-id count as it stands before this method adds to or replaces the
                // list.
                BraverixLogger.DefaultLogger.Info("ViewModelBag.workOrderFieldIds: " + ViewModelBag.workOrderFieldIds.Count);

                // For a task of type "W", the list is replaced by every field id found for the
                // task's work-order group, status, crop year, farm and field. For any other type,
                // the task's own field id is appended to whatever the list already holds.
                if (ViewModelBag.CurrentSessionTask.TskType == "W")
                {
                    ViewModelBag.workOrderFieldIds =
                        SessionViewModel.GetAllFieldIdsByWorkOrderGroupIdAndStatus(
                            ViewModelBag.CurrentSessionTask.WorkOrderGroupId, ViewModelBag.CurrentSessionTask.StsId,
                            ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentSessionTask.FldId);
                }
                else
                {
                    ViewModelBag.workOrderFieldIds.Add(ViewModelBag.CurrentSessionTask.FldId);
                }

                // This fallback runs after the list is built. For a non-"W" task whose FldId was
                // 0, the value 0 has already been appended, and only the task itself gets
                // FieldDetailId.
                if (ViewModelBag.CurrentSessionTask.FldId == 0)
                {
                    ViewModelBag.CurrentSessionTask.FldId = ViewModelBag.FieldDetailId;
                }
            }
        }

        /// <summary>
        /// Forwards the account name, together with a version string built from the package
        /// manager, to the shared sync configuration. SyncData calls this when the default
        /// configuration is not yet configured.
        /// </summary>
        public static void SetServerConfiguration(string accountName, PackageManager manager)
        {
            SyncConfigurationHelper.SetServerConfiguration(accountName, GetPrecisionIQVersionString(manager));
        }

        /// <summary>
        /// Prepares file access and account identity for one account, then patches the farm
        /// database. The patch runs last, after the account key and id are already on ViewModelBag.
        /// </summary>
        public static void SetupDatabase(string accountName, int accountId, string accountKey)
        {
            MobileFileManager.SetCoachData(accountName);
            MobileFileManager.DetermineAccess();
            ViewModelBag.AccountKey = accountKey;
            ViewModelBag.AccountId = accountId;

            Mitevex.Core.Util.DatabasePatcher.CheckAndPatchFarmDB();
        }

        /// <summary>
        /// Draws a label into a 30×90 ARGB bitmap for use as a marker image. Without a background,
        /// the font is rescaled so the text spans about 30 px. With a background, the text stays at
        /// 50 px on black.
        /// </summary>
        public static Bitmap CreateMarkerImageName(string label, bool fillBgColor)
        {
            float fontSize = 50;
            int maxTextWidth = 30;
            Paint paint = new Paint(PaintFlags.AntiAlias);
            paint.TextSize = fontSize;
            paint.Color = Color.White;
            paint.SetStyle(Paint.Style.Fill);
            paint.TextAlign = Paint.Align.Left;

            // Negating the ascent gives the baseline y at which the tallest glyph's top touches y
            // = 0, so the text starts at the top edge of the bitmap.
            float baseline = -paint.Ascent();

            if (!fillBgColor)
            {
                Rect boundText = new Rect();
                paint.GetTextBounds(label, 0, label.Length, boundText);
                // The text is scaled so its measured width becomes 30 px. For example, a label 60
                // px wide at size 50 gives 50*30/60 = 25. A 10 px label gives 150, which is
                // clamped to 50. A 200 px label gives 7.5, which is raised to 12. An empty label
                // has width 0, and the float division yields infinity, which also clamps to 50.
                float newtextSize = fontSize * maxTextWidth / boundText.Width();
                if (newtextSize > 50)
                    newtextSize = 50;
                if (newtextSize < 12)
                    newtextSize = 12;

                paint.TextSize = newtextSize;
                // The baseline must be recomputed after the size changes, because the ascent
                // shrinks or grows with the text size.
                baseline = -paint.Ascent();
            }

            Bitmap image = Bitmap.CreateBitmap(maxTextWidth, maxTextWidth * 3, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(image);
            if (fillBgColor)
            {
                // The paint is already white from setup, so the label is drawn white on black.
                canvas.DrawColor(Color.Black);
                paint.Color = Color.White;
            }

            canvas.DrawText(label, 0, baseline, paint);
            return image;
        }
        
        /// <summary>
        /// Starts or stops BootLoadService depending on bStart, whether an instance is already
        /// running, and the account's RealTimeRefreshInterval. Starting needs a positive interval
        /// and no running instance. A running instance is stopped when bStart is false, or when
        /// bStart is true but the interval is 0 or less. Nothing happens when bStart is false and
        /// nothing is running.
        /// </summary>
        public static void StartOrStopBootLoadService(Context activity, bool bStart)
        {
            AccountSettingsViewModel accountSettingsViewModel = new AccountSettingsViewModel();
            if (bStart)
            {
                // When there is no valid data in Settings, the app will crash 
                try
                {
                    // Settings are loaded only when starting, because only the start path reads
                    // RealTimeRefreshInterval. In the stop path that read is short-circuited by
                    // bStart.
                    accountSettingsViewModel.GetAllSettings(ViewModelBag.AccountId);
                }
                catch (Exception e)
                {
                    BraverixLogger.DefaultLogger.Error("ActivityHelper StartOrStopBootLoadService exception caught -" + e.Message);
                    // If the settings fail to load, the method returns before looking at the
                    // service, so a running instance is left as it is.
                    return;
                }
            }
            
            // Found out that if we are not checking for the existing service, multiple services are getting started.
            // so moving the running service check before starting or stopping the service.
            // Check whether BootLoadService is running or not start accordingly
            ActivityManager manager = (ActivityManager)activity.GetSystemService(Context.ActivityService);
            var runningService = false;
            // Int32.MaxValue asks for every running service. A match needs both this app's process
            // name and a class name ending in the service type's name.
            foreach (ActivityManager.RunningServiceInfo service in manager.GetRunningServices(Int32.MaxValue))
            {
                var serviceName = typeof(BootLoadService).Name;
                if (service.Process == activity.PackageName && service.Service.ClassName.EndsWith(serviceName))
                {
                    runningService = true;
                    break;
                }
            }
            if (false == runningService)
            {
                // Load+Sync is not currently running we shold start and if set to OFF we will not start.
                if (bStart && accountSettingsViewModel.RealTimeRefreshInterval > 0)
                {
                    BraverixLogger.DefaultLogger.Info("ActivityHelper Calling StartBootLoadService");
                    if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.O)
                    {
                        // On Android O, we must call StartForegroundService() rather than just
                        // StartService().  Note that we must do this even if the app is running
                        // in the background (e.g. during the initial checkout as it is the user
                        // has his/her home screen/application launcher class as the top application).
                        // Otherwise, we will get a crash complaining of failure to start service
                        // from the background.  This is on Android O specifically.                      
                        activity.StartForegroundService(new Intent(activity, typeof(BootLoadService)));
                    }
                    else
                    {
                        activity.StartService(new Intent(activity, typeof(BootLoadService)));
                    }
                }
                else
                {
                    // This is a nop as we should not be starting and when the setting is OFF.
                }
            }
            else
            {
                if (bStart)
                {
                    // The service is already running but refresh is now turned off, so starting
                    // becomes a stop.
                    if (accountSettingsViewModel.RealTimeRefreshInterval <= 0)
                    {
                        BraverixLogger.DefaultLogger.Info("ActivityHelper Calling StopBootLoadService");
                        activity.StopService(new Intent(activity, typeof(BootLoadService)));
                    }
                }
                else
                {
                    BraverixLogger.DefaultLogger.Info("ActivityHelper Calling StopBootLoadService");
                    activity.StopService(new Intent(activity, typeof(BootLoadService)));
                }
            }
        }

        // Note that Location Service might be stopped in cases like weak phone resources.
        // In this case, we need to restart it as long as Location Service is still needed. 
        public static bool IsLocationServiceAvailable(Activity activity)
        {
            bool status = false;
            try
            {
                LocationManager locationManager = (LocationManager)activity.GetSystemService(Context.LocationService);
                List<string> locationProviders = locationManager.GetProviders(false).ToList<string>();
                if (locationProviders != null)
                {
                    if (locationProviders.Count > 0)
                    {
                        status = true;
                    }
                }
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Error("Error fetching location service: " + e.Message);
            }
            return status;
        }

        /// <summary>
        /// Starts the location service through LocationHelper only when a provider exists and no
        /// LocationService of this app's process is already running. The high-accuracy flag is
        /// passed through unchanged.
        /// </summary>
        public static void StartLocationUpdates(Activity activity, bool registerForHighAccuracyPoints = false)
        {
            if (IsLocationServiceAvailable(activity))
            {
                ActivityManager manager = (ActivityManager)activity.GetSystemService(Context.ActivityService);
                var runningService = false;
                foreach (ActivityManager.RunningServiceInfo service in manager.GetRunningServices(Int32.MaxValue))
                {
                    var serviceName = typeof(LocationService).Name;
                    if (service.Process == activity.PackageName && service.Service.ClassName.EndsWith(serviceName))
                    {
                        runningService = true;
                        break;
                    }
                }
                if (false == runningService)
                {
                    BraverixLogger.DefaultLogger.Info("ActivityHelperCalling StartLocationUpdates");
                    LocationHelper.StartLocationService(registerForHighAccuracyPoints);


                }
            }
        }

        /// <summary>
        /// Stops the location service through LocationHelper if any running service's class name
        /// contains the LocationService type name. Unlike the start check, this match does not
        /// compare process names. A null activity returns at once.
        /// </summary>
        public static void StopLocationUpdates(Activity activity)
        {
            if (activity == null)
            {
                return;
            }

            ActivityManager manager = (ActivityManager)activity.GetSystemService(Context.ActivityService);
            var runningService = false;
            foreach (ActivityManager.RunningServiceInfo service in manager.GetRunningServices(Int32.MaxValue))
            {
                var serviceName = typeof(LocationService).Name;
                if (service.Service.ClassName.Contains(serviceName))
                {
                    runningService = true;
                    break;
                }
            }
            if (runningService)
            {
                BraverixLogger.DefaultLogger.Info("ActivityHelperCalling StopLocationUpdates");
                LocationHelper.StopLocationService();

            }
        }

        /// <summary>
        /// Takes the synchronizer's status and, when this app has stored sync times, overrides
        /// LastSyncDateTime with the current account's stored time converted from UTC to local. A
        /// stored map without this account gives DateTime.MinValue. With no stored map, the
        /// synchronizer's own value is kept.
        /// </summary>
        public static SyncStatus GetSyncStatus(CloudSynchronizer cloudSync)
        {
            SyncStatus syncStatus = cloudSync.GetSyncStatus();
            ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences("LastSyncTime", FileCreationMode.Private);
            var editor = preferences.Edit();
            string dataString = preferences.GetString("LastSyncTime", null);
            Dictionary<int, DateTime> loggedUsersSyncDictionary = new Dictionary<int, DateTime>();
            if (dataString != null)
            {
                loggedUsersSyncDictionary = UnserializeObject(dataString) as Dictionary<int, DateTime>;
                if (loggedUsersSyncDictionary.ContainsKey(ViewModelBag.AccountId))
                {
                    syncStatus.LastSyncDateTime = loggedUsersSyncDictionary[ViewModelBag.AccountId].ToLocalTime();
                }
                else
                {
                    syncStatus.LastSyncDateTime = DateTime.MinValue;
                }
            }
            return syncStatus;
        }

        /// <summary>
        /// Records now, in UTC, as the last sync time for the given account and does the same in
        /// the notification sync store. It then clears the force-sync flag. Module access is reset
        /// first, before anything is written.
        /// </summary>
        public static void UpdateLastSyncTime(int LoggedUserAccountId)
        {
            AccessCheckHelper.ResetModuleAccess();

            ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences("LastSyncTime", FileCreationMode.Private);
            var editor = preferences.Edit();
            string dataString = preferences.GetString("LastSyncTime", null);
            Dictionary<int, DateTime> loggedUsersSyncDictionary = new Dictionary<int, DateTime>();
            if (dataString == null)
            {
                // With no stored map yet, a fresh map holding just this account is saved.
                loggedUsersSyncDictionary.Add(LoggedUserAccountId, DateTime.UtcNow);
            }
            else
            {
                loggedUsersSyncDictionary = UnserializeObject(dataString) as Dictionary<int, DateTime>;
                // Existing entries for other accounts are kept. Only this account's time is
                // overwritten or added.
                if (loggedUsersSyncDictionary.ContainsKey(LoggedUserAccountId))
                {
                    loggedUsersSyncDictionary[LoggedUserAccountId] = DateTime.UtcNow;
                }
                else
                {
                    loggedUsersSyncDictionary.Add(LoggedUserAccountId, DateTime.UtcNow);
                }
            }
            editor.PutString("LastSyncTime", SerializeObject(loggedUsersSyncDictionary));
            // Commit writes synchronously, so a read right after this sees the new value.
            editor.Commit();
            UpdateLastNotificationSyncTime(LoggedUserAccountId);
            ViewModelBag.isForceSync = false;
        }

        /// <summary>
        /// Same per-account UTC timestamp update as UpdateLastSyncTime, but kept in the separate
        /// "NotificationSyncTime" preference file, so notification sync and data sync times are
        /// tracked apart.
        /// </summary>
        public static void UpdateLastNotificationSyncTime(int LoggedUserAccountId)
        {
            ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences("NotificationSyncTime", FileCreationMode.Private);
            var editor = preferences.Edit();
            string dataString = preferences.GetString("NotificationSyncTime", null);
            Dictionary<int, DateTime> loggedUsersSyncDictionary = new Dictionary<int, DateTime>();
            if (dataString == null)
            {
                loggedUsersSyncDictionary.Add(LoggedUserAccountId, DateTime.UtcNow);
            }
            else
            {
                loggedUsersSyncDictionary = UnserializeObject(dataString) as Dictionary<int, DateTime>;
                if (loggedUsersSyncDictionary.ContainsKey(LoggedUserAccountId))
                {
                    loggedUsersSyncDictionary[LoggedUserAccountId] = DateTime.UtcNow;
                }
                else
                {
                    loggedUsersSyncDictionary.Add(LoggedUserAccountId, DateTime.UtcNow);
                }
            }
            editor.PutString("NotificationSyncTime", SerializeObject(loggedUsersSyncDictionary));
            editor.Commit();
        }

        /// <summary>
        /// Returns the stored notification sync time in local time. The lookup key is
        /// ViewModelBag.AccountId, not the AccountId argument. With nothing stored at all, the
        /// result is the current local time. A stored map that lacks the account gives
        /// DateTime.MinValue.
        /// </summary>
        public static DateTime GetLastNotificationSyncTime(int AccountId)
        {
            DateTime lastSyncTime = DateTime.Now;
            ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences("NotificationSyncTime", FileCreationMode.Private);
            var editor = preferences.Edit();
            string dataString = preferences.GetString("NotificationSyncTime", null);
            Dictionary<int, DateTime> loggedUsersSyncDictionary = new Dictionary<int, DateTime>();
            if (dataString != null)
            {
                loggedUsersSyncDictionary = UnserializeObject(dataString) as Dictionary<int, DateTime>;
                if (loggedUsersSyncDictionary.ContainsKey(ViewModelBag.AccountId))
                {
                    lastSyncTime = loggedUsersSyncDictionary[ViewModelBag.AccountId].ToLocalTime();
                }
                else
                {
                    lastSyncTime = DateTime.MinValue;
                }
            }
            return lastSyncTime;
        }

        /// <summary>
        /// Adds a notification id to the persisted read set. The dictionary's values are always
        /// true and act only as a marker. Marking the same id twice leaves a single entry.
        /// </summary>
        public static void UpdateMarkReadNotificationId(string NotificationId)
        {

            ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences("MarkNotificationRead", FileCreationMode.Private);
            var editor = preferences.Edit();
            string dataString = preferences.GetString("MarkNotificationRead", null);
            Dictionary<string, bool> NotificationIds = new Dictionary<string, bool>();

            if (dataString == null)
            {
                NotificationIds.Add(NotificationId, true);
            }
            else
            {
                NotificationIds = UnserializeObject(dataString) as Dictionary<string, bool>;
                if (NotificationIds.ContainsKey(NotificationId))
                {
                    NotificationIds[NotificationId] = true;
                }
                else
                {
                    NotificationIds.Add(NotificationId, true);
                }
            }
            editor.PutString("MarkNotificationRead", SerializeObject(NotificationIds));
            editor.Commit();

        }
        public static void ClearMarkReadNotifications()
        {
            ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences("MarkNotificationRead", FileCreationMode.Private);
            var editor = preferences.Edit();
            // Storing null for the key makes the getter take its dataString == null path, so
            // GetMarkReadNotificationIds returns an empty list afterwards.
            editor.PutString("MarkNotificationRead", null);
            editor.Commit();
        }

        /// <summary>
        /// Returns every notification id marked read through UpdateMarkReadNotificationId, ignoring
        /// the bool values. With nothing stored, the list is empty.
        /// </summary>
        public static List<string> GetMarkReadNotificationIds()
        {
            List<string> NotificationIds = new List<string>();
            ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences("MarkNotificationRead", FileCreationMode.Private);
            var editor = preferences.Edit();
            string dataString = preferences.GetString("MarkNotificationRead", null);
            Dictionary<string, bool> loggedUsersDictionary = new Dictionary<string, bool>();
            if (dataString != null)
            {
                loggedUsersDictionary = UnserializeObject(dataString) as Dictionary<string, bool>;
                // Ids are returned only when at least one is stored. Otherwise the list stays
                // empty.
                if (loggedUsersDictionary.Count > 0)
                {
                    NotificationIds = loggedUsersDictionary.Keys.ToList();
                }
            }
            return NotificationIds;
        }
        /// <summary>
        /// Extension method that runs Forms.Init only on the first call in the process. Later
        /// activities reuse the already initialized Forms runtime.
        /// </summary>
        public static void InitializeXamarinForms(this Activity activity, Bundle savedInstanceState)
        {
            if (!Xamarin.Forms.Forms.IsInitialized)
            {
                Forms.Init(activity, savedInstanceState);
            }
        }

        /// <summary>
        /// Returns a location from LocationSourceManager only when precise location permission is
        /// granted. Otherwise it returns null, so callers must handle null.
        /// </summary>
        public static Location GetLastKnownLocation(LocationManager locationManager)
        {
            if (PermissionHelper.HasPreciseLocationPermission(Android.App.Application.Context))
            {
                return LocationSourceManager.Instance.GetLocation(locationManager);
            }
            return null;
        }

        /// <summary>
        /// Lazily creates the NotificationManager and caches it in the class's static
        /// notificationManager field. Later calls return the cached instance whatever context they
        /// pass. On Android O and later, the notification channel is registered only during that
        /// first call.
        /// </summary>
        public static NotificationManager CreateNotificationManager(Context context)
        {
            if (notificationManager == null)
            {
                notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
                if (Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    // The channel is built with Default importance, then set to Low with no sound
                    // before it is registered. The values in place at CreateNotificationChannel
                    // are the ones that take effect.
                    NotificationChannel notificationchannel = new NotificationChannel("BRAVERIXNotifications", "BrimetoAg Mobile Notification", NotificationImportance.Default);

                    notificationchannel.SetSound(null, null);
                    notificationchannel.Importance = NotificationImportance.Low;
                    notificationManager.CreateNotificationChannel(notificationchannel);
                }

            }
            return notificationManager;
        }

        /// <summary>
        /// Turns field-approval result codes into one string of three ';'-separated parts:
        /// exception messages, allowed-value lines, and restriction bullet lines, in that order.
        /// Codes with no case here are ignored. With no codes at all, the result is ";;".
        /// </summary>
        public static string GetExceptionAndRestrictionString(Activity context, FieldApprovalValidationResult result)
        {
            string restrictionstr = string.Empty;
            string allowedRestriction = string.Empty;
            string exceptionStr = string.Empty;

            // Each restriction code appends a bullet label to restrictionstr and the same number
            // of lines to allowedRestriction, so line n of one matches line n of the other. For
            // example, MaxWind then ExceedMaxRate gives restrictions " • WindSpeed\n • Rate\n •
            // Total" and allowed "Applied\nmaxRate unit\nconvertedRate unit".
            foreach (var item in result.ResultCodes)
            {
                switch (item)
                {
                    case FieldApprovalValidationResultCode.ExceedMaxRateExceptionType:
                        if (string.IsNullOrEmpty(restrictionstr))
                        {
                            // The first bullet has no leading newline. Every later one starts with
                            // "\n" so bullets sit on separate lines.
                            restrictionstr = restrictionstr + " • " + context.GetString(Resource.String.Product_Application_Rate);
                            // The rate code adds two rows, the maximum rate with its unit and the
                            // converted total with its unit, to match its two bullet labels.
                            allowedRestriction = allowedRestriction + String.Format("{0} {1}", result.maxRate,
                              result.maxRateUnit);
                            restrictionstr = restrictionstr + " \n • " + context.GetString(Resource.String.Total_Applied);
                            allowedRestriction = allowedRestriction + String.Format("\n{0} {1}", result.convertedRate,
                              result.convertedRateUnit);
                        }
                        else
                        {
                            restrictionstr = restrictionstr + String.Format("\n • {0}",
                              context.GetString(Resource.String.Product_Application_Rate));
                            allowedRestriction = allowedRestriction + String.Format("\n{0} {1}", result.maxRate,
                              result.maxRateUnit);
                            restrictionstr = restrictionstr + String.Format("\n • {0}",
                              context.GetString(Resource.String.Total_Applied));
                            allowedRestriction = allowedRestriction + String.Format("\n{0} {1}", result.convertedRate,
                              result.convertedRateUnit);
                        }
                        break;
                    case FieldApprovalValidationResultCode.MaxWindExceptionType:
                        if (string.IsNullOrEmpty(restrictionstr))
                        {
                            restrictionstr = restrictionstr + " • " + context.GetString(Resource.String.WindSpeed);
                            allowedRestriction = allowedRestriction + context.GetString(Resource.String.ActivityDetail_Applied);
                        }
                        else
                        {
                            restrictionstr = restrictionstr + String.Format("\n • {0}",
                              context.GetString(Resource.String.WindSpeed));
                            allowedRestriction = allowedRestriction + String.Format("\n{0}", context.GetString(Resource.String.ActivityDetail_Applied));
                        }
                        break;
                    case FieldApprovalValidationResultCode.MinTempExceptionType:
                        if (string.IsNullOrEmpty(restrictionstr))
                        {
                            restrictionstr = restrictionstr + " • " + context.GetString(Resource.String.MinTempRestriction);
                            allowedRestriction = allowedRestriction + context.GetString(Resource.String.ActivityDetail_Applied);
                        }
                        else
                        {
                            restrictionstr = restrictionstr + String.Format("\n • {0}",
                              context.GetString(Resource.String.MinTempRestriction));
                            allowedRestriction = allowedRestriction + String.Format("\n{0}",
                              context.GetString(Resource.String.ActivityDetail_Applied));
                        }
                        break;
                    case FieldApprovalValidationResultCode.ProductExpiredException:
                        if (string.IsNullOrEmpty(restrictionstr))
                        {
                            restrictionstr = restrictionstr + " • " + context.GetString(Resource.String.Expieration_Date);
                            allowedRestriction = allowedRestriction + context.GetString(Resource.String.ActivityDetail_Applied);
                        }
                        else
                        {
                            restrictionstr = restrictionstr + String.Format("\n • {0}",
                              context.GetString(Resource.String.Expieration_Date));
                            allowedRestriction = allowedRestriction + String.Format("\n{0}", context.GetString(Resource.String.ActivityDetail_Applied));
                        }
                        break;
                    case FieldApprovalValidationResultCode.NoProductAvailableException:
                        if (string.IsNullOrEmpty(restrictionstr))
                        {
                            restrictionstr = restrictionstr + " • " + context.GetString(Resource.String.Inventory_Exceptions);
                            allowedRestriction = allowedRestriction + context.GetString(Resource.String.ActivityDetail_Applied);
                        }
                        else
                        {
                            restrictionstr = restrictionstr + String.Format("\n • {0}",
                              context.GetString(Resource.String.Inventory_Exceptions));
                            allowedRestriction = allowedRestriction + String.Format("\n{0}",
                              context.GetString(Resource.String.ActivityDetail_Applied));
                        }
                        break;
                    case FieldApprovalValidationResultCode.OutOfSeasonException:
                        if (string.IsNullOrEmpty(restrictionstr))
                        {
                            restrictionstr = restrictionstr + " • " + context.GetString(Resource.String.OutOfSeasonRestriction);
                            allowedRestriction = allowedRestriction + context.GetString(Resource.String.ActivityDetail_Applied);
                        }
                        else
                        {
                            restrictionstr = restrictionstr + String.Format("\n • {0}",
                              context.GetString(Resource.String.OutOfSeasonRestriction));
                            allowedRestriction = allowedRestriction + String.Format("\n{0}",
                              context.GetString(Resource.String.ActivityDetail_Applied));
                        }
                        break;

                    // Exception codes go to exceptionStr instead. The first message is added bare,
                    // and later ones get a "• " prefix with no newline.
                    case FieldApprovalValidationResultCode.SyncFailException:
                        if (string.IsNullOrEmpty(exceptionStr))
                        {
                            exceptionStr = exceptionStr + context.GetString(Resource.String.SyncFail);
                        }
                        else
                        {
                            exceptionStr = exceptionStr + String.Format("• {0}",
                              context.GetString(Resource.String.SyncFail));
                        }
                        break;
                    case FieldApprovalValidationResultCode.NoActivityException:
                        if (string.IsNullOrEmpty(exceptionStr))
                        {
                            exceptionStr = exceptionStr + context.GetString(Resource.String.NoActivityRestriction);
                        }
                        else
                        {
                            exceptionStr = exceptionStr + String.Format("• {0}",
                              context.GetString(Resource.String.NoActivityRestriction));
                        }
                        break;
                    case FieldApprovalValidationResultCode.ServerExceptionType:
                        if (string.IsNullOrEmpty(exceptionStr))
                        {
                            exceptionStr = exceptionStr + context.GetString(Resource.String.ApprovalServerException);
                        }
                        else
                        {
                            exceptionStr = exceptionStr + String.Format("• {0}",
                              context.GetString(Resource.String.ApprovalServerException));
                        }
                        break;
                    case FieldApprovalValidationResultCode.ServerUnreachableException:
                        if (string.IsNullOrEmpty(exceptionStr))
                        {
                            exceptionStr = exceptionStr + context.GetString(Resource.String.ApprovalServerUnreachableException);
                        }
                        else
                        {
                            exceptionStr = exceptionStr + String.Format("• {0}",
                              context.GetString(Resource.String.ApprovalServerUnreachableException));
                        }
                        break;
                    case FieldApprovalValidationResultCode.ExpirationWarning:
                        if (string.IsNullOrEmpty(restrictionstr))
                        {
                            restrictionstr = restrictionstr + " • " + context.GetString(Resource.String.Expiring_Soon);
                            allowedRestriction = allowedRestriction + context.GetString(Resource.String.ActivityDetail_Applied);
                        }
                        else
                        {
                            restrictionstr = restrictionstr + String.Format("\n • {0}",
                              context.GetString(Resource.String.Expiring_Soon));
                            allowedRestriction = allowedRestriction + String.Format("\n{0}",
                              context.GetString(Resource.String.ActivityDetail_Applied));
                        }
                        break;
                    case FieldApprovalValidationResultCode.NonRecommendProdException:
                        if (string.IsNullOrEmpty(restrictionstr))
                        {
                            restrictionstr = restrictionstr + " • " + context.GetString(Resource.String.Nonrecommend_Products);
                            allowedRestriction = allowedRestriction + context.GetString(Resource.String.ActivityDetail_Applied);
                        }
                        else
                        {
                            restrictionstr = restrictionstr + String.Format("\n • {0}",
                              context.GetString(Resource.String.Nonrecommend_Products));
                            allowedRestriction = allowedRestriction + String.Format("\n{0}",
                              context.GetString(Resource.String.ActivityDetail_Applied));
                        }
                        break;
                    case FieldApprovalValidationResultCode.NotAuthorizedProdException:
                        if (string.IsNullOrEmpty(exceptionStr))
                        {
                            exceptionStr = exceptionStr + context.GetString(Resource.String.NotAuthorized);
                        }
                        else
                        {
                            exceptionStr = exceptionStr + String.Format("• {0}",
                              context.GetString(Resource.String.NotAuthorized));
                        }
                        break;
                }

            }
            // The ';' separators keep each part's position fixed even when earlier parts are
            // empty.
            return exceptionStr + ";" + allowedRestriction + ";" + restrictionstr;
        }

        /// <summary>
        /// Sync data from Server
        /// </summary>
        /// <param name="cloudSync"></param>
        /// <param name="context"></param>
        /// <returns>
        /// If sync pass, return true
        /// </returns>
        private static async Task<bool> SyncData(CloudSynchronizer cloudSync, Context context)
        {
            var result = false;
            var accByName = ViewModelBag.AccountKey;
            // Without an access name the sync is not attempted at all, and the log notes that the
            // server would answer 401.
            if (String.IsNullOrEmpty(ViewModelBag.AccountAccessName))
            {
                BraverixLogger.DefaultLogger.Info("Account name is empty. Expect a 401 error");
                return result;
            }
            // Configures the server on demand, so the sync can run even if configuration was never
            // done earlier in the session.
            if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
            {
                SetServerConfiguration(ViewModelBag.AccountAccessName, context.PackageManager);
            }
            try
            {
                BraverixLogger.DefaultLogger.Info("Sync started on Farm Dashboard to : " + ViewModelBag.PhoneDataDir);
                // Analytics get a started event before the sync and a stopped event after it. The
                // stopped event is reached only when the awaited sync returns without throwing.
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SyncStateChanged(ViewModelBag.FarmMasterId,
                    ViewModelBag.FieldDetailId, true));
                SyncResult syncresult = await cloudSync.SynchronizeDatabaseAsync(accByName, SyncTableGroup.None);
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SyncStateChanged(ViewModelBag.FarmMasterId,
                    ViewModelBag.FieldDetailId, false));
                if (syncresult.IsSuccess)
                {
                    BraverixLogger.DefaultLogger.Info("Database Sync Completed");
                    return true;
                }
                BraverixLogger.DefaultLogger.Info("Database Sync Failed." + syncresult.ErrorMessage);
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Info("Database Sync on Farm Dashboard failed: " + e);
                BraverixLogger.DefaultLogger.LogException(e);
                //Let's attempt to close open connection and reopen the database to ensure that the transactability stays confined with one instance.  i.e. Exception propogation to close the transaction.
                Database.Instance.CloseConnection();
                Database.Instance.OpenConnection();
            }
            return result;
        }

        /// <summary>
        /// Gets a connected-farm access token for the farm and validates its claim. If the Firebase
        /// device token stored in preferences is non-empty, it registers the device for Grower,
        /// User and PurchaseOrder notifications. Only CommunicationError results are logged as
        /// failures. Exceptions are logged and swallowed, so callers cannot tell whether
        /// registration worked.
        /// </summary>
        public static async Task GrowerNotificationRegistration(string adsToken, int farmId)
        {
            try
            {

                ISharedPreferences preference = Android.App.Application.Context.GetSharedPreferences("FirebaseService", FileCreationMode.Private);
                // The synchronizer's data path uses the account access name under
                // PhoneDatabaseDir.
                string path = ViewModelBag.PhoneDatabaseDir + "Data/" + ViewModelBag.AccountAccessName;
                CFDataSynchronizer sync = new CFDataSynchronizer(Database.Instance, path,
                                                                SysAppSettings.GetSettings().DataCenterUrl, SysAppSettings.GetSettings().CFSyncUrl, "AgriData/Exchange/ConnectedFarm/Mobile", "AgriDataMobile");

                var getAccountInfo = await sync.GetConnectedFarmAccessToken(adsToken, farmId);

                // Registration needs a non-null, successful token result whose access claim the
                // synchronizer accepts. Otherwise the method ends without registering.
                if (getAccountInfo != null && getAccountInfo.IsSuccess && sync.IsValidToken(getAccountInfo.Value.AccessClaim))
                {
                    BraverixLogger.DefaultLogger.Info("CF token is correct ");
                    string devicetokenvalue = preference.GetString("firebaseToken", string.Empty);
                    if (!string.IsNullOrEmpty(devicetokenvalue))
                    {
                        var cfclaims = getAccountInfo.Value.AccessClaim;
                        var appUserSubscriptionID = "BrimetoAg";
                        var types = new List<JObject>() { Constants.RemoteNotificationTypeDic["Grower"],
                            Constants.RemoteNotificationTypeDic["User"],
                            Constants.RemoteNotificationTypeDic["PurchaseOrder"] };
                        var regResult = await sync.RegisteredForDeviceNotification(devicetokenvalue, cfclaims, types, "Android", appUserSubscriptionID);
                        if(regResult.ResultCode == SyncResultCode.CommunicationError)
                        {
                            BraverixLogger.DefaultLogger.Info("GrowerNotificationRegistration Failed");
                        }

                    }
                }
            }
            catch (Exception e)
            {
                BraverixLogger.DefaultLogger.Error("GrowerNotificationRegistration exception: " + e.Message);
            }
        }

        /// <summary>
        /// Registers the device for YearImport notifications and reports the outcome. It returns
        /// true for any registration result other than CommunicationError. It returns false for a
        /// rejected or invalid token, a communication error, or any exception, which is logged.
        /// </summary>
        public static async Task<bool> YearImportNotificationRegistration(string adsToken, int farmId, long? orgId)
        {
            try
            {
                ISharedPreferences preference = Android.App.Application.Context.GetSharedPreferences("FirebaseService", FileCreationMode.Private);
                // Unlike GrowerNotificationRegistration, the data path here is built from
                // AccountName rather than AccountAccessName.
                string path = ViewModelBag.PhoneDatabaseDir + "Data/" + ViewModelBag.AccountName;
                CFDataSynchronizer cfSynchronizer = new CFDataSynchronizer(Database.Instance, path,
                                                                SysAppSettings.GetSettings().DataCenterUrl, SysAppSettings.GetSettings().CFSyncUrl, "AgriData/Exchange/ConnectedFarm/Mobile", "AgriDataMobile");

                var getAccountInfoResult = await cfSynchronizer.GetConnectedFarmAccessToken(adsToken, farmId);

                if (getAccountInfoResult.IsSuccess && cfSynchronizer.IsValidToken(getAccountInfoResult.Value.AccessClaim))
                {
                    var devicetokenvalue = preference.GetString("firebaseToken", string.Empty);
                    if (devicetokenvalue != null)
                    {
                        var appUserSubscriptionID = "BrimetoAg";

                        SyncResult regResult = new SyncResult();
                        // A positive farm contact id for this login and farm selects the
                        // organization-scoped registration, which passes orgId. Otherwise the
                        // plain registration is used, and orgId is not sent.
                        if (FarmContactViewModel.GetFarmContactIdByLoginId(ViewModelBag.AccountId, farmId) > 0)
                        {
                            regResult = await cfSynchronizer.RegisteredForDeviceNotificationWithOrg(devicetokenvalue, getAccountInfoResult.Value.AccessClaim,
                                    new List<JObject>() { Constants.RemoteNotificationTypeDic["YearImport"] }, "Android", appUserSubscriptionID, orgId);
                        }
                        else
                        {
                            regResult = await cfSynchronizer.RegisteredForDeviceNotification(devicetokenvalue, getAccountInfoResult.Value.AccessClaim,
                                    new List<JObject>() { Constants.RemoteNotificationTypeDic["YearImport"] }, "Android", appUserSubscriptionID);
                        }

                        // Only CommunicationError counts as failure here. Every other result code
                        // is reported as success.
                        if (regResult.ResultCode == SyncResultCode.CommunicationError)
                        {
                            ErrorLogger.Info("YearImportNotificationRegistration Failed");
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Error(ex);
                return false;
            }
        }

    }
}
