using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core.ViewModel;
using NetTopologySuite.Geometries;

namespace Mitevex.Core
{
    /// <summary>
    /// Checks and measures of drawn polygons and paths given in latitude and longitude degrees.
    /// Areas and lengths are on the earth's sphere, in square metres and metres. Aligned rings run
    /// as PolygonOperationUtil.CorrectClockwiseOrder leaves them: outer rings counter-clockwise,
    /// holes clockwise.
    /// </summary>
    public static class PolygonUtils
    {
        const double EarthRadiusMeters = 6371009.0;

        /// <summary>
        /// A ring is valid with at least three distinct points and no edge crossing another.
        /// </summary>
        public static bool isPolygonValid(List<PolygonPoint> points)
        {
            if (points == null)
                return false;
            return IsRingValid(points.Select(p => new Coordinate(p.lon, p.lat)).ToList());
        }

        public static double ComputeArea(List<FieldReportPathData> points)
        {
            if (points == null || points.Count < 3)
                return 0;
            return Math.Abs(SignedArea(points.Select(p => Tuple.Create(p.lat, p.lon)).ToList()));
        }

        public static double ComputeLength(List<FieldReportPathData> points)
        {
            double length = 0;
            if (points == null)
                return length;
            for (int i = 1; i < points.Count; i++)
                length += Distance(points[i - 1].lat, points[i - 1].lon, points[i].lat, points[i].lon);
            return length;
        }

        /// <summary>
        /// The first ring is the outer one, the rest are holes; each is reversed in place where it
        /// runs the other way.
        /// </summary>
        public static void AlignPolygonAndHoles(List<List<FieldReportPathData>> rings)
        {
            if (rings == null)
                return;
            for (int i = 0; i < rings.Count; i++)
            {
                var ring = rings[i];
                if (ring == null || ring.Count < 3)
                    continue;
                bool counterClockwise = SignedArea(ring.Select(p => Tuple.Create(p.lat, p.lon)).ToList()) > 0;
                if (counterClockwise != (i == 0))
                    ring.Reverse();
            }
        }

        public static void AlignBoundaryAndHoles(List<PolygonProperties> polygons)
        {
            if (polygons == null)
                return;
            foreach (var polygon in polygons)
            {
                Align(polygon.OuterPolygonPoints, true);
                if (polygon.InnerPolygonList != null)
                {
                    foreach (var hole in polygon.InnerPolygonList)
                        Align(hole, false);
                }
            }
        }

        /// <summary>
        /// Places the offset position (iOffsetX, iOffsetY) of a recorded boundary point: iOffset
        /// metres to the right of the direction of travel (left when negative), along the bisector
        /// of the corner between the previous and the next point (either may be missing). Returns
        /// true when the flag given is set or the path turns back on itself at this point, which
        /// puts the offset on the wrong side.
        /// </summary>
        public static bool CalculateOffset(PolygonPoint previous, PolygonPoint current, PolygonPoint next, bool bInCorrectOffset)
        {
            if (current == null)
                return bInCorrectOffset;

            var normalIn = previous != null ? RightNormal(previous, current) : null;
            var normalOut = next != null ? RightNormal(current, next) : null;
            double nx = 0, ny = 0, mitre = 1;
            bool turnsBack = false;
            if (normalIn != null && normalOut != null)
            {
                nx = normalIn.Item1 + normalOut.Item1;
                ny = normalIn.Item2 + normalOut.Item2;
                double length = Math.Sqrt(nx * nx + ny * ny);
                double cosTurn = normalIn.Item1 * normalOut.Item1 + normalIn.Item2 * normalOut.Item2;
                turnsBack = cosTurn < -0.9;
                if (length < 1e-9)
                {
                    nx = normalOut.Item1;
                    ny = normalOut.Item2;
                }
                else
                {
                    nx /= length;
                    ny /= length;
                    double cosHalf = nx * normalIn.Item1 + ny * normalIn.Item2;
                    mitre = cosHalf > 0.25 ? 1 / cosHalf : 4;
                }
            }
            else if (normalIn != null || normalOut != null)
            {
                var normal = normalIn ?? normalOut;
                nx = normal.Item1;
                ny = normal.Item2;
            }

            // World units are Mercator metres times 50 (GeoUtils), stretched by 1/cos(latitude).
            double latitude = GeoUtils.yToLat(current.iY);
            double unitsPerMetre = 50.0 / Math.Cos(latitude * Math.PI / 180.0);
            double distance = current.iOffset * unitsPerMetre * mitre;
            current.iOffsetX = (int)Math.Round(current.iX + nx * distance);
            current.iOffsetY = (int)Math.Round(current.iY + ny * distance);
            return bInCorrectOffset || turnsBack;
        }

        /// <summary>
        /// Cleans a recorded ring whose offsets went the wrong way: points where the path turns
        /// back on itself are dropped, and every offset is placed again with the ring closed
        /// (the first point follows the last), offsetLat and offsetLon included.
        /// </summary>
        public static void PostProcessingPoints(List<PolygonPoint> points)
        {
            if (points == null || points.Count < 3)
                return;
            bool removed = true;
            while (removed && points.Count > 3)
            {
                removed = false;
                for (int i = 0; i < points.Count; i++)
                {
                    var normalIn = RightNormal(points[(i + points.Count - 1) % points.Count], points[i]);
                    var normalOut = RightNormal(points[i], points[(i + 1) % points.Count]);
                    if (normalIn == null || normalOut == null || normalIn.Item1 * normalOut.Item1 + normalIn.Item2 * normalOut.Item2 < -0.9)
                    {
                        points.RemoveAt(i);
                        removed = true;
                        break;
                    }
                }
            }
            for (int i = 0; i < points.Count; i++)
            {
                var point = points[i];
                CalculateOffset(points[(i + points.Count - 1) % points.Count], point, points[(i + 1) % points.Count], false);
                point.offsetLat = GeoUtils.yToLat(point.iOffsetY);
                point.offsetLon = GeoUtils.xToLon(point.iOffsetX);
            }
        }

        /// <summary>
        /// Item1 tells whether the ring crossed itself; Item2 is the ring to keep: the same points
        /// when it did not, else the outline of the largest part of the repaired shape. The mode
        /// is the drawing step the ring comes from; with runInBackground the work leaves the
        /// calling thread.
        /// </summary>
        public static Task<Tuple<bool, List<PolygonPoint>>> CorrectSelfIntersectingPolygon(List<PolygonPoint> points, PolygonMode mode, bool runInBackground)
        {
            Func<Tuple<bool, List<PolygonPoint>>> work = () =>
            {
                if (points == null || points.Count < 3)
                    return Tuple.Create(false, points);
                var polygon = ToPolygon(points);
                if (polygon == null || polygon.IsValid)
                    return Tuple.Create(false, points);
                var repaired = NetTopologySuite.Geometries.Utilities.GeometryFixer.Fix(polygon);
                var largest = Polygons(repaired).OrderByDescending(x => x.Area).FirstOrDefault();
                if (largest == null)
                    return Tuple.Create(true, points);
                return Tuple.Create(true, ToPoints(largest.ExteriorRing.Coordinates));
            };
            return runInBackground ? Task.Run(work) : Task.FromResult(work());
        }

        /// <summary>
        /// Adds a drawn outer shape to the boundary: it is merged with the polygons it overlaps.
        /// A shape that is not a valid polygon is refused (isAdded false, the list unchanged).
        /// </summary>
        public static List<PolygonProperties> PolygonAdd(PolygonProperties newPolygon, List<PolygonProperties> polygons, ref bool isAdded)
        {
            polygons = polygons ?? new List<PolygonProperties>();
            var added = newPolygon == null ? null : ToPolygon(newPolygon.OuterPolygonPoints, newPolygon.InnerPolygonList);
            if (added == null || !added.IsValid)
            {
                isAdded = false;
                return polygons;
            }
            Geometry merged = added;
            var result = new List<PolygonProperties>();
            foreach (var existing in polygons)
            {
                var shape = ToPolygon(existing.OuterPolygonPoints, existing.InnerPolygonList);
                if (shape != null && shape.IsValid && shape.Intersects(merged))
                    merged = merged.Union(shape);
                else
                    result.Add(existing);
            }
            foreach (var part in Polygons(merged))
                result.Add(ToProperties(part, newPolygon));
            isAdded = true;
            return result;
        }

        /// <summary>
        /// Cuts a drawn hole out of the boundary polygons it overlaps. A hole that is not a valid
        /// polygon or overlaps none of them is refused (isAdded false, the list unchanged).
        /// </summary>
        public static List<PolygonProperties> PolygonEditing(List<PolygonPoint> hole, List<PolygonProperties> polygons, ref bool isAdded)
        {
            polygons = polygons ?? new List<PolygonProperties>();
            var cut = ToPolygon(hole);
            if (cut == null || !cut.IsValid)
            {
                isAdded = false;
                return polygons;
            }
            bool changed = false;
            var result = new List<PolygonProperties>();
            foreach (var existing in polygons)
            {
                var shape = ToPolygon(existing.OuterPolygonPoints, existing.InnerPolygonList);
                if (shape == null || !shape.IsValid || !shape.Intersects(cut))
                {
                    result.Add(existing);
                    continue;
                }
                changed = true;
                foreach (var part in Polygons(shape.Difference(cut)))
                    result.Add(ToProperties(part, existing));
            }
            isAdded = changed;
            return changed ? result : polygons;
        }

        /// <summary>
        /// The unit normal to the right of travel from a to b, in world coordinates (x east,
        /// y south); null when the points coincide.
        /// </summary>
        static Tuple<double, double> RightNormal(PolygonPoint a, PolygonPoint b)
        {
            double dx = b.iX - a.iX;
            double dyNorth = a.iY - b.iY;
            double length = Math.Sqrt(dx * dx + dyNorth * dyNorth);
            if (length < 1e-9)
                return null;
            // Right of (dx, dyNorth) is (dyNorth, -dx) north-up, which is (dyNorth, dx) with y south.
            return Tuple.Create(dyNorth / length, dx / length);
        }

        /// <summary>
        /// The point's position on the ground: its offset position when it has one.
        /// </summary>
        static Coordinate PositionOf(PolygonPoint point)
        {
            if (point.offsetLat != 0 || point.offsetLon != 0)
                return new Coordinate(point.offsetLon, point.offsetLat);
            return new Coordinate(point.lon, point.lat);
        }

        static Polygon ToPolygon(List<PolygonPoint> outer, List<List<PolygonPoint>> holes = null)
        {
            var shell = ToRing(outer);
            if (shell == null)
                return null;
            var factory = new GeometryFactory();
            var holeRings = (holes ?? new List<List<PolygonPoint>>()).Select(ToRing).Where(x => x != null).Select(x => factory.CreateLinearRing(x)).ToArray();
            return factory.CreatePolygon(factory.CreateLinearRing(shell), holeRings);
        }

        static Coordinate[] ToRing(List<PolygonPoint> points)
        {
            if (points == null)
                return null;
            var coordinates = points.Select(PositionOf).ToList();
            if (coordinates.Distinct().Count() < 3)
                return null;
            if (!coordinates[0].Equals2D(coordinates[coordinates.Count - 1]))
                coordinates.Add(coordinates[0].Copy());
            return coordinates.ToArray();
        }

        static IEnumerable<Polygon> Polygons(Geometry geometry)
        {
            for (int i = 0; geometry != null && i < geometry.NumGeometries; i++)
            {
                if (geometry.GetGeometryN(i) is Polygon polygon && !polygon.IsEmpty)
                    yield return polygon;
            }
        }

        static List<PolygonPoint> ToPoints(Coordinate[] coordinates, bool closed = false)
        {
            var points = new List<PolygonPoint>();
            // A ring repeats its first point at the end; the drawn lists do not, the boundary's
            // polygons do (closed), as the GeoJSON conversion needs.
            int count = !closed && coordinates.Length > 1 && coordinates[0].Equals2D(coordinates[coordinates.Length - 1]) ? coordinates.Length - 1 : coordinates.Length;
            for (int i = 0; i < count; i++)
            {
                var point = new PolygonPoint(coordinates[i].Y, coordinates[i].X);
                point.offsetLat = point.lat;
                point.offsetLon = point.lon;
                point.iX = point.iOffsetX = (int)GeoUtils.lonToX(point.lon);
                point.iY = point.iOffsetY = (int)GeoUtils.latToY(point.lat);
                points.Add(point);
            }
            return points;
        }

        static PolygonProperties ToProperties(Polygon polygon, PolygonProperties style)
        {
            var properties = new PolygonProperties();
            properties.OuterPolygonPoints = ToPoints(polygon.ExteriorRing.Coordinates, true);
            properties.InnerPolygonList = polygon.InteriorRings.Select(x => ToPoints(x.Coordinates, true)).ToList();
            if (style != null)
            {
                properties.LineColor = style.LineColor;
                properties.FillColor = style.FillColor;
            }
            return properties;
        }

        static void Align(List<PolygonPoint> ring, bool counterClockwise)
        {
            if (ring == null || ring.Count < 3)
                return;
            bool isCounterClockwise = SignedArea(ring.Select(p => Tuple.Create(p.lat, p.lon)).ToList()) > 0;
            if (isCounterClockwise != counterClockwise)
                ring.Reverse();
        }

        static bool IsRingValid(List<Coordinate> coordinates)
        {
            if (coordinates.Distinct().Count() < 3)
                return false;
            if (!coordinates[0].Equals2D(coordinates[coordinates.Count - 1]))
                coordinates.Add(coordinates[0].Copy());
            try
            {
                var factory = new GeometryFactory();
                var polygon = factory.CreatePolygon(factory.CreateLinearRing(coordinates.ToArray()));
                return polygon.IsValid && polygon.Area > 0;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// The area of the ring of (latitude, longitude) points on the sphere, positive when the
        /// ring runs counter-clockwise.
        /// </summary>
        static double SignedArea(List<Tuple<double, double>> points)
        {
            int count = points.Count;
            if (count < 3)
                return 0;
            double total = 0;
            var previous = points[count - 1];
            double prevTanLat = Math.Tan((Math.PI / 2 - ToRadians(previous.Item1)) / 2);
            double prevLng = ToRadians(previous.Item2);
            foreach (var point in points)
            {
                double tanLat = Math.Tan((Math.PI / 2 - ToRadians(point.Item1)) / 2);
                double lng = ToRadians(point.Item2);
                total += PolarTriangleArea(tanLat, lng, prevTanLat, prevLng);
                prevTanLat = tanLat;
                prevLng = lng;
            }
            return total * EarthRadiusMeters * EarthRadiusMeters;
        }

        static double PolarTriangleArea(double tan1, double lng1, double tan2, double lng2)
        {
            double deltaLng = lng1 - lng2;
            double t = tan1 * tan2;
            return 2 * Math.Atan2(t * Math.Sin(deltaLng), 1 + t * Math.Cos(deltaLng));
        }

        static double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            double dLat = ToRadians(lat2 - lat1);
            double dLon = ToRadians(lon2 - lon1);
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                       Math.Cos(ToRadians(lat1)) * Math.Cos(ToRadians(lat2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return 2 * EarthRadiusMeters * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }
    }
}
