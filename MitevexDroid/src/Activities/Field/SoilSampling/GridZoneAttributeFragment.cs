/*
 * Extends the grid attribute map screen so the user sets a sampling order by tapping grid point
 * markers, with toolbar buttons that toggle the grid lines and the management zone labels. Each
 * tap appends the point to the container's traverse path, gives it the next title for its zone
 * code, turns its marker red and draws a green line from the previous point. Undo reverses the
 * last tap. The titles dictionary, _previousGridPoint, _selectedMarker and the _polylines stack
 * are shared by tapping, redrawing a stored path and undo, and must stay in step with
 * TraversePathPoints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Gms.Maps.Utils;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    public class GridZoneAttributeFragment : GridAttributeFragment
    {
        /// <summary>
        /// Connecting lines in drawing order, so undo can pop the line that leads to the most
        /// recent point.
        /// </summary>
        private readonly Stack<Polyline> _polylines = new Stack<Polyline>();
        /// <summary>
        /// The last title given for each zone code, which seeds the next title in that zone.
        /// </summary>
        private readonly Dictionary<string, string> titles = new Dictionary<string, string>();
        /// <summary>
        /// The most recent point on the traverse path; the next line starts here, and undo rolls it
        /// back.
        /// </summary>
        private GridPoint _previousGridPoint;
        /// <summary>
        /// The marker of the most recent point, whose icon undo resets to green.
        /// </summary>
        private Marker _selectedMarker;
        private ImageButton ibGrid;
        private ImageButton ibZoneLabel;
        private ZoneHelper _zoneHelper;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // Both toolbar buttons are made visible here, and their icons are drawn from
            // single-character strings.
            ibGrid = ActivityHelper.HookUpImageButton(view, ChangeGridState, Resource.Id.map_style_02);
            ibGrid.Visibility = ViewStates.Visible;
            ibGrid.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, "\uEBE7".ToString()));

            ibZoneLabel = ActivityHelper.HookUpImageButton(view, ShowZoneLabel, Resource.Id.ib_zone_label);
            ibZoneLabel.Visibility = ViewStates.Visible;
            ibZoneLabel.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, "\uEBE8".ToString()));

            return view;
        }

        private void ShowZoneLabel(object sender, EventArgs e)
        {
            // The flag is kept on the shared job object, and the zone is redrawn with the new
            // label setting.
            ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel = !ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel;
            _zoneHelper.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId,
                ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingShowLabels(
                ViewModelBag.CurrentSoilSamplingJob.FldId,
                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                ViewModelBag.CurrentSoilSamplingJob.Id,
                ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel));
        }

        private void ChangeGridState(object arg1, EventArgs arg2)
        {
            // The grid visibility flag is toggled on the shared job and applied to the grid square
            // lines drawn in displayGridPoints.
            ViewModelBag.CurrentSoilSamplingJob.ShowGrid = !ViewModelBag.CurrentSoilSamplingJob.ShowGrid;
            GridHelper.SetGridState(polyLineList, ViewModelBag.CurrentSoilSamplingJob.ShowGrid);
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingShowGrid(
                ViewModelBag.CurrentSoilSamplingJob.FldId,
                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                ViewModelBag.CurrentSoilSamplingJob.Id,
                AnalyticsManager.SoilSamplingScreen.Mapping,
                ViewModelBag.CurrentSoilSamplingJob.ShowGrid));
        }

        protected override void CreatePolygons()
        {
            base.CreatePolygons();
            // The helper is created on the first polygon pass and reused after that; ShowZoneLabel
            // uses it and expects it to exist already.
            _zoneHelper = _zoneHelper ?? new ZoneHelper(map);
            _zoneHelper.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId,
                ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);
        }

        public override void displayGridPoints()
        {
            // If the grid cannot be completed for the boundary polygons, the method stops here:
            // nothing is drawn and no marker click handler is attached.
            if (!GridHelper.CompleteGridProcess(Activity, currentGridContainer, currentJobViewModel,
                getBoundaryPolygon.Polygons))
                return;

            var markers = GridHelper.drawGridPoints(currentGridContainer.TotalGridObjects, activity, map,
                true, Color.Green, null, true);
            markerlist = new List<Marker>(markers.Values);
            polyLineList = GridHelper.displayGridSquares(currentGridContainer, map, activity);
            GridHelper.SetGridState(polyLineList, ViewModelBag.CurrentSoilSamplingJob.ShowGrid);
            map.MarkerClick += Map_MarkerClick;
            selectedMarkerId = null;

            var gridObject = currentGridContainer.TotalGridObjects;

            var xUpper = gridObject.GetUpperBound(0);
            var yUpper = gridObject.GetUpperBound(1);

            // Any point that already has a title is marked sampled, so DrawTraversePoints can tell
            // which stored features belong on the path.
            for (var gridObjectX = gridObject.GetLowerBound(0); gridObjectX <= xUpper; gridObjectX++)
            for (var gridObjectY = gridObject.GetLowerBound(1); gridObjectY <= yUpper; gridObjectY++)
                foreach (var gridPoint in gridObject[gridObjectX, gridObjectY].GridPoints)
                    if (!string.IsNullOrEmpty(gridPoint.Title))
                        gridPoint.CurrentState = GridPoint.State.sampled;
            DrawTraversePoints();
            // Undo is enabled only when the path has at least one point.
            SetUndoEnabled(currentGridContainer.TraversePathPoints.Any());
        }

        private void DrawTraversePoints()
        {
            // With no path in memory, the path is rebuilt from the job's features. Each feature
            // names a row, a column and a point order number, and the matching point is added only
            // if it was marked sampled above, so the path keeps the order of the feature list.
            if (currentGridContainer.TraversePathPoints == null)
            {
                currentGridContainer.TraversePathPoints = new List<GridPoint>();
                foreach (var feature in currentJobViewModel.getListOfFeatures())
                {
                    var gridPoint = currentGridContainer.TotalGridObjects[feature.properties.rowNumber, feature.properties.columnNumber].GridPoints
                        .FirstOrDefault(x => x.PointOrderNumber == feature.properties.pointOrderNumber);
                    if (gridPoint != null && gridPoint.CurrentState == GridPoint.State.sampled)
                        currentGridContainer.TraversePathPoints.Add(gridPoint);
                }
            }

            foreach (var traversePathPoint in currentGridContainer.TraversePathPoints)
            {
                // Markers are matched to points by position, within 0.1 metres as measured by
                // SphericalUtil, because grid points hold coordinates rather than marker
                // references.
                var marker = markerlist.FirstOrDefault(x => SphericalUtil.ComputeDistanceBetween(new LatLng(traversePathPoint.Latitude, traversePathPoint.Longitude), x.Position) < .1);
                if (marker != null)
                {
                    var bitmap = GridHelper.createMarkerBitmap(activity, traversePathPoint.DisplayMarkerTitle, Color.Red, true);
                    SetUndoEnabled(true);
                    var des = BitmapDescriptorFactory.FromBitmap(bitmap);
                    marker.SetIcon(des);
                    // The first point has no predecessor, so it gets no line; every later point
                    // adds one, so a path of 4 points pushes 3 lines.
                    if (_previousGridPoint != null)
                    {
                        var line = new PolylineOptions();
                        line.InvokeColor((int) Color.Green);
                        line.InvokeWidth(2f);
                        line.Add(new LatLng(_previousGridPoint.Latitude, _previousGridPoint.Longitude));
                        line.Add(new LatLng(traversePathPoint.Latitude, traversePathPoint.Longitude));
                        _polylines.Push(map.AddPolyline(line));
                    }

                    traversePathPoint.CurrentState = GridPoint.State.sampled;
                    _selectedMarker = marker;
                    _previousGridPoint = traversePathPoint;
                    // Each zone's entry ends up holding the title of its last point on the path,
                    // which GetNextTitle continues from.
                    titles[traversePathPoint.ZoneCode] = traversePathPoint.Title;
                }
            }
        }

        protected override void Map_MarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            var selectedMarker = e.Marker;
            // Every grid cell is scanned for a point within 0.1 metres of the tapped marker.
            // Points already on the path are skipped, so tapping the same marker twice does not
            // number it twice.
            selectedMarkerId = selectedMarker.Id;

            var gridObject = currentGridContainer.TotalGridObjects;

            var xUpper = gridObject.GetUpperBound(0);
            var yUpper = gridObject.GetUpperBound(1);

            for (var gridObjectX = gridObject.GetLowerBound(0); gridObjectX <= xUpper; gridObjectX++)
            for (var gridObjectY = gridObject.GetLowerBound(1); gridObjectY <= yUpper; gridObjectY++)
            {
                var gridPointClicked = gridObject[gridObjectX, gridObjectY].GridPoints
                    .FirstOrDefault(gridPoint => SphericalUtil.ComputeDistanceBetween(
                            new LatLng(gridPoint.Latitude, gridPoint.Longitude), selectedMarker.Position) < .1);

                if (gridPointClicked != null)
                {
                    if (!currentGridContainer.TraversePathPoints.Contains(gridPointClicked))
                    {
                        currentGridContainer.TraversePathPoints.Add(gridPointClicked);
                        // A zone with no stored title starts from an empty string. The next point
                        // in a zone continues from that zone's last title, while other zones
                        // continue from their own entries.
                        var nextTitle = GridManipulationUtils.GetNextTitle(titles.ContainsKey(gridPointClicked.ZoneCode) ? titles[gridPointClicked.ZoneCode] : string.Empty, ViewModelBag.CurrentSoilSamplingJob, gridPointClicked.ZoneCode);
                        var bitmap = GridHelper.createMarkerBitmap(activity,
                            SoilSamplingJobViewModel.PropertiesExtension.CombineAttributeId(gridPointClicked.ZoneCode, nextTitle), Color.Red, true);
                        gridPointClicked.CurrentState = GridPoint.State.sampled;
                        gridPointClicked.Title = nextTitle;
                        titles[gridPointClicked.ZoneCode] = nextTitle;
                        SetUndoEnabled(true);
                        var des = BitmapDescriptorFactory.FromBitmap(bitmap);
                        selectedMarker.SetIcon(des);

                        if (_previousGridPoint != null)
                        {
                            var line = new PolylineOptions();
                            line.InvokeColor((int) Color.Green);
                            line.InvokeWidth(2f);
                            line.Add(new LatLng(_previousGridPoint.Latitude, _previousGridPoint.Longitude));
                            line.Add(new LatLng(gridPointClicked.Latitude, gridPointClicked.Longitude));
                            _polylines.Push(map.AddPolyline(line));
                        }

                        _selectedMarker = selectedMarker;
                        _previousGridPoint = gridPointClicked;
                    }
                }
            }
            // The event is tracked on every tap, even when the marker was already on the path or
            // matched no point.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSetSamplingOrder(
                ViewModelBag.CurrentSoilSamplingJob.FldId,
                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                ViewModelBag.CurrentSoilSamplingJob.Id));
        }

        protected override void SetSamplingButtonState(bool value)
        {
            // The requested value is ignored, so the sampling button is always enabled on this
            // screen.
            base.SetSamplingButtonState(true);
        }

        public override void onPauseFragment()
        {
            base.onPauseFragment();
            // Clearing the per-zone titles and the last point lets a later redraw rebuild titles
            // and lines from the path, without linking to a stale point.
            titles.Clear();
            _previousGridPoint = null;
        }

        public override void onSaveFragment()
        {
            // Saving marks the job as Attributed.
            GridHelper.saveJob(activity, SoilSamplingJobViewModel.JobState.Attributed);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Undo removes the last point of the path. It pops that point's line, if there is one
            // (the first point has none), marks the point unsampled with an empty title, and turns
            // its marker green.
            if (item.ItemId == Resource.Id.menu_undo)
            {
                if (_polylines.Any())
                    _polylines.Pop().Remove();
                _previousGridPoint.CurrentState = GridPoint.State.unsampled;
                _previousGridPoint.Title = string.Empty;
                currentGridContainer.TraversePathPoints.RemoveAt(currentGridContainer.TraversePathPoints.Count - 1);
                // For example, with a path of p1 in zone A, p2 in zone B and p3 in zone A, undoing
                // p3 sets A's entry back to p1's title, so the next A tap gets the title that
                // follows p1's again.
                titles[_previousGridPoint.ZoneCode] = currentGridContainer.TraversePathPoints.LastOrDefault(x=>x.ZoneCode == _previousGridPoint.ZoneCode)?.Title ?? string.Empty;
                var bitmap = GridHelper.createMarkerBitmap(activity, string.Empty, Color.Green, true);
                var des = BitmapDescriptorFactory.FromBitmap(bitmap);
                _selectedMarker.SetIcon(des);
                // The new last point's marker is found by position so that a further undo can
                // reset it; once the path is empty, undo is disabled.
                _previousGridPoint = currentGridContainer.TraversePathPoints.LastOrDefault();
                if (_previousGridPoint != null)
                    _selectedMarker =
                        markerlist.FirstOrDefault(
                            x => SphericalUtil.ComputeDistanceBetween(
                                     new LatLng(_previousGridPoint.Latitude, _previousGridPoint.Longitude),
                                     x.Position) < .1);
                else
                    SetUndoEnabled(false);
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
