// Stand-in for NetTopologySuite 1.x's CGAlgorithms (the point-in-ring and point-on-line tests the code calls), over NetTopologySuite 2.6's PointLocation.
using NetTopologySuite.Geometries;

namespace NetTopologySuite.Algorithm
{
    public static class CGAlgorithms
    {
        /// <summary>True when the point lies inside the closed ring (or on its edge).</summary>
        public static bool IsPointInRing(Coordinate p, Coordinate[] ring)
        {
            return PointLocation.IsInRing(p, ring);
        }

        /// <summary>True when the point lies on one of the segments of the line.</summary>
        public static bool IsOnLine(Coordinate p, Coordinate[] line)
        {
            return PointLocation.IsOnLine(p, line);
        }
    }
}
