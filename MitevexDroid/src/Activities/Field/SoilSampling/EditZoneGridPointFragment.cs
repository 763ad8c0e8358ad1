/*
 * Adds zone-specific controls to the grid-point editing fragment for management-zone soil sampling
 * jobs. Two buttons flip the job's ShowGrid and ShowZoneLabel flags, apply the change to the map
 * and record an analytics event with the new value. The polylines returned by the base drawing
 * routine are kept so later grid toggles can change them without redrawing. A ZoneHelper bound to
 * the map is created lazily in CreatePolygons or OnActivityResult and then reused, so
 * ShowZoneLabel depends on one of those having run first.
 */
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core.SoilSampling;
using Mitevex.Droid.Util;
using NetTopologySuite.Geometries;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    public class EditZoneGridPointFragment : EditGridPointFragment
    {
        private ImageButton ibGrid;
        private ImageButton ibZoneLabel;
        /// <summary>
        /// Holds the polylines from the latest displayGridPoints call; the grid toggle and
        /// OnActivityResult apply ShowGrid to this same list.
        /// </summary>
        private List<Polyline> polyLineList;
        private ZoneHelper _zoneHelper;

        /// <summary>
        /// Lets the base class draw the grid, then applies the stored ShowGrid flag, so a job saved
        /// with the grid hidden reopens with it hidden.
        /// </summary>
        protected override List<Polyline> displayGridPoints()
        {
            polyLineList = base.displayGridPoints();

            GridHelper.SetGridState(polyLineList, ViewModelBag.CurrentSoilSamplingJob.ShowGrid);

            return polyLineList;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // The grid button is made visible as soon as the view is created; the activity instead
            // shows it only from displayGridInfo.
            ibGrid = ActivityHelper.HookUpImageButton(view, ChangeGridState, Resource.Id.add_grid);
            ibGrid.Visibility = ViewStates.Visible;
            ibGrid.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, ((char)0xebe7).ToString()));

            ibZoneLabel = ActivityHelper.HookUpImageButton(view, ShowZoneLabel, Resource.Id.add_area);
            ibZoneLabel.Visibility = ViewStates.Visible;
            ibZoneLabel.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, ((char)0xebe8).ToString()));

            return view;
        }

        private void ShowZoneLabel(object sender, System.EventArgs e)
        {
            // The flag is flipped before the redraw and the analytics call, so both of them see
            // the new value.
            ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel = !ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel;

            _zoneHelper.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId,
                ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingShowLabels(
                    ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id,
                    ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel));
        }

        private void ChangeGridState(object arg1, System.EventArgs arg2)
        {
            // The choice is stored on the job rather than only on the map, so displayGridPoints
            // and OnActivityResult can reapply it after a redraw.
            ViewModelBag.CurrentSoilSamplingJob.ShowGrid = !ViewModelBag.CurrentSoilSamplingJob.ShowGrid;
            GridHelper.SetGridState(polyLineList, ViewModelBag.CurrentSoilSamplingJob.ShowGrid);

            // The SoilJobManager screen tag separates this toggle from the activity's MapToolbar
            // toggle in analytics.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingShowGrid(
                    ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id
                    , AnalyticsManager.SoilSamplingScreen.SoilJobManager, ViewModelBag.CurrentSoilSamplingJob.ShowGrid));
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            // Runs after the base handling for every request code, so grid visibility and the zone
            // overlay are restored after whatever the base did.
            base.OnActivityResult(requestCode, resultCode, data);
            GridHelper.SetGridState(polyLineList, ViewModelBag.CurrentSoilSamplingJob.ShowGrid);

            _zoneHelper = _zoneHelper ?? new ZoneHelper(map);
            _zoneHelper.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId, ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);
        }

        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);
            // The save action is hidden here whatever the base menu preparation decided.
            menu.FindItem(Resource.Id.action_save).SetVisible(false);
        }

        public override void onResumeFragment()
        {
            base.onResumeFragment();

            var gridContainerViewModel = ViewModelBag.CurrentSoilSamplingJob.GridContainerInstance;

            // The titles are blanked on the point objects themselves before the list is emptied,
            // so the cleared points keep no stale title.
            if (gridContainerViewModel.TraversePathPoints != null)
            {
                foreach (var item in gridContainerViewModel.TraversePathPoints)
                {
                    item.Title = string.Empty;
                }
                gridContainerViewModel.TraversePathPoints?.Clear();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.action_addZoneTargetPoint)
            {
                Intent intent = new Intent(Activity, typeof(AddZoneTargetPointActivity));
                // The result comes back through OnActivityResult, which reapplies grid state and
                // redraws the zones once the target point has been added.
                StartActivityForResult(intent, 10);
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        protected override void MovePoint(GeoPointInfo geoPointInfo)
        {
            // After the base move, only a zone-aware helper updates the moved point's zone detail
            // id; the as-cast skips any other helper type.
            base.MovePoint(geoPointInfo);

            (_newGridPointHelper as AddNewZonePointHelper)?.SetPointZoneDetailId(selectedGeoPoint);
        }

        protected override void CreatePolygons()
        {
            base.CreatePolygons();
            // The helper is created once and reused, so repeated polygon rebuilds redraw the zones
            // through the same instance.
            _zoneHelper = _zoneHelper ?? new ZoneHelper(map);
            
            _zoneHelper.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId, ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);
        }

    }
}
