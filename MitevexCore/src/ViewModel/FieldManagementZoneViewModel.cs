using System;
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
        /// The editor mode (drive or draw) of the zone last added or of the unfinished zone found
        /// by GetIncompletedPoints, so a recording resumes in the mode it was made in.
        /// </summary>
        public PolygonEditorMode mode { get; set; }

        private NetTopologySuite.Features.IFeature initialBoundary;

        /// <summary>
        /// The field's boundary (its boundary layer) as one feature, drawn under the zones, with
        /// the zone attributes (code, name, fill) the screen reads; null when the field has no boundary.
        /// </summary>
        public NetTopologySuite.Features.IFeature InitialBoundary
        {
            get
            {
                if (initialBoundary == null)
                {
                    var boundary = ServiceLocator.Resolve<IKmlService>().GetBoundaryKmlLayer(FieldId, CropYear);
                    if (boundary != null && boundary.Count > 0)
                    {
                        initialBoundary = boundary.ConvertToNetTopology().FirstOrDefault();
                    }
                }
                return initialBoundary;
            }
        }

        /// <summary>
        /// Adds a zone drawn or driven on the screen, with its code, name and colour, the status
        /// it is stored with (Editing for a recording not finished, Closed for a finished zone)
        /// and the editor mode. A zone of the same code still in Editing is replaced. A ring of
        /// fewer than three points is not a polygon and is not added.
        /// </summary>
        public void AddNewPolygon(PolygonProperties polygon, ManagementZoneGeoProperties properties, PolygonStatus status, PolygonEditorMode editorMode)
        {
            if (polygon == null || polygon.OuterPolygonPoints == null || polygon.OuterPolygonPoints.Count < 3)
            {
                return;
            }
            var coordinates = polygon.OuterPolygonPoints.Select(x => new NetTopologySuite.Geometries.Coordinate(x.offsetLon, x.offsetLat)).ToList();
            if (!coordinates[0].Equals2D(coordinates[coordinates.Count - 1]))
            {
                coordinates.Add(new NetTopologySuite.Geometries.Coordinate(coordinates[0]));
            }
            var holes = (polygon.InnerPolygonList ?? new List<List<PolygonPoint>>())
                .Where(x => x.Count >= 3)
                .Select(x => new NetTopologySuite.Geometries.LinearRing(x.Select(p => new NetTopologySuite.Geometries.Coordinate(p.offsetLon, p.offsetLat)).ToArray()))
                .ToArray();
            var geometry = new NetTopologySuite.Geometries.MultiPolygon(new[] { new NetTopologySuite.Geometries.Polygon(new NetTopologySuite.Geometries.LinearRing(coordinates.ToArray()), holes) });

            var zone = properties ?? new ManagementZoneGeoProperties();
            foreach (var feature in ZonePolygonList.Where(x => x.Attributes.ZoneCode() == (zone.ZoneCode ?? string.Empty) && IsEditing(x.Attributes)).ToList())
            {
                ZonePolygonList.Remove(feature);
            }
            var attributes = zone.ToAttributesTable();
            attributes.Add("status", status.ToString());
            attributes.Add("mode", editorMode.ToString());
            ZonePolygonList.Add(new NetTopologySuite.Features.Feature(geometry, attributes));
            mode = editorMode;
        }

        /// <summary>
        /// The points of the zone left in Editing (a recording not finished), with its zone
        /// properties, and its editor mode in mode; null when every zone is finished.
        /// </summary>
        public List<PolygonPoint> GetIncompletedPoints(out ManagementZoneGeoProperties properties)
        {
            properties = null;
            var feature = (ZonePolygonList ?? new NetTopologySuite.Features.FeatureCollection()).FirstOrDefault(x => IsEditing(x.Attributes));
            var polygon = (feature?.Geometry as NetTopologySuite.Geometries.MultiPolygon)?.Geometries.FirstOrDefault() as NetTopologySuite.Geometries.Polygon;
            if (polygon == null)
            {
                return null;
            }
            properties = new ManagementZoneGeoProperties(feature.Attributes);
            PolygonEditorMode editorMode;
            if (feature.Attributes.Exists("mode") && Enum.TryParse(feature.Attributes["mode"]?.ToString(), out editorMode))
            {
                mode = editorMode;
            }
            var points = polygon.ExteriorRing.Coordinates.Select(x => new PolygonPoint(x.Y, x.X)).ToList();
            // The ring was closed when stored; the recording resumes from its last real point.
            if (points.Count > 1 && points[0].Equals(points[points.Count - 1]))
            {
                points.RemoveAt(points.Count - 1);
            }
            return points;
        }

        private static bool IsEditing(NetTopologySuite.Features.IAttributesTable attributes)
        {
            return attributes != null && attributes.Exists("status") &&
                   attributes["status"]?.ToString() == PolygonStatus.Editing.ToString();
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
