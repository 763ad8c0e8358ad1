/*
 * Lets a user record management zone polygons for a field on a Google map, either by driving,
 * where GPS fixes become boundary points with a sideways offset, or by drawing, where each added
 * point is the current camera target. GPS fixes travel HandleLocationChanged, NewLocationReceived,
 * UpdateBoundary, calculateOffset, updateMap, DrawPolygon, which grows a red polyline of raw
 * points and a blue polyline of offset points. Stopping closes the ring, optionally post-processes
 * points, corrects self-intersection and passes the polygon to the view model, after which
 * RedrawBoundaryPolygons clears the map and redraws every zone. recordingState, boundaryMode,
 * CurrentPolygon, the aFourPoints window and bInCorrectOffset are shared across these steps.
 * Leaving the screen runs the save flow, then returns the zone id as the activity result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using MitevexGeoPolygon = NetTopologySuite.Features.IFeature;
using Location = Android.Locations.Location;
using Polygon = Android.Gms.Maps.Model.Polygon;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Droid.Activities.Field.Dialogs;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Layers;
using Mitevex.Droid.DependencyServices;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Provider;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using Braverix.CoreUi;
using GeoAPI.Geometries;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/editManagementZones", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustResize)]
    internal class FieldManagementZonesMapActivity : MitevexMapActivity, IOnMapReadyCallback
    {
        /// <summary>
        /// Request code constant; nothing in this class reads it.
        /// </summary>
        private readonly int FBSETTINGS_REQ_CODE = 30001;
        private readonly string StrokeColor = "#8DF2F0";
        /// <summary>
        /// Colour of the raw-point trail when DrawInCompletePolygon rebuilds it; DrawPolygon sets
        /// red directly.
        /// </summary>
        private readonly Color PathStrokeColor = Color.Red;
        private readonly string FillColor = "#808DE6C8";
        /// <summary>
        /// Recording state machine. Start_Recording_Clicked sets Recording. Pause (drive only),
        /// CreateIncompletePolygon and DisableRecording set Paused. Stop_Recording returns to
        /// Stoped. The state gates GPS capture, undo, zone taps and mode switching.
        /// </summary>
        private RecordingState recordingState = RecordingState.Stoped;
        /// <summary>
        /// Points of the boundary being recorded. DrawPolygon appends, Undo pops,
        /// CloseBoundaryPolygon appends the first point again to close the ring, and ResetBoundary
        /// empties it. The whole object is handed to viewModel.AddNewPolygon.
        /// </summary>
        public PolygonProperties CurrentPolygon { get; set; } = new PolygonProperties();
        /// <summary>
        /// Map polygons drawn for the zones. CreateExistingFieldPolygons clears and refills it. It
        /// drives camera centering, ComputeArea and the field name label. The initial boundary
        /// polygon is drawn but not added here.
        /// </summary>
        private List<Polygon> MapZonePolygons = new List<Polygon>();
        public const string MANAGEMENT_ZONE_NAME = "ManagementZoneName";
        /// <summary>
        /// HasValidPoints needs more than this, so at least three points. CloseBoundaryPolygon
        /// reads MIN_POINT + 1 points from each end of the list.
        /// </summary>
        private readonly int MIN_POINT = 2;
        /// <summary>
        /// Zone attributes picked in the AddNewZone dialogs or restored with an incomplete
        /// recording. They are passed to AddNewPolygon and cleared once a polygon is stored as
        /// Closed.
        /// </summary>
        public ManagementZoneGeoProperties CurrentPolygonProperties { get; set; }
        public string ManagementZoneName { get; set; }
        private PolygonEditorMode boundaryMode;
        /// <summary>
        /// One marker per point added in draw mode. Undo removes the last one and Stop_Recording
        /// removes them all.
        /// </summary>
        private List<Marker> markerList = new List<Marker>();
        private Marker CircleMarker;
        private FieldDetailViewModel fieldDetail;
        private FieldManagementZoneViewModel viewModel;
        private bool Initialized;
        /// <summary>
        /// Set by a delete or a closed polygon. It decides whether Back asks to save and whether
        /// the Done menu item does anything.
        /// </summary>
        private bool isDirty;

        IMenu Menu;

        TextView OffsetTextView;
        TextView drive_view;
        TextView draw_view;
        TextView txtGpsAccuracy;
        TextView txtHorizontalAccuracy;
        TextView Recording;

        ImageView Recording_Icon;
        ImageView Stop_Recording_Icon;
        ImageView ivPointer;

        RelativeLayout rlStopRecording;
        RelativeLayout rlRecording;
        RelativeLayout driveToolView;
        RelativeLayout boundaryToolView;
        RelativeLayout gpsHeaderView;
        ToggleButton offsetLeftToggle;
        ToggleButton offsetRightToggle;

        /// <summary>
        /// Signed offset in the account's short distance unit. Negative means left (left toggle)
        /// and positive means right. It is persisted as accountSettings.CurrentOffsetValue and
        /// converted from feet to metres per point when the account is not metric.
        /// </summary>
        int OffSet;
        RelativeLayout OffSetPanel;
        EditText offsetEditText;
        TextView distanceText;

        PolylineOptions polylineOptions;
        PolylineOptions offsetPolylineOptions;
        ImageButton ibTrackMode;

        /// <summary>
        /// Red trail of raw recorded points, and the blue trail of offset points. Both are set to
        /// null by ResetBoundary, because map.Clear or RemoveBoundaryPolyLine has already removed
        /// them from the map.
        /// </summary>
        Polyline ActualPolyline;
        Polyline OffsetPolyline;

        /// <summary>
        /// Last accepted GPS fix. The distance and time filter in NewLocationReceived measures from
        /// it, and it moves only when a fix is accepted.
        /// </summary>
        Location previousLocation;
        public Location currentTempLocation;

        AccountSettingsViewModel accountSettings;
        Dictionary<string, GroundOverlay> fieldNameOverlay;
        /// <summary>
        /// Sliding window of the four newest boundary points, newest at index 0.
        /// PolygonUtils.CalculateOffset reads consecutive entries. ResetBoundary and a fully
        /// emptied Undo replace it with an empty array.
        /// </summary>
        PolygonPoint[] aFourPoints;
        /// <summary>
        /// Length in metres along the recorded points, as summed by updateLength. checkForAutoClose
        /// uses it so that points still close to the start do not close the ring.
        /// </summary>
        double polyLineLength;
        /// <summary>
        /// Flag passed into and returned from each PolygonUtils.CalculateOffset call. When it is
        /// true at closing time, DisplayCompleteBoundary asks the user whether to post-process the
        /// points.
        /// </summary>
        bool bInCorrectOffset;
        /// <summary>
        /// These defaults are static and are replaced from account settings by updateFieldSettings
        /// during InitData.
        /// </summary>
        static double LOCATION_UPDATE_MIN_DISTANCE = 1.524;
        static int LOCATION_UPDATE_MIN_TIME = 5;
        static double AUTO_CLOSE_DISTANCE = 1.524;
        /// <summary>
        /// Zone feature the user last tapped in showZoneOption. DeleteZone matches it by reference
        /// and then clears it.
        /// </summary>
        MitevexGeoPolygon SelectedPolygon = null;
        /// <summary>
        /// True while a recording restored from the view model's incomplete points is pending.
        /// OnCreateOptionsMenu and DisableRecording read it, and OnCreateOptionsMenu resets it
        /// after keeping the restored drive tool.
        /// </summary>
        bool isInCompleteBoundaryPresent;
        /// <summary>
        /// Latest camera target from OnCameraChange. In draw mode addPoint records this position,
        /// and it stays null until the camera first moves.
        /// </summary>
        LatLng coords;
        LinearLayout llAddSubtract;
        LinearLayout llAddDone;
        Button btnStart, btnAddPt, btnDone, btnAddBoundary;
        RelativeLayout llSubtract;
        /// <summary>
        /// "Id" intent extra. Non-zero loads that zone's features, zero creates a new management
        /// zone.
        /// </summary>
        int id;
        private MapLayerHelper _mapLayerHelper;

        /// <summary>
        /// Location callbacks are marshalled to the UI thread because NewLocationReceived updates
        /// views and the map.
        /// </summary>
        public override void HandleLocationChanged(object sender, Android.Locations.LocationChangedEventArgs e)
        {
            Location location = e.Location;
            base.RunOnUiThread(() => { NewLocationReceived(location); });
        }

        /// <summary>
        /// Handles every fix: stores it, refreshes the accuracy header, optionally follows the
        /// user, and in drive mode while recording appends a boundary point if the fix passes the
        /// filters.
        /// </summary>
        public void NewLocationReceived(Location currentLocation)
        {
            if (currentLocation == null)
            {
                return;
            }
            // The shared coordinates are kept current for other screens and for the fallbacks in
            // CenterFieldPolygons.
            ViewModelBag.Latitude = currentLocation.Latitude;
            ViewModelBag.Longitude = currentLocation.Longitude;

            UpdateGPSAccuracy(currentLocation.Accuracy);

            // The first fix becomes the baseline, so DistanceTo below always has a previous
            // location.
            if (previousLocation == null)
            {
                previousLocation = currentLocation;
            }
            // trackModeEnabled follows the user; Surface_Touched switches it off as soon as the
            // map is touched.
            if (mapFragment != null && map != null && trackModeEnabled)
            {
                // Following never shows a zoom coarser than 13.3, although the user may zoom in
                // further.
                if (ViewModelBag.CurrentZoom < 13.3f)
                {
                    ViewModelBag.CurrentZoom = 13.3f;
                }
                LatLng coordinate = new LatLng(currentLocation.Latitude, currentLocation.Longitude);
                map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(coordinate, ViewModelBag.CurrentZoom), 100, null);
            }
            // Only drive mode takes points from GPS; draw mode adds points through addPoint.
            if (boundaryMode == PolygonEditorMode.Drive && recordingState == RecordingState.Recording)
            {
                float distanceMoved = currentLocation.DistanceTo(previousLocation);
                // Location.Time is in milliseconds, and integer division truncates, so 4999 ms
                // counts as 4 s and fails a 5 s minimum.
                long timeElapsed = (currentLocation.Time - previousLocation.Time) / 1000;
                bool distance = distanceMoved >= LOCATION_UPDATE_MIN_DISTANCE;
                bool time = timeElapsed >= LOCATION_UPDATE_MIN_TIME;
                var accuracy = (int)currentLocation.Accuracy;
                // A fix is accepted only when the distance, time and accuracy tests all pass.
                // Example with 1.524 m and 5 s: a fix 3 m away after 6 s at 10 m accuracy is
                // added, but after 4 s it is dropped and previousLocation stays, so the next fix
                // is measured from the same baseline.
                if (distance)
                {
                    if (time && distanceMoved != 0 && accuracy <= 25)
                    {
                        previousLocation = currentLocation;
                        UpdateBoundary(currentLocation);
                    }
                }
            }
        }

        /// <summary>
        /// Order matters. updateLength measures the points already stored, calculateOffset then
        /// adds the new point through updateMap and DrawPolygon, and checkForAutoClose finally
        /// tests the list that includes it. The measured length therefore lags one segment behind
        /// the newest point.
        /// </summary>
        private void UpdateBoundary(Location currentLocation)
        {
            updateLength();
            calculateOffset(currentLocation);
            checkForAutoClose();
        }

        /// <summary>
        /// Resets the header colours on each call. It shows the converted accuracy, or "[--]" when
        /// accuracy is zero or less, as with the 0 passed from OnMapReady.
        /// </summary>
        private void UpdateGPSAccuracy(float accuracy)
        {
            gpsHeaderView.SetBackgroundColor(new Color(ContextCompat.GetColor(this, Mitevex.Droid.Resource.Color.colorHighLighterYellowBackground)));
            txtHorizontalAccuracy.SetTextColor(ContextCompat.GetColorStateList(this, Resource.Color.colorBlack));
            txtGpsAccuracy.SetTextColor(ContextCompat.GetColorStateList(this, Resource.Color.colorBlack));
            txtHorizontalAccuracy.Text = (accuracy > 0 ? "<-> " + ActivityHelper.GetConvertedAccuracyValue(accuracy, true) : "[--]");
        }

        /// <summary>
        /// Builds a PolygonPoint with raw lat/lon, projected integer X/Y from GeoUtils, and offset
        /// fields that start equal to the raw values. It then pushes the point into aFourPoints,
        /// lets PolygonUtils compute offsets, and draws it.
        /// </summary>
        private void calculateOffset(Location currentLocation)
        {
            PolygonPoint boundaryPoint = new PolygonPoint();

            boundaryPoint.lat = currentLocation.Latitude;
            boundaryPoint.lon = currentLocation.Longitude;

            boundaryPoint.offsetLat = currentLocation.Latitude;
            boundaryPoint.offsetLon = currentLocation.Longitude;

            boundaryPoint.iX = (int)GeoUtils.lonToX(currentLocation.Longitude);
            boundaryPoint.iY = (int)GeoUtils.latToY(currentLocation.Latitude);

            boundaryPoint.iOffsetX = (int)GeoUtils.lonToX(currentLocation.Longitude);
            boundaryPoint.iOffsetY = (int)GeoUtils.latToY(currentLocation.Latitude);

            // Only drive mode stores an offset; draw-mode points keep the default iOffset. Without
            // metric units the feet value is converted and truncated, e.g. 10 ft gives 3.048 m,
            // stored as 3.
            if (boundaryMode == PolygonEditorMode.Drive)
            {
                boundaryPoint.iOffset = OffSet;
                if (!accountSettings.DistanceMetric.GetValueOrDefault(false))
                {
                    boundaryPoint.iOffset = (int)MitevexConvert.FeetToMeters(OffSet);
                }
            }
            // Shifts the window so index 0 is the new point and the oldest entry falls off.
            aFourPoints[3] = aFourPoints[2];
            aFourPoints[2] = aFourPoints[1];
            aFourPoints[1] = aFourPoints[0];
            aFourPoints[0] = boundaryPoint;
            // The first call passes the three newest points and the second passes the two newest
            // with null. The flag returned by the first call is passed into the second.
            bInCorrectOffset = PolygonUtils.CalculateOffset(aFourPoints[2], aFourPoints[1], aFourPoints[0], bInCorrectOffset);
            bInCorrectOffset = PolygonUtils.CalculateOffset(aFourPoints[1], aFourPoints[0], null, bInCorrectOffset);

            updateMap(boundaryPoint);

        }

        /// <summary>
        /// Sums great-circle distances in metres between consecutive stored points. Example: three
        /// points 10 m apart give 20 m. An empty list returns early and keeps the previous length.
        /// </summary>
        protected void updateLength()
        {
            if (CurrentPolygon.OuterPolygonPoints == null || CurrentPolygon.OuterPolygonPoints.Count == 0)
            {
                return;
            }

            PolygonPoint fisrtPolygonPoint = CurrentPolygon.OuterPolygonPoints[0];
            LatLng latestLatLng = new LatLng(fisrtPolygonPoint.lat, fisrtPolygonPoint.lon);
            if (latestLatLng == null)
            {
                return;
            }
            polyLineLength = 0;
            for (int i = 1; i < CurrentPolygon.OuterPolygonPoints.Count; i++)
            {
                PolygonPoint polyLinePoint = CurrentPolygon.OuterPolygonPoints[i];

                LatLng latLngd = new LatLng(polyLinePoint.lat, polyLinePoint.lon);
                polyLineLength += SphericalUtil.ComputeDistanceBetween(latLngd, latestLatLng);
                latestLatLng = latLngd;
            }
        }

        /// <summary>
        /// Stops recording automatically when the path comes back near its start. An
        /// AUTO_CLOSE_DISTANCE of 0 disables this, which updateFieldSettings produces for setting
        /// index 7.
        /// </summary>
        protected void checkForAutoClose()
        {
            if (AUTO_CLOSE_DISTANCE == 0)
            {
                return;
            }
            // Needs at least three points and a path more than 5 m longer than the close distance.
            // Example: with 1.524 m the path must exceed 6.524 m, so the first fixes near the
            // start cannot trigger a close.
            if (CurrentPolygon.OuterPolygonPoints != null && CurrentPolygon.OuterPolygonPoints.Count > 2 && polyLineLength > AUTO_CLOSE_DISTANCE + 5)
            {
                PolygonPoint firstPolygonPoint = CurrentPolygon.OuterPolygonPoints[0];
                PolygonPoint latestPolygonPoint = CurrentPolygon.OuterPolygonPoints[CurrentPolygon.OuterPolygonPoints.Count - 1];

                LatLng latLngF = new LatLng(firstPolygonPoint.lat, firstPolygonPoint.lon);

                // The newest point within the close distance of the first point ends recording as
                // if Done were pressed.
                if (SphericalUtil.ComputeDistanceBetween(new LatLng(latestPolygonPoint.lat, latestPolygonPoint.lon), latLngF) < AUTO_CLOSE_DISTANCE)
                {
                    Stop_Recording_Clicked(null, null);
                }
            }
        }

        /// <summary>
        /// MapsInitializer runs before any map use, and InitData needs the inflated layout. The
        /// screen is kept on while driving. The incomplete-data flag set for SyncHelper is cleared
        /// again in OnDestroy.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MapsInitializer.Initialize(this);

            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldManagementZonesMapActivityView);

            this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            ViewModelBag.CurrentZoom = 17f;
            InitData();
            SyncHelper.Instance.AppHasInCompleteData = true;

            // When location services are off, the user is offered the system location settings;
            // the screen stays open either way.
            if (!isLocationEnabled(this))
            {
                ActivityHelper.ShowAlertDialog(this, () =>
                {
                    Intent intent = new Intent(Settings.ActionLocationSourceSettings);
                    StartActivity(intent);
                }, null, GetString(Resource.String.warning), GetString(Resource.String.locationNotEnabled));
            }
        }

        /// <summary>
        /// Once the map is ready, Back runs the save flow; before that there is nothing to save, so
        /// the screen simply closes.
        /// </summary>
        public override void OnBackPressed()
        {
            if (mapFragment != null && map != null)
            {
                ShowSaveOptions();
            }
            else
            {
                CloseScreen();
            }
        }

        /// <summary>
        /// Returns the zone id to the caller as "ZoneId": viewModel.Id when non-zero, otherwise
        /// ZoneId, or 0 when that is null.
        /// </summary>
        private void CloseScreen()
        {
            Intent intent = new Intent();
            intent.PutExtra("ZoneId", viewModel.Id != 0 ? viewModel.Id : viewModel.ZoneId.GetValueOrDefault());
            SetResult(Result.Ok, intent);
            this.Finish();
        }

        /// <summary>
        /// In draw mode an active recording blocks leaving with a warning. Every other case goes to
        /// SaveCurrentRecording.
        /// </summary>
        private void ShowSaveOptions()
        {
            if (!CheckCurrentRecordingStatus())
            {
                SaveCurrentRecording();
            }
        }

        /// <summary>
        /// Deletes the tapped zone. Zone code "0" needs a confirmation and is logged to analytics,
        /// while other codes are deleted at once. Both paths redraw the map and set Save from
        /// whether any zones remain. isDirty is set even when no feature matches.
        /// </summary>
        private async Task DeleteZone()
        {
            isDirty = true;

            // Looks up the feature by reference, so only the same object tapped in showZoneOption
            // can match.
            MitevexGeoPolygon selectedpolygon = viewModel.ZonePolygonList.Features.FirstOrDefault(x => x == SelectedPolygon);

            if (selectedpolygon != null)
            {
                if (selectedpolygon.Attributes.ZoneCode() == "0")
                {
                    var zone0delete = await new DialogService().ShowAsync(new DialogViewModel()
                    {
                        Title = this.GetString(Resource.String.deleteBoundary),
                        Message = this.GetString(Resource.String.warnDeleteZone0),
                        OkButton = this.GetString(Resource.String.yes),
                        CancelButton = this.GetString(Resource.String.no),
                    });

                    if (zone0delete.HasValue && zone0delete.Value)
                    {
                        viewModel.DeleteFeature(selectedpolygon.Attributes.ZoneCode());
                        RedrawBoundaryPolygons();
                        EnableSave(viewModel.AnyPolygons);

                        FAService.GetGASInstance().Track_App_Event(AnalyticsManager.ZoneZeroDeleted(ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldDetailId));
                    }
                }
                else
                {
                    viewModel.DeleteFeature(selectedpolygon.Attributes.ZoneCode());
                    SelectedPolygon = null;
                    RedrawBoundaryPolygons();
                    EnableSave(viewModel.AnyPolygons);
                }
            }

            SelectedPolygon = null;
        }

        /// <summary>
        /// Returns true, after showing a warning, only in draw mode while recording or paused.
        /// </summary>
        private bool CheckCurrentRecordingStatus()
        {
            bool currentRecodingStatus = false;
            if ((recordingState != RecordingState.Stoped) && (boundaryMode == PolygonEditorMode.Wtp))
            {
                ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.warning), GetString(Resource.String.stopRecordingBeforeClose));
                currentRecodingStatus = true;
            }

            return currentRecodingStatus;
        }

        /// <summary>
        /// Handles leaving the screen. In drive mode an active recording can be stored with Editing
        /// status rather than Closed before closing. When stopped, changed work with zones left
        /// asks to save, and changes that removed every zone are written at once.
        /// </summary>
        private void SaveCurrentRecording()
        {
            if (recordingState != RecordingState.Stoped)
            {
                if (boundaryMode == PolygonEditorMode.Drive)
                {
                    ActivityHelper.ShowYesNoAlertDialog(this,
                        () =>
                        {
                            ShowToast(FieldTranslationHelper.TranslateFieldString("recordingSaved", this));
                            viewModel.AddNewPolygon(CurrentPolygon, CurrentPolygonProperties, PolygonStatus.Editing, boundaryMode);
                            EnableSave(viewModel.AnyPolygons);
                            CloseScreen();
                        },
                        () => { return; },
                        GetString(Resource.String.warning), GetString(Resource.String.wouldYouLikeToSaveYourWork), null, null, true);
                }
                else
                {
                    ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.warning), GetString(Resource.String.stopRecordingBeforeClose));
                }
            }
            else
            {
                if (isDirty)
                {
                    if (!viewModel.AnyPolygons)
                    {
                        // With no zones left, the deletion is written and ZoneId is cleared before
                        // closing, so the returned id falls back to viewModel.Id or 0.
                        viewModel.InsertUpdateOrDelete();
                        viewModel.ZoneId = null;
                        CloseScreen();
                    }
                    else
                    {
                        // Yes goes through SaveManagementZone, which may first ask for a new name;
                        // No closes without writing.
                        ActivityHelper.ShowYesNoAlertDialog(this, SaveManagementZone, () => { CloseScreen(); }, GetString(Resource.String.warning), GetString(Resource.String.wouldYouLikeToSaveYourWork), null, null, true);
                    }

                }
                else
                {
                    CloseScreen();
                }
            }
        }

        /// <summary>
        /// The menu resource order matters because items are addressed by index: 0 is Undo, 1 is
        /// hidden, 2 is Save. EnableUndo and EnableSave rely on the same indices.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            Menu = menu;
            this.MenuInflater.Inflate(Resource.Menu.fieldmgt_map_actions_menu, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.UndoIcon));
            menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.SaveFieldIcon));
            Menu.GetItem(1).SetVisible(false);
            Menu.GetItem(2).SetVisible(true);

            if (boundaryMode == PolygonEditorMode.Drive)
            {
                Menu.GetItem(0).SetVisible(false);
                RequestLocationPermission(false, true);
                ivPointer.Visibility = ViewStates.Gone;

                // Drive mode shows the add/subtract bar when zones exist and the drive tool
                // otherwise. A restored incomplete recording already showed the drive tool in
                // CreateIncompletePolygon, so only the flag is reset.
                if (!isInCompleteBoundaryPresent)
                {
                    if (viewModel.AnyPolygons)
                    {
                        ShowAddSubTool(true);
                    }
                    else
                    {
                        showDriveTool(true);
                    }
                }
                else
                {
                    isInCompleteBoundaryPresent = false;
                }
            }
            else
            {
                Menu.GetItem(0).SetVisible(true);
                // Draw mode runs the mode switch to set up its UI. That method returns at once if
                // boundaryMode is already Wtp.
                Boundary_Mode_Clicked();
            }

            // Save starts disabled and is enabled only by a stop, a deletion or an area change.
            EnableSave(false);

            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;

                case Resource.Id.action_undo:
                    Undo();
                    return true;

                case Resource.Id.action_done:
                    // Done saves only when something changed; otherwise the tap is consumed
                    // without effect.
                    if (isDirty)
                    {
                        SaveManagementZone();
                    }
                    return true;

                case Resource.Id.MenuDelete:
                    // The message depends on whether the zone already exists. The confirmed action
                    // deletes the currently selected zone.
                    var deleteText = viewModel.ZoneId != null ? GetString(Resource.String.deleteZoneMessage) : GetString(Resource.String.attemptDeleteRecording);
                    ActivityHelper.ShowAlertDialog(this,
                        () =>
                        {
                            DeleteZone();
                        },
                        null,
                        GetString(Resource.String.warning), deleteText);
                    return true;

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Each time the screen returns, a toast warns if there is no network.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            checkInternetConnection();
        }

        /// <summary>
        /// Undoes the incomplete-data flag set in OnCreate and stops GPS updates.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            SyncHelper.Instance.AppHasInCompleteData = false;
            StopLocationUpdates(true);
        }

        /// <summary>
        /// Refusing fine location disables recording, because drive mode depends on GPS.
        /// </summary>
        public override void onDenyPermission(string permission)
        {
            if (permission.Equals(Android.Manifest.Permission.AccessFineLocation))
            {
                DisableRecording(true);
            }
        }

        /// <summary>
        /// Only drive mode is affected, by dimming and enabling or disabling the record button.
        /// With a restored incomplete recording the state becomes Paused, so the next press resumes
        /// rather than starts.
        /// </summary>
        public override void DisableRecording(bool disable)
        {
            if (boundaryMode == PolygonEditorMode.Drive)
            {
                if (disable == true)
                {
                    rlRecording.Alpha = 0.5f;
                    rlRecording.Enabled = false;
                }
                else
                {
                    rlRecording.Alpha = 1.0f;
                    rlRecording.Enabled = true;
                }
                if (isInCompleteBoundaryPresent)
                {
                    recordingState = RecordingState.Paused;
                }
            }
        }

        /// <summary>
        /// The null check ignores any later callbacks. The map is stored first because
        /// SetupMapFragment and the layer helper need it. Coverage imagery is drawn before any
        /// zones, and the accuracy header starts at the "[--]" placeholder.
        /// </summary>
        public void OnMapReady(GoogleMap map)
        {
            if (this.map == null)
            {
                this.map = map;
                this.isMapReady = true;
                SetupMapFragment();
                RequestLocationPermission(false, true);
                _mapLayerHelper = new GoogleMapsLayerHelper(this, map);
                _mapLayerHelper.Extras = this.Intent.Extras;
                _mapLayerHelper?.AddCoverageImagery();
                UpdateGPSAccuracy(0);
            }
        }

        /// <summary>
        /// The fragment is a TouchableMap, and the map is requested only after its MapDrawCompleted
        /// event. GetMapAsync then calls OnMapReady on this activity.
        /// </summary>
        private void InitMapFragment()
        {
            mapFragment = (TouchableMap)SupportFragmentManager.FindFragmentById(Resource.Id.fieldboundarymap); // cannot cast to SupportMapFragment!
            mapFragment.MapDrawCompleted += new TouchableMap.MapDrawCompletedEventHandler(delegate (object sender, MapDrawCompletedEventArgs e)
            {
                mapFragment.OnCreate(e.savedInstanceState);
                mapFragment.GetMapAsync(this); // mapFragment.Map is still null
            });
        }

        /// <summary>
        /// Listeners and map settings are attached only while MyLocationEnabled is false. The zone
        /// view model is then drawn on the map.
        /// </summary>
        private void SetupMapFragment()
        {
            if (mapFragment != null && map != null)
            {
                if (!map.MyLocationEnabled)
                {
                    map.MapType = GoogleMap.MapTypeHybrid;
                    map.UiSettings.MyLocationButtonEnabled = false;
                    // Any touch on the map surface stops the camera from following GPS.
                    mapFragment.Surface.Touched += Surface_Touched;
                    map.UiSettings.ZoomControlsEnabled = false; // replace with custom zoom
                    map.UiSettings.ZoomGesturesEnabled = true;
                    map.UiSettings.CompassEnabled = true;

                    map.MapClick += Map_MapClick;
                    // Camera moves keep coords and the shared zoom current for addPoint and for
                    // following.
                    map.CameraChange += OnCameraChange;
                }

                InitManagementZonesViewModel();
            }
        }

        /// <summary>
        /// Settings load first because OffSet, used below, comes from them. The method then wires
        /// views and icons, sets the offset toggles from the sign of OffSet, and loads or creates
        /// the zone view model.
        /// </summary>
        private void InitData()
        {
            accountSettings = new AccountSettingsViewModel();
            updateFieldSettings();

            this.ActionBar.SetIcon(global::Android.Resource.Color.Transparent);
            this.ActionBar.SetHomeAsUpIndicator(BitmapUtils.GetHomeAsUPIcon(this));

            OffsetTextView = ActivityHelper.HookUpTextView(this, Offset_Clicked, Resource.Id.offset);
            draw_view = ActivityHelper.HookUpTextView(this, Boundary_Mode_Clicked, Resource.Id.draw_view);
            drive_view = ActivityHelper.HookUpTextView(this, Drive_Boundary_Mode_Clicked, Resource.Id.drive_view);
            txtHorizontalAccuracy = FindViewById<TextView>(Resource.Id.txtHorizontalAccuracy);
            txtGpsAccuracy = FindViewById<TextView>(Resource.Id.txtGpsAccuracy);
            ActivityHelper.HookUpTextView(this, Offset_Clicked, Resource.Id.offsetText);
            ImageView offsetButton = ActivityHelper.HookUpImageView(this, Offset_Clicked, Resource.Id.offset_button);
            offsetEditText = FindViewById<EditText>(Resource.Id.offset_edit);
            OffSetPanel = FindViewById<RelativeLayout>(Resource.Id.offset_panel);
            rlRecording = FindViewById<RelativeLayout>(Resource.Id.rlRecording);
            rlStopRecording = FindViewById<RelativeLayout>(Resource.Id.rlStopRecording);
            driveToolView = FindViewById<RelativeLayout>(Resource.Id.drive_view_bar);
            boundaryToolView = FindViewById<RelativeLayout>(Resource.Id.boundary_drive_view_tool); //driveview/boundaryview
            gpsHeaderView = FindViewById<RelativeLayout>(Resource.Id.topHeaderBar); //driveview/boundaryview
            offsetLeftToggle = FindViewById<ToggleButton>(Resource.Id.offsetToggleLeft);
            offsetRightToggle = FindViewById<ToggleButton>(Resource.Id.offsetToggleRight);
            Recording_Icon = FindViewById<ImageView>(Resource.Id.Recording_Icon);
            Stop_Recording_Icon = FindViewById<ImageView>(Resource.Id.stop_recording_icon);
            Recording = FindViewById<TextView>(Resource.Id.Recording);
            distanceText = FindViewById<TextView>(Resource.Id.distanceText);
            ibTrackMode = ActivityHelper.HookUpImageButton(view, Map_MyLocationButtonClick, Resource.Id.ibTrackMode);
            ibTrackMode.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, '\uEA20'.ToString()));  // update default GPS icon

            btnStart = ActivityHelper.HookUpButton(view, Start_Recording_Clicked, Resource.Id.btnStart);
            btnAddPt = ActivityHelper.HookUpButton(view, addPoint, Resource.Id.btnAddPt);
            btnDone = ActivityHelper.HookUpButton(view, Stop_Recording_Clicked, Resource.Id.btnDone);
            btnAddBoundary = ActivityHelper.HookUpButton(view, AddNewZone, Resource.Id.btnAddBoundary);
            llSubtract = view.FindViewById<RelativeLayout>(Resource.Id.llSubtract);
            llSubtract.Visibility = ViewStates.Gone;

            var pointIcon = '\uE710'.ToString();
            var fontFace = Typeface.CreateFromAsset(this.Assets, "fonts/" + TabsFontIcons.FontFileName);
            var iconSize = AndroidUtility.ConvertDpToPixels(Resources, 20);
            var pointIconDrawable = BitmapUtils.GetDrawable(new[] { pointIcon }, this, iconSize, iconSize, new[] { iconSize }, fontFace, new[] { 2 }, null, Color.Transparent, Color.Black);
            var pinIconDrawable = BitmapUtils.GetDrawable(new[] { '\uE710'.ToString() }, this, iconSize, iconSize, new[] { iconSize }, fontFace, new[] { 2 }, null, Color.Transparent, Color.Black);
            btnAddPt.SetCompoundDrawablesWithIntrinsicBounds(pointIconDrawable, null, null, null);
            btnAddPt.CompoundDrawablePadding = 5;
            btnAddBoundary.CompoundDrawablePadding = 5;
            btnAddBoundary.SetCompoundDrawablesWithIntrinsicBounds(pinIconDrawable, null, null, null);
            llAddSubtract = FindViewById<LinearLayout>(Resource.Id.llAddSubtract);
            ivPointer = FindViewById<ImageView>(Resource.Id.ivPointer);
            llAddDone = FindViewById<LinearLayout>(Resource.Id.llAddDone);

            // The edit box shows only the magnitude; the left and right toggles carry the sign.
            offsetEditText.Text = System.Math.Abs(OffSet).ToString();
            UpdateOffsetText();

            // The record button toggles: in drive mode a second press pauses.
            rlRecording.Click += Start_Recording_Clicked;
            rlStopRecording.Click += Stop_Recording_Clicked;
            offsetEditText.TextChanged += OffsetValueChanged;

            // The active toggle is made unclickable so the user can only press the other one, and
            // alpha 255 against 55 highlights it. This runs before CheckedChange is subscribed, so
            // setting Checked here does not fire LeftRightDirectionChanged.
            if (OffSet < 0)
            {
                offsetLeftToggle.Checked = true;
                offsetLeftToggle.Clickable = false;
                offsetLeftToggle.Background.Alpha = 255;
                offsetRightToggle.Background.Alpha = 55;
            }
            else
            {
                offsetRightToggle.Checked = true;
                offsetRightToggle.Clickable = false;
                offsetLeftToggle.Background.Alpha = 55;
                offsetRightToggle.Background.Alpha = 255;
            }

            offsetLeftToggle.CheckedChange += LeftRightDirectionChanged;
            offsetRightToggle.CheckedChange += LeftRightDirectionChanged;

            fieldDetail = ViewModelBag.CurrentField;
            ManagementZoneName = this.Intent.GetStringExtra(MANAGEMENT_ZONE_NAME);
            id = this.Intent.GetIntExtra("Id", 0);

            // A non-zero id loads the saved features for the current field and crop year;
            // otherwise a new zone is created with the name from the intent.
            viewModel = id != 0
                ? FieldManagementZoneViewModel.GetFeaturesByFieldId(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, id)
                : FieldManagementZoneViewModel.CreateNewManagementZone(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, ManagementZoneName);

            if (!Initialized)
            {
                InitMapFragment();
            }

            // Stop stays dimmed until Start_Recording_Clicked enables it.
            rlStopRecording.Alpha = 0.5f;

            aFourPoints = new PolygonPoint[4];

            var driveDrawable = ContextCompat.GetDrawable(this, Resource.Drawable.boundary_drive_icon);
            var shapeDrawable = ContextCompat.GetDrawable(this, Resource.Drawable.boundary_draw_icon);
            var indicatorColor = Color.White;

            if (AppTheme.Instance.IsMitevexTheme)
            {
                drive_view.SetBackgroundResource(Resource.Drawable.blackbottom_fill);
                draw_view.SetBackgroundResource(Resource.Drawable.blackbottom_nofill);
            }
            else
            {
                indicatorColor = Color.Black;
                drive_view.SetBackgroundResource(Resource.Drawable.whitebottom_fill);
                draw_view.SetBackgroundResource(Resource.Drawable.whitebottom_nofill);
            }

            driveDrawable.SetColorFilter(indicatorColor, PorterDuff.Mode.SrcAtop);
            shapeDrawable.SetColorFilter(indicatorColor, PorterDuff.Mode.SrcAtop);
            offsetButton.SetColorFilter(Color.White, PorterDuff.Mode.SrcAtop);    // must be done at runtime, in  xml not working

            draw_view.SetTextColor(indicatorColor);    // must be done at runtime, in  xml not working
            drive_view.SetTextColor(indicatorColor);    // must be done at runtime, in  xml not working

            // When zones already exist, the add/subtract bar replaces the start button and the
            // centre pointer.
            if (viewModel.AnyPolygons)
            {
                llAddDone.Visibility = ViewStates.Gone;
                llAddSubtract.Visibility = ViewStates.Visible;
                btnStart.Visibility = ViewStates.Gone;
                ivPointer.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Existing zones are drawn without re-adding imagery, because OnMapReady has just added
        /// it. Incomplete points stored in the view model are rebuilt as a paused recording. With
        /// no zones the camera follows GPS instead.
        /// </summary>
        void InitManagementZonesViewModel()
        {
            if (viewModel.AnyPolygons)
            {
                CreateExistingFieldPolygons(false);
                CenterFieldPolygons();

                var incompletePointList = viewModel.GetIncompletedPoints(out ManagementZoneGeoProperties incompleteZoneProperties);
                if (incompletePointList != null)
                {
                    isInCompleteBoundaryPresent = true;
                    CurrentPolygonProperties = incompleteZoneProperties;
                    CreateIncompletePolygon(new PolygonProperties()
                    {
                        OuterPolygonPoints = incompletePointList,
                        FillColor = incompleteZoneProperties.ZoneFill
                    });
                }
            }
            else
            {
                trackModeEnabled = true;
            }
        }

        /// <summary>
        /// Redraws the initial boundary with a transparent fill, then every zone with its own
        /// colour. The list is cleared so that repeated redraws after map.Clear do not pile up
        /// stale polygon references.
        /// </summary>
        void CreateExistingFieldPolygons(bool redrawCoverageImagery = true)
        {
            if (redrawCoverageImagery)
            {
                _mapLayerHelper?.AddCoverageImagery();
            }

            // need to be able to redraw without duplicates
            MapZonePolygons.Clear();

            // initial boundary goes in first
            if (viewModel.InitialBoundary != null)
            {
                DrawExistingPolygon(viewModel.InitialBoundary, Color.Transparent);
            }

            // draw any other ManagementZone boundaries
            if (viewModel.AnyPolygons)
            {
                foreach (var item in viewModel.ZonePolygonList.Features)
                {
                    var fillColor = Color.ParseColor(item.Attributes.ZoneFill());
                    // Alpha 88 of 255 makes the fill about a third opaque, while the stroke in
                    // DrawExistingPolygon keeps the full colour.
                    fillColor.A = 88;

                    var polygons = DrawExistingPolygon(item, fillColor);
                    MapZonePolygons.AddRange(polygons);
                }
            }
        }

        /// <summary>
        /// Converts a feature's MultiPolygon into map polygons: each part's exterior ring becomes
        /// the outline and its non-empty interior rings become holes. It returns only the polygons
        /// actually added.
        /// </summary>
        List<Polygon> DrawExistingPolygon(IFeature feature, Color fillColor)
        {
            var polygons = new List<Polygon>();
            var strokeColor = Color.ParseColor(feature.Attributes.ZoneFill());

            foreach (IPolygon polygon in ((MultiPolygon)feature.Geometry).Geometries.Cast<IPolygon>())
            {
                // NetTopologySuite stores X as longitude and Y as latitude, hence LatLng(x.Y,
                // x.X).
                var outterPoints = polygon.ExteriorRing.Coordinates.Select(x => new LatLng(x.Y, x.X)).ToList();

                var outrVertices = new Java.Util.ArrayList();
                outrVertices.AddAll(outterPoints);

                var o = new PolygonOptions();
                o.AddAll(outrVertices);
                o.InvokeStrokeColor((int)strokeColor);
                o.InvokeStrokeWidth(10.0F);
                o.InvokeZIndex(5.0F);

                foreach (var interiorRing in polygon.InteriorRings)
                {
                    if (interiorRing != null && interiorRing.Coordinates.Any())
                    {
                        var interiorPoints = interiorRing.Coordinates.Select(x => new LatLng(x.Y, x.X)).ToList();

                        var interiorPointsVertices = new Java.Util.ArrayList();
                        interiorPointsVertices.AddAll(interiorPoints);

                        o.AddHole(interiorPointsVertices);
                    }
                }


                o.InvokeFillColor((int)fillColor);

                // Parts with no points are skipped, so the returned list can be shorter than the
                // number of parts.
                if (o.Points != null && o.Points.Count > 0)
                {
                    var p = map.AddPolygon(o);
                    polygons.Add(p);
                }
            }

            return polygons;
        }

        /// <summary>
        /// Fits the camera to the zone polygons with 20 px padding. It collects each polygon's
        /// south-west and north-east corners into one LatLngBounds. With no polygons the camera is
        /// left unchanged.
        /// </summary>
        void CenterFieldPolygons()
        {
            var polygonGroup = new PolygonGroup();

            #region Calculating Bounds
            LatLngBounds.Builder builder = new LatLngBounds.Builder();
            var polygonsCount = 0;
            foreach (var polygon in MapZonePolygons)
            {
                // Sentinels make the first coordinate replace both minimum and maximum;
                // double.MinValue is the most negative double.
                var latitudes = new List<double?> { double.MaxValue, double.MinValue };
                var longitudes = new List<double?> { double.MaxValue, double.MinValue };

                foreach (var coordinate in polygon.Points)
                {
                    latitudes[0] = coordinate.Latitude < latitudes[0] ? coordinate.Latitude : latitudes[0];
                    longitudes[0] = coordinate.Longitude < longitudes[0] ? coordinate.Longitude : longitudes[0];

                    latitudes[1] = coordinate.Latitude > latitudes[1] ? coordinate.Latitude : latitudes[1];
                    longitudes[1] = coordinate.Longitude > longitudes[1] ? coordinate.Longitude : longitudes[1];
                }

                polygonGroup.minLatitude = latitudes[0] ?? ViewModelBag.Latitude;
                polygonGroup.minLongitude = longitudes[0] ?? ViewModelBag.Longitude;
                polygonGroup.maxLatitude = latitudes[1] ?? ViewModelBag.Latitude;
                polygonGroup.maxLongitude = longitudes[1] ?? ViewModelBag.Longitude;

                builder.Include(new LatLng(polygonGroup.minLatitude, polygonGroup.minLongitude));
                builder.Include(new LatLng(polygonGroup.maxLatitude, polygonGroup.maxLongitude));
                polygonsCount++;
            }

            if (polygonsCount > 0)
            {

                polygonGroup.innerBounds = builder.Build();
                if (map != null)
                {
                    try
                    {
                        // The bounds-only overload fails if the map has not been laid out yet. The
                        // fallback passes the screen size explicitly.
                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(polygonGroup.innerBounds, 20));
                    }
                    catch (Exception excp)
                    {
                        BraverixLogger.DefaultLogger.WriteLine(excp);
                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(polygonGroup.innerBounds, this.Resources.DisplayMetrics.WidthPixels, this.Resources.DisplayMetrics.HeightPixels, 20));
                    }
                }

            }
            #endregion
        }

        /// <summary>
        /// Restores an unfinished recording. Mode comes from the view model, each saved point is
        /// replayed through DrawInCompletePolygon to rebuild both trails, and the camera goes to
        /// the last point. The state is left Paused with a Resume label.
        /// </summary>
        void CreateIncompletePolygon(PolygonProperties incompletePolygon)
        {
            boundaryMode = viewModel.mode;
            CurrentPolygon = new PolygonProperties();
            isInCompleteBoundaryPresent = true;
            List<PolygonPoint> lstPoints = null;
            if (incompletePolygon.OuterPolygonPoints.Count > 0)
            {
                lstPoints = incompletePolygon.OuterPolygonPoints;
            }

            if (lstPoints != null && lstPoints.Count > 0)
            {
                foreach (var item in lstPoints)
                {
                    updateLength();
                    DrawInCompletePolygon(item);
                }

                PolygonPoint latestBoundaryPoint = lstPoints[lstPoints.Count - 1];
                map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(latestBoundaryPoint.lat, latestBoundaryPoint.lon), ViewModelBag.CurrentZoom), 100, null);
            }
            recordingState = RecordingState.Paused;
            Recording.Text = GetString(Resource.String.mapResume);
            OffsetTextView.Enabled = true;
            showDriveTool(true);
        }

        /// <summary>
        /// Level tables are indexed by the selected setting. Auto-close index 7 yields 0, which
        /// checkForAutoClose treats as off. Without metric units the auto-close value is converted
        /// from feet, e.g. 5 ft gives 1.524 m.
        /// </summary>
        void updateFieldSettings()
        {
            accountSettings = ViewModelBag.GetSessionAccountSettings();
            LOCATION_UPDATE_MIN_DISTANCE = MitevexConvert.ToDouble(accountSettings.DistanceIntervalLevels[accountSettings.DistanceInterval]);
            AUTO_CLOSE_DISTANCE = accountSettings.AutoCloseBoundaryDistance == 7 ? 0 : int.Parse(accountSettings.AutoCloseLevels[accountSettings.AutoCloseBoundaryDistance]);
            LOCATION_UPDATE_MIN_TIME = int.Parse(accountSettings.TimeIntervalLevels[accountSettings.TimeInterval]);

            if (!accountSettings.DistanceMetric.GetValueOrDefault(false))
            {
                AUTO_CLOSE_DISTANCE = MitevexConvert.FeetToMeters(AUTO_CLOSE_DISTANCE);
            }
            OffSet = accountSettings.CurrentOffsetValue;
        }

        /// <summary>
        /// An existing zone first opens the rename dialog, and UpdateZoneName writes and closes. A
        /// new zone is written and the screen closed at once.
        /// </summary>
        private void SaveManagementZone()
        {
            if (viewModel.ZoneId != null)
            {
                ActivityHelper.SpawnAddPathName(this, GetString(Resource.String.renameManagementZone), UpdateZoneName, AccessType.Update, viewModel.Name, true, "ManagementZone");                
            }
            else
            {
                viewModel.InsertUpdateOrDelete();
                CloseScreen();
            }
        }

        private void UpdateZoneName(Object sender, EventArgs e, string zoneName, string typeName)
        {
            viewModel.Name = zoneName;
            viewModel.InsertUpdateOrDelete();
            CloseScreen();
        }

        /// <summary>
        /// The map position is rebuilt from the rounded projected X/Y, so the camera target can
        /// differ slightly from the raw fix. Drive mode follows the point before DrawPolygon
        /// appends it.
        /// </summary>
        private void updateMap(PolygonPoint boundaryPoint)
        {
            LatLng latLng = new LatLng(GeoUtils.yToLat(boundaryPoint.iY), GeoUtils.xToLon(boundaryPoint.iX));

            if (boundaryPoint != null)
            {
                if (boundaryMode == PolygonEditorMode.Drive)
                {
                    map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(latLng.Latitude, latLng.Longitude), ViewModelBag.CurrentZoom), 100, null);
                }
                DrawPolygon(boundaryPoint);
            }
        }

        /// <summary>
        /// Toggles between starting and pausing. Starting switches to the recording toolbar and
        /// disables Undo and Save. In drive mode it seeds the boundary with the last known
        /// location, which also resets the distance and time baseline.
        /// </summary>
        private void Start_Recording_Clicked(object sender, EventArgs e)
        {
            if (recordingState != RecordingState.Recording)
            {
                recordingState = RecordingState.Recording;
                ShowToast(GetString(Resource.String.mapStart));
                rlStopRecording.Alpha = 1;
                rlStopRecording.Enabled = true;
                Recording.Text = GetString(Resource.String.mapRecording);
                EnableUndo(false);
                EnableSave(false);
                OffsetTextView.Enabled = false;
                llAddDone.Visibility = ViewStates.Visible;
                llAddSubtract.Visibility = ViewStates.Gone;
                btnStart.Visibility = ViewStates.Gone;
                ivPointer.Visibility = ViewStates.Visible;

                if (boundaryMode == PolygonEditorMode.Drive)
                {
                    Location location = GetLastKnownLocation();
                    if (location != null)
                    {
                        previousLocation = location;
                        UpdateBoundary(location);
                    }
                }
            }
            else
            {
                Pause_Recording_Clicked(sender, e);
            }
            // Whichever branch ran, drive mode hides the centre pointer and shows the drive tool,
            // while draw mode keeps the pointer visible.
            if (boundaryMode == PolygonEditorMode.Drive)
            {
                ivPointer.Visibility = ViewStates.Gone;
                showDriveTool(true);
            }
            else
            {
                ivPointer.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Pausing exists only in drive mode; in draw mode a second press does nothing.
        /// </summary>
        private void Pause_Recording_Clicked(object sender, EventArgs e)
        {
            if (recordingState == RecordingState.Recording && boundaryMode == PolygonEditorMode.Drive)
            {
                ShowToast(GetString(Resource.String.mapPause));
                recordingState = RecordingState.Paused;
                Recording.Text = GetString(Resource.String.mapResume);
                OffsetTextView.Enabled = true;
            }
        }

        /// <summary>
        /// Save is enabled even if recording was already stopped. Three or more points stop at
        /// once; fewer ask for confirmation, and confirming discards the trail because no area can
        /// be made.
        /// </summary>
        private void Stop_Recording_Clicked(object sender, System.EventArgs e)
        {
            EnableSave(true);
            if (recordingState == RecordingState.Stoped)
            {
                return;
            }
            if (HasValidPoints())
            {
                ShowToast(GetString(Resource.String.mapStop));
                Stop_Recording();
            }
            else
            {
                ActivityHelper.ShowYesNoAlertDialog(this, Stop_Recording, null,
                    GetString(Resource.String.warning), GetString(Resource.String.attemptStopRecording),
                    GetString(Resource.String.OK), GetString(Resource.String.cancel), true);
            }
        }

        /// <summary>
        /// Resets the recording UI and markers. With three or more points it closes and stores the
        /// boundary; otherwise it removes the trails. recordingState becomes Stoped after
        /// DisplayCompleteBoundary returns, which can be before its dialog or async correction
        /// finishes.
        /// </summary>
        private void Stop_Recording()
        {
            ShowAddSubTool(true);
            foreach (var item in markerList)
            {
                item.Remove();
            }
            markerList.Clear();
            Recording.Text = GetString(Resource.String.startRecording);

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
                RemoveBoundaryPolyLine();
            }
            recordingState = RecordingState.Stoped;
            rlStopRecording.Alpha = 0.5f;
            rlStopRecording.Enabled = false;
            OffsetTextView.Enabled = true;
            ivPointer.Visibility = ViewStates.Gone;
            EnableUndo(false);
        }

        /// <summary>
        /// The offset panel opens only when not recording, showing the account's short distance
        /// unit. Any other tap closes it, first hiding the keyboard if the edit box has focus.
        /// </summary>
        private void Offset_Clicked()
        {
            if (recordingState != RecordingState.Recording && OffSetPanel.Visibility == ViewStates.Gone)
            {
                OffSetPanel.Visibility = ViewStates.Visible;
                this.distanceText.Text = string.Format(Resources.GetString(Resource.String.offset_distance_units), accountSettings.ShortDistanceUnit);
            }
            else
            {
                if (offsetEditText != null && offsetEditText.HasFocus)
                {
                    InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
                    imm.HideSoftInputFromWindow(offsetEditText.WindowToken, 0);
                }
                OffSetPanel.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Switches to draw mode, but refuses while a recording is active or paused. Save is
        /// enabled when the summed zone area, in display units, differs exactly from the field's
        /// display area and zones exist. Pending zone properties start a draw recording at once.
        /// </summary>
        private void Boundary_Mode_Clicked()
        {
            if (boundaryMode == PolygonEditorMode.Wtp)
            {
                return;
            }
            OffSetPanel.Visibility = ViewStates.Gone;
            if (recordingState != RecordingState.Stoped)
            {
                ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.warning), GetString(Resource.String.stopRecordingBeforeClose));
            }
            else
            {
                ShowAddSubTool(true);
                Menu.GetItem(0).SetVisible(true);
                EnableUndo(false);
                boundaryMode = PolygonEditorMode.Wtp;
                rlRecording.Alpha = 1f;
                rlRecording.Enabled = true;

                if (AppTheme.Instance.IsMitevexTheme)
                {
                    drive_view.SetBackgroundResource(Resource.Drawable.blackbottom_nofill);
                    draw_view.SetBackgroundResource(Resource.Drawable.blackbottom_fill);
                }
                else
                {
                    drive_view.SetBackgroundResource(Resource.Drawable.whitebottom_nofill);
                    draw_view.SetBackgroundResource(Resource.Drawable.whitebottom_fill);
                }

                // ComputeArea returns square metres, converted here to the user's area unit before
                // the comparison.
                double managementZoneArea = ComputeArea();
                decimal displayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), (decimal)managementZoneArea);
                if (!decimal.Equals(fieldDetail.DisplayArea.Value, displayArea))
                {
                    EnableSave(viewModel.AnyPolygons);
                }

                if (CurrentPolygonProperties != null)
                {
                    addBoundary(null, null);
                }
            }
        }

        /// <summary>
        /// Switches to drive mode. It is refused only while recording with points already captured;
        /// with no points, Stop_Recording resets the state first. The record button stays dimmed
        /// until location permission is handled.
        /// </summary>
        private void Drive_Boundary_Mode_Clicked()
        {
            if (boundaryMode == PolygonEditorMode.Drive)
            {
                return;
            }

            if (recordingState != RecordingState.Stoped)
            {
                if (CurrentPolygon.OuterPolygonPoints.Any())
                {
                    ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.warning), GetString(Resource.String.stopRecordingBeforeClose));
                    return;
                }
            }
            if (!CurrentPolygon.OuterPolygonPoints.Any())
            {
                Stop_Recording();
            }

            if (AppTheme.Instance.IsMitevexTheme)
            {
                drive_view.SetBackgroundResource(Resource.Drawable.blackbottom_fill);
                draw_view.SetBackgroundResource(Resource.Drawable.blackbottom_nofill);
            }
            else
            {
                drive_view.SetBackgroundResource(Resource.Drawable.whitebottom_fill);
                draw_view.SetBackgroundResource(Resource.Drawable.whitebottom_nofill);
            }
            boundaryMode = PolygonEditorMode.Drive;
            Menu.GetItem(0).SetVisible(false);
            rlRecording.Alpha = .5f;
            rlRecording.Enabled = false;

            RequestLocationPermission(false, true);
            ivPointer.Visibility = ViewStates.Gone;
            ShowAddSubTool(true);

            double managementZoneArea = ComputeArea();
            decimal displayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), (decimal)managementZoneArea);
            if (!decimal.Equals(fieldDetail.DisplayArea.Value, displayArea))
            {
                EnableSave(viewModel.AnyPolygons);
            }

            if (CurrentPolygonProperties != null)
            {
                addBoundary(null, null);
            }

        }

        /// <summary>
        /// Text that does not parse leaves OffSet at 0. With the left toggle checked the value
        /// becomes negative, e.g. "12" gives -12, and it is saved to account settings.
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
        /// Only the toggle being checked acts; the other toggle's uncheck event arrives with
        /// IsChecked false and is ignored. Left is clickable only while right is active, so
        /// negating turns a non-negative value negative. Right takes the absolute value.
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
        /// Saves the signed offset to account settings, so the next session starts with the same
        /// value and direction.
        /// </summary>
        private void UpdateOffsetValue()
        {
            accountSettings.CurrentOffsetValue = OffSet;
            UpdateOffsetText();
            accountSettings.Update();
        }

        /// <summary>
        /// The icon shows direction from the saved value: right icon when positive, left icon when
        /// negative, none when zero.
        /// </summary>
        private void UpdateOffsetText()
        {
            OffsetTextView.Text = System.Math.Abs(OffSet).ToString();
            if (accountSettings.CurrentOffsetValue > 0)
            {
                OffsetTextView.SetCompoundDrawablesWithIntrinsicBounds(0, 0, Resource.Drawable.boundaryoffset_right_icon, 0);
            }
            else
            {
                if (accountSettings.CurrentOffsetValue < 0)
                {
                    OffsetTextView.SetCompoundDrawablesWithIntrinsicBounds(Resource.Drawable.boundaryoffset_left_icon, 0, 0, 0);

                }
                else
                {
                    OffsetTextView.SetCompoundDrawablesWithIntrinsicBounds(0, 0, 0, 0);
                }
            }
        }

        /// <summary>
        /// Collects the attributes of existing zones. When more than the initial zone exists, the
        /// dialog offers adding to an existing zone or creating a new one; otherwise only creation.
        /// Either choice stores the properties and starts a boundary.
        /// </summary>
        private void AddNewZone(object sender, EventArgs e)
        {
            var existingProperties = viewModel.ZonePolygonList.Features.Select(x => new ManagementZoneGeoProperties(x.Attributes)).ToList();
            List<ManagementZoneGeoProperties> excludingBoudaries = viewModel.GetZonesExceptBoundary();

            if (!viewModel.HasOnlyInitialZone())
            {
                var dialog = new DialogFragmentMgmtList(existingProperties, excludingBoudaries)
                {

                    AddToExistingAction = properties =>
                    {
                        CurrentPolygonProperties = properties;
                        addBoundary(sender, e);
                    },
                    CreateNewAction = properties =>
                    {
                        CurrentPolygonProperties = properties;
                        addBoundary(sender, e);
                    }
                };
                dialog.Show(this.FragmentManager, "dialog");
            }
            else
            {
                var dialog = new DialogFragmentNewMgmt(existingProperties)
                {
                    CreateNewAction = properties =>
                    {
                        CurrentPolygonProperties = properties;
                        addBoundary(sender, e);
                    }
                };
                dialog.Show(this.FragmentManager, "dialog");
            }
        }

        /// <summary>
        /// Drive mode only shows the drive tool and waits for the record button. Draw mode starts
        /// recording immediately.
        /// </summary>
        private void addBoundary(object o, EventArgs e)
        {
            if (boundaryMode == PolygonEditorMode.Drive)
            {
                showDriveTool(true);
            }
            else
            {
                Start_Recording_Clicked(null, null);
            }

        }

        /// <summary>
        /// When stopped, recording starts first so one tap both starts and adds. In draw mode the
        /// camera target becomes a point with a marker and goes through the same UpdateBoundary
        /// path as GPS fixes. Without a camera target yet, only the connection warning is shown.
        /// </summary>
        private void addPoint(object o, EventArgs e)
        {
            if (recordingState == RecordingState.Stoped)
            {
                Start_Recording_Clicked(null, null);
                ivPointer.Visibility = ViewStates.Visible;
            }

            if (recordingState == RecordingState.Recording && boundaryMode == PolygonEditorMode.Wtp)
            {
                if (coords != null)
                {
                    EnableUndo(true);
                    Location location = new Location("");
                    location.Latitude = coords.Latitude;
                    location.Longitude = coords.Longitude;
                    Marker marker = ActivityHelper.AddMarker(BitmapUtils.GetMapMarkerResourceId(37), map, new LatLng(coords.Latitude, coords.Longitude), "", "");
                    marker.SetAnchor(0.6f, 0.6f);
                    markerList.Add(marker);
                    UpdateBoundary(location);
                }
                else
                {
                    checkInternetConnection();
                }
            }
        }

        /// <summary>
        /// Taps select zones only when not recording, so taps during recording never open the
        /// delete popup.
        /// </summary>
        private void Map_MapClick(object sender, GoogleMap.MapClickEventArgs e)
        {
            LatLng p0 = e.Point;
            if (recordingState != RecordingState.Recording)
            {
                showZoneOption(p0);
            }
        }

        private void Surface_Touched(object sender, MotionEvent e)
        {
            trackModeEnabled = false;
        }

        /// <summary>
        /// Appends the point, enables Undo and extends the red trail. The blue trail is extended
        /// with the previous point's offset position, converted here from its projected offset
        /// coordinates, so it stays one point behind the red one.
        /// </summary>
        private void DrawPolygon(PolygonPoint boundaryPoint)
        {
            LatLng latLng = new LatLng(boundaryPoint.lat, boundaryPoint.lon);
            LatLng latLngOffset = null;
            CurrentPolygon.OuterPolygonPoints.Add(boundaryPoint);
            EnableUndo(true);
            PolygonPoint prevPolygonPoint = null;

            if (CurrentPolygon.OuterPolygonPoints.Count > 1)
            {
                prevPolygonPoint = CurrentPolygon.OuterPolygonPoints[CurrentPolygon.OuterPolygonPoints.Count - 2];
            }

            if (prevPolygonPoint != null)
            {
                if (prevPolygonPoint.iOffset != 0)
                {
                    prevPolygonPoint.offsetLat = GeoUtils.yToLat(prevPolygonPoint.iOffsetY);
                    prevPolygonPoint.offsetLon = GeoUtils.xToLon(prevPolygonPoint.iOffsetX);
                }
                latLngOffset = new LatLng(prevPolygonPoint.offsetLat, prevPolygonPoint.offsetLon);
            }

            if (ActualPolyline == null)
            {
                polylineOptions = new PolylineOptions();
                polylineOptions.InvokeWidth(4.0F);
                polylineOptions.InvokeColor((int)Color.Red);
                polylineOptions.Add(latLng);

                polylineOptions.InvokeZIndex(5.0f);

                ActualPolyline = map.AddPolyline(polylineOptions);
            }
            else
            {
                IList<LatLng> points = ActualPolyline.Points;
                points.Add(latLng);
                ActualPolyline.Points = points;
            }

            if (prevPolygonPoint == null)
            {
                return;
            }

            // The blue trail starts at the first previous point with a non-zero offset. Once it
            // exists, zero-offset points extend it too, with offset fields that still equal their
            // raw position.
            if (prevPolygonPoint.iOffset != 0)
            {
                if (OffsetPolyline == null)
                {
                    offsetPolylineOptions = new PolylineOptions();
                    offsetPolylineOptions.InvokeWidth(4.0F);
                    offsetPolylineOptions.InvokeColor((int)Color.Blue);
                    offsetPolylineOptions.Add(latLngOffset);

                    offsetPolylineOptions.InvokeZIndex(5.0f);

                    OffsetPolyline = map.AddPolyline(offsetPolylineOptions);
                }
                else
                {
                    IList<LatLng> offsetPoints = OffsetPolyline.Points;
                    offsetPoints.Add(latLngOffset);
                    OffsetPolyline.Points = offsetPoints;
                }
            }
            else
            {
                if (OffsetPolyline != null)
                {
                    IList<LatLng> offsetPoints = OffsetPolyline.Points;
                    offsetPoints.Add(latLngOffset);
                    OffsetPolyline.Points = offsetPoints;
                }
            }
            // In drive mode the camera follows the new point, as long as a latitude has been
            // received.
            if (boundaryMode == PolygonEditorMode.Drive)
            {
                if (ViewModelBag.Latitude != 0 && ViewModelBag.Latitude != 0)
                {
                    map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(latLng, ViewModelBag.CurrentZoom), 100, null);
                }
            }
        }

        /// <summary>
        /// Rebuilds both trails while restoring saved points. The first point creates the red line
        /// and returns. Later points whose offset equals the raw position take iOffset from the
        /// current setting; otherwise the blue line is extended with the previous point's stored
        /// offset.
        /// </summary>
        private void DrawInCompletePolygon(PolygonPoint boundaryPoint)
        {
            LatLng latLng = new LatLng(boundaryPoint.lat, boundaryPoint.lon);
            LatLng latLngOffset = null;
            PolygonPoint prevPolygonPoint = null;
            CurrentPolygon.OuterPolygonPoints.Add(boundaryPoint);

            if (CurrentPolygon.OuterPolygonPoints.Count > 1)
            {
                prevPolygonPoint = CurrentPolygon.OuterPolygonPoints[CurrentPolygon.OuterPolygonPoints.Count - 2];
                latLngOffset = new LatLng(prevPolygonPoint.offsetLat, prevPolygonPoint.offsetLon);
            }
            if (ActualPolyline == null)
            {
                polylineOptions = new PolylineOptions();
                polylineOptions.InvokeWidth(4);
                polylineOptions.InvokeColor((int)PathStrokeColor);
                polylineOptions.Add(latLng);

                polylineOptions.InvokeZIndex(5.0f);

                ActualPolyline = map.AddPolyline(polylineOptions);
                return;
            }
            else
            {
                IList<LatLng> points = ActualPolyline.Points;
                points.Add(latLng);
                ActualPolyline.Points = points;

            }
            if (prevPolygonPoint == null)
            {
                return;
            }

            if (boundaryPoint.lat.Equals(boundaryPoint.offsetLat) && boundaryPoint.lon.Equals(boundaryPoint.offsetLon))
            {
                boundaryPoint.iOffset = OffSet;
                if (!accountSettings.DistanceMetric.GetValueOrDefault(false))
                {
                    boundaryPoint.iOffset = (int)MitevexConvert.FeetToMeters(OffSet);
                }
            }
            else
            {
                if (OffsetPolyline == null)
                {
                    offsetPolylineOptions = new PolylineOptions();
                    offsetPolylineOptions.InvokeWidth(4);
                    offsetPolylineOptions.InvokeColor((int)Color.Blue);
                    offsetPolylineOptions.Add(latLngOffset);
                    offsetPolylineOptions.InvokeZIndex(5.0f);

                    OffsetPolyline = map.AddPolyline(offsetPolylineOptions);
                }
                else
                {
                    IList<LatLng> offsetPoints = OffsetPolyline.Points;
                    offsetPoints.Add(latLngOffset);
                    OffsetPolyline.Points = offsetPoints;

                }
            }
        }

        /// <summary>
        /// Closes the ring by recomputing offsets across the seam between the last and first
        /// points, then appending the first point again. Stop_Recording calls it only when
        /// HasValidPoints holds, so at least three points exist.
        /// </summary>
        protected void CloseBoundaryPolygon()
        {
            if (CurrentPolygon != null)
            {
                List<PolygonPoint> firstClosingPoints = new List<PolygonPoint>();
                var outerPolygonPoints = CurrentPolygon.OuterPolygonPoints;

                if (outerPolygonPoints != null && outerPolygonPoints.Count >= MIN_POINT)
                {
                    // The first MIN_POINT + 1 points, indexes 0 to 2, are taken from the start.
                    // The loop below takes indexes count-1 down to count-3 from the end, newest
                    // first.
                    for (int i = 0; i <= MIN_POINT; i++)
                    {
                        PolygonPoint item = outerPolygonPoints[i];
                        firstClosingPoints.Add(item);
                    }
                }
                List<PolygonPoint> latestClosingPoints = new List<PolygonPoint>();
                int count = outerPolygonPoints.Count;
                for (int j = count; j >= count - MIN_POINT; j--)
                {
                    var item = outerPolygonPoints[j - 1];
                    latestClosingPoints.Add(item);
                }

                var latestPolygonPoint = latestClosingPoints[0];
                var firstPolygonPoint = firstClosingPoints[0];

                List<PolygonPoint> newClosingPoints = new List<PolygonPoint>();
                // Example with points A to E: first is [A,B,C] and latest is [E,D,C]. Because E
                // differs from A, the closing triple is [A,E,D] and offsets are computed for
                // (D,E,A) and (E,A,B). If the last point already equals the first, the latest
                // three are used unchanged.
                if (latestPolygonPoint.iX != firstPolygonPoint.iX || latestPolygonPoint.iY != firstPolygonPoint.iY)
                {
                    newClosingPoints.Add(firstClosingPoints[0]);
                    newClosingPoints.Add(latestClosingPoints[0]);
                    newClosingPoints.Add(latestClosingPoints[1]);
                }
                else
                {
                    newClosingPoints = latestClosingPoints;
                }
                bInCorrectOffset = PolygonUtils.CalculateOffset(newClosingPoints[2], newClosingPoints[1], firstClosingPoints[0], bInCorrectOffset);
                bInCorrectOffset = PolygonUtils.CalculateOffset(newClosingPoints[1], firstClosingPoints[0], firstClosingPoints[1], bInCorrectOffset);

                // The first point's offset must be in lat/lon before it is appended as the closing
                // vertex.
                firstClosingPoints[0].offsetLat = GeoUtils.yToLat(firstClosingPoints[0].iOffsetY);
                firstClosingPoints[0].offsetLon = GeoUtils.xToLon(firstClosingPoints[0].iOffsetX);

                CurrentPolygon.OuterPolygonPoints.Add(firstClosingPoints[0]);
            }
        }

        /// <summary>
        /// If offset calculation raised the flag, the user chooses: Yes post-processes the points
        /// and then checks self-intersection, No checks the points as they are.
        /// </summary>
        void DisplayCompleteBoundary()
        {
            CloseBoundaryPolygon();

            if (bInCorrectOffset)
            {
                ActivityHelper.ShowAlertDialog(this,
                    () =>
                    {
                        PolygonUtils.PostProcessingPoints(CurrentPolygon.OuterPolygonPoints);
                        CheckforSelfIntersectingPolygon();
                    },
                    () => { CheckforSelfIntersectingPolygon(); },
                    GetString(Resource.String.warning), GetString(Resource.String.pointsInWrongDirection));
            }
            else
            {
                CheckforSelfIntersectingPolygon();
            }
        }

        /// <summary>
        /// Refreshes each point's offset lat/lon from its projected offset, then replaces the point
        /// list with the corrected list from PolygonUtils. The method is async void, so callers
        /// continue before it finishes.
        /// </summary>
        private async void CheckforSelfIntersectingPolygon()
        {
            foreach (PolygonPoint item in CurrentPolygon.OuterPolygonPoints)
            {
                var locationOnTheEdge = new LatLng(GeoUtils.yToLat(item.iOffsetY), GeoUtils.xToLon(item.iOffsetX));
                item.offsetLat = locationOnTheEdge.Latitude;
                item.offsetLon = locationOnTheEdge.Longitude;
            }

            CurrentPolygon.OuterPolygonPoints = (await PolygonUtils.CorrectSelfIntersectingPolygon(CurrentPolygon.OuterPolygonPoints, PolygonMode.PostProcess, false)).Item2;
            CompletePolygonPostProcessing();
        }

        /// <summary>
        /// Runs after correction. If at least three points remain, the polygon is stored as Closed
        /// and the pending properties are cleared. Each zone's area attribute is recalculated with
        /// invariant culture so the stored text does not depend on the device locale. The map is
        /// redrawn either way.
        /// </summary>
        void CompletePolygonPostProcessing()
        {
            if (HasValidPoints())
            {
                isDirty = true;
                viewModel.AddNewPolygon(CurrentPolygon, CurrentPolygonProperties, PolygonStatus.Closed, boundaryMode);
                CurrentPolygonProperties = null;
                foreach (var item in viewModel.ZonePolygonList.Features)
                {
                    var area = GeometryUtils.CalculateArea((IMultiPolygon)item.Geometry);
                    item.Attributes.SetZoneArea(area.ToString(CultureInfo.InvariantCulture));
                }
                EnableSave(viewModel.AnyPolygons);
            }
            else
            {
                ShowToast(GetString(Resource.String.noValidAreaCreated));
                EnableSave(viewModel.AnyPolygons);
            }
            RedrawBoundaryPolygons();
        }

        /// <summary>
        /// map.Clear removes every overlay, including the trails and markers, so imagery and zones
        /// are drawn again and ResetBoundary drops the stale references. The field name label is
        /// then placed on the zone polygons.
        /// </summary>
        private void RedrawBoundaryPolygons()
        {
            map.Clear();
            CreateExistingFieldPolygons();
            ResetBoundary();

            fieldNameOverlay = PolygonGroup.AddFieldName(MapZonePolygons, map, fieldDetail.Name, false);
        }

        /// <summary>
        /// Resets references and the point lists only; callers must already have removed the map
        /// objects, or map.Clear must have done so.
        /// </summary>
        private void ResetBoundary()
        {
            ActualPolyline = null;
            OffsetPolyline = null;
            aFourPoints = new PolygonPoint[4];
            CurrentPolygon.OuterPolygonPoints.Clear();
            CurrentPolygon.InnerPolygonList.Clear();
            CurrentPolygon.polygonId = null;
            markerList.Clear();
        }

        /// <summary>
        /// Removes both trails from the map before resetting, for recordings stopped with too few
        /// points.
        /// </summary>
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
        /// Only during a recording does it remove the newest red vertex, its marker and its stored
        /// point. When the red trail becomes empty, Undo is disabled and the offset window cleared.
        /// The blue trail is trimmed on its own, so its length can differ from the red one.
        /// </summary>
        private void Undo()
        {
            if (recordingState != RecordingState.Stoped)
            {
                if (ActualPolyline != null && ActualPolyline.Points.Count() > 0)
                {
                    IList<LatLng> points = ActualPolyline.Points;
                    points.RemoveAt(ActualPolyline.Points.Count() - 1);
                    if (markerList.Count > 0)
                    {
                        markerList[markerList.Count - 1].Remove();
                        markerList.RemoveAt(markerList.Count - 1);
                    }
                    ActualPolyline.Points = points;
                    if (CurrentPolygon.OuterPolygonPoints.Count > 0)
                    {
                        CurrentPolygon.OuterPolygonPoints.RemoveAt(CurrentPolygon.OuterPolygonPoints.Count - 1);
                    }
                }
                if (ActualPolyline != null && ActualPolyline.Points.Count() == 0)
                {
                    EnableUndo(false);
                    aFourPoints = new PolygonPoint[4];
                }
                if (OffsetPolyline != null && OffsetPolyline.Points.Count() > 0)
                {
                    IList<LatLng> offsetPoints = OffsetPolyline.Points;
                    offsetPoints.RemoveAt(OffsetPolyline.Points.Count() - 1);
                    OffsetPolyline.Points = offsetPoints;
                }
            }
            else
            {
                EnableUndo(false);
            }
        }

        /// <summary>
        /// Hit-tests the tap against each part of each zone, with x as longitude and y as latitude.
        /// The first zone that contains the point is selected and a delete popup opens; taps
        /// outside every zone do nothing.
        /// </summary>
        private void showZoneOption(LatLng position)
        {
            foreach (var feature in viewModel.ZonePolygonList.Features)
            {
                if (((MultiPolygon)feature.Geometry).Geometries.Any(x => x.Contains(new NetTopologySuite.Geometries.Point(position.Longitude, position.Latitude))))
                {
                    SelectedPolygon = feature;

                    string popupTitle = GetString(Resource.String.zoneCode) + ": " + feature.Attributes.ZoneCode() + ", " + GetString(Resource.String.zoneNamePlural) + ": " + feature.Attributes.ZoneName();
                    ActivityHelper.SpawnGenericList(this, popupTitle, Resource.Array.Action_Delete, ZoneOptionSelected, null, null);
                    return;
                }
            }
        }

        /// <summary>
        /// Choosing any item in the popup deletes the selected zone.
        /// </summary>
        private void ZoneOptionSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            DeleteZone();

        }

        /// <summary>
        /// Undo is menu item 0, dimmed to alpha 100 when disabled. With no zones Save is turned off
        /// too, whatever was requested.
        /// </summary>
        private void EnableUndo(bool isEnable)
        {
            if (Menu != null)
            {
                Menu.GetItem(0).SetEnabled(isEnable);
                Menu.GetItem(0).Icon.SetAlpha(isEnable ? 255 : 100);
                
            }

            if (!viewModel.AnyPolygons)
            {
                EnableSave(false);
            }
        }

        /// <summary>
        /// Save is menu item 2. Before the menu is created, calls have no effect.
        /// </summary>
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
        /// From API 19 the location mode setting is read as an integer, and 0 or a read error means
        /// off. Older versions treat a non-empty setting string as on.
        /// </summary>
        public static bool isLocationEnabled(Context context)
        {
            if ((int)Build.VERSION.SdkInt >= 19)
            {
                int locationMode = 0;
                try
                {
                    locationMode = Settings.Secure.GetInt(context.ContentResolver, Settings.Secure.LocationMode);
                }
                catch (Exception)
                {
                    BraverixLogger.DefaultLogger.Debug("Exception in isLocationEnabled() ");
                }
                return locationMode != 0;
            }
            else
            {
                return !TextUtils.IsEmpty(Settings.Secure.GetString(context.ContentResolver, Settings.Secure.LocationMode));
            }
        }

        /// <summary>
        /// The zoom is stored first, for GPS following and redraws. The target then becomes the
        /// point that addPoint adds.
        /// </summary>
        public void OnCameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
            ViewModelBag.CurrentZoom = e.Position.Zoom;
            if (e.Position != null)
            {
                if (e.Position.Target != null)
                {
                    coords = e.Position.Target;
                }
            }
        }
        #region PolygonHelper
        /// <summary>
        /// A valid polygon needs at least three points, since MIN_POINT is 2.
        /// </summary>
        bool HasValidPoints()
        {
            return CurrentPolygon != null && CurrentPolygon.OuterPolygonPoints.Count > MIN_POINT;
        }
        #endregion

        /// <summary>
        /// True shows the add/subtract bar and the boundary tool and hides the start, done and
        /// drive controls. False hides add/subtract and start, then shows the done bar only in draw
        /// mode.
        /// </summary>
        private void ShowAddSubTool(bool show)
        {
            if (show)
            {
                llAddSubtract.Visibility = ViewStates.Visible;
                llAddDone.Visibility = ViewStates.Gone;
                btnStart.Visibility = ViewStates.Gone;
                driveToolView.Visibility = ViewStates.Gone;
                boundaryToolView.Visibility = ViewStates.Visible;
            }
            else
            {
                llAddSubtract.Visibility = ViewStates.Gone;
                btnStart.Visibility = ViewStates.Gone;

                if (boundaryMode == PolygonEditorMode.Drive)
                {
                    llAddDone.Visibility = ViewStates.Gone;
                    boundaryToolView.Visibility = ViewStates.Visible;
                }
                else
                {
                    llAddDone.Visibility = ViewStates.Visible;
                    boundaryToolView.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Switches between the drive toolbar and the boundary toolbar; exactly one of them is
        /// visible after each call.
        /// </summary>
        private void showDriveTool(bool show)
        {
            if (show)
            {
                driveToolView.Visibility = ViewStates.Visible;
                boundaryToolView.Visibility = ViewStates.Gone;
            }
            else
            {
                boundaryToolView.Visibility = ViewStates.Visible;
                driveToolView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Sums each zone polygon's spherical area in square metres minus its holes, never below
        /// zero. Example: a 10,000 m² polygon with a 1,000 m² hole adds 9,000 m².
        /// </summary>
        private double ComputeArea()
        {
            double totalBoundaryArea = 0;
            foreach (var polygon in MapZonePolygons)
            {
                totalBoundaryArea += SphericalUtil.ComputeArea(polygon.Points);
                foreach (IList<LatLng> hole in polygon.Holes)
                {
                    totalBoundaryArea = totalBoundaryArea - SphericalUtil.ComputeArea(hole);
                }
            }

            if (totalBoundaryArea < 0)
            {
                totalBoundaryArea = 0;
            }

            return totalBoundaryArea;
        }

        private void checkInternetConnection()
        {
            if (!ActivityHelper.IsConnectedToInternet(this))
            {
                Toast.MakeText(this, GetString(Resource.String.networknotavailable), ToastLength.Short).Show();
            }
        }

        public override void OnNativeLocationManagerInitialized()
        {
            InitializeDA2receiver();
        }

        /// <summary>
        /// Stoped is the idle state; recording starts there and returns there after Stop_Recording.
        /// </summary>
        public enum RecordingState
        {
            Recording = 0,
            Paused = 1,
            Stoped = 2,
        }
    }
}
