/*
 * Draws the soil-sampling grid on a Google map and lets the user build the traverse path by
 * tapping markers. GetMapAsync hands the map to OnMapReady, and drawing goes through DrawGrid,
 * which displayGridPoints overrides. displayGridPoints draws the markers and squares, then replays
 * TraversePathPoints to rebuild the red numbered markers and the green lines. Marker taps append
 * to TraversePathPoints, and undo removes its last entry. previousGridPoint, previousMarker,
 * lastTitle and pathLines must stay in step with that list. The host pager calls onPauseFragment,
 * onResumeFragment and onSaveFragment to clear the drawing, redraw it and save the job.
 */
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
    /// The third page of the grid set-up (SoilSamplingGridActivity): the sampling order. The grid
    /// points are drawn over the field's boundary; each tapped point joins the traverse path with
    /// the next sample title and a green line from the point before, undo takes the last one off,
    /// and the host's sampling button is enabled once every point of the grid is in the path.
    /// GridZoneAttributeFragment numbers per management zone instead.
    /// </summary>
    public class GridAttributeFragment : GridMapPageFragment, FragmentLifecycle, IOnMapReadyCallback
    {
        /// <summary>
        /// The page's host: told whether sampling may start.
        /// </summary>
        public interface SamplingButtonStateListner
        {
            /// <summary>
            /// Called whenever the path changes. A host activity that does not implement this
            /// interface is never told.
            /// </summary>
            void setSamplingButtonState(bool isEnabled);
        }

        protected TouchableMap mapFragment;
        protected SoilSamplingJobViewModel currentJobViewModel;
        protected GridContainerViewModel currentGridContainer;
        /// <summary>
        /// The markers from the last draw; FindMarker and the tap handler match grid points against
        /// them by position.
        /// </summary>
        protected List<Marker> markerlist = new List<Marker>();
        protected List<Polyline> polyLineList = new List<Polyline>();
        protected string selectedMarkerId;

        /// <summary>
        /// One line per path step after the first, pushed in path order, so undo always pops the
        /// newest line.
        /// </summary>
        private readonly Stack<Polyline> pathLines = new Stack<Polyline>();
        /// <summary>
        /// The path's current end point and its marker: the next line starts here, and undo resets
        /// this marker's icon.
        /// </summary>
        private GridPoint previousGridPoint;
        private Marker previousMarker;
        /// <summary>
        /// The title of the path's last point; it is the seed that GetNextTitle uses for the next
        /// tap.
        /// </summary>
        private string lastTitle = string.Empty;
        private IMenu menu;
        private View view;

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);
            activity = (Activity)context;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Needed so the undo item from grid_attribute_menu appears in the menu.
            HasOptionsMenu = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.grid_attribute, container, false);
            // The grid and zone-label switches belong to zone jobs; the zone page shows them.
            view.FindViewById<ImageButton>(Resource.Id.map_style_02).Visibility = ViewStates.Gone;
            view.FindViewById<ImageButton>(Resource.Id.ib_zone_label).Visibility = ViewStates.Gone;
            return view;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            currentJobViewModel = ViewModelBag.CurrentSoilSamplingJob;
            currentGridContainer = currentJobViewModel.GridContainerInstance;
            mapFragment = (TouchableMap)ChildFragmentManager.FindFragmentById(Resource.Id.grid_attribute_map);
            mapFragment.GetMapAsync(this);
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            inflater.Inflate(Resource.Menu.grid_attribute_menu, menu);
            menu.FindItem(Resource.Id.menu_undo).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Undo));
            // SetUndoEnabled does nothing while the menu is null, so undo state is applied here as
            // well, in case the path was drawn before the menu existed.
            SetUndoEnabled(currentGridContainer?.TraversePathPoints != null && currentGridContainer.TraversePathPoints.Any());
        }

        public void OnMapReady(GoogleMap map)
        {
            // Only the first map is kept; later callbacks are ignored, so map type and setup
            // happen just once.
            if (this.map == null)
            {
                this.map = map;
                map.MapType = GoogleMap.MapTypeHybrid;
                map.UiSettings.ZoomControlsEnabled = false;
                map.UiSettings.CompassEnabled = true;
                SetupMap();
            }
        }

        protected override void DrawGrid() => displayGridPoints();

        /// <summary>
        /// Draws the grid points and squares, then the traverse path kept so far.
        /// </summary>
        public virtual void displayGridPoints()
        {
            // If GridHelper.CompleteGridProcess returns false, nothing is drawn and the path state
            // is left as it was.
            if (!GridHelper.CompleteGridProcess(activity, currentGridContainer, currentJobViewModel, getBoundaryPolygon.Polygons))
            {
                return;
            }
            var markers = GridHelper.drawGridPoints(currentGridContainer.TotalGridObjects, activity, map, true, Color.Green, null, true);
            markerlist = new List<Marker>(markers.Values);
            polyLineList = GridHelper.displayGridSquares(currentGridContainer, map, activity);
            // Removing the handler before adding it keeps exactly one handler across redraws;
            // otherwise each tap would run once per draw.
            map.MarkerClick -= Map_MarkerClick;
            map.MarkerClick += Map_MarkerClick;
            selectedMarkerId = null;

            // A null list is created here so that the Contains and Add calls later can rely on it.
            if (currentGridContainer.TraversePathPoints == null)
            {
                currentGridContainer.TraversePathPoints = new List<GridPoint>();
            }
            // The path state is reset before the replay so the first stored point draws no line
            // from a stale end point.
            previousGridPoint = null;
            previousMarker = null;
            lastTitle = string.Empty;
            foreach (var pathPoint in currentGridContainer.TraversePathPoints)
            {
                var marker = FindMarker(pathPoint);
                if (marker != null)
                {
                    AddToPathOnMap(pathPoint, marker);
                }
                // The title is taken even when no marker matched, so numbering continues after
                // every stored point.
                lastTitle = pathPoint.Title;
            }
            SetUndoEnabled(currentGridContainer.TraversePathPoints.Any());
            SetSamplingButtonState(IsEveryPointInPath());
        }

        /// <summary>
        /// Returns the first marker that close, or null when none is, for example for a stored
        /// point that is no longer on the grid.
        /// </summary>
        protected Marker FindMarker(GridPoint gridPoint)
        {
            // Markers and points are matched by position within 0.1 metres.
            return markerlist.FirstOrDefault(x => SphericalUtil.ComputeDistanceBetween(new LatLng(gridPoint.Latitude, gridPoint.Longitude), x.Position) < .1);
        }

        /// <summary>
        /// Marks the point red with its title and joins it to the previous end point with a green
        /// line. The caller must call this in path order, because each call makes this point the
        /// new end.
        /// </summary>
        private void AddToPathOnMap(GridPoint gridPoint, Marker marker)
        {
            var bitmap = GridHelper.createMarkerBitmap(activity, gridPoint.DisplayMarkerTitle, Color.Red, true);
            marker.SetIcon(BitmapDescriptorFactory.FromBitmap(bitmap));
            if (previousGridPoint != null)
            {
                var line = new PolylineOptions();
                line.InvokeColor((int)Color.Green);
                line.InvokeWidth(2f);
                line.Add(new LatLng(previousGridPoint.Latitude, previousGridPoint.Longitude));
                line.Add(new LatLng(gridPoint.Latitude, gridPoint.Longitude));
                pathLines.Push(map.AddPolyline(line));
            }
            previousGridPoint = gridPoint;
            previousMarker = marker;
        }

        /// <summary>
        /// An empty grid counts as not complete, so sampling cannot start without points. For
        /// example, with three grid points and two in the path, the result is false.
        /// </summary>
        private bool IsEveryPointInPath()
        {
            var points = GridHelper.AllGridPoints(currentGridContainer).ToList();
            return points.Count > 0 && points.All(x => currentGridContainer.TraversePathPoints.Contains(x));
        }

        /// <summary>
        /// A tapped point not yet in the path joins it with the next title.
        /// </summary>
        protected virtual void Map_MarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            var marker = e.Marker;
            // The tapped marker id is recorded even when the tap is then ignored.
            selectedMarkerId = marker.Id;
            var gridPoint = GridHelper.AllGridPoints(currentGridContainer).FirstOrDefault(x => SphericalUtil.ComputeDistanceBetween(new LatLng(x.Latitude, x.Longitude), marker.Position) < .1);
            // Taps on a marker with no grid point within 0.1 m, or on a point already in the path,
            // change nothing.
            if (gridPoint == null || currentGridContainer.TraversePathPoints.Contains(gridPoint))
            {
                return;
            }
            // The new title is derived from the last one and stored on the point itself, then the
            // point is appended.
            lastTitle = GridManipulationUtils.GetNextTitle(lastTitle, currentJobViewModel);
            gridPoint.Title = lastTitle;
            currentGridContainer.TraversePathPoints.Add(gridPoint);
            AddToPathOnMap(gridPoint, marker);
            SetUndoEnabled(true);
            SetSamplingButtonState(IsEveryPointInPath());
            // One analytics event is logged for each point added to the order.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSetSamplingOrder(
                ViewModelBag.CurrentSoilSamplingJob.FldId,
                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                ViewModelBag.CurrentSoilSamplingJob.Id));
        }

        protected void SetUndoEnabled(bool isEnabled)
        {
            var undo = menu?.FindItem(Resource.Id.menu_undo);
            if (undo != null)
            {
                undo.SetEnabled(isEnabled);
                // A disabled undo icon is dimmed to alpha 130 out of 255.
                undo.Icon?.SetAlpha(isEnabled ? 255 : 130);
            }
        }

        protected virtual void SetSamplingButtonState(bool value)
        {
            (activity as SamplingButtonStateListner)?.setSamplingButtonState(value);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // With an empty path the undo item falls through to the base handling.
            if (item.ItemId == Resource.Id.menu_undo && currentGridContainer.TraversePathPoints.Any())
            {
                // The first point of a path has no line, so the stack may already be empty.
                if (pathLines.Any())
                {
                    pathLines.Pop().Remove();
                }
                var removed = currentGridContainer.TraversePathPoints.Last();
                currentGridContainer.TraversePathPoints.RemoveAt(currentGridContainer.TraversePathPoints.Count - 1);
                // The removed point loses its title, and its marker, which previousMarker still
                // holds, goes back to green and unlabelled.
                removed.Title = string.Empty;
                var bitmap = GridHelper.createMarkerBitmap(activity, string.Empty, Color.Green, true);
                previousMarker?.SetIcon(BitmapDescriptorFactory.FromBitmap(bitmap));

                // The new last point becomes the end that the next line starts from. Numbering
                // continues from its title, or from empty when the path is now empty.
                previousGridPoint = currentGridContainer.TraversePathPoints.LastOrDefault();
                previousMarker = previousGridPoint != null ? FindMarker(previousGridPoint) : null;
                lastTitle = previousGridPoint?.Title ?? string.Empty;
                SetUndoEnabled(previousGridPoint != null);
                SetSamplingButtonState(IsEveryPointInPath());
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Only drawing state is cleared; TraversePathPoints stays in the container and is replayed
        /// by the next draw. mapDrawn is reset along with the map.
        /// </summary>
        public virtual void onPauseFragment()
        {
            mapDrawn = false;
            pathLines.Clear();
            previousGridPoint = null;
            previousMarker = null;
            map?.Clear();
        }

        public virtual void onResumeFragment()
        {
            // The page made beside the one shown drew its map then; shown, it is drawn anew with the grid as it is now.
            onPauseFragment();
            // The job and grid are read again from ViewModelBag so that the redraw uses the
            // current ones.
            currentJobViewModel = ViewModelBag.CurrentSoilSamplingJob;
            currentGridContainer = currentJobViewModel.GridContainerInstance;
            // Map setup runs on the UI thread; with no activity attached, nothing is redrawn.
            activity?.RunOnUiThread(SetupMap);
        }

        public virtual void onSaveFragment()
        {
            // Saves the job with state Attributed.
            GridHelper.saveJob(activity, SoilSamplingJobViewModel.JobState.Attributed);
        }
    }
}
