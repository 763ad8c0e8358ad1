/*
 * Hosts the field layers screen, a ViewPager of tab fragments with boundary always present and
 * path, coverage, imagery and management zones added according to the user's module access.
 * OnCreate reads the input parcelable and creates the shared output parcelable. Init then loads
 * the field, builds the pager adaptor, and either starts an imagery and coverage sync or has the
 * tabs initialize their items at once. When the sync reports through its Progress handler, every
 * tab initializes its items and list adaptor again. Save asks every tab to save and returns the
 * output parcelable with Result.Ok, while back and home finish with Result.Canceled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.TileServer;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.Layers.FieldLayersTab;
using Mitevex.Droid.Activities.Misc;
using Mitevex.Droid.Util;
using Mitevex.Sync;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using Braverix.CoreUi;
using static Android.Widget.AbsListView;
using static Google.Android.Material.Tabs.TabLayout;
using static AndroidX.Fragment.App.FragmentPagerAdapter;
using static AndroidX.ViewPager.Widget.ViewPager;

namespace Mitevex.Droid.Activities.Layers
{
    [Activity(Label = "@string/layers", ParentActivity = typeof(FieldDetailsActivity), Theme = "@style/Theme.AppCompat", WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, HardwareAccelerated = true)]
    internal class FieldLayerActivityNew : MitevexFragmentActivity
    {
        public EventHandler<EventArgs> handler;
        FieldDetailViewModel fieldDetails;
        LayersParcelableInput inputObject;
        /// <summary>
        /// True from the start of an online imagery and coverage sync until its result arrives or
        /// starting it throws.
        /// </summary>
        public bool isSyncing {get; private set; }

        /// <summary>
        /// Identifies tabs to choose the starting one; the pager finds tabs by comparing these
        /// values, so the order here does not set the tab order.
        /// </summary>
        public enum LayersTab
        {
            Boundary,
            Path,
            Coverage,
            Imagery,
            ManagementZones

        }

        /// <summary>
        /// Created in OnCreate and passed to every tab fragment; Save returns this same instance in
        /// the result intent.
        /// </summary>
        LayersParcelableOutput LayersParcelableOutput;
        LayersTab currentTab;
        /// <summary>
        /// Non-null only once an online sync has been started, which is why CloseActivity checks it
        /// before unsubscribing.
        /// </summary>
        System.Progress<SyncResult> ImageryCoverageSyncProgress;
        FieldLayerPagerAdaptor _pagerAdaptor;
        ViewPager _viewPager;
        TabLayout _tabLayout;

        public void Init()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldLayerScreenNew);
            fieldDetails = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            var fieldHeader = new FieldHeaderControl(FindViewById(Resource.Id.fieldHeaderAndOrderHeader1), fieldDetails, false, this, true);
            // Opens on the imagery tab when the caller asks for it, otherwise on boundary.
            currentTab = inputObject.ShowImagery ? LayersTab.Imagery : LayersTab.Boundary;

            _viewPager = FindViewById<ViewPager>(Resource.Id.myViewPager);
            _tabLayout = FindViewById<TabLayout>(Resource.Id.tabs);

            SyncImageriesAndCoverage();
        }
        private void SyncImageriesAndCoverage()
        {
            // Module access decides which optional tabs the pager adaptor creates.
            var userResult = UserModuleAccessUtility.CheckUserModulesAccess(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
            _pagerAdaptor = new FieldLayerPagerAdaptor(SupportFragmentManager, this, inputObject, LayersParcelableOutput, userResult.ShowCoverage, userResult.ShowFieldZones, userResult.ShowPath, userResult.ShowImagery);

            // Runs before the adaptor is attached. Offline, or without a grown crop id, it
            // initializes every tab's items right away; otherwise it starts the sync.
            DownloadImageryAndCoverageData();

            _viewPager.Adapter = _pagerAdaptor;
            _tabLayout.SetupWithViewPager(_viewPager);
            // With the limit equal to the tab count, the pager keeps every tab page alive instead
            // of destroying those far from the current tab.
            _viewPager.OffscreenPageLimit = _tabLayout.TabCount;
            _tabLayout.GetTabAt(_pagerAdaptor.GetTabIndex(currentTab)).Select();


            // Custom tab views are set after SetupWithViewPager, which creates the tabs from the
            // adaptor's page titles.
            for (var i = 0; i < _tabLayout.TabCount; i++)
            {
                _tabLayout.GetTabAt(i).SetCustomView(_pagerAdaptor.GetCustomView(i));
            }
        }

        /// <summary>
        /// Subscribing here and unsubscribing in OnStop keeps a single handler attached, and only
        /// while the activity is started.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            _tabLayout.TabSelected += TabLayoutOnTabSelected;
        }

        protected override void OnStop()
        {
            base.OnStop();
            _tabLayout.TabSelected -= TabLayoutOnTabSelected;
        }

        private void TabLayoutOnTabSelected(object sender, TabSelectedEventArgs e)
        {
            // The TabLayout position indexes the adaptor's tab list directly, because the tabs
            // were created from that list in order.
            _pagerAdaptor?.UpdateCheckedItem(e.Tab.Position);
        }

        private void InitalizeOrderAndCoverageItems()
        {
            _pagerAdaptor.InitializeItems();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // A failure while reading input or building the screen is logged, and the activity
            // stays open with whatever was built before it.
            try
            {
                this.inputObject = (LayersParcelableInput)this.Intent.GetParcelableExtra(("InputObject"));
                this.LayersParcelableOutput = new LayersParcelableOutput();
                Init();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Info("SeldetroMobile", "FieldLayerActivity Init failed: " + ex);
            }
        }

              public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.field_orders_products_menu, menu);
            menu.FindItem(Resource.Id.returnHomeMenu).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Pinhole));
            menu.FindItem(Resource.Id.save).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Checkcircle));
            // The return-home item gets an icon but stays hidden on this screen.
            menu.FindItem(Resource.Id.returnHomeMenu).SetVisible(false);
            return base.OnCreateOptionsMenu(menu);
        }

        public override void OnBackPressed()
        {
            CloseActivity();
        }

        private void CloseActivity()
        {
            // Unsubscribing before Finish stops a sync that completes later from rebuilding the
            // tabs of a closing activity.
            SetResult(Result.Canceled);
            if (ImageryCoverageSyncProgress != null)
            {
                ImageryCoverageSyncProgress.ProgressChanged -= HandleSyncComplete;
            }

            this.Finish();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // IsFinishing keeps a second tap from acting after the activity has started to
                    // finish.
                    if (!IsFinishing) CloseActivity();
                    return true;
                case Resource.Id.save:
                    if (!IsFinishing)
                    {

                        // Every tab's Save runs before the shared output parcelable is attached to
                        // the result intent.
                        _pagerAdaptor.Save();
                        Intent resultIntent = new Intent();
                        resultIntent.PutExtra("LayersParcelableOutput", LayersParcelableOutput);
                        SetResult(Result.Ok, resultIntent);
                        this.Finish();
                    }
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        private void DownloadImageryAndCoverageData()
        {
            // Without a connection no sync is tried and the tabs initialize their items at once;
            // SetUpListViewAdaptor is not called on this path.
            if (!ActivityHelper.IsConnectedToInternet(this))
            {
                InitalizeOrderAndCoverageItems();
                return;
            }
            // The sync needs the field's grown crop id, which is passed to it as an int.
            if ((fieldDetails.CfGrownCropId != null) )
            {
                isSyncing = true;
                    // System.Progress captures the current synchronization context when it is
                    // constructed, so HandleSyncComplete is raised on the UI thread.
                    ImageryCoverageSyncProgress = new System.Progress<SyncResult>();
                ImageryCoverageSyncProgress.ProgressChanged += HandleSyncComplete;
                try
                {

                    BraverixLogger.DefaultLogger.Info("Sync started on FieldLayers Screen to : " + ViewModelBag.PhoneDataDir);
                    // The synchronizer is built from the default configuration, so that
                    // configuration is set up first if it is missing.
                    if (!ViewModelBag.DefaultSyncConfiguration.IsConfigured)
                    {
                        ActivityHelper.SetServerConfiguration(ViewModelBag.AccountAccessName, PackageManager);
                    }

                    var synchronizer = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));

                    // The sync task is discarded; its outcome reaches HandleSyncComplete through
                    // the progress object.
                    _ = synchronizer.SynchronizeImageryCoverageAsyncWithADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId, (int)fieldDetails.CfGrownCropId.Value, ImageryCoverageSyncProgress);


                }
                catch (Exception ex)
                {
                    // Only exceptions thrown while starting the sync land here; the database
                    // connection is closed and opened again, and the tabs are filled in the same
                    // way as after a finished sync.
                    BraverixLogger.DefaultLogger.Info("ImageryAndTaskCoverage FieldLayers Sync failed: " + ex);
                    isSyncing = false;
                    Toast.MakeText(this, Resources.GetString(Resource.String.syncfailure_message_general), ToastLength.Short).Show();
                    Database.Instance.CloseConnection();
                    Database.Instance.OpenConnection();
                    InitalizeOrderAndCoverageItems();
                    _pagerAdaptor.SetUpListViewAdaptor();
                }
            }
            else
            {
                InitalizeOrderAndCoverageItems();
            }
        }

        /// <summary>
        /// Acts only on a non-null result. Unless the activity is finishing, it shows a failure
        /// toast for any unsuccessful result other than NoUpdatesAvailableFromServer, then rebuilds
        /// every tab's items and list adaptor. Afterwards the handler removes itself, so each sync
        /// is handled once.
        /// </summary>
        void HandleSyncComplete(object sender, SyncResult e)
        {
            if (e != null)
            {
                this.isSyncing = false;
                BraverixLogger.DefaultLogger.Info(e.ErrorMessage);
                try
                {
                    if (!IsFinishing)
                    {
                        if (!e.IsSuccess && e.ResultCode != SyncResultCode.NoUpdatesAvailableFromServer)
                            Toast.MakeText(this, Resources.GetString(Resource.String.syncfailure_message_general), ToastLength.Short).Show();

                        InitalizeOrderAndCoverageItems();
                        _pagerAdaptor.SetUpListViewAdaptor();
                    }
                    
                    ImageryCoverageSyncProgress.ProgressChanged -= HandleSyncComplete;
                }
                catch (Exception ex)
                {
                    Android.Util.Log.Info("SeldetroMobile", "FieldLayerActivity, HandleSyncComplete failed: " + ex);
                }
            }
        }
    }

    /// <summary>
    /// Builds the tab fragments in a fixed order, with boundary first and then path, coverage,
    /// imagery and management zones as allowed. InitializeItems, SetUpListViewAdaptor and Save are
    /// passed on to every tab in that order.
    /// </summary>
    internal class FieldLayerPagerAdaptor : AndroidX.Fragment.App.FragmentPagerAdapter
    {
        private readonly LayersParcelableInput _inputObject;
        private readonly LayersParcelableOutput _layersParcelableOutput;
        private readonly bool _showCoverage;
        private readonly bool _showZone;
        private readonly bool _showImagery;
        private readonly bool _showPath;
        /// <summary>
        /// Kept parallel to _tabs, so entry i is the title of tab i.
        /// </summary>
        private List<string> _tabTitles;
        private Context _context;

        private List<IFieldLayerTab> _tabs;
        /// <summary>
        /// Used by the Android binding to wrap an existing Java instance; no tabs are built on this
        /// path.
        /// </summary>
        public FieldLayerPagerAdaptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public FieldLayerPagerAdaptor(AndroidX.Fragment.App.FragmentManager fm, Context context, LayersParcelableInput inputObject, LayersParcelableOutput layersParcelableOutput, bool showCoverage, bool showZone, bool showPath, bool showImagery) : base(fm)
        {
            _inputObject = inputObject;
            _layersParcelableOutput = layersParcelableOutput;
            _showCoverage = showCoverage;
            _showZone = showZone;
            _showPath = showPath;
            _showImagery = showImagery;
            _context = context;

            Init();
        }

        /// <summary>
        /// Example: with path and management zones hidden but coverage and imagery shown, the tabs
        /// are boundary, coverage and imagery at indices 0, 1 and 2.
        /// </summary>
        private void Init()
        {
            _tabTitles = new List<string>();
            _tabs = new List<IFieldLayerTab>();

            _tabTitles.Add(_context.GetString(Resource.String.edit_boundary));
            _tabs.Add(new FieldLayerBoundaryTabFragment(_inputObject, _layersParcelableOutput));

            if (_showPath)
            {
                _tabTitles.Add(_context.GetString(Resource.String.path));
                _tabs.Add(new FieldLayerPathTabFragment(_inputObject, _layersParcelableOutput));
            }

            if (_showCoverage)
            {
                _tabTitles.Add(_context.GetString(Resource.String.coverage));
                _tabs.Add(new FieldLayerCoverageTabFragment(_inputObject, _layersParcelableOutput));
            }

            if (_showImagery)
            {
                _tabTitles.Add(_context.GetString(Resource.String.imagery));
                _tabs.Add(new FieldLayerImageryTabFragment(_inputObject, _layersParcelableOutput));
            }

            if (_showZone)
            {
                _tabTitles.Add(_context.GetString(Resource.String.management_zone));
                _tabs.Add(new FieldLayerManagementZonesTabFragment(_inputObject, _layersParcelableOutput));
            }
        }

        public override int Count => _tabs.Count;

        public override AndroidX.Fragment.App.Fragment GetItem(int position)
        {
            // Each tab object is also its page fragment, so the pager hosts the same instances the
            // activity calls into.
            return _tabs[position] as AndroidX.Fragment.App.Fragment;
        }

        public override Java.Lang.ICharSequence GetPageTitleFormatted(int position)
        {
            return new Android.Text.SpannableString(_tabTitles[position]);
        }

        public void InitializeItems()
        {
            foreach (var tab in _tabs)
            {
                tab.InitializeItems();
            }
        }

        public void SetUpListViewAdaptor()
        {
            _tabs.ForEach(x =>
            {
                x.SetUpListViewAdaptor();
            });
        }

        public void Save()
        {
            _tabs.ForEach(tab =>
            {
                tab.Save();
            });
        }

        /// <summary>
        /// Finds a tab by identity rather than by position; in the example above Imagery gives 2,
        /// and ManagementZones gives -1 because it was never created.
        /// </summary>
        public int GetTabIndex(FieldLayerActivityNew.LayersTab tab)
        {
            var _tab = _tabs.FirstOrDefault(x => x.Tab == tab);
            if (_tab != null) return _tabs.IndexOf(_tab);
            return -1;
        }

        public void UpdateCheckedItem(int tabIndex)
        {
            _tabs[tabIndex].UpdateSelectedItem();
        }

        public Android.Views.View GetCustomView(int position)
        {
            // Inflates a new view on each call and shows the same title as GetPageTitleFormatted.
            var view = LayoutInflater.From(_context).Inflate(Resource.Layout.field_layers_tab_new, null);
            view.FindViewById<TextView>(Resource.Id.tvText).Text = _tabTitles[position];
            return view;
        }
    }
}
