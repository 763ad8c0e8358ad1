using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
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
        /// The field's synced boundary for the crop year (its boundary KML file in the geo cache)
        /// as polygons; empty when it has none. FieldBoundaryViewModel asks here for it after the
        /// one drawn on the phone, so this does not ask it back.
        /// </summary>
        public List<MgmtZonePolygonProperties> GetBoundaryKmlLayer(int fldId, int cropYear)
        {
            double[] center;
            var layers = KmlUtil.GetBoundaryKmlLayers(fldId, cropYear, out center);
            if (layers == null)
                return new List<MgmtZonePolygonProperties>();
            return layers.Values.OfType<KmlObject>().SelectMany(BoundaryPolygonUtils.GetKMLBoundaryData)
                .Select(x => new MgmtZonePolygonProperties(x)).ToList();
        }

        /// <summary>
        /// The field's synced boundary (its connected field's Boundary row) as polygons, which
        /// FieldBoundaryViewModel.GetFeaturesByFieldId falls back to; empty when it has none.
        /// </summary>
        public List<MgmtZonePolygonProperties> GetBoundaryKmlLayerForThumbnail(int fldId, int cropYear)
        {
            var cfFieldId = Mitevex.Core.DataModel.FieldDetail.GetByIdAndYear(fldId, cropYear)?.fld_cf_fld_id;
            var feature = cfFieldId.HasValue ? BoundaryViewModel.GetFeaturesByCFFieldId((int)cfFieldId.Value) : null;
            if (feature == null)
                return new List<MgmtZonePolygonProperties>();
            return new FeatureCollection { feature }.ConvertToMgmtZonePolygonProperties();
        }
    }
}
