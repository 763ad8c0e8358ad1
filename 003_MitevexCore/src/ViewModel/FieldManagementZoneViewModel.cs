using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Interfaces;
using Mitevex.Core.ViewModel.ManagementZones;
using Newtonsoft.Json;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The management zones of one zone set of a field: each feature is a zone (its polygons and
    /// its code, name and colour). A zone set drawn on the device is a FieldGeoFeature of type 4
    /// (negative id) holding GeoJSON; a synced zone set is a FieldZone read from its KML.
    /// </summary>
    public class FieldManagementZoneViewModel
    {
        private const int ZoneFeatureType = 4;
        private FieldGeoFeature model;

        public int Id { get; set; }
        public int? ZoneId { get; set; }
        public string Name { get; set; }
        public int FieldId { get; set; }
        public int CropYear { get; set; }
        public NetTopologySuite.Features.FeatureCollection ZonePolygonList { get; set; } = new NetTopologySuite.Features.FeatureCollection();

        public bool AnyPolygons
        {
            get { return ZonePolygonList != null && ZonePolygonList.Count > 0; }
        }

        /// <summary>
        /// True while the set holds only the initial zone (the field boundary, code "0").
        /// </summary>
        public bool HasOnlyInitialZone()
        {
            return ZonePolygonList != null && ZonePolygonList.Count == 1 &&
                   ZonePolygonList[0].Attributes.ZoneCode() == "0";
        }

        /// <summary>
        /// The zones other than the initial one (code "0").
        /// </summary>
        public List<ManagementZoneGeoProperties> GetZonesExceptBoundary()
        {
            return (ZonePolygonList ?? new NetTopologySuite.Features.FeatureCollection())
                .Where(x => x.Attributes.ZoneCode() != "0")
                .Select(x => new ManagementZoneGeoProperties(x.Attributes))
                .ToList();
        }

        public void DeleteFeature(string zoneCode)
        {
            foreach (var feature in ZonePolygonList.Where(x => x.Attributes.ZoneCode() == zoneCode).ToList())
            {
                ZonePolygonList.Remove(feature);
            }
        }

        /// <summary>
        /// Removes the zones with the given codes.
        /// </summary>
        public void DeleteFeatures(List<string> zoneCodes)
        {
            foreach (var zoneCode in zoneCodes ?? new List<string>())
            {
                DeleteFeature(zoneCode);
            }
        }

        /// <summary>
        /// Saves the zone set after its zones' details were edited (as InsertUpdateOrDelete).
        /// </summary>
        public void UpdateMgmtZoneDetails()
        {
            InsertUpdateOrDelete();
        }

        public void DeleteAllPolygons()
        {
            ZonePolygonList.Clear();
        }

        /// <summary>
        /// Saves a zone set drawn on the device: stored while it has zones, deleted when empty.
        /// Synced zone sets are not changed here.
        /// </summary>
        public void InsertUpdateOrDelete()
        {
            if (Id >= 0)
            {
                return;
            }
            if (!AnyPolygons)
            {
                model?.Delete();
                model = null;
                return;
            }
            var isNew = model == null;
            if (isNew)
            {
                model = new FieldGeoFeature { fgf_id = Id, fgf_fgt_id = ZoneFeatureType };
            }
            model.fgf_fld_id = FieldId;
            model.fgf_crop_year = CropYear;
            model.fgf_name = Name;
            model.fgf_data = JsonConvert.SerializeObject(ZonePolygonList.ConvertToGeoJson());
            if (isNew)
            {
                model.Insert();
            }
            else
            {
                model.Update();
            }
        }

        /// <summary>
        /// The zones of a field's zone set: a device zone set by its (negative) feature id, a
        /// synced one by its FieldZone id. Null when the zone set is not there.
        /// </summary>
        public static FieldManagementZoneViewModel GetFeaturesByFieldId(int fieldId, int cropYear, int zoneId)
        {
            if (zoneId < 0)
            {
                var feature = new FieldGeoFeature().GetFieldZonesByFieldId(fieldId, cropYear).FirstOrDefault(x => x.fgf_id == zoneId);
                if (feature == null)
                {
                    return null;
                }
                var geoJson = string.IsNullOrEmpty(feature.fgf_data)
                    ? null
                    : JsonConvert.DeserializeObject<GeoJSON.Net.Feature.FeatureCollection>(feature.fgf_data);
                return new FieldManagementZoneViewModel
                {
                    model = feature,
                    Id = feature.fgf_id,
                    ZoneId = feature.fgf_id,
                    Name = feature.fgf_name,
                    FieldId = fieldId,
                    CropYear = cropYear,
                    ZonePolygonList = geoJson != null ? geoJson.ConvertToNetTopology() : new NetTopologySuite.Features.FeatureCollection(),
                };
            }
            var zone = FieldZone.GetById(zoneId);
            if (zone == null)
            {
                return null;
            }
            var kml = ServiceLocator.Resolve<IKmlService>().GetZoneKmlLayer(fieldId, cropYear, zoneId);
            return new FieldManagementZoneViewModel
            {
                Id = zone.fzn_id,
                ZoneId = zone.fzn_id,
                Name = zone.fzn_name,
                FieldId = fieldId,
                CropYear = cropYear,
                ZonePolygonList = kml != null ? kml.ConvertToNetTopology() : new NetTopologySuite.Features.FeatureCollection(),
            };
        }

        /// <summary>
        /// A new, empty zone set drawn on the device (saved by InsertUpdateOrDelete once it has
        /// zones).
        /// </summary>
        public static FieldManagementZoneViewModel CreateNewManagementZone(int fieldId, int cropYear, string name)
        {
            return new FieldManagementZoneViewModel
            {
                Id = Database.Instance.GetNextNegativeId("FieldGeoFeature", "fgf_id"),
                Name = name,
                FieldId = fieldId,
                CropYear = cropYear,
            };
        }
    }
}
