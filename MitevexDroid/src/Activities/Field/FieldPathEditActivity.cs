/*
 * Lets the user place points on a map to draw one path, and stores it either as a field path or as
 * a path of the current field report. OnCreate reads the intent and wires the buttons, then
 * StartMap loads the map. OnPathMapReady runs once the map exists and adds tap handling, the field
 * boundary and the start camera. Points and their markers live in two parallel lists that AddPoint
 * and Undo keep the same length. Every change calls Redraw, which rebuilds the shape from scratch
 * and updates the count and button states. Save turns the points into one part, inserts or updates
 * the record, and finishes with the ids.
 */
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
    /// Draws a path or polygon of the current field on the map, point by point (a map tap, or the
    /// map centre under the pointer), and saves it. Started by FieldMapFragment (a field path,
    /// "PathId" its FptId) and by ScoutMapFragment ("IsReport": a path of the current field report,
    /// "PathId" its report path id). "IsRedraw" with a PathId replaces that path's points; without
    /// one a new path named "PathName" of type "TypeName" is made. "Latitude"/"Longitude" centre the
    /// map. The result (Ok) carries "NewPath" (the field path id), "PathId", "TypeName" and
    /// "PathName".
    /// </summary>
    [Activity(Label = "@string/fieldPathEditTitle", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustPan, HardwareAccelerated = true)]
    public class FieldPathEditActivity : FieldPathMapActivity
    {
        private bool isRedraw;
        private double? latitude, longitude;

        private readonly List<LatLng> points = new List<LatLng>();
        private readonly List<Marker> markers = new List<Marker>();
        private Polyline polyline;
        private Polygon polygon;

        private TextView tvName;
        private TextView tvPointCount;
        private Button btnAddPoint, btnUndo, btnSave;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The path extras are read before pathName and typeName are used for the labels below.
            ReadPathExtras();
            isRedraw = Intent.GetBooleanExtra("IsRedraw", false);
            // A start position is kept only when both extras are present; otherwise the camera is
            // left where the map opens.
            if (Intent.HasExtra("Latitude") && Intent.HasExtra("Longitude"))
            {
                latitude = Intent.GetDoubleExtra("Latitude", 0);
                longitude = Intent.GetDoubleExtra("Longitude", 0);
            }

            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldPathEdit);
            tvName = FindViewById<TextView>(Resource.Id.tvPathEditName);
            tvPointCount = FindViewById<TextView>(Resource.Id.tvPathEditPointCount);
            btnAddPoint = FindViewById<Button>(Resource.Id.btnPathEditAddPoint);
            btnUndo = FindViewById<Button>(Resource.Id.btnPathEditUndo);
            btnSave = FindViewById<Button>(Resource.Id.btnPathEditSave);
            btnAddPoint.Click += (s, e) => AddCenterPoint();
            btnUndo.Click += (s, e) => Undo();
            btnSave.Click += (s, e) => Save();

            tvName.Text = string.IsNullOrEmpty(typeName) ? pathName : pathName + " (" + typeName + ")";
            Title = pathName;

            // The map handlers are attached in OnPathMapReady rather than here, because map can
            // still be null at this point (AddCenterPoint checks for that).
            StartMap(Resource.Id.fpeMap);
            // This runs before any point exists, so Save and Undo start out disabled.
            ShowPointCount();
        }

        protected override void OnPathMapReady()
        {
            map.MapClick += (s, e) => AddPoint(e.Point);
            DrawFieldBoundary();
            if (latitude.HasValue && longitude.HasValue)
            {
                // Zoom 16 is applied only when a start position was given; the boundary is drawn
                // either way.
                map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(new LatLng(latitude.Value, longitude.Value), 16f));
            }
        }

        /// <summary>
        /// The field's boundary is drawn unfilled under the path, as on the field map.
        /// </summary>
        private void DrawFieldBoundary()
        {
            var field = ViewModelBag.CurrentField;
            if (field == null)
            {
                return;
            }
            // With no current field or no boundary layers, the method returns and the path is
            // drawn without an outline.
            var layers = KmlUtil.GetBoundaryKmlLayers(field.Id, field.CropYear, out double[] center);
            if (layers == null)
            {
                return;
            }
            foreach (var layer in layers.Values.OfType<KmlObject>())
            {
                // The polygons are added hidden, on the UI thread; they are shown once added.
                var group = KmlUtil.CreateBoundaryPolygons(this, map, layer, false);
                RunOnUiThread(() => group.ShowPolygons());
            }
        }

        private void AddCenterPoint()
        {
            if (map == null)
            {
                return;
            }
            AddPoint(map.CameraPosition.Target);
        }

        private void AddPoint(LatLng point)
        {
            // A fresh LatLng is stored, and a marker is added at the same index, so points[i] and
            // markers[i] always belong together.
            points.Add(new LatLng(point.Latitude, point.Longitude));
            markers.Add(map.AddMarker(new MarkerOptions().SetPosition(point)));
            Redraw();
        }

        private void Undo()
        {
            if (points.Count == 0)
            {
                return;
            }
            // The point and its marker come off the end together, which keeps the two lists
            // aligned.
            points.RemoveAt(points.Count - 1);
            markers.Last().Remove();
            markers.RemoveAt(markers.Count - 1);
            Redraw();
        }

        private bool IsPolygon => typeName == "Polygon";

        /// <summary>
        /// A null typeName, or any type other than "Polygon" or "Point", needs 2 points.
        /// </summary>
        private int MinimumPoints => IsPolygon ? 3 : typeName == "Point" ? 1 : 2;

        private void Redraw()
        {
            // Old shapes are removed first, so only one shape for the current points is ever on
            // the map.
            polyline?.Remove();
            polyline = null;
            polygon?.Remove();
            polygon = null;
            // A polygon with exactly 2 points falls to the branch below and shows as a line until
            // the third point is added. Any type with a single point shows only its marker.
            if (IsPolygon && points.Count >= 3)
            {
                // A red outline with a red fill of alpha 60 out of 255, so the boundary and the
                // map stay visible underneath.
                var options = new PolygonOptions().InvokeStrokeColor(Color.Red).InvokeFillColor(Color.Argb(60, 255, 0, 0));
                foreach (var p in points)
                {
                    options.Add(p);
                }
                polygon = map.AddPolygon(options);
            }
            else if (points.Count >= 2)
            {
                var options = new PolylineOptions().InvokeColor(Color.Red).InvokeWidth(5);
                foreach (var p in points)
                {
                    options.Add(p);
                }
                polyline = map.AddPolyline(options);
            }
            ShowPointCount();
        }

        private void ShowPointCount()
        {
            tvPointCount.Text = string.Format(GetString(Resource.String.fieldPathEditPointCount), points.Count);
            // Save is enabled once the type's minimum is reached, and Undo whenever there is a
            // point to remove.
            btnSave.Enabled = points.Count >= MinimumPoints;
            btnUndo.Enabled = points.Count > 0;
        }

        /// <summary>
        /// Saves the drawn points as the path's only part: a field path through its FieldPath
        /// record, a report path on the current field report.
        /// </summary>
        private void Save()
        {
            // Repeats the button's rule as a guard, with a message.
            if (points.Count < MinimumPoints)
            {
                Toast.MakeText(this, GetString(Resource.String.fieldPathEditNotEnoughPoints), ToastLength.Short).Show();
                return;
            }
            // All points go into a single part (one inner list) of Feature data.
            var data = new ReportListPathData(new List<List<FieldReportPathData>> { points.Select(p => new FieldReportPathData(p.Latitude, p.Longitude)).ToList() }, ReportPathDataType.Feature);
            var path = new FieldReportPathViewModel();
            int newFieldPathId = 0;
            int resultPathId = 0;
            if (isReport)
            {
                // A redraw needs a non-zero pathId; without one, a new report path is made even
                // when IsRedraw is set.
                if (isRedraw && pathId != 0)
                {
                    path.Get(pathId);
                    path.GetColorAndTypeString();
                    // When no type extra was given, the stored type is kept.
                    path.Type = typeName ?? path.Type;
                    path.FrpId = ViewModelBag.FieldReportId;
                    // The flag is true only when the report path is linked to a field path (FptId
                    // set), whereas a new report path is inserted with false.
                    path.Update(data, path.FptId != null);
                    resultPathId = pathId;
                }
                else
                {
                    path.Name = pathName;
                    path.Type = typeName;
                    path.FrpId = ViewModelBag.FieldReportId;
                    path.Insert(data, false);
                    resultPathId = path.Id;
                }
                // A report path with no field path returns 0 as NewPath.
                newFieldPathId = path.FptId ?? 0;
            }
            else
            {
                if (isRedraw && pathId != 0)
                {
                    // Here pathId is a field path id, so it is loaded through GetFieldPathId, and
                    // the same id is returned as both results below.
                    path.GetFieldPathId(pathId);
                    path.GetColorAndTypeString();
                    path.Type = typeName ?? path.Type;
                    path.Update(data, true);
                    newFieldPathId = pathId;
                }
                else
                {
                    path.Name = pathName;
                    path.Type = typeName;
                    path.Insert(data, true);
                    newFieldPathId = path.FptId ?? 0;
                }
                resultPathId = newFieldPathId;
            }

            FinishWithPath(newFieldPathId, resultPathId);
        }
    }
}
