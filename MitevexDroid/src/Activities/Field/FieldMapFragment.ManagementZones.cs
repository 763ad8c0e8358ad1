/*
 * Draws a field's management zones on the map and routes taps on them to a zone options list,
 * which opens either a details screen or a zone-editing map. CreateExistingZonePolygons turns each
 * part of each zone feature into a map polygon on the UI thread. It writes that polygon's id back
 * into the feature's "polygonId" attribute and collects the polygon in MapZonePolygons.
 * ManagementZoneClicked hit-tests taps against that list, so zones must be drawn before a tap can
 * match one. Path-marker visibility, a dialog cancel listener and a polyline bounds holder sit
 * alongside.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Widget;
using GeoAPI.Geometries;
using NetTopologySuite.Geometries;
using NetTopologySuite.Features;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Droid.Util;
using Mitevex.Droid.DependencyServices;
using Point = NetTopologySuite.Geometries.Point;
using Polygon = Android.Gms.Maps.Model.Polygon;

namespace Mitevex.Droid.Activities.Field
{
    public partial class FieldMapFragment : MitevexMapFragment, IOnMapReadyCallback
    {
        #region management zone 

        /// <summary>
        /// loads the existing polygons on the map if present
        /// </summary>
        private void CreateExistingZonePolygons(FieldManagementZoneViewModel viewModel)
        {
            // Nothing is drawn unless the flag is set and the list exists.
            if (viewModel.AnyPolygons && viewModel.ZonePolygonList != null)
            {
                foreach (var zoneFeature in viewModel.ZonePolygonList.Features)
                {
                    var color = Android.Graphics.Color.ParseColor(zoneFeature.Attributes.ZoneFill());
                    // Alpha 88 of 255 makes the shared stroke and fill colour partly transparent,
                    // so what lies beneath stays visible.
                    color.A = 88;

                    // Each part of the feature's MultiPolygon becomes its own map polygon.
                    foreach (var geometry in (zoneFeature.Geometry as MultiPolygon).Geometries.Cast<IPolygon>())
                    {
                        // NetTopologySuite stores X as longitude and Y as latitude, so they are
                        // swapped: a coordinate (X=-93.6, Y=41.9) becomes LatLng(41.9, -93.6).
                        List<LatLng> vertices = geometry.ExteriorRing.Coordinates.Select(x => new LatLng(x.Y, x.X)).ToList();

                        // The vertices are wrapped in a Java list because PolygonOptions.AddAll
                        // and AddHole take Java iterables.
                        var list = new Java.Util.ArrayList();
                        list.AddAll(vertices);

                        var polygonOpt = new PolygonOptions();
                        polygonOpt.AddAll(list);
                        polygonOpt.InvokeStrokeColor(color);
                        polygonOpt.InvokeStrokeWidth(10f);
                        polygonOpt.InvokeZIndex(6f);

                        foreach (var interiorRing in geometry.InteriorRings)
                        {
                            // Null or empty interior rings are skipped so no empty hole is added.
                            if (interiorRing != null && interiorRing.Coordinates.Any())
                            {
                                var holeVertices = interiorRing.Coordinates.Select(x => new LatLng(x.Y, x.X)).ToList();

                                var _holeList = new Java.Util.ArrayList();
                                _holeList.AddAll(holeVertices);

                                //logic to add the hole to the polygon based on the poly geometry
                                polygonOpt.AddHole(_holeList);
                            }
                        }

                        polygonOpt.InvokeFillColor(color);

                        // A part with no outer vertices is not put on the map.
                        if (polygonOpt.Points != null && polygonOpt.Points.Count > 0)
                        {
                            // Map calls are posted to the UI thread, so polygonId and
                            // MapZonePolygons are only updated after this method has returned.
                            Activity.RunOnUiThread(() =>
                            {
                                var polygon = map.AddPolygon(polygonOpt);

                                // The id is overwritten when already present, so each feature
                                // keeps one polygonId. With several parts, the id of the last part
                                // drawn is the one kept.
                                if (zoneFeature.Attributes.Exists("polygonId"))
                                {
                                    zoneFeature.Attributes["polygonId"] = polygon.Id;
                                }
                                else
                                {
                                    zoneFeature.Attributes.AddAttribute("polygonId", polygon.Id);
                                }

                                MapZonePolygons.Add(polygon);

                                if (showZoneLabel)
                                {
                                    PolygonGroup.AddFieldName(new List<Polygon> { polygon }, map, zoneFeature.Attributes.ZoneCode(), true);
                                }
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the tap falls inside any drawn zone polygon, so the caller can treat
        /// the tap as handled; otherwise it returns false.
        /// </summary>
        private bool ManagementZoneClicked(LatLng position)
        {
            foreach (var polygon in MapZonePolygons)
            {
                if (ActivityHelper.CovertPolygonToComplexGeoRegion(polygon).PointInPolygon(new GeoPoint(position.Latitude, position.Longitude)))
                {
                    // Features are reloaded for the current field, crop year and selected zone.
                    // Each feature whose geometry contains the tap opens the options list titled
                    // with its code and name; the NetTopologySuite point takes longitude first.
                    foreach (var feature in FieldManagementZoneViewModel.GetFeaturesByFieldId(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, selectedManagementZoneId).ZonePolygonList.Features)
                    {
                        if (((IMultiPolygon)feature.Geometry).Geometries.Any(x => x.Contains(new Point(position.Longitude, position.Latitude))))
                        {
                            var name = GetString(Resource.String.txtZoneCode) + ": " + feature.Attributes.ZoneCode() + ", " + GetString(Resource.String.txtZoneName) + ": " + feature.Attributes.ZoneName();
                            ActivityHelper.SpawnGenericList(Activity, name, Resource.Array.zone_options, ZoneOptionSelected, null);
                        }
                    }

                    // Returns on the first drawn polygon that contains the tap, even if no
                    // reloaded feature matched it.
                    return true;
                }
            }
            return false;
        }

        private void ZoneOptionSelected(object sender, AdapterView.ItemClickEventArgs args)
        {
            // Option 0 opens zone details and option 1 opens zone management; any other id does
            // nothing.
            switch (args.Id)
            {
                case 0:
                    //view details
                    var intentDetails = new Intent(this.Activity, typeof(FieldZoneMgmtDetailsActivity));
                    // Both screens receive the zone as "Id" and report back under REQ_CODE_ZONE.
                    intentDetails.PutExtra("Id", selectedManagementZoneId);
                    StartActivityForResult(intentDetails, REQ_CODE_ZONE);
                    break;
                case 1:

                    // Zone editing needs a boundary KML layer for this field and crop year;
                    // without one, only a toast is shown.
                    if (new KmlService().GetBoundaryKmlLayer(ViewModelBag.FieldDetailId, ViewModelBag.CropYear).Any())
                    {
                        var intentManage = new Intent(this.Activity, typeof(FieldManagementZonesMapActivity));
                        intentManage.PutExtra("ManagementZoneName", pathName);
                        intentManage.PutExtra("Id", selectedManagementZoneId);
                        intentManage.PutExtra("SelectedImageryId", selectedImageryId);
                        intentManage.PutExtra("SelectedCoverageId", selectedCoverageId);
                        intentManage.PutExtra("SelectedCoverageLayerOption", selectedCoverageLayerOption);
                        intentManage.PutExtra("SelectedImagerySubType", SelectedImagerySubType);
                        StartActivityForResult(intentManage, REQ_CODE_ZONE);
                    }
                    else
                    {
                        Toast.MakeText(this.Activity, FieldTranslationHelper.TranslateFieldString("boundaryForZonesNotPresent", base.Activity), ToastLength.Short).Show();
                    }
                    break;
            }
        }
        #endregion


        public override void OnNativeLocationManagerInitialized()
        {
            InitializeDA2receiver();
        }

        public void ShowOrHidePolylineMarkers(bool isShow)
        {
            // EditableId must hold a value here, because reading Value on an empty nullable
            // throws.
            int eid = EditableId.Value;
            // When the path has no annotations, neither its markers nor its width change.
            if (!visiblePathAnnotations.ContainsKey(eid)) return;
            foreach (var marker in visiblePathAnnotations[eid])
            {
                marker.Visible = isShow;
            }
            
            if (visiblePaths.Count > 0 && visiblePaths.ContainsKey(eid))
            {
                float width;
                // Shown markers use the full PATH_WIDTH, while hidden ones use the width computed
                // by CalculatePathWidth.
                if (isShow)
                {
                    width = PATH_WIDTH;
                }
                else
                {
                    width = CalculatePathWidth(eid, false);
                }
                // The width is set on the stored options and on the live polyline, so a redraw
                // from the options matches what is on screen.
                visiblePaths[eid].InvokeWidth(width);
                visiblePolylines[eid].Width = width;
            }
        }

        /// <summary>
        /// Completes the awaiting task with false when the dialog is cancelled. SetResult throws if
        /// the task has already been completed.
        /// </summary>
        private class PolylineCancelListener : Java.Lang.Object, IDialogInterfaceOnCancelListener
        {
            private readonly TaskCompletionSource<bool> _tcs;

            public PolylineCancelListener(TaskCompletionSource<bool> tcs)
            {
                _tcs = tcs;
            }

            public void OnCancel(IDialogInterface dialog)
            {
                _tcs.SetResult(false);
            }
        }

        //---- used to store the polyline inner bounds and polylineid in the local list
        class PolyLineInnerBounds
        {
            public LatLngBounds bounds;
            public int polyLineId { get; set; } //local path Id
            public string Title { get; set; } = null;
            public List<LatLng> points;
            public bool isSelected = false;
            /// <summary>
            /// Stores the given bounds and point list references as they are. isSelected starts
            /// false and Title starts null.
            /// </summary>
            public PolyLineInnerBounds(int id, LatLngBounds b, List<LatLng> p)
            {
                bounds = b;
                polyLineId = id;
                points = p;
            }
        }

    }
}
