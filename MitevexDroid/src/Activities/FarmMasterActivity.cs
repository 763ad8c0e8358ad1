/*
 * Runs the farm dashboard. GetData drops a cached farm that no longer matches FarmMasterId, loads
 * the farm's years and dash data, and settles ViewModelBag.CropYear on a year that is in the
 * spinner list. It then reads the active tiles, which Bind puts into the year spinner and the tile
 * grid. While the screen is in the foreground, a timer re-reads only the tiles on the UI thread
 * whenever no sync is running. Changing the year saves it and reloads the whole screen. A tile tap
 * checks access through the nested adaptor and opens that tile's area, either by activity type or
 * with a prepared intent.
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
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Bin;
using Mitevex.Droid.Activities.Client;
using Mitevex.Droid.Activities.Commodity;
using Mitevex.Droid.Activities.Contact;
using Mitevex.Droid.Activities.Contract;
using Mitevex.Droid.Activities.CRMNotes;
using Mitevex.Droid.Activities.CropInput;
using Mitevex.Droid.Activities.FarmDocument;
using Mitevex.Droid.Activities.FarmReport;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Activities.Options;
using Mitevex.Droid.Activities.PlantSurvey;
using Mitevex.Droid.Activities.TimeTrack;
using Mitevex.Droid.Activities.WorkOrder;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Timer = System.Timers.Timer;

namespace Mitevex.Droid.Activities
{
    /// <summary>
    /// The farm dashboard: the current farm's tiles (TileResource.FarmMasterTiles in the order and
    /// with the visibility the user chose in FarmMasterSortActivity, gated by
    /// SysAppTile.GetFarmMasterTilesByFarmId), the crop year, and the account drawer. Each tile
    /// opens its area.
    /// </summary>
    [Activity(Label = "@string/farmDashboard", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden)]
    public class FarmMasterActivity : MitevexSyncActivity
    {
        /// <summary>
        /// Request code for the sort screen. OnActivityResult reloads the dashboard for this code
        /// whatever the result code is.
        /// </summary>
        private const int SortTilesRequestCode = 3001;

        /// <summary>
        /// How often the tiles are read again while the dashboard is shown, so module and access
        /// changes that a background sync brings in appear without leaving the screen.
        /// </summary>
        private const double TileRefreshInterval = 60000;

        private FarmMasterViewModel farmMaster;
        /// <summary>
        /// Tiles in grid order. Tile_ItemClick indexes this list by grid position, so the adaptor
        /// must always show this same list (Bind and Timer_Elapsed both hand it over).
        /// </summary>
        private List<SysAppTile> tiles = new List<SysAppTile>();
        /// <summary>
        /// Crop years for the spinner, newest first. Spinner positions index into this list, and
        /// GetData makes sure it contains ViewModelBag.CropYear.
        /// </summary>
        private List<int> years = new List<int>();

        private GridView gvTiles;
        private Spinner spCropYear;
        private TextView tvFarmName;
        private TextView tvNoTiles;
        private FarmMasterTileAdaptor tileAdaptor;

        private DrawerLayout drAccountDrawer;
        private MyActionBarDrawerToggle drawerToggle;
        private HomeScreenDrawerController homeScreenDrawerController;

        /// <summary>
        /// Null while stopped. StartTimer and StopTimer use null as the running flag, so either can
        /// be called more than once.
        /// </summary>
        private Timer timer;
        /// <summary>
        /// Shared with the tile adaptor, which uses it for every access check.
        /// </summary>
        private readonly AuthorizationManager authorizationManager = new AuthorizationManager();

        public override void FindViews()
        {
            base.FindViews();
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FarmMaster);

            swipeLayout = view.FindViewById<AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout>(Resource.Id.swipeContainerLayout);
            swipeLayout.SetColorSchemeColors(Android.Graphics.Color.Red, Android.Graphics.Color.Green, Android.Graphics.Color.Blue);
            swipeLayout.Refresh += SwipeRefreshLayout_Refresh;

            tvFarmName = view.FindViewById<TextView>(Resource.Id.tvFarmMasterName);
            tvNoTiles = view.FindViewById<TextView>(Resource.Id.tvFarmMasterNoTiles);
            spCropYear = view.FindViewById<Spinner>(Resource.Id.spFarmMasterCropYear);
            gvTiles = view.FindViewById<GridView>(Resource.Id.gvFarmMasterTiles);
            // Taps go to Tile_ItemClick, which uses the position against the tiles field.
            gvTiles.ItemClick += Tile_ItemClick;

            // The drawer controller gets the navigation drawer's view and is bound again on every
            // Bind.
            homeScreenDrawerController = new HomeScreenDrawerController(this, view.FindViewById(Resource.Id.llNavigationDrawer));
            drAccountDrawer = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);

            // The account drawer replaces Up: the dashboard is the top of the farm's screens.
            ActionBar.SetDisplayHomeAsUpEnabled(true);
            ActionBar.SetHomeButtonEnabled(true);
            ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHamburgerIcon(this));
            drawerToggle = new MyActionBarDrawerToggle(this, drAccountDrawer, Resource.Drawable.ic_drawer, Resource.String.DrawerOpen, Resource.String.DrawerClose);
            drawerToggle.DrawerClosed += (sender, e) => { InvalidateOptionsMenu(); };
            drawerToggle.DrawerOpened += (sender, e) => { InvalidateOptionsMenu(); };
            drAccountDrawer.SetDrawerListener(drawerToggle);
        }

        public override void GetData()
        {
            // Another farm may have been chosen in the farm list since the cached farm was
            // loaded; the cached one is kept only while it is the current farm.
            if (ViewModelBag.CurrentFarm != null && ViewModelBag.CurrentFarm.Id != ViewModelBag.FarmMasterId)
            {
                ViewModelBag.CurrentFarm = null;
            }
            farmMaster = ViewModelBag.GetCurrentFarm();
            farmMaster.PopulateYears();
            farmMaster.PopulateDashData(ViewModelBag.CropYear);

            // A farm with null Years is treated as having none. The list is sorted newest first,
            // so years.First() below is the latest planned year.
            years = (farmMaster.Years ?? new List<int>()).OrderByDescending(x => x).ToList();

            // The farm list resets the crop year to 0 so that the dashboard picks one for the new
            // farm: this year when the farm has a plan for it, else its latest planned year.
            if (ViewModelBag.CropYear == 0 || !years.Contains(ViewModelBag.CropYear))
            {
                // Example: with planned years Y+1 and Y-1 and the current year Y, a crop year of 0
                // becomes Y+1. With no planned years at all it becomes Y.
                if (years.Contains(DateTime.Now.Year) || years.Count == 0)
                {
                    ViewModelBag.CropYear = DateTime.Now.Year;
                }
                else
                {
                    ViewModelBag.CropYear = years.First();
                }
            }
            // Only an empty year list reaches this insert, because every other branch picks a year
            // already in the list. The insert lets the spinner select the chosen year.
            if (!years.Contains(ViewModelBag.CropYear))
            {
                years.Insert(0, ViewModelBag.CropYear);
            }

            // Tiles are read only after the crop year is settled, because the tile query depends
            // on it.
            GetTiles();

            // The connected-farm data is pulled once by the sync base class.
            base.GetData();
        }

        private void GetTiles()
        {
            // Keeps only active tiles. The query uses the farm, company, crop year and access
            // name, so a change to any of them needs GetTiles again.
            tiles = SysAppTile.GetFarmMasterTilesByFarmId(ViewModelBag.FarmMasterId, farmMaster.CmpId ?? 0, ViewModelBag.CropYear, ViewModelBag.AccountAccessName)
                .Where(x => x.Active).ToList();

            // The CRM tile needs the dashboard module and a user who is not a farm contact, as in
            // FarmMasterSortActivity.
            if (!UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD") || FarmContactViewModel.IsLoggedUserFarmContact(ViewModelBag.AccountId, ViewModelBag.FarmMasterId))
            {
                // Drops the CRM tile even when the tile query returned it as active.
                tiles.RemoveAll(x => x.TileResourceId == TileResource.CRM);
            }
        }

        public override void GetRefreshableData()
        {
            // A pull to refresh repeats the full GetData, including the crop year check and the
            // base class's data pull.
            GetData();
        }

        public override void Bind()
        {
            Title = farmMaster.DisplayValue1;
            tvFarmName.Text = farmMaster.DisplayValue1;

            var yearAdapter = new ArrayAdapter<string>(this, Android.Resource.Layout.SimpleSpinnerItem, years.Select(x => x.ToString()).ToList());
            yearAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            // The handler is detached while the adapter and selection are set. If the event still
            // arrives later, CropYear_ItemSelected ignores the unchanged year, so setting up the
            // spinner does not trigger a reload.
            spCropYear.ItemSelected -= CropYear_ItemSelected;
            spCropYear.Adapter = yearAdapter;
            // GetData guarantees that CropYear is in years, so IndexOf does not return -1 here.
            spCropYear.SetSelection(years.IndexOf(ViewModelBag.CropYear));
            spCropYear.ItemSelected += CropYear_ItemSelected;

            // ReBind calls Bind, so every reload builds a fresh adaptor over the current tiles and
            // the farm's company id (0 when it has none).
            tileAdaptor = new FarmMasterTileAdaptor(this, tiles, authorizationManager, farmMaster.CmpId ?? 0);
            gvTiles.Adapter = tileAdaptor;
            tvNoTiles.Visibility = tiles.Count == 0 ? ViewStates.Visible : ViewStates.Gone;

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
            // Data is read before binding, because Bind uses farmMaster, years and tiles as
            // GetData leaves them.
            GetRefreshableData();
            ReBind();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The timer runs only while the dashboard is in the foreground. OnPause stops it
            // again.
            StartTimer();
        }

        protected override void OnPause()
        {
            base.OnPause();
            StopTimer();
        }

        private void StartTimer()
        {
            // Prevents a second timer when OnResume runs while one is already running.
            if (timer != null)
            {
                return;
            }
            timer = new Timer();
            timer.Interval = TileRefreshInterval;
            timer.Elapsed += Timer_Elapsed;
            timer.Start();
        }

        /// <summary>
        /// Stops the tile refresh; also called when the account logs out, before its database is
        /// closed.
        /// </summary>
        public void StopTimer()
        {
            if (timer == null)
            {
                return;
            }
            timer.Stop();
            // Detaching before Dispose means a tick that is already queued cannot reach this
            // handler through this timer again.
            timer.Elapsed -= Timer_Elapsed;
            timer.Dispose();
            timer = null;
        }

        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread. The work moves to the UI
            // thread because it replaces tiles, which taps read, and it changes views.
            RunOnUiThread(() =>
            {
                try
                {
                    // Ticks are skipped during a sync and while there is no database instance, as
                    // after logout.
                    if (_syncing || Database.Instance == null)
                    {
                        return;
                    }
                    GetTiles();
                    // The adaptor gets the same new list as tiles, so tap positions keep matching
                    // what is drawn.
                    tileAdaptor?.UpdateItems(tiles);
                    tvNoTiles.Visibility = tiles.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
                }
                catch (Exception ex)
                {
                    // A failed refresh is logged, and the screen keeps the previous tiles until
                    // the next tick.
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
            });
        }

        private void CropYear_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var year = years[e.Position];
            // Ignores a selection of the year already in use, such as the spinner reporting its
            // initial selection.
            if (year == ViewModelBag.CropYear)
            {
                return;
            }
            ViewModelBag.CropYear = year;
            // Clears the current field and saves the new year before the reload reads it back from
            // ViewModelBag.
            ViewModelBag.CurrentField = null;
            ViewModelBag.SaveState();
            ReloadScreen();
        }

        private void Tile_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var tile = tiles[e.Position];
            // Tiles without access are still drawn, only dimmed. Tapping one shows a notice and
            // opens nothing.
            if (!tileAdaptor.HasAccess(tile))
            {
                Toast.MakeText(this, GetString(Resource.String.farmMasterTileNoAccess), ToastLength.Short).Show();
                return;
            }
            OpenTile(tile.TileResourceId);
        }

        /// <summary>
        /// Opens the area of one tile.
        /// </summary>
        private void OpenTile(int tileResourceId)
        {
            BraverixLogger.DefaultLogger.Info("Farm dashboard tile " + tileResourceId + " tapped.");
            // Stays null for a tile id the switch does not handle, which leads to the
            // not-available notice below.
            Type area = null;
            switch (tileResourceId)
            {
                case TileResource.Fields:
                    // The field and client lists are opened with no current field selected.
                    ViewModelBag.CurrentField = null;
                    area = typeof(FieldListActivity);
                    break;
                case TileResource.Clients:
                    ViewModelBag.CurrentField = null;
                    area = typeof(ClientListActivity);
                    break;
                case TileResource.FarmMap:
                    area = typeof(FarmMapActivity);
                    break;
                case TileResource.Fleet:
                    area = typeof(FleetActivity);
                    break;
                case TileResource.EquipmentActivity:
                    area = typeof(EquipmentSummaryListActivity);
                    break;
                case TileResource.WorkOrder:
                    area = typeof(WorkOrderListActivity);
                    break;
                case TileResource.CropInputs:
                    area = typeof(CropInputSummaryActivity);
                    break;
                case TileResource.FarmContact:
                    area = typeof(ContactListActivity);
                    break;
                case TileResource.Weather:
                    area = typeof(FarmWeatherActivity);
                    break;
                case TileResource.FarmDocuments:
                    area = typeof(FarmDocumentsActivity);
                    break;
                case TileResource.Commodities:
                    area = typeof(CommodityListActivity);
                    break;
                case TileResource.Bins:
                    area = typeof(BinListActivity);
                    break;
                case TileResource.Contracts:
                    area = typeof(ContractSummaryListActivity);
                    break;
                case TileResource.FarmReports:
                    area = typeof(FarmReportsActivity);
                    break;
                case TileResource.TimeTracker:
                    // The signed-in user's own time, as their farm contact, or as the advisor they are when not a contact of the farm.
                    var timeIntent = new Intent(this, typeof(TimeTrackHome));
                    var timeContactId = FarmContactViewModel.GetFarmContactIdByLoginId(ViewModelBag.AccountId, ViewModelBag.FarmMasterId);
                    // An id of 0 or less means the user is not a contact of this farm. In that
                    // case the advisor's id goes into the intent, or 0 when no advisor is found,
                    // and the advisor's company id goes into ViewModelBag.
                    if (timeContactId > 0)
                        timeIntent.PutExtra("FarmContactId", timeContactId);
                    else
                    {
                        var advisor = BrireBexViewModel.GetBrireBexByLoginId(ViewModelBag.AccountId);
                        timeIntent.PutExtra("BrireBexId", advisor?.Id ?? 0);
                        ViewModelBag.BrireBexCompanyId = advisor?.CompanyId ?? 0;
                    }
                    StartActivity(timeIntent);
                    // Returns directly because the intent is already started, so the generic
                    // StartActivity below must not run.
                    return;
                case TileResource.Setting:
                    area = typeof(SettingsActivity);
                    break;
                case TileResource.Scan:
                    // The tile is shown only when the farm database has the QRCODE collection
                    // form type; its form starts with the code scan.
                    var qrFormType = Database.Instance.Query<Mitevex.Core.DataModel.CollectionFormType>("Select * from CollectionFormType where cft_code = ?", "QRCODE").FirstOrDefault();
                    if (qrFormType != null)
                    {
                        var scanIntent = new Intent(this, typeof(PlantDataFormQuestionsActivity));
                        scanIntent.PutExtra(PlantDataFormQuestionsActivity.FORM_TYPE_ID, qrFormType.cft_id);
                        StartActivity(scanIntent);
                        return;
                    }
                    // Without the QRCODE form type, area stays null and the not-available notice
                    // appears.
                    break;
                case TileResource.CRM:
                    // The farm's notes: the farm is chosen already.
                    var notesIntent = new Intent(this, typeof(CRMNotesMainActivity));
                    notesIntent.PutExtra(CRMNotesMainActivity.CRM_SELECTED_FARM, true);
                    StartActivity(notesIntent);
                    return;
                case TileResource.DataTransfer:
                    area = typeof(DataTransferActivity);
                    break;
            }

            // Reached for tile ids the switch does not handle and for a Scan tile without its form
            // type.
            if (area == null)
            {
                Toast.MakeText(this, GetString(Resource.String.farmMasterTileNotAvailable), ToastLength.Short).Show();
                return;
            }
            StartActivity(new Intent(this, area));
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            // ReSyncData sets the sync icon on the menu's second item.
            MenuInflater.Inflate(Resource.Menu.farm_master_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The drawer toggle gets the first chance at the item, so the home button opens or
            // closes the drawer instead of navigating up.
            if (drawerToggle != null && drawerToggle.OnOptionsItemSelected(item))
            {
                return true;
            }

            switch (item.ItemId)
            {
                case Resource.Id.menu_farm_master_sort:
                    StartActivityForResult(new Intent(this, typeof(FarmMasterSortActivity)), SortTilesRequestCode);
                    return true;
                case Resource.Id.menu_farm_master_sync:
                    ReSyncData(true, true);
                    return true;
                case Resource.Id.menu_farm_master_add_crop_year:
                    var dialog = new DialogFragmentAddCropYear();
                    // After a crop year is added, the whole screen reloads so the new year appears
                    // in the spinner.
                    dialog.YearAdded = ReloadScreen;
                    dialog.Show(FragmentManager, "AddCropYear");
                    return true;
                case Resource.Id.menu_farm_master_notifications:
                    StartActivity(new Intent(this, typeof(Notifications.FarmNotificationListActivity)));
                    return true;
                case Resource.Id.menu_farm_master_sync_events:
                    StartActivity(new Intent(this, typeof(DataSyncEventActivity)));
                    return true;
                case Resource.Id.menu_farm_master_new_crop_year:
                    StartActivity(new Intent(this, typeof(NewCropyearFormActivity)));
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // The sort screen's static lists are cleared and the screen reloads whatever the
            // result code is, so a sort saved before Back is still shown.
            if (requestCode == SortTilesRequestCode)
            {
                // The sort screen keeps its lists for the process; they are read afresh next
                // time it opens.
                FarmMasterSortActivity.enabledItems = null;
                FarmMasterSortActivity.disabledItems = null;
                ReloadScreen();
            }
        }

        public override bool OnNavigateUp()
        {
            // Up opens the drawer (OnOptionsItemSelected); there is no parent screen.
            return false;
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);
            // Brings the drawer indicator in line with the drawer's state once the activity's
            // state has been restored.
            drawerToggle?.SyncState();
        }

        public override void OnBackPressed()
        {
            // When the drawer is open, Back only closes it.
            if (drAccountDrawer != null && drAccountDrawer.IsDrawerOpen(AndroidX.Core.View.GravityCompat.Start))
            {
                drAccountDrawer.CloseDrawers();
                return;
            }

            // The timer is stopped before the activity finishes, so no tick runs against a screen
            // that is going away.
            StopTimer();
            // With a single farm the dashboard is the first screen, so Back leaves the app; with a
            // farm list (or the employee screen) beneath, it returns there.
            if (ViewModelBag.AcctStatus == AccountStatus.FarmManager && !UtilHelper.CheckModuleAccessByBrireBexCmp("MDL-CRM-DASHBOARD"))
            {
                // FinishAffinity closes every activity of this task, not just the dashboard.
                FinishAffinity();
            }
            else
            {
                // Clears the current farm and field so that the next farm opened from the list is
                // loaded fresh.
                ViewModelBag.CurrentFarm = null;
                ViewModelBag.CurrentField = null;
                Finish();
            }
        }

        protected override void OnDestroy()
        {
            // Stops the timer here too, in case the activity is destroyed without OnPause or Back
            // having stopped it.
            StopTimer();
            base.OnDestroy();
        }

        /// <summary>
        /// One dashboard tile per row of the grid: its label and picture, dimmed when the user
        /// has no access to the tile's area. Its table of tiles serves the sort screen too.
        /// </summary>
        internal class FarmMasterTileAdaptor : BaseAdapter<SysAppTile>
        {
            private readonly Activity context;
            /// <summary>
            /// Replaced as a whole by UpdateItems. The activity passes the same list it keeps in
            /// its tiles field.
            /// </summary>
            private List<SysAppTile> items;
            private readonly AuthorizationManager authorizationManager;
            private readonly int cmpId;

            public FarmMasterTileAdaptor(Activity context, List<SysAppTile> items, AuthorizationManager authorizationManager, int cmpId)
            {
                this.context = context;
                this.items = items;
                this.authorizationManager = authorizationManager;
                this.cmpId = cmpId;
            }

            public void UpdateItems(List<SysAppTile> newItems)
            {
                items = newItems;
                NotifyDataSetChanged();
            }

            public override SysAppTile this[int position] => items[position];

            public override int Count => items.Count;

            public override long GetItemId(int position)
            {
                // The tile's resource id serves as the row id.
                return items[position].TileResourceId;
            }

            /// <summary>
            /// The account's access to the resource behind the tile; tiles without one are open.
            /// </summary>
            public bool HasAccess(SysAppTile tile)
            {
                return HasAccess(tile.TileResourceId, authorizationManager, cmpId);
            }

            internal static bool HasAccess(int tileResourceId, AuthorizationManager authorizationManager, int cmpId)
            {
                // Maps a tile to the resource that guards it. As the mapping stands, the Fields
                // tile checks CropZones and the Clients tile checks Fields.
                int? resource = null;
                switch (tileResourceId)
                {
                    case TileResource.Fields: resource = (int)ResourceType.CropZones; break;
                    case TileResource.Clients: resource = (int)ResourceType.Fields; break;
                    case TileResource.Bins: resource = (int)ResourceType.Bins; break;
                    case TileResource.Contracts: resource = (int)ResourceType.Contracts; break;
                    case TileResource.CropInputs: resource = (int)ResourceType.CropInputs; break;
                    case TileResource.Commodities: resource = (int)ResourceType.Commodities; break;
                    case TileResource.FarmReports: resource = (int)ResourceType.BasicReporting; break;
                    case TileResource.FarmContact: resource = (int)ResourceType.Contacts; break;
                    case TileResource.FarmDocuments: resource = (int)ResourceType.FarmFiles; break;
                }
                if (resource == null)
                {
                    // Tiles with no mapped resource, such as Weather or Settings, are always
                    // accessible.
                    return true;
                }
                // Any access type other than None counts as access. The check uses the account,
                // crop year and farm now in ViewModelBag together with the given company id.
                return authorizationManager.CheckAccountAndResourceAccess(resource.Value, ViewModelBag.AccountAccessName,
                    ViewModelBag.CropYear, ViewModelBag.FarmMasterId, cmpId) != AccessType.None;
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                // Reuses the recycled view when the grid offers one and inflates a new tile view
                // only otherwise.
                var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.FarmMasterTile, parent, false);
                var tile = items[position];
                var tvName = view.FindViewById<TextView>(Resource.Id.tvFarmMasterTileName);
                var ivImage = view.FindViewById<ImageView>(Resource.Id.ivFarmMasterTileImage);

                tvName.Text = context.GetString(LabelOf(tile.TileResourceId));
                ivImage.SetImageResource(ImageOf(tile.TileResourceId));
                // Tiles without access are drawn at 0.6 opacity, but they still receive taps.
                ivImage.Alpha = HasAccess(tile) ? 1f : 0.6f;
                return view;
            }

            internal static int LabelOf(int tileResourceId)
            {
                switch (tileResourceId)
                {
                    case TileResource.Fields: return Resource.String.tab_cropzones;
                    case TileResource.Clients: return Resource.String.tab_cropfields;
                    case TileResource.FarmMap: return Resource.String.tile_farm_map;
                    case TileResource.EquipmentActivity: return Resource.String.equipmentActivityTitle;
                    case TileResource.Fleet: return Resource.String.fleet;
                    case TileResource.WorkOrder: return Resource.String.workOrders;
                    case TileResource.CropInputs: return Resource.String.tab_cropinputcontract;
                    case TileResource.FarmContact: return Resource.String.tab_contacts;
                    case TileResource.Weather: return Resource.String.tab_weather;
                    case TileResource.FarmDocuments: return Resource.String.tab_farmfiles;
                    case TileResource.Commodities: return Resource.String.tab_commoditymanager;
                    case TileResource.Bins: return Resource.String.tab_binmanager;
                    case TileResource.Contracts: return Resource.String.tab_contracts;
                    case TileResource.FarmReports: return Resource.String.tab_reports;
                    case TileResource.TimeTracker: return Resource.String.timeTracker;
                    case TileResource.Setting: return Resource.String.settings;
                    case TileResource.Scan: return Resource.String.tile_scan;
                    case TileResource.CRM: return Resource.String.crm_notes;
                    case TileResource.DataTransfer: return Resource.String.tile_data_transfer;
                    // Tile ids without a case here fall back to the tab_device label.
                    default: return Resource.String.tab_device;
                }
            }

            internal static int ImageOf(int tileResourceId)
            {
                switch (tileResourceId)
                {
                    case TileResource.Fields: return Resource.Drawable.icon_apptile_cropzones;
                    case TileResource.Clients: return Resource.Drawable.icon_apptile_fields;
                    case TileResource.FarmMap: return Resource.Drawable.icon_apptile_geolocation;
                    case TileResource.Fleet: return Resource.Drawable.icon_apptile_logistics;
                    case TileResource.CropInputs: return Resource.Drawable.icon_apptile_inputcontracts;
                    case TileResource.FarmContact: return Resource.Drawable.icon_apptile_contacts;
                    case TileResource.Weather: return Resource.Drawable.icon_apptile_weather;
                    case TileResource.FarmDocuments: return Resource.Drawable.icon_apptile_farmfiles;
                    case TileResource.Commodities: return Resource.Drawable.icon_apptile_commodities;
                    case TileResource.Bins: return Resource.Drawable.icon_apptile_bins;
                    case TileResource.Contracts: return Resource.Drawable.icon_apptile_contracts;
                    case TileResource.FarmReports: return Resource.Drawable.icon_apptile_reports;
                    case TileResource.CRM: return Resource.Drawable.ic_appticon_farmcontacts;
                    case TileResource.Setting: return Resource.Drawable.icon_apptile_device;
                    // Tile ids without a case here, including TimeTracker, Scan and DataTransfer,
                    // get the icon_apptile_help_center image.
                    default: return Resource.Drawable.icon_apptile_help_center;
                }
            }
        }
    }
}
