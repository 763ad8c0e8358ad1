using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Graphics;
using Android.Locations;
using Mitevex.Core;
using Mitevex.Core.SoilSampling;
using Mitevex.Core.ViewModel;
using Color = Android.Graphics.Color;
using Polygon = Android.Gms.Maps.Model.Polygon;
using Index = Mitevex.Core.SoilSampling.Index;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// Builds and draws the soil sampling grid of the current job: the grid cells laid over the
    /// field boundary, the grid lines and the point markers, and saves the job.
    /// </summary>
    public static class GridHelper
    {
        private const double MetersPerDegreeLatitude = 111320.0;

        /// <summary>
        /// The region of the boundary polygons drawn on the map, with their holes.
        /// </summary>
        public static ComplexGeoRegion CalculatePolygonGeoRegion(List<Polygon> polygons)
        {
            var properties = new List<PolygonProperties>();
            foreach (var polygon in polygons ?? new List<Polygon>())
            {
                if (polygon?.Points == null)
                {
                    continue;
                }
                var property = new PolygonProperties();
                property.OuterPolygonPoints = polygon.Points.Select(p => new PolygonPoint(p.Latitude, p.Longitude)).ToList();
                if (polygon.Holes != null)
                {
                    foreach (var hole in polygon.Holes)
                    {
                        property.InnerPolygonList.Add(hole.Select(p => new PolygonPoint(p.Latitude, p.Longitude)).ToList());
                    }
                }
                properties.Add(property);
            }
            return new ComplexGeoRegion(properties);
        }

        /// <summary>
        /// Builds the job's grid over the boundary when it is not built yet: square cells of the
        /// grid spacing, turned by the grid rotation about the origin and shifted by the grid
        /// offset, covering the boundary; then puts the job's saved points (or a default point per
        /// cell) into the cells. False when there is no boundary or spacing to build from.
        /// </summary>
        public static bool CompleteGridProcess(Context context, GridContainerViewModel container, SoilSamplingJobViewModel job, List<Polygon> polygons)
        {
            if (container == null || polygons == null)
            {
                return false;
            }
            var boundaryPoints = polygons.Where(p => p?.Points != null).SelectMany(p => p.Points).ToList();
            if (boundaryPoints.Count < 3)
            {
                return false;
            }
            container.PolygonGeoRegion = CalculatePolygonGeoRegion(polygons);
            if (container.TotalGridObjects != null && container.MidPoints != null)
            {
                if (container.CenterGridPoints == null)
                {
                    container.CenterGridPoints = new SystematicStrategy().GetCenterGridPoints(container);
                }
                return true;
            }
            if (job != null && container.GridSpacing <= 0 && !string.IsNullOrEmpty(job.JobGridInfo?.GridSize))
            {
                GridManipulationUtils.UpdateJobGridSpacing(job);
                container.GridSpacing = job.GridContainerInstance.GridSpacing;
            }
            double spacing = container.GridSpacing;
            if (spacing <= 0)
            {
                return false;
            }
            if (container.Origin == null)
            {
                container.Origin = new GridPoint((boundaryPoints.Min(p => p.Latitude) + boundaryPoints.Max(p => p.Latitude)) / 2,
                    (boundaryPoints.Min(p => p.Longitude) + boundaryPoints.Max(p => p.Longitude)) / 2);
            }
            double originLat = container.Origin.Latitude;
            double originLon = container.Origin.Longitude;
            double metersPerDegreeLongitude = MetersPerDegreeLatitude * Math.Cos(originLat * Math.PI / 180.0);
            double angle = container.GridRotationAngle * Math.PI / 180.0;
            double cos = Math.Cos(angle), sin = Math.Sin(angle);

            // Boundary in metres about the origin, turned back into the grid's own axes.
            var local = boundaryPoints.Select(p =>
            {
                double x = (p.Longitude - originLon) * metersPerDegreeLongitude;
                double y = (p.Latitude - originLat) * MetersPerDegreeLatitude;
                return new { X = x * cos + y * sin, Y = -x * sin + y * cos };
            }).ToList();
            double offset = container.GridOffset;
            double minX = Math.Floor((local.Min(p => p.X) - offset) / spacing) * spacing + offset;
            double maxY = Math.Ceiling(local.Max(p => p.Y) / spacing) * spacing;
            int columns = Math.Max(1, (int)Math.Ceiling((local.Max(p => p.X) - minX) / spacing));
            int rows = Math.Max(1, (int)Math.Ceiling((maxY - local.Min(p => p.Y)) / spacing));

            var midPoints = new GridPoint[rows + 1, columns + 1];
            for (int row = 0; row <= rows; row++)
            {
                for (int col = 0; col <= columns; col++)
                {
                    double gx = minX + col * spacing;
                    double gy = maxY - row * spacing;
                    double x = gx * cos - gy * sin;
                    double y = gx * sin + gy * cos;
                    midPoints[row, col] = new GridPoint(originLat + y / MetersPerDegreeLatitude, originLon + x / metersPerDegreeLongitude)
                    {
                        CurrentIndex = new Index(row, col),
                    };
                }
            }
            var cells = new GridObject[rows, columns];
            for (int row = 0; row < rows; row++)
            {
                for (int col = 0; col < columns; col++)
                {
                    cells[row, col] = new GridObject();
                }
            }
            container.MidPoints = midPoints;
            container.TotalGridObjects = cells;
            var strategy = new SystematicStrategy();
            strategy.PlacePoints(container, job?.getListOfFeatures());
            container.CenterGridPoints = strategy.GetCenterGridPoints(container);
            container.FirstCenterPoint = container.CenterGridPoints.Select(c => new GridPoint(c.latitude, c.longitude)).FirstOrDefault();
            return true;
        }

        /// <summary>
        /// Draws a marker for each point of the cells (only the visible ones when visibleOnly,
        /// only those of zoneCode when it is given, labelled with their titles when showTitles)
        /// and keys the markers by marker id, which each point keeps as MapMarkerId.
        /// </summary>
        public static Dictionary<string, Marker> drawGridPoints(GridObject[,] gridObjects, Context context, GoogleMap map, bool visibleOnly, Color color, string zoneCode = null, bool showTitles = false)
        {
            var markers = new Dictionary<string, Marker>();
            if (gridObjects == null || map == null)
            {
                return markers;
            }
            foreach (var gridObject in gridObjects)
            {
                if (gridObject?.GridPoints == null)
                {
                    continue;
                }
                foreach (var point in gridObject.GridPoints)
                {
                    if ((visibleOnly && !point.IsPointVisible()) || (zoneCode != null && point.ZoneCode != zoneCode))
                    {
                        continue;
                    }
                    var bitmap = createMarkerBitmap(context, showTitles ? point.DisplayMarkerTitle : string.Empty, color, true);
                    var marker = map.AddMarker(new MarkerOptions()
                        .SetPosition(new LatLng(point.Latitude, point.Longitude))
                        .SetIcon(BitmapDescriptorFactory.FromBitmap(bitmap))
                        .Anchor(0.5f, 0.5f));
                    point.MapMarkerId = marker.Id;
                    markers[marker.Id] = marker;
                }
            }
            return markers;
        }

        /// <summary>
        /// A round marker in the colour with the title written in it; with border, a white ring
        /// goes round it.
        /// </summary>
        public static Bitmap createMarkerBitmap(Context context, string title, Color color, bool border)
        {
            float density = context?.Resources?.DisplayMetrics?.Density ?? 1;
            var textPaint = new Paint(PaintFlags.AntiAlias);
            textPaint.Color = Color.White;
            textPaint.TextSize = 12 * density;
            float textWidth = string.IsNullOrEmpty(title) ? 0 : textPaint.MeasureText(title);
            int size = (int)Math.Max(16 * density, textWidth + 8 * density);
            Bitmap bitmap = Bitmap.CreateBitmap(size, size, Bitmap.Config.Argb8888);
            Canvas canvas = new Canvas(bitmap);
            var fill = new Paint(PaintFlags.AntiAlias);
            fill.Color = color;
            float radius = size / 2f;
            canvas.DrawCircle(radius, radius, border ? radius - density : radius, fill);
            if (border)
            {
                var ring = new Paint(PaintFlags.AntiAlias);
                ring.SetStyle(Paint.Style.Stroke);
                ring.StrokeWidth = density;
                ring.Color = Color.White;
                canvas.DrawCircle(radius, radius, radius - density, ring);
            }
            if (!string.IsNullOrEmpty(title))
            {
                canvas.DrawText(title, radius - textWidth / 2, radius - (textPaint.Descent() + textPaint.Ascent()) / 2, textPaint);
            }
            return bitmap;
        }

        /// <summary>
        /// Draws the grid lines: one line per row and per column of the grid's vertices, shown
        /// as the current job's ShowGrid says.
        /// </summary>
        public static List<Polyline> displayGridSquares(GridContainerViewModel container, GoogleMap map, Context context)
        {
            var lines = new List<Polyline>();
            var mid = container?.MidPoints;
            if (mid == null || map == null)
            {
                return lines;
            }
            float width = 2 * (context?.Resources?.DisplayMetrics?.Density ?? 1);
            bool show = ViewModelBag.CurrentSoilSamplingJob?.ShowGrid ?? true;
            for (int row = 0; row < mid.GetLength(0); row++)
            {
                var options = new PolylineOptions().InvokeColor(Color.White).InvokeWidth(width).Visible(show);
                for (int col = 0; col < mid.GetLength(1); col++)
                {
                    options.Add(new LatLng(mid[row, col].Latitude, mid[row, col].Longitude));
                }
                lines.Add(map.AddPolyline(options));
            }
            for (int col = 0; col < mid.GetLength(1); col++)
            {
                var options = new PolylineOptions().InvokeColor(Color.White).InvokeWidth(width).Visible(show);
                for (int row = 0; row < mid.GetLength(0); row++)
                {
                    options.Add(new LatLng(mid[row, col].Latitude, mid[row, col].Longitude));
                }
                lines.Add(map.AddPolyline(options));
            }
            return lines;
        }

        public static void SetGridState(List<Polyline> lines, bool showGrid)
        {
            foreach (var line in lines ?? new List<Polyline>())
            {
                line.Visible = showGrid;
            }
        }

        /// <summary>
        /// The outline of the built grid (its four corners, closed), or empty when not built.
        /// </summary>
        public static List<LatLng> GetGridBound(GridContainerViewModel container)
        {
            var mid = container?.MidPoints;
            if (mid == null)
            {
                return new List<LatLng>();
            }
            int lastRow = mid.GetLength(0) - 1, lastCol = mid.GetLength(1) - 1;
            var corners = new[] { mid[0, 0], mid[0, lastCol], mid[lastRow, lastCol], mid[lastRow, 0], mid[0, 0] };
            return corners.Select(p => new LatLng(p.Latitude, p.Longitude)).ToList();
        }

        /// <summary>
        /// The grid outline; when the map is given it is drawn on it as a thin line too.
        /// </summary>
        public static List<LatLng> GetGridBound(GridContainerViewModel container, GoogleMap map)
        {
            var bound = GetGridBound(container);
            if (map != null && bound.Count > 0)
            {
                map.AddPolyline(new PolylineOptions().AddAll(bound).InvokeColor(Color.White).InvokeWidth(1).Visible(ViewModelBag.CurrentSoilSamplingJob?.ShowGrid ?? true));
            }
            return bound;
        }

        public static LatLngBounds getGridPolygonBounds(GridContainerViewModel container)
        {
            var builder = new LatLngBounds.Builder();
            foreach (var point in GetGridBound(container))
            {
                builder.Include(point);
            }
            return builder.Build();
        }

        /// <summary>
        /// The cell centre nearest to the point.
        /// </summary>
        public static GeoPointInfo FindNearestGridCell(LatLng point, List<GeoPointInfo> centerGridPoints, GridContainerViewModel container)
        {
            var centers = centerGridPoints ?? new SystematicStrategy().GetCenterGridPoints(container);
            return centers.OrderBy(c => SphericalUtil.ComputeDistanceBetween(point, new LatLng(c.latitude, c.longitude))).FirstOrDefault();
        }

        /// <summary>
        /// Moves the map to the device's last known location, when the map's fragment is shown
        /// and a location is known.
        /// </summary>
        public static void Map_MyLocationPressed(Context context, AndroidX.Fragment.App.Fragment mapFragment, GoogleMap map)
        {
            if (map == null || mapFragment == null || !mapFragment.IsAdded)
            {
                return;
            }
            var location = ActivityHelper.GetLastKnownLocation((LocationManager)context.GetSystemService(Context.LocationService));
            if (location != null)
            {
                map.AnimateCamera(CameraUpdateFactory.NewLatLng(new LatLng(location.Latitude, location.Longitude)));
            }
        }

        /// <summary>
        /// Saves the current job with the state: inserted the first time, updated after.
        /// </summary>
        public static void saveJob(Context context, SoilSamplingJobViewModel.JobState state)
        {
            var job = ViewModelBag.CurrentSoilSamplingJob;
            if (job == null)
            {
                return;
            }
            job.JobStatus = state;
            if (job.Id == 0)
            {
                job.InsertModel();
            }
            else
            {
                job.Update();
            }
        }
    }
}
