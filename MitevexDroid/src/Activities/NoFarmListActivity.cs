/*
 * Screen for an account with no farm. It shows an error from the launching intent or a default
 * message, lets the user re-sync by button or by pulling down, and hosts the account drawer. The
 * base sync activity drives the calls: FindViews builds the views and the drawer, GetData reads
 * the error and clears the current farm, and Bind fills in the text. ReloadScreen calls
 * GetRefreshableData, which leaves for a farm screen when the database now holds a farm, and then
 * rebinds the message.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.DrawerLayout.Widget;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities
{
    /// <summary>
    /// Shown when the signed-in account has no farm (or lost access to its farms): the reason
    /// ("Error" extra, else the no-farm message), a re-sync (menu or pull down), and the account
    /// drawer to switch, add or sign out of accounts. A sync that brings a farm opens the farm
    /// screens as the start does.
    /// </summary>
    [Activity(Label = "@string/noFarmListTitle", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden)]
    public class NoFarmListActivity : MitevexSyncActivity
    {
        /// <summary>
        /// Intent extra key; when its text is present it replaces the default no-farm message.
        /// </summary>
        public const string ErrorExtra = "Error";

        private TextView tvMessage;
        private Button btnSync;
        private DrawerLayout drAccountDrawer;
        private MyActionBarDrawerToggle drawerToggle;
        private HomeScreenDrawerController homeScreenDrawerController;
        private string errorMessage;

        public override void FindViews()
        {
            base.FindViews();
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.NoFarmList);

            swipeLayout = view.FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.swipeContainerLayout);
            // These colors cycle in the refresh spinner while the pull-down refresh runs.
            swipeLayout.SetColorSchemeColors(Android.Graphics.Color.Red, Android.Graphics.Color.Green, Android.Graphics.Color.Blue);
            swipeLayout.Refresh += SwipeRefreshLayout_Refresh;

            tvMessage = view.FindViewById<TextView>(Resource.Id.tvNoFarmMessage);
            // The Sync button re-syncs with ReSyncData(false, true).
            btnSync = ActivityHelper.HookUpButton(view, (sender, e) => { ReSyncData(false, true); }, Resource.Id.btnNoFarmSync);

            homeScreenDrawerController = new HomeScreenDrawerController(this, view.FindViewById(Resource.Id.llNavigationDrawer));
            drAccountDrawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHamburgerIcon(this));
            drawerToggle = new MyActionBarDrawerToggle(this, drAccountDrawer, Resource.Drawable.ic_drawer, Resource.String.DrawerOpen, Resource.String.DrawerClose);
            // Each time the drawer opens or closes, the options menu is rebuilt.
            drawerToggle.DrawerClosed += (sender, e) => { InvalidateOptionsMenu(); };
            drawerToggle.DrawerOpened += (sender, e) => { InvalidateOptionsMenu(); };
            drAccountDrawer.SetDrawerListener(drawerToggle);
        }

        public override void GetData()
        {
            // There is no farm, so the connected-farm pull of the base class has nothing to do.
            errorMessage = Intent.GetStringExtra(ErrorExtra);
            // Clearing the current farm and zeroing FarmMasterId means no earlier farm stays
            // selected while this screen is shown.
            ViewModelBag.CurrentFarm = null;
            ViewModelBag.FarmMasterId = 0;
        }

        public override void GetRefreshableData()
        {
            // After a sync the account may have a farm: open it the way the start does.
            if (Database.Instance != null && ((Database)Mitevex.Core.DataModel.Database.Instance).CheckDbExistsAndHasFarm())
            {
                // The error is dropped as soon as a farm exists, so if no farm screen is chosen
                // below, Bind shows the default message.
                errorMessage = null;
                // Access is determined before the module and account-status checks that pick the
                // next screen.
                MobileFileManager.DetermineAccess();
                Intent intent = null;
                // The module check comes first: with that module the employee screen opens
                // whatever the account status is. Otherwise FarmList status opens the farm list
                // and FarmManager status opens the single-farm screen.
                if (UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
                {
                    intent = new Intent(this, typeof(EmployeeScreenActivity));
                }
                else if (ViewModelBag.AcctStatus == AccountStatus.FarmList)
                {
                    intent = new Intent(this, typeof(FarmListActivity));
                }
                else if (ViewModelBag.AcctStatus == AccountStatus.FarmManager)
                {
                    intent = new Intent(this, typeof(FarmMasterActivity));
                }
                // With any other status no screen opens, and this screen stays up.
                if (intent != null)
                {
                    StartActivity(intent);
                    // Finish removes this screen, so Back from the farm screens does not return
                    // here.
                    Finish();
                }
            }
        }

        public override void Bind()
        {
            tvMessage.Text = string.IsNullOrEmpty(errorMessage) ? GetString(Resource.String.noFarmListMessage) : errorMessage;
            btnSync.Text = GetString(Resource.String.sync);
            homeScreenDrawerController.Bind();
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        public override void ReloadScreen()
        {
            GetRefreshableData();
            Bind();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The drawer toggle handles the home button first, opening or closing the drawer;
            // other items fall through to the base handling.
            if (drawerToggle != null && drawerToggle.OnOptionsItemSelected(item))
            {
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override bool OnNavigateUp()
        {
            // Returning false keeps Up from leaving this screen; the home button opens the drawer
            // instead.
            return false;
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);
            // SyncState after creation makes the drawer icon match whether the drawer is open.
            drawerToggle?.SyncState();
        }

        public override void OnBackPressed()
        {
            // Back closes an open drawer first; only a Back with the drawer closed leaves the app.
            if (drAccountDrawer != null && drAccountDrawer.IsDrawerOpen(AndroidX.Core.View.GravityCompat.Start))
            {
                drAccountDrawer.CloseDrawers();
                return;
            }
            // Nothing lies beneath a screen without farms: Back leaves the app.
            FinishAffinity();
        }
    }
}
