using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Braverix.CoreUi;
using Mitevex.Core;
using Mitevex.Core.KML;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// The second page of the grid set-up (SoilSamplingGridActivity): the sampling targets. The
    /// grid's points are drawn over the field's boundary; a tapped point is selected, and the menu
    /// moves it (the host opens MoveGridPointActivity for it and reports back through
    /// FragmentCommunicator), deletes it, or adds target points (AddTargetPointActivity), and
    /// saves the job. A moved point is filed again into the grid cell it now lies nearest to.
    /// EditZoneGridPointFragment adds the zones.
    /// </summary>
    public class EditGridPointFragment : GridMapPageFragment, FragmentLifecycle, FragmentCommunicator, IOnMapReadyCallback
    {
        /// <summary>
        /// The page's host: opens the move screen for the point at {column, row, index in cell}.
        /// </summary>
        public interface GridPointMoveListener
        {
            void gridPointLocation(int[] pointIndex);
        }

        protected const int ADD_TARGET_POINT = 10;

        protected TouchableMap mapFragment;
        protected SoilSamplingJobViewModel currentJobViewModel;
        protected GridContainerViewModel currentGridContainer;
        protected AddNewGridPointHelper _newGridPointHelper;
        protected GridPoint selectedGeoPoint;

        private Dictionary<string, Marker> markers = new Dictionary<string, Marker>();
        private List<Polyline> gridLines = new List<Polyline>();
        private IMenu menu;
        private View view;

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            activity = (Activity)context;
            if (activity is SoilSamplingGridActivity gridActivity)
            {
                gridActivity.fragmentCommunicator = this;
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            HasOptionsMenu = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.edit_grid_point, container, false);
            // The grid and zone-label switches belong to zone jobs; the zone page shows them.
            view.FindViewById<ImageButton>(Resource.Id.add_grid).Visibility = ViewStates.Gone;
            view.FindViewById<ImageButton>(Resource.Id.add_area).Visibility = ViewStates.Gone;
            return view;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            InitJob();
            mapFragment = (TouchableMap)ChildFragmentManager.FindFragmentById(Resource.Id.edit_grid_point_map);
            mapFragment.GetMapAsync(this);
        }

        private void InitJob()
        {
            currentJobViewModel = ViewModelBag.CurrentSoilSamplingJob;
            currentGridContainer = currentJobViewModel.GridContainerInstance;
            // A zone job's helper reads its zone, chosen on the first page: made when this page is shown.
            _newGridPointHelper = currentJobViewModel.JobType == SoilSamplingJobViewModel.JobTypes.Zone
                ? (currentJobViewModel.ZoneId != 0 ? new AddNewZonePointHelper(currentGridContainer) : null)
                : new AddNewGridPointHelper(currentGridContainer);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            inflater.Inflate(Resource.Menu.edit_grid_point_menu, menu);
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);
            var isZoneJob = currentJobViewModel?.JobType == SoilSamplingJobViewModel.JobTypes.Zone;
            menu.FindItem(Resource.Id.action_addTargetPoint).SetVisible(!isZoneJob);
            menu.FindItem(Resource.Id.action_addZoneTargetPoint).SetVisible(isZoneJob);
            menu.FindItem(Resource.Id.action_movePoint).SetEnabled(selectedGeoPoint != null);
            menu.FindItem(Resource.Id.action_deletePoint).SetEnabled(selectedGeoPoint != null);
            menu.FindItem(Resource.Id.action_save).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Save));
        }

        public void OnMapReady(GoogleMap map)
        {
            if (this.map == null)
            {
                this.map = map;
                map.MapType = GoogleMap.MapTypeHybrid;
                map.UiSettings.ZoomControlsEnabled = false;
                map.UiSettings.CompassEnabled = true;
                map.MarkerClick += Map_MarkerClick;
                SetupMap();
            }
        }

        protected override void DrawGrid() => displayGridPoints();

        /// <summary>
        /// Draws the grid squares and its points; returns the squares' lines.
        /// </summary>
        protected virtual List<Polyline> displayGridPoints()
        {
            foreach (var marker in markers.Values)
            {
                marker?.Remove();
            }
            foreach (var line in gridLines)
            {
                line.Remove();
            }
            if (!GridHelper.CompleteGridProcess(activity, currentGridContainer, currentJobViewModel, getBoundaryPolygon.Polygons))
            {
                gridLines = new List<Polyline>();
                return gridLines;
            }
            gridLines = GridHelper.displayGridSquares(currentGridContainer, map, activity);
            markers = GridHelper.drawGridPoints(currentGridContainer.TotalGridObjects, activity, map, true, Color.Green);
            selectedGeoPoint = null;
            activity.InvalidateOptionsMenu();
            return gridLines;
        }

        /// <summary>
        /// A tapped grid point is selected (drawn red); tapping it again clears the selection.
        /// </summary>
        private void Map_MarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            var marker = e.Marker;
            var gridPoint = GridHelper.AllGridPoints(currentGridContainer).FirstOrDefault(x => SphericalUtil.ComputeDistanceBetween(new LatLng(x.Latitude, x.Longitude), marker.Position) < .1);
            if (gridPoint == null)
            {
                return;
            }
            if (selectedGeoPoint != null)
            {
                SetMarkerColor(selectedGeoPoint, Color.Green);
            }
            selectedGeoPoint = selectedGeoPoint == gridPoint ? null : gridPoint;
            if (selectedGeoPoint != null)
            {
                SetMarkerColor(selectedGeoPoint, Color.Red);
            }
            activity.InvalidateOptionsMenu();
        }

        private void SetMarkerColor(GridPoint gridPoint, Color color)
        {
            var marker = markers.Values.FirstOrDefault(x => x != null && SphericalUtil.ComputeDistanceBetween(new LatLng(gridPoint.Latitude, gridPoint.Longitude), x.Position) < .1);
            marker?.SetIcon(BitmapDescriptorFactory.FromBitmap(GridHelper.createMarkerBitmap(activity, gridPoint.DisplayMarkerTitle, color, true)));
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.action_addTargetPoint)
            {
                StartActivityForResult(new Intent(Activity, typeof(AddTargetPointActivity)), ADD_TARGET_POINT);
                return true;
            }
            if (item.ItemId == Resource.Id.action_movePoint && selectedGeoPoint?.CurrentIndex != null)
            {
                var index = selectedGeoPoint.CurrentIndex;
                var cellPoints = currentGridContainer.TotalGridObjects[index.RowNumber, index.ColNumber].GridPoints;
                (activity as GridPointMoveListener)?.gridPointLocation(new[] { index.ColNumber, index.RowNumber, cellPoints.IndexOf(selectedGeoPoint) });
                return true;
            }
            if (item.ItemId == Resource.Id.action_deletePoint && selectedGeoPoint != null)
            {
                selectedGeoPoint.CurrentState = GridPoint.State.Deleted;
                if (selectedGeoPoint.CurrentIndex != null)
                {
                    currentGridContainer.TotalGridObjects[selectedGeoPoint.CurrentIndex.RowNumber, selectedGeoPoint.CurrentIndex.ColNumber].GridPoints.Remove(selectedGeoPoint);
                }
                displayGridPoints();
                return true;
            }
            if (item.ItemId == Resource.Id.action_save)
            {
                GridHelper.saveJob(activity, SoilSamplingJobViewModel.JobState.EditTargets);
                activity.Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Files the selected point into the cell given (the one its position now lies nearest
        /// to), out of the cell it was in.
        /// </summary>
        protected virtual void MovePoint(GeoPointInfo geoPointInfo)
        {
            if (selectedGeoPoint == null || geoPointInfo?.pointIndex == null)
            {
                return;
            }
            var from = selectedGeoPoint.CurrentIndex;
            var to = geoPointInfo.pointIndex;
            if (from != null && (from.RowNumber != to.RowNumber || from.ColNumber != to.ColNumber))
            {
                currentGridContainer.TotalGridObjects[from.RowNumber, from.ColNumber].GridPoints.Remove(selectedGeoPoint);
                currentGridContainer.TotalGridObjects[to.RowNumber, to.ColNumber].GridPoints.Add(selectedGeoPoint);
                selectedGeoPoint.CurrentIndex = new Mitevex.Core.SoilSampling.Index(to.RowNumber, to.ColNumber);
            }
        }

        /// <summary>
        /// The host tells how the move of the selected point ended; a kept move files the point
        /// into its cell again. The grid is drawn anew either way.
        /// </summary>
        public void updateMarkerPosition(bool moveCancelled)
        {
            if (!moveCancelled && selectedGeoPoint != null)
            {
                if (currentGridContainer.CenterGridPoints == null)
                {
                    currentGridContainer.CenterGridPoints = new SystematicStrategy().GetCenterGridPoints(currentGridContainer);
                }
                MovePoint(GridHelper.FindNearestGridCell(new LatLng(selectedGeoPoint.Latitude, selectedGeoPoint.Longitude), currentGridContainer.CenterGridPoints, currentGridContainer));
            }
            if (map != null && getBoundaryPolygon != null)
            {
                displayGridPoints();
            }
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == ADD_TARGET_POINT && resultCode == (int)Result.Ok && data != null)
            {
                // The points added on the map screen ([latitude, longitude] pairs) join the grid cells they lie in.
                foreach (var point in Newtonsoft.Json.JsonConvert.DeserializeObject<double[][]>(data.GetStringExtra(AddTargetPointActivity.COORDINATES) ?? "[]"))
                {
                    _newGridPointHelper.CreateGridPoint(point[0], point[1]);
                }
            }
            if (requestCode == ADD_TARGET_POINT && map != null && getBoundaryPolygon != null)
            {
                displayGridPoints();
            }
        }

        public virtual void onPauseFragment()
        {
            mapDrawn = false;
            selectedGeoPoint = null;
            markers.Clear();
            gridLines.Clear();
            map?.Clear();
        }

        public virtual void onResumeFragment()
        {
            // The page made beside the one shown drew its map then; shown, it is drawn anew with the grid as it is now.
            onPauseFragment();
            InitJob();
            activity?.RunOnUiThread(SetupMap);
        }

        public virtual void onSaveFragment()
        {
            GridHelper.saveJob(activity, SoilSamplingJobViewModel.JobState.EditTargets);
        }
    }
}
