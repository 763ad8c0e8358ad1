// Stand-in for GeoAPI (the NetTopologySuite 1.x interfaces and Coordinate): GeoAPI.Geometries.Coordinate as the NetTopologySuite 2 coordinate.
namespace GeoAPI.Geometries
{
    /// <summary>A coordinate written with its GeoAPI name; it is a NetTopologySuite 2 coordinate, so it goes wherever one does.</summary>
    public class Coordinate : NetTopologySuite.Geometries.Coordinate
    {
        public Coordinate()
        {
        }

        public Coordinate(double x, double y) : base(x, y)
        {
        }
    }
}
