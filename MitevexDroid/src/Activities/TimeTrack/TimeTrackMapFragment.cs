/*
 * Shows one day's time-tracker entries and notes on a Google map, and opens the matching edit or
 * note screen when a marker's info window is tapped. Each resume runs Bind, which reads the
 * arguments, loads entries and notes for the date and works out access, and then Refresh. Refresh
 * sets up the map fragment once and redraws markers whenever a map is ready. The map arrives
 * through OnMapReady, either right away or after the new fragment reports its draw is complete.
 * PopulateBenchmarks fills markerMap, which links each marker id back to its view model so the
 * info-window handler can decide which screen to open.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Mitevex.Core.ViewModel;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Mitevex.Droid.Activities;
using Android.Graphics;
using Mitevex.Droid.Controls;
using AndroidX.Fragment.App;
using Mitevex.Core;
using Mitevex.Droid.Util;
using System.Threading;
using Mitevex.Core.DataModel;

namespace Mitevex.Droid.Activities.TimeTrack
{
    public class TimeTrackMapFragment : Fragment, IOnMapReadyCallback
    {
        /// <summary>
        /// Links a marker id to the entry or note it was drawn for. An entry's start and end
        /// markers both point to the same entry view model.
        /// </summary>
        Dictionary<string, IViewModel> markerMap = new Dictionary<string, IViewModel>();
        /// <summary>
        /// Makes the map fragment setup in Refresh run only once per fragment instance.
        /// </summary>
        private bool Initialized = false;

        private int? farmContactId;
        private int? brireBexId;
        private List<TimeTrackerItemViewModel> TimerItems;
        private List<TimeTrackerCommentViewModel> TimerComments;
        private LatLngBounds bounds;
        private LatLngBounds.Builder builder;

        /// <summary>
        /// Starts as today. Bind replaces it whenever arguments are present.
        /// </summary>
        private DateTime SelectedDate = DateTime.Today;

        public TouchableMap mapFragment;
        public GoogleMap map;
        /// <summary>
        /// Becomes true after the camera has been fitted to the marker bounds once. Later redraws
        /// then leave the user's camera where it is.
        /// </summary>
        bool isMapZoomed = false;
        /// <summary>
        /// Both access levels start as Hide, which blocks info-window navigation until
        /// VerifyAccessType grants something.
        /// </summary>
        Mitevex.Core.AccessType accessType = Mitevex.Core.AccessType.Hide;
        Mitevex.Core.AccessType adminAccessType = Mitevex.Core.AccessType.Hide;

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            return inflater.Inflate(Resource.Layout.TimeTrackMapFragment, container, false);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            
        }

        private void Map_MarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            e.Marker.ShowInfoWindow();
        }

        /// <summary>
        /// Data is reloaded before redrawing, so markers always show the entries and notes for the
        /// current arguments.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            Bind();
            Refresh();
        }

        void SetupMapFragment()
        {
            if (mapFragment != null && map != null)
            {
                map.MapType = GoogleMap.MapTypeHybrid;
                map.UiSettings.MyLocationButtonEnabled = false;
                map.UiSettings.MyLocationButtonEnabled = false;
                map.MyLocationEnabled = false;
                map.UiSettings.MapToolbarEnabled = false;
                // Detaching before attaching keeps a single handler, because setup can run from
                // both Refresh and OnMapReady.
                map.MarkerClick -= Map_MarkerClick;
                map.MarkerClick += Map_MarkerClick;
                // Shared zoom value stored in ViewModelBag, outside this fragment.
                ViewModelBag.CurrentZoom = 3.0f;
                map.UiSettings.ZoomGesturesEnabled = true;
                map.InfoWindowClick += Map_InfoWindowClick;
            }
        }

        void Map_InfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {
            // With neither normal nor admin access, tapping an info window does nothing.
            if (this.accessType == AccessType.Hide && this.adminAccessType == AccessType.Hide)
            { 
                return;
            }

            var marker = e.Marker;
            if (marker != null)
            {
                if (this.markerMap.ContainsKey(marker.Id))
                {
                    var item = this.markerMap[marker.Id];

                    Intent intent = null;
                    if (item != null)
                    {
                        // The exact type is compared, so only these two view model types lead to a
                        // screen.
                        if (item.GetType() == typeof(TimeTrackerItemViewModel))
                        {
                            // Only finished entries, with an end time, open the time sheet editor.
                            // Tapping a running entry starts no activity.
                            if (((TimeTrackerItemViewModel)item).EndTime.HasValue)
                            {
                                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.TimeTrackerOpenItem(ViewModelBag.CurrentFarm.CfOrgId, item.Id, AnalyticsManager.TimerTrackerAnalyticsItemOpened.FromMap));
                                intent = new Intent(Activity, typeof(TimeSheetEditActivity));
                                intent.PutExtra("StatusId", ((TimeTrackerItemViewModel)item).StatusId);
                                // A null id is sent as 0, since Bind keeps only one of the two
                                // ids.
                                intent.PutExtra("BrireBexId", brireBexId ?? 0);
                                intent.PutExtra("FarmContactId", farmContactId ?? 0);
                                intent.PutExtra("Id", item.Id);
                            }
                        }
                        else if (item.GetType() == typeof(TimeTrackerCommentViewModel))
                        {
                            // The farm is read with a null-conditional here, unlike the entry
                            // branch above.
                            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.TimeTrackerNoteTap(ViewModelBag.CurrentFarm?.CfOrgId, item.Id));
                            intent = new Intent(Activity, typeof(TimeTrackNoteActivtiy));
                            intent.PutExtra("Id", item.Id);
                            // Passes the owning time-tracker entry so the note screen can relate
                            // the note to it.
                            intent.PutExtra("TTID", ((TimeTrackerCommentViewModel)item).TimeTrackerItemId);
                            intent.PutExtra("BrireBexId", brireBexId ?? 0);
                            intent.PutExtra("FarmContactId", farmContactId ?? 0);
                        }
                    
                    }

                    if (intent != null)
                    {
                        StartActivity(intent);
                    }
                }
            }
        }

        /// <summary>
        /// Raised by a newly added TouchableMap. The fragment's OnCreate receives the saved state
        /// carried by the event before the map is requested.
        /// </summary>
        void mapFragment_MapDrawCompleted(object sender, MapDrawCompletedEventArgs e)
        {
            mapFragment.OnCreate(e.savedInstanceState);
            mapFragment.GetMapAsync(this);
        }

        public void OnMapReady(GoogleMap map)
        {
            // Only the first map delivered is kept and configured. Later callbacks are ignored
            // because Refresh already redraws an existing map.
            if (this.map == null)
            {
                this.map = map;
                SetupMapFragment();
                PopulateBenchmarks();
            }
        }

        private void Bind()
        {
            if (this.Arguments != null)
            {
                // GetInt gives 0 for a missing key. With no "BrireBexId" the brirebex id is
                // therefore 0 and becomes null below, while a missing "FarmContactId" stays 0, not
                // null. That sends VerifyAccessType down the farm-level path.
                this.brireBexId = this.Arguments.GetInt("BrireBexId");
                this.farmContactId = this.Arguments.GetInt("FarmContactId");
                var sDate = this.Arguments.GetString("date");
                if (!string.IsNullOrEmpty(sDate))
                {
                    // Parsed with the current thread's culture. A string that does not parse makes
                    // Convert.ToDateTime throw.
                    this.SelectedDate = Convert.ToDateTime(sDate, Thread.CurrentThread.CurrentCulture);
                }
                else
                {
                    this.SelectedDate = DateTime.Now;
                }

                // The brirebex id takes priority. When it is nonzero, the farm contact id is
                // dropped. Otherwise the coach id is cleared, so later queries and access checks
                // use exactly one of the two.
                if (brireBexId.HasValue && brireBexId != 0)
                {
                    this.farmContactId = null;
                }
                else
                {
                    this.brireBexId = null;
                }
            }

            // If Arguments is null, the ids keep their previous values, both null on first load,
            // and the query runs with those.
            this.TimerItems = TimeTrackerItemViewModel.GetTimeTrackerItemRecordsByDate(farmContactId, brireBexId, this.SelectedDate);
            this.TimerComments = TimeTrackerCommentViewModel.GetTimeTrackerCommentsByDate(farmContactId, brireBexId, this.SelectedDate);

            // Access depends on which id survived above. A farm contact uses the farm-level
            // resources, and otherwise the brirebex resources apply.
            this.VerifyAccessType();
        }

        private void Refresh()
        {
            // On first run the fragment is created or found. SetupMapFragment has no effect until
            // a map exists, so OnMapReady repeats it.
            if (!Initialized)
            {
                this.InitMapFragment();
                this.SetupMapFragment();
                Initialized = true;
            }

            // Before the map is ready nothing is drawn here. OnMapReady draws the first set of
            // markers instead.
            if (mapFragment != null && map != null)
            {
                map.Clear();
                this.PopulateBenchmarks();
            }

        }

        void InitMapFragment()
        {
            MapsInitializer.Initialize(this.Activity);
            // An existing "map" fragment is reused when present. In that case no MapDrawCompleted
            // handler is attached, so GetMapAsync is requested directly.
            this.mapFragment = Activity.SupportFragmentManager.FindFragmentByTag("map") as TouchableMap;
            if (mapFragment == null)
            {
                FragmentTransaction fragmentTx = Activity.SupportFragmentManager.BeginTransaction();
                mapFragment = new TouchableMap();
                fragmentTx.Add(Resource.Id.activity_FarmActivity_mapFragment, mapFragment, "map");
                fragmentTx.Commit();
                // The handler is attached after the commit. The map is requested only once the
                // fragment raises MapDrawCompleted.
                mapFragment.MapDrawCompleted += mapFragment_MapDrawCompleted;
                Initialized = true;
            }
            else
            {
                mapFragment.GetMapAsync(this);
            }
        }

        //this function does not remove the map
        public void RemoveMapFragment()
        {
        }

        private void VerifyAccessType()
        {
            AuthorizationManager am = new AuthorizationManager();

            // Farm path: normal and admin access are checked against the farm-level resources for
            // the current farm master and company, with a missing company id sent as 0.
            if (farmContactId != null)
            {
                accessType = am.CheckAccountAndResourceAccess(
                                AccessResources.TimeTracker,
                                ViewModelBag.AccountAccessName,
                                ViewModelBag.CropYear,
                                ViewModelBag.FarmMasterId,
                                ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);

                adminAccessType = am.CheckAccountAndResourceAccess(
                    AccessResources.TimeTrackerAdmin,
                    ViewModelBag.AccountAccessName,
                    ViewModelBag.CropYear,
                    ViewModelBag.FarmMasterId,
                    ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);
            }
            else
            {
                // If the account has no brirebex record, both access types keep their previous
                // values. On first load both are Hide.
                var agc = BrireBexView.GetByLoginId(ViewModelBag.AccountId);
                if (agc != null)
                {
                    // Company path: the farm master argument is 0, and the company comes from the
                    // account's brirebex record.
                    accessType = am.CheckAccountAndResourceAccess(
                                AccessResources.CompanyTimeTracker,
                                ViewModelBag.AccountAccessName,
                                ViewModelBag.CropYear,
                                0,
                                agc.agc_cmp_id, null);

                    adminAccessType = am.CheckAccountAndResourceAccess(
                                AccessResources.CompanyTimeTrackerAdmin,
                                ViewModelBag.AccountAccessName,
                                ViewModelBag.CropYear,
                                0,
                                agc.agc_cmp_id, null);
                }
            }
        }

        void PopulateBenchmarks()
        {
            // Does nothing until both the fragment and the map exist.
            if (mapFragment != null && map != null)
            {
                // Bounds and builder are rebuilt on each pass, so only the current points decide
                // the camera fit.
                bounds = null;
                builder = new LatLngBounds.Builder();
                map.Clear();

                var dataFound = false;
                //adding timer markers
                if (this.TimerItems != null)
                {
                    foreach (TimeTrackerItemViewModel item in this.TimerItems)
                    {
                        // An entry gets a start marker only when both start coordinates are
                        // present. Running entries use one icon and every other status uses
                        // another.
                        if (item.StartGpsLat != null && item.StartGpsLon != null)
                        {
                            dataFound = true;
                            int markerIconId = BitmapUtils.GetMapMarkerResourceId(5);
                            if (item.StatusId != TimeTrackerItem.StatusIdStarted)
                                markerIconId = BitmapUtils.GetMapMarkerResourceId(7);
                            // Marker title is the start date and time, such as "Mon, Mar. 04,
                            // 08:15 AM", formatted with the current culture.
                            var mapFragmentStart = Mitevex.Droid.Util.ActivityHelper.AddMarker(markerIconId, map, new LatLng(Convert.ToDouble(item.StartGpsLat), Convert.ToDouble(item.StartGpsLon)), item.StartTime.ToString("ddd, MMM. dd") + ", " + item.StartTime.ToString("hh:mm tt"), null);
                            builder.Include(new LatLng(Convert.ToDouble(item.StartGpsLat), Convert.ToDouble(item.StartGpsLon)));

                            markerMap.Add(mapFragmentStart.Id, item);
                        }

                        // End markers do not set dataFound. A day whose entries have only end
                        // coordinates still falls through to the fixed fallback view, even though
                        // those points were added to the builder.
                        if (item.EndGpsLat != null && item.EndGpsLon != null)
                        {
                            var mapFragmentEnd = Mitevex.Droid.Util.ActivityHelper.AddMarker(Mitevex.Droid.Util.BitmapUtils.GetMapMarkerResourceId(9), map, new LatLng(Convert.ToDouble(item.EndGpsLat), Convert.ToDouble(item.EndGpsLon)), null, null);
                            builder.Include(new LatLng(Convert.ToDouble(item.EndGpsLat), Convert.ToDouble(item.EndGpsLon)));
                            // The end marker gets a title only when the entry has an end time.
                            if (item.EndTime != null)
                            {
                                mapFragmentEnd.Title = item.EndTime.Value.ToString("ddd, MMM. dd") + ", " + item.EndTime.Value.ToString("hh:mm tt");
                            }
                            markerMap.Add(mapFragmentEnd.Id, item);
                        }
                    }
                }

                //adding note markers
                if (this.TimerComments != null)
                {
                    foreach (TimeTrackerCommentViewModel item in this.TimerComments)
                    {
                        // Notes need both coordinates. Each one gets a title from its start time,
                        // its category as snippet, and a shifted anchor.
                        if (item.GpsLatitude != null && item.GpsLongitude != null)
                        {
                            dataFound = true;
                            var mapFragment = Mitevex.Droid.Util.ActivityHelper.AddMarker(Mitevex.Droid.Util.BitmapUtils.GetMapMarkerResourceId(1), map, new LatLng(Convert.ToDouble(item.GpsLatitude), Convert.ToDouble(item.GpsLongitude)), item.StartTime.ToString("ddd, MMM. dd") + ", " + item.StartTime.ToString("hh:mm tt"), null);
                            builder.Include(new LatLng(Convert.ToDouble(item.GpsLatitude), Convert.ToDouble(item.GpsLongitude)));
                            mapFragment.Title = item.StartTime.ToString("ddd, MMM. dd") + ", " + item.StartTime.ToString("hh:mm tt");
                            mapFragment.Snippet = item.CategoryDescription;
                            mapFragment.SetAnchor(0.6f, 0.6f);
                            markerMap.Add(mapFragment.Id, item);
                        }
                    }
                }

                try
                {
                    // Returning here keeps the markers just drawn but skips any camera move, so
                    // the camera fits the marker bounds only once.
                    if (isMapZoomed)
                        return;

                    if (dataFound)
                    {
                        bounds = builder.Build();
                    }

                    if (bounds != null)
                    {
                        try
                        {
                            // Fits all included points with 40 px padding. This overload throws if
                            // the map view has not been laid out yet.
                            map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, 40));
                        }
                        catch (Exception ex)
                        {
                            BraverixLogger.DefaultLogger.WriteLine(ex);
                            // Retry with an explicit size of 70% of the screen. For example, on a
                            // 1080×1920 display that is 756×1344 px, with the same padding.
                            map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, System.Convert.ToInt32(0.7 * this.Resources.DisplayMetrics.WidthPixels), System.Convert.ToInt32(0.7 * this.Resources.DisplayMetrics.HeightPixels), 40));
                        }
                        // Set only after a successful bounds fit, so the fixed fallback view below
                        // does not stop a later redraw from fitting real points.
                        isMapZoomed = true;
                    }
                    else
                        map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(46.262152, -104.1406555), 3));
                }
                catch (Exception ex)
                {
                    ErrorLogger.Error(ex);
                    // Any failure while moving the camera, including the retry above, is logged
                    // and ends at the same fixed location at zoom 3.
                    map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(46.262152, -104.1406555), 3));
                }

                
            }
        }
    }
}
