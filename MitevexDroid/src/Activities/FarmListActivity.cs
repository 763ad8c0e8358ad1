/*
 * Shows the user's farm masters in a searchable list and opens FarmMasterActivity for the farm
 * that is tapped. OnCreate first restores the database and ViewModelBag state when the bundle
 * carries the Restore flag, then runs Init and Bind. Init loads the farms and sets up the action
 * bar, and Bind builds the list adaptor, the navigation drawer and the search controls. Whether
 * the up button and drawer appear depends on the dashboard module check and the account status,
 * and Back and the home button follow the same test. Typing in the search box filters the adaptor.
 * The search icon can also replace the list with only the checked rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Activities.Misc;
using Mitevex.Droid.Util;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Android.Views.Animations;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Controls;
using Mitevex.Core;
using AndroidX.DrawerLayout.Widget;
using Android.Views.InputMethods;
using static Mitevex.Droid.Util.ActivityHelper;
using AndroidX.Core.Content;
using Excp = System.Exception;
using Android.Text;

namespace Mitevex.Droid.Activities
{
    [Activity(Label = "@string/farmList", ParentActivity = typeof(EmployeeScreenActivity), ConfigurationChanges = ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden)]
    public class FarmListActivity : MitevexSyncActivity
    {
        /// <summary>
        /// Passed to GetActionBarImage as a resource id and to ContextCompat.GetColor for the icon
        /// tint.
        /// </summary>
        private const int SearchIconColorResId = 2131099650;

        List<FarmMasterViewModel> farmMasters;
        List<SysBrireBexDBMap> coachMaps;

        View view;
        IMenu menu;

        private ListView lvFarms;

        GenericSimpleSingleTextWithSearchAdaptor adaptor;
        
        private DrawerLayout drAccountDrawer = null;
        private MyActionBarDrawerToggle drawerToggle;
        private HomeScreenDrawerController homeScreenDrawerController = null;

        private EditText etSearchText = null;
        private ImageView ivSearch = null;
        private ImageView ivBackSpace = null;

        private InputMethodManager imm;

        /// <summary>
        /// The theme in force when Init ran. OnResume compares it with the current theme and
        /// recreates the activity when they differ.
        /// </summary>
        ActivityHelper.Theme mTheme;

        /// <summary>
        /// Builds the layout and the activity's state. Bind reads view, farmMasters and
        /// homeScreenDrawerController from here, so Init must run first.
        /// </summary>
        void Init()
        {
            mTheme = ActivityHelper.CurrentTheme;
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FarmListActivity);

            // Setting SwipeRefreshLayout
            swipeLayout = view.FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.swipeContainerLayout);
            swipeLayout.SetColorSchemeColors(Android.Graphics.Color.Red, Android.Graphics.Color.Green, Android.Graphics.Color.Blue);
            swipeLayout.Refresh += SwipeRefreshLayout_Refresh;

            // Initialize has to come before the page is tracked, because Track_App_Page does
            // nothing while the analytics instance is unset.
            FAService.GetGASInstance().Initialize(this);
            FAService.GetGASInstance().Track_App_Page(this.Title);

            ActionBar.SetIcon(global::Android.Resource.Color.Transparent);
            ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHomeAsUPIcon(this));

            String pathToDB = ViewModelBag.PhoneDatabaseDir + ViewModelBag.DatabaseFileName;
            System.IO.FileInfo database = new System.IO.FileInfo(pathToDB);
            // The database size is logged only when the file exists. A missing database is not
            // reported here.
            if (database.Exists)
            {
                BraverixLogger.DefaultLogger.Info(ViewModelBag.DatabaseFileName + " was loaded with size of " + database.Length);
            }

            homeScreenDrawerController = new HomeScreenDrawerController(this, view.FindViewById(Resource.Id.llNavigationDrawer));

            farmMasters = FarmMasterViewModel.GetAll();

            // In this case the up button is disabled, but the next check re-enables it for the
            // same case. The net effect is that up and home are turned on unless the account has
            // the dashboard module and is in CRM status, where they are left as they are.
            if (!UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
            {
                ActionBar.SetDisplayHomeAsUpEnabled(false);
            }
            MobileFileManager.CleanAvailableAccounts();
            // This is true unless the module is present and the status is CRM, which is the same
            // test Bind uses to decide whether to create the drawer.
            if (!UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD") ||
                (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD") && ViewModelBag.AcctStatus != AccountStatus.CRM))
            {
                ActionBar.SetDisplayHomeAsUpEnabled(true);
                ActionBar.SetHomeButtonEnabled(true);
            }
            imm = (InputMethodManager)this.GetSystemService(Context.InputMethodService);
            
            StartOrStopBootLoadService(this, true);
            GrowerNotificationRegistration(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);
        }

        /// <summary>
        /// When no farms were loaded, no adaptor is created and lvFarms stays null. The search
        /// handlers check for that null.
        /// </summary>
        void Bind()
        {
            if (farmMasters != null && farmMasters.Count > 0)
            {
                List<string> farmKeys = farmMasters.Select(x => x.DisplayValue1).ToList();
                adaptor = new GenericSimpleSingleTextWithSearchAdaptor(this, farmMasters.ToArray());
                lvFarms = ActivityHelper.HookUpListView(view, listView_ItemClick, this.adaptor, Resource.Id.lvFarms);
            }

            homeScreenDrawerController.Bind();

            #region draw control hookup

            drAccountDrawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout); ;
            // With the dashboard module and CRM status, drawerToggle stays null.
            // OnOptionsItemSelected and OnPostCreate check for that, and the home button then acts
            // as Back.
            if (!UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD") ||
                (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD") && ViewModelBag.AcctStatus != AccountStatus.CRM))
            {
                ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHamburgerIcon(this));
                drawerToggle = new MyActionBarDrawerToggle(this, drAccountDrawer, Resource.Drawable.ic_drawer, Resource.String.DrawerOpen, Resource.String.DrawerClose);

                //Setup drawer Event handlers
                drawerToggle.DrawerClosed += (a, b) => { this.InvalidateOptionsMenu(); };
                drawerToggle.DrawerOpened += (a, b) => { this.InvalidateOptionsMenu(); };

                //Set drawer listener
                drAccountDrawer.SetDrawerListener(drawerToggle);
            }

            #endregion

            // text change event
            etSearchText = ActivityHelper.HookUpEditText(view, null, Resource.Id.searchTextInput, "");
            etSearchText.TextChanged += InputSearchOnTextChanged;

            ivSearch = ActivityHelper.HookUpImageView(view, CloseKeyboard, Resource.Id.imgSearch);
            ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, "\ue71e", SearchIconColorResId, null, new Android.Graphics.Color(ContextCompat.GetColor(this, SearchIconColorResId))));
            // ivSearch_Click is added in addition to the CloseKeyboard action given to
            // HookUpImageView.
            ivSearch.Click += ivSearch_Click;

            ivBackSpace = ActivityHelper.HookUpImageView(view, ClearSearchText, Resource.Id.searchDeleteButton);
            ivBackSpace.SetImageDrawable(BitmapUtils.GetActionBarImage(this, "\ue91b", SearchIconColorResId, null, new Android.Graphics.Color(ContextCompat.GetColor(this, SearchIconColorResId))));

        }

        /// <summary>
        /// The restore runs before base.OnCreate and before Init, because Init reads ViewModelBag
        /// values such as the database path and account key. When the saved account name is empty,
        /// Finish is called, but this method still continues on to Init and Bind. Exceptions during
        /// the restore are only logged.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            if (savedInstanceState != null && savedInstanceState.GetBoolean("Restore", false))
            {
                try
                {
                    String accountName = savedInstanceState.GetString("AccountName", "");
                    if (String.IsNullOrEmpty(accountName))
                    {
                        Finish();
                    }
                    else
                    {
                        ActivityHelper.SetPlatformAndPathDefaults();
                        ActivityHelper.SetDatabaseInstances(accountName);
                        ViewModelBag.RetreiveState();

                    }
                }
                catch (Excp ex)
                {
                    Log.Info("AgridataMobile", "Nope: " + ex);
                }
            }

            //***Force sync at app launch
            if (savedInstanceState == null)
            {
                InitiateForceSyncIfNeeded();
            }

            base.OnCreate(savedInstanceState);

            // Init and Bind share one try. If Init throws, Bind is skipped and the failure is only
            // logged, leaving the screen partly built.
            try
            {
                ActivityHelper.UpdateLocaleBasedOnLanguage();
                ActivityHelper.InitializeXamarinForms(this, savedInstanceState);

                Init();
                Bind();
            }
            catch (Excp ex)
            {
                Log.Info("AgridataMobile", "Init or Bind failed: " + ex);
            }
        }

        /// <summary>
        /// Writes the flag and account name that OnCreate reads to rebuild the session after the
        /// process was recreated.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);

            outState.PutBoolean("Restore", true);
            outState.PutString("AccountName", ViewModelBag.AccountAccessName);
            ViewModelBag.SaveState();
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            ActivityHelper.SetPlatformAndPathDefaults();
        }

        protected override void OnPause()
        {
            base.OnPause();
            ViewModelBag.SaveState();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Returning while the progress dialog is still showing only clears the paused flag. It
            // skips the theme check and the refresh.
            if (progressDialog != null && progressDialog.IsShowing && isActivityPaused)
            {
                isActivityPaused = false;
                return;
            }

            // Recreate rebuilds the activity with the new theme. Refresh is still called in this
            // pass.
            if (!ActivityHelper.CurrentTheme.Equals(mTheme))
            {
                Recreate();
            }

            Refresh();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Clears the selected farm before leaving. With the dashboard module in CRM status, only
        /// this screen closes. Otherwise FinishAffinity also closes the activities below it in the
        /// same task.
        /// </summary>
        public override void OnBackPressed()
        {
            ViewModelBag.CurrentFarm = null;
            ViewModelBag.FarmMasterId = 0;
            if (ViewModelBag.AcctStatus == AccountStatus.CRM
                && UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
            {
                Finish();
            }
            else
            {
                //if back btn is pressed from farm list, navigate to login activity
                FinishAffinity();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {

            // With the dashboard module in CRM status (no drawer), the home button behaves like
            // Back; for another status it opens the hamburger drawer set up in Bind.
            if (ViewModelBag.AcctStatus == AccountStatus.CRM
                && UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
            {
                switch (item.ItemId)
                {
                    case Android.Resource.Id.Home:
                        OnBackPressed();
                        return true;
                }

                return base.OnOptionsItemSelected(item);
            }

            // Pass the event to ActionBarDrawerToggle, if it returns
            // true, then it has handled the app icon touch event
            if (drawerToggle != null && drawerToggle.OnOptionsItemSelected(item))
            {
                return true;
            }

            // Handle your other action bar items...
            switch (item.ItemId)
            {
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Returns false without calling base, so the declared ParentActivity is not opened here.
        /// The home button is handled in OnOptionsItemSelected.
        /// </summary>
        public override bool OnNavigateUp()
        {
            return false;
        }

        /// <summary>
        /// Syncing after creation, and after any restore, lets the toggle icon match whether the
        /// drawer is open.
        /// </summary>
        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);
            if (drawerToggle != null)
            {
                drawerToggle.SyncState();
            }
        }

        void Refresh()
        {
        }

        /// <summary>
        /// Keeps only the rows whose positions are checked and makes them the whole list. For
        /// example, with checked positions {1: true, 3: false, 4: true}, rows 1 and 4 of matchItems
        /// are kept. If nothing is checked, the list becomes empty.
        /// </summary>
        private void ivSearch_Click(object sender, EventArgs e)
        {
            List<FarmMasterViewModel> selectedStrings = new List<FarmMasterViewModel>();

            if (lvFarms == null)
                return;

            SparseBooleanArray checkedItemPositions = lvFarms.CheckedItemPositions;
            if (checkedItemPositions == null)
                return;

            for (int i = 0; i < checkedItemPositions.Size(); i++)
            {
                int key = checkedItemPositions.KeyAt(i);
                // CheckedItemPositions can hold positions that were unchecked with a false value,
                // so each entry is tested.
                if (checkedItemPositions.Get(key))
                {
                    FarmMasterViewModel row =
                        (FarmMasterViewModel)this.adaptor.matchItems[checkedItemPositions.KeyAt(i)];
                    if (row != null)
                        selectedStrings.Add(row);
                }
            }

            RefreshAdaptor(selectedStrings);
        }

        /// <summary>
        /// With empty text, the keyboard and the clear button are hidden and the search glyph is
        /// shown. Otherwise the clear button is shown with the other glyph. FilterText is set
        /// before the filter is invoked, so the adaptor has the current text while it filters.
        /// </summary>
        private void InputSearchOnTextChanged(object sender, TextChangedEventArgs args)
        {
            if (adaptor != null)
            {
                adaptor.FilterText = this.etSearchText.Text;
                adaptor.Filter.InvokeFilter(etSearchText.Text);
                if (String.IsNullOrEmpty(etSearchText.Text))
                {
                    HideKeyboard();
                    ivBackSpace.Visibility = ViewStates.Gone;
                    ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, "\ue71e",
                        SearchIconColorResId, null,
                        new Android.Graphics.Color(ContextCompat.GetColor(this, SearchIconColorResId))));
                }
                else
                {
                    ivBackSpace.Visibility = ViewStates.Visible;
                    ivSearch.SetImageDrawable(BitmapUtils.GetActionBarImage(this, "\ue9e9",
                        SearchIconColorResId, null,
                        new Android.Graphics.Color(ContextCompat.GetColor(this, SearchIconColorResId))));
                }
            }
        }

        private void ClearSearchText()
        {
            // Setting the text fires InputSearchOnTextChanged at once, which hides the keyboard.
            // The next line then opens it again so the user can keep typing.
            etSearchText.Text = "";
            imm.ShowSoftInput(etSearchText, ShowFlags.Implicit);
        }

        private void CloseKeyboard()
        {
            // Acts only when there is text: it hides the keyboard and clears the search, which
            // resets the filter and icons through TextChanged.
            if (!String.IsNullOrEmpty(etSearchText.Text))
            {
                HideKeyboard();
                etSearchText.Text = "";
            }
        }

        /// <summary>
        /// The new adaptor replaces the field, so later search filtering works only on this reduced
        /// set.
        /// </summary>
        private void RefreshAdaptor(List<FarmMasterViewModel> selectedStrings)
        {
            adaptor = new GenericSimpleSingleTextWithSearchAdaptor(this, selectedStrings.ToArray());
            lvFarms.Adapter = adaptor;
        }
        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            BraverixLogger.DefaultLogger.Info("A farm has been clicked.");

            // Choosing a different farm clears the saved field-list filters and the work-order
            // session data. For example, with FarmMasterId 5, tapping id 7 clears them, while
            // tapping 5 again keeps them.
            if (ViewModelBag.FarmMasterId != e.Id)
            {
                var preferences = Android.App.Application.Context.GetSharedPreferences("FieldListFilterSetting", Android.Content.FileCreationMode.Private);
                var editor = preferences.Edit();
                editor.Clear();
                editor.Commit();
                ViewModelBag.ResetWorkOrderSessionData();
            }

            // Convert.ToInt32 throws OverflowException for an id outside the int range. The crop
            // year is reset to 0 for the newly opened farm.
            ViewModelBag.FarmMasterId = Convert.ToInt32(e.Id);
            ViewModelBag.CropYear = 0;
            var intent = new Intent(this, typeof(FarmMasterActivity));
            this.StartActivity(intent);
        }

        private void HideKeyboard()
        {
            try
            {
                // Check if no view has focus:
                var view = this.CurrentFocus;
                // The window token comes from the focused view. With no focus or no input manager,
                // nothing is hidden.
                if (view != null && imm != null)
                {
                    imm.HideSoftInputFromWindow(view.WindowToken, 0);
                }
            }
            catch (Excp ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }

        }
    }
}
