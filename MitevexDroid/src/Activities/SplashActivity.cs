/*
 * Serves as the app's launcher splash screen, which waits briefly and then asks for a runtime
 * permission that depends on the Android version. Once the permission is granted, or the
 * notification permission is denied, it opens or rebuilds the system database on a background
 * thread and routes to login or an account screen. Control runs from OnCreate's delayed thread
 * into PermissionHelper, which calls back onAllowPermission or onDenyPermission. Those callbacks,
 * like OnActivityResult, lead to GetStorageAsync and then SetupSystemDB. The lastLogin and
 * DBToRead fields are filled only inside SetupSystemDB and decide where the user is sent.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.DependencyServices;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content.PM;
using Android.Net;
using Android.Util;
using AndroidX.Core.App;
using Braverix.CoreUi;
using Uri = Android.Net.Uri;
using Activity = Android.App.Activity;

namespace Mitevex.Droid.Activities
{
    [Activity(Theme = "@style/Theme.Splash", MainLauncher = true)]
    [IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryBrowsable, Intent.CategoryDefault }, DataScheme = "brimetoagmobile")]
    public class SplashActivity : Activity, PermissionHelper.PermissionInterface
    {
        // Last login found while cleaning database map orphans; a null value sends the user to
        // login.
        private SysLastLogin lastLogin;
        // Database map for the last login, filled as an out value together with lastLogin; its
        // organization and account fields seed ViewModelBag before the account database is opened.
        private SysBrireBexDBMap DBToRead;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // A launcher start with ActionMain on an activity that is not the task root means the
            // app already has a running task, so this instance closes and that task comes forward
            // instead of a second splash.
            if (!IsTaskRoot && Intent.HasCategory(Intent.CategoryLauncher) && Intent.Action != null && Intent.Action.Equals(Intent.ActionMain))
            {
                BraverixLogger.DefaultLogger.Info("Main activity started. Redirecting to the current task");
                Finish();
                return;
            }

            Log.Debug("SeldetroMobile", "Seldetro mobile starting up.");
            ActivityHelper.InitializeXamarinForms(this, bundle);
            Xamarin.Forms.Forms.Init(this, bundle);
            SetContentView(Resource.Layout.Splash);
            var newThread = new Thread(() =>
            {
                // Holds the splash for at least 1.5 seconds, off the UI thread, before analytics
                // starts and the permission prompt appears.
                Thread.Sleep(1500);
                FAService.GetGASInstance().Initialize(this);
                FAService.GetGASInstance().Track_App_Page("Splash");
                Xamarin.Forms.Device.BeginInvokeOnMainThread(  () =>
                {
                    // The activity may have been finished during the wait, so no permission
                    // request is made for a closing screen.
                    if (!IsFinishing)
                    {
                        // On API 33 and later the notification permission is requested, on older
                        // versions the storage permission. Either result arrives through
                        // onAllowPermission or onDenyPermission.
                        if((int) Build.VERSION.SdkInt >= 33)
                        {
                            PermissionHelper.hasPermission(this, PermissionHelper.PermissionNotification);

                        }
                        else
                        {
                            PermissionHelper.hasPermission(this, PermissionHelper.PermissionStorage);
                        }
                       
                    }
                });
            });
            newThread.Start();

            //Init Translation Helper with Android Service Instance
            TranslateHelper.Instance.Handler = new TranslateService();

            //Creates the general notification chanel, for Build Version Oreo or later
            if ((int) Build.VERSION.SdkInt >= (int) BuildVersionCodes.O)
            {
                // Notification channels are only needed and supported from Oreo onward.
                ActivityHelper.CreateNotificationManager(this);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        private void LogIt(string log)
        {
            Log.Debug("SeldetroMobile", log);
            BraverixLogger.DefaultLogger.Info(log);
        }

        // Runs on a worker thread started by GetStorageAsync, which is why every screen change
        // below goes through RunOnUiThread or StartLogin.
        private void SetupSystemDB()
        {
            MobileFileManager.GetDeviceAndVersionInfo(this);
            BraverixLogger.DefaultLogger.Info("Device and App Infomation needed");
            var deviceDetails = ViewModelBag.GetAppAndDeviceDetails();
            BraverixLogger.DefaultLogger.Info(deviceDetails);
            BraverixLogger.DefaultLogger.Info("Setting up the system Database.");
            if (MobileFileManager.SystemDatabaseExists())
            {
                Mitevex.Core.DataModel.Database.SetSystemInstance(new SystemDatabase(ViewModelBag.PhoneDatabaseDir + "SeldeTroSystem.db"));

                BraverixLogger.DefaultLogger.Info("Checking and patching system DB.");
                try
                {
                    // Case cleanup runs before patching, so it reads the stored version exactly as
                    // it was found on disk.
                    CheckCleanupMixedCaseAccounts();
                    DatabasePatcher.CheckAndPatchSystemDB();
                }
                catch (Exception ex)
                {
                    // Any failure while repairing is treated as a corrupt system database: the
                    // file is dropped, a fresh instance is set up with its tables and patches,
                    // and the login screen is started.
                    BraverixLogger.DefaultLogger.Info("Check and Patch failed.  Killing system database and rebuilding, starting login...");
                    BraverixLogger.DefaultLogger.LogException(ex);
                    MobileFileManager.DeleteSystemDatabaseFile();
                    var rebuiltSystemDB = new SystemDatabase(ViewModelBag.PhoneDatabaseDir + "SeldeTroSystem.db");
                    Mitevex.Core.DataModel.Database.SetSystemInstance(rebuiltSystemDB);
                    rebuiltSystemDB.CreateSystemTables();
                    DatabasePatcher.CheckAndPatchSystemDB();
                    StartLogin();
                    return;
                }

                // Set only after the first check-and-patch, so only later patcher output is routed
                // through LogIt.
                DatabasePatcher.Log = LogIt;
                Log.Debug("SeldetroMobile", "Cleaning up database for last login.");
                lastLogin = ActivityHelper.GetLastLoginAndCleanDBMapOrphans(out DBToRead);
                CleanCoachMaps();
                ViewModelBag.ClearState();
                // Both the login and its map are required to resume a session; either missing
                // means a fresh login.
                if (lastLogin == null || DBToRead == null)
                {
                    StartLogin(); 
                    return;
                }

                Log.Debug("SeldetroMobile", "Found a last login and setting data.");
                MobileFileManager.GetDeviceAndVersionInfo(this);
                ViewModelBag.OrganizationId = DBToRead.OrganizationId;
                ViewModelBag.OrganizationName = DBToRead.OrganizationName;
                // The access key is looked up again by account name rather than taken from
                // DBToRead.
                ActivityHelper.SetupDatabase(DBToRead.AccountName, DBToRead.AccountId, (SysBrireBexDBMap.GetByLogin(DBToRead.AccountName)).AccessKey);

                //Start into activities
                if (!((Database)Mitevex.Core.DataModel.Database.Instance).CheckDbExistsAndHasFarm())
                {
                    StartActivity(typeof(NoFarmListActivity));

                }
                else
                {
                    // Branch order sets priority: a push payload wins, then the CRM dashboard
                    // module, then account status. If none match, no activity is started and the
                    // splash stays open.
                    RunOnUiThread(() =>
                    {
                        // Register for growers notification.
                        ActivityHelper.GrowerNotificationRegistration(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);

                        var push_message = Intent.GetStringExtra("message");
                        var push_farmId = Intent.GetStringExtra("farmId");
                        if (push_message != null)
                        {
                            var passNextIntent = new Intent(this, typeof(Mitevex.Droid.Activities.Notifications.FarmNotificationDetailsActivity));
                            // A push without a farm id is treated as a CRM notification, so the
                            // farm details intent is replaced.
                            if (string.IsNullOrEmpty(push_farmId))
                            {
                                passNextIntent = new Intent(this, typeof(Mitevex.Droid.Activities.Notifications.CRMNotificationDetailsActivity));
                            }
                            ActivityHelper.CopyIntent(Intent.Extras, passNextIntent);
                            passNextIntent.PutExtra("FromSplash", true);
                            passNextIntent.AddFlags(ActivityFlags.ClearTop);
                            // Adding the parent stack before the detail intent gives Back a parent
                            // screen to return to, instead of exiting the app.
                            var backStackBuilder = Android.App.TaskStackBuilder.Create(this);
                            if (string.IsNullOrEmpty(push_farmId))
                            {
                                backStackBuilder.AddParentStack(Java.Lang.Class.FromType(typeof(Mitevex.Droid.Activities.Notifications.CRMNotificationDetailsActivity)));

                            }
                            else
                            {
                                backStackBuilder.AddParentStack(Java.Lang.Class.FromType(typeof(Mitevex.Droid.Activities.Notifications.FarmNotificationDetailsActivity)));
                            }
                            backStackBuilder.AddNextIntent(passNextIntent);
                            backStackBuilder.StartActivities();

                        }

                        else if (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
                        {
                            StartActivity(typeof(EmployeeScreenActivity));
                        }
                        else if (ViewModelBag.AcctStatus == AccountStatus.FarmList)
                        {
                            StartActivity(typeof(FarmListActivity));
                        }

                        else if (ViewModelBag.AcctStatus == AccountStatus.FarmManager)
                        {
                            StartActivity(typeof(FarmMasterActivity));
                        }
                    });
                }
            }
            else
            {
                // With no system database file, a new one is created with its tables and patches
                // before login. No last-login lookup is attempted.
                var newSystemDB = new SystemDatabase(ViewModelBag.PhoneDatabaseDir + "SeldeTroSystem.db");
                Mitevex.Core.DataModel.Database.SetSystemInstance(newSystemDB);
                newSystemDB.CreateSystemTables();
                DatabasePatcher.CheckAndPatchSystemDB();
                StartLogin();
            }
        }

        // Deletes each database map row whose database file no longer exists under
        // PhoneDatabaseDir, so later lookups only see accounts that can actually be opened.
        public void CleanCoachMaps()
        {
            var maps = SysBrireBexDBMap.GetAll();
            if (maps != null && maps.Count > 0)
            {
                foreach (var map in maps)
                {
                    var fileToCheck = new FileInfo(ViewModelBag.PhoneDatabaseDir + map.DBName);
                    if(!fileToCheck.Exists)
                        map.Delete();

                }
            }

        }

        // Compares the stored system DB version with the last patch number. For example, a stored
        // version of 12 against patch 14 returns true, while equal values return false.
        private bool ShouldKillFilesInRoot()
        {
            var mapVersion = new SysDBVersion().RetreiveVersion().Version;
            var patchVersion = SysDBPatch.GetLastPatchNum();

            if (mapVersion < patchVersion)
            {
                return true;
            }

            return false;
        }

        private void StartLogin()
        {
            // Marshals to the UI thread because callers run on the SetupSystemDB worker thread.
            RunOnUiThread(() =>
            {
                StartActivity(typeof(LoginActivity));
            });
        }

        private void CheckCleanupMixedCaseAccounts()
        {
            // Only databases whose stored version is below 14 are checked. A version of 14 or
            // higher skips the whole cleanup.
            if (new SysDBVersion().RetreiveVersion().Version < 14)
            {
                var mapsWithMixedCaseDatabaseNames = SysBrireBexDBMap.GetMixedCaseMaps();

                foreach (var map in mapsWithMixedCaseDatabaseNames)
                {

                    var DbFile = new FileInfo(ViewModelBag.PhoneDatabaseDir + map.DBName);

                    if (DbFile.Exists)
                    {
                        // Rekey runs against the file under its old mixed-case name. The using
                        // block closes it before the file is moved.
                        using (var safeKeygenDB = new Database(ViewModelBag.PhoneDatabaseDir + map.DBName))
                            safeKeygenDB.Rekey();

                        // FileInfo.MoveTo updates the object's own path, so the second move starts
                        // from "temp". The hop through an intermediate name lets a rename that
                        // differs only in letter case take effect.
                        DbFile.MoveTo(ViewModelBag.PhoneDatabaseDir + "temp");
                        DbFile.MoveTo(ViewModelBag.PhoneDatabaseDir + map.DBName.ToLower());
                    }


                    // The per-account data folder under "Data" is renamed to lower case in the
                    // same two-step way.
                    var path = ViewModelBag.PhoneDatabaseDir + "Data";
                    var accountDataDir = new DirectoryInfo(path + "/" + map.AccountName);

                    if (accountDataDir.Exists)
                    {
                        accountDataDir.MoveTo(path + "/temp");
                        accountDataDir.MoveTo(path + "/" + map.AccountName.ToLower());
                    }
                }



            }



        }
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // PermissionHelper interprets the result and calls back onAllowPermission or
            // onDenyPermission on this activity.
            PermissionHelper.OnRequestPermissionsResult(this, requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override  void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // When request 1111 returns on API 33 and later, startup continues straight to storage
            // setup. Older versions check the storage permission again, which repeats the allow or
            // deny path.
            if (requestCode == 1111)
            {
                if ((int)Build.VERSION.SdkInt >= 33)
                {
                    GetStorageAsync();
                }
                else
                {
                    PermissionHelper.hasPermission(this, PermissionHelper.PermissionStorage);
                }

            }
            else if (requestCode == Activities.Options.DeveloperActivity.DeveloperActivityResultCode)
            {
                                
                // A return from the developer options screen restarts storage setup and database
                // routing.
                GetStorageAsync();
                
            }
            
            base.OnActivityResult(requestCode, resultCode, data);
        }

        // Sets platform and path defaults on the calling thread before SetupSystemDB needs
        // PhoneDatabaseDir. Database work runs on a new thread, and the caller is then blocked for
        // 400 ms.
        public void GetStorageAsync()
        {
            ActivityHelper.SetPlatformAndPathDefaults();
            BraverixLogger.DefaultLogger.Info("\n\nApplication started.");

            var newThread = new Thread(() =>
            {
                SetupSystemDB();
            });
            newThread.Start();
            Thread.Sleep(400);
        }

        public void onAllowPermission(string permission)
        {
            // A granted storage or notification permission both continue into storage setup.
            if (permission.Equals(Android.Manifest.Permission.WriteExternalStorage))
            {
                GetStorageAsync();
            } else if (permission.Equals(PermissionHelper.PermissionNotification[0]))
            {
                GetStorageAsync();
            }
        }
        public void onDenyPermission(string permission)
        {
            // Without storage permission the splash closes. A denied notification permission still
            // lets startup continue.
            if (permission.Equals(Android.Manifest.Permission.WriteExternalStorage))
            {
                Finish();
            }
            else if (permission.Equals(PermissionHelper.PermissionNotification[0]))
            {
                GetStorageAsync();
            }
        }

        public void onRequestPermission(string[] permissions)
        {
            // Requests with code 0, and the result comes back through OnRequestPermissionsResult.
            ActivityCompat.RequestPermissions(this, permissions, 0);
        }
    }
}
