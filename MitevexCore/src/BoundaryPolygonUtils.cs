/*
 * Manages field boundary data. It deletes the boundary layers stored for a field and crop year,
 * checks whether boundary records exist for them, and turns parsed KML polygons into
 * PolygonProperties whose rings are closed point lists. Each KML coordinate is stored both as
 * degrees and as integer world-grid values from GeoUtils.lonToX and GeoUtils.latToY.
 */
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Mitevex.Core.KML;

namespace Mitevex.Core
{
    public class BoundaryPolygonUtils
    {
        public static void DeleteKmlForField(int fieldId, int cropYear)
        {
            List<GeoFileLayerViewModel> flist = GeoFileLayerViewModel.GetLayersKmlLayers(fieldId, cropYear);
            foreach (GeoFileLayerViewModel layer in flist)
            {
                // The type match ignores case, so "Boundary" and "BOUNDARY" layers are deleted
                // too, while other layer types are left in place.
                if (layer.Type.ToLower() == "boundary")
                {
                    layer.Delete();
                }
            }        
        }

        public static List<PolygonProperties> GetKMLBoundaryData(KmlObject kml)
        {
            List<PolygonProperties> polygonProperties = new List<PolygonProperties>();
            foreach (var polygon in kml.polygons)
            {
                PolygonProperties pp = new PolygonProperties();
                pp.LineColor = polygon.LineColor;
                pp.FillColor = polygon.FillColor;
                foreach (KmlCoordinate cord in polygon.OuterBoundary.Coordinates)
                {
                    // The offset fields get the same values as the base ones, so
                    // PolygonPoint.GetoffsetCoordinates returns the unshifted grid position until
                    // something changes them. The long grid values are cast to int, and longitudes
                    // within ±180 stay inside Int32 range.
                    var pointName_ = new PolygonPoint
                    {
                        iX = (int)GeoUtils.lonToX(cord.Longitude),
                        iY = (int)GeoUtils.latToY(cord.Latitude),
                        lat = cord.Latitude,
                        lon = cord.Longitude,
                        iOffset = 0,
                        iOffsetX = (int)GeoUtils.lonToX(cord.Longitude),
                        iOffsetY = (int)GeoUtils.latToY(cord.Latitude),
                        offsetLat = cord.Latitude,
                        offsetLon = cord.Longitude
                    };
                    pp.OuterPolygonPoints.Add(pointName_);
                }
                // Closes the outer ring by appending its first point again as the same object, so
                // a three-coordinate triangle yields four points. The ring needs at least one
                // coordinate or the index throws.
                pp.OuterPolygonPoints.Add(pp.OuterPolygonPoints[0]);
                pp.InnerPolygonList = new List<List<PolygonPoint>>(polygon.InnerBoundary.Count);
                for (int i = 0; i < polygon.InnerBoundary.Count; i++)
                {
                    KmlPolygon p = polygon.InnerBoundary[i];
                    List<PolygonPoint> list = new List<PolygonPoint>(p.Coordinates.Count);
                    foreach (KmlCoordinate cord in p.Coordinates)
                    {
                        var pointName_ = new PolygonPoint
                        {
                            iX = (int)GeoUtils.lonToX(cord.Longitude),
                            iY = (int)GeoUtils.latToY(cord.Latitude),
                            lat = cord.Latitude,
                            lon = cord.Longitude,
                            iOffset = 0,
                            iOffsetX = (int)GeoUtils.lonToX(cord.Longitude),
                            iOffsetY = (int)GeoUtils.latToY(cord.Latitude),
                            offsetLat = cord.Latitude,
                            offsetLon = cord.Longitude
                        };
                        list.Add(pointName_);
                    }
                    // Each hole ring is closed the same way before it is added.
                    list.Add(list[0]);
                    pp.InnerPolygonList.Add(list);
                }

                polygonProperties.Add(pp);
            }
            return polygonProperties;

        }

        public static bool CheckFieldBoundaryInDB(int fieldId, int CropYear)
        {
            var todoPolgons = FieldBoundaryViewModel.GetAllByFieldId(fieldId, CropYear);
            // The method returns true when at least one boundary record exists for the field and
            // crop year.
            if (todoPolgons.Count == 0)
                return false;
            
            return true;
         }
    }
}
