using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Graphics;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Controls;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// Builds, draws and saves the grid of a soil sampling job for the soil sampling map screens:
    /// the grid lines (MidPoints) are laid over the field boundary at the job's spacing, turned by
    /// the grid rotation about the origin, and the cells are filled with the job's points.
    /// </summary>
    public static class GridHelper
    {
        private const float GridLineWidth = 2f;
        private const int MarkerSize = 36;

        /// <summary>
        /// The field region of the boundary polygons drawn on the map, with their holes.
        /// </summary>
        public static ComplexGeoRegion CalculatePolygonGeoRegion(List<Polygon> polygons)
        {
            var list = new List<PolygonProperties>();
            if (polygons != null)
            {
                foreach (var polygon in polygons.Where(x => x != null && x.Points != null))
                {
                    list.Add(new PolygonProperties
                    {
                        OuterPolygonPoints = ToPolygonPoints(polygon.Points),
                        InnerPolygonList = polygon.Holes == null ? new List<List<PolygonPoint>>() : polygon.Holes.Select(ToPolygonPoints).ToList(),
                    });
                }
            }
            return new ComplexGeoRegion(list);
        }

        private static List<PolygonPoint> ToPolygonPoints(IList<LatLng> points)
        {
            return points.Select(x => new PolygonPoint { lat = x.Latitude, lon = x.Longitude }).ToList();
        }

        /// <summary>
        /// Makes the container's grid ready to draw: the field region is set from the boundary,
        /// and a grid not built yet is built over the boundary at the job's spacing, turned by its
        /// rotation, and filled with the job's saved points (or a point per cell). False when
        /// there is no boundary or no usable spacing, so nothing can be drawn.
        /// </summary>
        public static bool CompleteGridProcess(Context context, GridContainerViewModel container, SoilSamplingJobViewModel job, List<Polygon> polygons)
        {
            if (container == null || polygons == null || !polygons.Any(x => x?.Points != null && x.Points.Count > 2))
            {
                return false;
            }
            container.PolygonGeoRegion = CalculatePolygonGeoRegion(polygons);
            if (container.TotalGridObjects != null && container.MidPoints != null)
            {
                return true;
            }

            if (container.GridSpacing <= 0 && job?.JobGridInfo?.GridSize != null && job.JobGridInfo.GridTypeId != null)
            {
                GridManipulationUtils.UpdateJobGridSpacing(job);
            }
            if (container.GridSpacing <= 0)
            {
                return false;
            }

            var builder = new LatLngBounds.Builder();
            foreach (var point in polygons.Where(x => x?.Points != null).SelectMany(x => x.Points))
            {
                builder.Include(point);
            }
            var bounds = builder.Build();
            if (container.Origin == null)
            {
                container.Origin = new GridPoint(bounds.Center.Latitude, bounds.Center.Longitude);
            }

            // The unturned grid covers the boundary turned back by the rotation, so that the
            // turned grid still covers the field.
            var corners = new List<GridPoint>();
            foreach (var point in polygons.Where(x => x?.Points != null).SelectMany(x => x.Points))
            {
                corners.Add(GridManipulationUtils.RotateGridPoint(new GridPoint(point.Latitude, point.Longitude), container.Origin, -container.GridRotationAngle));
            }
            double north = corners.Max(x => x.Latitude);
            double south = corners.Min(x => x.Latitude);
            double west = corners.Min(x => x.Longitude);
            double east = corners.Max(x => x.Longitude);

            double height = SphericalUtil.ComputeDistanceBetween(new LatLng(north, west), new LatLng(south, west));
            double width = Math.Max(SphericalUtil.ComputeDistanceBetween(new LatLng(north, west), new LatLng(north, east)),
                                    SphericalUtil.ComputeDistanceBetween(new LatLng(south, west), new LatLng(south, east)));
            int rows = Math.Max(1, (int)Math.Ceiling(height / container.GridSpacing));
            int cols = Math.Max(1, (int)Math.Ceiling(width / container.GridSpacing));

            var midPoints = new GridPoint[rows + 1, cols + 1];
            for (int row = 0; row <= rows; row++)
            {
                var rowStart = GridManipulationUtils.ShiftGridPoint(new GridPoint(north, west), row * container.GridSpacing, 180);
                for (int col = 0; col <= cols; col++)
                {
                    var point = GridManipulationUtils.ShiftGridPoint(new GridPoint(rowStart.Latitude, rowStart.Longitude), col * container.GridSpacing, 90);
                    if (container.GridRotationAngle != 0)
                    {
                        GridManipulationUtils.RotateGridPoint(point, container.Origin, container.GridRotationAngle);
                    }
                    point.CurrentIndex = new Mitevex.Core.SoilSampling.Index(row, col);
                    point.CurrentState = GridPoint.State.Generated;
                    midPoints[row, col] = point;
                }
            }

            var cells = new GridObject[rows, cols];
            for (int row = 0; row < rows; row++)
            {
                for (int col = 0; col < cols; col++)
                {
                    cells[row, col] = new GridObject();
                }
            }
            container.MidPoints = midPoints;
            container.TotalGridObjects = cells;

            var strategy = new SystematicStrategy();
            strategy.PlacePoints(container, job != null && job.Id != 0 ? job.getListOfFeatures() : null);
            container.CenterGridPoints = strategy.GetCenterGridPoints(container);
            var first = container.CenterGridPoints.FirstOrDefault();
            container.FirstCenterPoint = first == null ? null : new GridPoint(first.latitude, first.longitude) { CurrentIndex = first.pointIndex };
            return true;
        }

        /// <summary>
        /// Every point of every cell of the grid, row by row.
        /// </summary>
        public static IEnumerable<GridPoint> AllGridPoints(GridContainerViewModel container)
        {
            var gridObjects = container.TotalGridObjects;
            if (gridObjects == null)
            {
                yield break;
            }
            for (var x = gridObjects.GetLowerBound(0); x <= gridObjects.GetUpperBound(0); x++)
            {
                for (var y = gridObjects.GetLowerBound(1); y <= gridObjects.GetUpperBound(1); y++)
                {
                    foreach (var gridPoint in gridObjects[x, y].GridPoints)
                    {
                        yield return gridPoint;
                    }
                }
            }
        }

        /// <summary>
        /// Draws the grid lines: one line along every row and every column of MidPoints.
        /// </summary>
        public static List<Polyline> displayGridSquares(GridContainerViewModel container, GoogleMap map, Context context)
        {
            var lines = new List<Polyline>();
            var mid = container?.MidPoints;
            if (mid == null || map == null)
            {
                return lines;
            }
            for (int row = 0; row < mid.GetLength(0); row++)
            {
                lines.Add(AddGridLine(map, Enumerable.Range(0, mid.GetLength(1)).Select(col => mid[row, col])));
            }
            for (int col = 0; col < mid.GetLength(1); col++)
            {
                lines.Add(AddGridLine(map, Enumerable.Range(0, mid.GetLength(0)).Select(row => mid[row, col])));
            }
            return lines;
        }

        private static Polyline AddGridLine(GoogleMap map, IEnumerable<GridPoint> points)
        {
            var options = new PolylineOptions();
            options.InvokeColor(Color.Green);
            options.InvokeWidth(GridLineWidth);
            foreach (var point in points.Where(x => x != null))
            {
                options.Add(new LatLng(point.Latitude, point.Longitude));
            }
            return map.AddPolyline(options);
        }

        /// <summary>
        /// Shows or hides the grid lines.
        /// </summary>
        public static void SetGridState(List<Polyline> lines, bool showGrid)
        {
            if (lines == null)
            {
                return;
            }
            foreach (var line in lines)
            {
                line.Visible = showGrid;
            }
        }

        /// <summary>
        /// Adds a marker for every point of every cell, keyed by marker id; the point keeps the id
        /// of its marker. A point that is not visible gets a hidden marker. With showTitles the
        /// marker carries the point's label unless hideTitles; markers are added to the given
        /// dictionary when one is passed.
        /// </summary>
        public static Dictionary<string, Marker> drawGridPoints(GridObject[,] cells, Context context, GoogleMap map, bool showTitles, Color color, Dictionary<string, Marker> markers = null, bool hideTitles = false)
        {
            markers = markers ?? new Dictionary<string, Marker>();
            if (cells == null || map == null)
            {
                return markers;
            }
            var icons = new Dictionary<string, BitmapDescriptor>();
            for (int row = 0; row < cells.GetLength(0); row++)
            {
                for (int col = 0; col < cells.GetLength(1); col++)
                {
                    if (cells[row, col] == null)
                    {
                        continue;
                    }
                    foreach (var point in cells[row, col].GridPoints)
                    {
                        var title = showTitles && !hideTitles ? point.DisplayMarkerTitle ?? string.Empty : string.Empty;
                        BitmapDescriptor icon;
                        if (!icons.TryGetValue(title, out icon))
                        {
                            icon = BitmapDescriptorFactory.FromBitmap(createMarkerBitmap(context, title, color, true));
                            icons[title] = icon;
                        }
                        var options = new MarkerOptions();
                        options.SetPosition(new LatLng(point.Latitude, point.Longitude));
                        options.SetIcon(icon);
                        options.Anchor(0.5f, 0.5f);
                        var marker = map.AddMarker(options);
                        marker.Visible = point.IsPointVisible();
                        point.MapMarkerId = marker.Id;
                        markers[marker.Id] = marker;
                    }
                }
            }
            return markers;
        }

        /// <summary>
        /// A round marker in the given colour with a white rim; the title, when there is one, is
        /// written beside it (outlined when outlineTitle so it reads on the imagery).
        /// </summary>
        public static Bitmap createMarkerBitmap(Context context, string title, Color color, bool outlineTitle)
        {
            float density = context?.Resources?.DisplayMetrics?.Density ?? 1f;
            int size = (int)(MarkerSize * density / 2);
            var textPaint = new Paint(PaintFlags.AntiAlias);
            textPaint.TextSize = 14 * density;
            textPaint.Color = Color.White;
            int textWidth = string.IsNullOrEmpty(title) ? 0 : (int)Math.Ceiling(textPaint.MeasureText(title)) + size / 2;
            int height = Math.Max(size, (int)Math.Ceiling(textPaint.TextSize * 1.4f));

            // The circle sits in the middle so that a centre anchor puts it on the point; the
            // title goes on the right half.
            var bitmap = Bitmap.CreateBitmap(size + 2 * textWidth, height, Bitmap.Config.Argb8888);
            var canvas = new Canvas(bitmap);
            float cx = textWidth + size / 2f;
            float cy = height / 2f;
            var fill = new Paint(PaintFlags.AntiAlias) { Color = color };
            fill.SetStyle(Paint.Style.Fill);
            canvas.DrawCircle(cx, cy, size / 2f - density, fill);
            var rim = new Paint(PaintFlags.AntiAlias) { Color = Color.White, StrokeWidth = density };
            rim.SetStyle(Paint.Style.Stroke);
            canvas.DrawCircle(cx, cy, size / 2f - density, rim);

            if (textWidth > 0)
            {
                float x = textWidth + size + size / 4f;
                float y = cy - (textPaint.Descent() + textPaint.Ascent()) / 2;
                if (outlineTitle)
                {
                    var outline = new Paint(PaintFlags.AntiAlias) { TextSize = textPaint.TextSize, Color = Color.Black, StrokeWidth = 2 * density };
                    outline.SetStyle(Paint.Style.Stroke);
                    canvas.DrawText(title, x, y, outline);
                }
                canvas.DrawText(title, x, y, textPaint);
            }
            return bitmap;
        }

        /// <summary>
        /// The cell centre nearest to the location, with its cell index.
        /// </summary>
        public static GeoPointInfo FindNearestGridCell(LatLng location, List<GeoPointInfo> centerGridPoints, GridContainerViewModel container)
        {
            var centers = centerGridPoints ?? container?.CenterGridPoints;
            if ((centers == null || centers.Count == 0) && container != null)
            {
                centers = container.CenterGridPoints = new SystematicStrategy().GetCenterGridPoints(container);
            }
            GeoPointInfo nearest = null;
            double nearestDistance = double.MaxValue;
            foreach (var center in centers ?? new List<GeoPointInfo>())
            {
                double distance = SphericalUtil.ComputeDistanceBetween(location, new LatLng(center.latitude, center.longitude));
                if (distance < nearestDistance)
                {
                    nearestDistance = distance;
                    nearest = center;
                }
            }
            return nearest;
        }

        /// <summary>
        /// The outline of the grid, clockwise from the first corner of MidPoints: along the
        /// first row, down the last column, back along the last row and up the first column.
        /// </summary>
        public static List<LatLng> GetGridBound(GridContainerViewModel container, GoogleMap map = null)
        {
            var result = new List<LatLng>();
            var mid = container?.MidPoints;
            if (mid == null)
            {
                return result;
            }
            int lastRow = mid.GetLength(0) - 1;
            int lastCol = mid.GetLength(1) - 1;
            var ring = new List<GridPoint>();
            for (int col = 0; col <= lastCol; col++) ring.Add(mid[0, col]);
            for (int row = 1; row <= lastRow; row++) ring.Add(mid[row, lastCol]);
            for (int col = lastCol - 1; col >= 0; col--) ring.Add(mid[lastRow, col]);
            for (int row = lastRow - 1; row > 0; row--) ring.Add(mid[row, 0]);
            result.AddRange(ring.Where(x => x != null).Select(x => new LatLng(x.Latitude, x.Longitude)));
            return result;
        }

        /// <summary>
        /// The bounds of all the grid's line points.
        /// </summary>
        public static LatLngBounds getGridPolygonBounds(GridContainerViewModel container)
        {
            var builder = new LatLngBounds.Builder();
            var mid = container?.MidPoints;
            if (mid != null)
            {
                foreach (var point in mid)
                {
                    if (point != null)
                    {
                        builder.Include(new LatLng(point.Latitude, point.Longitude));
                    }
                }
            }
            return builder.Build();
        }

        /// <summary>
        /// Saves the current soil sampling job in the given state: the grid goes into its
        /// features and the job row is written (inserted when it has no id yet).
        /// </summary>
        public static void saveJob(Activity activity, SoilSamplingJobViewModel.JobState jobState)
        {
            var job = ViewModelBag.CurrentSoilSamplingJob;
            if (job == null)
            {
                return;
            }
            job.JobStatus = jobState;
            if (jobState == SoilSamplingJobViewModel.JobState.Completed)
            {
                job.EndDate = DateTime.Now;
            }
            if (job.Id == 0)
            {
                job.InsertModel();
            }
            else
            {
                job.Update();
            }
        }

        /// <summary>
        /// Moves the map to the phone's location, or says that none is known.
        /// </summary>
        public static void Map_MyLocationPressed(Context context, TouchableMap mapFragment, GoogleMap map)
        {
            if (map == null)
            {
                return;
            }
            map.MyLocationEnabled = true;
            var location = map.MyLocation;
            if (location == null)
            {
                Toast.MakeText(context, Resource.String.location_not_available, ToastLength.Short).Show();
                return;
            }
            map.AnimateCamera(CameraUpdateFactory.NewLatLng(new LatLng(location.Latitude, location.Longitude)));
        }
    }
}
