using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.KML;
using Mitevex.Core.Model;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// Adds a vertex to a saved path or polygon, or ("IsMovePoint") moves the vertex at
    /// "selectedMarkerPosition", to the map centre under the pointer. Started by FieldMapFragment
    /// ("PathId" the field path's FptId) and ScoutMapFragment ("IsReport": "PathId" the report
    /// path's id). A new vertex goes into the side of the shape nearest to it. The result (Ok)
    /// carries "NewPath" (the field path id), "PathId", "TypeName" and "PathName".
    /// </summary>
    [Activity(Label = "@string/fieldPathAddPointTitle", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustPan, HardwareAccelerated = true)]
    public class FieldPathAddPointActivity : FieldPathMapActivity
    {
        private bool isMovePoint;
        private LatLng selectedMarkerPosition;

        private FieldReportPathViewModel path;
        private ReportListPathData pathData;

        private TextView tvName;
        private Button btnAddPoint;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ReadPathExtras();
            isMovePoint = Intent.GetBooleanExtra("IsMovePoint", false);
            selectedMarkerPosition = Intent.GetParcelableExtra("selectedMarkerPosition") as LatLng;

            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldPathAddPoint);
            tvName = FindViewById<TextView>(Resource.Id.tvPathAddPointName);
            btnAddPoint = FindViewById<Button>(Resource.Id.btnPathAddPoint);
            btnAddPoint.Text = GetString(isMovePoint ? Resource.String.fieldPathMovePointHere : Resource.String.AddVertex);
            btnAddPoint.Click += (s, e) => SavePoint();
            tvName.Text = pathName;
            Title = pathName;

            LoadPath();

            StartMap(Resource.Id.fpapMap);
        }

        private void LoadPath()
        {
            path = new FieldReportPathViewModel();
            if (pathId == 0)
            {
                return;
            }
            if (isReport)
            {
                path.Get(pathId);
            }
            else
            {
                path.GetFieldPathId(pathId);
            }
            path.GetColorAndTypeString();
            pathData = path.GetFieldReportPathData(ViewModelBag.CurrentField?.Id ?? ViewModelBag.FieldDetailId);
            if (string.IsNullOrEmpty(typeName))
            {
                typeName = path.Type;
            }
        }

        protected override void OnPathMapReady()
        {
            DrawPath();
            var all = pathData?.ReportPathList.SelectMany(x => x).ToList() ?? new List<FieldReportPathData>();
            if (selectedMarkerPosition != null)
            {
                map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(selectedMarkerPosition, 18f));
            }
            else if (all.Count > 0)
            {
                var bounds = new LatLngBounds.Builder();
                foreach (var p in all)
                {
                    bounds.Include(new LatLng(p.lat, p.lon));
                }
                map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds.Build(), 50));
            }
        }

        /// <summary>
        /// The saved shape with a marker on each vertex; the one being moved is highlighted.
        /// </summary>
        private void DrawPath()
        {
            if (pathData == null)
            {
                return;
            }
            foreach (var part in pathData.ReportPathList)
            {
                var latLngs = part.Select(p => new LatLng(p.lat, p.lon)).ToList();
                if (typeName == "Polygon" && latLngs.Count >= 3)
                {
                    map.AddPolygon(new PolygonOptions().AddAll(latLngs).InvokeStrokeColor(Color.Red).InvokeFillColor(Color.Argb(60, 255, 0, 0)));
                }
                else if (latLngs.Count >= 2)
                {
                    map.AddPolyline(new PolylineOptions().AddAll(latLngs).InvokeColor(Color.Red).InvokeWidth(5));
                }
                foreach (var p in part)
                {
                    var options = new MarkerOptions().SetPosition(new LatLng(p.lat, p.lon));
                    if (selectedMarkerPosition != null && p.isSamePoint(selectedMarkerPosition.Latitude, selectedMarkerPosition.Longitude))
                    {
                        options.SetIcon(BitmapDescriptorFactory.DefaultMarker(BitmapDescriptorFactory.HueAzure));
                    }
                    map.AddMarker(options);
                }
            }
        }

        /// <summary>
        /// Moves the selected vertex to, or adds a vertex at, the map centre and saves the path.
        /// </summary>
        private void SavePoint()
        {
            if (map == null || pathData == null || pathData.ReportPathList.Count == 0)
            {
                Toast.MakeText(this, GetString(Resource.String.fieldPathNotFound), ToastLength.Short).Show();
                return;
            }
            var center = map.CameraPosition.Target;
            var newPoint = new FieldReportPathData(center.Latitude, center.Longitude);
            if (isMovePoint)
            {
                bool moved = false;
                if (selectedMarkerPosition != null)
                {
                    foreach (var part in pathData.ReportPathList)
                    {
                        int index = part.FindIndex(p => p.isSamePoint(selectedMarkerPosition.Latitude, selectedMarkerPosition.Longitude));
                        if (index >= 0)
                        {
                            part[index] = newPoint;
                            moved = true;
                            break;
                        }
                    }
                }
                if (!moved)
                {
                    Toast.MakeText(this, GetString(Resource.String.fieldPathNotFound), ToastLength.Short).Show();
                    return;
                }
            }
            else
            {
                InsertNearestSide(newPoint);
            }

            if (isReport)
            {
                path.FrpId = ViewModelBag.FieldReportId;
                path.Update(pathData, path.FptId != null);
            }
            else
            {
                path.Update(pathData, true);
            }

            FinishWithPath(isReport ? path.FptId ?? 0 : pathId, pathId);
        }

        /// <summary>
        /// Puts the point between the two vertices of the side nearest to it (a polygon's closing
        /// side included); a line gets it at an end when that end is nearest.
        /// </summary>
        private void InsertNearestSide(FieldReportPathData point)
        {
            bool isPolygon = typeName == "Polygon";
            List<FieldReportPathData> bestPart = pathData.ReportPathList.Last();
            int bestIndex = bestPart.Count;
            double best = double.MaxValue;
            foreach (var part in pathData.ReportPathList)
            {
                if (part.Count == 1)
                {
                    double d = DistanceToSide(point, part[0], part[0], out _);
                    if (d < best) { best = d; bestPart = part; bestIndex = 1; }
                    continue;
                }
                int sides = isPolygon ? part.Count : part.Count - 1;
                for (int i = 0; i < sides; i++)
                {
                    double d = DistanceToSide(point, part[i], part[(i + 1) % part.Count], out double t);
                    if (d < best)
                    {
                        best = d;
                        bestPart = part;
                        bestIndex = i + 1;
                        // Beyond an end of a line the point extends the line.
                        if (!isPolygon && i == 0 && t <= 0) bestIndex = 0;
                        if (!isPolygon && i == sides - 1 && t >= 1) bestIndex = part.Count;
                    }
                }
            }
            bestPart.Insert(bestIndex, point);
        }

        /// <summary>
        /// Distance from p to the side a-b (longitudes scaled by the latitude's cosine), with t the
        /// place along the side nearest to p (0 at a, 1 at b).
        /// </summary>
        private static double DistanceToSide(FieldReportPathData p, FieldReportPathData a, FieldReportPathData b, out double t)
        {
            double k = Math.Cos(p.lat * Math.PI / 180);
            double ax = a.lon * k, ay = a.lat, bx = b.lon * k, by = b.lat, px = p.lon * k, py = p.lat;
            double dx = bx - ax, dy = by - ay;
            double len = dx * dx + dy * dy;
            t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((px - ax) * dx + (py - ay) * dy) / len));
            double cx = ax + t * dx - px, cy = ay + t * dy - py;
            return Math.Sqrt(cx * cx + cy * cy);
        }
    }
}
