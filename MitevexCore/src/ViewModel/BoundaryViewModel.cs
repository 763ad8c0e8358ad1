/*
 * Maps a Boundary record to and from an editable view model that keeps the field geometry in two
 * forms: a GeoJSON string (Geography) and a NetTopologySuite feature collection
 * (BoundaryPolygonList). ToViewModel parses Geography into the collection and adds default fill
 * and stroke attributes when the feature has no "fill". UpdateGeography goes the other way: it
 * rebuilds the collection from edited polygon properties and serializes its first feature back
 * into Geography. GetFieldBoundaryPolygonProperties fills PolygonValidityList, which
 * HasInvalidPolygon reads, so that check is only meaningful after it runs. Insert, Update and
 * Delete copy the fields into the wrapped model before persisting, and removing a record also
 * removes the field's stored thumbnail.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Newtonsoft.Json;
using System.Linq;
using NetTopologySuite.Features;
using GeoJSON.Net.Geometry;
using GeoJSON.Net.Feature;
using GeoJSON.Net;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Core.Util;
using NetTopologySuite.Operation.Buffer;

namespace Mitevex.Core.ViewModel
{
    public class BoundaryViewModel : IViewModel
    {
        /// <summary>
        /// The Boundary this view model was loaded from or created for. It is null after the
        /// parameterless and FarmId constructors; Insert and Update then create a new Boundary,
        /// while Delete does nothing.
        /// </summary>
        private IDataModel model = null;
        public int Id { get; set; }
        /// <summary>
        /// This, not Id, is what ToViewModel and FromViewModel map to Boundary.Id.
        /// </summary>
        public long boundaryId { get; set; }
        public long FarmId { get; set; }
        public int? FieldId { get; set; }
        public int? CropYear { get; set; }
        public long? CfFieldId { get; set; }
        public long CfOrgId { get; set; }
        public string Geography { get; set; }
        public NetTopologySuite.Features.FeatureCollection  BoundaryPolygonList { get; set; }
        /// <summary>
        /// Reads Features with no null check, so BoundaryPolygonList must already be set. The
        /// FarmId constructor sets it to an empty collection, but the parameterless constructor
        /// leaves it null, as does ToViewModel on a new instance when Geography is empty.
        /// </summary>
        public bool AnyPolygons {
            get
            {
                return BoundaryPolygonList.Features.Count > 0;
            }
        }
        public bool updateFieldBoundary { get; set; }
        /// <summary>
        /// Set to false by the FarmId constructor and to true by UpdateGeography.
        /// </summary>
        public bool isUpdate;
        public BoundaryViewModel()
        {

        }
        public BoundaryViewModel(Int64 FarmId, long CfOrgId)
        {
            this.FarmId = FarmId;
            this.CfOrgId = CfOrgId;
            this.BoundaryPolygonList = new NetTopologySuite.Features.FeatureCollection();
            this.isUpdate = false;
        }
        /// <summary>
        /// A null boundary leaves every property at its default and model null.
        /// </summary>
        public BoundaryViewModel(Boundary boundary)
        {
            if (boundary == null)
                return;
            this.model = boundary;
            ToViewModel(boundary);
        }
        public void ToViewModel(IDataModel model)
        {
            Boundary boundary = model as Boundary;
            if (boundary != null)
            {
                boundaryId = boundary.Id;
                FarmId = boundary.frm_id;
                FieldId = boundary.FieldId;
                CropYear = boundary.CropYear;
                CfFieldId = boundary.CfFieldId;
                CfOrgId = boundary.CfOrgId;
                Geography = boundary.Geography;
                try
                {
                    if (!string.IsNullOrEmpty(Geography))
                    {
                        // The parsed feature is converted on its own only so its attributes can be
                        // checked below. It is then wrapped in a single-item collection, which is
                        // converted again to become BoundaryPolygonList.
                        GeoJSON.Net.Feature.Feature feature = Newtonsoft.Json.JsonConvert.DeserializeObject<GeoJSON.Net.Feature.Feature>(Geography);
                        IFeature ft = GeoDataConverterUtil.ConvertToNetTopology(feature);
                        GeoJSON.Net.Feature.FeatureCollection fc = new GeoJSON.Net.Feature.FeatureCollection(new List<GeoJSON.Net.Feature.Feature>() { feature });
                        BoundaryPolygonList = GeoDataConverterUtil.ConvertToNetTopology(fc);
                        // Default colours are applied only when the source feature carries no
                        // "fill". Each converted feature then gets both a fill and a stroke.
                        if (ft != null && ft.Attributes != null && !ft.Attributes.Exists("fill"))
                        {
                            foreach (IFeature pty in BoundaryPolygonList.Features)
                            {
                                pty.Attributes.AddAttribute("fill", "#E86363");
                                pty.Attributes.AddAttribute("stroke", "#E86363");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Parse and conversion errors are logged and swallowed. The scalar fields
                    // copied above stay set, and BoundaryPolygonList keeps its earlier value
                    // unless the failure came after it was assigned.
                    BraverixLogger.DefaultLogger.WriteLine(">>>>>>>>>>>GEOJSON Parsing Exception:" + ex.Message.ToString());
                }
            }
        }
        /// <summary>
        /// Only Geography carries the geometry into the record; BoundaryPolygonList is not read
        /// here, so polygon edits must go through UpdateGeography before saving.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            Boundary boundary = model as Boundary;
            if (boundary != null)
            {
                boundary.Id = boundaryId;
                boundary.frm_id = FarmId;
                boundary.FieldId = FieldId;
                boundary.CropYear = CropYear;
                boundary.CfFieldId = CfFieldId;
                boundary.CfOrgId = CfOrgId;
                boundary.Geography = Geography;

            }
        }
        /// <summary>
        /// Builds a new, detached Boundary and leaves model unchanged.
        /// </summary>
        public IDataModel FromViewModel()
        {
            Boundary boundary = new Boundary();
            FromViewModel(boundary);
            return boundary;
        }
        public void Get(int Id)
        {
            // Replaces model with the loaded record, so later Update and Delete calls act on it.
            this.model = new Boundary().Get(Id);
            ToViewModel(model);
        }

        /// <summary>
        /// Returns an empty view model, with null model and null BoundaryPolygonList, when id is
        /// null or nothing matches. When several boundaries match, the first is used.
        /// </summary>
        public static BoundaryViewModel GetByCfFieldId(long? id)
        {
            if (id != null)
            {
                Boundary boundary = Boundary.GetByCfFieldId(id).FirstOrDefault();
                if (boundary != null)
                {
                    return new BoundaryViewModel(boundary);
                }
            }
            return new BoundaryViewModel();
        }
        public void Insert()
        {
            if (model == null)
            {
                model = new Boundary();
            }
            // Every call draws a fresh negative id and writes it into boundaryId before the copy,
            // so the inserted record never keeps an earlier Id.
            boundaryId = Database.Instance.GetNextNegativeId("Boundary", "Id");
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            if (model == null)
            {
                model = new Boundary();
            }
            FromViewModel(model);

            // Json.NET serializes a null feature as the text "null", which is what UpdateGeography
            // stores after an empty polygon list. Such a boundary is deleted instead of saved.
            if (string.IsNullOrEmpty(Geography) || Geography == "null")
            {
                this.Delete();
            }        
            
            else
            {
                // The thumbnail is removed before saving so that no image of the previous shape is
                // left behind.
                DeleteAssociatedThumbnail();
                model.Update();
            }
        }
        public void Delete()
        {
            if (model != null)
            {
                DeleteAssociatedThumbnail(); 
                model.Delete();
            }
        }

        /// <summary>
        /// Keyed by polygon index from the last GetFieldBoundaryPolygonProperties call. An entry is
        /// false when the outer ring or any hole of that polygon fails isPolygonValid.
        /// </summary>
        private Dictionary<int, bool> PolygonValidityList = new Dictionary<int, bool>();
        public List<PolygonProperties> GetFieldBoundaryPolygonProperties()
        {
            PolygonValidityList.Clear();
            if (this.BoundaryPolygonList != null && this.BoundaryPolygonList.Features != null && this.BoundaryPolygonList.Features.Any())
            {
                // Only the first feature is converted. Each entry in the returned list is one
                // polygon, with an outer ring and optional inner rings.
                var lstPtyProperties = GeoDataConverterUtil.ConvertToPolygonProperty(this.BoundaryPolygonList.Features.FirstOrDefault()as NetTopologySuite.Features.Feature);
                for (int i = 0; i < lstPtyProperties.Count; i++)
                {
                    var polygonProperty = lstPtyProperties[i];
                    if (polygonProperty.OuterPolygonPoints != null)
                    {
                        foreach (PolygonPoint polygonPoint in polygonProperty.OuterPolygonPoints)
                        {
                            // Both the offset and the plain screen coordinates are projected from
                            // the same lon/lat, and the offset lat/lon copy the raw values, so
                            // each point starts with both pairs equal.
                            polygonPoint.iOffsetX = (int)GeoUtils.lonToX(polygonPoint.lon);
                            polygonPoint.iOffsetY = (int)GeoUtils.latToY(polygonPoint.lat);
                            polygonPoint.offsetLat = polygonPoint.lat;
                            polygonPoint.offsetLon = polygonPoint.lon;
                            polygonPoint.iX = (int)GeoUtils.lonToX(polygonPoint.lon);
                            polygonPoint.iY = (int)GeoUtils.latToY(polygonPoint.lat);
                        }
                    }
                    
                    bool isValid = PolygonUtils.isPolygonValid(polygonProperty.OuterPolygonPoints);
                    PolygonValidityList.Add(i, isValid);
                    if (polygonProperty.InnerPolygonList != null)
                    {
                        foreach (var innerPoints in polygonProperty.InnerPolygonList)
                        {
                            foreach (PolygonPoint polygonPoint in innerPoints)
                            {
                                polygonPoint.iOffsetX = (int)GeoUtils.lonToX(polygonPoint.lon);
                                polygonPoint.iOffsetY = (int)GeoUtils.latToY(polygonPoint.lat);
                                polygonPoint.offsetLat = polygonPoint.lat;
                                polygonPoint.offsetLon = polygonPoint.lon;
                                polygonPoint.iX = (int)GeoUtils.lonToX(polygonPoint.lon);
                                polygonPoint.iY = (int)GeoUtils.latToY(polygonPoint.lat);
                            }
                            isValid = PolygonUtils.isPolygonValid(innerPoints);
                            // Once an entry is false it stays false. For example, holes checked as
                            // valid, valid, invalid leave a valid outer ring's entry at true,
                            // true, then false.
                            if (PolygonValidityList[i] && !isValid)
                                PolygonValidityList[i] = isValid;
                        }
                    }
                }
                // The returned properties carry the screen coordinates set above.
                return lstPtyProperties;
            }
            return new List<PolygonProperties>();
        }

        /// <summary>
        /// The parameter shadows the property of the same name, hence the explicit this. An empty
        /// list clears the validity entries so HasInvalidPolygon returns false; a non-empty list
        /// leaves the entries from the last GetFieldBoundaryPolygonProperties call in place.
        /// </summary>
        public void UpdateGeography(List<PolygonProperties> BoundaryPolygonList)
        {
            if (BoundaryPolygonList.Count == 0)
            {
                this.PolygonValidityList.Clear();
            }
            this.isUpdate = true;
            this.BoundaryPolygonList = GeoDataConverterUtil.ConvertToNetTopology(BoundaryPolygonList); 
            // Ring winding is corrected before serialization so that Geography stores the
            // corrected orientation.
            PolygonOperationUtil.CorrectClockwiseOrder(this.BoundaryPolygonList);
            // Only the first feature is serialized. With no features, FirstOrDefault gives null
            // and Geography becomes "null", which Update treats as a delete.
            this.Geography = Newtonsoft.Json.JsonConvert.SerializeObject(GeoDataConverterUtil.ConvertToGeoJson(this.BoundaryPolygonList,true).Features.FirstOrDefault(),new JsonSerializerSettings {});
           
        }

        /// <summary>
        /// Returns null when no boundary matches, when its Geography is empty, or when parsing
        /// fails. The default fill used here is lighter than the one ToViewModel applies.
        /// </summary>
        public static IFeature GetFeaturesByCFFieldId(Int32 cfFldId)
        {
            IFeature bf = null;
            string strGeography = string.Empty;
            Boundary b = Boundary.GetByCfFieldId(cfFldId).FirstOrDefault();
            if (b != null)
            {
                strGeography = b.Geography;
            }
            if (string.IsNullOrEmpty(strGeography))
               return bf; 
            try
            {
                GeoJSON.Net.Feature.Feature feature = Newtonsoft.Json.JsonConvert.DeserializeObject<GeoJSON.Net.Feature.Feature>(strGeography);
                bf = GeoDataConverterUtil.ConvertToNetTopology(feature);
                if (bf != null && bf.Attributes != null && !bf.Attributes.Exists("fill"))
                {
                    bf.Attributes.AddAttribute("fill", "#FBD4D7");
                    bf.Attributes.AddAttribute("stroke", "#E86363");
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.WriteLine(">>>>>>>>>>>GEOJSON Parsing Exception:" + ex.Message.ToString());
            }
            return bf;
        }

        /// <summary>
        /// Returns false while the validity list is empty, that is, before
        /// GetFieldBoundaryPolygonProperties has run or after it found no features.
        /// </summary>
        public bool HasInvalidPolygon()
        {
            if (this.PolygonValidityList.Count > 0)
            {
                var myList= this.PolygonValidityList.Values.ToList();
                return myList.Exists(x => x == false);               
            }
            return false;
        }

        private void DeleteAssociatedThumbnail()
        {
            try 
            {
               // A missing CfFieldId becomes 0, and both ids are cast to int to build the path.
               // Any failure in resolving the path, the storage service or the deletion is logged,
               // so the save or delete still goes ahead.
               string f = ThumbnailUtil.GetFieldBoundaryThumbnailPath((int)this.FarmId, (int)this.CfFieldId.GetValueOrDefault(0));
               IStorageDocumentManager dm= ServiceLocator.Resolve<IStorageDocumentManager>();
               dm.DeleteFile(f);
            }
            catch(System.Exception ex)
            {
                BraverixLogger.DefaultLogger.WriteLine(">>>>>>>>>>>DeleteAssociatedThumbnail Exception:" + ex.Message.ToString());
            }

        }

    }
}
