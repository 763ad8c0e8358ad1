/*
 * Drives sign-in and the first sync for an account. OnCreate restores the system database and
 * saved state, then Init and Bind either sync the current account directly (when opened from
 * FarmMaster) or load the TID sign-in page in a WebView. The WebView client catches the redirect
 * carrying the authorization code and hands it to TIDVerification. That method exchanges the code
 * for a token and resolves an organization, through OrganizationListActivity when there are
 * several, which reports back via the tcs field and OnActivityResult. It then calls
 * SetupUserDbAndDownload, which re-syncs an existing local database through ReLogin or starts a
 * full download whose progress and result arrive as "Sync" broadcasts. Both paths end in
 * CompleteLogin, which picks the home screen from the account status; ViewModelBag carries the
 * shared login state between all of these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Mitevex.Core.DataModel;
using Mitevex.Core;
using Mitevex.Core.ViewModel; 
using Mitevex.Core.Util; 
using Mitevex.Droid.Util;
using Environment = Android.OS.Environment;
using Android.Content;
using Mitevex.Droid.Activities;
using Android.Content.PM;
using Android.Widget;
using Mitevex.Droid.MitevexService;
using Mitevex.Sync;
using System.Threading.Tasks;
using Android.Views;
using Android.Views.InputMethods;
using Android.Graphics;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using AndroidX.Core.App;
using System.IO;
using Mitevex.Sync.Models;
using Newtonsoft.Json;
using Color = Android.Graphics.Color;
using Android.Webkit;
using Mitevex.Droid.AutoSync;
using Android.Graphics.Drawables.Shapes;
using AndroidX.ViewPager.Widget;

namespace Mitevex.Droid.Activities
{
    /// <summary>
    /// Screen size and orientation changes are handled by the activity itself, so rotating during
    /// sign-in does not recreate it and lose the WebView page or a pending organization lookup.
    /// </summary>
    [Activity(Label = "@string/login", WindowSoftInputMode = SoftInput.AdjustPan | SoftInput.StateHidden, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)] 
    public class LoginActivity : Activity
    {
        /// <summary>
        /// Listens for "Sync" broadcasts; registered in Init and unregistered in OnDestroy.
        /// </summary>
        SyncServiceBroadcastReceiver broadcastReceiver; 
        /// <summary>
        /// Name of the mapping whose DBName equals ViewModelBag.DatabaseFileName; the account
        /// picker shows it as the current choice.
        /// </summary>
        string currentAccount;
        /// <summary>
        /// Picker labels built by FillAccountsList in the same order as displayCoachMaps, so a
        /// picked position indexes both.
        /// </summary>
        string[] accounts; 
        /// <summary>
        /// Every stored account-to-database mapping, reloaded in Bind and OnRestart.
        /// </summary>
        List<SysBrireBexDBMap> coachMaps;
        /// <summary>
        /// Only the mappings that have an AccessKey; these are the accounts the user can switch to.
        /// </summary>
        List<SysBrireBexDBMap> displayCoachMaps;
        /// <summary>
        /// Root content view, used to hook up the accounts button and as the window token when
        /// hiding the keyboard.
        /// </summary>
        View view; 

        private TextView txtLoadingTask;
        private RelativeLayout rlParentLayout;
        private LinearLayout llloadingContent;
        private LinearLayout llLoginContent;        
        private LinearLayout llActiveAccounts;
        private WebView webView;

        private ProgressBar pbDataInsert; 
        /// <summary>
        /// Mirrors which panel SetToLoading last showed.
        /// </summary>
        public bool IsLoading = false;
        /// <summary>
        /// Code verifier made in TIDRedirect; the same value must go with the authorization code in
        /// TIDVerification, because the redirect URL was built from its challenge.
        /// </summary>
        public string verifier = string.Empty;

        /// <summary>
        /// Completes with the chosen organization id, where 0 means the server's default
        /// organization. TIDVerification replaces it before each lookup, and GetAndShowOrgList or
        /// OnActivityResult sets its result.
        /// </summary>
        private TaskCompletionSource<int> tcs;
        /// <summary>
        /// Request code for OrganizationListActivity, matched in OnActivityResult; it keeps the
        /// field default of 0, which differs from NewAccountSettingsRequest.
        /// </summary>
        private int OrgResultCode;
        // The new account's settings screen, and the home screen opened after it.
        const int NewAccountSettingsRequest = 1;
        /// <summary>
        /// Home screen held back while the new-account settings screen is open; OnActivityResult
        /// starts it.
        /// </summary>
        Intent homeIntent;
        /// <summary>
        /// Value of the "sourcePage" extra; "FarmMaster" makes Bind sync right away instead of
        /// showing sign-in.
        /// </summary>
        private string sourcePage;

        void Init()
        {
            // The theme is set before SetContentView so the layout inflates with it.
            SetTheme((int)ActivityHelper.CurrentTheme);

            SetContentView(Resource.Layout.loginLayout);
            ActionBar.Hide();

            FAService.GetGASInstance().Initialize(this);
            FAService.GetGASInstance().Track_App_Page("Login");

            ActivityHelper.SetPlatformAndPathDefaults();

            view = this.FindViewById(Android.Resource.Id.Content);             

            broadcastReceiver = new SyncServiceBroadcastReceiver();
            // Removing the handler before adding it keeps exactly one subscription on the
            // receiver.
            broadcastReceiver.DataReceived -= BroadcastDataReceived;
            broadcastReceiver.DataReceived += BroadcastDataReceived;
            // Only broadcasts whose action is "Sync" reach BroadcastDataReceived.
            RegisterReceiver(broadcastReceiver, new IntentFilter("Sync"));

            sourcePage = Intent.GetStringExtra("sourcePage");
            // Fresh completion source for this activity instance; TIDVerification replaces it
            // again before each organization lookup.
            tcs = new TaskCompletionSource<int>();
        }

        /// <summary>
        /// Reacts to sync service messages by substring: "Success" finishes the login, "Progress: "
        /// moves the bar, "Failed" returns to the login panel.
        /// </summary>
        private void BroadcastDataReceived(object sender, EventArgs e)
        {
            // Broadcasts that arrive after destruction, or while another activity is in front, are
            // ignored, because the handling touches this activity's views and starts activities.
            if (IsDestroyed)
            {
                return;
            }

            if (!(MyApplication.GetCurrentActivty is LoginActivity))
            {
                return;
            }

            SyncServiceDataEventArgs args = (SyncServiceDataEventArgs)e;
            if (args.Message.Contains("Success"))
            {
                // An empty database path means in-memory state was lost, so the saved ViewModelBag
                // state is reloaded before its account fields are used.
                if (string.IsNullOrEmpty(Database.Instance.GetPath()))
                {
                    BraverixLogger.DefaultLogger.Info("Path was empty.  Retreiving ViewModelBag State. ");
                    ViewModelBag.RetreiveState();
                }
                BraverixLogger.DefaultLogger.Info("Download was successful.  Setting Coach data: " + ViewModelBag.AccountAccessName);
                // The account database is opened, and the last login and mapping are recorded so
                // the account is listed in the picker next time.
                ActivityHelper.SetupDatabase(ViewModelBag.AccountAccessName, ViewModelBag.AccountId, ViewModelBag.AccountKey);

                SysLastLogin.SetLastLogin(ViewModelBag.AccountAccessName);
                SysBrireBexDBMap.InsertNewMapping(ViewModelBag.AccountAccessName, ViewModelBag.AccountKey, ViewModelBag.AccountId, ViewModelBag.OrganizationId, ViewModelBag.OrganizationName);

                CompleteLogin(args.resultCode);
            }
            else if (args.Message.Contains("Progress: "))
            {
                if (ViewModelBag.IsInitialLoading)
                {
                    var message = ((SyncServiceDataEventArgs)e).Message;
                    var progress = 0;
                    // "Progress: 42" becomes 42. A remainder that does not parse leaves progress
                    // at 0. Progress is only shown while an initial download is marked as running.
                    Int32.TryParse(message.Replace("Progress: ", ""), out progress);
                    SetSyncProgress(progress);
                }
            }
            else if (args.Message.Contains("Failed"))
            {
                // The login panel comes back before the failure message is shown.
                SetToLoadingScreen(false);
                LoginFailed(args.resultCode, args.ErrorMessage);
            }
        }

        /// <summary>
        /// Finds the views, restores the panel matching the saved loading flag, builds the account
        /// list, and then starts sign-in or a direct sync.
        /// </summary>
        void Bind()
        {           
            llLoginContent = FindViewById<LinearLayout>(Resource.Id.login_innerlayout);
            llloadingContent = FindViewById<LinearLayout>(Resource.Id.loading_innerlayout);
            llActiveAccounts = FindViewById<LinearLayout>(Resource.Id.activeAccountsLayout);

            txtLoadingTask = FindViewById<TextView>(Resource.Id.loadingTaskText);
            pbDataInsert = FindViewById<ProgressBar>(Resource.Id.pbDataInsert);
            // Tints the download progress bar with the azure2 colour.
            pbDataInsert.ProgressDrawable.SetColorFilter(new Color(ContextCompat.GetColor(this, Resource.Color.azure2)), PorterDuff.Mode.SrcIn);
            rlParentLayout = FindViewById<RelativeLayout>(Resource.Id.rlParentLayout);
            webView = FindViewById<WebView>(Resource.Id.WebView);

            ActivityHelper.HookUpButton(view, ActiveAccountsPressed, Resource.Id.llActiveAccounts);            

            // Get ALL device screen size in pixels
            DisplayMetrics metrics = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(metrics);
            // At runtime the window resizes for the keyboard instead of panning as the attribute
            // asks.
            this.Window.SetSoftInputMode(SoftInput.AdjustResize);

            // If an initial download is still flagged as running, for example after a restart, the
            // loading panel is shown again.
            if (ViewModelBag.IsInitialLoading)
            {
                SetToLoadingScreen(true);
            }            
            else
            {
                SetToLoadingScreen(false);
            }

            MobileFileManager.CleanAvailableAccounts();

            coachMaps = SysBrireBexDBMap.GetAll();
            bool noActiveAccounts = true;
            if (coachMaps != null && coachMaps.Count() > 0)
            {
                // One pass both checks whether any mapping has an access key and finds the current
                // account by database file name.
                for (int i = 0; i < coachMaps.Count(); i++)
                {
                    if (coachMaps[i].AccessKey != null)
                    {
                        noActiveAccounts = false;
                    }

                    if (ViewModelBag.DatabaseFileName == coachMaps[i].DBName)
                    {
                        currentAccount = coachMaps[i].AccountName;
                    }
                }
                FillAccountsList();
            }

            // The account switch entry is hidden when no mapping has an access key, including when
            // there are no mappings at all.
            if (noActiveAccounts)
            {
                llActiveAccounts.Visibility = ViewStates.Gone;
            }
            else
            {
                llActiveAccounts.Visibility = ViewStates.Visible;
            }

            // Coming from FarmMaster syncs the current account directly. Otherwise the TID sign-in
            // page loads at once, without any button press.
            if (sourcePage == "FarmMaster")
            {
                SyncData();
            }
            else
            {
                LoginPressed(null, null);
            }
        }

        /// <summary>
        /// Builds labels such as "Org" + newline + account for each mapping with an access key; a
        /// mapping without an organization shows its raw AccountName. Callers only run this after
        /// checking that coachMaps is non-empty.
        /// </summary>
        protected void FillAccountsList()
        {
            displayCoachMaps = coachMaps.Where(x => x.AccessKey != null).ToList();
            var list = new List<string>();
            foreach (var map in displayCoachMaps)
            {
                string name = map.OrganizationName + System.Environment.NewLine + ViewModelBag.GetAccountName(map.AccountName);
                if (map.OrganizationName == null)
                {
                    name = map.AccountName;
                }
                list.Add(name);
            }
            accounts = list.ToArray();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // With no system database yet, as in a fresh process, the SeldeTroMobile folder and
            // the system database are created under the phone root and saved state is read back.
            if (Database.SystemInstance == null)
            {
                ActivityHelper.SetPhoneRootDir(this);

                DirectoryInfo dirInfo = new DirectoryInfo(ViewModelBag.PhoneRootDir + "/SeldeTroMobile");
                if (!dirInfo.Exists)
                {
                    dirInfo.Create();
                }
                ViewModelBag.PhoneDatabaseDir = dirInfo + "/";

                Database.SetSystemInstance(new SystemDatabase(ViewModelBag.PhoneDatabaseDir + "SeldeTroSystem.db"));
                ViewModelBag.RetreiveState();

            }
            if (savedInstanceState != null)
            { 
                // A "Restore" flag in the saved bundle reopens the saved account's databases and
                // reloads the current farm and field. An empty account name finishes the activity
                // instead.
                var value = savedInstanceState.GetBoolean("Restore", false);
                if (value)
                {
                    Log.Info("SeldetroMobile", "Restoring application");
                    BraverixLogger.DefaultLogger.Info("Activity - Restoring application");
                    try
                    {
                        var account = savedInstanceState.GetString("AccountName", "");
                        if (string.IsNullOrEmpty(account))
                        {
                            Finish();
                        }
                        else
                        {
                            ActivityHelper.SetPlatformAndPathDefaults();
                            ActivityHelper.SetDatabaseInstances(account);

                            ViewModelBag.RetreiveState();

                            if (ViewModelBag.CurrentFarm == null)
                            {
                                ViewModelBag.GetCurrentFarm();
                            }

                            if (ViewModelBag.CurrentField == null)
                            {
                                ViewModelBag.CurrentField = new FieldDetailViewModel();
                                ViewModelBag.CurrentField.Get(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Restore errors are only logged; creation carries on with whatever state
                        // was set up.
                        Log.Info("SeldetroMobile", "Nope: " + ex.ToString());
                    }
                }
            }
            // Init must run before Bind, because Bind uses view and sourcePage, which Init sets.
            base.OnCreate(savedInstanceState);
            ActivityHelper.InitializeXamarinForms(this, savedInstanceState);
            Init();
            Bind();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Brings the visible panel back in line with the shared loading flag, which may have
            // changed while the activity was in the background.
            SetToLoadingScreen(ViewModelBag.IsInitialLoading);
        }

        /// <summary>
        /// Rebuilds the account list and current account after returning to this activity; the
        /// visibility of the switch entry is left as Bind set it.
        /// </summary>
        protected override void OnRestart()
        {
            base.OnRestart();
            ActivityHelper.SetPlatformAndPathDefaults();
            coachMaps = SysBrireBexDBMap.GetAll();
            if (coachMaps != null && coachMaps.Count() > 0)
            {
                for (int i = 0; i < coachMaps.Count(); i++)
                {
                    if (ViewModelBag.DatabaseFileName == coachMaps[i].DBName)
                    {
                        currentAccount = coachMaps[i].AccountName;
                    }
                }
                FillAccountsList();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Saves shared state whenever the activity leaves the foreground, so OnCreate and the
            // broadcast handler can restore it.
            ViewModelBag.SaveState();
        }

        protected override void OnDestroy()
        {
            if (broadcastReceiver != null)
            {
                // The field is cleared after unregistering so the receiver is never unregistered
                // twice.
                UnregisterReceiver(broadcastReceiver);
                broadcastReceiver = null;
            }
            base.OnDestroy();
        }

        public override void OnBackPressed()
        {
            // Back closes this activity and the ones below it in the task instead of returning to
            // an earlier screen.
            FinishAffinity();
        }

        //backpress handler to webview
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Back steps through the sign-in page's history first, and only falls through when
            // there is no page to go back to.
            if (keyCode == Keycode.Back && webView.CanGoBack())
            {
                webView.GoBack();
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // When the new-account settings screen closes, the held home screen starts whatever
            // result it returned.
            if (requestCode == NewAccountSettingsRequest)
            {
                StartActivity(homeIntent);
                return;
            }
            if (requestCode == OrgResultCode)
            {
                // A missing intent gives id 0. The id is looked up in the organizations just
                // offered; when found, it is stored as the current organization.
                int selectedOrgId = data?.GetIntExtra("SelectedOrgId",0) ?? 0;
                var selectedOrg = ViewModelBag.Organizations.Where(x=>x.id == selectedOrgId).FirstOrDefault();
                if (selectedOrg != null)
                {
                    UpdateOrganizationDetails(selectedOrg);
                }
                // The task is completed in every case, so GetAndShowOrgList resumes; 0 means the
                // default organization.
                SetTaskResult(selectedOrgId);
            }
        }

        void TIDRedirect()
        {
            // A new verifier is made for every sign-in page, and its challenge goes into the
            // redirect URL.
            verifier = LoginHelper.GetCodeVerifier();
            var challenge = LoginHelper.GetChallengeCode(verifier);

            // The server configuration for the account must be set first, because the URL is built
            // from DefaultSyncConfiguration.
            ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, PackageManager);
            var url = new Sync.TIDLoginHelper(ViewModelBag.DefaultSyncConfiguration).CreateTIDReditectUrl(challenge);

            CustomWebViewClient clientObj = new CustomWebViewClient(this);
            webView.SetWebViewClient(clientObj);
            webView.Settings.UserAgentString = Android.Webkit.WebSettings.GetDefaultUserAgent(this).Replace("; wv", ""); //Setting the agent is necessary as it will trigger the captcha if it does not see a browser useragent

            //clear cache and cookies
            webView.ClearCache(true);
            webView.ClearHistory();
            // Cache, history and cookies are cleared so the page cannot reuse an earlier session.
            CookieManager.Instance.RemoveAllCookies(null);
            CookieManager.Instance.Flush();

            webView.LoadUrl(url);
            webView.Settings.BuiltInZoomControls = true;
            webView.Settings.JavaScriptEnabled = true;
        }

        /// <summary>
        /// Resolves the organization and completes tcs with its id. No organizations gives 0, one
        /// is taken directly, and several open OrganizationListActivity, whose pick comes back
        /// through OnActivityResult.
        /// </summary>
        private async Task GetAndShowOrgList(TIDLoginHelper tidLoginHelper, String tidToken)
        {
            try
            {
                var orgList = await tidLoginHelper.GetOrgList(tidToken);
                //if no organization is found, the default organization would be assigned by the server on selecting user permission profile
                if (orgList.Count == 0)
                {
                    SetTaskResult(0);
                }
                else
                {
                    if (orgList.Count == 1)
                    {
                        //if only one organization found store it in ViewModelBag and proceed to permission profiles.
                        UpdateOrganizationDetails(orgList.First());
                        SetTaskResult(orgList.First().id);
                    }
                    else
                    {
                        //show list of organizations to select from
                        ViewModelBag.Organizations = orgList;
                        //call organization list activity.
                        Intent intent = new Intent(this, typeof(OrganizationListActivity));
                        StartActivityForResult(intent, OrgResultCode);
                    }
                    // Waits here until the picker, or one of the branches above, completes the
                    // task.
                    await tcs.Task;
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
                // On any error the lookup resolves to 0, so sign-in continues with the default
                // organization.
                SetTaskResult(0); //Continue with default organization
            }
        }              

        private void SetTaskResult(int Id)
        {
            // TaskCompletionSource.SetResult throws if the task is already complete, so each tcs
            // can take only one result.
            tcs.SetResult(Id);
        }

        private void UpdateOrganizationDetails(Organization organization)
        {
            ViewModelBag.OrganizationName = organization.name;
            ViewModelBag.OrganizationId = organization.id;
            // The database file name comes from the access name, so "name" maps to "name.db"; the
            // state is saved at once.
            ViewModelBag.DatabaseFileName = ViewModelBag.AccountAccessName + ".db";
            ViewModelBag.SaveState();
        }

        /// <summary>
        /// Re-syncs an account whose database already exists on the device. It opens that database,
        /// syncs with the stored key and current coordinates, and on success loads coach data and
        /// access, patches the farm database and finishes the login.
        /// </summary>
        private async Task ReLogin()
        {
            SetToLoadingScreen(true);
            BraverixLogger.DefaultLogger.Info("Starting Re-login process.");
            SetLoadingMessage(GetString(Resource.String.loginProgressDialogMessage));

            ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, this.PackageManager);
            // The account database is opened from the phone database folder plus the file name set
            // during verification.
            ViewModelBag.PhoneDBFilePath = ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName;
            Database.SetInstance(new Database(ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName));
            ActivityHelper.GetCurrentLatLong(this);

            var syncer = new Sync.CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude),
                Convert.ToDecimal(ViewModelBag.Longitude));

            try
            {
                // Closing and reopening gives the sync a fresh connection to the newly set
                // database.
                Database.Instance.CloseConnection();
                Database.Instance.OpenConnection();

                MobileFileManager.CreateDir(ViewModelBag.DefaultSyncConfiguration.BaseDataPath);
                SysLastLogin.SetLastLogin(ViewModelBag.AccountAccessName);
                // The account is recorded as the last login and as a mapping before syncing, so it
                // is listed even if the sync fails.
                SysBrireBexDBMap.InsertNewMapping(ViewModelBag.AccountAccessName, ViewModelBag.AccountKey, ViewModelBag.AccountId, ViewModelBag.OrganizationId, ViewModelBag.OrganizationName);
                SetLoadingMessage(GetString(Resource.String.login_sync_message));
                var result = await syncer.SynchronizeDatabaseAsync(ViewModelBag.AccountKey);

                // On success CompleteLogin runs once, with NoError at the end of the method.
                if (result.IsSuccess)
                {
                    BraverixLogger.DefaultLogger.Info("Re-login Sync succeeded.");
                }
                else
                {
                    // NoDevicePermission keeps the loading panel on screen.
                    LoginFailed(result.ResultCode, result.ErrorMessage);

                    // The method stops here on any failure; other failures also return to the
                    // login view.
                    if(result.ResultCode == SyncResultCode.NoDevicePermission)
                    {
                        return; // Exit method if the user did not have device permission
                    }
                    SetToLoadingScreen(false);
                    return;
                }

                BraverixLogger.DefaultLogger.Info("Re-login Sync completed.");
            }
            catch (Exception e)
            {
                // An exception returns to the login panel and skips the steps after the sync.
                SetToLoadingScreen(false);
                BraverixLogger.DefaultLogger.LogException(e);
                return;
            }

            MobileFileManager.SetCoachData(ViewModelBag.AccountAccessName);
            MobileFileManager.DetermineAccess();

            DatabasePatcher.CheckAndPatchFarmDB();

            CompleteLogin(SyncResultCode.NoError);
        }

        /// <summary>
        /// Starts a full download for the current account and passes the loading text view to the
        /// helper. Only exceptions thrown by DownloadLoginData reach the catch, which returns to
        /// the login panel.
        /// </summary>
        private async Task LoginAndDownload()
        {              
            BraverixLogger.DefaultLogger.Info("Starting login process.");
            SetLoadingMessage(GetString(Resource.String.loginProgressDialogMessage));

            try
            {
                LoginHelper.DownloadLoginData(this, ViewModelBag.AccountAccessName, txtLoadingTask);
            }
            catch (Exception e)
            {
                SetToLoadingScreen(false);
                BraverixLogger.DefaultLogger.LogException(e);                
            }            
        }

        /// <summary>
        /// Clears the initial-loading flag, records the sync time and registers notifications
        /// before routing. NoError and NoPermission open a home screen; InvalidAccount and
        /// NoDevicePermission remove the account.
        /// </summary>
        private void CompleteLogin(SyncResultCode code)
        {
            ViewModelBag.IsInitialLoading = false;
            ActivityHelper.UpdateLastSyncTime(ViewModelBag.AccountId);
            ActivityHelper.GrowerNotificationRegistration(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);

            // NoAccess opens NoFarmListActivity. Grower and Consultant open EmployeeScreenActivity
            // when the account has MDL-CRM-DASHBOARD, or FarmListActivity and FarmMasterActivity
            // otherwise. Any other status leaves intent null and nothing is started.
            if (code == SyncResultCode.NoError || code == SyncResultCode.NoPermission)
            {
                Intent intent = null;

                switch (ViewModelBag.AcctStatus)
                {
                    case AccountStatus.NoAccess:
                        intent = new Intent(this, typeof(NoFarmListActivity));
                        break;
                    case AccountStatus.Grower:
                        if (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
                        {
                            intent = new Intent(this, typeof(EmployeeScreenActivity));
                        }
                        else
                        {
                            intent = new Intent(this, typeof(FarmListActivity));
                        }
                        break;
                    case AccountStatus.Consultant:
                        if (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
                        {
                            intent = new Intent(this, typeof(EmployeeScreenActivity));
                        }
                        else
                        {
                            intent = new Intent(this, typeof(FarmMasterActivity));
                        }
                        break;
                }

                if (intent != null)
                {
                    // The home screen is told to force a sync when it opens.
                    intent.PutExtra("isForceSync", true);
                    // A new account (the service's AccountInfo.NewAccount) first sets up its
                    // organization, once; its farm screen opens when that screen closes, so only
                    // one screen asks for the terms of use.
                    if (ViewModelBag.NewAccount && ViewModelBag.AcctStatus != AccountStatus.NoAccess)
                    {
                        // The flag is cleared before the settings screen starts, so the
                        // new-account screen appears only once.
                        ViewModelBag.NewAccount = false;
                        homeIntent = intent;
                        StartActivityForResult(new Intent(this, typeof(NewAccountUserSetingsActivity)), NewAccountSettingsRequest);
                    }
                    else
                    {
                        StartActivity(intent);
                    }
                }
            }
            else if (code == SyncResultCode.InvalidAccount || code == SyncResultCode.NoDevicePermission)
            {
                // The background load service is stopped and the stored logins and account data
                // are removed, so the next start does not reuse the rejected account.
                StopService(new Intent(this, typeof(BootLoadService)));
                ActivityHelper.RemoveLastLogins();
                ActivityHelper.DeleteCurrentAccount();
                Toast.MakeText(this, GetString(Resource.String.invalid_login_credentials), ToastLength.Short).Show();
            }
        }

        private void LoginFailed(SyncResultCode code, string error)
        {
            // The database connection is reset before reporting the failure.
            Database.Instance.CloseConnection();
            Database.Instance.OpenConnection();
            if (code == SyncResultCode.Unauthorized)
            {
                Toast.MakeText(this, GetString(Resource.String.appNoAccessMessage6), ToastLength.Short).Show();
                BraverixLogger.DefaultLogger.Info("Account was unauthorized: " + error);
            }
            else if (code == SyncResultCode.NoDevicePermission)
            {
                // NoDevicePermission is only logged and shows no toast.
                BraverixLogger.DefaultLogger.Info("Device cannot sync error");                
            }
            else
            {
                Toast.MakeText(this, GetString(Resource.String.verify_name_password), ToastLength.Short).Show();
                BraverixLogger.DefaultLogger.Info("Sync Error Received on login: " + error);
            }
        }

        /// <summary>
        /// Stores the flag in ViewModelBag as well, so OnResume and Bind restore the same panel;
        /// SetToLoading only changes the views.
        /// </summary>
        private void SetToLoadingScreen(bool load)
        {
            ViewModelBag.IsInitialLoading = load;
            SetToLoading(load);
        }

        public void SetToLoading(bool loading)
        {
            // The keyboard is hidden first, so it never stays over the loading panel.
            InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(this.view.WindowToken, HideSoftInputFlags.None);

            if (loading)
            {
                rlParentLayout.SetBackgroundColor(new Color(ContextCompat.GetColor(this, Resource.Color.dark_slate_blue)));
                llloadingContent.Visibility = ViewStates.Visible;
                // The hidden panel is made Invisible, not Gone, so it keeps its space and the
                // layout does not shift when the panels swap.
                llLoginContent.Visibility = ViewStates.Invisible;
                IsLoading = true;               
            }
            else
            {
                rlParentLayout.SetBackgroundColor(new Color(ActivityHelper.GetColorFromAttribute(Resource.Attribute.loaderBackground, this)));
                llloadingContent.Visibility = ViewStates.Invisible;
                llLoginContent.Visibility = ViewStates.Visible;
                IsLoading = false;
            }
        }

        public void SetSyncProgress(int progress)
        {
            // The first progress update switches to the loading panel if the login panel is still
            // showing.
            if (llLoginContent.Visibility == ViewStates.Visible)
            {
                SetToLoading(true);
            }
            this.pbDataInsert.Progress = progress;
        }

        public void SetLoadingMessage(string message)
        {
            this.txtLoadingTask.Text = message;
        }

        /// <summary>
        /// Sync path for an account that is already signed in: it sets the file name, server
        /// configuration and data folder, checks impersonation access, and then chooses between
        /// re-sync and download.
        /// </summary>
        private async void SyncData()
        {
            SetLoadingMessage(GetString(Resource.String.login_sync_message));
            SetToLoadingScreen(true);
            ViewModelBag.DatabaseFileName = ViewModelBag.AccountAccessName + ".db";
            ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, this.PackageManager);
            MobileFileManager.CheckAndCreateDir(ViewModelBag.DefaultSyncConfiguration.BaseDataPath);

            LoginHelper.SetImpersonationAccess(await LoginHelper.CheckImpersonationAccess());
            SetupUserDbAndDownload();
        }

        #region Button Handlers  
        /// <summary>
        /// The arguments are not used; Bind calls this with nulls to start sign-in straight away.
        /// </summary>
        private void LoginPressed(object sender, EventArgs e)
        {
           SetLoadingMessage(GetString(Resource.String.loginProgressDialogMessage));
           TIDRedirect();
        }

        private void ActiveAccountsPressed(object sender, EventArgs e)
        {
            // Lists accounts, with currentAccount shown as the current choice, and sends the pick
            // to AccountSelected.
            ActivityHelper.SpawnGenericList(this, GetString(Resource.String.accountSelectTitle), accounts, AccountSelected, currentAccount);
        }

        private void AccountSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Notifications are unregistered while ViewModelBag still holds the old account's key
            // and farm.
            ActivityHelper.GrowerNotificationUnRegistration(this, ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);

            // The position indexes displayCoachMaps because accounts was built from it in the same
            // order.
            var coachMap = displayCoachMaps[e.Position];
            Database.Instance.CloseConnection();
            ViewModelBag.OrganizationId = coachMap.OrganizationId;
            ViewModelBag.OrganizationName = coachMap.OrganizationName;

            // The access key is read fresh from the stored mapping for that account name.
            ActivityHelper.SetupDatabase(coachMap.AccountName, coachMap.AccountId, SysBrireBexDBMap.GetByLogin(coachMap.AccountName).AccessKey);
            SysLastLogin.SetLastLogin(coachMap.AccountName);
         
            // Here the dashboard module check comes before the account status, so any status with
            // MDL-CRM-DASHBOARD opens EmployeeScreenActivity.
            if (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
            {
                StartActivity(typeof(EmployeeScreenActivity));
            }
            else
            {
                if (ViewModelBag.AcctStatus == AccountStatus.Grower)
                {
                    StartActivity(typeof(FarmListActivity));
                }
                else if (ViewModelBag.AcctStatus == AccountStatus.Consultant)
                {
                    StartActivity(typeof(FarmMasterActivity));
                }
                else if (ViewModelBag.AcctStatus == AccountStatus.NoAccess)
                {
                    StartActivity(typeof(NoFarmListActivity));
                }                
            }
        }

        private void RetreivePressed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Exchanges the authorization code and verifier for a token, then resolves the
        /// organization and fetches the account's access token. Success stores the account and
        /// starts the database step. The method returns NoError, Error, or null when the token is
        /// empty or an exception occurs.
        /// </summary>
        private async Task<SyncResultCode?> TIDVerification(string authorizationCode, string verifier)
        {
            try
            {
                var tidLoginHelper = new TIDLoginHelper(ViewModelBag.DefaultSyncConfiguration);
                var tidToken = await tidLoginHelper.TIDAuthorizationRequest(authorizationCode, verifier);

                if (!String.IsNullOrEmpty(tidToken))
                {
                    // A new completion source is created before the lookup, so the result of an
                    // earlier sign-in is not read again.
                    this.tcs = new TaskCompletionSource<int>();
                    await GetAndShowOrgList(tidLoginHelper, tidToken);

                    // Organization id 0 clears the stored organization, so the access token is
                    // requested for the default organization.
                    if (tcs.Task.Result == 0)
                    {                        
                        ViewModelBag.OrganizationId = 0;
                        ViewModelBag.OrganizationName = null;
                    }

                    // The organization id here is either the one just stored or 0.
                    var result = await tidLoginHelper.GetAccessTokenAsync(tidToken, ViewModelBag.OrganizationId);
                    if (result.IsSuccess && result.Value != null)
                    {
                        ViewModelBag.AccountKey = result.Value.AccessToken;
                        ViewModelBag.AccountName = result.Value.AccountName;
                        ViewModelBag.AccountId = result.Value.AccountId;
                        // The NewAccount flag later decides whether CompleteLogin shows the
                        // new-account settings screen first.
                        ViewModelBag.NewAccount = result.Value.NewAccount;
                        ViewModelBag.DatabaseFileName = ViewModelBag.AccountAccessName + ".db";

                        BraverixLogger.DefaultLogger.Info("Login Successful. Received V3 Token.");
                        if (ViewModelBag.OrganizationId != 0)
                        {
                            BraverixLogger.DefaultLogger.Info("Sync Started for UserName: " + ViewModelBag.AccountName + "For Org Id: " + ViewModelBag.OrganizationId + "For Org Name: " + ViewModelBag.OrganizationName);
                        }

                        ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, this.PackageManager);
                        MobileFileManager.CheckAndCreateDir(ViewModelBag.DefaultSyncConfiguration.BaseDataPath);
                        LoginHelper.SetImpersonationAccess(await LoginHelper.CheckImpersonationAccess());
                        SetupUserDbAndDownload();
                        // NoError only means the database step has started; the download or
                        // re-sync goes on after this returns.
                        return SyncResultCode.NoError;
                    }
                    else
                    {
                        // This exact server message shows a dialog saying the account is no longer
                        // available.
                        if (result.ErrorMessage.Equals("User account does not have any active profile that matches the OrgId provided."))
                        {
                            ActivityHelper.ShowAlertDialog(this, null, null, GetString(Resource.String.accountNoLonger));
                        }
                        if (result.ResultCode == SyncResultCode.NotAcceptedTermsOfUse)
                        {
                            var builder = new AlertDialog.Builder(this);
                            builder.SetMessage(Resource.String.tosNotAcceptedAlert);
                            builder.SetPositiveButton(Resource.String.okay, (a, b) => { return; });
                            builder.Show().SetFont();
                        }

                        // The account name is cleared and a new sign-in page is loaded, with a new
                        // verifier, so the user can try again.
                        ViewModelBag.AccountName = string.Empty;
                        TIDRedirect();
                        SetToLoadingScreen(false);
                        return SyncResultCode.Error;
                    }
                }
            }
            catch (Exception e)
            {
                ViewModelBag.AccountName = string.Empty;
                BraverixLogger.DefaultLogger.Info("TIDVerification: Exception while getting token.");
                BraverixLogger.DefaultLogger.LogException(e);
                SetToLoadingScreen(false);
                return null;
            }
            // An empty token lands here and returns to the login panel.
            SetToLoadingScreen(false);
            return null;
        }
        #endregion

        /// <summary>
        /// Picks the database path. A missing access name returns to the login panel. An existing
        /// database file under 100000 bytes, say 40,000, is treated as a partial download and
        /// deleted before a full download; a larger one, say 2,000,000, is re-synced through
        /// ReLogin.
        /// </summary>
        private void SetupUserDbAndDownload()
        {
            if (!string.IsNullOrEmpty(ViewModelBag.AccountAccessName))
            {
                // The database instance is set before the file checks, so both ReLogin and the
                // download use this path.
                Database.SetInstance(new Database(ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName));
                if (MobileFileManager.DataExists(ViewModelBag.DatabaseFileName))
                {
                    System.IO.FileInfo partialDB = new System.IO.FileInfo(ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName);
                    if (partialDB.Exists && partialDB.Length < 100000)
                    {
                        partialDB.Delete();
                        BraverixLogger.DefaultLogger.Info("Some partial file found for this DB.  Deleting and redownlaoding: " + ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName);
                    }
                    else
                    {
                        ReLogin();
                        return;
                    }                    
                }
                else
                {
                    BraverixLogger.DefaultLogger.Info("No data found for this database.  Setting Database instance to: " + ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName);
                }

                // State is saved before the download so the broadcast handler can recover it if it
                // finds the path empty.
                ViewModelBag.SaveState();
                LoginAndDownload();
            }
            else
            {
                SetToLoadingScreen(false);
                BraverixLogger.DefaultLogger.Info(GetString(Resource.String.activity_login_username));
            }
        }

        /// <summary>
        /// WebViewClient used to interept login response, extract authorization code from the URL and call TIDVerification() to complete the login process.
        /// </summary>
        private class CustomWebViewClient : WebViewClient
        {
            /// <summary>
            /// The activity that owns the WebView; its verifier and methods finish the login.
            /// </summary>
            private LoginActivity activity;

            public CustomWebViewClient(LoginActivity activity)
            {
                this.activity = activity;
            }

            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);
            }

            /// <summary>
            /// Intercepts the sign-in redirect, which starts with the lowercased custom scheme and
            /// contains "code"; any other URL loads as usual.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {                
                if (url.StartsWith(ViewModelBag.DefaultSyncConfiguration.TIDCustomUriScheme.ToLower()) && url.IndexOf("code") != -1)
                {
                    var code = String.Empty;
                    int start = url.IndexOf("=") + 1;
                    int end = url.IndexOf("&");
                    if (end != -1)
                    {
                        code = url.Substring(start, end - start);
                    }
                    else
                    {
                        code = url.Substring(start);
                    }

                    // The loading panel is shown before verification starts. Returning true keeps
                    // the WebView from loading the redirect itself.
                    activity.SetToLoadingScreen(true);                    
                    activity.TIDVerification(code, activity.verifier);
                    return true;
                }                
                else
                {
                    return base.ShouldOverrideUrlLoading(view, url);
                }
            }
        }
    }
}
