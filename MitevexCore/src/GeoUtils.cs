/*
 * Converts latitude and longitude degrees to and from an integer world grid, and moves grid points
 * by distances on a sphere of radius MeanRadiusOfEarth meters. lonToX and latToY (the latter via
 * Mercator) turn degrees into meters of arc, round to whole meters, multiply by 50 and offset by
 * 1050000000; xToLon and yToLat reverse this. MoveEast and MoveNorth go from grid to degrees,
 * shift, and go back to grid. The limit helpers fold out-of-range angles back into range.
 */
using System;
using Mitevex.Core.ViewModel;
namespace Mitevex.Core
{
    //NOTE: Adding Latitude is Northing and Longitude is Easting.
    public class GeoUtils
    {
        public const Int32 MeanRadiusOfEarth = 6370997;
        /// <summary>
        /// Meters in one degree of arc on a sphere of radius MeanRadiusOfEarth, that is
        /// 2π·6370997/360. degreesToMeterFactor50 is this value times the grid scale of 50.
        /// </summary>
        public const Double degreesToMeterFactor = 111194.874284681;
        public const Double degreesToMeterFactor50 = 5559743.71423405;
        public const Double FeetPerMeter = 3.280839895;
        public static readonly decimal FeetPerMeterDecimal = 3.280839895m;
        public const Double FeetPerMile = 5280.0;
        public const Double MetrePerMile = 1609.344;
        public const Int32 MetrePerKm = 1000; //Not a physical constant, really just for readability

        public const Double AcrePerHectare = 2.4710538; //acre / hectare

        public const Double dDegreesToMetersFactor = 111194.87428468118;
        /// <summary>
        /// Equals Int32.MaxValue, and lMinMeters equals Int32.MinValue. latToY and lonToX clamp
        /// their meter values to these before scaling.
        /// </summary>
        public static long lMaxMeters = 2147483647;
        public static long lMinMeters = -lMaxMeters - 1;

        public GeoUtils()
        {

        }

        /// <summary>
        /// The bounds are inclusive, so ±90 and ±180 pass, and NaN fails every comparison so it
        /// returns false.
        /// </summary>
        public static Boolean IsLatLongValid(Double GpsLat, Double GpsLong)
        {
            Boolean bIsValid;

            bIsValid = false;
            if (GpsLat >= -90.0 && GpsLat <= 90.0 &&
                    GpsLong >= -180.0 && GpsLong <= 180.0)
            {
                bIsValid = true;
            }
            return bIsValid;
        }

        public static Int32 MoveEast(CPoint mPoint, Double Dist)
        {
            Int32 ret;
            Double curLat;
            Double curLon;

            curLat = yToLat(mPoint.iY); //Convert the latitude back from Y
            curLon = xToLon(mPoint.iX); //Convert the Longitude back from X

            // Dist is in the radius's meters. Dist/R is the arc in radians, and dividing by
            // cos(lat) widens it for the shorter parallels, so 1000 at the equator adds about
            // 0.008993 degrees. One wrap is applied on each side, and only the new X is returned.
            curLon += RadianToDegrees(Dist / MeanRadiusOfEarth / Math.Cos(DegreesToRadian(curLat)));

            if (curLon > 180.0)
            {
                curLon = curLon - 360.0;
            }

            if (curLon < -180.0)
            {
                curLon = curLon + 360.0;
            }
            ret = (Int32)lonToX(curLon);

            return ret;
        }

        public static Int32 MoveNorth(CPoint mPoint, Double Dist)
        {
            Int32 ret;
            Double latShift;
            Double curLat;

            curLat = yToLat(mPoint.iY); //Convert the latitude back from Y
            latShift = RadianToDegrees(Dist / MeanRadiusOfEarth); //Shift the latitude

            curLat += latShift;
            // Latitude moves by Dist/R radians, about 0.008993 degrees per 1000. A result past a
            // pole is set to ±85 rather than reflected.
            if (curLat > 90.0)
            {
                curLat = 85.0;
            }

            if (curLat < -90.0)
            {
                curLat = -85.0;
            }
            ret = (Int32)latToY(curLat);
            return ret;
        }

        /// <summary>
        /// Rounds half away from zero by adding ±0.5 before truncating, so 2.5 gives 3 and -2.5
        /// gives -3 at zero decimals.
        /// </summary>
        private static Double Round(Double Value, Int32 Decimals)
        {
            Double RoundFac;
            Int64 LongResult;

            RoundFac = Math.Pow(10.0, Decimals);
            if (Value > 0)
            {
                LongResult = (Int64)(Value * RoundFac + 0.5);
            }
            else
            {
                LongResult = (Int64)(Value * RoundFac - 0.5);
            }

            return LongResult / RoundFac;
        }

        public static long latToY(Double dLat)
        {
            Int32 iLatFactor;

            iLatFactor = 1;
            if (dLat < 0)
            {
                iLatFactor = -1;
            }

            Double latRad = DegreesToRadian(Math.Abs(dLat)); //Convert to radians

            // Mercator ordinate ln(tan(π/4+φ/2)), taken on the absolute latitude, then converted
            // to degrees and meters. The sign is reapplied afterwards, so southern values mirror
            // northern ones.
            Double dResult = RadianToDegrees(Math.Log(Math.Tan(Math.PI / 4 + latRad / 2)))
                                           * dDegreesToMetersFactor;

            if (dResult > lMaxMeters)
            {
                return iLatFactor * lMaxMeters;
            }

            dResult = Math.Round(iLatFactor * dResult);
            // Y is 1050000000 minus 50 per meter, so the equator maps to 1050000000 and Y falls as
            // latitude rises.
            dResult = 1050000000 - (dResult * 50);

            return (long)Round(dResult, 0);
        }

        public static long lonToX(Double dLon)
        {
            Double dResult;

            dResult = dLon * dDegreesToMetersFactor;

            if (dResult > lMaxMeters)
            {
                return lMaxMeters;
            }

            if (dResult < lMinMeters)
            {
                return lMinMeters;
            }

            dResult = Math.Round(dResult);
            // Example: 1 degree is 111194.87 m, rounded to 111195, giving 1050000000 + 5559750 =
            // 1055559750. Longitudes of ±180 land between 49246150 and 2050753850, inside Int32.
            dResult = (dResult * 50) + 1050000000;

            return (long)Round(dResult, 0);
        }

        public static Double xToLon(long dX)
        {
            // Reverses lonToX: 1055559750 gives 111195 m, about 1.0000011 degrees, where the
            // excess comes from the whole-meter rounding.
            return ((dX - 1050000000) / 50.0) / dDegreesToMetersFactor;
        }

        public static Double yToLat(long dY)
        {
            // Reverses latToY with the inverse Mercator atan(sinh(...)), using the same 1050000000
            // offset and scale of 50 but the opposite sign from X.
            return RadianToDegrees(Math.Atan(Math.Sinh(DegreesToRadian(((1050000000 - dY) / 50.0) /
                                                       dDegreesToMetersFactor))));
        }

        public static Double RadianToDegrees(Double radians)
        {
            return (radians * (180.0 / Math.PI));
        }

        public static Double DegreesToRadian(Double angle)
        {
            return (angle / 180.0 * Math.PI);
        }

        //  The latitude is a spherical coordinate than measured from -90 degrees (South Pole)
        //  to +90 degrees (North Pole). When the latitude is calculated by adding and
        //  subtracting small real values to integer values of latitude, it is possible to
        //  get a value which is slightly above +90 degrees or below -90 degrees. This function
        //  fixes those errors.
        private static Double Limit_Longitude(Double longitude_degrees)
        {
            Double Corrected_longitude_degrees;
            // IEEERemainder leaves values in [-180, 180] and rounds exact halves to even. So 370
            // gives 10, 180 stays 180, and -180 is moved to 180 below, making the range (-180,
            // 180].
            Corrected_longitude_degrees = Math.IEEERemainder(longitude_degrees, 360.0);

            if (Corrected_longitude_degrees > 180.0)
            {
                Corrected_longitude_degrees = Corrected_longitude_degrees - 360.0;
            }
            else if (Corrected_longitude_degrees <= -180.0)
            {
                Corrected_longitude_degrees = Corrected_longitude_degrees + 360.0;
            }
            return Corrected_longitude_degrees;
        }

        public static void Limit_Latitude_Longitude(Double latitude_degrees, Double longitude_degrees, out Double[] corrected)
        {
            Int32 crossed_pole;
            crossed_pole = 0;
            corrected = new double[2];
            corrected[0] = latitude_degrees;
            corrected[1] = Limit_Longitude(longitude_degrees);

            // A latitude past a pole is reflected back, so 95 becomes 85 and -95 becomes -85.
            if (latitude_degrees > 90.0)
            {
                corrected[0] = 180.0 - latitude_degrees;
                crossed_pole = 1;
            }
            else if (latitude_degrees < -90.0)
            {
                corrected[0] = -180.0 - latitude_degrees;
                crossed_pole = 1;
            }

            if (crossed_pole == 1)
            {
                // Crossing a pole lands on the opposite meridian, so longitude shifts by 180
                // toward zero: (95, 10) gives (85, -170). The final call then folds the result
                // back into range.
                if (longitude_degrees > 0.0)
                {
                    corrected[1] = corrected[1] - 180.0;
                }
                else
                {
                    corrected[1] = corrected[1] + 180.0;
                }
            }

            corrected[1] = Limit_Longitude(corrected[1]);
        }
    }
}
