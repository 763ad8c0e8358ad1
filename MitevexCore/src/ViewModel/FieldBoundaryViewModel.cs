/*
 * Keeps a field's boundary for one crop year in two linked stores: a FieldGeoFeature row whose
 * GeoJSON holds the offset coordinates, and a FieldGeoBoundaryFeature row whose GeoJSON holds the
 * plain lon/lat coordinates. Edits come in through InsertOrUpdate, which splits each
 * PolygonProperties point into the two coordinate sets, serializes both as MultiPolygon features
 * and inserts or updates both rows, then deletes the field's thumbnail. GetFieldBoundaryData
 * reverses this: it pairs the two documents ring by ring back into PolygonProperties and records
 * per-polygon validity, which HasInvalidPolygon reads. The static loaders build instances through
 * Get and then attach the first linked boundary row. The feature getters turn stored GeoJSON or a
 * KML layer into NetTopologySuite features for display.
 */
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Interfaces;
using Mitevex.Core.Util;
using GeoJSON.Net.Feature;
using NetTopologySuite;
using GeoJSON.Net.Geometry;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel.ManagementZones;

namespace Mitevex.Core.ViewModel
{
    public class FieldBoundaryViewModel : IViewModel
    {
        /// <summary>
        /// FieldGeoFeature row that stores OffsetData in fgf_data; it is set by Get or by Insert,
        /// and it stays null until one of them runs, which decides whether InsertOrUpdate inserts
        /// or updates.
        /// </summary>
        IDataModel OffsetModel;

        /// <summary>
        /// FieldGeoBoundaryFeature row that stores ActualData in fgbf_data and points back to the
        /// offset row through fgbf_fgf_id; it is null when no such row was found or created yet.
        /// </summary>
        IDataModel ActualModel;
        /// <summary>
        /// Becomes true once InsertOrUpdate has run on this instance.
        /// </summary>
        public bool isUpdate = false;

        /// <summary>
        /// Validity per polygon, keyed by the polygon's index in the list GetFieldBoundaryData
        /// returns; a value is false when the outer ring or any hole failed
        /// PolygonUtils.isPolygonValid.
        /// </summary>
        private Dictionary<int, bool> PolygonValidityList = new Dictionary<int, bool>();

        public int Id { get; set; }

        public int FldId { get; set; }

        public int CropYear { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// GeoJSON Feature string whose MultiPolygon geometry is built from each point's lon/lat,
        /// as written by SaveFieldBoundaryData and stored in the boundary row.
        /// </summary>
        public string ActualData { get; set; }

        //holds offset boundary data irrespective of surface calibration apply for yield,seeding,apply work types
        public string OffsetData { get; set; }

        /// <summary>
        /// Only Completed boundaries are aligned in InsertOrUpdate and returned by GetAllByFieldId;
        /// the value is stored in the meta data as the enum name.
        /// </summary>
        public PolygonStatus boundaryStatus { get; set; }

        public PolygonEditorMode boundaryMode { get; set; }

        public bool updateFieldBoundary { get; set; }
        /// <summary>
        /// Json.NET settings created lazily by InitializeJsonSetting and shared by the GeoJSON
        /// helpers of this class.
        /// </summary>
        private JsonSerializerSettings setting;

        /// <summary>
        /// Starts a new, unsaved boundary for a field and crop year in draw mode with incomplete
        /// status; OffsetModel stays null, so the first InsertOrUpdate inserts rows.
        /// </summary>
        public FieldBoundaryViewModel(int fieldId, int CropYear)
        {
            this.FldId = fieldId;
            this.CropYear = CropYear;
            this.boundaryStatus = PolygonStatus.Incomplete;
            this.boundaryMode = PolygonEditorMode.Draw;
            this.isUpdate = false;
        }

        /// <summary>
        /// Used by the loaders, which fill the instance through Get right after construction.
        /// </summary>
        public FieldBoundaryViewModel()
        { }

        /// <summary>
        /// Copies identity and offset GeoJSON from a FieldGeoFeature, then reads mode and status
        /// from its fgf_meta_data JSON.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var FldFeatureModel = model as FieldGeoFeature;

            if (FldFeatureModel != null)
            {
                this.Id = FldFeatureModel.fgf_id;
                this.FldId = FldFeatureModel.fgf_fld_id;
                this.CropYear = FldFeatureModel.fgf_crop_year;
                this.Name = FldFeatureModel.fgf_name;
                this.OffsetData = FldFeatureModel.fgf_data;
            }

            var boundaryInfo = JsonConvert.DeserializeObject<BoundaryInfo>(FldFeatureModel.fgf_meta_data);
            // Enum.Parse with ignoreCase true accepts member names in any casing, for example
            // "completed" for Completed, and it throws for an unknown name.
            this.boundaryMode = (PolygonEditorMode)Enum.Parse(typeof(PolygonEditorMode), boundaryInfo.boundaryMode, true);
            this.boundaryStatus = (PolygonStatus)Enum.Parse(typeof(PolygonStatus), boundaryInfo.boundaryStatus, true);
        }

        /// <summary>
        /// Writes this instance into a FieldGeoFeature as a Boundary-type row; fgf_name is always
        /// "Boundary Job", not Name.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var FldFeatureModel = model as FieldGeoFeature;
            if (FldFeatureModel != null)
            {
                FldFeatureModel.fgf_id = this.Id;
                FldFeatureModel.fgf_fld_id = this.FldId;
                FldFeatureModel.fgf_crop_year = this.CropYear;
                FldFeatureModel.fgf_name = "Boundary Job";
                FldFeatureModel.fgf_data = this.OffsetData;
                FldFeatureModel.fgf_fgt_id = (int)FieldGeoFeatureType.Boundary;
            }

            // A fresh BoundaryInfo is serialized, so this replaces the whole meta data and resets
            // updateFieldBoundary to false; only UpdateMetaData keeps that flag.
            BoundaryInfo boundaryInfo = new BoundaryInfo();
            boundaryInfo.boundaryMode = this.boundaryMode.ToString();
            boundaryInfo.boundaryStatus = this.boundaryStatus.ToString();
            FldFeatureModel.fgf_meta_data = JsonConvert.SerializeObject(boundaryInfo);
        }

        /// <summary>
        /// Builds a new FieldGeoFeature from the current values without saving it.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var model = new FieldGeoFeature();
            FromViewModel(model);
            return model;
        }

        /// <summary>
        /// Loads the offset row by id and keeps it as OffsetModel, so later saves update that row
        /// instead of inserting; ActualModel is left as it was, for FillBoundaryGeoFeature or the
        /// loaders to attach.
        /// </summary>
        public void Get(int Id)
        {
            this.OffsetModel = new FieldGeoFeature().Get(Id);
            this.ToViewModel(this.OffsetModel);
        }

        /// <summary>
        /// Returns only Completed boundaries; an empty list from GetAllField is returned as it is.
        /// </summary>
        public static List<FieldBoundaryViewModel> GetAllByFieldId(int fieldId, int cropYear)
        {
            List<FieldBoundaryViewModel> allFields = GetAllField(fieldId, cropYear);
            if (allFields != null && allFields.Count > 0)
            {
                return allFields.FindAll(obj => obj.boundaryStatus == PolygonStatus.Completed);
            }
            else
            {
                return allFields;
            }
        }

        /// <summary>
        /// Loads every Boundary-type feature row of the field and year and reloads each one by id
        /// through Get. It then attaches the first linked boundary row as ActualModel and
        /// ActualData when one exists.
        /// </summary>
        public static List<FieldBoundaryViewModel> GetAllField(int fieldId, int cropYear)
        {
            List<FieldBoundaryViewModel> fldBoundaryVMs = new List<FieldBoundaryViewModel>();
            List<FieldGeoFeature> fieldModels = new FieldGeoFeature().GetByFieldId(fieldId, cropYear);
            if (fieldModels != null)
            {
                foreach (var fldModel in fieldModels.FindAll(obj => obj.fgf_fgt_id == (int)FieldGeoFeatureType.Boundary))
                {
                    FieldBoundaryViewModel fldBoundaryVM = new FieldBoundaryViewModel();
                    fldBoundaryVM.Get(fldModel.fgf_id);

                    List<FieldGeoBoundaryFeature> actualModels = new FieldGeoBoundaryFeature().GetByFieldGeoFeatureId(fldModel.fgf_id);
                    if (actualModels != null && actualModels.Count > 0)
                    {
                        fldBoundaryVM.ActualModel = actualModels[0];
                        fldBoundaryVM.ActualData = actualModels[0].fgbf_data;
                    }
                    fldBoundaryVMs.Add(fldBoundaryVM);
                }
            }
            return fldBoundaryVMs;
        }

        /// <summary>
        /// Attaches the first boundary row linked to this.Id, so Id must be set first, as Get does;
        /// with no match, ActualModel and ActualData keep their values.
        /// </summary>
        public void FillBoundaryGeoFeature()
        {
            List<FieldGeoBoundaryFeature> actualModels = new FieldGeoBoundaryFeature().GetByFieldGeoFeatureId(this.Id);
            if (actualModels != null && actualModels.Count > 0)
            {
                this.ActualModel = actualModels[0];
                this.ActualData = actualModels[0].fgbf_data;
            }
        }

        /// <summary>
        /// Same assembly as GetAllField, but the rows come from GetCompletedBoundariesList for a
        /// farm and year, with no type or status filter applied here.
        /// </summary>
        public static List<FieldBoundaryViewModel> GetAllByFarmId(int farmId, int cropYear)
        {
            List<FieldBoundaryViewModel> fldBoundaryVMs = new List<FieldBoundaryViewModel>();

            List<FieldGeoFeature> fieldGeoFeatureModels = new FieldGeoFeature().GetCompletedBoundariesList(farmId, cropYear);
            if (fieldGeoFeatureModels != null && fieldGeoFeatureModels.Count > 0)
            {
                foreach (var fldModel in fieldGeoFeatureModels)
                {
                    FieldBoundaryViewModel fldBoundaryVM = new FieldBoundaryViewModel();
                    fldBoundaryVM.Get(fldModel.fgf_id);

                    List<FieldGeoBoundaryFeature> actualModels = new FieldGeoBoundaryFeature().GetByFieldGeoFeatureId(fldModel.fgf_id);
                    if (actualModels != null && actualModels.Count > 0)
                    {
                        fldBoundaryVM.ActualModel = actualModels[0];
                        fldBoundaryVM.ActualData = actualModels[0].fgbf_data;
                    }


                    fldBoundaryVMs.Add(fldBoundaryVM);
                }

            }

            return fldBoundaryVMs;

        }


        /// <summary>
        /// Deletes every FieldGeoFeature row of the field and year, of any type; linked
        /// FieldGeoBoundaryFeature rows are not removed here.
        /// </summary>
        public void DeleteAllByFieldId(int fieldId, int cropYear)
        {
            List<FieldGeoFeature> fieldModels = new FieldGeoFeature().GetByFieldId(fieldId, cropYear);
            if (fieldModels != null)
            {
                foreach (var fldModel in fieldModels)
                {
                    fldModel.Delete();
                }
            }
        }

        /// <summary>
        /// Saves the edited polygons in order: it builds both coordinate sets, serializes them into
        /// ActualData and OffsetData, writes the offset row, deletes the thumbnail, then writes the
        /// boundary row, which needs the offset row's id.
        /// </summary>
        public void InsertOrUpdate(List<Core.PolygonProperties> BoundaryPolygonList, int farmMasterId)
        {
            //clear the dictionary as the termination of  boundary polygon takes place
            if (BoundaryPolygonList.Count == 0)
                this.PolygonValidityList.Clear();
            isUpdate = true;
            if (boundaryStatus == PolygonStatus.Completed)
            {
                // Runs only for completed boundaries and before the coordinates are read, so the
                // saved points are the aligned ones.
                PolygonUtils.AlignBoundaryAndHoles(BoundaryPolygonList);
            }
            // Each entry is a polygon's ring list; ring 0 is the outer ring and later rings are
            // holes, each a [point, 2] array of lon then lat. The _main list collects offset
            // values and the _temp list the plain lon/lat values.
            List<List<double[,]>> allCoordinates_main = new List<List<double[,]>>();
            List<List<double[,]>> allCoordinates_temp = new List<List<double[,]>>();


            List<string> linecolorList = new List<string>();
            List<string> polygonFillColorList = new List<string>();
            foreach (Core.PolygonProperties polygonProp in BoundaryPolygonList)
            {

                List<PolygonPoint> polygonPointList = polygonProp.OuterPolygonPoints;

                // A polygon with no outer points is dropped entirely, holes and colors included;
                // empty holes are dropped the same way below.
                if (polygonPointList.Count != 0)
                {
                    List<double[,]> allCoordinates_pair = new List<double[,]>();
                    List<double[,]> allCoordinates = new List<double[,]>();

                    double[,] coordinates_main = new double[polygonPointList.Count, 2];
                    double[,] coordinates_temp = new double[polygonPointList.Count, 2];
                    // Column 0 takes longitude and column 1 latitude, the GeoJSON order; for
                    // example, a point at lon 10.5, lat 48.2 becomes the row [10.5, 48.2].
                    for (int i = 0; i < coordinates_main.GetLength(0); i++)
                    {
                        PolygonPoint polyPoint = polygonPointList[i];
                        coordinates_temp[i, 0] = polyPoint.lon;
                        coordinates_temp[i, 1] = polyPoint.lat;
                        coordinates_main[i, 0] = polyPoint.offsetLon;
                        coordinates_main[i, 1] = polyPoint.offsetLat;
                    }
                    allCoordinates_pair.Add(coordinates_main);
                    allCoordinates.Add(coordinates_temp);
                    //**inner polygon logic starts here
                    List<List<PolygonPoint>> innerPolygonList = polygonProp.InnerPolygonList;
                    for (int i = 0; i < innerPolygonList.Count; i++)
                    {
                        List<PolygonPoint> innerPolygonPointList = innerPolygonList[i];
                        if (innerPolygonPointList.Count != 0)
                        {
                            double[,] coordinates_main_inner = new double[innerPolygonPointList.Count, 2];
                            double[,] coordinates_temp_inner = new double[innerPolygonPointList.Count, 2];
                            for (int j = 0; j < coordinates_main_inner.GetLength(0); j++)
                            {
                                PolygonPoint polyPoint = innerPolygonPointList[j];
                                coordinates_temp_inner[j, 0] = polyPoint.lon;
                                coordinates_temp_inner[j, 1] = polyPoint.lat;
                                coordinates_main_inner[j, 0] = polyPoint.offsetLon;
                                coordinates_main_inner[j, 1] = polyPoint.offsetLat;
                            }
                            allCoordinates_pair.Add(coordinates_main_inner);
                            allCoordinates.Add(coordinates_temp_inner);

                        }
                    }
                    //**inner polygon logic ends here
                    allCoordinates_main.Add(allCoordinates_pair);
                    allCoordinates_temp.Add(allCoordinates);
                    linecolorList.Add(polygonProp.LineColor);
                    polygonFillColorList.Add(polygonProp.FillColor);
                }
            }

            // The first color that differs from the default is used for every polygon; for
            // example, line colors [default, "#FF0000", "#00FF00"] give "#FF0000". With no
            // polygons, or when the first non-default entry is null or empty, the default is used.
            string lineColor = linecolorList.Find(p => p != Core.PolygonProperties.DefaultLineColor);
            if (string.IsNullOrEmpty(lineColor)) { lineColor = Core.PolygonProperties.DefaultLineColor; }
            string fillColor = polygonFillColorList.Find(p => p != Core.PolygonProperties.DefaultFillColor);
            if (string.IsNullOrEmpty(fillColor)) { fillColor = Core.PolygonProperties.DefaultFillColor; }

            // ActualData gets the plain lon/lat rings and OffsetData the offset rings; both must
            // be set before the rows below copy them.
            SaveFieldBoundaryData(allCoordinates_temp, lineColor, fillColor);
            SaveFiedGeoFeatureData(allCoordinates_main, lineColor, fillColor);

            //save all fields offset boundaries
            if (this.OffsetModel != null)
            {
                // An existing offset row is refreshed from this instance and then updated.
                FromViewModel(this.OffsetModel);
                if (this.OffsetModel != null)
                {
                    this.OffsetModel.Update();
                }
            }
            else
            {
                // Insert runs first so that OffsetModel exists and Id holds the new value before
                // FromViewModel copies it into the row that is then inserted.
                this.Insert();
                FromViewModel(this.OffsetModel);
                this.OffsetModel.Insert();
            }

            // Runs after the offset row is saved and before the boundary row; failures inside are
            // logged and do not stop the save.
            DeleteAssociatedThumbnail(farmMasterId);

            // An existing boundary row only gets the new data; its meta data is not rewritten.
            if (this.ActualModel != null)
            {
                (this.ActualModel as FieldGeoBoundaryFeature).fgbf_data = this.ActualData;
                if (this.ActualModel != null)
                {
                    this.ActualModel.Update();
                }
            }
            else
            {
                // A new boundary row is linked to the offset row through fgbf_fgf_id, which is why
                // OffsetModel must already hold its id at this point.
                ActualModel = new FieldGeoBoundaryFeature();

                var actualModel = ActualModel as FieldGeoBoundaryFeature;

                actualModel.fgbf_id = Database.Instance.GetNextNegativeId("FieldGeoBoundaryFeature", "fgbf_id");
                actualModel.fgbf_fgt_id = (int)FieldGeoFeatureType.Boundary;
                actualModel.fgbf_crop_year = this.CropYear;
                actualModel.fgbf_fgf_id = (this.OffsetModel as FieldGeoFeature).fgf_id;
                actualModel.fgbf_name = Name;
                actualModel.fgbf_data = this.ActualData;
                BoundaryInfo boundaryInfo = new BoundaryInfo();
                boundaryInfo.boundaryMode = this.boundaryMode.ToString();
                boundaryInfo.boundaryStatus = this.boundaryStatus.ToString();
                actualModel.fgbf_meta_data = JsonConvert.SerializeObject(boundaryInfo);
                ActualModel.Insert();
            }
        }

        /// <summary>
        /// Only prepares for an insert: it creates OffsetModel if missing and gives Id a value from
        /// GetNextNegativeId. Nothing is written until OffsetModel.Insert is called, as
        /// InsertOrUpdate does.
        /// </summary>
        public void Insert()
        {
            if (this.OffsetModel == null)
            {
                this.OffsetModel = new FieldGeoFeature();
            }
            this.Id = Database.Instance.GetNextNegativeId("FieldGeoFeature", "fgf_id");
        }

        /// <summary>
        /// Pushes FldId and CropYear into both rows and relinks the boundary row to the offset
        /// row's id before updating each; GeoJSON data is not copied here.
        /// </summary>
        public void Update()
        {
            if (this.OffsetModel != null)
            {
                var OffsetModel = this.OffsetModel as FieldGeoFeature;
                OffsetModel.fgf_fld_id = FldId;
                OffsetModel.fgf_crop_year = CropYear;
                OffsetModel.Update();
            }
            if (this.ActualModel != null)
            {
                var actualModel = this.ActualModel as FieldGeoBoundaryFeature;
                if (this.OffsetModel != null)
                {
                    actualModel.fgbf_fgf_id = (this.OffsetModel as FieldGeoFeature).fgf_id;
                }
                actualModel.fgbf_crop_year = this.CropYear;
                actualModel.Update();
            }
        }

        /// <summary>
        /// Changes only the updateFieldBoundary flag inside the stored meta data, keeping mode and
        /// status, and saves the offset row; it does nothing without OffsetModel.
        /// </summary>
        public void UpdateMetaData(bool updateFieldBoundary)
        {
            if (this.OffsetModel != null)
            {
                var offsetModel = this.OffsetModel as FieldGeoFeature;
                var boundaryInfo = JsonConvert.DeserializeObject<BoundaryInfo>(offsetModel.fgf_meta_data);
                boundaryInfo.updateFieldBoundary = updateFieldBoundary;
                offsetModel.fgf_meta_data = JsonConvert.SerializeObject(boundaryInfo);
                offsetModel.Update();
            }
        }

        /// <summary>
        /// Removes the boundary row before the offset row it points to; either one is skipped when
        /// it is not loaded.
        /// </summary>
        public void Delete()
        {
            if (this.ActualModel != null)
            {
                this.ActualModel.Delete();
            }
            if (this.OffsetModel != null)
            {
                this.OffsetModel.Delete();
            }
        }


        #region JSON HELPER FUNCTIONS

        /// <summary>
        /// Rebuilds PolygonProperties from OffsetData (offset values) and ActualData (lat/lon
        /// values) and refills PolygonValidityList; it returns an empty list when OffsetData is
        /// empty or unreadable.
        /// </summary>
        public List<Core.PolygonProperties> GetFieldBoundaryData()
        {
            // Cleared first so that the Add calls below cannot meet a key left over from an
            // earlier call.
            PolygonValidityList.Clear();
            List<Core.PolygonProperties> polygonPropertiesList = new List<Core.PolygonProperties>();
            List<List<double[,]>> coordinates_main = new List<List<double[,]>>();
            List<List<double[,]>> coordinates_temp = new List<List<double[,]>>();
            string lineColor = Core.PolygonProperties.DefaultLineColor;
            string polygonColor = Core.PolygonProperties.DefaultFillColor;
            var fieldBoundaryData = String.Empty;
            if (!string.IsNullOrEmpty(OffsetData))
            {
                fieldBoundaryData = OffsetData;
            }
            if (!string.IsNullOrEmpty(fieldBoundaryData))
            {
                try
                {
                    this.InitializeJsonSetting();
                    // This is the nested Feature class, not the GeoJSON.Net type, so the
                    // coordinates come back as the same nested lists SaveFiedGeoFeatureData wrote.
                    Feature feature = JsonConvert.DeserializeObject<Feature>(fieldBoundaryData, setting);
                    if (feature != null && feature.geometry != null && feature.geometry.coordinates != null)
                    {
                        coordinates_temp = feature.geometry.coordinates;
                    }
                }
                catch (Exception ex)
                {
                    // A bad offset document is logged and leaves no polygons, since the loop below
                    // runs over coordinates_temp.
                    BraverixLogger.DefaultLogger.LogException(ex);
                    coordinates_temp.Clear();
                }
            }

            // With no ActualData, fieldBoundaryData still holds OffsetData, so the offset document
            // also supplies the actual coordinates and colors, and lat/lon then equal the offset
            // values.
            if (!string.IsNullOrEmpty(this.ActualData))
            {
                fieldBoundaryData = this.ActualData;
            }
            if (!string.IsNullOrEmpty(fieldBoundaryData))
            {
                try
                {
                    this.InitializeJsonSetting();
                    Feature feature = JsonConvert.DeserializeObject<Feature>(fieldBoundaryData, setting);
                    if (feature != null && feature.geometry != null && feature.geometry.coordinates != null)
                    {
                        coordinates_main = feature.geometry.coordinates;
                    }
                    if (feature != null && feature.properties != null)
                    {
                        // Colors come only from this second document; a missing stroke or fill
                        // keeps the default.
                        if (feature.properties.stroke != null && !feature.properties.stroke.Equals(lineColor))
                        {
                            lineColor = feature.properties.stroke;
                        }
                        var polygonProperties = feature.properties;
                        if (polygonProperties != null && polygonProperties.fill != null && !polygonProperties.fill.Equals(polygonColor))
                        {
                            polygonColor = polygonProperties.fill;
                        }
                    }
                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.LogException(ex);
                    coordinates_main.Clear();
                }
            }

            // Offset and actual rings are paired by index: polygon i, ring r and point j in one
            // document must match the same position in the other, and the point count is taken
            // from the actual ring.
            if (coordinates_temp.Count > 0)
            {
                for (int i = 0; i < coordinates_temp.Count; i++)
                {
                    List<double[,]> allcoordinates_main = coordinates_main[i];
                    List<double[,]> allcoordinates = coordinates_temp[i];
                    Core.PolygonProperties polygonProp = new Core.PolygonProperties();
                    double[,] coordinates_main_last = allcoordinates_main[0];
                    double[,] coordinates_last = allcoordinates[0];

                    for (int j = 0; j < coordinates_main_last.GetLength(0); j++)
                    {
                        PolygonPoint polygonPoint = new PolygonPoint();
                        // Screen values are GeoUtils projections truncated toward zero by the int
                        // cast; iOffsetX/Y come from the offset ring and iX/iY from the actual
                        // ring.
                        polygonPoint.iOffsetX = (int)GeoUtils.lonToX(coordinates_last[j, 0]);
                        polygonPoint.iOffsetY = (int)GeoUtils.latToY(coordinates_last[j, 1]);
                        polygonPoint.offsetLat = coordinates_last[j, 1];
                        polygonPoint.offsetLon = coordinates_last[j, 0];
                        polygonPoint.iX = (int)GeoUtils.lonToX(coordinates_main_last[j, 0]);
                        polygonPoint.iY = (int)GeoUtils.latToY(coordinates_main_last[j, 1]);
                        polygonPoint.lat = coordinates_main_last[j, 1];
                        polygonPoint.lon = coordinates_main_last[j, 0];
                        polygonProp.OuterPolygonPoints.Add(polygonPoint);
                    }

                    bool isOuterPolygonvalid = PolygonUtils.isPolygonValid(polygonProp.OuterPolygonPoints);
                    // Key i is the polygon's position in the returned list, so HasInvalidPolygon
                    // results line up with it.
                    this.PolygonValidityList.Add(i, isOuterPolygonvalid);

                    //Extract inner polygon cordinates
                    if (allcoordinates_main.Count > 1)
                    {
                        // Ring 0 was the outer ring, so hole j is ring j + 1; for example, three
                        // rings give two holes, read from rings 1 and 2.
                        polygonProp.InnerPolygonList = new List<List<PolygonPoint>>(allcoordinates_main.Count - 1);
                        for (int j = 0; j < allcoordinates_main.Count - 1; j++)
                        {
                            double[,] coordinates_main_inner = allcoordinates_main[j + 1];
                            double[,] coordinates_inner = allcoordinates[j + 1];
                            List<PolygonPoint> innerPolygonPointList = new List<PolygonPoint>(coordinates_main_inner.GetLength(0));

                            for (int k = 0; k < coordinates_main_inner.GetLength(0); k++)
                            {
                                PolygonPoint polygonPoint = new PolygonPoint();
                                polygonPoint.iOffsetX = (int)GeoUtils.lonToX(coordinates_inner[k, 0]);
                                polygonPoint.iOffsetY = (int)GeoUtils.latToY(coordinates_inner[k, 1]);
                                polygonPoint.offsetLat = coordinates_inner[k, 1];
                                polygonPoint.offsetLon = coordinates_inner[k, 0];
                                polygonPoint.iX = (int)GeoUtils.lonToX(coordinates_main_inner[k, 0]);
                                polygonPoint.iY = (int)GeoUtils.latToY(coordinates_main_inner[k, 1]);
                                polygonPoint.lat = coordinates_main_inner[k, 1];
                                polygonPoint.lon = coordinates_main_inner[k, 0];
                                innerPolygonPointList.Add(polygonPoint);
                            }
                            bool isValidInner = PolygonUtils.isPolygonValid(innerPolygonPointList);
                            // Once a polygon is marked invalid it stays so; a single invalid hole
                            // makes the whole polygon invalid.
                            if (this.PolygonValidityList[i] && isValidInner == false)
                            {
                                this.PolygonValidityList[i] = isValidInner;
                            }
                            polygonProp.InnerPolygonList.Add(innerPolygonPointList);
                        }
                    }
                    //Extraction of inner polygon cordinates completed
                    polygonProp.LineColor = lineColor;
                    polygonProp.FillColor = polygonColor;
                    polygonPropertiesList.Add(polygonProp);
                }
            }
            return polygonPropertiesList;
        }

        /// <summary>
        /// True when any polygon recorded by the last GetFieldBoundaryData was invalid; false when
        /// nothing was recorded, including after InsertOrUpdate with an empty list.
        /// </summary>
        public bool HasInvalidPolygon()
        {
            if (PolygonValidityList.Count > 0)
            {
                return PolygonValidityList.Values.ToList().Exists(x => false == x);
            }
            else return false;
        }
        /// <summary>
        /// Serializes the rings as a MultiPolygon Feature with stroke, fill and a fill opacity of
        /// "0.3" into ActualData; on failure the error is logged and ActualData becomes empty.
        /// </summary>
        public void SaveFieldBoundaryData(List<List<double[,]>> datas, String lineColor, String fillColor)
        {
            try
            {
                this.InitializeJsonSetting();
                Feature feature = new Feature { type = "Feature", geometry = new LineStringGeometry { type = "MultiPolygon", coordinates = datas }, 
                    properties = new PolygonProperties { stroke = lineColor, fill = fillColor, fillOpacity = "0.3" } };
                this.ActualData = JsonConvert.SerializeObject(feature, setting);
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
                this.ActualData = String.Empty;
            }
        }

        /// <summary>
        /// Same as SaveFieldBoundaryData but writes OffsetData, which InsertOrUpdate then copies
        /// into fgf_data.
        /// </summary>
        public void SaveFiedGeoFeatureData(List<List<double[,]>> datas, String lineColor, String fillColor)
        {
            try
            {
                this.InitializeJsonSetting();
                Feature feature = new Feature
                {
                    type = "Feature",
                    geometry = new LineStringGeometry { type = "MultiPolygon", coordinates = datas },
                    properties = new PolygonProperties { stroke = lineColor, fill = fillColor, fillOpacity = "0.3" }
                };
                this.OffsetData = JsonConvert.SerializeObject(feature, setting);
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
                this.OffsetData = String.Empty;
            }
        }

        /// <summary>
        /// Creates default Json.NET settings once; the helpers call it before every serialize or
        /// deserialize.
        /// </summary>
        public void InitializeJsonSetting()
        {
            if (setting == null)
            {
                setting = new JsonSerializerSettings();
            }
        }
        #endregion

        /// <summary>
        /// First deletes boundary rows whose field is gone from FieldDetail, then relinks every
        /// remaining FieldGeoBoundaryFeature row to a FieldGeoFeature row by field id.
        /// </summary>
        public static void RunFieldGeoFeatureIDConversion()
        {
            Database.Instance.Execute("delete from FieldGeoBoundaryFeature where fgbf_fld_id not in (select fld_id from FieldDetail)");
            List<FieldGeoFeature> fieldGeoFeatures = Database.Instance.Query<FieldGeoFeature>("select * from FieldGeoFeature");
            if (fieldGeoFeatures != null && fieldGeoFeatures.Count >= 1)
            {
                List<FieldGeoBoundaryFeature> cropGeoBoundaryFeatures = Database.Instance.Query<FieldGeoBoundaryFeature>("select * from FieldGeoBoundaryFeature");
                if (cropGeoBoundaryFeatures != null && cropGeoBoundaryFeatures.Count > 0)
                {
                    foreach (FieldGeoBoundaryFeature boundaryGeoFeature in cropGeoBoundaryFeatures)
                    {
                        // Matches on field id only, so the first feature row returned for that
                        // field wins whatever its type or crop year; if the query returns rows 7
                        // then 9 for field 3, each boundary row of field 3 points to 7. Boundary
                        // rows with no match keep their link.
                        FieldGeoFeature fgFeature = fieldGeoFeatures.Find(obj => obj.fgf_fld_id == boundaryGeoFeature.fgbf_fld_id);
                        if (fgFeature != null)
                        {
                            boundaryGeoFeature.fgbf_fgf_id = fgFeature.fgf_id;
                            boundaryGeoFeature.Update();
                        }
                    }
                }
            }
            else
            {
                // With no feature rows at all, no boundary row can be linked, so all of them are
                // deleted.
                Database.Instance.Execute("delete from FieldGeoBoundaryFeature");
            }
        }

        /// <summary>
        /// Prefers the completed FieldGeoFeature GeoJSON; when that yields null, because nothing is
        /// stored or it fails to parse, the KML boundary layer is used instead.
        /// </summary>
        public static IFeature GetFeaturesByFieldId(int fieldId, int cropYear)
        {
            return GetNonSyncFeatureForCropZoneByFieldId(fieldId, cropYear) ?? GetFeatuersFromKML(fieldId, cropYear);
        }

        /// <summary>
        /// Without a crop year, GetFeaturesFromGeoJson reads the Boundary table by this id.
        /// </summary>
        public static IFeature GetFeaturesByCFFieldId(int cfFldId)
        {
            return GetFeaturesFromGeoJson(cfFldId);
        }

        /// <summary>
        /// Gets the feature for crop zone from fieldgeo feature table by fieldid
        /// </summary>
        /// <param name="fieldId">The field identifier.</param>
        /// <returns></returns>
        private static IFeature GetNonSyncFeatureForCropZoneByFieldId(int fieldId, int cropYear)
        {
            return GetFeaturesFromGeoJson(fieldId, cropYear);
        }

        /// <summary>
        /// Resolves IKmlService, converts its thumbnail boundary layer to NetTopologySuite and
        /// takes the first feature, or null when there is none.
        /// </summary>
        private static IFeature GetSyncFeaturesByFieldId(int fieldId, int cropYear)
        {
            var boundaryFeatures = GeoDataConverterUtil.ConvertToNetTopology(ServiceLocator.Resolve<IKmlService>().GetBoundaryKmlLayerForThumbnail(fieldId, cropYear));
            return boundaryFeatures.Features.FirstOrDefault();
        }

        private static IFeature GetFeatuersFromKML(int fieldId, int cropYear)
        {
            var syncFeature = GetSyncFeaturesByFieldId(fieldId, cropYear);

            return syncFeature;
        }

        /// <summary>
        /// cropYear picks the source: with a value, the first completed FieldGeoFeature for the id
        /// and year; without one, the first Boundary row by id. Empty data returns null.
        /// </summary>
        private static IFeature GetFeaturesFromGeoJson(int id, int? cropYear = null)
        {
            IFeature returnFeature = null;

            String geographyString = string.Empty;
            if (cropYear.HasValue)
            {

                List<FieldGeoFeature> fieldGeoFeatureModels = new FieldGeoFeature().GetCompletedFieldGeofeature(id, cropYear.Value);
                    FieldGeoFeature fieldGeoFeatureModel = fieldGeoFeatureModels?.FirstOrDefault();

                if (fieldGeoFeatureModel != null)
                {
                    geographyString = fieldGeoFeatureModel.fgf_data;
                }
            }
            else
            {
                var boundary = Boundary.GetByCfFieldId(id).FirstOrDefault();
                if (boundary != null)
                {
                    geographyString = boundary.Geography;
                }

            }

            if (string.IsNullOrEmpty(geographyString))
            {
                return returnFeature;
            }
            else
            {
                try
                {


                    // Uses the GeoJSON.Net Feature, unlike the nested Feature used for the editor
                    // data, and converts it to a NetTopologySuite feature.
                    var feature = JsonConvert.DeserializeObject<GeoJSON.Net.Feature.Feature>(geographyString);
                    //Need to standardize the colors based on requirement
                    returnFeature = GeoDataConverterUtil.ConvertToNetTopology(feature);
                    // Default colors are added only when the feature has no fill attribute; a
                    // feature that has a fill keeps its own colors.
                    if (returnFeature != null && returnFeature.Attributes != null && !returnFeature.Attributes.Exists("fill"))
                    {
                        returnFeature.Attributes.AddAttribute("fill", "#FBD4D7");
                        returnFeature.Attributes.AddAttribute("stroke", "#E86363");
                    }

                 
                }
                catch (Exception ex)
                {
                    // Only the message is logged, and the method goes on to return whatever was
                    // assigned, which is null when parsing failed.
                    BraverixLogger.DefaultLogger.WriteLine(">>>>>>>>>>>GEOJSON Parsing Exception:"+ex.Message);


                }
            }

            return returnFeature;
        }

        /// <summary>
        /// Same parsing and default colors as GetFeaturesFromGeoJson, applied to a GeoJSON string
        /// from the caller; it returns null for null or empty input.
        /// </summary>
        public static IFeature GetFeaturesFromGeography(string geography)
        {
            IFeature returnFeature = null;
            
            if (string.IsNullOrEmpty(geography))
            {
                return returnFeature;
            }
            else
            {
                try
                {


                    var feature = JsonConvert.DeserializeObject<GeoJSON.Net.Feature.Feature>(geography);
                    //Need to standardize the colors based on requirement
                    returnFeature = GeoDataConverterUtil.ConvertToNetTopology(feature);
                    if (returnFeature != null && returnFeature.Attributes != null && !returnFeature.Attributes.Exists("fill"))
                    {
                        returnFeature.Attributes.AddAttribute("fill", "#FBD4D7");
                        returnFeature.Attributes.AddAttribute("stroke", "#E86363");
                    }

                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.WriteLine(">>>>>>>>>>>GEOJSON Parsing Exception:" + ex.Message);


                }

                return returnFeature;
            }
        }

        /// <summary>
        /// Builds the thumbnail path from the first boundary KML layer's file name (null when the
        /// field has none), the farm, the field and the crop year, and deletes that file through
        /// IStorageDocumentManager.
        /// </summary>
        private void DeleteAssociatedThumbnail(int farmMasterId)
        {
            List<GeoFileLayer> boundaryLayers = Core.DataModel.GeoFileLayer.GetBoundaryKMLLayersForField(this.FldId, this.CropYear);
            string glayName = null;
            if (boundaryLayers.Any())
            {
                GeoFileLayer boundaryLayer = boundaryLayers.FirstOrDefault();
                glayName = boundaryLayer?.gly_filename;
            }
            try
            {
                string thumbnailpath = string.Empty;
                thumbnailpath = Util.ThumbnailUtil.GetThumbnailPath(glayName, farmMasterId, FldId, CropYear);
                var documentManager = ServiceLocator.Resolve<IStorageDocumentManager>();
                documentManager.DeleteFile(thumbnailpath);
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.WriteLine(">>>>>>>>>>>DeleteAssociatedThumbnail Exception:" + ex.Message);
            }
        }

        /// <summary>
        /// Shape of the meta data JSON: mode and status as enum names, plus the updateFieldBoundary
        /// flag.
        /// </summary>
        private class BoundaryInfo
        {
            public string boundaryMode { get; set; }

            public string boundaryStatus { get; set; }

            public bool updateFieldBoundary { get; set; }
        }

        /// <summary>
        /// Stroke color as stored in the properties of the editor GeoJSON.
        /// </summary>
        public class Properties
        {
            public String stroke { get; set; }
        }

        /// <summary>
        /// Separate from the Core.PolygonProperties used by the editor; this one is only the JSON
        /// properties object, adding fill and fillOpacity.
        /// </summary>
        public class PolygonProperties : Properties
        {
            public String fill { get; set; }
            public String fillOpacity { get; set; }
        }

        /// <summary>
        /// Carries the type "MultiPolygon" written by the Save helpers; coordinates are nested as
        /// polygons, then rings, then [point, lon/lat] arrays.
        /// </summary>
        public class LineStringGeometry
        {
            public String type { get; set; }

            public List<List<double[,]>> coordinates { get; set; }
        }

        /// <summary>
        /// Nested GeoJSON shape that Json.NET uses to write and read ActualData and OffsetData.
        /// </summary>
        public class Feature
        {
            public String type { get; set; }

            public LineStringGeometry geometry { get; set; }

            public PolygonProperties properties { get; set; }
        }
    }
}
