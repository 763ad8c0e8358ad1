/*
 * Adds the management-zone layer to the target point map screen. Once the base screen is created,
 * it shows two buttons that toggle grid lines and zone labels. Both flags are stored on the
 * current soil sampling job, applied to the map at once and reported to analytics. Zone polygons
 * are drawn whenever the base creates its polygons, and grid visibility is applied again after
 * grid points are redrawn. A location that passes the base check is accepted only if some zone
 * polygon contains it.
 */
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Gms.Maps;
using Braverix.CoreUi;
using static NetTopologySuite.Features.NetTopologySuiteCompatibility;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// Orientation and screen size changes are declared as handled, so rotation does not recreate
    /// the activity.
    /// </summary>
    [Activity(Label = "@string/addTargetPoints", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class AddZoneTargetPointActivity : AddTargetPointActivity
    {
        /// <summary>
        /// Created on the first CreatePolygons call and reused after that.
        /// </summary>
        private ZoneHelper _zoneHelper;
        ImageButton ibGrid;
        ImageButton ibZoneLabel;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ibGrid = ActivityHelper.HookUpImageButton(view, ChangeGridState, Resource.Id.ivGrid);
            ibGrid.Visibility = Android.Views.ViewStates.Visible;
            ibGrid.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, ((char)TabsFontIconSymbols.SwitchGrid).ToString()));

            ibZoneLabel = ActivityHelper.HookUpImageButton(view, ShowZoneLabel, Resource.Id.ivZoneLabel);
            ibZoneLabel.Visibility = Android.Views.ViewStates.Visible;
            ibZoneLabel.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, ((char)TabsFontIconSymbols.ShowZoneLabel).ToString()));
        }

        /// <summary>
        /// Uses _zoneHelper, which is assigned only in CreatePolygons, so the zones must have been
        /// drawn before this runs. The label flag is stored on the shared job rather than in the
        /// activity.
        /// </summary>
        private void ShowZoneLabel(object sender, System.EventArgs e)
        {
            ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel = !ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel;
            _zoneHelper.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId, ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingShowLabels(
                ViewModelBag.CurrentSoilSamplingJob.FldId,
                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                ViewModelBag.CurrentSoilSamplingJob.Id,
                ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel
            ));
        }

        /// <summary>
        /// Applies the new visibility to the existing grid lines instead of redrawing them; the
        /// analytics event records the EDIT screen.
        /// </summary>
        private void ChangeGridState(object arg1, System.EventArgs arg2)
        {
            ViewModelBag.CurrentSoilSamplingJob.ShowGrid = !ViewModelBag.CurrentSoilSamplingJob.ShowGrid;
            GridHelper.SetGridState(polyLineList, ViewModelBag.CurrentSoilSamplingJob.ShowGrid);

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingShowGrid(
                ViewModelBag.CurrentSoilSamplingJob.FldId,
                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                ViewModelBag.CurrentSoilSamplingJob.Id, 
                AnalyticsManager.SoilSamplingScreen.EDIT,
                ViewModelBag.CurrentSoilSamplingJob.ShowGrid
            ));
        }

        /// <summary>
        /// An empty string means the location is accepted; any other value is the message to show.
        /// A rejection from the base is returned unchanged. Only an accepted location is tested
        /// against the zone polygons, which are reloaded on every call. The point is built as
        /// (longitude, latitude) to match geometry X and Y.
        /// </summary>
        protected override string CheckIfPointInPolygons(double latitude, double longitude)
        {
            var result = base.CheckIfPointInPolygons(latitude, longitude);
            if (string.IsNullOrEmpty(result))
            {
                var isPointInZone = FieldManagementZoneViewModel.GetFeaturesByFieldId(
                    ViewModelBag.FieldDetailId, ViewModelBag.CropYear, ViewModelBag.CurrentSoilSamplingJob.ZoneId)
                    .ZonePolygonList.Features.Any(x => ((IMultiPolygon)x.Geometry).Geometries.Any(geom => geom.Contains(new NetTopologySuite.Geometries.Point(longitude, latitude))));
                result = isPointInZone ? string.Empty :
                    FieldTranslationHelper.TranslateFieldString("locationOutsideFieldZoneMessage", this);
            }

            return result;
        }

        protected override void CreatePolygons()
        {
            base.CreatePolygons();

            // The helper is kept across calls, so later redraws reuse the same ZoneHelper on this
            // map.
            _zoneHelper = _zoneHelper ?? new ZoneHelper(map);
            _zoneHelper.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId, ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);
        }
        
        protected override void displayGridPoints()
        {
            base.displayGridPoints();
            // Applies the job's saved ShowGrid flag again after the base redraw, so the grid lines
            // match the job's setting.
            GridHelper.SetGridState(polyLineList, ViewModelBag.CurrentSoilSamplingJob.ShowGrid);
        }
    }
}
