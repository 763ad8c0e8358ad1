/*
 * Specializes the field soil-sampling activity for management-zone jobs. During setup it draws the
 * job's zone overlay, installs a zone-aware point helper and adds buttons that toggle grid lines
 * and zone labels, storing each flag on the current job and logging an analytics event. Placing a
 * point adds a second check, after the base field check, that the location lies inside one of the
 * zone's polygons. While a point is being moved, each camera change reads the zone code under the
 * map centre and may suggest the next sample title for that zone in the attribute field.
 */
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Droid.Util;
using GeoAPI.Geometries;
using static NetTopologySuite.Features.NetTopologySuiteCompatibility;
using Point = NetTopologySuite.Geometries.Point;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// Declaring these configuration changes keeps the activity alive on rotation or keyboard
    /// changes instead of recreating it, so the map and its overlays are not rebuilt.
    /// </summary>
    [Activity(Label = "@string/gridSampling", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldZoneSoilSamplingActivity : FieldSoilSamplingActivity
    {
        ImageButton ibGrid;
        ImageButton ibZoneLabel;
        private ZoneHelper _zoneHelper;

        protected override void Bind()
        {
            base.Bind();

            // The grid button keeps its layout visibility here; displayGridInfo makes it visible
            // only when the grid is shown.
            ibGrid = ActivityHelper.HookUpImageButton(view, ChangeGridState, Resource.Id.add_grid);
            ibGrid.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, ((char)0xebe7).ToString()));

            ibZoneLabel = ActivityHelper.HookUpImageButton(view, ShowZoneLabel, Resource.Id.add_area);
            ibZoneLabel.Visibility = ViewStates.Visible;
            ibZoneLabel.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this, ((char)0xebe8).ToString()));
        }

        void ShowZoneLabel(object sender, System.EventArgs e)
        {
            // This relies on InitSampleCreation having already created _zoneHelper.
            ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel = !ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel;

            _zoneHelper.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId,
                ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingShowLabels(
                    ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id,
                    ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel));
        }

        protected override string CheckIfPointInPolygons(double latitude, double longitude)
        {
            // The zone check runs only when the base check passed, so a base error message is
            // returned unchanged.
            var errMsg = base.CheckIfPointInPolygons(latitude, longitude);
            if (string.IsNullOrEmpty(errMsg))
            {
                var zonePolygon = FieldManagementZoneViewModel.GetFeaturesByFieldId(ViewModelBag.FieldDetailId,
                    ViewModelBag.CropYear, ViewModelBag.CurrentSoilSamplingJob.ZoneId).ZonePolygonList;

                // NetTopologySuite points take X then Y, so longitude is passed first. Each
                // feature geometry is cast to IMultiPolygon and the location passes if any member
                // polygon contains it. A point exactly on a polygon boundary is not contained.
                // Example: a point inside the second of three zone polygons gives an empty
                // message.
                var isPointInsidePolygon = zonePolygon.Features.Any(x =>
                    ((IMultiPolygon) x.Geometry).Geometries.Any(geom => geom.Contains(new Point(longitude, latitude))));

                // An empty string signals success to the caller; otherwise the caller gets the
                // translated outside-zone message.
                errMsg = isPointInsidePolygon
                    ? string.Empty
                    : FieldTranslationHelper.TranslateFieldString("locationOutsideFieldZoneMessage", this);

            }
            return errMsg;
        }
        
        protected override void Map_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
            base.Map_CameraChange(sender, e);

            if (isMovePoint)
            {
                var addNewZonePointHelper = _addNewPointHelper as AddNewZonePointHelper;

                if (addNewZonePointHelper != null)
                {
                    var newZoneCode = addNewZonePointHelper.GetPointZoneCode(e.Position.Target.Latitude,
                        e.Position.Target.Longitude);

                    // A new title is suggested when no sampled point shares the moved point's
                    // title, or when the camera now rests over a different zone than the point's
                    // current one; otherwise the existing title stays.
                    if (currentJobViewModel.GridContainerInstance.SampledPoints.Any(x => x.DisplayMarkerTitle == selectedGridPoint.DisplayMarkerTitle) == false ||
                        newZoneCode != selectedGridPoint.ZoneCode)
                    {
                        // A zone code with no entry in titles starts from an empty string, which
                        // GetNextTitle receives along with the job and the zone code.
                        var nextTitle = GridManipulationUtils.GetNextTitle(titles.ContainsKey(newZoneCode) ? titles[newZoneCode] : string.Empty, currentJobViewModel, newZoneCode);

                        etAttributeId.Text = nextTitle;
                    }
                }
            }
        }

        protected override void InitSampleCreation()
        {
            // This replaces the base setup without calling it: the zone overlay is drawn first,
            // then the zone-aware helper is created for the current grid container.
            _zoneHelper = _zoneHelper ?? new ZoneHelper(map);
            _zoneHelper.DrawManagementZone(ViewModelBag.CurrentSoilSamplingJob.ZoneId, ViewModelBag.CurrentSoilSamplingJob.ShowZoneLabel);
            
            _addNewPointHelper = new AddNewZonePointHelper(currentGridContainer);
        }

        protected override void displayGridInfo()
        {
            base.displayGridInfo();

            // Grid state is reapplied and the toggle is revealed only when the base logic decided
            // to show the grid.
            if (bShowGrid)
            {
                GridHelper.SetGridState(polyLineList, ViewModelBag.CurrentSoilSamplingJob.ShowGrid);
                ibGrid.Visibility = ViewStates.Visible;
            }
        }

        private void ChangeGridState(object sender, System.EventArgs e)
        {
            ViewModelBag.CurrentSoilSamplingJob.ShowGrid = !ViewModelBag.CurrentSoilSamplingJob.ShowGrid;
            GridHelper.SetGridState(polyLineList, ViewModelBag.CurrentSoilSamplingJob.ShowGrid); 
            // The MapToolbar tag separates this toggle from the fragment's SoilJobManager one in
            // analytics.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingShowGrid(
                    ViewModelBag.CurrentSoilSamplingJob.FldId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.CurrentSoilSamplingJob.Id
                    , AnalyticsManager.SoilSamplingScreen.MapToolbar, ViewModelBag.CurrentSoilSamplingJob.ShowGrid));
        }
    }
}
