/*
 * Hosts a Xamarin.Forms page inside a navigation page and ties it to the app's shared ViewModelBag
 * state and databases. A subclass calls OnPreInitCreate first. That method initialises Forms, sets
 * a translation handler and runs Mitevex_OnCreate, which creates the system and account databases,
 * restores saved account state and calls Init. The subclass then calls OnCreate with its page,
 * which wraps the page in a MitevexNavigationPage and counts the child pages pushed onto it.
 * Lifecycle overrides save ViewModelBag state on pause and on save-instance and reload it on
 * restart. On resume they reopen the account database, ask for location permission once, and push
 * the stored filters to a map or fleet page.
 */
using Android.OS;
using Mitevex.Core;
using System;
using System.IO;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Util;
using PCLStorage;
using Android.Views;
using Braverix.CoreUi;
using Android.Widget;
using AndroidX.Core.App;
using Android.Runtime;
using AndroidX.Core.Content;
using Android.Content.PM;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Mitevex.Droid.Activities;
using Xamarin.Forms.Platform.Android;
using static AndroidX.Core.App.ActivityCompat;
using System.Threading.Tasks;

namespace Mitevex.Droid
{
    /// <summary>
    /// Registers the activity with Android; ParentActivity makes FarmMasterActivity the
    /// up-navigation target.
    /// </summary>
    [Android.App.ActivityAttribute(Label = "MitevexFormsBaseActivity", ParentActivity = typeof(FarmMasterActivity))]
    public abstract class MitevexFormsBaseActivity : Xamarin.Forms.Platform.Android.FormsApplicationActivity, IOnRequestPermissionsResultCallback
    {
        /// <summary>
        /// Both location permissions are requested together under RequestLocationId, but only the
        /// fine permission is checked before asking.
        /// </summary>
        private readonly string[] PermissionsLocation =
            {
                Android.Manifest.Permission.AccessCoarseLocation,
                Android.Manifest.Permission.AccessFineLocation
            };
        
        /// <summary>
        /// Set by OnCreate and null until then; OnBackPressed and OnResume test it for null before
        /// touching the current page.
        /// </summary>
        protected Xamarin.Forms.NavigationPage navPage = null;
        /// <summary>
        /// Net count of ChildAdded minus ChildRemoved events on navPage since OnCreate reset it to
        /// 0; read by the Home button handler.
        /// </summary>
        protected int childCount;
        /// <summary>
        /// False until the first OnResume, so the database connection is reopened only on later
        /// resumes; the first open happens in Init.
        /// </summary>
        protected bool initialized = false;
        /// <summary>
        /// Cleared after the first request and after any permission result, so
        /// RequestLocationPermission asks at most once unless a subclass sets it back.
        /// </summary>
        protected bool PermissionShouldRequested = true;
        /// <summary>
        /// Request code passed to RequestPermissions and matched in OnRequestPermissionsResult.
        /// </summary>
        protected const int RequestLocationId = 0;
        /// <summary>
        /// Set once the go-to-settings dialog has been shown, so a repeated denial does not show it
        /// again.
        /// </summary>
        protected bool isShowingPermission = false;
        /// <summary>
        /// Raised from OnRequestPermissionsResult only when the first grant result of the location
        /// request is Granted.
        /// </summary>
        public event EventHandler PermissionGranted;

        // Handle Initial Checkings
        // 
        // Should be call before Xamarin.forms page initiate in OnCreate()
        // 
        protected void OnPreInitCreate(Bundle savedInstanceState)
        {
            // Forms must be initialised before any Forms page is built, and Mitevex_OnCreate opens the
            // databases that pages use.
            Xamarin.Forms.Forms.Init(this, savedInstanceState);

            // The shared handler is created only when none is set yet, so later activities reuse
            // the existing one.
            if (Mitevex.Core.TranslateHelper.Instance.Handler == null)
            {
                Mitevex.Core.TranslateHelper.Instance.Handler = new TranslateService();
            }

            Mitevex_OnCreate(savedInstanceState);
        }

        // Define the page as nav_bar page. (Basic )
        //
        protected void OnCreate(Bundle savedInstanceState, Xamarin.Forms.Page page)
        {
            // The base lifecycle call happens here, so the subclass's own OnCreate runs
            // OnPreInitCreate first and then this overload.
            base.OnCreate(savedInstanceState);
            // Reset before the handlers are attached, so the root page passed to the navigation
            // page constructor is never counted.
            childCount = 0;

            Xamarin.Forms.NavigationPage.SetHasBackButton(page, true);
            // The back title shows the parent activity's title when this activity is embedded in
            // one, otherwise the literal "Back".
            Xamarin.Forms.NavigationPage.SetBackButtonTitle(page, Parent != null ? Parent.Title : "Back");

            // A transparent colour resource used as the icon hides the app icon in the action bar.
            this.ActionBar.SetIcon(Android.Resource.Color.Transparent);
            // Set Indicator Icon for back actions
            // Ex in Android back arrow is the HomeAsUp indicator
            this.ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHomeAsUPIcon(this));
            // Wrapping the page gives a Forms navigation stack whose child events drive
            // childCount.
            navPage = new MitevexNavigationPage(page);

            navPage.DescendantAdded += NavPage_DescendantAdded;
            navPage.DescendantRemoved += NavPage_DescendantRemoved;
            navPage.ChildAdded += NavPage_ChildAdded;
            navPage.ChildRemoved += NavPage_ChildRemoved;

            // Makes the navigation page the activity's content.
            SetPage(navPage);
        }

        // Initialize Settings:
        //
        // request window feature, start analytics tracking and open the database connection.
        public void Init()
        {
            // Android accepts window features only before content is set; Init runs from
            // Mitevex_OnCreate, which OnPreInitCreate calls before OnCreate's SetPage.
            RequestWindowFeature(WindowFeatures.IndeterminateProgress);

            // Analytics is initialised before tracking, and the page is reported under the
            // activity title.
            FAService.GetGASInstance().Initialize(this);
            FAService.GetGASInstance().Track_App_Page(this.Title);
            BraverixLogger.DefaultLogger.Info("Activity Init " + this.Title);
            
            // Opens the account database. Mitevex_OnCreate guarantees Database.Instance exists before
            // this is called.
            Mitevex.Core.DataModel.Database.Instance.OpenConnection();
        }

        /// <summary>
        /// Descendant events fire for every nested element, not just pushed pages, so only the
        /// direct child events below change childCount.
        /// </summary>
        private void NavPage_DescendantAdded(object sender, Xamarin.Forms.ElementEventArgs e)
        {

        }

        private void NavPage_DescendantRemoved(object sender, Xamarin.Forms.ElementEventArgs e)
        {

        }

        private void NavPage_ChildAdded(object sender, Xamarin.Forms.ElementEventArgs e)
        {
            // Each page pushed onto navPage adds one.
            childCount++;
        }

        private void NavPage_ChildRemoved(object sender, Xamarin.Forms.ElementEventArgs e)
        {
            // Each popped page subtracts one; with only the root page left the count is back to 0.
            childCount--;
        }

        /// <summary>
        /// Routes the action bar Home (up) button through OnBackPressed, so up navigation behaves
        /// the same way as the hardware back key.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item != null)
            {
                if (item.ItemId == Android.Resource.Id.Home)
                {
                    // Both non-negative counts take the same path; a negative count matches
                    // neither branch and falls through to the base handler at the end.
                    if (childCount > 0)
                    {
                        OnBackPressed();
                        return true;
                    }
                    else if (childCount == 0)
                    {
                        //Should block the back button to navigate to FarmMaster page.
                        //Currently, there is no proper way to determine whether transition is happening.

                        OnBackPressed();
                        return true;
                    }
                }
                // Menu items other than Home go to the base handler.
                return base.OnOptionsItemSelected(item);
            }
            else
            {
                // A null item is reported as handled without any action.
                return true;
            }
        }

        /// <summary>
        /// The map page gets its own back handling first; the base call then runs in every case.
        /// </summary>
        public override void OnBackPressed()
        {
            if ((navPage != null && navPage.CurrentPage != null) && (navPage.CurrentPage is FarmMasterMapView))
            {
                (navPage.CurrentPage as FarmMasterMapView).OnBackPressed();
            }
            base.OnBackPressed();
        }


        // Handle Initial Checkings and Init()
        // For checking DB file is created. 
        //
        /// <summary>
        /// Starting point for the Android UI.
        /// This method should be called and added
        /// to all main platform UI accesspoints.
        /// </summary>
        protected void Mitevex_OnCreate(Bundle savedInstanceState)
        {
            BraverixLogger.DefaultLogger.Info("Activity OnCreate");
            FileLogger.Instance.LogAndFlush("Activity OnCreate");

            // Only the first activity to run sets up the directories and the system database;
            // later ones skip this block because SystemInstance is already set.
            if (Mitevex.Core.DataModel.Database.SystemInstance == null)
            {
                ActivityHelper.SetPhoneRootDir(this);
                // Databases live in an AgriDataMobile folder under the phone root directory, which
                // is created if it is missing.
                var mitevexDir = new DirectoryInfo(ViewModelBag.PhoneRootDir
                    + "/AgriDataMobile");

                if (!mitevexDir.Exists)
                {
                    mitevexDir.Create();
                }

                // DirectoryInfo's ToString gives the path it was built from, so this becomes root
                // + "/AgriDataMobile/".
                ViewModelBag.PhoneDatabaseDir = mitevexDir + "/";
                Mitevex.Core.DataModel.Database.SetSystemInstance(new SystemDatabase(ViewModelBag.PhoneDatabaseDir + "SeldeTroSystem.db"));
                // State is restored before the account database path below is built from
                // ViewModelBag.AccountAccessName.
                ViewModelBag.RetreiveState();
            }

            // The account database file is named after the current account, e.g. account "abc"
            // gives PhoneDatabaseDir + "abc.db"; it is created only if no instance exists yet.
            if (Mitevex.Core.DataModel.Database.Instance == null)
            {
                Mitevex.Core.DataModel.Database.SetInstance(new Database(ViewModelBag.PhoneDatabaseDir
                    + ViewModelBag.AccountAccessName + ".db"));
            }

            // Only a bundle written by OnSaveInstanceState carries Restore = true; a fresh start
            // or a bundle without the flag skips restoring.
            if (savedInstanceState != null && savedInstanceState.GetBoolean("Restore", false))
            {

                Android.Util.Log.Info("AgridataMobile", "Restoring application");
                BraverixLogger.DefaultLogger.Info("Activity - Restoring application");
                try
                {
                    string accountName = savedInstanceState.GetString("AccountName", "");
                    // Without a saved account name there is nothing to restore, so the activity
                    // finishes; Init below still runs.
                    if (string.IsNullOrEmpty(accountName))
                    {
                        this.Finish();
                    }
                    else
                    {
                        ActivityHelper.SetPlatformAndPathDefaults();
                        // Databases are set for the saved account before state is reloaded.
                        ActivityHelper.SetDatabaseInstances(accountName);

                        ViewModelBag.RetreiveState();

                        // Farm and field are rebuilt only when the reloaded state lacks them; the
                        // field is fetched by the stored field id and crop year.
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
                    // Restore failures are only logged, so the method still reaches Init.
                    Android.Util.Log.Info("AgridataMobile", "Nope: " + ex);
                }
            }

            // Init failures are logged and swallowed, so creation continues even when analytics or
            // the database open throws.
            try
            {
                BraverixLogger.DefaultLogger.Info("Init started");
                Init();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Info("AgridataMobile", "Init failed: " + ex);
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            BraverixLogger.DefaultLogger.Info("Activity OnSaveInstanceState");
            base.OnSaveInstanceState(outState);
            // Keys read back by Mitevex_OnCreate; they must stay the same in both methods.
            outState.PutBoolean("Restore", true);
            // The account name is saved so that a recreated activity can rebuild the account
            // database in Mitevex_OnCreate.
            outState.PutString("AccountName", ViewModelBag.AccountAccessName);
            ViewModelBag.SaveState();
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            BraverixLogger.DefaultLogger.Info("Activity OnRestoreInstanceState");
            base.OnRestoreInstanceState(savedInstanceState);
            // Forms is initialised again with the restored bundle.
            ActivityHelper.InitializeXamarinForms(this, savedInstanceState);
        }

        protected override void OnResume()
        {
            BraverixLogger.DefaultLogger.Info("Activity OnResume");
            base.OnResume();
            // Called on every resume but asks only while PermissionShouldRequested is still true;
            // the returned task is not awaited.
            RequestLocationPermission();

            // The first resume follows Init, which already opened the connection; only later
            // resumes reopen it.
            if (initialized)
            {
                Mitevex.Core.DataModel.Database.Instance.OpenConnection();
            }
            initialized = true;

            // Map and fleet pages get the stored filter selections; the map page also rebuilds its
            // UI and copies its title onto the navigation page.
            if ((navPage != null && navPage.CurrentPage != null) && (navPage.CurrentPage is FarmMasterMapView))
            {
                (navPage.CurrentPage as FarmMasterMapView).InitUIForAppearing();
                navPage.Title = navPage.CurrentPage.Title;
                FilterUpdate();
            }
            else if ((navPage != null && navPage.CurrentPage != null) && (navPage.CurrentPage is FleetVehicleListPage) )
            {
                FilterUpdate();
            }
        }

        /// <summary>
        /// Restart of the MitevexMainActivity, used when returning to farm select
        /// from the map view
        /// </summary>
        protected override void OnRestart()
        {
            BraverixLogger.DefaultLogger.Info("Activity OnRestart");
            base.OnRestart();
            ActivityHelper.SetPlatformAndPathDefaults();
            ViewModelBag.RetreiveState();
        }

        protected override void OnPause()
        {
            BraverixLogger.DefaultLogger.Info("Activity OnPause");
            base.OnPause();
            ViewModelBag.SaveState();
        }

        protected override void OnStop()
        {
            BraverixLogger.DefaultLogger.Info("Activity OnStop");
            base.OnStop();
        }

        // Handle out of memory issue
        public override void OnLowMemory()
        {
            BraverixLogger.DefaultLogger.Info(Title + " is on low memory");
            base.OnLowMemory();
        }

        /// <summary>
        /// Asks at runtime only on API 23 and later, where runtime permissions exist. Returns true
        /// whether or not the user allows.
        /// </summary>
        protected async Task<bool> RequestLocationPermission()
        {
            if ((int)Android.OS.Build.VERSION.SdkInt >= 23)
            {
                if ((ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessFineLocation) != Permission.Granted) && (PermissionShouldRequested))
                {
                    // When Android says a rationale should be shown, an explanation dialog comes
                    // first and the system request is made only if the user picks Allow; otherwise
                    // the request goes out directly.
                    if (ActivityCompat.ShouldShowRequestPermissionRationale(this, Android.Manifest.Permission.AccessFineLocation))
                    {
                        string permissionMessage = null;

                        permissionMessage = string.Format(this.GetString(Resource.String.RequestLocationMessage), this.GetString(Resource.String.app_name));
                        ActivityHelper.ShowYesNoAlertDialog(this, () =>
                        {
                            ActivityCompat.RequestPermissions(this, PermissionsLocation, RequestLocationId);
                        }, () =>
                        {

                        }, GetString(Resource.String.locationPermissionTitle), permissionMessage,
                            GetString(Resource.String.text_allow), GetString(Resource.String.global_text_cancel), true);
                    }
                    else
                    {
                        ActivityCompat.RequestPermissions(this, PermissionsLocation, RequestLocationId);
                    }
                    // Cleared as soon as a request or dialog is shown, so later resumes do not ask
                    // again even if the dialog is cancelled.
                    PermissionShouldRequested = false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only the first grant result is inspected, which belongs to AccessCoarseLocation given
        /// the order of PermissionsLocation.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            switch (requestCode)
            {
                case RequestLocationId:
                    {
                        PermissionShouldRequested = false;
                        // An empty result array means the request was interrupted, and nothing is
                        // done.
                        if (grantResults != null && grantResults.Length > 0)
                        {
                            if (grantResults[0] != Permission.Granted)
                            {
                                // The result of PermissionHelper.HasCoarseLocationPermission picks
                                // the allow-message variant of the dialog and decides whether the
                                // toast is shown.
                                bool permissionNotSet = PermissionHelper.HasCoarseLocationPermission(this);
                                // No rationale after a denial means Android will not prompt again,
                                // so the only way forward is the Settings screen;
                                // isShowingPermission limits this dialog to one showing.
                                if (!ActivityCompat.ShouldShowRequestPermissionRationale(this, Android.Manifest.Permission.AccessFineLocation) && (isShowingPermission == false))
                                {
                                    string permissionMessage = null;
                                    permissionMessage = string.Format(this.GetString(Resource.String.require_setting_permission_location), this.GetString(Resource.String.app_name));
                                    if (permissionNotSet)
                                    {
                                        permissionMessage = string.Format(this.GetString(Resource.String.require_permission_location_allow_message), this.GetString(Resource.String.app_name));
                                    }
                                    ActivityHelper.ShowYesNoAlertDialog(this, () =>
                                    {
                                        StartActivity(AndroidUtility.GetSettingsIntent(this));

                                    }, () =>
                                    {

                                    }, GetString(Resource.String.locationPermissionTitle), permissionMessage,
                                        GetString(Resource.String.button_text_settings), GetString(Resource.String.global_text_cancel), true);
                                    isShowingPermission = true;
                                }
                                if (permissionNotSet)
                                {
                                    Toast.MakeText(this, GetString(Resource.String.require_permission_location_app_secondary), ToastLength.Short).Show();
                                }

                            }
                            else
                            {
                                // Subscribers are notified only on a granted first result.
                                PermissionGranted?.Invoke(this, EventArgs.Empty);
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Each titled menu item gets an icon drawn from its title text in the theme's navigation
        /// bar colour; untitled items keep their icon.
        /// </summary>
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            bool result = base.OnPrepareOptionsMenu(menu);
            for (var i = 0; i < menu.Size(); i++)
            {
                var item = menu.GetItem(i);
                if (item.TitleFormatted != null)
                {
                    Color navIconTextColor = AppTheme.Instance.NavigationBarIconTextColor.ToAndroid();
                    var IconDrawable = BitmapUtils.GetActionBarImage(this, item.TitleFormatted.ToString(), null, null, navIconTextColor);
                    item.SetIcon(IconDrawable);
                }
            }
            return result;
        }

        /// <summary>
        /// Pushes the saved filter choices from ViewModelBag to the current map or fleet page, and
        /// does so only when that page has a FilterUpdated handler. Before the event is raised, the
        /// farm id and contract types are written to the FieldListFilterSetting shared preferences.
        /// </summary>
        private void FilterUpdate()
        {
            // To keep track of the filters applied to the Farms.
            bool update = false;
            if ((navPage.CurrentPage is FarmMasterMapView) && (((FarmMasterMapView)navPage.CurrentPage).FilterUpdated != null))
            {
                update = true;
            }
            else
            if ((navPage.CurrentPage is FleetVehicleListPage) && (((FleetVehicleListPage)navPage.CurrentPage).FilterUpdated != null))
            {
                update = true;
            }
            if(!update)
            {
                return;
            }
            // Commit writes synchronously, before the event is raised.
            var filterEditor = Android.App.Application.Context.
                                        GetSharedPreferences("FieldListFilterSetting",
                                           FileCreationMode.Private).Edit();

            filterEditor.PutInt("farmMasterId", ViewModelBag.FarmMasterId);
            filterEditor.PutStringSet("selectedFieldContractType", ViewModelBag.selectedFieldContractType);
            filterEditor.Commit();

            Dictionary<FilterType, List<string>> SelectedFilters = new Dictionary<FilterType, List<string>>();
            // Null lists are replaced with empty ones so every filter type is present in the
            // dictionary.
            if (ViewModelBag.selectedFieldContractType == null)
            {
                ViewModelBag.selectedFieldContractType = new List<string>();

            }
            if (ViewModelBag.selectedEquipmentsGroup == null)
            {
                ViewModelBag.selectedEquipmentsGroup = new List<string>();

            }
            if (ViewModelBag.selectedEquipmentsType == null)
            {
                ViewModelBag.selectedEquipmentsType = new List<string>();

            }

            SelectedFilters.Add(FilterType.ContractType, ViewModelBag.selectedFieldContractType);
            SelectedFilters.Add(FilterType.EquipmentGroup, ViewModelBag.selectedEquipmentsGroup);
            SelectedFilters.Add(FilterType.EquipmentType, ViewModelBag.selectedEquipmentsType);

            List<string> yearList = new List<string>();
            // A crop year of 0 yields an empty list; any other value yields one string entry.
            if (ViewModelBag.selectedCRMCropYear != 0)
            {
                yearList.Add(ViewModelBag.selectedCRMCropYear.ToString());
            }
            SelectedFilters.Add(FilterType.CropYear, yearList);

#pragma warning disable CS0618 // Type or member is obsolete
            var filterEvent = new FilterSelectedEventArgs (SelectedFilters);
#pragma warning restore CS0618 // Type or member is obsolete

            // The same page checks as above pick which page's handler receives the event.
            if ((navPage.CurrentPage is FarmMasterMapView) && (((FarmMasterMapView)navPage.CurrentPage).FilterUpdated != null))
            {
                ((FarmMasterMapView)navPage.CurrentPage).FilterUpdated(this, filterEvent);
            }
            else
            if ((navPage.CurrentPage is FleetVehicleListPage) && (((FleetVehicleListPage)navPage.CurrentPage).FilterUpdated != null))
            {
                ((FleetVehicleListPage)navPage.CurrentPage).FilterUpdated(this, filterEvent);
            }
        }
    }
}
