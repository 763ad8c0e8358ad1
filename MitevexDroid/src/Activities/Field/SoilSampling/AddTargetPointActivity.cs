/*
 * Lets the user place soil-sampling target points by panning a map under a fixed center pointer,
 * and returns those points to the calling activity. Map setup runs from OnResume or OnMapReady
 * through SetupMapFragment. That method loads the field boundary on a background thread, then on
 * the UI thread draws the boundary, the job's grid points and grid squares, and works out the grid
 * bound and boundary region that later checks use. After the user first touches the map, camera
 * moves keep coords, the pointer position, inside the grid. The accept button pushes a marker onto
 * a stack after duplicate, grid and field checks; Undo pops the last one, and Save returns all
 * markers in placement order as JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AndroidX.Fragment.App;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.OS;
using Android.Util;
using Android.Views;
using Mitevex.Core.ViewModel;
using Newtonsoft.Json;
using Mitevex.Droid.Util;
using Mitevex.Core.KML;
using Mitevex.Droid.Controls;
using Mitevex.Core.SoilSampling;
using Mitevex.Core;
using Android.Widget;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// With ScreenSize and Orientation handled as configuration changes, Android does not recreate
    /// the activity on rotation, so the map, the marker stack and the polygon state survive.
    /// </summary>
    [Activity(Label = "@string/addTargetPoints", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class AddTargetPointActivity : MitevexMapActivity, IOnMapReadyCallback
    {
        /// <summary>
        /// Key in the result Bundle under which Save stores the JSON array of [latitude, longitude]
        /// pairs.
        /// </summary>
        public const string COORDINATES = "coordinates";

        private FieldDetailViewModel fieldDetail = null;
        /// <summary>
        /// Map position under the center pointer; AddNewPoint uses it as the candidate point, and
        /// Map_CameraChange snaps the camera back to it when a pan leaves the grid.
        /// </summary>
        private LatLng coords;
        private LatLngBounds bounds;
        ImageView ivPointer;

        /// <summary>
        /// Boundary polygon group currently drawn; displayGridPoints builds boundaryGeoRegion from
        /// its polygons, so it must be set before that call.
        /// </summary>
        private PolygonGroup getBoundaryPolygon;
        /// <summary>
        /// Boundary polygon groups keyed by crop year; the first group added for a year is kept,
        /// and SetToFieldLocation skips its fallback positioning when that group has a center.
        /// </summary>
        private Dictionary<int, PolygonGroup> PolygonGroups = new Dictionary<int, PolygonGroup>();
        private ImageButton ibAccept;
        private ImageButton ibTrackMode;
        /// <summary>
        /// Outline of the grid from GridHelper.GetGridBound; it is null until displayGridPoints
        /// runs, and both the camera clamp and AddNewPoint test positions against it.
        /// </summary>
        private List<LatLng> GridPolygon = null;
        protected GridContainerViewModel currentGridContainer;
        SoilSamplingJobViewModel currentJobViewModel;
        /// <summary>
        /// Field boundary region used by CheckIfPointInPolygons to decide whether a point lies
        /// outside the field.
        /// </summary>
        private ComplexGeoRegion boundaryGeoRegion;

        /// <summary>
        /// Placed markers, last on top, so Undo removes the most recent one and AddNewPoint's
        /// duplicate check only compares against the newest marker.
        /// </summary>
        private Stack<Marker> _points = new Stack<Marker>();
        protected List<Polyline> polyLineList = new List<Polyline>();
        /// <summary>
        /// Initialized stops OnResume from setting up the map again; isFirstTime stays true until
        /// the first touch, so camera moves made during setup are accepted without the grid clamp.
        /// </summary>
        private bool Initialized = false, isFirstTime = true, isBackPressed;

        /// <summary>
        /// Inflates the layout, wires the accept and track-mode buttons with font-glyph icons, and
        /// logs an analytics event for the current job and farm; it reads
        /// ViewModelBag.CurrentSoilSamplingJob and CurrentFarm, so both must already be set.
        /// </summary>
        protected virtual void Init()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.AddTargetPointView);
            ViewModelBag.CurrentZoom = 15f;

            isBackPressed = false;
            ibAccept = ActivityHelper.HookUpImageButton(view, Map_AddPointAcceptPressed, Resource.Id.ibAccept);
            ibAccept.Visibility = ViewStates.Visible;
            ibAccept.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this,char.ConvertFromUtf32(0xE70F)));

            ibTrackMode = ActivityHelper.HookUpImageButton(view, Map_MyLocationPressed, Resource.Id.ibTrackMode);
            ibTrackMode.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, char.ConvertFromUtf32(0xEA20)));

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailAddTargetPointLanuched(ViewModelBag.CurrentSoilSamplingJob.FldId,
                                                                                                    ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                                                                                                    ViewModelBag.CurrentSoilSamplingJob.Id));
        }

        /// <summary>
        /// Shows the fixed center pointer that marks where the next target point will go.
        /// </summary>
        private void Bind()
        {
            ivPointer = view.FindViewById<ImageView>(Resource.Id.ivPointer);
            ivPointer.Visibility = ViewStates.Visible;
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Only the first resume sets up the map. SetupMapFragment does its work only once both
            // mapFragment and map exist, so on a first launch the real setup comes later from
            // OnMapReady.
            if (!Initialized) {
                InitMapFragment();
                SetupMapFragment(() =>
                {
                    RunOnUiThread(() =>
                    {
                        if (LocationSourceManager.Instance.IsSocketLocationAvailable)
                        {
                            AddSocketLocationMarker(GetLastKnownLocation());
                        }
                    });
                });
                Initialized = true;
            }
        }

        private void Map_MyLocationPressed(object arg1, EventArgs arg2)
        {
            // Recenters through the shared grid helper, then logs the locate-me event tagged with
            // the add-target-point screen.
            GridHelper.Map_MyLocationPressed(this, mapFragment, map);

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailGridSamplingLocateMe(ViewModelBag.CurrentSoilSamplingJob.FldId,
                                                                                                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                                                                                                ViewModelBag.CurrentSoilSamplingJob.Id,
                                                                                                AnalyticsManager.SoilSamplingScreen.ADD_TARGET_POINT));
        }

        public void OnMapReady(GoogleMap map)
        {
            // The guard makes setup run once, even if GetMapAsync is called again, for example
            // from InitMapFragment's else branch.
            if (this.map == null)
            {
                this.map = map;
                Initialized = true;
                SetupMapFragment(() =>
                {
                    RunOnUiThread(() =>
                    {
                        if (LocationSourceManager.Instance.IsSocketLocationAvailable)
                        {
                            AddSocketLocationMarker(GetLastKnownLocation());
                        }
                    });
                });
                // Location permission is requested only after setup has been started, so the
                // boundary and grid drawing does not wait on the permission result.
                RequestLocationPermission(false, true);
            }

        }

        /// <summary>
        /// Fires for a newly created TouchableMap: forwards the saved state to the fragment's
        /// OnCreate, then asks for the map, which leads to OnMapReady.
        /// </summary>
        private void mapFragment_MapDrawCompleted(object sender, MapDrawCompletedEventArgs e)
        {
            mapFragment.OnCreate(e.savedInstanceState);
            mapFragment.GetMapAsync(this);
        }

        private void InitMapFragment()
        {
            // Reuses a fragment already tagged "map" so that no second map is added; only a newly
            // created fragment subscribes to MapDrawCompleted.
            mapFragment = SupportFragmentManager.FindFragmentByTag("map") as TouchableMap;
            if (mapFragment == null)
            {
                FragmentTransaction fragmentTx = SupportFragmentManager.BeginTransaction();
                mapFragment = new TouchableMap();
                mapFragment.MapDrawCompleted += mapFragment_MapDrawCompleted;
                fragmentTx.Add(Resource.Id.flFragmentContainerID, mapFragment, "map");
                fragmentTx.Commit();
            }
            else
            {
                mapFragment.GetMapAsync(this);
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        public override void OnBackPressed()
        {
            isBackPressed = true;
            // Drops the KML layers held on the field view model before leaving.
            if (fieldDetail != null)
                fieldDetail.KmlLayers = null;
            base.OnBackPressed();
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            try
            {
                // The Maps SDK is initialized before Init so that map-related bitmap and marker
                // calls can run; any failure in these three steps is only logged and the activity
                // stays open.
                Android.Gms.Maps.MapsInitializer.Initialize(this);
                Init();
                Bind();
            }
            catch (Exception ex)
            {
                Log.Info("SeldetroMobile", "Init failed: " + ex);
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Icons come from font glyphs. Undo state is taken from the marker stack, so if the
            // menu is rebuilt while points exist, Undo stays enabled.
            menu.Clear();
            MenuInflater.Inflate(Resource.Menu.one_icon_menu_save, menu);
            this.menu = menu;
            menu.FindItem(Resource.Id.menu_camera).SetVisible(false);
            menu.FindItem(Resource.Id.menu_search).SetVisible(false);
            menu.FindItem(Resource.Id.menu_custom_save).SetIcon(
                BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.Save));
            menu.FindItem(Resource.Id.menu_custom_undo).SetIcon(
                BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.Undo));
            UndoEnabled = _points.Any();

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_custom_save:
                    Save();
                    return true;
                case Resource.Id.menu_custom_undo:
                    Undo();
                    return true;
                // Home marks the activity as going back and finishes it, then falls through to the
                // base handler instead of returning true.
                case Android.Resource.Id.Home:
                    isBackPressed = true;
                    Finish();
                    break;
            }

            return base.OnOptionsItemSelected(item);
        }

        private void Map_AddPointAcceptPressed(object sender, EventArgs e)
        {
            AddNewPoint();
        }

        protected void AddNewPoint()
        {
            Marker lastMarker;

            // TryPeek leaves lastMarker null when the stack is empty, which skips the duplicate
            // check for the first point.
            _points.TryPeek(out lastMarker);

            // ComputeDistanceBetween returns meters, so a point less than 0.1 m from the previous
            // marker, for example 0.05 m away, is rejected as a duplicate; points matching older
            // markers are not checked.
            if (lastMarker != null && SphericalUtil.ComputeDistanceBetween(new LatLng(coords.Latitude, coords.Longitude), lastMarker.Position) < .1)
            {
                Toast.MakeText(this, Resource.String.cant_add_duplicate_target_point, ToastLength.Short).Show();
                return;
            }

            // The grid bound is a hard limit: a point outside it is never saved, while a point
            // outside the field boundary only needs confirmation.
            bool isInside = KmlUtil.ContainsLocation(new LatLng(coords.Latitude, coords.Longitude), GridPolygon, true);

            if (!isInside)
            {
                Toast.MakeText(this, Resource.String.point_outside_grid, ToastLength.Short).Show();
                return;
            }

            string outSideOfFieldPrompt = CheckIfPointInPolygons(coords.Latitude, coords.Longitude);

            // An empty prompt means the point lies inside the field boundary, so it is saved at
            // once and logged as inside_polygon.
            if (string.IsNullOrEmpty(outSideOfFieldPrompt))
            {
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailAddTargetPoint(ViewModelBag.CurrentSoilSamplingJob.FldId,
                                                                                                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                                                                                                ViewModelBag.CurrentSoilSamplingJob.Id,
                                                                                                "inside_polygon"));
                SaveTargetPoint(coords.Latitude, coords.Longitude);
                return;
            }

            // Outside the field, the translated message is shown; confirming saves the point and
            // logs outside_polygon, and the other action does nothing.
            ActivityHelper.ShowAlertDialog(this, () =>
            {
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailAddTargetPoint(ViewModelBag.CurrentSoilSamplingJob.FldId,
                                                                                                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                                                                                                ViewModelBag.CurrentSoilSamplingJob.Id,
                                                                                                "outside_polygon"));
                SaveTargetPoint(coords.Latitude, coords.Longitude);
            },
            () =>
            {
                return;
            }, GetString(Resource.String.ok), outSideOfFieldPrompt);
        }

        /// <summary>
        /// Returns an empty string when the point lies in boundaryGeoRegion, otherwise the
        /// translated outside-field message. It depends on displayGridPoints having set
        /// boundaryGeoRegion.
        /// </summary>
        protected virtual string CheckIfPointInPolygons(double latitude, double longitude)
        {
            bool pointInPolygon = boundaryGeoRegion.PointInPolygon(new GeoPoint(latitude, longitude));
            return pointInPolygon ? string.Empty : FieldTranslationHelper.TranslateFieldString("locationOutsideFieldMessage", this);
        }

        /// <summary>
        /// Draws the marker and pushes it so Undo and Save can reach it; enabling Undo through
        /// UndoEnabled needs the options menu to exist already.
        /// </summary>
        protected virtual void SaveTargetPoint(double latitude, double longitude)
        {
            Marker marker = ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId(37),
                    map, new LatLng(latitude, longitude), "", "");
            marker.SetAnchor(.6f, .6f);
            _points.Push(marker);
            UndoEnabled = true;
        }

        private void SetupMapFragment(Action onCompletion)
        {
            // The job and grid container are refreshed even when the map is not ready, but the
            // rest runs only with both fragment and map present, and only then is onCompletion
            // called.
            currentJobViewModel = ViewModelBag.CurrentSoilSamplingJob;
            currentGridContainer = currentJobViewModel.GridContainerInstance;
            if (mapFragment != null && map != null)
            {
                fieldDetail = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);

                ViewModelBag.CurrentZoom = 13.3f;
                // Starts from the stored position, then prefers the field's own location; a
                // latitude of exactly 0 counts as no location.
                coords = new LatLng(ViewModelBag.Latitude, ViewModelBag.Longitude);

                map.MapType = GoogleMap.MapTypeHybrid;
                map.UiSettings.MyLocationButtonEnabled = false;
                // Touch and camera handlers are attached here, so a second call would subscribe
                // them twice; the map == null guard in OnMapReady stops that.
                mapFragment.Surface.Touched += Surface_Touched;
                if (!fieldDetail.Latitude.Equals(0d))
                {
                    coords = new LatLng(fieldDetail.Latitude, fieldDetail.Longitude);
                    ViewModelBag.Latitude = fieldDetail.Latitude;
                    ViewModelBag.Longitude = fieldDetail.Longitude;
                }
                map.UiSettings.ZoomControlsEnabled = false;
                map.UiSettings.ZoomGesturesEnabled = true;
                map.UiSettings.CompassEnabled = true;
                map.CameraChange += Map_CameraChange;
                SetToFieldLocation();

                // Boundary data is loaded off the UI thread; all map drawing is posted back with
                // RunOnUiThread.
                var t = new System.Threading.Thread(() =>
                {
                    LatLngBounds.Builder builder = new LatLngBounds.Builder();

                    try
                    {
                        var viewModels = FieldBoundaryViewModel
                            .GetAllByFieldId(fieldDetail.Id, fieldDetail.CropYear);

                        // Field-level KML layers are loaded first, and boundary KML layers replace
                        // them when no stored boundary records exist. BoundaryCenter is filled
                        // through the out parameter and decides the fallback branch below.
                        fieldDetail.KmlLayers = KmlUtil.GetKmlLayers(fieldDetail.Id, ViewModelBag.CropYear, out fieldDetail.BoundaryCenter);

                        if (viewModels == null || viewModels.Count == 0)
                        {
                            fieldDetail.KmlLayers = KmlUtil
                                .GetBoundaryKmlLayers(fieldDetail.Id, ViewModelBag.CropYear, out fieldDetail.BoundaryCenter);
                        }

                        PolygonOptions defaultPolyOptions = new PolygonOptions();

                        RunOnUiThread(() =>
                        {
                            // The activity may have lost its map while loading ran, so drawing
                            // stops here.
                            if (mapFragment == null || mapFragment != null && map == null)
                            {
                                return;
                            }

                            // Stored boundary records win: the first record is drawn, the camera
                            // centered on it, coords moved to the bounds center, and the grid
                            // drawn against it.
                            if (viewModels != null && viewModels.Count > 0)
                            {
                                getBoundaryPolygon = KmlUtil.CreateExistingFieldPolygons(this, viewModels[0].GetFieldBoundaryData(), map, "#8DF2F0", false);

                                if (getBoundaryPolygon != null) {
                                    KmlUtil.CenterFieldPolygons(getBoundaryPolygon, map);
                                    bounds = getBoundaryPolygon.innerBounds;

                                    if (bounds != null)
                                    {
                                        coords = bounds.Center;

                                        if (!PolygonGroups.ContainsKey(ViewModelBag.CropYear))
                                        {
                                            PolygonGroups.Add(ViewModelBag.CropYear, getBoundaryPolygon);
                                        }

                                        displayGridPoints();
                                    }
                                }

                                PolygonGroup.AddFieldName(getBoundaryPolygon, map, fieldDetail.Name);
                                return;
                            }
                            else
                            {
                                // With no stored boundary, KML layers are used only when a
                                // boundary center was found; otherwise the camera falls back to
                                // the field location.
                                if (fieldDetail.BoundaryCenter != null)
                                {
                                    ViewModelBag.CurrentZoom = 13.3f;
                                    CreatePolygons();

                                    if (bounds != null)
                                    {
                                        //Wait for the MapFragment to load
                                        try
                                        {
                                            map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, 40));
                                        }
                                        catch (Exception ex)
                                        {
                                            Mitevex.Core.BraverixLogger.DefaultLogger.WriteLine(ex);
                                            // The fallback passes the screen width and height
                                            // explicitly, so the bounds update no longer depends
                                            // on the map view having been laid out.
                                            map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, Resources.DisplayMetrics.WidthPixels, Resources.DisplayMetrics.HeightPixels, 40));
                                        }
                                    }
                                    else
                                    {
                                        SetToFieldLocation();
                                    }
                                }
                                else
                                {
                                    SetToFieldLocation();
                                }
                            }

                            PolygonGroup.AddFieldName(getBoundaryPolygon, map, fieldDetail.Name);
                        });
                    }
                    catch (Exception e)
                    {
                        FileLogger.Instance.LogAndFlush(e);
                    }

                    // Runs on the background thread after the drawing has been posted but not
                    // waited for; the callbacks above post their own UI work, which then runs
                    // after the drawing.
                    if (onCompletion != null)
                        onCompletion.Invoke();
                });
                t.Start();
            }
        }

        /// <summary>
        /// Leaves the camera alone once a polygon group with a center exists for the crop year.
        /// Otherwise it uses a fixed default at zoom 3, moving to the field location at zoom 13.3
        /// when GetLocations yields a non-zero latitude.
        /// </summary>
        private void SetToFieldLocation()
        {
            PolygonGroup polyGrp = null;
            PolygonGroups.TryGetValue(ViewModelBag.CropYear, out polyGrp);
            if (null != polyGrp && null != polyGrp.Center)
                return;

            coords = new LatLng(46.262152, -104.1406555);
            ViewModelBag.CurrentZoom = 3;

            fieldDetail.GetLocations();

            if (!fieldDetail.Latitude.Equals(0d))
            {
                coords = new LatLng(fieldDetail.Latitude, fieldDetail.Longitude);
                ViewModelBag.CurrentZoom = 13.3f;
            }
            if (mapFragment != null && map != null)
                map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(coords, ViewModelBag.CurrentZoom));
        }

        /// <summary>
        /// Each layer whose type is "boundary", compared case-insensitively, clears the map before
        /// drawing, so with several such layers only the last stays drawn and becomes
        /// getBoundaryPolygon. Grid drawing runs once after the loop.
        /// </summary>
        protected virtual void CreatePolygons()
        {
            if (fieldDetail.KmlLayers != null)
            {
                foreach (IKml layer in fieldDetail.KmlLayers.Values)
                {
                    if (layer.Type.ToLower() == "boundary")
                    {
                        if (mapFragment != null && map != null)
                        {
                            map.Clear();
                        }

                        getBoundaryPolygon = KmlUtil.CreateBoundaryPolygons(this, map, (KmlObject)layer, false);
                        bounds = getBoundaryPolygon.innerBounds;

                        if (!PolygonGroups.ContainsKey(ViewModelBag.CropYear))
                        {
                            PolygonGroups.Add(ViewModelBag.CropYear, getBoundaryPolygon);
                        }

                        getBoundaryPolygon.ShowPolygons();

                        coords = bounds.Center;
                    }
                }

                displayGridPoints();
            }
            else
            {
                if (mapFragment != null && map != null)
                {
                    map.Clear();
                }
            }
        }

        /// <summary>
        /// Must run after the boundary is drawn: it sets boundaryGeoRegion and GridPolygon, which
        /// AddNewPoint and Map_CameraChange read, and keeps the grid-square polylines in
        /// polyLineList.
        /// </summary>
        protected virtual void displayGridPoints()
        {
            boundaryGeoRegion = GridHelper.CalculatePolygonGeoRegion(getBoundaryPolygon.Polygons);

            GridHelper.drawGridPoints(currentGridContainer.TotalGridObjects, this, map, true, Android.Graphics.Color.Green);

            polyLineList = GridHelper.displayGridSquares(currentGridContainer, map, this);

            GridPolygon = GridHelper.GetGridBound(currentGridContainer, map);
        }

        private void Map_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
            var isInside = false;
            CameraPosition position = e.Position;
            // The zoom is always saved so that the snap-back keeps the user's current zoom.
            ViewModelBag.CurrentZoom = position.Zoom;

            // Before the first touch, every camera target is accepted, so programmatic moves
            // during setup set coords without the grid check.
            if (isFirstTime)
            {
                coords = position.Target;
                return;
            }

            isInside = KmlUtil.ContainsLocation(position.Target, GridPolygon, true);

            if (isInside)
            {
                coords = position.Target;
                return;
            }

            // A pan that ends outside the grid animates back to the last accepted coords over 100
            // ms, keeping the pointer inside the grid.
            map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(coords, ViewModelBag.CurrentZoom), 100, null);
        }

        /// <summary>
        /// The first touch turns on the grid clamp for camera moves and turns off location tracking
        /// so the camera stops following the device.
        /// </summary>
        void Surface_Touched(object sender, MotionEvent e)
        {
            isFirstTime = false;
            trackModeEnabled = false;
        }

        private void Save()
        {
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSaveTargetPoints(ViewModelBag.CurrentSoilSamplingJob.FldId,
                                                                                                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                                                                                                ViewModelBag.CurrentSoilSamplingJob.Id));

            var returnBundle = new Bundle();
            // The stack enumerates newest first, so Reverse restores placement order: pushing A
            // then B gives [[latA,lngA],[latB,lngB]].
            returnBundle.PutString(COORDINATES, JsonConvert.SerializeObject(_points.Reverse().Select(x => new[] { x.Position.Latitude, x.Position.Longitude }).ToArray()));
            var returnIntent = new Intent();
            returnIntent.PutExtras(returnBundle);
            SetResult(Result.Ok, returnIntent);
            Finish();
        }

        private void Undo()
        {
            if (_points.Count > 0)
            {
                // Removes the newest marker from the map as well as from the stack, then disables
                // Undo once the stack is empty.
                _points.Pop().Remove();
                UndoEnabled = _points.Any();

                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingUndoTarget(ViewModelBag.CurrentSoilSamplingJob.FldId,
                        ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                        ViewModelBag.CurrentSoilSamplingJob.Id));
            }
        }

        /// <summary>
        /// Reads and writes the enabled state of the undo menu item and dims its icon to alpha 130
        /// when disabled; it needs menu to be set by OnCreateOptionsMenu.
        /// </summary>
        private bool UndoEnabled
        {
            get
            {
                return menu.FindItem(Resource.Id.menu_custom_undo).IsEnabled;
            }
            set
            {
                menu.FindItem(Resource.Id.menu_custom_undo).SetEnabled(value);
                menu.FindItem(Resource.Id.menu_custom_undo).Icon.SetAlpha(value ? 255 : 130);
            }
        }

        /// <summary>
        /// When the native location manager is ready, this calls InitializeDA2receiver.
        /// </summary>
        public override void OnNativeLocationManagerInitialized()
        {
            InitializeDA2receiver();
        }
    }
}
