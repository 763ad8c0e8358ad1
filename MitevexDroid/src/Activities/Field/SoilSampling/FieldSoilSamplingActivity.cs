using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.KML;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// The sampling of a soil-sampling job (ViewModelBag.CurrentSoilSamplingJob), opened by the
    /// grid set-up's sampling button: the field's boundary with the job's grid and target points,
    /// the user's position, and the sample being taken. A target point is chosen on the map (or
    /// none, to sample where the user stands); its sample ID is suggested from the last one;
    /// Sample records it, Move puts the chosen point where the map's centre is (inside the field),
    /// and Complete ends the job. Every sample is saved with the job at once.
    /// FieldZoneSoilSamplingActivity samples a management-zone job.
    /// </summary>
    [Activity(Label = "@string/gridSampling", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldSoilSamplingActivity : MitevexMapActivity, IOnMapReadyCallback
    {
        protected SoilSamplingJobViewModel currentJobViewModel;
        protected GridContainerViewModel currentGridContainer;
        protected AddNewGridPointHelper _addNewPointHelper;
        protected GridPoint selectedGridPoint;
        /// <summary>
        /// The last sample ID given, by zone code ("" for a grid job).
        /// </summary>
        protected Dictionary<string, string> titles = new Dictionary<string, string>();
        protected EditText etAttributeId;
        protected bool isMovePoint;
        protected bool bShowGrid;
        protected List<Polyline> polyLineList = new List<Polyline>();

        private PolygonGroup boundaryPolygon;
        private Dictionary<string, Marker> markers = new Dictionary<string, Marker>();
        private TextView tvSampledCount;
        private Button btnSample;
        private Button btnMovePoint;
        private Button btnComplete;
        private ImageView ivPointer;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Init();
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.field_soil_sampling);

            currentJobViewModel = ViewModelBag.CurrentSoilSamplingJob;
            currentGridContainer = currentJobViewModel.GridContainerInstance;
            _addNewPointHelper = new AddNewGridPointHelper(currentGridContainer);

            Bind();

            mapFragment = SupportFragmentManager.FindFragmentById(Resource.Id.soilSampling_map) as TouchableMap;
            mapFragment?.GetMapAsync(this);
        }

        protected virtual void Bind()
        {
            etAttributeId = view.FindViewById<EditText>(Resource.Id.soilSampling_etAttributeId);
            tvSampledCount = view.FindViewById<TextView>(Resource.Id.soilSampling_tvSampledCount);
            ivPointer = view.FindViewById<ImageView>(Resource.Id.soilSampling_ivPointer);
            ivPointer.Visibility = ViewStates.Gone;
            btnSample = ActivityHelper.HookUpButton(view, Sample_Click, Resource.Id.soilSampling_btnSample);
            btnMovePoint = ActivityHelper.HookUpButton(view, MovePoint_Click, Resource.Id.soilSampling_btnMovePoint);
            btnComplete = ActivityHelper.HookUpButton(view, Complete_Click, Resource.Id.soilSampling_btnComplete);

            // The grid and zone-label switches belong to zone jobs; the zone screen shows them.
            view.FindViewById<ImageButton>(Resource.Id.add_grid).Visibility = ViewStates.Gone;
            view.FindViewById<ImageButton>(Resource.Id.add_area).Visibility = ViewStates.Gone;
        }

        public void OnMapReady(GoogleMap googleMap)
        {
            if (map != null)
            {
                return;
            }
            map = googleMap;
            map.MapType = GoogleMap.MapTypeHybrid;
            map.UiSettings.ZoomControlsEnabled = false;
            map.UiSettings.CompassEnabled = true;
            map.MarkerClick += Map_MarkerClick;
            map.CameraChange += Map_CameraChange;
            LoadBoundary();
            RequestLocationPermission();
        }

        /// <summary>
        /// The boundary (SoilSamplingMap), then the job's points.
        /// </summary>
        private void LoadBoundary()
        {
            SoilSamplingMap.LoadBoundary(this, () => map, boundary =>
            {
                boundaryPolygon = boundary;
                InitSampleCreation();
                displayGridInfo();
            }, fieldDetail =>
            {
                boundaryPolygon = SoilSamplingMap.DrawKmlBoundary(this, map, fieldDetail) ?? boundaryPolygon;
                InitSampleCreation();
                displayGridInfo();
            });
        }

        /// <summary>
        /// Prepares what taking samples needs beyond the grid (the zone screen draws its zones).
        /// </summary>
        protected virtual void InitSampleCreation()
        {
        }

        /// <summary>
        /// Draws the grid (when it can be built over the boundary) and the target points, the
        /// sampled ones red with their IDs, and suggests the next sample ID.
        /// </summary>
        protected virtual void displayGridInfo()
        {
            foreach (var marker in markers.Values)
            {
                marker?.Remove();
            }
            foreach (var line in polyLineList)
            {
                line.Remove();
            }
            polyLineList = new List<Polyline>();
            bShowGrid = false;
            if (boundaryPolygon != null && GridHelper.CompleteGridProcess(this, currentGridContainer, currentJobViewModel, boundaryPolygon.Polygons))
            {
                polyLineList = GridHelper.displayGridSquares(currentGridContainer, map, this);
                bShowGrid = true;
            }
            markers = currentGridContainer.TotalGridObjects != null
                ? GridHelper.drawGridPoints(currentGridContainer.TotalGridObjects, this, map, true, Color.Green)
                : new Dictionary<string, Marker>();
            foreach (var sampled in currentGridContainer.SampledPoints)
            {
                var marker = FindMarker(sampled);
                var icon = BitmapDescriptorFactory.FromBitmap(GridHelper.createMarkerBitmap(this, sampled.DisplayMarkerTitle, Color.Red, true));
                if (marker != null)
                {
                    marker.SetIcon(icon);
                }
                else
                {
                    markers[Guid.NewGuid().ToString()] = map.AddMarker(new MarkerOptions().SetPosition(new LatLng(sampled.Latitude, sampled.Longitude)).SetIcon(icon));
                }
            }

            titles = currentJobViewModel.CalculateGridMaxTitles();
            UpdateSampledCount();
            SuggestNextTitle();
        }

        private Marker FindMarker(GridPoint gridPoint)
        {
            return markers.Values.FirstOrDefault(x => x != null && SphericalUtil.ComputeDistanceBetween(new LatLng(gridPoint.Latitude, gridPoint.Longitude), x.Position) < .1);
        }

        private void UpdateSampledCount()
        {
            currentJobViewModel.NoOfPointCollected = currentGridContainer.SampledPoints.Count;
            tvSampledCount.Text = currentJobViewModel.TotalNoToBeSampled > 0
                ? $"{currentJobViewModel.NoOfPointCollected} / {currentJobViewModel.TotalNoToBeSampled}"
                : currentJobViewModel.NoOfPointCollected.ToString();
        }

        /// <summary>
        /// The chosen point keeps its ID; otherwise the next ID after the last one of its zone.
        /// </summary>
        private void SuggestNextTitle()
        {
            if (selectedGridPoint != null && !string.IsNullOrEmpty(selectedGridPoint.Title))
            {
                etAttributeId.Text = selectedGridPoint.Title;
                return;
            }
            var zoneCode = selectedGridPoint?.ZoneCode ?? string.Empty;
            etAttributeId.Text = GridManipulationUtils.GetNextTitle(titles.ContainsKey(zoneCode) ? titles[zoneCode] : string.Empty, currentJobViewModel, zoneCode);
        }

        /// <summary>
        /// A tapped target point becomes the one sampled next; tapping it again clears the choice.
        /// </summary>
        private void Map_MarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            if (isMovePoint)
            {
                return;
            }
            var gridPoint = GridHelper.AllGridPoints(currentGridContainer).Concat(currentGridContainer.SampledPoints)
                .FirstOrDefault(x => SphericalUtil.ComputeDistanceBetween(new LatLng(x.Latitude, x.Longitude), e.Marker.Position) < .1);
            selectedGridPoint = selectedGridPoint == gridPoint ? null : gridPoint;
            SuggestNextTitle();
        }

        protected virtual void Map_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
        }

        /// <summary>
        /// Empty when the position lies inside the field's boundary, else the message saying why
        /// not.
        /// </summary>
        protected virtual string CheckIfPointInPolygons(double latitude, double longitude)
        {
            var position = new LatLng(latitude, longitude);
            if (boundaryPolygon != null && boundaryPolygon.Polygons.Any(x => KmlUtil.PointInPolygon(position, x)))
            {
                return string.Empty;
            }
            return FieldTranslationHelper.TranslateFieldString("locationOutsideFieldMessage", this);
        }

        /// <summary>
        /// First tap: the chosen point follows the map's centre (the pointer). Second tap: the
        /// point is put there when the spot lies inside the field.
        /// </summary>
        private void MovePoint_Click(object sender, EventArgs e)
        {
            if (selectedGridPoint == null)
            {
                Toast.MakeText(this, GetString(Resource.String.selectGridPointFirst), ToastLength.Short).Show();
                return;
            }
            if (!isMovePoint)
            {
                isMovePoint = true;
                ivPointer.Visibility = ViewStates.Visible;
                map.MoveCamera(CameraUpdateFactory.NewLatLng(new LatLng(selectedGridPoint.Latitude, selectedGridPoint.Longitude)));
                return;
            }

            var target = map.CameraPosition.Target;
            var errorMessage = CheckIfPointInPolygons(target.Latitude, target.Longitude);
            if (!string.IsNullOrEmpty(errorMessage))
            {
                Toast.MakeText(this, errorMessage, ToastLength.Short).Show();
                return;
            }
            selectedGridPoint.Latitude = target.Latitude;
            selectedGridPoint.Longitude = target.Longitude;
            isMovePoint = false;
            ivPointer.Visibility = ViewStates.Gone;
            GridHelper.saveJob(this, SoilSamplingJobViewModel.JobState.StartedSampling);
            displayGridInfo();
        }

        /// <summary>
        /// Records the sample with the ID entered: at the chosen target point, or at the user's
        /// position (a new point) when none is chosen. An ID already given to another sample is
        /// refused.
        /// </summary>
        private void Sample_Click(object sender, EventArgs e)
        {
            var title = etAttributeId.Text?.Trim().ToUpper();
            if (string.IsNullOrEmpty(title))
            {
                Toast.MakeText(this, GetString(Resource.String.enterSampleId), ToastLength.Short).Show();
                return;
            }

            var gridPoint = selectedGridPoint;
            if (gridPoint == null)
            {
                var location = GetLastKnownLocation();
                if (location == null)
                {
                    Toast.MakeText(this, GetString(Resource.String.location_not_found), ToastLength.Short).Show();
                    return;
                }
                var errorMessage = CheckIfPointInPolygons(location.Latitude, location.Longitude);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    Toast.MakeText(this, errorMessage, ToastLength.Short).Show();
                    return;
                }
                gridPoint = _addNewPointHelper.CreateGridPoint(location.Latitude, location.Longitude, bShowGrid);
            }

            var zoneCode = gridPoint.ZoneCode ?? string.Empty;
            var displayTitle = SoilSamplingJobViewModel.PropertiesExtension.CombineAttributeId(gridPoint.ZoneCode, title);
            if (currentGridContainer.SampledPoints.Any(x => x != gridPoint && x.DisplayMarkerTitle == displayTitle))
            {
                Toast.MakeText(this, GetString(Resource.String.sampleIdInUse), ToastLength.Short).Show();
                return;
            }

            gridPoint.Title = title;
            gridPoint.CurrentState = GridPoint.State.Sampled;
            if (!currentGridContainer.SampledPoints.Contains(gridPoint))
            {
                currentGridContainer.SampledPoints.Add(gridPoint);
            }
            titles[zoneCode] = title;
            currentJobViewModel.JobStatus = SoilSamplingJobViewModel.JobState.StartedSampling;
            UpdateSampledCount();
            GridHelper.saveJob(this, SoilSamplingJobViewModel.JobState.StartedSampling);

            selectedGridPoint = null;
            displayGridInfo();
        }

        private void Complete_Click(object sender, EventArgs e)
        {
            ActivityHelper.ShowYesNoAlertDialog(this, () =>
            {
                currentJobViewModel.JobStatus = SoilSamplingJobViewModel.JobState.Completed;
                currentJobViewModel.EndDate = DateTime.UtcNow;
                GridHelper.saveJob(this, SoilSamplingJobViewModel.JobState.Completed);
                SetResult(Result.Ok);
                Finish();
            }, null, GetString(Resource.String.Confirm), GetString(Resource.String.completeSamplingJob));
        }

        public override void OnBackPressed()
        {
            if (isMovePoint)
            {
                isMovePoint = false;
                ivPointer.Visibility = ViewStates.Gone;
                return;
            }
            GridHelper.saveJob(this, currentJobViewModel.JobStatus);
            base.OnBackPressed();
        }
    }
}
