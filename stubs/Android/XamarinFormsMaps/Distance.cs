// Stand-in for Xamarin.Forms.Maps.Distance (Xamarin.Forms.Maps, not served): a length kept in metres.
namespace Xamarin.Forms.Maps
{
    public struct Distance
    {
        const double MetersPerMile = 1609.344;
        const double MetersPerKilometer = 1000.0;

        public Distance(double meters)
        {
            Meters = meters;
        }

        public double Meters { get; }
        public double Miles => Meters / MetersPerMile;
        public double Kilometers => Meters / MetersPerKilometer;

        /// <summary>
        /// These factories keep negative values, unlike Xamarin.Forms.Maps, which logs a warning
        /// and uses zero.
        /// </summary>
        public static Distance FromMiles(double miles) => new Distance(miles * MetersPerMile);
        public static Distance FromKilometers(double kilometers) => new Distance(kilometers * MetersPerKilometer);
        public static Distance FromMeters(double meters) => new Distance(meters);
    }
}
