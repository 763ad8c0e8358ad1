using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Droid.Util
{
	public class Point
	{
		public Point()
		{
		}
		public Point(double longitude, double latitude, double? altitude = null)
		{
			Longitude = longitude;
			Latitude = latitude;
			Altitude = altitude;
		}


		public double Longitude
		{
			get;
			set;
		}

		//
		// Summary:
		//     Get/set the Latitude.
		public double Latitude
		{
			get;
			set;
		}

		//
		// Summary:
		//     Get/set the Altitude.
		public double? Altitude
		{
			get;
			set;
		}

		//
		// Summary:
		//     Is this a closed ring?
		public static bool IsClosedRing(IList<Point> obj)
		{
			// Needs at least two points; empty or single-point lists are never closed.
			if (obj.Count >= 2)
			{
				return IsEquivalent(obj[0], obj[obj.Count - 1]);
			}
			return false;
		}

		//
		// Summary:
		//     Are the two points equivalent?
		public static bool IsEquivalent (Point a, Point b) { return a.Longitude == b.Longitude && a.Latitude == b.Latitude; }
		//
		// Summary:
		//     Open a ring by stripping off the last point if necessary
		public static IEnumerable<Point> AsOpenRing(IList<Point> obj)
		{
			if (!IsClosedRing(obj))
			{
				return obj;
			}
			// Drops only the final duplicate; the list itself is not modified.
			return obj.Take(obj.Count - 1);
		}

		public static bool IsValid(Point point)
		{
			return point != null && Math.Abs(point.Latitude) <= 90.0 && Math.Abs(point.Longitude) <= 180.0;
		}
		public static double PixelsPerMeter(Android.Content.Context context, double lat, double zoom)
		{
			// Tile width in screen pixels, scaled from the 160 dpi baseline; at 320 dpi a tile is
			// 512 px.
			double pixelDensity = 256 * ((int)context.Resources.DisplayMetrics.DensityDpi / 160.0);
			double tilesAcross = Math.Pow(2.0, zoom);
			// Ground length in meters spanned by one 256-pixel tile at this zoom and latitude:
			// equatorial circumference times cos(lat), halved per zoom level. At lat 0, zoom 0
			// that is about 40,007,863 m.
			double tileMeters = ((Math.Cos((Math.PI * lat) / 180.0) * 4.0007863E+007) / tilesAcross);

			return (pixelDensity / tileMeters);
		}
	}
}
