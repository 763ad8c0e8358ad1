/*
 * Lets the user drag and rotate a soil-sampling grid that is drawn over a field boundary on a
 * Google map, with an undo stack and a save action. After the host activity attaches,
 * setUpFragment wires the action bar, the Move/Rotate buttons and the angle slider, and then the
 * map is requested. SetupMapFragment loads the field boundary on a worker thread and hands drawing
 * back to the UI thread, where InitGrid builds the markers and grid lines. In move mode a map drag
 * shifts every point by the distance and bearing between successive touch positions, and slider
 * changes rotate the points about the grid origin. Each finished drag or slider release pushes a
 * GridChangedArgs delta that undo replays in reverse. markerlist, polyLineList and the grid
 * container must stay in step so these updates reach the right map objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.KML;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Braverix.CoreUi;
using Core = Mitevex.Core;
using Option = Android.Resource;
using Resource = Mitevex.Droid.Resource;
using Mitevex.Droid.Controls;
using System.Threading;
using Mitevex.Core.Util;
using Android.Graphics;
using Point = Android.Graphics.Point;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// Implements the seek bar listener to receive angle changes, the marker click listener to
    /// swallow marker taps, and the map-ready callback used by GetMapAsync. The host context must
    /// be a SoilSamplingGridActivity, because OnAttach and the map code cast to it.
    /// </summary>
    public class EditGridFragment : AndroidX.Fragment.App.Fragment, SeekBar.IOnSeekBarChangeListener, FragmentLifecycle, GoogleMap.IOnMarkerClickListener, IOnMapReadyCallback
    {
        TouchableMap mapFragment;
        protected GoogleMap map;
        /// <summary>
        /// Map markers of the grid points, keyed by each GridPoint's MapMarkerId. displayGridPoints
        /// replaces the whole dictionary, and markers are looked up by id whenever points move or
        /// rotate.
        /// </summary>
        private Dictionary<String, Marker> markerlist = new Dictionary<String, Marker>();
        /// <summary>
        /// Boundary polygon groups cached per crop year. SetToFieldLocation leaves the camera alone
        /// when the current year's group has a center.
        /// </summary>
        private Dictionary<int, PolygonGroup> PolygonGroups = new Dictionary<int, PolygonGroup>();
        private FieldDetailViewModel fieldDetail;
        private LatLng coords;
        /// <summary>
        /// Boundary drawn for the current field. Its polygons clip the grid in DisplayGridLines, so
        /// the grid can only be built after this is set.
        /// </summary>
        private PolygonGroup getBoundaryPolygon;
        private LatLngBounds fieldPolygonBounds;
        protected RelativeLayout angleSeekBar;
        SeekBar seekBar;
        protected TextView moveButton;
        protected TextView rotateButton;

        private const int SETTINGS_GRID = 1;
        protected const int ZONES_REQUEST_ID = 3;

        /// <summary>
        /// Selects what a map drag does: only MOVE lets mapfragment_touched shift the grid.
        /// </summary>
        protected EditGridOperation gridEditMode = EditGridOperation.MOVE;
        /// <summary>
        /// Snapshot of the job's grid settings. InitGrid compares it with the settings returned
        /// from the settings screen to decide whether the grid must be rebuilt.
        /// </summary>
        SoilSamplingJobViewModel.GridInfo oldGridSetting;
        private ImageButton ibTrackMode;
        /// <summary>
        /// Undo history of GridChangedArgs. A move stores distance and bearing; a rotation stores
        /// zero distance and puts the angle delta in the bearing slot.
        /// </summary>
        private Stack gridPointsStack = new Stack();
        /// <summary>
        /// Grid lines in a fixed order: one per row of the mid-point matrix, then one per row of
        /// its transpose. shiftMidPoints and rotateMidPoints rely on this order.
        /// </summary>
        protected List<Polyline> polyLineList = new List<Polyline>();
        /// <summary>
        /// Map position of the previous touch event during a drag. It is null when no drag started
        /// inside the grid, and then Move and Up events do nothing.
        /// </summary>
        private LatLng lastTouchPoint;
        /// <summary>
        /// Position of the first marker as of the last recorded change, used as the start point
        /// when measuring a completed drag.
        /// </summary>
        private LatLng firstMarkerLatLng;
        /// <summary>
        /// Passed to rotateGridPoints from OnProgressChanged. Only undo sets it, so grid bounds and
        /// origin are recomputed after an undone rotation but not while the slider is being
        /// dragged.
        /// </summary>
        private bool drawLabels = false;
        /// <summary>
        /// Slider angle at the last release or reset; it is the baseline for the rotation delta
        /// that OnStopTrackingTouch records.
        /// </summary>
        private int lastStoppedAngle;
        /// <summary>
        /// Latest slider angle in degrees, already mapped from progress by subtracting 180.
        /// OnProgressChanged takes each rotation step as the difference from this value.
        /// </summary>
        private int initialAngle;
        private IMenu menu;

        protected LatLngBounds gridPolygonBounds;
        protected GridContainerViewModel currentGridContainer;
        private SoilSamplingJobViewModel currentJobViewModel;
        private List<GridObject> gridObjectsList;
        protected Activity activity;

        public EditGridFragment()
        {
        }

        /// <summary>
        /// Drops the undo history and clears the whole map on the UI thread. The first marker's
        /// position is saved first, because map.Clear wipes the markers.
        /// </summary>
        public void onPauseFragment()
        {
            // Does nothing until OnAttach has set the activity.
            if (activity == null)
            {
                return;
            }

            activity.RunOnUiThread(() =>
            {
                gridPointsStack.Clear();

                Marker firstMarker = getFirstMarkerFromDictionary();

                if (firstMarker != null)
                {
                    firstMarkerLatLng.Latitude = firstMarker.Position.Latitude;
                    firstMarkerLatLng.Longitude = firstMarker.Position.Longitude;
                }

                if (map != null)
                {
                    map.Clear();
                }
            });
        }

        /// <summary>
        /// Redraws boundary and grid from scratch, since onPauseFragment cleared the map.
        /// </summary>
        public virtual void onResumeFragment()
        {
            if (activity == null)
            {
                return;
            }

            activity.RunOnUiThread(() =>
            {
                SetupMapFragment();
            });
        }

        /// <summary>
        /// Persists the job as HAS_STARTED through GridHelper, the same save that the menu's save
        /// and Home actions perform.
        /// </summary>
        public virtual void onSaveFragment()
        {
            GridHelper.saveJob(activity, SoilSamplingJobViewModel.JobState.HAS_STARTED);
        }

        /// <summary>
        /// setUpFragment must run first because it looks up mapFragment. The next lines forward the
        /// lifecycle to mapFragment and ask for the map, and OnMapReady then continues setup.
        /// </summary>
        public override void OnActivityCreated(Android.OS.Bundle savedInstanceState)
        {
            setUpFragment();
            this.savedInstanceState = savedInstanceState;
            mapFragment.OnCreate(savedInstanceState);
            mapFragment.GetMapAsync(this);

            base.OnActivityCreated(savedInstanceState);

        }

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            // The cast throws if the fragment is hosted by any other activity type.
            activity = (SoilSamplingGridActivity)context;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Needed for OnCreateOptionsMenu and OnOptionsItemSelected to be called.
            this.HasOptionsMenu = true;
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);
            // Undo starts disabled and dimmed (alpha 130 of 255) each time the menu is prepared. A
            // press inside the grid or a grab of the slider enables it again.
            menu.FindItem(Resource.Id.editgrid_undo).SetEnabled(false);
            menu.FindItem(Resource.Id.editgrid_undo).Icon.SetAlpha(130);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            // Kept so the touch and slider handlers can enable the undo item later.
            this.menu = menu;
            inflater.Inflate(Mitevex.Droid.Resource.Menu.editgrid, menu);
            // Icons are assigned by position: item 0 gets the undo glyph and item 1 the save
            // glyph.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.Undo));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this.Activity, TabsFontIconSymbols.Save));
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Handle item selection
            if (item.ItemId == Mitevex.Droid.Resource.Id.editgrid_undo)
            {
                if (gridPointsStack.Count != 0)
                {
                    GridChangedArgs changedGrid = (GridChangedArgs)gridPointsStack.Pop();

                    // A move is undone by replaying the same distance with the opposite bearing.
                    // Location bearings lie in -180..180, so -30 becomes 150 and 45 becomes -135,
                    // and the result stays in range.
                    if (changedGrid.operation.Equals(EditGridOperation.MOVE))
                    {
                        if (changedGrid.bearing < 0)
                        {
                            drawMarkers(changedGrid.distance, 180 + changedGrid.bearing, true);
                        }
                        else
                        {
                            drawMarkers(changedGrid.distance, changedGrid.bearing - 180, true);
                        }
                    }
                    else if (changedGrid.operation.Equals(EditGridOperation.ROTATE))
                    {
                        // Rotation undo drives the slider back by the stored delta. Setting
                        // Progress raises OnProgressChanged with fromUser false; the forced flag
                        // lets that call rotate the points, and drawLabels makes it recompute
                        // bounds and origin. For example, a stored delta of 15 with progress 205
                        // sets progress 190 and label 10.
                        drawLabels = true;
                        isForcedSeekBarChanged = true;
                        seekBar.Progress = seekBar.Progress - (int)(changedGrid.bearing);
                        tvLabel2.Text = ((-180 + seekBar.Progress).ToString());
                        drawLabels = false;
                        // Resets the release baseline to the angle just restored, so the next
                        // release measures from here.
                        lastStoppedAngle = initialAngle;
                    }

                    // Re-syncs the reference position with where the undo left the first marker,
                    // so the next drag is measured from there.
                    Marker firstMarker = getFirstMarkerFromDictionary();

                    if (firstMarker != null)
                    {
                        firstMarkerLatLng.Latitude = firstMarker.Position.Latitude;
                        firstMarkerLatLng.Longitude = firstMarker.Position.Longitude;
                    }

                    if (gridPointsStack.Count == 0)
                    {
                        // With an empty history, undo is greyed out again.
                        item.SetEnabled(false);
                        item.Icon.SetAlpha(130);
                        // With nothing left to undo, the next rotation delta is measured from the
                        // current slider angle.
                        lastStoppedAngle = initialAngle;
                    }
                }

                // Undo analytics are sent even when the stack was already empty.
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailEditUndo(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0, ViewModelBag.CurrentSoilSamplingJob.Id));

            }
            else if (item.ItemId == Mitevex.Droid.Resource.Id.editgrid_save || item.ItemId == Android.Resource.Id.Home)
            {
                // Leaving through save or the action-bar Home arrow saves the job before finishing
                // the activity.
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailEditSave(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0, ViewModelBag.CurrentSoilSamplingJob.Id));

                GridHelper.saveJob(activity, SoilSamplingJobViewModel.JobState.HAS_STARTED);

                activity.Finish();
            }

            return base.OnOptionsItemSelected(item);
        }

        View view;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.edit_grid, container, false);

            //MapLocate set-up
            ibTrackMode = ActivityHelper.HookUpImageButton(view, Map_MyLocationPressed, Resource.Id.locate_me);
            // The locate button's icon is rendered from a font glyph.
            ibTrackMode.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, ((char)TabsFontIconSymbols.LocateMe).ToString()));

            return view;
        }

        private void Map_MyLocationPressed(object arg1, EventArgs arg2)
        {
            // Centering on the device location is delegated to GridHelper with this fragment's
            // map.
            GridHelper.Map_MyLocationPressed(this.Context, mapFragment, map);

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailGridSamplingLocateMe(ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0, ViewModelBag.CurrentSoilSamplingJob.Id, AnalyticsManager.SoilSamplingScreen.GRIDSAMPLING));
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            // Any return from the settings screen, whatever the resultCode, re-checks the grid.
            // InitGrid(true) rebuilds only if size or type changed, and then the snapshot is
            // refreshed so the next comparison starts from the current settings.
            switch (requestCode)
            {
                case (SETTINGS_GRID):
                    InitGrid(true);
                    oldGridSetting = currentJobViewModel.JobGridInfo.Clone();
                    break;
            }

            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Removes all grid markers and grid lines from the map and empties both collections,
        /// leaving the boundary polygons in place. It is called before the grid is redrawn.
        /// </summary>
        private void clearGridMapData()
        {
            foreach (var keyValuePair in markerlist)
            {
                if (keyValuePair.Value != null)
                {
                    keyValuePair.Value.Remove();
                }
            }

            markerlist.Clear();

            foreach (var polyline in polyLineList)
            {
                polyline.Remove();
            }
            polyLineList.Clear();
        }

        /// <summary>
        /// Uses activity.FindViewById, so the activity layout must already contain the buttons,
        /// slider and label. It also binds the job view model and its grid container, which all
        /// later grid edits change.
        /// </summary>
        private void setUpFragment()
        {
            activity.ActionBar.SetTitle(Resource.String.fragment_settings_grid_title);
            activity.ActionBar.SetDisplayHomeAsUpEnabled(true);
            activity.ActionBar.SetDisplayShowHomeEnabled(true); // show or hide the default home button
            activity.ActionBar.NavigationMode = ActionBarNavigationMode.Standard; // enable or disable the default title technique
            tvLabel2 = this.activity.FindViewById<TextView>(Resource.Id.seek_label2);

            TextView settingsButton = activity.FindViewById<TextView>(Resource.Id.setting_button);
            angleSeekBar = (RelativeLayout)activity.FindViewById(Resource.Id.angle_seekbar_rv);
            moveButton = activity.FindViewById<TextView>(Resource.Id.move_grid_button);
            rotateButton = activity.FindViewById<TextView>(Resource.Id.rotate_grid_button);
            Android.Graphics.Color textColor = Android.Graphics.Color.White;

            // The non-default theme switches text and icon tint to black and uses the localized
            // button background.
            if (!AppTheme.Instance.IsMitevexTheme)
            {
                textColor = Android.Graphics.Color.Black;
                settingsButton.SetBackgroundResource(Resource.Drawable.localized_left_button);
            }
            
            InitThirdButton(textColor);

            //INITIAL MODE

            SwitchTab();

            settingsButton.Click += performSettingsClick;
            moveButton.Click += performMoveClick;
            rotateButton.Click += performRotateClick;
            settingsButton.SetTextColor(textColor);
            moveButton.SetTextColor(textColor);
            rotateButton.SetTextColor(textColor);

            // Tints the icons drawn beside each button's text to the chosen color; missing
            // compound drawables are null and skipped.
            foreach (var drawable in settingsButton.GetCompoundDrawables())
            {
                if (drawable != null)
                    drawable.SetColorFilter(textColor, PorterDuff.Mode.SrcAtop);
            }
            foreach (var drawable in rotateButton.GetCompoundDrawables())
            {
                if (drawable != null)
                    drawable.SetColorFilter(textColor, PorterDuff.Mode.SrcAtop);
            }
            foreach (var drawable in moveButton.GetCompoundDrawables())
            {
                if (drawable != null)
                    drawable.SetColorFilter(textColor, PorterDuff.Mode.SrcAtop);
            }

            seekBar = (SeekBar)activity.FindViewById(Resource.Id.progress_seekbar);
            seekBar.SetOnSeekBarChangeListener(this);

            currentJobViewModel = ViewModelBag.CurrentSoilSamplingJob;
            currentGridContainer = currentJobViewModel.GridContainerInstance;
            // Baseline for detecting setting changes when the settings screen returns.
            oldGridSetting = currentJobViewModel.JobGridInfo.Clone();
            // The map lives in a child fragment of this fragment's layout.
            mapFragment = (TouchableMap)ChildFragmentManager.FindFragmentById(Resource.Id.edit_map_container);

        }

        /// <summary>
        /// Hook for subclasses to set up the rotate button differently; here it is only made
        /// visible.
        /// </summary>
        protected virtual void InitThirdButton(Android.Graphics.Color textColor)
        {
            rotateButton.Visibility = ViewStates.Visible;
        }

        protected virtual void SwitchTab()
        {
            // Applies the button highlight for the current gridEditMode; any other mode leaves the
            // buttons unchanged.
            switch (gridEditMode)
            {
                case (EditGridOperation.MOVE):
                    EnableMoveDisableRotate();
                    break;
                case (EditGridOperation.ROTATE):
                    EnableRotateDisableMove();
                    break;
            }
        }



        public void OnMapReady(GoogleMap map)
        {
            this.map = map;
            // Only the first map callback sets up the map, and it clears the activity flag. Later
            // displays are drawn by onResumeFragment.
            if (((SoilSamplingGridActivity)activity).isFirstTime)
            {
                ((SoilSamplingGridActivity)activity).isFirstTime = false;
                SetupMapFragment();
            }

        }

        private void performSettingsClick(object sender, EventArgs e)
        {
            Intent intent = new Intent(activity, typeof(SoilSamplingSettingsActivity));
            intent.PutExtra(SoilSamplingBaseActivity.SETTING_KEY, false);
            // The result is handled in OnActivityResult under SETTINGS_GRID.
            StartActivityForResult(intent, SETTINGS_GRID);
        }

        private void performRotateClick(object sender, EventArgs e)
        {
            gridEditMode = EditGridOperation.ROTATE;
            EnableRotateDisableMove();
        }
        protected virtual void performMoveClick(object sender, EventArgs e)
        {
            gridEditMode = EditGridOperation.MOVE;
            // Move mode also hides the zone list panel in this fragment's view.
            FrameLayout zoneslist = view.FindViewById<FrameLayout>(Resource.Id.zoneList);
            zoneslist.Visibility = ViewStates.Gone;
            EnableMoveDisableRotate();
        }

        protected virtual void EnableMoveDisableRotate()
        {
            if (AppTheme.Instance.IsMitevexTheme)
            {
                rotateButton.SetBackgroundResource(Resource.Drawable.edit_grid_button_right);
                moveButton.SetBackgroundResource(Resource.Drawable.edit_grid_button_selected_right);
            }
            else
            {
                rotateButton.SetBackgroundResource(Resource.Drawable.localized_left_button);
                moveButton.SetBackgroundResource(Resource.Drawable.localized_left_button_selected);
            }
            // Hiding the angle slider limits rotation to rotate mode.
            angleSeekBar.Visibility = ViewStates.Gone;
        }

        private void EnableRotateDisableMove()
        {
            angleSeekBar.Visibility = ViewStates.Visible;

            if (AppTheme.Instance.IsMitevexTheme)
            {
                rotateButton.SetBackgroundResource(Resource.Drawable.edit_grid_button_selected_right);
                moveButton.SetBackgroundResource(Resource.Drawable.edit_grid_button_right);
            }
            else
            {
                rotateButton.SetBackgroundResource(Resource.Drawable.localized_left_button_selected);
                moveButton.SetBackgroundResource(Resource.Drawable.localized_left_button);
            }
        }


        public bool OnMarkerClick(Marker marker)
        {
            // Returning true consumes marker taps, so the map performs no default marker behavior
            // for grid markers.
            return true;
        }

        /// <summary>
        /// Needs both mapFragment and map; without them it only initializes the maps library.
        /// </summary>
        private void SetupMapFragment()
        {
            MapsInitializer.Initialize(activity);

            if (mapFragment != null && map != null)
            {

                fieldDetail = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
                ViewModelBag.CurrentZoom = (float)13.3;
                coords = new LatLng(ViewModelBag.Latitude, ViewModelBag.Longitude);

                // Map options, the touch hookup and the field's own coordinates are applied only
                // while the my-location layer is off.
                if (!map.MyLocationEnabled)
                {

                    // A latitude of exactly 0 counts as no stored field location, and the
                    // ViewModelBag coordinates are kept.
                    if (!fieldDetail.Latitude.Equals(0))
                    {
                        coords = new LatLng(fieldDetail.Latitude, fieldDetail.Longitude);
                        ViewModelBag.Latitude = fieldDetail.Latitude;
                        ViewModelBag.Longitude = fieldDetail.Longitude;
                    }

                    map.MapType = GoogleMap.MapTypeHybrid;                    
                    map.UiSettings.MyLocationButtonEnabled = false;
                    // The custom touch surface delivers raw touch events to mapfragment_touched,
                    // which implements grid dragging.
                    mapFragment.Surface.MapTouched += new TouchableWrapper.MapTouchCustomeEventHandler(mapfragment_touched);

                    map.UiSettings.ZoomControlsEnabled = false;
                    map.UiSettings.ZoomGesturesEnabled = true;
                    map.UiSettings.CompassEnabled = true;
                    map.SetOnMarkerClickListener(this);

                }

                // Boundary lookups run on a worker thread, and all map drawing is posted back to
                // the UI thread, where GoogleMap objects must be used.
                Thread drawMapData = new Thread(() =>
                {
                    LatLngBounds.Builder polygonBounds = new LatLngBounds.Builder();
                    try
                    {
                        List<FieldBoundaryViewModel> viewModels = FieldBoundaryViewModel.GetAllByFieldId(fieldDetail.Id, fieldDetail.CropYear);

                        // Without stored boundary records, KML layers are loaded instead and
                        // BoundaryCenter is filled through the out parameter. The UI branch below
                        // uses BoundaryCenter to pick its path.
                        if ((null == viewModels || viewModels.Count == 0))
                        {
                            fieldDetail.KmlLayers = KmlUtil.GetBoundaryKmlLayers(fieldDetail.Id, ViewModelBag.CropYear, out fieldDetail.BoundaryCenter);
                        }

                        PolygonOptions polyOption = new PolygonOptions();

                        ((SoilSamplingGridActivity)activity).RunOnUiThread(() =>
                        {
                            // The map may have gone away while the worker ran.
                            if (mapFragment == null || (mapFragment != null && map == null))
                                return;

                            // Stored boundary: draws the first record, centers on it, and builds
                            // the grid only if the polygon has inner bounds.
                            if (viewModels.Count > 0)
                            {
                                getBoundaryPolygon = KmlUtil.CreateExistingFieldPolygons(this.Activity, viewModels[0].GetFieldBoundaryData(), map, "#8DF2F0", false);
                                if (getBoundaryPolygon != null)
                                {
                                    KmlUtil.CenterFieldPolygons(getBoundaryPolygon, map);
                                    fieldPolygonBounds = getBoundaryPolygon.innerBounds;

                                    if (fieldPolygonBounds != null)
                                    {
                                        if (!PolygonGroups.ContainsKey(ViewModelBag.CropYear))
                                        {
                                            PolygonGroups.Add(ViewModelBag.CropYear, getBoundaryPolygon); // in case, boundaries are deleted (will stay on the map) and we need to reference again later
                                        }

                                        InitGrid();
                                    }
                                    // The field name label is added whether or not the grid was
                                    // built.
                                    PolygonGroup.AddFieldName(getBoundaryPolygon, map, fieldDetail.Name);
                                }
                            }
                            else
                            {
                                // KML path: with a boundary center it draws the KML boundaries and
                                // fits the camera with 20 pixels of padding; otherwise it falls
                                // back to the field's location.
                                if (fieldDetail.BoundaryCenter != null)
                                {
                                    ViewModelBag.CurrentZoom = (float)13.3;
                                    CreatePolygons();
                                    if (fieldPolygonBounds != null)
                                    {
                                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(fieldPolygonBounds, 20));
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

                                PolygonGroup.AddFieldName(getBoundaryPolygon, map, fieldDetail.Name);
                            }
                        });
                    }
                    catch (Exception e)
                    {
                        // Catches failures of the loading above. The posted lambda runs later on
                        // the UI thread, outside this try.
                        FileLogger.Instance.LogAndFlush(e);
                    }
                });
                drawMapData.Start();
            }
        }

        /// <summary>
        /// Draws every KML layer whose type is boundary in any letter case and clears the map
        /// before each one. Only the last boundary stays visible and referenced by
        /// getBoundaryPolygon, and the grid is then built once.
        /// </summary>
        private void CreatePolygons()
        {
            if (fieldDetail.KmlLayers != null)
            {
                foreach (var k in fieldDetail.KmlLayers.Values)
                {
                    if (k.Type.ToLower() == "boundary")
                    {
                        if (mapFragment != null && map != null)
                        {
                            map.Clear();
                        }

                        getBoundaryPolygon = KmlUtil.CreateBoundaryPolygons((SoilSamplingGridActivity)activity, map, (KmlObject)k, false);

                        fieldPolygonBounds = getBoundaryPolygon.innerBounds;

                        if (!PolygonGroups.ContainsKey(ViewModelBag.CropYear))
                        {
                            PolygonGroups.Add(ViewModelBag.CropYear, getBoundaryPolygon); // in case, boundaries are deleted (will stay on the map) and we need to reference again later
                        }

                        getBoundaryPolygon.ShowPolygons();
                    }
                }

                InitGrid();
            }
            else
            {
                // With no KML layers, the map is wiped and no grid is built.
                if (mapFragment != null && map != null)
                {
                    map.Clear();
                }
            }
        }

        /// <summary>
        /// Returns early when the cached boundary for the crop year has a center. Otherwise it
        /// moves the camera to the field's stored coordinates, or to a fixed default coordinate
        /// when the field latitude is 0.
        /// </summary>
        private void SetToFieldLocation()
        {
            PolygonGroup polygonGroup;
            PolygonGroups.TryGetValue(ViewModelBag.CropYear, out polygonGroup);

            if (polygonGroup != null && polygonGroup.Center != null)
            {
                return;
            }

            coords = new LatLng(46.262152, -104.1406555);
            // The camera call below always uses zoom 10. The zoom written here only goes into
            // ViewModelBag: 3 for the default location, 10 for a known field.
            ViewModelBag.CurrentZoom = 3;
            fieldDetail = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            fieldDetail.GetLocations();

            if (!fieldDetail.Latitude.Equals(0))
            {
                coords = new LatLng(fieldDetail.Latitude, fieldDetail.Longitude);
                ViewModelBag.CurrentZoom = 10;
            }

            if (mapFragment != null && map != null)
            {
                map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(coords,
                    10));
            }

        }

        /// <summary>
        /// Builds or rebuilds the displayed grid. With no grid objects yet, it first checks the
        /// job's grid size against the field's boundary acres (0 when unknown); if the size is too
        /// small, it shows an error whose action opens settings instead of drawing. With an
        /// existing grid, a call from settings rebuilds only when size or type changed, clearing
        /// undo, resetting the slider to 0 degrees and discarding stored features. Any other call
        /// redraws the current grid.
        /// </summary>
        protected void InitGrid(bool FromSettings = false)
        {
            if (currentGridContainer.TotalGridObjects == null)
            {
                if (GridManipulationUtils.IsGridSizeTooSmallForJob(ViewModelBag.CurrentField.BoundaryAcres != null ? MitevexConvert.ToDouble(ViewModelBag.CurrentField.BoundaryAcres.ToString()) : 0, currentJobViewModel))
                {
                    ActivityHelper.ShowAlertDialog(activity, () => { performSettingsClick(null, null); }, GetString(Resource.String.error), FieldTranslationHelper.TranslateFieldString("gridSizeSmallError", Context));
                    return;
                }

                displayGridPoints();
            }
            else
            {
                if (FromSettings)
                {
                    // Size and type are joined into one string per snapshot, so a single
                    // comparison catches a change in either.
                    string oldsettings = oldGridSetting.GridSize + oldGridSetting.GridTypeId;
                    string newSettings = currentJobViewModel.JobGridInfo.GridSize + currentJobViewModel.JobGridInfo.GridTypeId;

                    if (!newSettings.Equals(oldsettings))
                    {
                        gridPointsStack.Clear(); //clear undo stack

                        // Progress 180 maps to 0 degrees. Because the change is programmatic,
                        // OnProgressChanged only resets the angle baselines and rotates nothing.
                        seekBar.Progress = 180;
                        tvLabel2.Text = "0";
                        currentJobViewModel.clearDatabaseFeatures();
                        currentGridContainer.ClearVariables();
                        displayGridPoints();
                    }
                }
                else
                {
                    displayGridPoints();
                }
            }
        }

        /// <summary>
        /// Draws the grid lines, then one marker per grid point, syncs the slider and label with
        /// the stored rotation, and takes the first marker's position as the new move reference.
        /// </summary>
        protected virtual void displayGridPoints()
        {
            DisplayGridLines();

            gridObjectsList = GridManipulationUtils.ListFromGridObjectMatrix(currentGridContainer.TotalGridObjects);

            // A stored angle of 30 gives progress 210. The resulting non-user OnProgressChanged
            // sets both angle baselines to 30 without rotating points that already carry that
            // rotation.
            if (!currentGridContainer.GridRotationAngle.Equals(0))
            {
                seekBar.Progress = (int)(180 + currentGridContainer.GridRotationAngle);
            }

            tvLabel2.Text = currentGridContainer.GridRotationAngle.ToString();

            markerlist = GridHelper.drawGridPoints(currentGridContainer.TotalGridObjects, activity, map, true, Android.Graphics.Color.Green);

            Marker firstMarker = getFirstMarkerFromDictionary();

            if (firstMarker != null)
            {
                firstMarkerLatLng = new LatLng(firstMarker.Position.Latitude, firstMarker.Position.Longitude);
            }

        }

        /// <summary>
        /// CompleteGridProcess computes the grid against the boundary polygons. When it returns
        /// false, the old grid is already cleared, the bounds stay as they were and no lines are
        /// drawn.
        /// </summary>
        private void DisplayGridLines()
        {
            clearGridMapData();

            if (!GridHelper.CompleteGridProcess(this.Activity, currentGridContainer, currentJobViewModel, getBoundaryPolygon.Polygons))
            {
                return;
            }

            gridPolygonBounds = GridHelper.getGridPolygonBounds(currentGridContainer);
            // shiftMidPoints and rotateMidPoints index the returned list as rows first, then
            // columns.
            polyLineList = GridHelper.displayGridSquares(currentGridContainer, map, activity);

        }

        /// <summary>
        /// Returns the marker the dictionary enumerates first, or null when there are none. Its
        /// position is the single reference for measuring moves.
        /// </summary>
        private Marker getFirstMarkerFromDictionary()
        {
            if (markerlist != null && markerlist.Count > 0)
            {
                KeyValuePair<String, Marker> firstMarkerKeyValuePair = markerlist.First();
                return firstMarkerKeyValuePair.Value;
            }

            return null;
        }

        /// <summary>
        /// Handles drags in move mode. A press inside the grid's bounds starts a drag, each move
        /// shifts the grid by the step since the previous event, and the release shifts once more
        /// and records the whole drag as one undo entry.
        /// </summary>
        protected virtual void mapfragment_touched(object sender, MapTouchCustomeEventArgs e)
        {
            if (gridEditMode != EditGridOperation.MOVE)
            {
                return;
            }

            MotionEvent motionEventResult = e.motionEvent;
            int x = (int)motionEventResult.GetX();
            int y = (int)motionEventResult.GetY();
            LatLng latlong = map.Projection.FromScreenLocation(new Point(x, y));
            // Reported as unhandled unless one of the branches below acts on the event.
            e.resultValue = false;

            if (motionEventResult.Action == MotionEventActions.Down)
            {
                // A press outside the grid leaves lastTouchPoint null, so the rest of that gesture
                // is ignored.
                if (gridPolygonBounds != null && gridPolygonBounds.Contains(latlong))
                {
                    e.resultValue = true;

                    lastTouchPoint = map.Projection.FromScreenLocation(new Point(x, y));

                    menu.FindItem(Resource.Id.editgrid_undo).SetEnabled(true);
                    menu.FindItem(Resource.Id.editgrid_undo).Icon.SetAlpha(255);

                }
            }
            else if (motionEventResult.Action == MotionEventActions.Move && lastTouchPoint != null)
            {
                dragMarkers(x, y, false);
                e.resultValue = true;
            }
            else if (motionEventResult.Action == MotionEventActions.Up && lastTouchPoint != null)
            {
                // The drag's last step passes drawLabel true, which also recomputes bounds, origin
                // and offset.
                dragMarkers(x, y, true);
                float[] results = new float[3];
                Marker firstMarker = getFirstMarkerFromDictionary();

                if (firstMarker != null && firstMarkerLatLng != null)
                {
                    // The total drag is measured from the reference position to the first marker's
                    // new position. It gives the distance in metres (results[0]) and the initial
                    // bearing in degrees (results[1]) for undo.
                    Location.DistanceBetween(firstMarkerLatLng.Latitude, firstMarkerLatLng.Longitude, firstMarker.Position.Latitude, firstMarker.Position.Longitude, results);
                    GridChangedArgs gridArgs = new GridChangedArgs(results[0], results[1], gridEditMode);
                    gridPointsStack.Push(gridArgs);
                    firstMarkerLatLng.Latitude = firstMarker.Position.Latitude;
                    firstMarkerLatLng.Longitude = firstMarker.Position.Longitude;
                }

                lastTouchPoint = null;
                e.resultValue = true;

                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailEditMove(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0, ViewModelBag.CurrentSoilSamplingJob.Id));
            }
        }

        /// <summary>
        /// Converts the screen point to map coordinates, measures distance and bearing from the
        /// previous touch point, makes the new point the previous one, and shifts the whole grid by
        /// that step. For example, a finger moving 40 m due east gives distance 40 and a bearing of
        /// about 90.
        /// </summary>
        private void dragMarkers(int x, int y, bool drawLabel)
        {
            LatLng latlong = map.Projection.FromScreenLocation(new Point(x, y));

            float[] results = new float[3];
            Location.DistanceBetween(lastTouchPoint.Latitude, lastTouchPoint.Longitude, latlong.Latitude, latlong.Longitude, results);
            lastTouchPoint = new LatLng(latlong.Latitude, latlong.Longitude);

            drawMarkers(results[0], results[1], drawLabel);

        }

        //SEEKBAR methods

        public void OnStartTrackingTouch(SeekBar seekBar)
        {
            // Grabbing the slider makes undo available.
            menu.FindItem(Resource.Id.editgrid_undo).SetEnabled(true);
            menu.FindItem(Resource.Id.editgrid_undo).Icon.SetAlpha(255);
        }


        /// <summary>
        /// Records one undo entry per slider release, holding the change since the previous
        /// release. A release with no change since the previous release records nothing.
        /// </summary>
        public void OnStopTrackingTouch(SeekBar seekBar)
        {
            if (initialAngle == lastStoppedAngle)
            {
                return;
            }
            // lastStoppedAngle briefly holds the delta. With baseline 10 and a release at 25, 15
            // is pushed and the baseline becomes 25.
            lastStoppedAngle = initialAngle - lastStoppedAngle;
            Marker firstMarker = getFirstMarkerFromDictionary();
            if (firstMarker != null)
            {
                GridChangedArgs gridArgs = new GridChangedArgs(0, lastStoppedAngle, gridEditMode);
                gridPointsStack.Push(gridArgs);
                firstMarkerLatLng.Latitude = firstMarker.Position.Latitude;
                firstMarkerLatLng.Longitude = firstMarker.Position.Longitude;
                lastStoppedAngle = initialAngle;
            }
            // When an entry was pushed, the angle sent here is the current angle; when no marker
            // exists, it is the delta.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingDetailEditRotate(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0, ViewModelBag.CurrentSoilSamplingJob.Id, lastStoppedAngle));
        }



        /// <summary>
        /// Set by undo so that one programmatic slider change rotates the grid; it is cleared after
        /// that rotation.
        /// </summary>
        private bool isForcedSeekBarChanged;
        /// <summary>
        /// Shows the rotation in degrees.
        /// </summary>
        private TextView tvLabel2;
        private Bundle savedInstanceState;

        /// <summary>
        /// Maps progress to an angle by subtracting 180 (progress 200 is 20 degrees), takes the
        /// delta from the previous angle and rotates the grid by it. Going from 5 to 20 turns the
        /// grid by 15.
        /// </summary>
        public void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser)
        {

            progress = -180 + progress;

            int angle = progress - initialAngle;
            initialAngle = progress;

            // Programmatic changes only move the baselines, so displayGridPoints and InitGrid can
            // position the slider without turning the grid again.
            if (!fromUser && !isForcedSeekBarChanged) // ONLY THE USER CAN MODIFIED THE ROTATION - OR WE CAN FORCE IT
            {
                lastStoppedAngle = initialAngle;
                return;
            }
            else
            {
                // The absolute angle is stored on the container; displayGridPoints reads it back
                // and drawMarkers uses it to unrotate the offset point.
                currentGridContainer.GridRotationAngle = progress;
                tvLabel2.Text = progress.ToString();
            }

            rotateGridPoints(angle, drawLabels);

            isForcedSeekBarChanged = false;
        }

        /// <summary>
        /// Rotates the center points, every non-removed grid point and the grid lines by finalAngle
        /// degrees about the container Origin, moving each marker. Visibility follows the boundary:
        /// points inside become ACTIVE and shown, points outside become UNUSED and hidden. SAVED
        /// points keep their state and stay shown wherever they land.
        /// </summary>
        private void rotateGridPoints(int finalAngle, bool drawLabel)
        {
            GridManipulationUtils.rotateCenterGridPoints(currentGridContainer, finalAngle);

            for (int c = 0; c < gridObjectsList.Count; c++)
            {
                List<GridPoint> gridPoints = gridObjectsList[c].GridPoints;
                for (int j = 0; j < gridPoints.Count; j++)
                {
                    String Id = gridPoints[j].MapMarkerId;
                    GridPoint mapGridPoint = gridPoints[j];

                    if (mapGridPoint.CurrentState != GridPoint.State.REMOVED)
                    {
                        mapGridPoint = GridManipulationUtils.RotateGridPoint(mapGridPoint, currentGridContainer.Origin, finalAngle);
                        LatLng latlong = new LatLng(mapGridPoint.Latitude, mapGridPoint.Longitude);
                        markerlist[Id].Position = latlong;
                        markerlist[Id].Visible = false;

                        if (currentGridContainer.PolygonGeoRegion.PointInPolygon(mapGridPoint))
                        {
                            markerlist[Id].Visible = true;

                            if (!mapGridPoint.CurrentState.Equals(GridPoint.State.SAVED))
                            {
                                mapGridPoint.CurrentState = GridPoint.State.ACTIVE;
                            }
                        }
                        else
                        {
                            if (!mapGridPoint.CurrentState.Equals(GridPoint.State.SAVED))
                            {
                                mapGridPoint.CurrentState = GridPoint.State.UNUSED;
                            }
                            else
                            {
                                markerlist[Id].Visible = true;
                            }
                        }


                    }
                }
            }

            rotateMidPoints(finalAngle);
            if (drawLabel)
            {
                // Bounds and Origin are refreshed only when drawLabel is set, so a slider drag
                // keeps turning about the same origin.
                gridPolygonBounds = GridHelper.getGridPolygonBounds(currentGridContainer);
                currentGridContainer.Origin = new GridPoint(gridPolygonBounds.Center.Latitude, gridPolygonBounds.Center.Longitude);
            }
        }

        /// <summary>
        /// Shifts the center points, every non-removed grid point and the grid lines by distance
        /// metres along bearing, using the same boundary-based visibility and state rules as
        /// rotateGridPoints. With drawLabel set, it also refreshes bounds and Origin and stores the
        /// grid's offset and angle.
        /// </summary>
        private void drawMarkers(double distance, double bearing, bool drawLabel)
        {
            foreach (GeoPointInfo point in currentGridContainer.CenterGridPoints)
            {
                GridPoint gridPoint = GridManipulationUtils.ShiftGridPoint(new GridPoint(point.latitude, point.longitude), distance, bearing);
                // GeoPointInfo entries are updated in place from the shifted copy.
                point.longitude = gridPoint.Longitude;
                point.latitude = gridPoint.Latitude;
            }


            for (int c = 0; c < gridObjectsList.Count; c++)
            {
                List<GridPoint> gridPoints = gridObjectsList[c].GridPoints;
                for (int j = 0; j < gridPoints.Count; j++)
                {
                    GridPoint mapGridPoint = gridPoints[j];

                    if (mapGridPoint.CurrentState != GridPoint.State.REMOVED)
                    {
                        String Id = gridPoints[j].MapMarkerId;
                        Marker mapMarker = markerlist[Id];
                        // Markers looked up by id are skipped when the stored entry is null.
                        if (mapMarker != null)
                        {
                            mapGridPoint = GridManipulationUtils.ShiftGridPoint(mapGridPoint, distance, bearing);
                            LatLng latlong = new LatLng(mapGridPoint.Latitude, mapGridPoint.Longitude);
                            markerlist[Id].Position = latlong;
                            markerlist[Id].Visible = false;

                            if (currentGridContainer.PolygonGeoRegion.PointInPolygon(mapGridPoint))
                            {
                                markerlist[mapGridPoint.MapMarkerId].Visible = true;

                                if (!mapGridPoint.CurrentState.Equals(GridPoint.State.SAVED))
                                {
                                    mapGridPoint.CurrentState = GridPoint.State.ACTIVE;
                                }
                            }
                            else
                            {
                                if (!mapGridPoint.CurrentState.Equals(GridPoint.State.SAVED))
                                {
                                    mapGridPoint.CurrentState = GridPoint.State.UNUSED;
                                }
                                else
                                {
                                    markerlist[Id].Visible = true;
                                }
                            }
                        }
                    }
                }
            }

            shiftMidPoints(distance, bearing);
            if (drawLabel)
            {
                gridPolygonBounds = GridHelper.getGridPolygonBounds(currentGridContainer);
                currentGridContainer.Origin = new GridPoint(gridPolygonBounds.Center.Latitude, gridPolygonBounds.Center.Longitude);

                float[] results = new float[3];
                // The offset runs from FirstCenterPoint to the first mid point after the current
                // rotation is undone about the new Origin, which gives the shift as if the grid
                // were unrotated. results[0] is metres and results[1] the bearing.
                GridPoint shiftedMidPoint = new GridPoint(currentGridContainer.MidPoints[0, 0].Latitude, currentGridContainer.MidPoints[0, 0].Longitude);

                if (!currentGridContainer.GridRotationAngle.Equals(0))
                {
                    shiftedMidPoint = GridManipulationUtils.RotateGridPoint(shiftedMidPoint, currentGridContainer.Origin, -currentGridContainer.GridRotationAngle);
                }
                
                Location.DistanceBetween(currentGridContainer.FirstCenterPoint.Latitude, currentGridContainer.FirstCenterPoint.Longitude, shiftedMidPoint.Latitude, shiftedMidPoint.Longitude, results);
                currentGridContainer.GridAngle = results[1];
                currentGridContainer.GridOffset = results[0];
            }
        }

        protected void shiftMidPoints(double distance, double bearing)
        {
            // shift mid points
            GridPoint[,] midPointMatrix = currentGridContainer.MidPoints;

            int d = midPointMatrix.GetLength(1);

            for (int p = 0; p < midPointMatrix.GetLength(0); p++)
            {
                Polyline lineTemp = polyLineList[p];
                IList<LatLng> newLatLong = new List<LatLng>();

                for (int l = 0; l < d; l++)
                {
                    //shift points
                    midPointMatrix[p, l] = GridManipulationUtils.ShiftGridPoint(midPointMatrix[p, l], distance, bearing);
                    newLatLong.Add(new LatLng(midPointMatrix[p, l].Latitude, midPointMatrix[p, l].Longitude));
                }

                lineTemp.Points = newLatLong; //update line
            }

            // Transposing after the shift turns each former column into a row, so the column lines
            // use the already shifted points.
            GridPoint[,] midPointMatrix2 = GridManipulationUtils.TransposeGridPointMatrix(midPointMatrix);
            int start = midPointMatrix.GetLength(0); // start at the end of the other lines

            d = midPointMatrix2.GetLength(1);

            for (int p = 0; p < midPointMatrix2.GetLength(0); p++)
            {
                Polyline lineTemp = polyLineList[start++];
                IList<LatLng> newLatLong = new List<LatLng>();

                for (int l = 0; l < d; l++)
                {
                    newLatLong.Add(new LatLng(midPointMatrix2[p, l].Latitude, midPointMatrix2[p, l].Longitude));
                }

                lineTemp.Points = newLatLong; //update line
            }
        }

        /// <summary>
        /// Redraws rows then columns like shiftMidPoints, but rotates each mid point by finalAngle
        /// about the container Origin instead of shifting it.
        /// </summary>
        private void rotateMidPoints(int finalAngle)
        {
            // rotate mid points
            GridPoint[,] midPointMatrix = currentGridContainer.MidPoints;

            int d = midPointMatrix.GetLength(1);

            for (int p = 0; p < midPointMatrix.GetLength(0); p++)
            {
                Polyline lineTemp = polyLineList[p];
                IList<LatLng> newLatLong = new List<LatLng>();

                for (int l = 0; l < d; l++)
                {
                    midPointMatrix[p, l] = GridManipulationUtils.RotateGridPoint(midPointMatrix[p, l], currentGridContainer.Origin, finalAngle);
                    newLatLong.Add(new LatLng(midPointMatrix[p, l].Latitude, midPointMatrix[p, l].Longitude));
                }

                lineTemp.Points = newLatLong; //update line
            }

            GridPoint[,] midPointMatrix2 = GridManipulationUtils.TransposeGridPointMatrix(midPointMatrix);
            int start = midPointMatrix.GetLength(0); // start at the end of the other lines

            d = midPointMatrix2.GetLength(1);

            for (int p = 0; p < midPointMatrix2.GetLength(0); p++)
            {
                Polyline lineTemp = polyLineList[start++];
                IList<LatLng> newLatLong = new List<LatLng>();

                for (int l = 0; l < d; l++)
                {
                    newLatLong.Add(new LatLng(midPointMatrix2[p, l].Latitude, midPointMatrix2[p, l].Longitude));
                }

                lineTemp.Points = newLatLong; //update line
            }
        }

    }
}
