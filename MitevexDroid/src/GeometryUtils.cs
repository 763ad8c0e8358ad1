/*
 * Geometric helpers for map work: they shrink a lat/lng bounding box along its diagonal and
 * measure polygon area on the sphere through SphericalUtil. Area is the exterior ring minus the
 * interior rings, and each coordinate is converted with X as longitude and Y as latitude.
 */
using System.Linq;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using GeoAPI.Geometries;

namespace Mitevex.Droid
{
    public class GeometryUtils
    {
        public static LatLngBounds ReduceBoundsBy(LatLng Northeast, LatLng Southwest, double percentage)
        {
            
            // percentage scales the diagonal, and each corner moves half of that toward the other;
            // for example a 1000 m diagonal with 0.2 gives 200 m, so each corner moves 100 m
            // inward and 800 m remain.
            var distance = SphericalUtil.ComputeDistanceBetween(Northeast, Southwest) * percentage;

            var originalHeadingUpRight = SphericalUtil.ComputeHeading(Northeast, Southwest); 
            var UpRightLatLng = SphericalUtil.ComputeOffset(Northeast, distance / 2, originalHeadingUpRight); 
            var originalHeadingDownLeft = SphericalUtil.ComputeHeading(Southwest, Northeast);
            var DownLeftLatLng = SphericalUtil.ComputeOffset(Southwest, distance / 2, originalHeadingDownLeft);

            return new LatLngBounds.Builder()
                .Include(UpRightLatLng)
                .Include(DownLeftLatLng)
                .Build();
        }

        public static double CalculateArea(IGeometry geometry)
        {
            double area = 0;
            if (geometry is IPolygon)
            {
                var polygon = (geometry as IPolygon);
                area += CalculateAreaForPolygon(polygon.ExteriorRing.Coordinates);
                foreach (var interiorRing in polygon.InteriorRings)
                {
                    area -= CalculateAreaForPolygon(interiorRing.Coordinates);
                }
            }
            else if (geometry is IMultiPolygon)
            {
                // The cast gives the IMultiPolygon overload a static match, so this call does not
                // recurse; a geometry of any other type yields 0.
                area = CalculateArea(geometry as IMultiPolygon);
            }
            return area;
        }

        public static double CalculateArea(IMultiPolygon polygons)
        {
            double area = 0;
            // Cast throws if a member is not an IPolygon.
            foreach (IPolygon polygon in polygons.Geometries.Cast<IPolygon>())
            {
                area += CalculateAreaForPolygon(polygon.ExteriorRing.Coordinates);
                foreach (var interiorRing in polygon.InteriorRings)
                {
                    area -= CalculateAreaForPolygon(interiorRing.Coordinates);
                }
            }

            return area;
        }

        private static double CalculateAreaForPolygon(Coordinate[] coordinates)
        {
            // SphericalUtil.ComputeArea gives the result in square metres.
            return SphericalUtil.ComputeArea(coordinates.Select(x => new LatLng(x.Y, x.X)).ToList());
        }
    }
}
