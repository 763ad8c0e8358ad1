/*
 * Draws one management zone of the current field on a Google map as tinted polygons, optionally
 * labelled with zone codes. DrawManagementZone first removes everything the previous call drew,
 * then loads the zone's features for the current field and crop year and hands them to
 * CreateExistingZonePolygons. Drawn polygons and label overlays are kept in two instance
 * collections so the next call can remove them.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps.Model;
using Mitevex.Core.ViewModel.ManagementZones;
using Android.Gms.Maps;
using Android.Graphics;
using Java.Util;
using Mitevex.Core.ViewModel;
using NetTopologySuite.Features;

namespace Mitevex.Droid.Util
{
    public class ZoneHelper
    {
        protected GoogleMap map;
        List<Polygon> MapZonePolygons = new List<Polygon>();
        /// <summary>
        /// Keyed by the keys PolygonGroup.AddFieldName returns; a later label with the same key
        /// replaces the stored entry.
        /// </summary>
        private Dictionary<string, GroundOverlay> _zoneLabels = new Dictionary<string, GroundOverlay>();
        public ZoneHelper(GoogleMap map)
        {
            this.map = map;
        }

        public void DrawManagementZone(int zoneId, bool showZoneLabel)
        {
            foreach (var p in MapZonePolygons)
            {
                p.Remove();
            }


            if (_zoneLabels != null)
            {
                foreach (var zone in _zoneLabels)
                {
                    zone.Value.Remove();
                }
                _zoneLabels.Clear();
            }


            MapZonePolygons.Clear();
            // Zero only clears this helper's shapes and draws nothing.
            if (zoneId == 0)
            {
                return;
            }

            var model =
                FieldManagementZoneViewModel.GetFeaturesByFieldId(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, zoneId);
            if (model != null)
            {
                CreateExistingZonePolygons(model, showZoneLabel);
            }
        }

        /// <summary>
        /// Each feature is read as a MultiPolygon, and each of its polygons becomes a separate map
        /// polygon in the feature's fill colour. Coordinates hold longitude in X and latitude in Y,
        /// hence LatLng(x.Y, x.X).
        /// </summary>
        private void CreateExistingZonePolygons(FieldManagementZoneViewModel viewModel, bool showZoneLabel)
        {
            if (viewModel.AnyPolygons)
            {
                foreach (var item in viewModel.ZonePolygonList.Features)
                {
                    var color = Color.ParseColor(item.Attributes.ZoneFill());
                    // Alpha 88 out of 255, about 35% opacity, used for both stroke and fill.
                    color.A = 88;
                    foreach (var polygon in ((item.Geometry as NetTopologySuite.Geometries.MultiPolygon).Geometries).Cast<NetTopologySuite.Geometries.Polygon>())
                    {
                        var points = polygon.ExteriorRing.Coordinates.Select(x => new LatLng(x.Y, x.X)).ToList();
                        var arrayList = new ArrayList();
                        arrayList.AddAll(points);

                        var polygonOptions = new PolygonOptions();
                        polygonOptions.AddAll(arrayList);
                        polygonOptions.InvokeStrokeColor(color);
                        polygonOptions.InvokeStrokeWidth(10);
                        polygonOptions.InvokeZIndex(6f);
                        //add holes to the polygon so that they remain transparent
                        foreach (var interRing in polygon.InteriorRings)
                        {
                            // Empty interior rings are skipped rather than added as holes.
                            if (interRing != null && interRing.Coordinates.Any())
                            {
                                var pnts = interRing.Coordinates.Select(x => new LatLng(x.Y, x.X)).ToList();
                                var arrList = new ArrayList();
                                arrList.AddAll(pnts);
                                polygonOptions.AddHole(arrList);
                            }
                        }
                        polygonOptions.InvokeFillColor(color);
                        // A polygon is added only when it has points; the map polygon's Id is then
                        // written to the feature's polygonId attribute, replacing any earlier
                        // value.
                        if (polygonOptions.Points != null && polygonOptions.Points.Count > 0)
                        {
                            var polygonItem = map.AddPolygon(polygonOptions);
                            if (item.Attributes.Exists("polygonId"))
                            {
                                item.Attributes["polygonId"] = polygonItem.Id;
                            }
                            else
                            {
                                item.Attributes.AddAttribute("polygonId", polygonItem.Id);
                            }

                            MapZonePolygons.Add(polygonItem);

                            if (showZoneLabel)
                            {
                                var polygons = new List<Polygon>();
                                polygons.Add(polygonItem);
                                // AddFieldName is called once per map polygon with the zone code,
                                // so each part of a multi-part zone is labelled separately.
                                foreach (var item2 in PolygonGroup.AddFieldName(polygons, this.map, item.Attributes.ZoneCode(), true))
                                {
                                    _zoneLabels[item2.Key] = item2.Value;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
