using System.Collections.Generic;

namespace Mitevex.Core.SoilSampling
{
    /// <summary>
    /// A region made of one or more polygons, each with an outer ring and holes. A point is in the
    /// region when it lies inside some outer ring and inside none of that polygon's holes.
    /// </summary>
    public class ComplexGeoRegion
    {
        private readonly List<PolygonProperties> _polygons;

        public ComplexGeoRegion(List<PolygonProperties> polygons)
        {
            _polygons = polygons ?? new List<PolygonProperties>();
        }

        public bool PointInPolygon(GeoPoint point)
        {
            if (point == null)
            {
                return false;
            }
            foreach (var polygon in _polygons)
            {
                if (polygon == null || !IsInRing(polygon.OuterPolygonPoints, point))
                {
                    continue;
                }
                var inHole = false;
                if (polygon.InnerPolygonList != null)
                {
                    foreach (var hole in polygon.InnerPolygonList)
                    {
                        if (IsInRing(hole, point))
                        {
                            inHole = true;
                            break;
                        }
                    }
                }
                if (!inHole)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Even-odd ray casting along the latitude of the point.
        /// </summary>
        private static bool IsInRing(List<PolygonPoint> ring, GeoPoint point)
        {
            if (ring == null || ring.Count < 3)
            {
                return false;
            }
            var inside = false;
            for (int i = 0, j = ring.Count - 1; i < ring.Count; j = i++)
            {
                var a = ring[i];
                var b = ring[j];
                if ((a.lat > point.Latitude) != (b.lat > point.Latitude) &&
                    point.Longitude < (b.lon - a.lon) * (point.Latitude - a.lat) / (b.lat - a.lat) + a.lon)
                {
                    inside = !inside;
                }
            }
            return inside;
        }
    }
}
