namespace Mitevex.Core.SoilSampling
{
    /// <summary>
    /// A latitude/longitude pair in degrees.
    /// </summary>
    public class GeoPoint
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public GeoPoint()
        {
        }

        public GeoPoint(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }
    }

    /// <summary>
    /// The centre of one grid cell: the cell's row/column and the order number of the cell point
    /// it places. Fields are lower case because the grid code moves them in place.
    /// </summary>
    public class GeoPointInfo
    {
        public double latitude;
        public double longitude;
        public Index pointIndex;
        public int pointOrderNumber;

        public GeoPointInfo()
        {
        }

        public GeoPointInfo(double latitude, double longitude, Index pointIndex, int pointOrderNumber)
        {
            this.latitude = latitude;
            this.longitude = longitude;
            this.pointIndex = pointIndex;
            this.pointOrderNumber = pointOrderNumber;
        }
    }
}
