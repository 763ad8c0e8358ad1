/*
 * Looks up KML for a field and crop year: a zone's name and layer by zone id, and the boundary as
 * lists of MgmtZonePolygonProperties, with a separate call for thumbnails.
 */
using System.Collections.Generic;
using Mitevex.Core.ViewModel.ManagementZones;

namespace Mitevex.Core.Interfaces
{
    public interface IKmlService
    {
        string GetZoneKmlName(int fldId, int cropYear, int zoneId);

        KML.KmlGroup GetZoneKmlLayer(int fldId, int cropYear, int zoneId);

        List<MgmtZonePolygonProperties> GetBoundaryKmlLayer(int fldId, int cropYear);

        List<MgmtZonePolygonProperties> GetBoundaryKmlLayerForThumbnail(int fldId, int cropYear);
    }
}
