using System;
using System.Collections.Generic;
using System.Linq;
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
