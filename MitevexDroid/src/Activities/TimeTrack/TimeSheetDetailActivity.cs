/*
 * Shows one contact's time entries for a single day. The screen has a header with the contact's
 * name, role and picture or initial, a status ring, a list of entries with their summed hours, and
 * a map with markers at the entries' start and end GPS points. OnCreate runs Init, initializes the
 * maps SDK and then runs Bind, which reads the contact ids and the date from the launching Intent
 * and loads the data. OnResume runs Bind again and then Refresh, which adds the map fragment on
 * its first run. The map arrives later through OnMapReady, which stores it and draws the markers.
 * Tapping a finished entry opens the edit screen when either time-tracking access level is Edit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Square.Picasso;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.TimeTrack
{
    [Activity(Label = "@string/timeTracker", ParentActivity = typeof(TimeSheetListActivity), WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, HardwareAccelerated = true)]
    public class TimeSheetDetailActivity : MitevexFragmentActivity, IOnMapReadyCallback
    {
        #region Private properties
        /// <summary>
        /// Tracker for the contact being shown. Its StatusId picks the ring colour in Bind and is
        /// passed on to the edit screen.
        /// </summary>
        TimeTrackerItemViewModel contactTimeTracker;
        private ScrollView llScrollView;
        private ImageView ivContactPic;
        private ImageView ivContactRoundPic;
        private ImageView transparentImageView;
        private TextView txtContactPic;
        private TextView txtContactName;
        private TextView txtContactPosition;
        private TextView txtDate;
        private TextView txtTime;
        private ListView lvTrackSheetDetail;
        private TimeTrackerDetailAdaptor adapter;

        /// <summary>
        /// The day's entries. The list adapter, the hours total, the map markers and the click
        /// handler all use this list, and the click handler indexes it by list position. When it is
        /// null, the list is empty and the map shows its default view.
        /// </summary>
        private List<TimeTrackerItemViewModel> items;
        private DateTime date;
        /// <summary>
        /// Lets Refresh create the map fragment only once. OnMapReady also sets it.
        /// </summary>
        private bool Initialized = false;
        public TouchableMap mapFragment;
        /// <summary>
        /// Stays null until OnMapReady delivers the map. Every method that draws on the map checks
        /// it first.
        /// </summary>
        public GoogleMap map = null;
        /// <summary>
        /// Both fields are rebuilt on each PopulateBenchmarks call from that call's marker points.
        /// </summary>
        private LatLngBounds bounds;
        private LatLngBounds.Builder builder;

        private AuthorizationManager authorizationManager = null;
        /// <summary>
        /// Editing is allowed when either of these two access levels is Edit.
        /// </summary>
        private AccessType accessTypeForTimeTracker;
        private AccessType accessTypeForTimeTrackerAdmin;

        private string sourcePage;
        /// <summary>
        /// After Bind, at most one of these two ids is non-null.
        /// </summary>
        private int? farmContactId;
        private int? brireBexId;
        #endregion

        #region private methods
        private void Init()
        {
            // The returned root view is the one HookUpListView wires the entries list into below.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.Display_TimeSheetTrackDetailPage);
            sourcePage = this.Intent.GetStringExtra("sourcePage");
            // Runs after the layout is set, because it looks up the button layout to make it
            // read-only.
            this.VerifyAccessType();
            txtContactPic = FindViewById<TextView>(Resource.Id.txtContactPic);
            txtContactName = FindViewById<TextView>(Resource.Id.txtContactName);
            txtContactPosition = FindViewById<TextView>(Resource.Id.txtContactPosition);
            txtDate = FindViewById<TextView>(Resource.Id.txtTrackDetailDate);
            txtTime = FindViewById<TextView>(Resource.Id.txtTime);
            ivContactPic = FindViewById<ImageView>(Resource.Id.ivContactPic);
            ivContactRoundPic = FindViewById<ImageView>(Resource.Id.ivContactRoundStatus);
            llScrollView = FindViewById<ScrollView>(Resource.Id.llScrollView);
            transparentImageView = FindViewById<ImageView>(Resource.Id.transparent_image);
            lvTrackSheetDetail = ActivityHelper.HookUpListView(view, listView_ItemClick, null, Resource.Id.trackTimesList);
        }

        /// <summary>
        /// Fills the controls with the current data.
        /// </summary>
        private void Bind()
        {
            sourcePage = this.Intent.GetStringExtra("sourcePage");
            // GetIntExtra defaults to 0, so a missing extra reads as 0, not null.
            brireBexId = this.Intent.GetIntExtra("BrireBexId", 0);
            farmContactId = this.Intent.GetIntExtra("FarmContactId", 0);
            // The tracker receives the raw ids from the Intent, before they are narrowed below.
            contactTimeTracker = new TimeTrackerItemViewModel();
            contactTimeTracker.FcnId = farmContactId;
            contactTimeTracker.AgcId = brireBexId;

            // Keeps one id. A nonzero BrireBexId wins and FarmContactId becomes null; otherwise
            // BrireBexId becomes null. Example: extras 7 and 3 give brireBexId 7 and farmContactId
            // null. If both are 0, brireBexId becomes null and farmContactId stays 0, so neither
            // branch below runs and no header is drawn.
            if (brireBexId != null && brireBexId != 0)
                farmContactId = null;
            else
                brireBexId = null;

            if (farmContactId != null && farmContactId != 0)
            {
                var farmContact = new FarmContactViewModel();
                farmContact.Get(farmContactId.Value);
                DisplayContactPic(farmContact.FirstName, farmContact.LastName, farmContact.Relationship, farmContact.Picture);
            }
            else if (brireBexId != null && brireBexId != 0)
            {
                var brireBex = new BrireBexViewModel();
                brireBex.Get(brireBexId.Value);
                DisplayContactPic(brireBex.FirstName, brireBex.LastName, brireBex.Title, brireBex.Picture);
            }
            // Uses the narrowed ids. The StatusId it loads drives the ring colour at the end of
            // Bind.
            contactTimeTracker.GetCurrentTimeTracker(farmContactId, brireBexId);
            // The "date" extra is parsed with the current thread culture, so the sender must
            // format it in that same culture.
            date = Convert.ToDateTime(this.Intent.GetStringExtra("date"), Thread.CurrentThread.CurrentCulture);
            items = TimeTrackerItemViewModel.GetTimeTrackerItemRecordsByDate(farmContactId, brireBexId, date);

            // This value stays shown when there are no items.
            txtTime.Text = "0.00";
            llScrollView.RequestDisallowInterceptTouchEvent(true);
            transparentImageView.Touch += transparentImageView_Touch;

            if (items != null)
            {
                adapter = new TimeTrackerDetailAdaptor(this, items.ToArray(), AccessType.Edit);
                lvTrackSheetDetail.Adapter = adapter;
                double time = 0.0;

                for (int i = 0; i < items.Count; ++i)
                {
                    // An entry without an EndTime is counted up to the current time, so the total
                    // grows each time Bind runs. Example: 8:00–10:30 plus an entry from 13:00
                    // still open at 14:15 gives 2.5 + 1.25 = 3.75, shown as "3.75".
                    time += (items[i].EndTime ?? DateTime.Now).Subtract(items[i].StartTime).TotalHours;
                }

                txtTime.Text = time.ToString("#0.00");
                if (items.Count > 0)
                {
                    // The date header comes from the first entry's start rather than from the
                    // Intent's date. With no entries it keeps its layout text.
                    txtDate.Text = items[0].StartTime.ToString("ddd, MMM. dd");
                }
            }
            else
            {
                // An empty adapter clears the list. PopulateBenchmarks then resets the map to its
                // default view once the map exists.
                adapter = new TimeTrackerDetailAdaptor(this, new List<TimeTrackerItemViewModel>().ToArray(), AccessType.Edit);
                lvTrackSheetDetail.Adapter = adapter;
                PopulateBenchmarks();
            }

            // An unknown or unset status falls through to the same red ring as a finished entry.
            switch (contactTimeTracker.StatusId)
            {
                case Mitevex.Core.DataModel.TimeTrackerItem.StatusIdStarted:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.yellow_ring);
                    break;
                case Mitevex.Core.DataModel.TimeTrackerItem.StatusIdPaused:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.green_ring);
                    break;
                case Mitevex.Core.DataModel.TimeTrackerItem.StatusIdFinished:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.red_ring);
                    break;
                default:
                    ivContactRoundPic.SetBackgroundResource(Resource.Drawable.red_ring);
                    break;
            }
        }

        /// <summary>
        /// While the finger is on the overlay image, the outer ScrollView is kept from taking over
        /// the gesture, so the map underneath can be panned.
        /// </summary>
        void transparentImageView_Touch(object sender, View.TouchEventArgs e)
        {
            llScrollView.RequestDisallowInterceptTouchEvent(true);
        }

        /// <summary>
        /// Refreshs items within the listview
        /// </summary>
        private void ReBind()
        {
            Bind();
        }

        /// <summary>
        /// On the first call this adds or looks up the map fragment. SetupMapFragment does nothing
        /// until the map exists. Later calls clear the map and redraw the markers from the items
        /// loaded by the preceding Bind.
        /// </summary>
        private void Refresh()
        {
            if (!this.Initialized)
            {
                InitMapFragment();
                SetupMapFragment();
                this.Initialized = true;
            }

            if (map != null)
            {
                map.Clear();
                PopulateBenchmarks();
            }
        }
        #endregion

        #region event handlers

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Init must come before Bind because Bind writes to the views that Init looks up.
            Init();
            MapsInitializer.Initialize(this);
            this.Bind();
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Reloads the data before Refresh redraws the map, so the markers match the list.
            this.ReBind();
            this.Refresh();
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The action-bar Home button closes this screen.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            return base.OnTouchEvent(e);
        }

        /// <summary>
        /// Function to customize the styling of the map that was retrieved.
        /// </summary>
        public void OnMapReady(GoogleMap map)
        {
            // Only the first delivered map is accepted. Setting Initialized stops Refresh from
            // adding another fragment.
            if (this.map == null)
            {
                this.Initialized = true;

                this.map = map;
                this.SetupMapFragment();
                this.PopulateBenchmarks();
            }
        }
        #endregion

        #region private methods
        private void InitMapFragment()
        {
            // Reuses a fragment already registered under the "map" tag. Otherwise a new
            // TouchableMap is added to the map container.
            mapFragment = SupportFragmentManager.FindFragmentByTag("map") as TouchableMap;
            if (mapFragment == null)
            {
                FragmentTransaction fragTx = SupportFragmentManager.BeginTransaction();
                mapFragment = new TouchableMap();
                // Only a newly created fragment gets this handler; a reused fragment asks for the
                // map directly below.
                mapFragment.MapDrawCompleted += mapFragment_MapDrawCompleted;
                fragTx.Add(Resource.Id.mapFragmentContainer, mapFragment, "map");
                fragTx.Commit();
            }
            else
            {
                mapFragment.GetMapAsync(this);
            }
        }

        private void mapFragment_MapDrawCompleted(object sender, MapDrawCompletedEventArgs e)
        {
            // Passes the fragment's saved state to its OnCreate and then requests the map, which
            // arrives in OnMapReady.
            mapFragment.OnCreate(e.savedInstanceState);
            mapFragment.GetMapAsync(this);
        }

        /// <summary>
        /// By default the header shows the first letter of the first name in a coloured circle.
        /// With no first name it shows the default phone photo, rounded. A file in the contacts
        /// folder whose name equals Picture then replaces either of these.
        /// </summary>
        private void DisplayContactPic(string FirstName, string LastName, string Relationship, string Picture)
        {
            // 60 dp converted to pixels is used both to sample the decoded photo and as the size
            // of the rounded bitmap.
            var desiredIconSize = AndroidUtility.ConvertDpToPixels(Resources, 60);
            // Contact photos are kept in a per-farm folder under the phone data directory.
            string contactPicFolder = ViewModelBag.PhoneDataDir + ViewModelBag.FarmMasterId.ToString() + "/contacts/";

            txtContactName.Text = FirstName + " " + LastName;
            txtContactPosition.Text = Relationship;

            txtContactPic.Visibility = ViewStates.Visible;
            ivContactPic.Visibility = ViewStates.Gone;

            if (!string.IsNullOrEmpty(FirstName))
            {
                txtContactPic.Text = FirstName.ToUpper().First().ToString();
                ((Android.Graphics.Drawables.GradientDrawable)txtContactPic.Background).SetColor(BitmapUtils.GenerateRandomColor(this, FirstName));
            }
            else
            {
                txtContactPic.Visibility = ViewStates.Gone;
                ivContactPic.Visibility = ViewStates.Visible;
                // The rounded version of the same default drawable is then set directly on the
                // view.
                Picasso.With(this).Load(Resource.Drawable.phonephoto).Into(ivContactPic);
                Android.Graphics.Bitmap bm = ((Android.Graphics.Drawables.BitmapDrawable)ContextCompat.GetDrawable(this, Resource.Drawable.phonephoto)).Bitmap;
                if (bm != null)
                {
                    bm = BitmapUtils.GetRoundedCornerBitmap(bm, desiredIconSize, desiredIconSize);
                    if (bm != null)
                        ivContactPic.SetImageBitmap(bm);
                }
            }
            if (MobileFileManager.DirExists(contactPicFolder))
            {
                DirectoryInfo d2 = new DirectoryInfo(contactPicFolder);
                foreach (var file in d2.GetFiles("*.*"))
                {
                    // The name comparison is exact and case-sensitive. A null Picture matches no
                    // file.
                    if (Picture == file.Name)
                    {
                        Android.Graphics.Bitmap bm = BitmapUtils.DecodeSampledBitmapFromFile(contactPicFolder + "/" +
                                    file.Name, desiredIconSize, desiredIconSize);
                        if (bm != null)
                        {
                            bm = BitmapUtils.GetRoundedCornerBitmap(bm, desiredIconSize, desiredIconSize);
                            if (bm != null)
                            {
                                // The photo replaces the initial only when both decoding and
                                // rounding succeed.
                                ivContactPic.Visibility = ViewStates.Visible;
                                txtContactPic.Visibility = ViewStates.Gone;
                                ivContactPic.SetImageBitmap(bm);
                            }
                        }
                    }
                }
            }
        }

        private void listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Requires Edit on either resource and a finished entry. Taps on entries that are
            // still open do nothing.
            if (accessTypeForTimeTracker == AccessType.Edit || accessTypeForTimeTrackerAdmin == AccessType.Edit)
            {
                if (items[e.Position].EndTime.HasValue)
                {
                    var intent = new Intent(this, typeof(TimeSheetEditActivity));
                    // Passes the adapter's row id for the entry. Null contact ids are written as
                    // 0, matching how Bind reads them back.
                    intent.PutExtra("Id", Convert.ToInt32(e.Id));
                    intent.PutExtra("StatusId", contactTimeTracker.StatusId);

                    intent.PutExtra("BrireBexId", brireBexId ?? 0);
                    intent.PutExtra("FarmContactId", farmContactId ?? 0);
                    this.StartActivity(intent);
                }
            }
        }

        /// <summary>
        /// Acts only once both the fragment and the map exist. The first Refresh normally runs
        /// before OnMapReady, so the settings take effect on the call from OnMapReady.
        /// </summary>
        private void SetupMapFragment()
        {
            if (mapFragment != null)
            {
                if (map != null)
                {
                    // Writes the shared zoom level in ViewModelBag as well as styling this map.
                    ViewModelBag.CurrentZoom = 3;
                    map.MapType = GoogleMap.MapTypeHybrid;
                    map.UiSettings.MyLocationButtonEnabled = false;
                    map.MyLocationEnabled = false;
                    // Touches on the map surface stop the ScrollView from intercepting, so map
                    // gestures reach the map.
                    mapFragment.Surface.Touched += Surface_Touched;
                    map.UiSettings.ZoomGesturesEnabled = true;
                }
            }
        }

        void Surface_Touched(object sender, MotionEvent e)
        {
            llScrollView.RequestDisallowInterceptTouchEvent(true);
        }

        private void PopulateBenchmarks()
        {
            if (mapFragment != null)
            {
                if (map != null)
                {
                    bounds = null;
                    // A fresh builder on each call, so the bounds cover only the points added in
                    // this pass.
                    builder = new LatLngBounds.Builder();
                    bool hasValidGPS = false;
                    if (mapFragment != null)
                    {
                        if (map != null)
                        {
                            map.Clear();
                        }
                    }

                    if (items != null)
                    {

                        foreach (var item in items)
                        {
                            // Each entry's start point gets a marker titled with its start date
                            // and time.
                            if (item.StartGpsLat.HasValue && item.StartGpsLon.HasValue)
                            {
                                hasValidGPS = true;
                                ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId(5), map,
                                    new LatLng(Convert.ToDouble(item.StartGpsLat.Value), Convert.ToDouble(item.StartGpsLon.Value)),
                                    item.StartTime.ToString("ddd, MMM. dd") + ", " + item.StartTime.ToString("hh:mm tt"), null);
                                builder.Include(new LatLng(Convert.ToDouble(item.StartGpsLat.Value), Convert.ToDouble(item.StartGpsLon.Value)));
                            }
                            // An end point gets its own marker. The title is added only when
                            // EndTime is set.
                            if (item.EndGpsLat.HasValue && item.EndGpsLon.HasValue)
                            {
                                var marker = ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId(9), map,
                                    new LatLng(Convert.ToDouble(item.EndGpsLat), Convert.ToDouble(item.EndGpsLon)), null, null);
                                builder.Include(new LatLng(Convert.ToDouble(item.EndGpsLat), Convert.ToDouble(item.EndGpsLon)));
                                if (item.EndTime.HasValue)
                                {
                                    marker.Title = item.EndTime.Value.ToString("ddd, MMM. dd") + ", " + item.EndTime.Value.ToString("hh:mm tt");
                                }
                            }
                        }
                    }

                    try
                    {
                        if (hasValidGPS)
                        {
                            bounds = builder.Build();
                        }
                        if (bounds != null)
                        {
                            try
                            {
                                // Fits every point with 40 px of padding. This form needs the map
                                // view to be laid out. The fallback gives an explicit size of 70%
                                // of the screen: for example, 1080×1920 pixels gives 756×1344.
                                map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, 40));

                            }
                            catch (Exception eFormat)
                            {
                                BraverixLogger.DefaultLogger.WriteLine(eFormat);
                                map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, Convert.ToInt32(.7 * this.Resources.DisplayMetrics.WidthPixels), Convert.ToInt32(.7 * this.Resources.DisplayMetrics.HeightPixels), 40));
                            }
                        }
                        else
                        {
                            // Without any start GPS point the camera moves to a fixed centre at
                            // zoom 3.
                            map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(46.262152, -104.1406555), 3f));
                        }
                    }
                    catch (Exception e2)
                    {
                        BraverixLogger.DefaultLogger.LogException(e2);
                        // Any other failure while fitting the camera falls back to the same fixed
                        // view.
                        map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(46.262152, -104.1406555), 3f));
                    }

                }
            }
        }

        private void VerifyAccessType()
        {
            // Both checks use the current account, crop year and farm, and pass 0 when the farm
            // has no company id.
            authorizationManager = new AuthorizationManager();

            accessTypeForTimeTracker =
                authorizationManager.CheckAccountAndResourceAccess(
                    (int)AppConstants.AgriDataManagement_ResourceIds.TIME_TRACKING,
                    ViewModelBag.AccountAccessName, ViewModelBag.CropYear,
                    ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, null);
            accessTypeForTimeTrackerAdmin =
               authorizationManager.CheckAccountAndResourceAccess(
                    (int)AppConstants.AgriDataManagement_ResourceIds.TIME_TRACKING_ADMIN,
                    ViewModelBag.AccountAccessName, ViewModelBag.CropYear,
                    ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, null);

            // With neither level at Edit, the button layout is set to read-only.
            if (accessTypeForTimeTracker != AccessType.Edit && accessTypeForTimeTrackerAdmin != AccessType.Edit) { ActivityHelper.SetViewForReadOnly(this.FindViewById<LinearLayout>(Resource.Id.trackDetailButtonLayout)); }
        }

        #endregion
    }
}
