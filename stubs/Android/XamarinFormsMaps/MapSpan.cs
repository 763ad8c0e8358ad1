// Stand-in for Xamarin.Forms.Maps.MapSpan (Xamarin.Forms.Maps, not served): a region given by its
// centre and its height and width in degrees.
using System;

namespace Xamarin.Forms.Maps
{
    public sealed class MapSpan
    {
        // Mean earth radius in metres, to turn a radius into degrees of latitude.
        const double EarthRadiusMeters = 6371000.0;

        public MapSpan(Position center, double latitudeDegrees, double longitudeDegrees)
        {
            Center = center;
            LatitudeDegrees = Math.Min(Math.Max(latitudeDegrees, 0), 90);
            LongitudeDegrees = Math.Min(Math.Max(longitudeDegrees, 0), 180);
        }

        public Position Center { get; }
        public double LatitudeDegrees { get; }
        public double LongitudeDegrees { get; }

        /// <summary>Half the shorter side of the region.</summary>
        public Distance Radius
        {
            get
            {
                double latMeters = LatitudeDegrees * Math.PI / 180.0 * EarthRadiusMeters;
                double lonMeters = LongitudeDegrees * Math.PI / 180.0 * EarthRadiusMeters * Math.Cos(Center.Latitude * Math.PI / 180.0);
                return new Distance(Math.Min(latMeters, lonMeters) / 2);
            }
        }

        public static MapSpan FromCenterAndRadius(Position center, Distance radius)
        {
            double latDegrees = 2 * radius.Meters / EarthRadiusMeters * 180.0 / Math.PI;
            double cos = Math.Cos(center.Latitude * Math.PI / 180.0);
            double lonDegrees = cos > 1e-9 ? latDegrees / cos : 180;
            return new MapSpan(center, latDegrees, lonDegrees);
        }
    }
}
