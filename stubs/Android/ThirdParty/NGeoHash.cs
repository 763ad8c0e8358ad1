// Stand-in for the NGeoHash package (stubs/Android): GeoHash.Encode, the standard geohash of a
// position (base-32 characters of interleaved longitude and latitude bits).
using System.Text;

namespace NGeoHash
{
    public static class GeoHash
    {
        private const string Base32 = "0123456789bcdefghjkmnpqrstuvwxyz";

        public static string Encode(double latitude, double longitude, int numberOfChars = 9)
        {
            double minLat = -90, maxLat = 90, minLon = -180, maxLon = 180;
            var hash = new StringBuilder(numberOfChars);
            var isLongitude = true;
            int bits = 0, value = 0;
            while (hash.Length < numberOfChars)
            {
                if (isLongitude)
                {
                    var mid = (minLon + maxLon) / 2;
                    if (longitude >= mid) { value = (value << 1) | 1; minLon = mid; }
                    else { value <<= 1; maxLon = mid; }
                }
                else
                {
                    var mid = (minLat + maxLat) / 2;
                    if (latitude >= mid) { value = (value << 1) | 1; minLat = mid; }
                    else { value <<= 1; maxLat = mid; }
                }
                isLongitude = !isLongitude;
                if (++bits == 5)
                {
                    hash.Append(Base32[value]);
                    bits = 0;
                    value = 0;
                }
            }
            return hash.ToString();
        }
    }
}
