/*
 * Home screen of an employee account: a drawer, a list of four entries and pull-to-refresh.
 * GetData clears the chosen farm and counts the farms on the device, Bind shows that count in the
 * first entry, and each entry opens its own screen. While the screen is in the foreground, a timer
 * re-reads the farm count every minute on the UI thread and updates the list in place. The timer
 * starts in OnResume and is stopped on pause, Back or destroy, or through StopTimer from outside.
 * Back closes an open drawer first and otherwise leaves the app.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.DrawerLayout.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.CRMNotes;
using Mitevex.Droid.Activities.Notifications;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Timer = System.Timers.Timer;

namespace Mitevex.Droid.Activities
{
    /// <summary>
    /// The home screen of an employee account (module MDL-CRM-DASHBOARD): the farms the employee
    /// serves (the farm list), the CRM notes of all those farms, and the CRM notifications, with
    /// the account drawer and a re-sync.
    /// </summary>
    [Activity(Label = "@string/employeeScreenTitle", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden)]
    public class EmployeeScreenActivity : MitevexSyncActivity
    {
        /// <summary>
        /// These positions must match the order of the strings built by Entries, because
        /// Entry_ItemClick switches on the tapped row's position.
        /// </summary>
        private const int FarmsEntry = 0;
        private const int NotesEntry = 1;
        private const int NotificationsEntry = 2;
        private const int MapEntry = 3;

        /// <summary>
        /// How often the farm count is read again while the screen is shown, so farms that a
        /// background sync brings in appear.
        /// </summary>
        private const double RefreshInterval = 60000;

        private ListView lvEntries;
        private TextView tvAccountName;
        private ArrayAdapter<string> entriesAdapter;
        /// <summary>
        /// Shown in the first entry's text; read in GetData and again on every timer tick.
        /// </summary>
        private int farmCount;

        private DrawerLayout drAccountDrawer;
        private MyActionBarDrawerToggle drawerToggle;
        private HomeScreenDrawerController homeScreenDrawerController;
        private Timer timer;

        public override void FindViews()
        {
            base.FindViews();
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.EmployeeScreen);

            swipeLayout = view.FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.swipeContainerLayout);
            swipeLayout.SetColorSchemeColors(Android.Graphics.Color.Red, Android.Graphics.Color.Green, Android.Graphics.Color.Blue);
            swipeLayout.Refresh += SwipeRefreshLayout_Refresh;

            tvAccountName = view.FindViewById<TextView>(Resource.Id.tvEmployeeAccountName);
            lvEntries = view.FindViewById<ListView>(Resource.Id.lvEmployeeEntries);
            lvEntries.ItemClick += Entry_ItemClick;

            homeScreenDrawerController = new HomeScreenDrawerController(this, view.FindViewById(Resource.Id.llNavigationDrawer));
            drAccountDrawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);
            // The up button shows the hamburger icon and, through drawerToggle, opens the drawer.
            ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHamburgerIcon(this));
            drawerToggle = new MyActionBarDrawerToggle(this, drAccountDrawer, Resource.Drawable.ic_drawer, Resource.String.DrawerOpen, Resource.String.DrawerClose);
            // The options menu is rebuilt whenever the drawer opens or closes.
            drawerToggle.DrawerClosed += (sender, e) => { InvalidateOptionsMenu(); };
            drawerToggle.DrawerOpened += (sender, e) => { InvalidateOptionsMenu(); };
            drAccountDrawer.SetDrawerListener(drawerToggle);
        }

        public override void GetData()
        {
            // No farm is chosen on this screen; the farm list or a note chooses one.
            ViewModelBag.CurrentFarm = null;
            ViewModelBag.FarmMasterId = 0;
            // A null farm list counts as 0 farms.
            farmCount = FarmMasterViewModel.GetAll()?.Count ?? 0;
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            tvAccountName.Text = ViewModelBag.AccountName;
            // Each bind creates a new adapter; the timer later refills this adapter in place.
            entriesAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleListItem1, Entries());
            lvEntries.Adapter = entriesAdapter;
            homeScreenDrawerController.Bind();
        }

        private List<string> Entries()
        {
            // For example, with 5 farms the first entry reads the farm list label followed by "
            // (5)".
            return new List<string>
            {
                GetString(Resource.String.farmList) + " (" + farmCount + ")",
                GetString(Resource.String.crm_notes),
                GetString(Resource.String.employeeScreenNotifications),
                GetString(Resource.String.tile_farm_map)
            };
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
            ReBind();
        }

        private void Entry_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            switch (e.Position)
            {
                case FarmsEntry:
                    // The farm list opened from here is the employee's (CRM status): Back returns
                    // here and Up acts as Back, as FarmListActivity reads the status.
                    ViewModelBag.AcctStatus = AccountStatus.CRM;
                    StartActivity(new Intent(this, typeof(FarmListActivity)));
                    break;
                case NotesEntry:
                    var notesIntent = new Intent(this, typeof(CRMNotesMainActivity));
                    // Passed as false, since no farm is chosen on this screen.
                    notesIntent.PutExtra(CRMNotesMainActivity.CRM_SELECTED_FARM, false);
                    StartActivity(notesIntent);
                    break;
                case NotificationsEntry:
                    StartActivity(new Intent(this, typeof(CRMNotificationListActivity)));
                    break;
                case MapEntry:
                    // The map is asked to show every farm rather than a single one.
                    StartActivity(new Intent(this, typeof(FarmMapActivity)).PutExtra(FarmMapActivity.ShowAllFarms, true));
                    break;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The null check stops a second resume from starting a second timer; OnPause clears
            // the field before the next resume.
            if (timer == null)
            {
                timer = new Timer();
                timer.Interval = RefreshInterval;
                timer.Elapsed += Timer_Elapsed;
                timer.Start();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            StopTimer();
        }

        /// <summary>
        /// Stops the periodic refresh; also called when the account logs out, before its database
        /// is closed.
        /// </summary>
        public void StopTimer()
        {
            // Returns when the timer is already stopped, so pause, Back, destroy and outside
            // callers may each call this.
            if (timer == null)
            {
                return;
            }
            timer.Stop();
            // The handler is detached and the timer disposed and cleared, so the next OnResume
            // builds a fresh one.
            timer.Elapsed -= Timer_Elapsed;
            timer.Dispose();
            timer = null;
        }

        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Elapsed is raised on a thread-pool thread, so the adapter is touched only inside
            // RunOnUiThread.
            RunOnUiThread(() =>
            {
                try
                {
                    // Skips the tick while a sync is running or when no database is open, for
                    // example after logout.
                    if (_syncing || Database.Instance == null)
                    {
                        return;
                    }
                    farmCount = FarmMasterViewModel.GetAll()?.Count ?? 0;
                    // The existing adapter is cleared, refilled and notified instead of being
                    // replaced.
                    entriesAdapter?.Clear();
                    entriesAdapter?.AddAll(Entries());
                    entriesAdapter?.NotifyDataSetChanged();
                }
                catch (Exception ex)
                {
                    // The error is logged so a failing tick does not crash the app, and the next
                    // tick tries again.
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
            });
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The toggle consumes the home button to open or close the drawer.
            if (drawerToggle != null && drawerToggle.OnOptionsItemSelected(item))
            {
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override bool OnNavigateUp()
        {
            // Up is not handled here; the home button belongs to the drawer toggle.
            return false;
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);
            // Brings the toggle's indicator in line with the drawer's state once the activity has
            // been created.
            drawerToggle?.SyncState();
        }

        public override void OnBackPressed()
        {
            if (drAccountDrawer != null && drAccountDrawer.IsDrawerOpen(AndroidX.Core.View.GravityCompat.Start))
            {
                drAccountDrawer.CloseDrawers();
                return;
            }
            // The timer is stopped before the whole task is finished, so no tick runs after
            // leaving.
            StopTimer();
            // The employee screen is the first screen of the account: Back leaves the app.
            FinishAffinity();
        }

        protected override void OnDestroy()
        {
            StopTimer();
            base.OnDestroy();
        }
    }
}
