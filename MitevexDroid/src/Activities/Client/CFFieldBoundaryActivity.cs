/*
 * Lets the user trace a field boundary on a Google map and then save it. There are two ways to
 * trace it: driving, where filtered GPS fixes become vertices, or freehand, where each tap adds
 * the map's camera target as a vertex. The user can trace outer rings or subtract holes. Fixes
 * arrive through HandleLocationChanged and NewLocationReceived, then pass through UpdateBoundary,
 * which shifts the four-point offset window, draws the red path and blue offset path, and may
 * auto-close the ring. Stopping closes the ring, checks offsets and self-intersection, and merges
 * it into BoundaryPolygonList. The list then goes to the boundary view model and is redrawn from
 * it. recordingState, boundaryMode, boundaryOption and currentBoundaryPolygon gate most handlers,
 * and dialog answers return by id through OnSaveClicked and onDiscardClicked.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Locations;
using Android.OS;
using Android.Provider;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Util;
using NetTopologySuite.Features;
using Newtonsoft.Json;
using Braverix.CoreUi;
using static Android.Gms.Maps.GoogleMap;
using Android.Text;
using Android.Runtime;
using Square.Picasso;
using Android.Text.Style;
using Location = Android.Locations.Location;


namespace Mitevex.Droid.Activities.Client
{
    /// <summary>
    /// The activity is not recreated when keyboard availability changes, and AdjustPan pans the
    /// window so the offset entry field stays visible above the soft keyboard.
    /// </summary>
    [Activity(Label = "@string/newFieldBoundary", ParentActivity = typeof(FieldEditActivity),
        ConfigurationChanges = ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class CFFieldBoundaryActivity : MitevexMapActivity, IOnMapReadyCallback, CFFSaveDialogFragment.onButtonClickListner
    {
        #region Private and Protected Members
        /// <summary>
        /// These are the normal colours of stored boundary polygons. SetAlphaToBoundary restores
        /// them after dimming, and CreateExistingFieldPolygons uses them when drawing.
        /// </summary>
        private readonly string StrokeColor = "#E86363";
        private readonly Color PathStrokeColor = Color.Red;
        private readonly string FillColor = "#FBD4D7";

        /// <summary>
        /// These static thresholds are overwritten by updateFieldSettings from the account
        /// settings. Distances are in metres, as compared against Location.DistanceTo, and the time
        /// is in whole seconds.
        /// </summary>
        private static double LOCATION_UPDATE_MIN_DISTANCE = 1.524;
        private static int LOCATION_UPDATE_MIN_TIME = 5;
        /// <summary>
        /// A value of 0 turns auto-close off, because checkForAutoClose returns immediately in that
        /// case.
        /// </summary>
        private static double AUTO_CLOSE_DISTANCE = 1.524;

        /// <summary>
        /// These dialog ids are passed to ActivityHelper.ShowCustomDialog and come back to
        /// OnSaveClicked or onDiscardClicked, which branch on them.
        /// </summary>
        public const int DIALOG_SAVE_BOUNDARY = 1000;
        public const int DIALOG_DEFAULT_ID = 1001;
        public const int DIALOG_LOCATION_SETTINGS = 1002;
        public const int DIALOG_DELETE_ALL_POLYGONS = 1003;
        public const int DIALOG_INSUFFICIENT_DATA = 1004;
        public const int DIALOG_SELF_INTERSECTING_POLYGON = 1005;
        public const int DIALOG_REDRAW_BOUNDARY = 1006;

        /// <summary>
        /// HasValidPoints requires more than MIN_POINT vertices, so a ring needs at least 3.
        /// CloseBoundaryPolygon reads the first and the last MIN_POINT + 1 vertices.
        /// </summary>
        private readonly int MIN_POINT = 2;

        /// <summary>
        /// DrivingMode builds vertices from GPS fixes. FreeHandDrawMode builds them from the map's
        /// camera target when Add Point is pressed.
        /// </summary>
        private PolygonEditorMode boundaryMode;
        /// <summary>
        /// Outer appends to the ring's outer points, and Inner appends to InnerPolygonList[0], the
        /// hole being traced.
        /// </summary>
        private PolygonPointsMode boundaryOption;
        private Marker CircleMarker;
        private Mitevex.Core.DataModel.Field fieldDetail;
        private BoundaryViewModel currentBoundaryViewModel;
        /// <summary>
        /// InitMapFragment is only hooked up while this is false.
        /// </summary>
        private bool Initialized;
        private IMenu Menu;
        private TextView OffsetTextView;
        private TextView drive_view;
        private TextView draw_view;
        private TextView txtGpsAccuracy;
        private TextView txtHorizontalAccuracy;
        private TextView Recording;
        private ImageView ivPointer;
        private RelativeLayout rlStopRecording;
        private RelativeLayout rlRecording;
        private RelativeLayout driveToolView;
        private RelativeLayout boundaryToolView;
        private RelativeLayout gpsHeaderView;
        private ToggleButton offsetLeftToggle;
        private ToggleButton offsetRightToggle;
        /// <summary>
        /// The signed offset in the user's short distance unit: negative when the left toggle is
        /// checked, zero or positive otherwise. calculateOffset stores it on each driven vertex,
        /// converted to whole metres when the account is not metric.
        /// </summary>
        private int OffSet;
        private RelativeLayout OffSetPanel;
        private EditText offsetEditText;
        private TextView distanceText;
        private PolylineOptions polylineOptions;
        private PolylineOptions offsetPolylineOptions;
        private ImageButton ibTrackMode;
        private ImageButton ibMapType;
        private Polyline ActualPolyline;
        private Polyline OffsetPolyline;
        /// <summary>
        /// This is the last fix accepted as a vertex, or the first fix seen. The distance and time
        /// filter in NewLocationReceived measures against it.
        /// </summary>
        private Location previousLocation;
        public Location currentTempLocation;
        private AccountSettingsViewModel accountSettings;
        /// <summary>
        /// A sliding window of the newest vertices, with index 0 the most recent.
        /// PolygonUtils.CalculateOffset reads it to compute offset positions from neighbouring
        /// points, and it is reset to four nulls whenever a ring is discarded, completed or fully
        /// undone.
        /// </summary>
        private PolygonPoint[] aFourPoints;
        /// <summary>
        /// The path length in metres over the current outer points, as last computed by
        /// updateLength. checkForAutoClose reads it.
        /// </summary>
        private double polyLineLength;
        /// <summary>
        /// Holds the result of PolygonUtils.CalculateOffset, whose previous value is fed back in on
        /// each call. When it is true as a ring is completed, DisplayCompleteBoundary shows the
        /// offset intersection warning.
        /// </summary>
        private bool bInCorrectOffset;
        /// <summary>
        /// Set by showRedrawOption when a tap hits a stored polygon, and consumed by RedrawPolygon
        /// after the user confirms.
        /// </summary>
        private Polygon SelectedMapPolygon;
        /// <summary>
        /// The camera target from the last camera change. In freehand mode addPoint uses it as the
        /// new vertex, so a vertex exists only after the camera has moved at least once.
        /// </summary>
        private LatLng coords;
        private LinearLayout llAddSubtract;
        private LinearLayout llAddDone;
        private Button btnStart;
        private Button btnAddPt;
        private Button btnDone;
        private Button btnAddBoundary;
        private Button btnSubtract;
        private string SelectedMapType;
        private string[] mapTypes;

        /// <summary>
        /// Recording means new vertices are accepted. Paused is reachable only in driving mode.
        /// Stoped is the idle state in which saving, mode switching and redraw taps are allowed.
        /// </summary>
        public enum RecordingState
        {
            Recording,
            Paused,
            Stoped
        }
        private RecordingState recordingState = RecordingState.Stoped;
        /// <summary>
        /// These are the Google map Polygon objects for the stored boundary. They are linked to
        /// BoundaryPolygonList entries through PolygonProperties.polygonId.
        /// </summary>
        private List<Polygon> MapBoundaryPolygons = new List<Polygon>();
        /// <summary>
        /// The stored boundary as outer rings with holes. This is the list handed to the view
        /// model's UpdateGeography and written on save.
        /// </summary>
        private List<PolygonProperties> BoundaryPolygonList = new List<PolygonProperties>();
        /// <summary>
        /// The ring currently being traced. Its outer points hold an outer ring, and its
        /// InnerPolygonList[0] holds a hole.
        /// </summary>
        private PolygonProperties currentBoundaryPolygon = new PolygonProperties();
        /// <summary>
        /// Holds the cross markers dropped for freehand vertices, so that Undo and Stop_Recording
        /// can remove them from the map.
        /// </summary>
        private List<Marker> markerList = new List<Marker>();

        /// <summary>
        /// Location events can be raised off the UI thread, and NewLocationReceived touches views
        /// and the map, so the fix is forwarded on the UI thread.
        /// </summary>
        public override void HandleLocationChanged(object sender, LocationChangedEventArgs e)
        {
            var myEv = e.Location;

            // Necessary for UI thread interaction
            RunOnUiThread(() =>
            {
                NewLocationReceived(myEv);
            });
        }

        /// <summary>
        /// Records the fix in ViewModelBag, refreshes the accuracy header and moves the camera in
        /// track mode. In driving mode while recording, it passes the fix on as a vertex only if it
        /// clears the distance, time and accuracy filter. A null fix is ignored entirely.
        /// </summary>
        public void NewLocationReceived(Location currentLocation)
        {
            if (currentLocation == null)
            {
                return;
            }

            ViewModelBag.Latitude = currentLocation.Latitude;
            ViewModelBag.Longitude = currentLocation.Longitude;

            UpdateGPSAccuracy(currentLocation.Accuracy);

            // The first fix only seeds the reference point, so the filter below always has
            // something to measure from.
            if (previousLocation == null)
            {
                previousLocation = currentLocation;
            }

       

            if (this.mapFragment != null && this.map != null)
            {
                // When track mode is on, the camera follows the fix and never zooms out below
                // 13.3. Any touch on the map surface turns track mode off in Surface_Touched.
                if (trackModeEnabled)
                {
                    if (ViewModelBag.CurrentZoom < 13.3)
                    {
                        ViewModelBag.CurrentZoom = (float)13.3;
                    }
                    var coords = new LatLng(currentLocation.Latitude, currentLocation.Longitude);
                    this.map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(coords, ViewModelBag.CurrentZoom), 100, null);
                }
            }
            if (this.boundaryMode == PolygonEditorMode.DrivingMode)
            {
                if (this.recordingState == RecordingState.Recording)
                {
                    float dist = currentLocation.DistanceTo(previousLocation);
                    // Integer division truncates, so a gap of 4999 ms counts as 4 seconds and
                    // would fail a 5-second minimum.
                    long deltaSeconds = (currentLocation.Time - previousLocation.Time) / 1000;
                    bool IsMovedMinimumDistance = dist >= LOCATION_UPDATE_MIN_DISTANCE;
                    bool IsMovedMinimumSeconds = deltaSeconds >= LOCATION_UPDATE_MIN_TIME;
                    // The accuracy, in metres, is truncated to an int before the 25 m check, so
                    // 25.9 passes as 25.
                    int accuracyValue = (int)currentLocation.Accuracy;

                  
                    // With a 2 m minimum distance and a 5 s minimum time, a fix 3 m and 6 s after
                    // the last accepted one with 10 m accuracy is added. A fix 1 m away is
                    // dropped. previousLocation moves only on acceptance, so short moves add up
                    // until one fix clears both minimums.
                    if (IsMovedMinimumDistance && IsMovedMinimumSeconds && dist != 0 && accuracyValue <= 25)
                    {
                        previousLocation = currentLocation;
                        UpdateBoundary(currentLocation);
                    }
                }
            }
        }

        /// <summary>
        /// The order matters. updateLength measures the outer points before this fix is appended,
        /// and calculateOffset appends it through updateMap and DrawPolygon. checkForAutoClose then
        /// compares the newly appended last point with the first.
        /// </summary>
        private void UpdateBoundary(Location currentLocation)
        {
            updateLength();
            calculateOffset(currentLocation);
            checkForAutoClose();
        }

        /// <summary>
        /// Sets the header to its red background and grey text on every call, whatever the
        /// accuracy. It shows the converted accuracy, or "[--]" when the value is zero or negative;
        /// OnMapReady passes 0 to show the placeholder before the first fix.
        /// </summary>
        private void UpdateGPSAccuracy(float accuracy)
        {
            gpsHeaderView.SetBackgroundColor(new Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Resource.Color.boundary_limited_profile_red)));
            txtHorizontalAccuracy.SetTextColor(AndroidX.Core.Content.ContextCompat.GetColorStateList(this, Resource.Color.gps_grey));
            txtGpsAccuracy.SetTextColor(AndroidX.Core.Content.ContextCompat.GetColorStateList(this, Resource.Color.gps_grey));
            txtHorizontalAccuracy.Text = accuracy > 0 ? $"<-> {Util.ActivityHelper.GetConvertedAccuracyValue(accuracy, true)}" : "[--]";
        }

        /// <summary>
        /// Builds a vertex whose offset position starts equal to its own position, with projected
        /// integer coordinates from GeoUtils truncated to int. It pushes the vertex into
        /// aFourPoints and lets PolygonUtils.CalculateOffset adjust the offsets of the neighbouring
        /// vertices. It then draws the vertex through updateMap.
        /// </summary>
        private void calculateOffset(Location currentLocation)
        {

            var newBoundaryPoint = new PolygonPoint();
            newBoundaryPoint.lat = currentLocation.Latitude;
            newBoundaryPoint.lon = currentLocation.Longitude;

            newBoundaryPoint.offsetLat = currentLocation.Latitude;
            newBoundaryPoint.offsetLon = currentLocation.Longitude;
            newBoundaryPoint.iX = (int)GeoUtils.lonToX(currentLocation.Longitude);
            newBoundaryPoint.iY = (int)GeoUtils.latToY(currentLocation.Latitude);

            newBoundaryPoint.iOffsetX = (int)GeoUtils.lonToX(currentLocation.Longitude);
            newBoundaryPoint.iOffsetY = (int)GeoUtils.latToY(currentLocation.Latitude);

            if (boundaryMode == PolygonEditorMode.DrivingMode)
            {
                // Only driven vertices carry an offset, so freehand vertices keep the default
                // iOffset. For example, an offset of 10 ft in a non-metric account becomes 3.048 m
                // and is truncated to 3.
                newBoundaryPoint.iOffset = OffSet;
                // always convert offset to metric
                if (!accountSettings.DistanceMetric.GetValueOrDefault(false))
                    newBoundaryPoint.iOffset = (int)MitevexConvert.FeetToMeters(OffSet);
            }  

            // The window shifts the oldest point out, so index 0 is always this vertex. For the
            // first vertices of a ring the older slots are still null and are passed to
            // CalculateOffset as such.
            aFourPoints[3] = aFourPoints[2];
            aFourPoints[2] = aFourPoints[1];
            aFourPoints[1] = aFourPoints[0];
            aFourPoints[0] = newBoundaryPoint;

            // The first call recomputes the middle point of the three newest vertices. The second
            // call handles the newest pair with no successor. Each call receives the previous
            // value of bInCorrectOffset and replaces it with the one returned.
            bInCorrectOffset = PolygonUtils.CalculateOffset(aFourPoints[2], aFourPoints[1], aFourPoints[0], bInCorrectOffset);
            bInCorrectOffset = PolygonUtils.CalculateOffset(aFourPoints[1], aFourPoints[0], null, bInCorrectOffset);

            updateMap(newBoundaryPoint);
        }

        /// <summary>
        /// Sums the great-circle distances between consecutive outer points. For example, three
        /// points 10 m apart give 20 m. It returns early, leaving the previous length in place,
        /// when the ring has no outer points, and it measures outer points only, even while a hole
        /// is being traced.
        /// </summary>
        protected void updateLength()
        {
            if(currentBoundaryPolygon.OuterPolygonPoints == null || currentBoundaryPolygon.OuterPolygonPoints.Count == 0)
            {
                return;
            }
            
            PolygonPoint polyPoint = currentBoundaryPolygon.OuterPolygonPoints[0];
            LatLng CurrentPosition = new LatLng(polyPoint.lat, polyPoint.lon);


            if(CurrentPosition == null)
            {
                return;
            }

            polyLineLength = 0;
            for (int j = 1; j < currentBoundaryPolygon.OuterPolygonPoints.Count; j++)
            {
                var pt = currentBoundaryPolygon.OuterPolygonPoints[j];
                LatLng Destination = new LatLng(pt.lat, pt.lon);
                polyLineLength += SphericalUtil.ComputeDistanceBetween(Destination, CurrentPosition);
                CurrentPosition = Destination;
            }
        }

        /// <summary>
        /// Stops recording when the path has come back near its start. It needs more than 2 outer
        /// points and a path longer than the auto-close distance plus 5 m, so the opening vertices,
        /// which all lie near the start, cannot close the ring at once. With a 2 m auto-close
        /// distance, the path must exceed 7 m, and the last point must then be within 2 m of the
        /// first.
        /// </summary>
        protected void checkForAutoClose()
        {
            if (AUTO_CLOSE_DISTANCE == 0)
            {
                return;
            }

            if (currentBoundaryPolygon.OuterPolygonPoints != null && currentBoundaryPolygon.OuterPolygonPoints.Count > 2 &&
                polyLineLength > (AUTO_CLOSE_DISTANCE + 5))
            {
                PolygonPoint startPoint = currentBoundaryPolygon.OuterPolygonPoints[0];
                PolygonPoint currentPoint = currentBoundaryPolygon.OuterPolygonPoints[currentBoundaryPolygon.OuterPolygonPoints.Count - 1];
                var startPt = new LatLng(startPoint.lat, startPoint.lon);

                if (SphericalUtil.ComputeDistanceBetween(new LatLng(currentPoint.lat, currentPoint.lon), startPt) < AUTO_CLOSE_DISTANCE)
                {
                    // Passing nulls as sender and event arguments is enough, because
                    // Stop_Recording_Clicked ignores both.
                    Stop_Recording_Clicked(null, null);
                }
            }
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// MapsInitializer runs before any map types are used. The screen is kept on so the device
        /// does not sleep while a boundary is being driven. The zoom starts at 17 before InitData
        /// hooks up the map fragment, whose ready callback loads the boundary.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MapsInitializer.Initialize(this);

            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.CFFieldBoundary);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            ViewModelBag.CurrentZoom = 17;


            InitData();

            // This flag stays true for the whole life of the activity and is cleared again in
            // OnDestroy.
            SyncHelper.Instance.AppHasInCompleteData = true;

            // The check only warns the user. The dialog's positive answer opens the system
            // location settings through OnSaveClicked.
            if (!CFFieldBoundaryActivity.isLocationEnabled(this))
            {
                ActivityHelper.ShowCustomDialog(this, GetString(Resource.String.generic_warning), GetString(Resource.String.location_settings_open_settings_content), CFFieldBoundaryActivity.DIALOG_LOCATION_SETTINGS);
            }
        }

        /// <summary>
        /// Back takes the same path as the save button, but with isSave false. It therefore warns
        /// if recording is still active, asks whether to save changes to an existing boundary, or
        /// discards and finishes.
        /// </summary>
        public override void OnBackPressed()
        {
            Save(false);
        }

        public void SaveOptionClicked()
        {
            Save();
        }

        /// <summary>
        /// Before the map is ready there is nothing to save, so the activity finishes with a
        /// cancelled result. Once the map is ready, an invalid stored polygon blocks leaving only
        /// while stopped; while recording, SaveCurrentRecording shows the stop-recording warning
        /// instead.
        /// </summary>
        private void Save(bool isSave = true)
        {
            if (this.mapFragment != null && this.map != null)
            {
                if (currentBoundaryViewModel.HasInvalidPolygon() && recordingState == RecordingState.Stoped)
                {
                    ActivityHelper.ShowCustomDialog(this, GetString(Resource.String.generic_warning), string.Format(GetString(Resource.String.field_activity_generic_polygon_display_error_message), GetString(Resource.String.generic_boundary).ToLower()), DIALOG_DEFAULT_ID, GetString(Resource.String.generic_ok), string.Empty);
                    return;
                }
                SaveCurrentRecording(isSave);
            }
            else
            {
                this.onDiscardClicked(DIALOG_SAVE_BOUNDARY);
            }
        }

        /// <summary>
        /// Empties both the map list and the data list, then pushes the empty geography to the view
        /// model. UpdateToDatabase disables Save, and EnableSave(true) then turns it back on so the
        /// deletion can be saved. map.Clear also removes any in-progress polylines and markers. The
        /// controls return to the starting state for the current mode.
        /// </summary>
        private void DeleteBoundary()
        {
            this.MapBoundaryPolygons.Clear();
            this.BoundaryPolygonList.Clear();
            UpdateToDatabase();
            this.map.Clear();
            this.EnableSave(true);
            this.EnableDelete(false);
            this.boundaryOption = PolygonPointsMode.Outer;
            if (boundaryMode == PolygonEditorMode.DrivingMode)
            {
                showDriveTool(true);
            }
            else
            {
                this.llAddDone.Visibility = ViewStates.Gone;
                this.llAddSubtract.Visibility = ViewStates.Gone;
                this.btnStart.Visibility = ViewStates.Visible;
                this.ivPointer.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// While recording or paused it only warns. When stopped, an explicit save goes straight to
        /// the save branch of OnSaveClicked. A back press on an existing record asks the save
        /// question unless there is nothing to keep. For example, a new field (Id 0) with no
        /// polygons is discarded without asking.
        /// </summary>
        private void SaveCurrentRecording(bool isSave = false)
        {
            if (recordingState != RecordingState.Stoped)
            {
                ActivityHelper.ShowCustomDialog(this, GetString(Resource.String.generic_warning),
                                      GetString(Resource.String.cffsave_stop_recording),
                                      DIALOG_DEFAULT_ID,
                                      GetString(Resource.String.generic_ok), string.Empty);
            }
            else
            {
                if (isSave)
                {
                    this.OnSaveClicked(DIALOG_SAVE_BOUNDARY);
                }
                else if (currentBoundaryViewModel.isUpdate)
                {
                    if ((this.fieldDetail.Id == 0 && this.BoundaryPolygonList.Count == 0)
                        ||
                        (currentBoundaryViewModel.boundaryId == 0 && this.BoundaryPolygonList.Count == 0))
                    {
                        this.onDiscardClicked(DIALOG_SAVE_BOUNDARY);
                    }
                    else
                    {

                        ActivityHelper.ShowCustomDialog(this, 
                                              GetString(Resource.String.generic_warning),
                                              GetString(Resource.String.cffsave_save_field),
                                              DIALOG_SAVE_BOUNDARY,
                                              GetString(Resource.String.generic_yes),
                                              GetString(Resource.String.generic_no));
                    }

                }
                else
                {
                    this.onDiscardClicked(DIALOG_SAVE_BOUNDARY);
                }
            }
        }

        /// <summary>
        /// The Save and Delete menu items follow whether any polygon exists. The whole list is then
        /// handed to UpdateGeography; the boundary record itself is inserted, updated or deleted
        /// later in OnSaveClicked.
        /// </summary>
        private void UpdateToDatabase()
        {
            if (this.BoundaryPolygonList.Count == 0)
            {
                this.EnableSave(false);
                this.EnableDelete(false);
            }
            else
            {
                this.EnableSave(true);
                this.EnableDelete(true);
            }

            currentBoundaryViewModel.UpdateGeography(this.BoundaryPolygonList);
        }

        /// <summary>
        /// The rest of the activity addresses the items by position: 0 is Undo, 1 is Delete and 2
        /// is Save. The item order in menu_edit_boundary must stay in step with these indexes. Undo
        /// is hidden in driving mode, and freehand mode runs Boundary_Mode_Clicked to set up its
        /// controls.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.Menu = menu;
            this.MenuInflater.Inflate(Resource.Menu.menu_edit_boundary, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Undo, null, null));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.TrashCan, null, null));
            menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Save, null, null));
            Menu.GetItem(1).SetVisible(true);
            Menu.GetItem(2).SetVisible(true);

            if (boundaryMode == PolygonEditorMode.DrivingMode)
            {
                Menu.GetItem(0).SetVisible(false);
                this.ivPointer.Visibility = ViewStates.Gone;

                if (BoundaryPolygonList.Count > 0)
                {
                    this.ShowAddSubTool(true);
                }
                else
                {
                    this.showDriveTool(true);
                }
            }
            else
            {
                Menu.GetItem(0).SetVisible(true);
                Boundary_Mode_Clicked();
            }

            // Save starts disabled and is enabled by later edits. Delete is enabled only when a
            // stored polygon exists.
            this.EnableSave(false);
            this.EnableDelete(BoundaryPolygonList.Count > 0);

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.menu_boundary_recording_undo:
                    Undo();
                    return true;
                case Resource.Id.menu_boundary_recording_save:
                    SaveOptionClicked();
                    return true;
                case Resource.Id.menu_boundary_recording_delete:
                    // Deleting all polygons needs confirmation, and the positive answer reaches
                    // DeleteBoundary through OnSaveClicked.
                    ActivityHelper.ShowCustomDialog(this, GetString(Resource.String.generic_confirm),
                                          GetString(Resource.String.field_activity_delete_all_polygons_message),
                                          DIALOG_DELETE_ALL_POLYGONS);
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Runs on every resume, so the user is warned again after returning from another
            // screen without a connection.
            checkInternetConnection();
        }

        protected override void OnDestroy()
        {
            // The receiver and location updates are stopped before the base teardown. The
            // incomplete-data flag set in OnCreate is cleared afterwards.
            StopDA2Receiver();
            DeRegisterLocationUpdates();
            base.OnDestroy();

            SyncHelper.Instance.AppHasInCompleteData = false;
            StopLocationUpdates(true);
        }

        /// <summary>
        /// Without fine location, driving mode cannot record, so the record button is disabled.
        /// </summary>
        public override void onDenyPermission(string permission)
        {
            if (permission.Equals("android.permission.ACCESS_FINE_LOCATION"))
            {
                this.DisableRecording(true);
            }
        }

        /// <summary>
        /// This only affects driving mode. In freehand mode the record button is left as it is,
        /// because freehand vertices come from the map rather than from GPS.
        /// </summary>
        public override void DisableRecording(bool disable)
        {
            if (boundaryMode == PolygonEditorMode.DrivingMode)
            {

                if (disable)
                {
                    this.rlRecording.Alpha = 0.5F;
                    this.rlRecording.Enabled = false;
                }
                else
                {
                    this.rlRecording.Alpha = 1;
                    this.rlRecording.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The guard makes setup run once, even if the map callback fires again. SetupMapFragment
        /// needs the map. InitBoundaryViewModel draws stored polygons on it. The permission request
        /// then starts location updates, and passing 0 shows the accuracy placeholder.
        /// </summary>
        public void OnMapReady(GoogleMap map)
        {
            if (this.map == null)
            {
                this.map = map;
                isMapReady = true;
                SetupMapFragment();
                InitBoundaryViewModel();
                this.RequestLocationPermission(false, true);
                this.UpdateGPSAccuracy(0);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The fragment's own OnCreate and the async map request run only after it raises
        /// MapDrawCompleted. OnMapReady on this activity receives the map.
        /// </summary>
        private void InitMapFragment()
        {
            this.mapFragment = (TouchableMap)SupportFragmentManager.FindFragmentById(Resource.Id.fclientBoundarymap);
            this.mapFragment.MapDrawCompleted += (object sender, MapDrawCompletedEventArgs e) =>
            {
                this.mapFragment.OnCreate(e.savedInstanceState);
                this.mapFragment.GetMapAsync(this);
            };
        }

        private void SetupMapFragment()
        {
            // Configuration is applied only while the map's own location layer is off. Touch turns
            // track mode off, a map click is used for redraw, and a camera change records the zoom
            // and the target used by freehand points.
            if (this.mapFragment != null && this.map != null && this.map.MyLocationEnabled == false)
            {
                this.map.MapType = GoogleMap.MapTypeHybrid;
                this.map.UiSettings.MyLocationButtonEnabled = false;
                this.mapFragment.Surface.Touched += Surface_Touched;
                this.map.UiSettings.ZoomControlsEnabled = false;
                this.map.UiSettings.ZoomGesturesEnabled = true;
                this.map.UiSettings.CompassEnabled = true;
                this.map.MapClick += Map_MapClick;
                map.CameraChange += OnCameraChange;
            }
        }

        /// <summary>
        /// Loads the account settings and offset, wires every view and button handler, builds the
        /// icon drawables and sets the offset direction toggles. It also starts the map fragment,
        /// allocates the offset window and applies the theme colours. It runs from OnCreate before
        /// the map exists.
        /// </summary>
        private void InitData()
        {
            this.accountSettings = new AccountSettingsViewModel();
            SelectedMapType = GetString(Resource.String.hybrid);
            mapTypes = this.Resources.GetStringArray(Resource.Array.map_type_options_array);
            updateFieldSettings();

            //ADD ICON
            this.ActionBar.SetIcon(Android.Resource.Color.Transparent);
            this.ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHomeAsUPIcon(this));
            // Both the offset value and its label open or close the offset panel through
            // Offset_Clicked.
            OffsetTextView = view.HookUpTextView(Offset_Clicked, Resource.Id.recording_boundary_offset_value);
            draw_view = view.HookUpTextView(Boundary_Mode_Clicked, Resource.Id.boundary_draw_view);
            drive_view = view.HookUpTextView(Drive_Boundary_Mode_Clicked, Resource.Id.boundary_drive_view);
            txtHorizontalAccuracy = FindViewById<TextView>(Resource.Id.GPSAccuracyValue);
            txtGpsAccuracy = FindViewById<TextView>(Resource.Id.txtGpsAccuracy);

            view.HookUpTextView(Offset_Clicked, Resource.Id.recording_boundary_offset_lbl);
            ImageView offsetArrow = ActivityHelper.HookUpImageView(this, Offset_Clicked, Resource.Id.recording_boundary_arrow);
            this.offsetEditText = FindViewById<EditText>(Resource.Id.offset_value);
            this.OffSetPanel = FindViewById<RelativeLayout>(Resource.Id.cffe_recording_boundary_offset);
            this.rlRecording = FindViewById<RelativeLayout>(Resource.Id.record_button_start);
            this.rlStopRecording = FindViewById<RelativeLayout>(Resource.Id.record_button_stop);
            this.driveToolView = FindViewById<RelativeLayout>(Resource.Id.boundary_drive_type);
            this.boundaryToolView = FindViewById<RelativeLayout>(Resource.Id.boundary_add_substract_type);
            this.gpsHeaderView = FindViewById<RelativeLayout>(Resource.Id.gps_header);
            this.offsetLeftToggle = FindViewById<ToggleButton>(Resource.Id.Left);
            this.offsetRightToggle = FindViewById<ToggleButton>(Resource.Id.Right);

            this.Recording = FindViewById<TextView>(Resource.Id.record_label);
            this.distanceText = FindViewById<TextView>(Resource.Id.distance_unit);
            this.ibTrackMode = ActivityHelper.HookUpImageButton(view, Map_MyLocationButtonClick, Resource.Id.ib_map_trackmode);
            this.ibMapType = ActivityHelper.HookUpImageButton(view, Map_MapTypePressed, Resource.Id.ib_map_type);
            this.ibTrackMode.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, ((char)TabsFontIconSymbols.LocationArrow).ToString()));
            this.ibMapType.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, ((char)TabsFontIconSymbols.Layers).ToString()));
            this.ibMapType.Visibility = Android.Views.ViewStates.Visible;


            this.btnStart = ActivityHelper.HookUpButton(view, Start_Recording_Clicked, Resource.Id.cfoDetailActionBtn);
            this.btnAddPt = ActivityHelper.HookUpButton(view, addPoint, Resource.Id.cf_update_btn);
            this.btnDone = ActivityHelper.HookUpButton(view, Stop_Recording_Clicked, Resource.Id.cf_assign_btn);
            this.btnAddBoundary = ActivityHelper.HookUpButton(view, addBoundary, Resource.Id.btnAddBoundary);
            this.btnSubtract = ActivityHelper.HookUpButton(view, subBoundary, Resource.Id.btnSubtract);


            // The icons are glyphs from the tab icon font, rendered 20 dp square in black on a
            // transparent background and placed to the left of the button text.
            string coloredIconString = ((char)TabsFontIconSymbols.Add).ToString();
            Typeface tf = Typeface.CreateFromAsset(Assets, "fonts/" + TabsFontIcons.FontFileName);
            int iconSizeInPixels = AndroidUtility.ConvertDpToPixels(Resources, 20);
            Drawable src = BitmapUtils
                .GetDrawable(new string[] { coloredIconString }, this, iconSizeInPixels, iconSizeInPixels,
                             new int[] { iconSizeInPixels }, tf, new int[] { 2 }, null, Color.Transparent, Color.Black);
            Drawable src1 = BitmapUtils
                .GetDrawable(new string[] { ((char)TabsFontIconSymbols.Add).ToString() }, this, iconSizeInPixels, iconSizeInPixels,
                             new int[] { iconSizeInPixels }, tf, new int[] { 2 }, null, Color.Transparent, Color.Black);

            Drawable src2 = BitmapUtils
                .GetDrawable(new string[] { ((char)TabsFontIconSymbols.Remove).ToString() }, this, iconSizeInPixels, iconSizeInPixels,
                             new int[] { iconSizeInPixels }, tf, new int[] { 2 }, null, Color.Transparent, Color.Black);
            this.btnAddPt.SetCompoundDrawablesWithIntrinsicBounds(src, null, null, null);
            this.btnAddPt.CompoundDrawablePadding = 5;
            this.btnAddBoundary.CompoundDrawablePadding = 5;
            this.btnSubtract.CompoundDrawablePadding = 5;

            this.btnAddBoundary.SetCompoundDrawablesWithIntrinsicBounds(src1, null, null, null);
            this.btnSubtract.SetCompoundDrawablesWithIntrinsicBounds(src2, null, null, null);

            this.llAddSubtract = FindViewById<LinearLayout>(Resource.Id.recording_boundary_realtime_edit_buttons);
            this.ivPointer = FindViewById<ImageView>(Resource.Id.pointer);
            this.llAddDone = FindViewById<LinearLayout>(Resource.Id.recording_boundary_edit_buttons);

            // The text is filled before TextChanged is attached, so this initial value does not
            // run OffsetValueChanged or write the settings back. The field always shows the
            // absolute value, and the toggles carry the sign.
            this.offsetEditText.Text = Math.Abs(OffSet).ToString();
            UpdateOffsetText();
            rlRecording.Click += Start_Recording_Clicked;
            rlStopRecording.Click += Stop_Recording_Clicked;
            this.offsetEditText.TextChanged += OffsetValueChanged;


            // A negative offset checks Left, and zero or positive checks Right. The checked toggle
            // is made non-clickable so it cannot be unchecked, which means one direction is always
            // selected.
            if (OffSet < 0)
            {
                this.offsetLeftToggle.Checked = true;
                this.offsetLeftToggle.Clickable = false;
                this.offsetLeftToggle.Background.Alpha = 255;
                this.offsetRightToggle.Background.Alpha = 55;
            }
            else
            {
                this.offsetRightToggle.Checked = true;
                this.offsetRightToggle.Clickable = false;
                this.offsetLeftToggle.Background.Alpha = 55;
                this.offsetRightToggle.Background.Alpha = 255;
            }
            

            // These handlers are attached after the toggles are set. Attached earlier, setting
            // Checked above would run LeftRightDirectionChanged and flip the sign of the loaded
            // offset.
            this.offsetLeftToggle.CheckedChange += LeftRightDirectionChanged;
            this.offsetRightToggle.CheckedChange += LeftRightDirectionChanged;

            if (!Initialized)
            {
                InitMapFragment();
            }

            // The stop button is dimmed until recording starts, and Start_Recording_Clicked
            // restores it.
            rlStopRecording.Alpha = 0.5F;

            this.aFourPoints = new PolygonPoint[4];

            Drawable drawableDrive = AndroidX.Core.Content.ContextCompat.GetDrawable(this, Resource.Drawable.field_boundary_driving_icon);
            Drawable drawablePencel = AndroidX.Core.Content.ContextCompat.GetDrawable(this, Resource.Drawable.field_boundary_penciltool_icon);
            Color iconTint = Color.White;
            // The theme flag decides which background drawables mark the drive and draw tabs, and
            // whether icons and text are tinted white or black.
            if(AppTheme.Instance.IsMitevexTheme)
            {
                drive_view.SetBackgroundResource(Resource.Drawable.tabbar_button_shape_MITEVEX);
                draw_view.SetBackgroundResource(Resource.Drawable.tabbar_button_shape_middle_locked);
            }
            else
            {
                iconTint = Color.Black;

                drive_view.SetBackgroundResource(Resource.Drawable.tabbar_button_shape_right_locked);
                draw_view.SetBackgroundResource(Resource.Drawable.tabbar_button_shape_middle_unselected);
            }

            drawableDrive.SetColorFilter(iconTint, PorterDuff.Mode.SrcAtop);
            drawablePencel.SetColorFilter(iconTint, PorterDuff.Mode.SrcAtop);
            offsetArrow.SetColorFilter(Color.White, PorterDuff.Mode.SrcAtop);
            draw_view.SetTextColor(iconTint);
            drive_view.SetTextColor(iconTint);

            if (this.BoundaryPolygonList != null && this.BoundaryPolygonList.Count > 0)
            {
                this.llAddDone.Visibility = ViewStates.Gone;
                this.llAddSubtract.Visibility = ViewStates.Visible;
                this.btnStart.Visibility = ViewStates.Gone;
                this.ivPointer.Visibility = ViewStates.Gone;
            }

            this.EnableDelete(this.BoundaryPolygonList.Count > 0);
        }

        /// <summary>
        /// When the stored record has boundaryId 0, meaning no boundary exists for this field, a
        /// new view model is created for the current farm and its org id, with 0 when that id is
        /// missing. A field that is not new loads its polygons; otherwise the list starts empty.
        /// </summary>
        private void InitBoundaryViewModel()
        {
            this.fieldDetail = ViewModelBag.CurrentCFField;
            this.currentBoundaryViewModel = BoundaryViewModel.GetByCfFieldId(ViewModelBag.CurrentCFField.Id);
            if (currentBoundaryViewModel.boundaryId == 0)
            {
                this.currentBoundaryViewModel = new BoundaryViewModel(ViewModelBag.CurrentFarm.Id, ViewModelBag.CurrentFarm?.CfOrgId ?? 0);

            }

            if (ViewModelBag.CurrentCFField.Id != 0)
            {
                this.Title = this.GetString(Resource.String.cffe_header_edit_boundary);
                this.BoundaryPolygonList = currentBoundaryViewModel.GetFieldBoundaryPolygonProperties();

            }
            else
            {
                this.Title = this.GetString(Resource.String.cffe_header_new_boundary);
                this.BoundaryPolygonList = new List<PolygonProperties>();

            }

            // Existing polygons open the add/subtract tools, are drawn, and have the camera fitted
            // to them. With none, the drive tool is shown and track mode makes the camera follow
            // GPS.
            if (this.BoundaryPolygonList.Count > 0)
            {
                this.ShowAddSubTool(true);
            }
            else
            {
                this.showDriveTool(true);
            }

            if (this.BoundaryPolygonList.Count > 0)
            {
                CreateExistingFieldPolygons();
                CenterFieldPolygons();
            }
            else
            {
                trackModeEnabled = true;
            }
        }

        /// <summary>
        /// Rebuilds MapBoundaryPolygons from BoundaryPolygonList, drawing each outer ring with its
        /// non-empty holes. Each entry's polygonId is set to the id of the map polygon drawn for
        /// it, which is how RedrawPolygon later finds the entry for a tapped map polygon. Entries
        /// without outer points are skipped.
        /// </summary>
        private void CreateExistingFieldPolygons()
        {
            this.MapBoundaryPolygons.Clear();
            if (this.BoundaryPolygonList != null && this.BoundaryPolygonList.Count > 0)
            {
                foreach (PolygonProperties p in this.BoundaryPolygonList)
                {
                    if (p.OuterPolygonPoints != null && p.OuterPolygonPoints.Count > 0)
                    {
                        ArrayList outerCoordinates = KmlUtil.ConvertToLatLng(p.OuterPolygonPoints); ;
                        PolygonOptions polygonOptions = new PolygonOptions();
                        polygonOptions.AddAll(outerCoordinates);
                        polygonOptions.InvokeStrokeColor(Color.ParseColor(StrokeColor));
                        polygonOptions.InvokeStrokeWidth(10);
                        foreach (List<PolygonPoint> ls in p.InnerPolygonList)
                        {
                            if (ls != null && ls.Count > 0)
                            {
                                ArrayList innerCoordinates = KmlUtil.ConvertToLatLng(ls); ;
                                polygonOptions.AddHole(innerCoordinates);
                            }
                        }
                        polygonOptions.InvokeFillColor(Color.ParseColor(FillColor));
                        if (polygonOptions.Points != null && polygonOptions.Points.Count > 0)
                        {
                            Polygon polygon = map.AddPolygon(polygonOptions);
                            p.polygonId = polygon.Id;
                            this.MapBoundaryPolygons.Add(polygon);
                        }
                        this.EnableDelete(true);
                    }
                }
            }
        }

        /// <summary>
        /// Takes each polygon's latitude and longitude extremes and includes both corners in one
        /// bounds builder. The camera is then fitted to all polygons with 20 px padding. Nothing
        /// happens when no polygon is drawn.
        /// </summary>
        private void CenterFieldPolygons()
        {
            PolygonGroup polygonGroup = new PolygonGroup();
            LatLngBounds.Builder builder = new LatLngBounds.Builder();
            int polygonCount = 0;
            foreach (Polygon polygonVertex in MapBoundaryPolygons)
            {
                double? minLat = double.MaxValue, minLong = double.MaxValue, maxLat = double.MinValue, maxLong = double.MinValue;
                foreach (LatLng coordinate in polygonVertex.Points)
                {
                    using (var coord = new LatLng(coordinate.Latitude, coordinate.Longitude))
                    {
                        if (coordinate.Latitude < minLat)
                        {
                            minLat = coordinate.Latitude;
                        }
                        if (coordinate.Latitude > maxLat)
                        {
                            maxLat = coordinate.Latitude;
                        }
                        if (coordinate.Longitude < minLong)
                        {
                            minLong = coordinate.Longitude;
                        }
                        if (coordinate.Longitude > maxLong)
                        {
                            maxLong = coordinate.Longitude;
                        }
                    }
                }

                polygonGroup.minLatitude = minLat.GetValueOrDefault(ViewModelBag.Latitude);
                polygonGroup.minLongitude = minLong.GetValueOrDefault(ViewModelBag.Longitude);
                polygonGroup.maxLatitude = maxLat.GetValueOrDefault(ViewModelBag.Latitude);
                polygonGroup.maxLongitude = maxLong.GetValueOrDefault(ViewModelBag.Longitude);
                builder.Include(new LatLng(polygonGroup.minLatitude, polygonGroup.minLongitude));
                builder.Include(new LatLng(polygonGroup.maxLatitude, polygonGroup.maxLongitude));
                polygonCount++;
            }
            if (polygonCount > 0)
            {
                polygonGroup.innerBounds = builder.Build();
                if (map != null)
                {
                    try
                    {
                        // This overload relies on the map view already having a size, hence the
                        // fallback in the catch block.
                        this.map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(polygonGroup.innerBounds, 20));
                    }
                    catch (Exception e)
                    {
                        BraverixLogger.DefaultLogger.WriteLine(e);
                        // The map layout size is not known yet, so use the display dimensions
                        this.map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(polygonGroup.innerBounds, this.Resources.DisplayMetrics.WidthPixels, this.Resources.DisplayMetrics.HeightPixels, 20));
                    }
                }
            }
        }

        /// <summary>
        /// Each setting is stored as an index into a list of level strings. For example, the
        /// TimeInterval index selects an entry in TimeIntervalLevels, which is parsed as seconds.
        /// An AutoCloseBoundaryDistance index of 7 sets the auto-close distance to 0, which turns
        /// it off.
        /// </summary>
        private void updateFieldSettings()
        {
            accountSettings = ViewModelBag.GetSessionAccountSettings();

            LOCATION_UPDATE_MIN_DISTANCE = MitevexConvert.ToDouble(accountSettings.DistanceIntervalLevels[accountSettings.DistanceInterval]);
            AUTO_CLOSE_DISTANCE = accountSettings.AutoCloseBoundaryDistance == 7 ? 0 : Int32.Parse(accountSettings.AutoCloseLevels[accountSettings.AutoCloseBoundaryDistance]);
            LOCATION_UPDATE_MIN_TIME = Int32.Parse(accountSettings.TimeIntervalLevels[accountSettings.TimeInterval]);

            //always convert to metric
            if (!accountSettings.DistanceMetric.GetValueOrDefault(false))
                AUTO_CLOSE_DISTANCE = MitevexConvert.FeetToMeters(AUTO_CLOSE_DISTANCE);

            OffSet = accountSettings.CurrentOffsetValue;
        }

        private void updateMap(PolygonPoint boundaryPoint)
        {
            // The drawn position comes back from the truncated projected integer coordinates
            // rather than from the raw latitude and longitude.
            LatLng CurrentPosition = new LatLng(GeoUtils.yToLat(boundaryPoint.iY), GeoUtils.xToLon(boundaryPoint.iX));
            if (boundaryPoint != null)
            {
                // In driving mode the camera is centred on each new vertex at the current zoom,
                // whether or not track mode is on.
                if (boundaryMode == PolygonEditorMode.DrivingMode)
                {
                    this.map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(CurrentPosition.Latitude, CurrentPosition.Longitude), ViewModelBag.CurrentZoom), 100, null);
                }

                DrawPolygon(boundaryPoint);
            }
        }

        /// <summary>
        /// This handler starts recording when not recording; otherwise it pauses, which only takes
        /// effect in driving mode. It serves the record button, the freehand start button and
        /// addBoundary, subBoundary and addPoint. Starting disables Undo, Save, Delete and the
        /// offset control until the ring ends.
        /// </summary>
        private void Start_Recording_Clicked(object sender, EventArgs e)
        {
            if (recordingState != RecordingState.Recording)
            {
                recordingState = RecordingState.Recording;
                this.ShowToast(this.GetString(Resource.String.cffboundary_toast_recording_started));
                rlStopRecording.Alpha = 1.0F;
                rlStopRecording.Enabled = true;
                Recording.Text = GetString(Resource.String.cffw_tools_field_stop_button_pause);
                this.EnableUndo(false);
                this.EnableSave(false);
                this.EnableDelete(false);
                this.OffsetTextView.Enabled = false;
                this.llAddDone.Visibility = ViewStates.Visible;
                this.llAddSubtract.Visibility = ViewStates.Gone;
                this.btnStart.Visibility = ViewStates.Gone;
                this.ivPointer.Visibility = ViewStates.Visible;

                // When a driven ring has no vertices yet, the last known location becomes its
                // first vertex so the trace starts where the device is. This happens immediately,
                // without waiting for a fix that clears the filter.
                if (boundaryMode == PolygonEditorMode.DrivingMode && ((boundaryOption == PolygonPointsMode.Inner && currentBoundaryPolygon.InnerPolygonList.Count == 0) || (boundaryOption == PolygonPointsMode.Outer && currentBoundaryPolygon.OuterPolygonPoints.Count == 0)))
                {
                    Location currentLocation = GetLastKnownLocation();
                    if (currentLocation != null)
                    {
                        previousLocation = currentLocation;
                        UpdateBoundary(currentLocation);
                    }
                }
            }
            else
            {
                Pause_Recording_Clicked(sender, e);
            }
            // Driving keeps the drive tool visible and the centre pointer hidden. Freehand shows
            // the pointer that marks the vertex Add Point will place.
            if (boundaryMode == PolygonEditorMode.DrivingMode)
            {
                ivPointer.Visibility = ViewStates.Gone;
                this.showDriveTool(true);
            }
            else
            {
                ivPointer.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Pausing keeps the ring and the filter state. Fixes are ignored until
        /// Start_Recording_Clicked sets Recording again, and the offset can be edited in the
        /// meantime.
        /// </summary>
        private void Pause_Recording_Clicked(object sender, EventArgs e)
        {
            if (recordingState == RecordingState.Recording && boundaryMode == PolygonEditorMode.DrivingMode)
            {
                this.ShowToast(this.GetString(Resource.String.cffboundary_toast_recording_paused));
                recordingState = RecordingState.Paused;
                Recording.Text = GetString(Resource.String.cffw_tools_field_stop_button_resume);
                this.OffsetTextView.Enabled = true;
            }
        }

        /// <summary>
        /// This handler serves the Done and stop buttons and auto-close. With too few points it
        /// asks whether to go on. The dialog's negative answer reaches Stop_Recording through
        /// onDiscardClicked and throws the ring away. OnSaveClicked has no branch for this dialog,
        /// so its positive answer leaves recording running.
        /// </summary>
        private void Stop_Recording_Clicked(object sender, EventArgs e)
        {
            this.EnableSave(true);
            if (recordingState == RecordingState.Stoped)
            {
                return;
            }
            if (this.HasValidPoints())
            {
                this.ShowToast(this.GetString(Resource.String.cffboundary_toast_recording_completed));
                Stop_Recording();
            }
            else
            {
                ActivityHelper.ShowCustomDialog(this, GetString(Resource.String.generic_warning), GetString(Resource.String.field_no_boundary_on_stop_recording_message),
                      DIALOG_INSUFFICIENT_DATA, this.GetString(Resource.String.field_continue_recording), this.GetString(Resource.String.generic_continue));
            }
        }

        /// <summary>
        /// Removes the freehand markers and the circle marker, then either completes the ring or
        /// throws the partial path away and restores the polygon colours. Completion in
        /// CheckforSelfIntersectingPolygon is async void, so its awaited part can finish after the
        /// state below is already Stoped.
        /// </summary>
        private void Stop_Recording()
        {
            this.ShowAddSubTool(true);

            foreach (var m in this.markerList)
            {
                m.Remove();
            }

            this.markerList.Clear();

            Recording.Text = GetString(Resource.String.cffw_tools_field_stop_button_stop);

            if (CircleMarker != null)
            {
                CircleMarker.Remove();
                CircleMarker = null;
            }

            if (HasValidPoints())
            {
                DisplayCompleteBoundary();
            }
            else
            {
                this.RemoveBoundaryPolyLine();
                this.SetAlphaToBoundary(false);
            }

            recordingState = RecordingState.Stoped;
            rlStopRecording.Alpha = 0.5F;
            rlStopRecording.Enabled = false;
            OffsetTextView.Enabled = true;
            ivPointer.Visibility = ViewStates.Gone;

            EnableUndo(false);

            if (this.BoundaryPolygonList.Count > 0)
            {
                this.EnableDelete(true);
            }

        }

        /// <summary>
        /// Opens the offset panel only when not recording and the panel is closed. Any other click
        /// closes it and first hides the soft keyboard if the offset field has focus.
        /// </summary>
        private void Offset_Clicked()
        {
            if (recordingState != RecordingState.Recording && (this.OffSetPanel.Visibility == ViewStates.Gone))
            {
                this.OffSetPanel.Visibility = ViewStates.Visible;
                distanceText.Text = string.Format(Resources.GetString(Resource.String.cffe_label_field_distance_unit), accountSettings.ShortDistanceUnit);
            }
            else
            {
                if (this.offsetEditText != null && this.offsetEditText.HasFocus)
                {
                    InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
                    imm.HideSoftInputFromWindow(this.offsetEditText.WindowToken, 0);
                }

                this.OffSetPanel.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Switching to freehand is refused while a ring is being recorded or paused. It shows
        /// Undo, restores the record button and polygon colours, and enables Save when the area of
        /// the drawn polygons differs from the field's stored display area.
        /// </summary>
        private void Boundary_Mode_Clicked()
        {
            if (boundaryMode == PolygonEditorMode.FreeHandDrawMode)
            {
                return;
            }

            this.OffSetPanel.Visibility = ViewStates.Gone;

            if (recordingState != RecordingState.Stoped)
            {
                ActivityHelper.ShowCustomDialog(this, GetString(Resource.String.generic_warning),
                                      GetString(Resource.String.cffsave_stop_recording),
                                      DIALOG_DEFAULT_ID, this.GetString(Resource.String.generic_ok), string.Empty);
            }
            else
            {
                if (BoundaryPolygonList.Count > 0)
                {
                    this.ShowAddSubTool(true);
                }
                else
                {
                    this.showDriveTool(false);
                    this.llAddDone.Visibility = ViewStates.Gone;
                    this.llAddSubtract.Visibility = ViewStates.Gone;
                    this.btnStart.Visibility = ViewStates.Visible;
                    this.ivPointer.Visibility = ViewStates.Gone;
                }

                Menu.GetItem(0).SetVisible(true);
                EnableUndo(false);
                boundaryMode = PolygonEditorMode.FreeHandDrawMode;

                rlRecording.Alpha = 1;
                rlRecording.Enabled = true;
                if (AppTheme.Instance.IsMitevexTheme)
                {
                    this.draw_view.SetBackgroundResource(Resource.Drawable.tabbar_button_shape_MITEVEX);
                    this.drive_view.SetBackgroundResource(Resource.Drawable.tabbar_button_shape_middle_locked);
                }
                else
                {
                    this.draw_view.SetBackgroundResource(Resource.Drawable.tabbar_button_shape_right_locked);
                    this.drive_view.SetBackgroundResource(Resource.Drawable.tabbar_button_shape_middle_unselected);
                }
                
                // For example, if the polygons measure 40000 m² and the field's display area in
                // the session's unit differs from the converted value, Save becomes available.
                double areaInSquareMeter = this.ComputeArea();
                decimal displayAreaAfterConversion = decimal.MinValue;

                displayAreaAfterConversion = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), (decimal)areaInSquareMeter);

                if (!decimal.Equals(fieldDetail.GetDisplayArea(), displayAreaAfterConversion))
                {
                    EnableSave(true);
                }

                SetAlphaToBoundary(false);
            }

        }

        /// <summary>
        /// Switching to driving mode is refused while recording or paused. It hides Undo and dims
        /// the record button, requests location permission again, and shows the add/subtract tools
        /// or the drive tool. It enables Save when the polygon area no longer matches the field's
        /// display area.
        /// </summary>
        private void Drive_Boundary_Mode_Clicked()
        {

            if (boundaryMode == PolygonEditorMode.DrivingMode)
            {
                return;
            }

            if (recordingState != RecordingState.Stoped)
            {
                ActivityHelper.ShowCustomDialog(this, GetString(Resource.String.generic_warning),
                                      GetString(Resource.String.cffsave_stop_recording),
                                      DIALOG_DEFAULT_ID, this.GetString(Resource.String.generic_ok), string.Empty);
            }
            else
            {
                if (AppTheme.Instance.IsMitevexTheme)
                {
                    this.drive_view.SetBackgroundResource(Resource.Drawable.tabbar_button_shape_MITEVEX);
                    this.draw_view.SetBackgroundResource(Resource.Drawable.tabbar_button_shape_middle_locked);
                }
                else
                {
                    this.drive_view.SetBackgroundResource(Resource.Drawable.tabbar_button_shape_right_locked);
                    this.draw_view.SetBackgroundResource(Resource.Drawable.tabbar_button_shape_middle_unselected);
                }
                boundaryMode = PolygonEditorMode.DrivingMode;
                Menu.GetItem(0).SetVisible(false);
                rlRecording.Alpha = 0.5F;
                rlRecording.Enabled = false;
                this.RequestLocationPermission(false, true);
                ivPointer.Visibility = ViewStates.Gone;

                if (BoundaryPolygonList.Count > 0)
                {
                    ShowAddSubTool(true);
                }
                else
                {
                    this.showDriveTool(true);
                }

                double areaInSquareMeter = this.ComputeArea();
                decimal displayAreaAfterConversion = decimal.MinValue;

                displayAreaAfterConversion = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), (decimal)areaInSquareMeter);

                if (!decimal.Equals(fieldDetail.GetDisplayArea(), displayAreaAfterConversion))
                {
                    this.EnableSave(true);
                }
            }
        }

        /// <summary>
        /// A value that fails to parse leaves OffSet at 0, because int.TryParse sets its out
        /// argument on failure. For example, "12" with Left checked gives -12. The result is
        /// written to the account settings at once.
        /// </summary>
        private void OffsetValueChanged(object sender, TextChangedEventArgs e)
        {
            OffsetTextView.Text = e.Text.ToString();
            int.TryParse(e.Text.ToString(), out OffSet);
            if (offsetLeftToggle.Checked)
            {
                OffSet = -OffSet;
            }
            UpdateOffsetValue();
        }

        /// <summary>
        /// Only the newly checked toggle acts. Unchecking the other one raises this handler again
        /// with IsChecked false, and that call is ignored. Left negates the current value, for
        /// example 12 becomes -12. Right takes the absolute value.
        /// </summary>
        private void LeftRightDirectionChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                if (sender.Equals(offsetLeftToggle))
                {
                    offsetRightToggle.Checked = false;
                    offsetRightToggle.Clickable = true;
                    offsetLeftToggle.Clickable = false;
                    offsetLeftToggle.Background.Alpha = 255;
                    offsetRightToggle.Background.Alpha = 55;
                    OffSet = -OffSet;
                }
                else if (sender.Equals(offsetRightToggle))
                {
                    OffSet = System.Math.Abs(OffSet);
                    offsetLeftToggle.Checked = false;
                    offsetRightToggle.Clickable = false;
                    offsetLeftToggle.Clickable = true;
                    offsetLeftToggle.Background.Alpha = 55;
                    offsetRightToggle.Background.Alpha = 255;
                }
                UpdateOffsetValue();
            }

        }

        /// <summary>
        /// The signed offset is stored in the account settings, so updateFieldSettings restores it
        /// the next time the screen opens.
        /// </summary>
        private void UpdateOffsetValue()
        {
            accountSettings.CurrentOffsetValue = OffSet;
            UpdateOffsetText();
            accountSettings.Update();
        }

        /// <summary>
        /// The arrow reads the stored CurrentOffsetValue rather than OffSet, so it must run after
        /// that value is set: a right arrow for positive, left for negative, none for zero.
        /// </summary>
        private void UpdateOffsetText()
        {
            OffsetTextView.Text = Math.Abs(OffSet).ToString();

            if (accountSettings.CurrentOffsetValue > 0)
            {
                OffsetTextView.SetCompoundDrawablesWithIntrinsicBounds(0, 0, Resource.Drawable.field_boundary_arrow_right_icon, 0);
            }
            else if (accountSettings.CurrentOffsetValue < 0)
            {
                OffsetTextView.SetCompoundDrawablesWithIntrinsicBounds(Resource.Drawable.field_boundary_arrow_left_icon, 0, 0, 0);
            }
            else
            {
                OffsetTextView.SetCompoundDrawablesWithIntrinsicBounds(0, 0, 0, 0);
            }
        }

        /// <summary>
        /// Stored polygons are dimmed while a new outer ring is traced. In driving mode the user
        /// still has to press record. In freehand mode recording starts at once.
        /// </summary>
        private void addBoundary(object o, EventArgs e)
        {
            SetAlphaToBoundary(true);
            boundaryOption = PolygonPointsMode.Outer;
            if (boundaryMode == PolygonEditorMode.DrivingMode)
            {
                showDriveTool(true);
            }
            else
            {
                this.Start_Recording_Clicked(null, null);
            }
        }

        /// <summary>
        /// A hole needs an existing polygon to cut from and is accepted only when stopped.
        /// ResetBoundary clears InnerPolygonList after each ring, so the list added here is
        /// normally the one at index 0 that the drawing code uses.
        /// </summary>
        private void subBoundary(object o, EventArgs e)
        {
            if (this.BoundaryPolygonList.Count > 0)
            {
                if (recordingState == RecordingState.Stoped)
                {
                    SetAlphaToBoundary(true);
                    boundaryOption = PolygonPointsMode.Inner;
                    currentBoundaryPolygon.InnerPolygonList.Add(new List<PolygonPoint>());
                    if (boundaryMode == PolygonEditorMode.DrivingMode)
                    {
                        showDriveTool(true);
                    }
                    else
                    {
                        this.Start_Recording_Clicked(null, null);
                    }

                }
            }
            else
            {
                this.ShowToast(FieldTranslationHelper.TranslateFieldString("no_boundary_msg", this));
            }
        }

        /// <summary>
        /// When stopped, one tap both starts recording and adds the first vertex. The vertex is the
        /// camera target, marked with a cross whose anchor is offset slightly from centre. With no
        /// camera target yet, the tap only checks the connection.
        /// </summary>
        private void addPoint(object o, EventArgs e)
        {
            if (recordingState == RecordingState.Stoped)
            {
                this.Start_Recording_Clicked(null, null);
                this.ivPointer.Visibility = ViewStates.Visible;
            }
            if (recordingState == RecordingState.Recording && boundaryMode == PolygonEditorMode.FreeHandDrawMode)
            {
                if (coords != null)
                {
                    EnableUndo(true);
                    Location l = new Location("");
                    l.Latitude = coords.Latitude;
                    l.Longitude = coords.Longitude;

                    Marker m = ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId(BitmapUtils.MarkerIcon.BlueBoundaryCross), map,
                        new LatLng(coords.Latitude, coords.Longitude), "", "");
                    m.SetAnchor(0.6f, 0.6f);
                    this.markerList.Add(m);
                    UpdateBoundary(l);
                }
                else
                {
                    this.checkInternetConnection();
                }
            }
        }

        /// <summary>
        /// A map click matters only when not recording. It is then tested against the stored
        /// polygons to offer a redraw.
        /// </summary>
        private void Map_MapClick(object sender, MapClickEventArgs e)
        {
            var position = e.Point;
            if (recordingState != RecordingState.Recording)
            {
                this.showRedrawOption(position);
                return;
            }

        }

        /// <summary>
        /// Any touch on the map turns off camera following. In OnMapReady, only
        /// InitBoundaryViewModel turns it back on, when there are no stored polygons.
        /// </summary>
        private void Surface_Touched(object sender, Android.Views.MotionEvent e)
        {
            this.trackModeEnabled = false;
        }

        /// <summary>
        /// Appends the vertex to the active ring and extends the red path. It then extends the blue
        /// offset path with the previous vertex's offset position, because CalculateOffset settles
        /// a vertex's offset only once the next vertex exists. The offset path is created only when
        /// that previous vertex has a non-zero offset, but once created it keeps growing.
        /// </summary>
        private void DrawPolygon(PolygonPoint boundaryPoint)
        {
            LatLng latlngPoint = new LatLng(boundaryPoint.lat, boundaryPoint.lon);
            LatLng latlngPointOffset = null;
            if (boundaryOption == PolygonPointsMode.Outer)
            {
                currentBoundaryPolygon.OuterPolygonPoints.Add(boundaryPoint); //Outer
            }
            else
            {
                currentBoundaryPolygon.InnerPolygonList[0].Add(boundaryPoint); //InnerPolygon
            }

            this.EnableUndo(true);

            PolygonPoint PreviousPolygonPoint = null;
            if (boundaryOption == PolygonPointsMode.Outer && currentBoundaryPolygon.OuterPolygonPoints.Count > 1)
            {
                PreviousPolygonPoint = currentBoundaryPolygon.OuterPolygonPoints[currentBoundaryPolygon.OuterPolygonPoints.Count - 2];
            }
            else if (boundaryOption == PolygonPointsMode.Inner && currentBoundaryPolygon.InnerPolygonList[0].Count > 1)
            {
                PreviousPolygonPoint = currentBoundaryPolygon.InnerPolygonList[0][currentBoundaryPolygon.InnerPolygonList[0].Count - 2];
            }

            if (PreviousPolygonPoint != null)
            {
                // The offset latitude and longitude are refreshed from the projected offset
                // coordinates that CalculateOffset may have moved.
                if (PreviousPolygonPoint.iOffset != 0)
                {
                    PreviousPolygonPoint.offsetLat = GeoUtils.yToLat(PreviousPolygonPoint.iOffsetY);
                    PreviousPolygonPoint.offsetLon = GeoUtils.xToLon(PreviousPolygonPoint.iOffsetX);
                }
                latlngPointOffset = new LatLng(PreviousPolygonPoint.offsetLat, PreviousPolygonPoint.offsetLon);
            }
            if (ActualPolyline == null)
            {
                polylineOptions = new PolylineOptions();
                polylineOptions.InvokeWidth(4);
                polylineOptions.InvokeColor((int)Color.Red);
                polylineOptions.Add(latlngPoint);
                ActualPolyline = map.AddPolyline(polylineOptions);
            }
            else
            {
                //INFO (to work correctly with real devices the point list must be rebuilt from list)
                IList<LatLng> points = ActualPolyline.Points;
                points.Add(latlngPoint);
                ActualPolyline.Points = points;
            }

            if (PreviousPolygonPoint == null)
            {
                return;
            }

            if (PreviousPolygonPoint.iOffset != 0)
            {
                if (OffsetPolyline == null)
                {
                    offsetPolylineOptions = new PolylineOptions();
                    offsetPolylineOptions.InvokeWidth(4);
                    offsetPolylineOptions.InvokeColor((int)Color.Blue);
                    offsetPolylineOptions.Add(latlngPointOffset);
                    OffsetPolyline = map.AddPolyline(offsetPolylineOptions);
                }
                else
                {
                    //INFO (to work correctly with real devices the point list must be rebuilt from list)
                    IList<LatLng> offsetPoints = OffsetPolyline.Points;
                    offsetPoints.Add(latlngPointOffset);
                    OffsetPolyline.Points = offsetPoints;
                }
            }
            else if (OffsetPolyline != null)
            {
                //INFO (to work correctly with real devices the point list must be rebuilt from list)
                IList<LatLng> offsetPoints = OffsetPolyline.Points;
                offsetPoints.Add(latlngPointOffset);
                OffsetPolyline.Points = offsetPoints;
            }
            // In driving mode the camera follows each vertex once a fix has given a non-zero
            // latitude.
            if (boundaryMode == PolygonEditorMode.DrivingMode && ViewModelBag.Latitude != 0 && ViewModelBag.Latitude != 0)
            {
                map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(latlngPoint, ViewModelBag.CurrentZoom), 100, null);
            }
        }

        private void DrawInCompletePolygon(PolygonPoint boundaryPoint)
        {
            LatLng latlngPoint = new LatLng(boundaryPoint.lat, boundaryPoint.lon);

            LatLng latlngPointOffset = null;
            PolygonPoint PreviousPolygonPoint = null;
            if (boundaryOption == PolygonPointsMode.Outer)
            {
                currentBoundaryPolygon.OuterPolygonPoints.Add(boundaryPoint); //Outer
            }
            else
            {
                currentBoundaryPolygon.InnerPolygonList[0].Add(boundaryPoint); //InnerPolygon
            }

            if (currentBoundaryPolygon.OuterPolygonPoints.Count > 1)
            {
                PreviousPolygonPoint = currentBoundaryPolygon.OuterPolygonPoints[currentBoundaryPolygon.OuterPolygonPoints.Count - 2];
                latlngPointOffset = new LatLng(PreviousPolygonPoint.offsetLat, PreviousPolygonPoint.offsetLon);
            }

            if (ActualPolyline == null)
            {
                polylineOptions = new PolylineOptions();
                polylineOptions.InvokeWidth(4);
                polylineOptions.InvokeColor((int)PathStrokeColor);
                polylineOptions.Add(latlngPoint);
                ActualPolyline = map.AddPolyline(polylineOptions);
                return;
            }
            else
            {
                //INFO (to work correctly with real devices the point list must be rebuilt from list)
                IList<LatLng> points = ActualPolyline.Points;
                points.Add(latlngPoint);
                ActualPolyline.Points = points;
            }
            if (PreviousPolygonPoint == null)
            {
                return;
            }
            if (boundaryPoint.lat.Equals(boundaryPoint.offsetLat) && boundaryPoint.lon.Equals(boundaryPoint.offsetLon))
            {
                boundaryPoint.iOffset = OffSet;
                if (!accountSettings.DistanceMetric.GetValueOrDefault(false))
                    boundaryPoint.iOffset = (int)MitevexConvert.FeetToMeters(OffSet);
                return;
            }
            if (OffsetPolyline == null)
            {
                offsetPolylineOptions = new PolylineOptions();
                offsetPolylineOptions.InvokeWidth(4);
                offsetPolylineOptions.InvokeColor((int)Color.Blue);
                offsetPolylineOptions.Add(latlngPointOffset);
                OffsetPolyline = map.AddPolyline(offsetPolylineOptions);
            }
            else
            {
                //INFO (to work correctly with real devices the point list must be rebuilt from list)
                IList<LatLng> pts = OffsetPolyline.Points;
                pts.Add(latlngPointOffset);
                OffsetPolyline.Points = pts;
            }
        }

        private void UpdateCirlceMarkerPosition(LatLng point)
        {
            if (CircleMarker == null)
            {
                CircleMarker = ActivityHelper.AddMarker(Resource.Drawable.map_marker, map, new LatLng(coords.Latitude, coords.Longitude), "", "");
                CircleMarker.SetAnchor(0.5f, 0.5f);

                if (!CircleMarker.Visible)
                {
                    CircleMarker.Visible = true;
                }
            }

            CircleMarker.Position = (point);
        }

        /// <summary>
        /// Appends a copy of the first vertex so the ring closes, after recomputing offsets across
        /// the join. It is reached only through DisplayCompleteBoundary after HasValidPoints has
        /// found more than MIN_POINT vertices. For the ring A B C D E: the first points are A B C
        /// and the last are E D C. Since E differs from A, the window is A E D. Offsets are
        /// computed for D E A and E A B, and A is appended to give A B C D E A.
        /// </summary>
        protected void CloseBoundaryPolygon()
        {
            if (currentBoundaryPolygon != null)
            {
                List<PolygonPoint> autoClosePolygonPoints = new List<PolygonPoint>();
                List<PolygonPoint> CurrentpolygonPoints;
                if (boundaryOption == PolygonPointsMode.Outer)
                {
                    CurrentpolygonPoints = currentBoundaryPolygon.OuterPolygonPoints;
                }
                else // Inner 
                {
                    CurrentpolygonPoints = currentBoundaryPolygon.InnerPolygonList[0];
                }

                if (CurrentpolygonPoints != null && CurrentpolygonPoints.Count >= MIN_POINT)
                {
                    for (int i = 0; i <= MIN_POINT; i++)
                    {
                        var point = CurrentpolygonPoints[i];
                        autoClosePolygonPoints.Add(point);
                    }
                }

                List<PolygonPoint> lastPolygonPoints = new List<PolygonPoint>();
                int startIndex = CurrentpolygonPoints.Count;
                for (int i = startIndex; i >= startIndex - MIN_POINT; i--)
                {
                    var point = CurrentpolygonPoints[i - 1];
                    lastPolygonPoints.Add(point);
                }

                // Compute current offset
                var currentLastponit = lastPolygonPoints[0];
                var currentFirstpoint = autoClosePolygonPoints[0];

                List<PolygonPoint> FourPolygonPoints = new List<PolygonPoint>();

                //close the three boundary points 
                if (currentLastponit.iX != currentFirstpoint.iX || currentLastponit.iY != currentFirstpoint.iY)
                {
                    FourPolygonPoints.Add(autoClosePolygonPoints[0]);
                    FourPolygonPoints.Add(lastPolygonPoints[0]);
                    FourPolygonPoints.Add(lastPolygonPoints[1]);
                }
                else
                {
                    FourPolygonPoints = lastPolygonPoints;
                }

                bInCorrectOffset = PolygonUtils.CalculateOffset(FourPolygonPoints[2], FourPolygonPoints[1], autoClosePolygonPoints[0], bInCorrectOffset);
                bInCorrectOffset = PolygonUtils.CalculateOffset(FourPolygonPoints[1], autoClosePolygonPoints[0], autoClosePolygonPoints[1], bInCorrectOffset);

                // Update the offset
                autoClosePolygonPoints[0].offsetLat = GeoUtils.yToLat(autoClosePolygonPoints[0].iOffsetY);
                autoClosePolygonPoints[0].offsetLon = GeoUtils.xToLon(autoClosePolygonPoints[0].iOffsetX);

                // ADD new point with Offset
                if (boundaryOption == PolygonPointsMode.Outer)
                {
                    currentBoundaryPolygon.OuterPolygonPoints.Add(autoClosePolygonPoints[0]);
                }
                else
                {
                    currentBoundaryPolygon.InnerPolygonList[0].Add(autoClosePolygonPoints[0]);
                }
            }
        }

        /// <summary>
        /// An offset intersection found while tracing is shown as a warning first. Both answers to
        /// that dialog continue to CheckforSelfIntersectingPolygon, and only the positive one runs
        /// PolygonUtils.PostProcessingPoints beforehand.
        /// </summary>
        private void DisplayCompleteBoundary()
        {
            CloseBoundaryPolygon();

            if (bInCorrectOffset)
            {

                ActivityHelper.ShowCustomDialog(this, GetString(Resource.String.generic_warning), GetString(Resource.String.error_polygon_offset_intersection), DIALOG_SELF_INTERSECTING_POLYGON);
            }
            else
            {
                CheckforSelfIntersectingPolygon();
            }
        }

        /// <summary>
        /// Refreshes the offset latitude and longitude of every outer and first-hole vertex from
        /// the projected offset coordinates. The active ring is replaced with the second item of
        /// the corrected result before post-processing. As async void, it returns to its caller at
        /// the first await, and its exceptions cannot be caught by that caller.
        /// </summary>
        private async void CheckforSelfIntersectingPolygon()
        {
            foreach (var o in currentBoundaryPolygon.OuterPolygonPoints)
            {
                LatLng offSetCoordinate = new LatLng(GeoUtils.yToLat(o.iOffsetY), GeoUtils.xToLon(o.iOffsetX));
                o.offsetLat = offSetCoordinate.Latitude;
                o.offsetLon = offSetCoordinate.Longitude;
            }

            if (currentBoundaryPolygon.InnerPolygonList.Count > 0)
            {
                foreach (var i in currentBoundaryPolygon.InnerPolygonList[0])
                {
                    LatLng offSetCoordinate = new LatLng(GeoUtils.yToLat(i.iOffsetY), GeoUtils.xToLon(i.iOffsetX));
                    i.offsetLat = offSetCoordinate.Latitude;
                    i.offsetLon = offSetCoordinate.Longitude;
                }
            }

            if (boundaryOption == PolygonPointsMode.Outer)
            {
                currentBoundaryPolygon.OuterPolygonPoints = (await PolygonUtils.CorrectSelfIntersectingPolygon(currentBoundaryPolygon.OuterPolygonPoints, PolygonMode.Normal, false)).Item2;
            }
            else if (currentBoundaryPolygon.InnerPolygonList.Count > 0)
            {
                currentBoundaryPolygon.InnerPolygonList[0] = (await PolygonUtils.CorrectSelfIntersectingPolygon(currentBoundaryPolygon.InnerPolygonList[0], PolygonMode.Normal, false)).Item2;
            }
            CompletePolygonPostProcessing();
        }

        /// <summary>
        /// A valid outer ring is merged into BoundaryPolygonList by PolygonUtils.PolygonAdd. A hole
        /// is applied by PolygonEditing. A false isAdded shows the intersection toast. The list
        /// goes to the view model in every case, including when too few points remain, and the map
        /// is then redrawn from the view model.
        /// </summary>
        private void CompletePolygonPostProcessing()
        {
            if (this.HasValidPoints())
            {
                if (boundaryOption == PolygonPointsMode.Outer)
                {
                    bool isAdded = true;
                    this.BoundaryPolygonList = PolygonUtils.PolygonAdd(currentBoundaryPolygon, this.BoundaryPolygonList, ref isAdded);
                    if (!isAdded)
                    {
                        this.ShowToast(GetString(Resource.String.error_polygon_offset_intersection));
                    }
                    UpdateToDatabase();
                }
                else if (currentBoundaryPolygon.InnerPolygonList.Count > 0)
                {
                    bool isAdded = true;
                    this.BoundaryPolygonList = PolygonUtils.PolygonEditing(currentBoundaryPolygon.InnerPolygonList[0], this.BoundaryPolygonList, ref isAdded);
                    if (!isAdded)
                    {
                        this.ShowToast(GetString(Resource.String.error_polygon_offset_intersection));
                    }
                    UpdateToDatabase();
                }
            }
            else
            {
                this.ShowToast(GetString(Resource.String.error_polygon_is_not_saved_with_less_points));
                UpdateToDatabase();
            }
            RedrawBoundaryPolygons();
        }

        /// <summary>
        /// map.Clear removes everything, including the in-progress paths and markers. The list is
        /// reloaded from the view model, so the map shows exactly what UpdateGeography took in.
        /// ResetBoundary runs last to drop the now-removed polylines and start an empty ring.
        /// </summary>
        private void RedrawBoundaryPolygons()
        {
            this.BoundaryPolygonList.Clear();
            map.Clear();

            this.BoundaryPolygonList = currentBoundaryViewModel.GetFieldBoundaryPolygonProperties();
            CreateExistingFieldPolygons();
            this.ResetBoundary();
        }

        /// <summary>
        /// Only references are dropped here. Callers remove the map objects first, through
        /// map.Clear, RemoveBoundaryPolyLine or Stop_Recording's marker loop.
        /// </summary>
        private void ResetBoundary()
        {
            ActualPolyline = null;
            OffsetPolyline = null;
            this.aFourPoints = new PolygonPoint[4];
            currentBoundaryPolygon.OuterPolygonPoints.Clear();
            currentBoundaryPolygon.InnerPolygonList.Clear();
            currentBoundaryPolygon.polygonId = null;
            this.markerList.Clear();
        }

        private void RemoveBoundaryPolyLine()
        {
            if (ActualPolyline != null)
            {
                ActualPolyline.Visible = false;
                ActualPolyline.Remove();
                ActualPolyline = null;
            }
            if (OffsetPolyline != null)
            {
                OffsetPolyline.Visible = false;
                OffsetPolyline.Remove();
                OffsetPolyline = null;
            }
            ResetBoundary();
        }

        /// <summary>
        /// While recording or paused, removes the newest vertex from the red path, the ring and the
        /// marker list, and the newest offset point from the blue path. The four-point window is
        /// cleared only once the red path is empty. When stopped, it just disables Undo.
        /// </summary>
        private void Undo()
        {
            if (recordingState != RecordingState.Stoped)
            {
                if (ActualPolyline != null && ActualPolyline.Points.Count > 0)
                {
                    IList<LatLng> points = ActualPolyline.Points;
                    points.RemoveAt(ActualPolyline.Points.Count - 1);
                    if (markerList.Count > 0)
                    {
                        this.markerList[markerList.Count - 1].Remove();
                        this.markerList.RemoveAt(markerList.Count - 1);
                    }
                    ActualPolyline.Points = points;
                    if (boundaryOption == PolygonPointsMode.Outer)
                    {
                        if (currentBoundaryPolygon.OuterPolygonPoints.Count > 0)
                        {
                            currentBoundaryPolygon.OuterPolygonPoints.RemoveAt(currentBoundaryPolygon.OuterPolygonPoints.Count - 1);
                        }
                    }
                    else
                    {
                        if (currentBoundaryPolygon.InnerPolygonList.Count > 0)
                        {
                            currentBoundaryPolygon.InnerPolygonList[0].RemoveAt(currentBoundaryPolygon.InnerPolygonList[0].Count - 1);
                        }
                    }
                }
                if (ActualPolyline != null && ActualPolyline.Points.Count == 0)
                {
                    this.EnableUndo(false);
                    this.aFourPoints = new PolygonPoint[4];
                }
                if (OffsetPolyline != null && OffsetPolyline.Points.Count > 0)
                {
                    IList<LatLng> points = OffsetPolyline.Points;
                    points.RemoveAt(OffsetPolyline.Points.Count - 1);
                    OffsetPolyline.Points = points;
                }
            }
            else
            {
                this.EnableUndo(false);
            }
        }

        /// <summary>
        /// Finds the list entry whose polygonId matches the tapped map polygon, removes it, pushes
        /// the list to the view model and redraws. When no polygons remain, the start controls
        /// return and new rings default to Outer. Save is enabled so the removal can be stored.
        /// </summary>
        private void RedrawPolygon()
        {
            PolygonProperties property = BoundaryPolygonList.Find(delegate(PolygonProperties obj) { return !string.IsNullOrEmpty(obj.polygonId) && obj.polygonId.Equals(SelectedMapPolygon.Id); });
            if (property != null)
            {
                BoundaryPolygonList.Remove(property);
            }
            UpdateToDatabase();
            SelectedMapPolygon = null;

            RedrawBoundaryPolygons();

            if (MapBoundaryPolygons.Count == 0)
            {
                if (boundaryMode == PolygonEditorMode.DrivingMode)
                {
                    this.showDriveTool(true);
                }
                else
                {
                    this.showDriveTool(false);
                }
                this.llAddDone.Visibility = ViewStates.Gone;
                this.llAddSubtract.Visibility = ViewStates.Gone;
                this.btnStart.Visibility = ViewStates.Visible;
                this.ivPointer.Visibility = ViewStates.Gone;
                boundaryOption = PolygonPointsMode.Outer;
            }

            this.EnableSave(true);
        }

        /// <summary>
        /// The first stored polygon containing the tapped point opens the redraw option list and is
        /// remembered. The list returns at once and the user's choice arrives later through
        /// ReDrawOptionSelected.
        /// </summary>
        private void showRedrawOption(LatLng position)
        {
            foreach (Polygon p in MapBoundaryPolygons)
            {
                var geoCrs = ActivityHelper.CovertPolygonToComplexGeoRegion(p);
                if (geoCrs.PointInPolygon(new GeoPoint(position.Latitude, position.Longitude)))
                {
                    ActivityHelper.SpawnGenericList(this, GetString(Resource.String.redraw_option_title), Resource.Array.redraw_option_array, ReDrawOptionSelected, null);
                    SelectedMapPolygon = p;
                    break;
                }
            }
        }

        /// <summary>
        /// Every option leads to the same confirmation, and the confirmed answer reaches
        /// RedrawPolygon through OnSaveClicked.
        /// </summary>
        private void ReDrawOptionSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            ActivityHelper.ShowCustomDialog(this, GetString(Resource.String.generic_confirmation),
                                      GetString(Resource.String.redraw_warning), DIALOG_REDRAW_BOUNDARY);
        }

        /// <summary>
        /// A disabled icon is drawn at alpha 100 and an enabled one at 255. With no stored
        /// polygons, Save is always disabled here, and enabling Undo also disables and hides Delete
        /// until EnableDelete makes it visible again.
        /// </summary>
        private void EnableUndo(bool isEnable)
        {
            if (Menu != null)
            {
                Menu.GetItem(0).SetEnabled(isEnable);
                if (!isEnable)
                {
                    Menu.GetItem(0).Icon.SetAlpha(100);
                }
                else
                {
                    Menu.GetItem(0).Icon.SetAlpha(255);
                }
            }

            if (this.BoundaryPolygonList.Count == 0)
            {
                this.EnableSave(false);
                if (isEnable)
                {
                    EnableDelete(false);
                    Menu.GetItem(1).SetVisible(false);
                }
            }
        }

        /// <summary>
        /// Delete is always made visible again, which undoes the hiding done by EnableUndo.
        /// </summary>
        private void EnableDelete(bool isEnable)
        {
            if (Menu != null)
            {
                Menu.GetItem(1).SetVisible(true);
                Menu.GetItem(1).SetEnabled(isEnable);
                if (!isEnable)
                {
                    Menu.GetItem(1).Icon.SetAlpha(100);
                }
                else
                {
                    Menu.GetItem(1).Icon.SetAlpha(255);
                }
            }
        }

        private void EnableSave(bool isEnable)
        {
            if (Menu != null)
            {
                Menu.GetItem(2).SetEnabled(isEnable);
                if (!isEnable)
                {
                    Menu.GetItem(2).Icon.SetAlpha(100);
                }
                else
                {
                    Menu.GetItem(2).Icon.SetAlpha(255);
                }
            }
        }

        private void ShowToast(string message)
        {
            Toast.MakeText(this, message, ToastLength.Long).Show();
        }

        /// <summary>
        /// On KitKat and later, reads the system location mode. If the read fails the mode stays 0,
        /// which equals LOCATION_MODE_OFF, so the result is false. On earlier versions, any
        /// non-empty string stored under the same key counts as enabled.
        /// </summary>
        public static bool isLocationEnabled(Context context)
        {
            // Find out what the settings say about which providers are enabled
            int locationMode = 0;

            if (Build.VERSION.SdkInt >= BuildVersionCodes.Kitkat)
            {
                try
                {
                    locationMode = Settings.Secure.GetInt(
                            context.ContentResolver, Settings.Secure.LocationMode);

                }
                catch (Exception)
                {
                    BraverixLogger.DefaultLogger.Debug("Exception in isLocationEnabled() ");
                }

                return locationMode != (int)SecurityLocationMode.Off;

            }
            else
            {
                string locationProviders = Settings.Secure.GetString(
                        context.ContentResolver, Settings.Secure.LocationMode);
                return !TextUtils.IsEmpty(locationProviders);
            }
        }

        /// <summary>
        /// The zoom is kept in ViewModelBag so later camera animations keep the user's zoom. The
        /// target becomes the next freehand vertex.
        /// </summary>
        public void OnCameraChange(object sender, CameraChangeEventArgs e)
        {
            ViewModelBag.CurrentZoom = e.Position.Zoom;

            if (e.Position != null && e.Position.Target != null)
            {
                this.coords = e.Position.Target;
            }
        }

        /// <summary>
        /// A ring is valid only with more than MIN_POINT vertices. For example, 2 outer points are
        /// rejected and 3 are accepted. A hole also needs InnerPolygonList[0] to exist.
        /// </summary>
        private bool HasValidPoints()
        {
            if (this.boundaryOption == PolygonPointsMode.Outer)
            {
                if (this.currentBoundaryPolygon == null || this.currentBoundaryPolygon.OuterPolygonPoints.Count <= MIN_POINT)
                {
                    return false;
                }
            }

            if (this.boundaryOption == PolygonPointsMode.Inner)
            {
                if (this.currentBoundaryPolygon.InnerPolygonList.Count == 0 || this.currentBoundaryPolygon.InnerPolygonList[0].Count <= MIN_POINT)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Dimming paints fill and stroke with one translucent colour. Undimming restores FillColor
        /// as the fill and StrokeColor as the outline.
        /// </summary>
        private void SetAlphaToBoundary(bool isDim)
        {
            string strokeColor = "#608DE6C8";
            string fillColor = "#608DE6C8";
            if (!isDim)
            {
                strokeColor = this.FillColor;
                fillColor = this.StrokeColor;
            }

            foreach (Polygon p in this.MapBoundaryPolygons)
            {
                p.FillColor = Color.ParseColor(strokeColor);
                p.StrokeColor = Color.ParseColor(fillColor);
            }
        }

        /// <summary>
        /// When show is false, the controls depend on the mode: driving hides Add/Done, while
        /// freehand shows Add/Done and disables Delete.
        /// </summary>
        private void ShowAddSubTool(bool show)
        {
            if (show)
            {
                this.llAddSubtract.Visibility = ViewStates.Visible;
                this.llAddDone.Visibility = ViewStates.Gone;
                this.btnStart.Visibility = ViewStates.Gone;
                this.driveToolView.Visibility = ViewStates.Gone;
                this.boundaryToolView.Visibility = ViewStates.Visible;
            }
            else
            {
                this.llAddSubtract.Visibility = ViewStates.Gone;
                this.btnStart.Visibility = ViewStates.Gone;
                if (boundaryMode == PolygonEditorMode.DrivingMode)
                {
                    this.llAddDone.Visibility = ViewStates.Gone;
                    this.boundaryToolView.Visibility = ViewStates.Visible;
                }
                else
                {
                    this.llAddDone.Visibility = ViewStates.Visible;
                    this.EnableDelete(false);
                    this.boundaryToolView.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// The drive toolbar and the add/subtract toolbar replace each other, so exactly one of
        /// them is visible after each call.
        /// </summary>
        private void showDriveTool(bool show)
        {
            if (show)
            {
                this.driveToolView.Visibility = ViewStates.Visible;
                this.boundaryToolView.Visibility = ViewStates.Gone;
            }
            else
            {
                this.boundaryToolView.Visibility = ViewStates.Visible;
                this.driveToolView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Sums the spherical area of each outer ring, subtracts its holes and clamps the result at
        /// 0, in square metres. For example, a 10000 m² ring with a 2000 m² hole gives 8000.
        /// </summary>
        private double ComputeArea()
        {
            double areaInSquareMeters = 0;
            foreach (Polygon p in this.MapBoundaryPolygons)
            {
                areaInSquareMeters += SphericalUtil.ComputeArea(p.Points);
                foreach (IList<LatLng> hole in p.Holes)
                {
                    areaInSquareMeters -= SphericalUtil.ComputeArea(hole);
                }
            }

            if (areaInSquareMeters < 0)
            {
                areaInSquareMeters = 0;
            }

            return areaInSquareMeters;
        }

        private void checkInternetConnection()
        {
            if (!ActivityHelper.IsConnectedToInternet(this))
            {
                Toast.MakeText(this, GetString(Resource.String.field_boundary_no_internet_message), ToastLength.Short).Show();
            }
        }
        #endregion

        #region Dialog Events

        public override void OnNativeLocationManagerInitialized()
        {
            InitializeDA2receiver();
        }

        /// <summary>
        /// Handles the positive answer of each dialog. Saving writes the field first so its Id
        /// exists, then inserts, deletes or updates the boundary for that Id. An existing boundary
        /// whose list is now empty is deleted.
        /// </summary>
        public void OnSaveClicked(int dialogId)
        {
            if (dialogId == DIALOG_SAVE_BOUNDARY)
            {
                if (this.fieldDetail.Id == 0)
                {
                    ViewModelBag.CurrentCFField.Insert();
                }
                else
                {
                    ViewModelBag.CurrentCFField.Update();
                }
                currentBoundaryViewModel.CfFieldId = ViewModelBag.CurrentCFField.Id;
                if (currentBoundaryViewModel.boundaryId == 0)
                {
                    this.currentBoundaryViewModel.Insert();
                }
                else
                {
                    if (this.BoundaryPolygonList.Count == 0)
                    {
                        this.currentBoundaryViewModel.Delete();
                    }
                    else
                    {
                        this.currentBoundaryViewModel.Update();
                    }
                }

                // A field with no area takes it from the stored boundary geometry, which is why
                // this runs only after the boundary write above.
                if (ViewModelBag.CurrentCFField.Area == 0)
                {
                    IFeature CFFfs = BoundaryViewModel.GetFeaturesByCFFieldId((int)ViewModelBag.CurrentCFField.Id);
                    ViewModelBag.CurrentCFField.Area = (float)GeometryUtils.CalculateArea(CFFfs.Geometry);
                    ViewModelBag.CurrentCFField.Update();
                }
                Intent myIntent = new Intent(this, typeof(CFFieldEditActivity));
                this.SetResult(Result.Ok, myIntent);
                this.Finish();
            }
            else if (dialogId == DIALOG_LOCATION_SETTINGS)
            {
                Intent myIntent = new Intent("android.settings.LOCATION_SOURCE_SETTINGS");
                this.StartActivity(myIntent);
            }
            else if (dialogId == DIALOG_DELETE_ALL_POLYGONS)
            {
                this.DeleteBoundary();
            }
            else if (dialogId == DIALOG_SELF_INTERSECTING_POLYGON)
            {
                // The active ring is post-processed and then checked for self-intersection again,
                // leading back to CompletePolygonPostProcessing.
                PolygonUtils.PostProcessingPoints(boundaryOption == PolygonPointsMode.Outer ? currentBoundaryPolygon.OuterPolygonPoints : currentBoundaryPolygon.InnerPolygonList[0]);
                CheckforSelfIntersectingPolygon();
            }
            else if (dialogId == DIALOG_REDRAW_BOUNDARY)
            {
                RedrawPolygon();
            }
        }

        /// <summary>
        /// Handles the negative answer of each dialog. A save refusal finishes with a cancelled
        /// result. The offset warning continues without post-processing. Insufficient data ends
        /// recording, and because HasValidPoints fails, the partial ring is dropped.
        /// </summary>
        public void onDiscardClicked(int dialogId)
        {
            if (dialogId == DIALOG_SAVE_BOUNDARY)
            {
                Intent myIntent = new Intent(this, typeof(CFFieldEditActivity));
                this.SetResult(Result.Canceled, myIntent);
                this.Finish();
            }
            else if (dialogId == DIALOG_SELF_INTERSECTING_POLYGON)
            {
                CheckforSelfIntersectingPolygon();
            }
            else if (dialogId == DIALOG_INSUFFICIENT_DATA)
            {
                Stop_Recording();
            }
        }

        #endregion

        #region Map Options

        // Map Options
        private void Map_MapTypePressed(object sender, EventArgs e)
        {
            ActivityHelper.SpawnGenericList(this, GetString(Resource.String.map_type_options_array_okay),
                                  mapTypes, MapTypeSelected, SelectedMapType);
        }

        /// <summary>
        /// The positions must follow the order of map_type_options_array. Any other position leaves
        /// the map type and the remembered selection unchanged.
        /// </summary>
        private void MapTypeSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            switch (e.Position)
            {
                case 0:
                    this.map.MapType = GoogleMap.MapTypeNormal;
                    SelectedMapType = mapTypes[e.Position];
                    break;
                case 1:
                    this.map.MapType = GoogleMap.MapTypeHybrid;
                    SelectedMapType = mapTypes[e.Position];
                    break;
                case 2:
                    this.map.MapType = GoogleMap.MapTypeSatellite;
                    SelectedMapType = mapTypes[e.Position];
                    break;
                case 3:
                    this.map.MapType = GoogleMap.MapTypeTerrain;
                    SelectedMapType = mapTypes[e.Position];
                    break;
            }
        }

        #endregion
    }
}
