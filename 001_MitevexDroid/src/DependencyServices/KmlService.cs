using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Interfaces;
using Mitevex.Core.KML;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Droid.Util;
using NetTopologySuite.Features;

namespace Mitevex.Droid.DependencyServices
{
    /// <summary>
    /// The KML layers of a field and crop year: its boundary as polygons, and its management
    /// zone files (from the geo cache) by zone.
    /// </summary>
    public class KmlService : IKmlService
    {
        /// <summary>
        /// The name of the field's zone layer for that zone; null when it has none.
        /// </summary>
        public string GetZoneKmlName(int fldId, int cropYear, int zoneId)
        {
            return GeoFileLayerViewModel.GetZoneKMLLayersForField(fldId, cropYear, zoneId).Select(x => x.Name).FirstOrDefault();
        }

        /// <summary>
        /// The field's zone layer for that zone, read from its cached file; null when there is
        /// none or it does not read.
        /// </summary>
        public KmlGroup GetZoneKmlLayer(int fldId, int cropYear, int zoneId)
        {
            foreach (var layer in GeoFileLayerViewModel.GetZoneKMLLayersForField(fldId, cropYear, zoneId))
            {
                double[] center;
                if (KmlUtil.GetKmlLayersByGeoFileLayer(layer, out center, zoneId) is KmlGroup group)
                    return group;
            }
            return null;
        }

        /// <summary>
        /// The field's boundary for the crop year (the one drawn on the phone, else the synced
        /// one) as polygons; empty when it has none.
        /// </summary>
        public List<MgmtZonePolygonProperties> GetBoundaryKmlLayer(int fldId, int cropYear)
        {
            // The synced boundary: the field's boundary KML files in the geo cache (FieldBoundaryViewModel
            // asks here when the phone holds no drawn boundary, so this must not ask it back).
            var polygons = new List<MgmtZonePolygonProperties>();
            double[] center;
            var layers = KmlUtil.GetBoundaryKmlLayers(fldId, cropYear, out center);
            if (layers == null)
                return polygons;
            foreach (var boundary in layers.Values.OfType<KmlObject>())
            {
                foreach (var polygon in boundary.polygons)
                {
                    polygons.Add(new MgmtZonePolygonProperties
                    {
                        OuterPolygonPoints = polygon.OuterBoundary.Coordinates.Select(c => new Mitevex.Core.PolygonPoint(c.Latitude, c.Longitude)).ToList(),
                        InnerPolygonList = polygon.InnerBoundary.Select(r => r.Coordinates.Select(c => new Mitevex.Core.PolygonPoint(c.Latitude, c.Longitude)).ToList()).ToList(),
                        LineColor = polygon.LineColor,
                        FillColor = polygon.FillColor,
                    });
                }
            }
            return polygons;
        }

        /// <summary>
        /// The same boundary polygons, for drawing the field's thumbnail.
        /// </summary>
        public List<MgmtZonePolygonProperties> GetBoundaryKmlLayerForThumbnail(int fldId, int cropYear)
        {
            return GetBoundaryKmlLayer(fldId, cropYear);
        }
    }
}
