/*
 * Moves path and polygon geometry between JSON text and the screen. The JSON sits in Data and is
 * stored either in a FieldReportPath record (fph_data, copied through the model field by
 * ToViewModel and FromViewModel) or in a FieldPath template record (fpt_data, found through
 * FptId). Readers take Data first and, when it is empty, load the text from the template record.
 * Parsing tries GeoJSON.Net types first and falls back to the private classes below for an older
 * layout, whose points are read and written as [lon, lat] arrays by LatLonJsonConverter, so
 * InitializeJsonSetting must run before any deserialization that passes setting. Saving turns one
 * list of points into a single Feature while recomputing length or area and the display text; the
 * Insert and Update overloads then copy the fields into the model and write it only when FrpId is
 * non-zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Mitevex.Core.Util;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Mitevex.Core.Model;
using Mitevex.Core.DataModel;
using GeoJSON.Net;
using GeoJSON.Net.Geometry;
using GeoJSON.Net.Feature;
using GeoJSON.Net.Converters;
using Mitevex.Core.SoilSampling;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Each instance wraps one report path. Id, FrpId, Name and Data mirror FieldReportPath
    /// columns, while FptId, Color, Type, the width and the computed length and area are not copied
    /// by FromViewModel.
    /// </summary>
    public class FieldReportPathViewModel : IViewModel
    {
        /// <summary>
        /// Shape of the properties object in the older layout. Json.NET writes these names as they
        /// stand, so stroke yields the "stroke" key that the GeoJSON readers look up. Width, length
        /// and area are all carried as strings.
        /// </summary>
        private class Properties
        {
            public string stroke { get; set; }
            public string PathLength { get; set; }
            public string PathWidth { get; set; }
            public string PathWidthUnit { get; set; }
            public string PolygonArea { get; set; }
        }

        /// <summary>
        /// SaveFieldReportPathData writes this class in place of Properties for polygons. Json.NET
        /// serializes the runtime type, so fill and fillOpacity appear in the output, but any read
        /// through Feature.properties yields a plain Properties object.
        /// </summary>
        private class PolygonProperties : Properties
        {
            public string fill { get; set; }
            public string fillOpacity { get; set; }
        }

        /// <summary>
        /// The coordinates are a list of point lists: one list per line of a MultiLineString, or
        /// one per ring of a Polygon. Each point comes from a [lon, lat] array through
        /// LatLonJsonConverter.
        /// </summary>
        private class LineStringGeometry
        {
            public string type { get; set; }
            public List<List<FieldReportPathData>> coordinates { get; set; }
        }

        /// <summary>
        /// This class shares its name with GeoJSON.Net.Feature.Feature, so inside this class an
        /// unqualified Feature means this private type, and the library type is always written in
        /// full.
        /// </summary>
        private class Feature
        {
            public string type { get; set; }
            public LineStringGeometry geometry { get; set; }
            public Properties properties { get; set; }
        }

        /// <summary>
        /// The JsonProperty attribute lets Json.NET fill Features through the private setter when
        /// reading. This type is only ever deserialized here.
        /// </summary>
        private class FeatureCollection
        {
            [JsonProperty(PropertyName = "features")]
            public List<Feature> Features { get; private set; }
        }

        /// <summary>
        /// coordinates is a single flat list of points, unlike LineStringGeometry, which holds a
        /// list of lists.
        /// </summary>
        private class NewLineStringGeometry
        {
            public string type { get; set; }
            public List<FieldReportPathData> coordinates { get; set; }
        }

        /// <summary>
        /// Shape of a feature with one flat coordinate list. ProcessLocations and
        /// ProcessGeoJsonLocations read the text as this type after their GeoJSON attempts report
        /// failure.
        /// </summary>
        private class OldFeature
        {
            public string type { get; set; }
            public NewLineStringGeometry geometry { get; set; }
            public Properties properties { get; set; }
        }

        /// <summary>
        /// Maps FieldReportPathData to and from a two-element JSON array in GeoJSON order,
        /// longitude first. It is registered only in the setting field, so only calls that pass
        /// setting read and write points this way.
        /// </summary>
        private class LatLonJsonConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType)
            {
                return objectType == typeof(FieldReportPathData);
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                // The point is created from objectType, so FieldReportPathData needs a
                // parameterless constructor. The whole array is then loaded from the reader.
                var point = (FieldReportPathData)Activator.CreateInstance(objectType);
                JArray t = JArray.Load(reader);
                // Only a two-element array sets the coordinates. For example, [-93.5, 42.1] gives
                // lon -93.5 and lat 42.1, while an array of any other length returns the point
                // with its initial values.
                if (t.Count == 2)
                {
                    point.lon = (double)t[0];
                    point.lat = (double)t[1];
                }
                return point;
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                // Only lon and lat are written; any other member of the point is left out of the
                // JSON.
                var point = value as FieldReportPathData;
                var latLon = new JArray()
                    {
                        point.lon, point.lat
                    };
                latLon.WriteTo(writer);
            }
        }

        /// <summary>
        /// Key under which the line colour is stored in feature properties.
        /// </summary>
        const string STROKE_PROPERTY = "stroke";
        const string TYPE = "type";
        /// <summary>
        /// SaveFieldReportPathData saves line paths with this geometry type, and every reader maps
        /// it back to "LineString".
        /// </summary>
        const string MULTILINE_STRING = "MultiLineString";

        /// <summary>
        /// Backing FieldReportPath record. The model constructor, Get or Insert() sets it; it stays
        /// null on an instance built with the parameterless constructor, and Update() and Delete()
        /// then skip the write.
        /// </summary>
        IDataModel model;

        /// <summary>
        /// FillPathWidth fills these from the JSON. Before writing a line, SaveFieldReportPathData
        /// replaces a 0 width that has an empty unit with 5 Pixels.
        /// </summary>
        public double Pathwidth;
        public string PathwidthUnit;

        /// <summary>
        /// Cache for DisplayNameAndDimension. Null means not yet computed; UpdatePathAndAreaValues
        /// stores an empty string rather than null when there is no geometry.
        /// </summary>
        string _displayNameAndDimension;
        public bool isUpdate = false;

        /// <summary>
        /// InitializeJsonSetting creates this once. Every deserialization into the private classes
        /// passes it, so points go through LatLonJsonConverter.
        /// </summary>
        JsonSerializerSettings setting;

        public int Id { get; set; }
        /// <summary>
        /// Report that the record belongs to. A value of 0 means none, and the Insert and Update
        /// overloads then leave the FieldReportPath record unwritten.
        /// </summary>
        public int FrpId { get; set; }

        /// <summary>
        /// Id of the FieldPath template record. When it has a value and Data is empty, the readers
        /// load the JSON from that record.
        /// </summary>
        public int? FptId { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The report data as per the selection.
        /// </summary>
        public string Data { get; set; }
        /// <summary>
        /// Stroke colour. GetColorAndTypeString takes it from the JSON, and SaveFieldReportPathData
        /// defaults it to white when empty.
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        /// Geometry kind as a string, set by parsing. UpdateLengthOrAreaFromPathData computes area
        /// only when it is exactly "Polygon", while UpdateDisplayValueForPathOrPolygon shows a
        /// length only when it is exactly "LineString".
        /// </summary>
        public string Type { get; set; }
        public double PathLengthInMeters { get; set; }
        public double PolygonAreaInSqMts { get; set; }

        public string DisplayNameAndDimension
        {
            get
            {
                // The first read computes the text through UpdatePathAndAreaValues, which may load
                // the template record. Later reads return the cached value, which changes only
                // when UpdatePathAndAreaValues or UpdateLengthOrAreaFromPathData runs again.
                if (_displayNameAndDimension == null)
                {
                    UpdatePathAndAreaValues();
                }
                return _displayNameAndDimension;
            }

            set
            {
                _displayNameAndDimension = value;
            }
        }

        public string DisplayOptionsTitle
        {
            get
            {
                string isPathPolygonType;
                // Anything other than exactly "Polygon", including an empty Type, is labelled as a
                // path.
                if (Type == "Polygon") {
                    isPathPolygonType = CommonExtensions.CoreTranslate("polygonName");
                }
                else
                {
                    isPathPolygonType = CommonExtensions.CoreTranslate("pathName");
                }
                
                // DisplayNameAndDimension starts with its own space. The result is therefore the
                // label, two spaces, then for example "North(" followed by the measure and ")".
                return isPathPolygonType + " " + DisplayNameAndDimension;
            }
        }

        public PolygonStatus polygonStatus { get; set; }
        public PolygonEditorMode polygonEditorMode { get; set; }

        public FieldReportPathViewModel()
        {
        }

        /// <summary>
        /// Keeps the record as model so that later Update and Delete calls write to it.
        /// </summary>
        public FieldReportPathViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        /// <summary>
        /// Copies the four stored columns only when model is a FieldReportPath. Any other type, or
        /// null, leaves the view model as it was; FptId, Color and Type are never touched.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var m = model as FieldReportPath;

            if (m != null)
            {
                Id = m.fph_id;
                FrpId = m.fph_frp_id;
                Name = m.fph_name;
                Data = m.fph_data;
            }
        }

        /// <summary>
        /// Reverse of ToViewModel: writes Id, FrpId, Name and Data into the given record and
        /// nothing else. A null record or one of another type is ignored.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var m = model as FieldReportPath;

            if (m != null)
            {
                m.fph_id = Id;
                m.fph_frp_id = FrpId;
                m.fph_name = Name;
                m.fph_data = Data;
            }
        }

        /// <summary>
        /// Builds a fresh record from the current values and returns it; the model field is not
        /// changed.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var m = new FieldReportPath();
            FromViewModel(m);
            return m;
        }

        /// <summary>
        /// Replaces model with the record loaded by Id, copies its columns in, then reads the path
        /// width from Data. If the lookup returns no FieldReportPath, ToViewModel changes no field.
        /// </summary>
        public void Get(int Id)
        {
            model = new FieldReportPath().Get(Id);
            ToViewModel(model);
            FillPathWidth();
        }

        /// <summary>
        /// Builds one view model per record found for the report. Each one loads its record again
        /// through Get so that its width is filled. A null result gives an empty list.
        /// </summary>
        public List<FieldReportPathViewModel> GetByFieldReportId(int id)
        {
            var rtnList = new List<FieldReportPathViewModel>();
            var recordList = new FieldReportPath().GetByReportId(id);
            if (recordList != null)
            {
                foreach (var record in recordList)
                {
                    FieldReportPathViewModel fldRptPth = new FieldReportPathViewModel();
                    fldRptPth.Get(record.fph_id);
                    rtnList.Add(fldRptPth);
                }
            }

            return rtnList;
        }

        /// <summary>
        /// Loads a template FieldPath into this instance. FptId, Name and Data come from the
        /// template, Id and FrpId keep their values, and the width is read from the template data.
        /// </summary>
        public void GetFieldPathId(int id)
        {
            var _path = new FieldPath().Get(id);
            if (_path != null)
            {
                FptId = (_path as FieldPath).fpt_id;
                Name = (_path as FieldPath).fpt_name;
                Data = (_path as FieldPath).fpt_data;

                FillPathWidth();
                FromViewModel();
            }
        }

        /// <summary>
        /// This method is used to delete the entries with given report id.
        /// </summary>
        /// <param name="pathId"></param>
        public void DeleteAllByReportId(int pathId)
        {
            // Loads every record for the report id passed in and deletes each one in turn.
            var tempFieldReportPath = new FieldReportPath().GetByReportId(pathId);
            if (tempFieldReportPath != null)
            {
                foreach (FieldReportPath item in tempFieldReportPath)
                {
                    item.Delete();
                }
            }
        }

        /// <summary>
        /// Passes the field and crop year straight to FieldPath.GetByFieldId.
        /// </summary>
        public List<FieldPath> GetByFieldId(int id, int cropYear)
        {
            var path = new FieldPath();
            return path.GetByFieldId(id, cropYear);
        }

        /// <summary>
        /// The order matters. The JSON is built into Data first, Insert() then assigns the new
        /// negative Id, and FromViewModel copies both into model before any template is written.
        /// </summary>
        public void Insert(ReportListPathData d, bool isTemplate)
        {

            SaveFieldReportPathData(d);
            Insert();

            FromViewModel(model);

            if (isTemplate==true)
            {
                var _path = new FieldPath();
                // A template gets its own negative id and takes the crop year and field from
                // ViewModelBag. It stores the geometry and the name, and FptId then points to it.
                _path.fpt_id = Database.Instance.GetNextNegativeId("FieldPath", "fpt_id");
                _path.fpt_crop_year = ViewModelBag.CropYear;
                _path.fpt_fld_id = ViewModelBag.CurrentField.Id;
                _path.fpt_data = Data;
                _path.fpt_name = Name;
                _path.Insert();
                FptId = _path.fpt_id;

                // With a template, the geometry is kept only in the FieldPath record. Data is
                // cleared so that the report record copied below carries empty data; readers reach
                // the geometry through FptId when Data is empty.
                Data = String.Empty;
                isUpdate = false;
            }


            /// Insert the Data to FieldReportPath only when path is associated with Field Report. Else we don't have to save it in 
            /// FieldReportPath.
            FromViewModel(model);


            if (FrpId != 0)
            {
                model.Insert();
            }

        }

        /// <summary>
        /// Writes nothing to the database. It makes sure a model exists and takes the next negative
        /// fph_id from Database into Id; the caller writes the record afterwards.
        /// </summary>
        public void Insert()
        {
            if (model == null)
            {
                model = new FieldReportPath();
            }
            Id = Database.Instance.GetNextNegativeId("FieldReportPath", "fph_id");
        }

        /// <summary>
        /// Follows the same order as the Insert overload: rebuild Data from the points, copy it
        /// into model, then update any template. If SaveFieldReportPathData leaves Data unchanged,
        /// the earlier JSON is written again.
        /// </summary>
        public void Update(ReportListPathData d, bool isTemplate)
        {
            SaveFieldReportPathData(d);
            UpdateViewModel();

            if (isTemplate == true)
            {
                var _path = new FieldPath();
                // FptId must hold a value and name an existing FieldPath; otherwise the Value
                // access or the property assignment throws.
                _path = (_path.Get(FptId.Value) as FieldPath);
                _path.fpt_data = Data;
                _path.Update();

                // Data is cleared again after the template update, so the FromViewModel below
                // stores empty data in the report record, as Insert does.
                Data = String.Empty;
                FptId = _path.fpt_id;
            }

            FromViewModel(model);


            // model is null on an instance loaded only through GetFieldPathId, and FrpId 0 means
            // the path is not in a report. Either case skips the record update.
            if (model != null && FrpId != 0)
            {
                model.Update();
            }

        }

        /// <summary>
        /// Copies this instance's values into model. When model is null, nothing happens.
        /// </summary>
        public void UpdateViewModel()
        {
            FromViewModel(model);
        }

        public void Update()
        {
            // The stored name is compared before FromViewModel overwrites it; after the copy, the
            // two would always be equal.
            bool nameUpdate = false;


            if (model != null && (model as FieldReportPath).fph_name != Name)
            {
                nameUpdate = true;
            }
            FromViewModel(model);

            if (model != null)
                model.Update();
            
            /// Length or area will not change while updating the name.
            /// Hence no need to set it again.
            if (nameUpdate == true)
            {
                /// We need to set the area or the length based on the path type.
                UpdatePathAndAreaValues();
            }

        }

        /// <summary>
        /// The template record is deleted first and needs FptId to name an existing FieldPath. The
        /// current values are then copied into model before it is deleted.
        /// </summary>
        public void Delete(bool isTemplate)
        {
            if (isTemplate == true)
            {
                var _path = new FieldPath();
                (_path.Get(FptId.Value) as FieldPath).Delete();
            }

            FromViewModel(model);
            Delete();
        }

        public void Delete()
        {
            if (model != null)
            {
                model.Delete();
            }
        }

        /// <summary>
        /// Get the colour of the chosen path.
        /// </summary>
        /// <returns></returns>
        public string GetColorAndTypeString()
        {
            // Sources are tried in order: Data, then the template record when Data is empty and
            // FptId is set. The stored report record is not consulted here. Color and Type end
            // empty when neither source yields JSON.
            string jsonData = string.Empty;

            Color = string.Empty;

            // setting must exist before ProcessLocations, whose older-layout fallbacks deserialize
            // with it.
            InitializeJsonSetting();

            if (string.IsNullOrEmpty(Data))
            {
                if (FptId != null)
                {
                    var _path = new FieldPath();
                    _path = (_path.Get(FptId ?? Constant.DATA_NULL) as FieldPath);
                    if (_path != null && !string.IsNullOrEmpty(_path.fpt_data))
                    {
                        jsonData = _path.fpt_data;
                    }

                }
            }
            else
            {
                jsonData = Data;
            }

            if (!string.IsNullOrEmpty(jsonData))
            {
                string rtnColor;
                string type;
                ReportPathDataType dataType;
                List<List<FieldReportPathData>> rtnList;
                // Only the colour and the type are kept; the parsed points and the data type are
                // discarded.
                ProcessLocations(jsonData, out rtnList, out rtnColor, out type, out dataType);

                Color = rtnColor;
                Type = type;
                return Color;
            }
            else
            {
                /// This is kind of an assumption. Not sure when this is called.
                /// So just fallback to a default empty string value.
                Color = string.Empty;
                Type = string.Empty;

                return string.Empty;
            }
        }

        public void FillPathWidth()
        {
            // Writes the width and the unit straight into the public fields through the out
            // parameters.
            GetPathWidth(out Pathwidth, out PathwidthUnit);
        }

        /// <summary>
        /// The source order differs from the other readers: the template when Data is empty and
        /// FptId is set, otherwise the stored report record looked up by Id when Data is empty,
        /// otherwise Data itself.
        /// </summary>
        public void GetPathWidth(out double width, out string widthUnit)
        {
            string jsonData = string.Empty;

            InitializeJsonSetting();

            // These defaults are returned when no JSON or no width is found: 0 and an empty unit.
            width = 0;
            widthUnit = string.Empty;

            Feature tempFeature;

            if (string.IsNullOrEmpty(Data) && FptId != null)
            {
                var _path = new FieldPath();
                _path = (_path.Get(FptId ?? Constant.DATA_NULL) as FieldPath);
                if (_path != null && !string.IsNullOrEmpty(_path.fpt_data))
                {
                    jsonData = _path.fpt_data;
                }
            }
            else if (string.IsNullOrEmpty(Data))
            {
                var fieldReportPath = new FieldReportPath();

                var tempfieldReportPath = fieldReportPath.Get(Id) as FieldReportPath;

                if (tempfieldReportPath != null && !string.IsNullOrEmpty(tempfieldReportPath.fph_data))
                {
                    jsonData = tempfieldReportPath.fph_data;
                }
            }
            else
            {
                jsonData = Data;
            }

            // The text is read through the private Feature class, so properties.PathWidth and
            // PathWidthUnit are picked up directly. When nothing was parsed, the null-conditional
            // checks below keep the defaults.
            tempFeature = JsonConvert.DeserializeObject<Feature>(jsonData, setting);

            // A feature collection keeps the width in its features' properties, as SetPathWidth
            // writes it: the first feature's is read.
            if (tempFeature?.type == GeoJSONObjectType.FeatureCollection.ToString())
                tempFeature.properties = JObject.Parse(jsonData)["features"].First?["properties"]?.ToObject<Properties>();

            if (!string.IsNullOrEmpty(tempFeature?.properties?.PathWidth))
                width = MitevexConvert.ToDouble(tempFeature.properties.PathWidth);

            if (!string.IsNullOrEmpty(tempFeature?.properties?.PathWidthUnit))
                widthUnit = tempFeature.properties.PathWidthUnit;
        }

        /// <summary>
        /// Writes a new width and unit into the stored JSON and saves the result back to the record
        /// it came from.
        /// </summary>
        public void SetPathWidth(double width, string widthUnit)
        {
            // Data is cleared first, so the only sources are the template or the stored report
            // path. If neither yields a feature with properties or a feature collection, both
            // records are written back with an empty Data.
            string jsonData = Data = string.Empty;

            InitializeJsonSetting();

            FieldPath _path = null;
            FieldReportPath _fieldReportPath = null;

            // Data was just emptied, so the else branch always runs when FptId is null. At most
            // one of _path and _fieldReportPath is therefore loaded, and only that record is
            // written back below.
            if (FptId != null)
            {
                _path = new FieldPath();
                _path = _path.Get(FptId ?? Constant.DATA_NULL) as FieldPath;
                if (_path != null && !string.IsNullOrEmpty(_path.fpt_data))
                {
                    jsonData = _path.fpt_data;
                }
            }
            else if (string.IsNullOrEmpty(Data))
            {
                _fieldReportPath = new FieldReportPath().Get(Id) as FieldReportPath;
                if (_fieldReportPath != null && !string.IsNullOrEmpty(_fieldReportPath.fph_data))
                {
                    jsonData = _fieldReportPath.fph_data;
                }
            }

            var tempbranchData = JsonConvert.DeserializeObject<Feature>(jsonData, setting);

            // A single feature keeps its geometry and its other properties; only PathWidth and
            // PathWidthUnit are replaced. The result is serialized with setting, so points are
            // written back as [lon, lat].
            if (tempbranchData != null && tempbranchData.properties != null)
            {

                var returnbranchData = new Feature
                {
                    type = tempbranchData.type,
                    geometry = tempbranchData.geometry,
                    properties = tempbranchData.properties
                };

                // width.ToString() uses the current culture's number format, as
                // Pathwidth.ToString() does in SaveFieldReportPathData.
                returnbranchData.properties.PathWidth = width.ToString();
                returnbranchData.properties.PathWidthUnit = widthUnit;
                Data = JsonConvert.SerializeObject(returnbranchData, setting);

            }
            else if (tempbranchData?.type == GeoJSONObjectType.FeatureCollection.ToString())
            {
                // A feature collection has no properties of its own: the width goes into each
                // feature's properties, and the features keep their geometry as stored.
                var featureCollection = JObject.Parse(jsonData);
                foreach (JObject feature in featureCollection["features"])
                {
                    // Merge adds the two keys to each feature's properties object or overwrites
                    // them, leaving every other key in place.
                    feature.Merge(new JObject { { "properties", new JObject { { "PathWidth", width.ToString() }, { "PathWidthUnit", widthUnit } } } });
                }
                // Formatting.None writes the collection on one line without indentation.
                Data = featureCollection.ToString(Formatting.None);
            }

            // Only the record the JSON was read from is updated. When Data is empty, that record
            // stores empty text.
            if (_path != null)
            {
                _path.fpt_data = Data;
                _path.Update();
            }

            if (_fieldReportPath != null)
            {
                _fieldReportPath.fph_data = Data;
                _fieldReportPath.Update();
            }
        }

        /// <summary>
        /// Builds the cached display text. When Type is exactly "LineString" it shows a formatted
        /// distance; otherwise it shows the area converted to the unit from
        /// ViewModelBag.GetAreaUnit(), rounded to two decimals. For a path named North, a converted
        /// area of 2.4567 gives " North(2.46 " followed by the unit text and ")".
        /// </summary>
        private void UpdateDisplayValueForPathOrPolygon()
        {
            var accountSettingsVM = new AccountSettingsViewModel();
            // The account settings are fetched again on every call, for the current
            // ViewModelBag.AccountId.
            accountSettingsVM.GetAllSettings(ViewModelBag.AccountId);

            var shortDistanceUnit = accountSettingsVM.ShortDistanceUnit;
            string textToDisplay = null;

            if (Type == "LineString")
            {
                textToDisplay = GridManipulationUtils.GetDistanceBasedOnUnits(PathLengthInMeters);
            }
            else
            {
                textToDisplay = Math.Round(Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), (decimal)PolygonAreaInSqMts), 2).ToString() + " " + ViewModelBag.GetAreaUnit();
            }
            DisplayNameAndDimension = " " + Name + "(" + textToDisplay + ")";
        }

        /// <summary>
        /// Reparses the geometry from Data or the template, then recomputes length or area and the
        /// display text. With no point lists, both values are zeroed and the display text becomes
        /// empty, which also stops the DisplayNameAndDimension getter from recomputing.
        /// </summary>
        public void UpdatePathAndAreaValues()
        {
            var fieldPathData = GetFieldReportPathData(Id);
            if (fieldPathData.ReportPathList.Count > 0)
            {
                UpdateLengthOrAreaFromPathData(fieldPathData.ReportPathList);
            }
            else
            {
                PathLengthInMeters = 0;
                PolygonAreaInSqMts = 0;
                DisplayNameAndDimension = "";
            }
        }

        /// <summary>
        /// This method is used to get the path report data based on the given id.
        /// </summary>
        /// <param name="fieldId"></param>
        /// <returns></returns>
        public ReportListPathData GetFieldReportPathData(int fieldId)
        {
            ReportPathDataType dataType = ReportPathDataType.Feature;

            List<List<FieldReportPathData>> locationData = new List<List<FieldReportPathData>>();

            string jsonData = string.Empty;

            if (!string.IsNullOrEmpty(Data))
            {
                jsonData = Data;
            }
            else
            {
                var _path = new FieldPath();
                if (FptId != null)
                {
                    _path = (_path.Get(FptId ?? Constant.DATA_NULL) as FieldPath);
                    if (_path != null && !string.IsNullOrEmpty(_path.fpt_data))
                    {
                        jsonData = _path.fpt_data;
                    }
                }
            }

            if (!string.IsNullOrEmpty(jsonData))
            {
                InitializeJsonSetting();

                string color;
                string type;

                // Besides filling locationData and dataType, this call sets Type as a side effect;
                // the colour and type outputs are dropped.
                ProcessLocations(jsonData, out locationData, out color, out type, out dataType);
            }

            return new ReportListPathData(locationData, dataType);
        }

        /// <summary>
        /// Tries the GeoJSON layouts first. When they report failure, the text is read as an
        /// OldFeature with one flat point list, so the result then holds exactly one list.
        /// </summary>
        private void ProcessLocations(string jsonData, out List<List<FieldReportPathData>> rtn, out string color, out string type, out ReportPathDataType dataType)
        {
            if (TryProcessGeoJson(jsonData, out rtn, out color, out type, out dataType))
            {
                // Type is set from the returned type, replacing any value that ProcessFeature set
                // while parsing.
                Type = type;
                return;
            }
            
            
            rtn = new List<List<FieldReportPathData>>();

            var tempString = JsonConvert.DeserializeObject<OldFeature>(jsonData, setting);

            rtn.Add(tempString.geometry.coordinates);
            color = tempString.properties.stroke;
            type = tempString.geometry.type;
            // On this fallback, dataType keeps whatever TryProcessGeoJson left, unless the stored
            // type is MultiLineString; that type becomes "LineString" and the data type becomes
            // OldFeature.
            if (type == MULTILINE_STRING)
            {
                type = "LineString";
                dataType = ReportPathDataType.OldFeature;
            }
            Type = type;
            
        }

        /// <summary>
        /// Recognises two top-level shapes by their type key, whose name is matched
        /// case-insensitively. A FeatureCollection gives one point list per feature and the first
        /// stroke found; a single Feature gives one list plus its geometry type. Anything else,
        /// including a top-level array, returns false, so the caller falls back to OldFeature.
        /// </summary>
        bool TryProcessGeoJson(string jsonData, out List<List<FieldReportPathData>> rtn, out string color, out string type, out ReportPathDataType dataType)
        {
            rtn = new List<List<FieldReportPathData>>();
            color = string.Empty;
            type = string.Empty;
            dataType = ReportPathDataType.Feature;

            bool success = false;

            JToken token = JToken.Parse(jsonData);
            if (token.Type == JTokenType.Object)
            {
                JObject tempObj = token as JObject;
                if (tempObj != null)
                {
                    if (tempObj.GetValue(TYPE, StringComparison.OrdinalIgnoreCase).ToString() == GeoJSONObjectType.FeatureCollection.ToString())
                    {
                        GeoJSON.Net.Feature.FeatureCollection tempFc = null;
                        try
                        {
                            // Only an ArgumentOutOfRangeException from GeoJSON.Net sends the text
                            // to the private older-layout reader; any other exception propagates
                            // to the caller.
                            tempFc = JsonConvert.DeserializeObject<GeoJSON.Net.Feature.FeatureCollection>(jsonData, setting);
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            dataType = ReportPathDataType.GeoJson;
                            return ProcessOldFeatureCollection(jsonData, out rtn, out color);
                        }

                        if (tempFc?.Features != null)
                        {
                            // ProcessFeature returns null for geometry types it does not handle.
                            // The result therefore keeps one entry per feature, and some entries
                            // can be null.
                            rtn = tempFc.Features.Select(ProcessFeature).ToList();

                            var tempFeature = tempFc.Features.FirstOrDefault(x => (x.Properties != null) && (x.Properties.ContainsKey(STROKE_PROPERTY) || (x.Properties.ContainsKey(STROKE_PROPERTY.ToLower()))));
                            if (tempFeature != null)
                            {
                                // The properties are copied into a case-insensitive dictionary
                                // before the colour is read by the "stroke" key.
                                Dictionary<string, object> properties = new Dictionary<string, object>(tempFeature.Properties, StringComparer.OrdinalIgnoreCase);
                                color = properties[STROKE_PROPERTY].ToString();
                            }
                            dataType = ReportPathDataType.GeoJson;
                            success = true;
                        }
                    }
                    else if (tempObj.GetValue(TYPE, StringComparison.OrdinalIgnoreCase).ToString() == GeoJSONObjectType.Feature.ToString())
                    {
                        GeoJSON.Net.Feature.Feature tempString = null;
                        try
                        {
                            // Any failure here tries the older single-feature layout next. If that
                            // also throws, returning false hands the text to the OldFeature
                            // fallback in ProcessLocations.
                            tempString = JsonConvert.DeserializeObject<GeoJSON.Net.Feature.Feature>(jsonData, setting);
                        }
                        catch (Exception)
                        {
                            try
                            {
                                return ProcessOldFeature(jsonData, out rtn, out color, out type);
                            }
                            catch (Exception)
                            {
                                return false;
                            }
                        }

                        if (tempString?.Geometry != null)
                        {
                            rtn.Add(ProcessFeature(tempString));
                            type = tempString.Geometry.Type.ToString();
                            // Saved lines are MultiLineString, so that type is reported as
                            // "LineString", the value the display code tests for.
                            if (type == MULTILINE_STRING)
                            {
                                type = "LineString";
                            }
                            
                            if (tempString.Properties != null)
                            {
                                if (tempString.Properties.ContainsKey(STROKE_PROPERTY) || tempString.Properties.ContainsKey(STROKE_PROPERTY.ToLower()))
                                {
                                    Dictionary<string, object> properties = new Dictionary<string, object>(tempString.Properties, StringComparer.OrdinalIgnoreCase);
                                    color = properties[STROKE_PROPERTY].ToString();
                                }
                            }
                            
                            dataType = ReportPathDataType.Feature;
                            success = true;
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Reads a collection in the older layout. Only features of type "LineString" contribute,
        /// and each of their inner lists becomes one output list. It returns true whenever the
        /// collection has a features list, even if no line was found.
        /// </summary>
        bool ProcessOldFeatureCollection(string jsonData, out List<List<FieldReportPathData>> rtn, out string color)
        {
            rtn = new List<List<FieldReportPathData>>();
            color = string.Empty;

            var tempString = JsonConvert.DeserializeObject<FeatureCollection>(jsonData, setting);

            if (tempString?.Features != null)
            {
                foreach (var feature in tempString.Features)
                {
                    if (feature.geometry.type == "LineString")
                    {
                        var lineString = feature.geometry;
                        if (lineString != null)
                        {
                            foreach (var coordinate in lineString.coordinates)
                            {
                                // Each point is rebuilt through the FieldReportPathData
                                // constructor from its lat, its lon and the feature's geometry
                                // type.
                                rtn.Add(new List<FieldReportPathData>(coordinate.Select(x => new FieldReportPathData(x.lat, x.lon, feature.geometry.type))));
                            }
                        }
                        Type = "LineString";
                    }
                }

                // The colour is the stroke of the first feature that has a non-empty one, taken
                // from any feature and not only from lines.
                var color1 = tempString.Features.FirstOrDefault(x => !string.IsNullOrEmpty(x.properties.stroke));
                if (color1 != null)
                    color = color1.properties.stroke;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads a single feature in the older layout whose coordinates are lists of point lists.
        /// The deserialized lists are returned as they are, one per line or ring.
        /// </summary>
        bool ProcessOldFeature(string jsonData, out List<List<FieldReportPathData>> rtn, out string color, out string type)
        {
            rtn = new List<List<FieldReportPathData>>();
            color = string.Empty;
            type = string.Empty;

            var tempString = JsonConvert.DeserializeObject<Feature>(jsonData, setting);

            if (tempString?.geometry?.coordinates != null)
            {
                rtn = tempString.geometry.coordinates;
                type = tempString.geometry.type;
                if (type == MULTILINE_STRING)
                {
                    type = "LineString";
                }

                if (!string.IsNullOrEmpty(tempString?.properties?.stroke))
                {
                    color = tempString.properties.stroke;
                }
                return true;
            }


            return false;
        }

        /// <summary>
        /// Flattens one GeoJSON.Net feature into a single point list and sets Type to match. A
        /// MultiLineString's parts and a Polygon's rings are joined in order, so an outer ring of 5
        /// points and a hole of 4 give one list of 9 points. Any other geometry type returns null.
        /// </summary>
        private List<FieldReportPathData> ProcessFeature(GeoJSON.Net.Feature.Feature feature)
        {
            switch (feature.Geometry.Type)
            {
                case GeoJSONObjectType.LineString:
                    var lineString = feature.Geometry as LineString;
                    if (lineString != null)
                    {
                        Type = "LineString";
                        return new List<FieldReportPathData>(lineString.Coordinates.Select(x => new FieldReportPathData(x.Latitude, x.Longitude, Type)));
                    }
                    break;
                case GeoJSONObjectType.MultiLineString:
                    var multiLineString = feature.Geometry as MultiLineString;
                    if (multiLineString != null)
                    {
                        Type = "LineString";
                        return new List<FieldReportPathData>(multiLineString.Coordinates.SelectMany(x => x.Coordinates).Select(x => new FieldReportPathData(x.Latitude, x.Longitude, Type)));
                    }
                    break;
                case GeoJSONObjectType.Polygon:
                    var polygon = feature.Geometry as Polygon;
                    if (polygon != null)
                    {
                        Type = "Polygon";
                        return new List<FieldReportPathData>(polygon.Coordinates.SelectMany(x => x.Coordinates).Select(x => new FieldReportPathData(x.Latitude, x.Longitude, Type)));
                    }
                    break;
                case GeoJSONObjectType.Point:
                    var point = feature.Geometry as Point;
                    if (point != null)
                    {
                        Type = "Point";
                        return new List<FieldReportPathData>(new FieldReportPathData[] { new FieldReportPathData(point.Coordinates.Latitude, point.Coordinates.Longitude, Type) });
                    }
                    break;
            }

            return null;
        }

        /// <summary>
        /// Save the report path data.
        /// </summary>
        public void SaveFieldReportPathData(ReportListPathData datas)
        {
            try
            {
                InitializeJsonSetting();

                if (datas.ReportPathList.Count == 1)
                {
                    // Length or area is recomputed first, so the values written into the
                    // properties below are current. This also rebuilds the display text.
                    UpdateLengthOrAreaFromPathData(datas.ReportPathList);
                    if (string.IsNullOrEmpty(Color))
                    {
                        Color = "#FFFFFF";
                    }

                    // The default width applies only when both the width and the unit are unset; a
                    // 0 width that has a unit is kept.
                    if (Pathwidth == 0 && string.IsNullOrEmpty(PathwidthUnit))
                    {
                        Pathwidth = 5;
                        PathwidthUnit = "Pixels";
                    }
                    if (Type == "Polygon")
                    {
                        PolygonUtils.AlignPolygonAndHoles(datas.ReportPathList);
                        // The custom format "#.###" keeps up to three decimals and drops trailing
                        // zeros, so 1234.56789 becomes "1234.568", 0.5 becomes ".5" and 0 becomes
                        // an empty string. Polygon properties carry no width.
                        var returnData = new Feature
                        {
                            type = "Feature",
                            geometry = new LineStringGeometry
                            {
                                type = "Polygon",
                                coordinates = datas.ReportPathList
                            },
                            properties = new PolygonProperties
                            {
                                stroke = Color,
                                fill = Color,
                                fillOpacity = "0.3",
                                PolygonArea = PolygonAreaInSqMts.ToString("#.###"),
                                PathLength = "0"
                            }
                        };

                        // Serialized with setting, so each point is written as a [lon, lat] array.
                        var value = JsonConvert.SerializeObject(returnData, setting);
                        Data = value;
                    }
                    else
                    {
                        // A line is stored as a MultiLineString holding the single list, together
                        // with its width, unit and length. The readers turn this type back into
                        // "LineString".
                        var returnData = new Feature
                        {
                            type = "Feature",
                            geometry = new LineStringGeometry
                            {
                                type = MULTILINE_STRING,
                                coordinates = datas.ReportPathList
                            },
                            properties = new Properties
                            {
                                stroke = Color,
                                PathWidth = Pathwidth.ToString(),
                                PathWidthUnit = PathwidthUnit,
                                PathLength = PathLengthInMeters.ToString("#.###"),
                                PolygonArea = "0"
                            }
                        };

                        var value = JsonConvert.SerializeObject(returnData, setting);
                        Data = value;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and Data is emptied, so a following Insert or Update
                // stores empty text.
                BraverixLogger.DefaultLogger.LogException(ex);
                Data = string.Empty;
            }
        }

        /// <summary>
        /// Builds one typed properties object per feature, chosen by the feature's geometry.
        /// Features with other geometry types, such as MultiPoint, add nothing, so the list can be
        /// shorter than the feature list.
        /// </summary>
        public List<FieldReportPathData.BaseGeoProperties> GetPropertiesList()
        {
            var propertiesList = new List<FieldReportPathData.BaseGeoProperties>();

            var featuteCollection = GetFieldGeoJsonData();
            foreach (var feature in featuteCollection.Features)
            {
                switch (feature.Geometry)
                {
                    case GeoJSON.Net.Geometry.Point point:
                        propertiesList.Add(DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.PointProperties>(feature.Properties));
                        break;
                    case GeoJSON.Net.Geometry.LineString lineString:
                        propertiesList.Add(DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.LineStringProperties>(feature.Properties));
                        break;
                    case GeoJSON.Net.Geometry.MultiLineString multiLineString:
                        propertiesList.Add(DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.LineStringProperties>(feature.Properties));
                        break;
                    case GeoJSON.Net.Geometry.Polygon polygon:
                        propertiesList.Add(DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.PolygonProperties>(feature.Properties));
                        break;
                    case GeoJSON.Net.Geometry.MultiPolygon multiPolygon:
                        propertiesList.Add(DictionaryClassConverter.CreateFromDictionary<FieldReportPathData.PolygonProperties>(feature.Properties));
                        break;
                }
            }
            return propertiesList;
        }

        /// <summary>
        /// Returns the geometry as a GeoJSON.Net collection, using the same sources as
        /// GetFieldReportPathData. Without JSON, it returns an empty collection. Parsing sets Type
        /// as a side effect.
        /// </summary>
        public GeoJSON.Net.Feature.FeatureCollection GetFieldGeoJsonData()
        {
            ReportPathDataType dataType = ReportPathDataType.Feature;
            string jsonData = string.Empty;

            if (!string.IsNullOrEmpty(Data))
            {
                jsonData = Data;
            }
            else
            {
                var fieldPath = new FieldPath();
                if (FptId != null)
                {
                    fieldPath = (fieldPath.Get(FptId ?? Constant.DATA_NULL) as FieldPath);
                    if (fieldPath != null && !string.IsNullOrEmpty(fieldPath.fpt_data))
                    {
                        jsonData = fieldPath.fpt_data;
                    }
                }
            }

            if (!string.IsNullOrEmpty(jsonData))
            {
                InitializeJsonSetting();

                string type;

                return ProcessGeoJsonLocations(jsonData, out type, out dataType);
            }
            else
            {
                return new GeoJSON.Net.Feature.FeatureCollection();
            }



        }

        /// <summary>
        /// Tries the GeoJSON layouts first. Otherwise it converts an OldFeature into a one-feature
        /// collection: a single coordinate becomes a Point, and any other count becomes a
        /// LineString through all the points in order.
        /// </summary>
        private GeoJSON.Net.Feature.FeatureCollection ProcessGeoJsonLocations(string jsonData, out string type, out ReportPathDataType dataType)
        {
            GeoJSON.Net.Feature.FeatureCollection featureCollection;
            if (TryProcessJsonToGeoJson(jsonData, out featureCollection, out type, out dataType))
            {
                Type = type;
                return featureCollection;
            }

            // Old Format
            var tempString = JsonConvert.DeserializeObject<OldFeature>(jsonData, setting);
            GeoJSON.Net.Feature.Feature feature;
            IGeometryObject oldGeometery;
            if (tempString.geometry.coordinates.Count == 1)
            {
                // The Position constructor takes latitude first, then longitude, and here no
                // altitude.
                var point = new Point(new Position(tempString.geometry.coordinates[0].lat, tempString.geometry.coordinates[0].lon, null));
                oldGeometery = point;
            }
            else
            {
                IPosition[] lines = tempString.geometry.coordinates.Select(x => new Position(x.lat, x.lon, null)).ToArray();
                var lineString = new LineString(lines);
                oldGeometery = lineString;
            }
            // The stroke is the only property carried over from the older layout.
            feature = new GeoJSON.Net.Feature.Feature(oldGeometery, new Dictionary<string, object> { { STROKE_PROPERTY, tempString.properties.stroke } }, null);
            featureCollection = new GeoJSON.Net.Feature.FeatureCollection(new List<GeoJSON.Net.Feature.Feature> { feature });
            type = tempString.geometry.type;
            // This layout is marked OldFeature whatever its type; the MultiLineString check below
            // only renames the type.
            dataType = ReportPathDataType.OldFeature;

            if (type == MULTILINE_STRING)
            {
                type = "LineString";
                dataType = ReportPathDataType.OldFeature;
            }
            Type = type;
            return featureCollection;
        }

        /// <summary>
        /// Works like TryProcessGeoJson but keeps GeoJSON.Net objects instead of point lists. Here
        /// any exception, not only ArgumentOutOfRangeException, sends a collection to the
        /// older-layout reader.
        /// </summary>
        private bool TryProcessJsonToGeoJson(string jsonData, out GeoJSON.Net.Feature.FeatureCollection featureCollection, out string type, out ReportPathDataType dataType)
        {

            type = string.Empty;
            dataType = ReportPathDataType.Feature;

            bool success = false;

            featureCollection = new GeoJSON.Net.Feature.FeatureCollection();

            JToken token = JToken.Parse(jsonData);
            if (token.Type == JTokenType.Object)
            {
                JObject tempObj = token as JObject;
                if (tempObj != null)
                {
                    if (tempObj.GetValue(TYPE, StringComparison.OrdinalIgnoreCase).ToString() == GeoJSONObjectType.FeatureCollection.ToString())
                    {
                        try
                        {
                            featureCollection = JsonConvert.DeserializeObject<GeoJSON.Net.Feature.FeatureCollection>(jsonData, setting);
                        }
                        catch (Exception)
                        {
                            dataType = ReportPathDataType.GeoJson;
                            return ProcessOldFeatureCollectionToGeoJson(jsonData, out featureCollection);
                        }
                        if (featureCollection?.Features != null)
                        {
                            dataType = ReportPathDataType.GeoJson;
                            success = true;
                        }
                    }
                    else if (tempObj.GetValue(TYPE, StringComparison.OrdinalIgnoreCase).ToString() == GeoJSONObjectType.Feature.ToString())
                    {
                        GeoJSON.Net.Feature.Feature tempFeature = null;
                        try
                        {
                            tempFeature = JsonConvert.DeserializeObject<GeoJSON.Net.Feature.Feature>(jsonData, setting);
                            // The feature is added before its geometry is checked. With no
                            // geometry, the method still returns false, and
                            // ProcessGeoJsonLocations then discards this collection.
                            featureCollection.Features.Add(tempFeature);
                        }
                        catch (Exception)
                        {
                            try
                            {
                                return ProcessOldFeatureToGeoJson(jsonData, out featureCollection, out type);
                            }
                            catch (Exception)
                            {
                                return false;
                            }
                        }

                        if (tempFeature?.Geometry != null)
                        {
                            dataType = ReportPathDataType.Feature;
                            success = true;
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Converts an older-layout collection. Each inner list of a line feature becomes its own
        /// LineString feature, and lists of a single point are dropped. Every ring of a polygon
        /// feature is closed before the rings become one Polygon feature. Missing colours default
        /// to "#ffffff".
        /// </summary>
        bool ProcessOldFeatureCollectionToGeoJson(string jsonData, out GeoJSON.Net.Feature.FeatureCollection rtn)
        {
            rtn = new GeoJSON.Net.Feature.FeatureCollection();
            var tempString = JsonConvert.DeserializeObject<FeatureCollection>(jsonData, setting);

            if (tempString?.Features != null)
            {
                foreach (var feature in tempString.Features)
                {
                    switch (feature.geometry.type)
                    {
                        case "LineString":
                            var lineString = feature.geometry;
                            if (lineString != null)
                            {
                                foreach (var coordinate in lineString.coordinates)
                                {
                                    if (coordinate.Count != 1)
                                    {
                                        rtn.Features.Add(new GeoJSON.Net.Feature.Feature(new GeoJSON.Net.Geometry.LineString(coordinate.Select(x => new GeoJSON.Net.Geometry.Position(x.lat, x.lon))),
                                                                     new Dictionary<string, object> { { STROKE_PROPERTY, feature?.properties?.stroke ?? "#ffffff" } }));
                                    }
                                }
                            }
                            Type = "LineString";
                            break;
                        case "Polygon":
                            var polygon = feature.geometry;
                            if (polygon != null)
                            {
                                foreach (var ring in polygon.coordinates)
                                {
                                    // A ring is closed by appending its first point when the last
                                    // point differs, so A, B, C becomes A, B, C, A. This changes
                                    // the deserialized list in place.
                                    if (!ring.First().isSamePoint(ring.Last()))
                                    {
                                        ring.Add(ring.First());
                                    }
                                }
                                // Rings of a single point are left out of the polygon.
                                var geo = new GeoJSON.Net.Geometry.Polygon(polygon.coordinates.Where(x => x.Count != 1).Select(x => new GeoJSON.Net.Geometry.LineString(x.Select(y => new GeoJSON.Net.Geometry.Position(y.lat, y.lon)))));
                                // The fill colour is copied from the stroke.
                                rtn.Features.Add(new GeoJSON.Net.Feature.Feature(geo, new FieldReportPathData.PolygonProperties { stroke = feature?.properties?.stroke ?? "#ffffff", fill = feature?.properties?.stroke ?? "#ffffff" }));
                            }

                            break;
                    }
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Converts a single older-layout feature. A MultiLineString becomes one MultiLineString
        /// feature, and a Polygon becomes one Polygon feature with closed rings. Other types add no
        /// feature but still return true with their type.
        /// </summary>
        bool ProcessOldFeatureToGeoJson(string jsonData, out GeoJSON.Net.Feature.FeatureCollection rtn, out string type)
        {
            rtn = new GeoJSON.Net.Feature.FeatureCollection();
            type = string.Empty;
            var tempString = JsonConvert.DeserializeObject<Feature>(jsonData, setting);

            if (tempString?.geometry?.coordinates != null)
            {
                switch (tempString.geometry.type)
                {
                    case MULTILINE_STRING:
                        // Parts with a single point are dropped.
                        var geo = new GeoJSON.Net.Geometry.MultiLineString(tempString.geometry.coordinates.Where(x => x.Count != 1).Select(x => new GeoJSON.Net.Geometry.LineString(x.Select(y => new GeoJSON.Net.Geometry.Position(y.lat, y.lon)))));
                        rtn.Features.Add(new GeoJSON.Net.Feature.Feature(geo, new FieldReportPathData.LineStringProperties { stroke = tempString?.properties?.stroke ?? "#ffffff" }));
                        break;
                    case "Polygon":
                        foreach (var ring in tempString.geometry.coordinates)
                        {
                            if (!ring.First().isSamePoint(ring.Last()))
                            {
                                ring.Add(ring.First());
                            }
                        }
                        var polygon = new GeoJSON.Net.Geometry.Polygon(tempString.geometry.coordinates.Where(x => x.Count != 1).Select(x => new GeoJSON.Net.Geometry.LineString(x.Select(y => new GeoJSON.Net.Geometry.Position(y.lat, y.lon)))));
                        rtn.Features.Add(new GeoJSON.Net.Feature.Feature(polygon, new FieldReportPathData.PolygonProperties { stroke = tempString?.properties?.stroke ?? "#ffffff", fill = tempString?.properties?.stroke ?? "#ffffff" }));
                        break;
                }

                type = tempString.geometry.type;
                if (type == MULTILINE_STRING)
                {
                    type = "LineString";
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Updates the length or area from path data.
        /// </summary>
        /// <param name="datas">Datas.</param>
        public void UpdateLengthOrAreaFromPathData(List<List<FieldReportPathData>> datas)
        {
            PathLengthInMeters = 0;
            PolygonAreaInSqMts = 0;
            try
            {
                if (datas != null && datas.Any())
                {
                    if (Type == "Polygon")
                    {
                        for (int index = 0; index < datas.Count; index++)
                        {
                            var coodinates = new List<GeoAPI.Geometries.Coordinate>();
                            var subData = datas[index];
                            if (index == 0)
                            {
                                PolygonAreaInSqMts = PolygonUtils.ComputeArea(subData);
                            }
                            else if (subData.Count != 0)
                            {
                                PolygonAreaInSqMts -= PolygonUtils.ComputeArea(subData);
                            }
                        }
                    }
                    else
                    {
                        foreach (var subData in datas)
                        {
                            PathLengthInMeters += PolygonUtils.ComputeLength(subData);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged, and both values fall back to 0.
                BraverixLogger.DefaultLogger.LogException(ex);
                PathLengthInMeters = 0;
                PolygonAreaInSqMts = 0;
            }
            // The display text is rebuilt every time, even for empty input or after a failure.
            UpdateDisplayValueForPathOrPolygon();
        }

        /// <summary>
        /// This method is used to update the field path name.
        /// </summary>
        /// <param name="fieldPathId"></param>
        /// <param name="name"></param>
        public void UpdateFieldPathName(int fieldPathId, string name)
        {
            var _path = new FieldPath();
            var returnValue = _path.Get(fieldPathId);

            if (returnValue != null)
            {
                (returnValue as FieldPath).fpt_name = name;
                (returnValue as FieldPath).Update();

                FptId = (returnValue as FieldPath).fpt_id;
                Name = (returnValue as FieldPath).fpt_name;
                Data = (returnValue as FieldPath).fpt_data;

                FromViewModel();
                UpdatePathAndAreaValues();
            }
        }

        /// <summary>
        /// Copies the stored JSON of report record fphId into a new template record with the next
        /// negative id and the given field, crop year and name. This instance is not changed, and
        /// an fphId that is not found does nothing.
        /// </summary>
        public void SaveFieldReportPathAsFieldPath(int fphId, int fieldId, int cropYear, string pathName)
        {
            var _reportPath = new FieldReportPath();
            _reportPath = _reportPath.Get(fphId) as FieldReportPath;

            if (_reportPath != null)
            {

                var _path = new FieldPath();
                _path.fpt_id = Database.Instance.GetNextNegativeId("FieldPath", "fpt_id");
                _path.fpt_fld_id = fieldId;
                _path.fpt_crop_year = cropYear;
                _path.fpt_data = _reportPath.fph_data;
                _path.fpt_name = pathName;
                _path.Insert();
            }
        }

        /// <summary>
        /// Runs the coordinate swap over every FieldPath row and then every FieldReportPath row,
        /// loading each into a fresh view model: templates through GetFieldPathId, report records
        /// through Get.
        /// </summary>
        public static void RunLatLongConversion()
        {
            var tempFiledPaths = Database.Instance.Query<FieldPath>("select * from FieldPath");
            if (tempFiledPaths != null && tempFiledPaths.Count > 0)
            {
                foreach (var tempFiledPath in tempFiledPaths)
                {
                    var fieldPath = new FieldReportPathViewModel();
                    fieldPath.GetFieldPathId(tempFiledPath.fpt_id);
                    RunLatLongConversion(fieldPath, true);
                }
            }

            var tempReportFiledPaths = Database.Instance.Query<FieldReportPath>("select * from FieldReportPath");
            if (tempReportFiledPaths != null && tempReportFiledPaths.Count > 0)
            {
                foreach (var tempFiledPath in tempReportFiledPaths)
                {
                    var fieldPath = new FieldReportPathViewModel();
                    fieldPath.Get(tempFiledPath.fph_id);
                    RunLatLongConversion(fieldPath, false);
                }
            }
        }

        /// <summary>
        /// Swaps lat and lon of every point in each list that has any negative lat, changing the
        /// parsed points in place. For example, lat -93.6 and lon 41.5 become lat 41.5 and lon
        /// -93.6. The path is then saved again.
        /// </summary>
        private static void RunLatLongConversion(FieldReportPathViewModel model, bool template)
        {
            var fieldPathData = model.GetFieldReportPathData(0);
            var latList = new List<List<FieldReportPathData>>();
            foreach (var data in fieldPathData.ReportPathList)
            {
                if (data.Any(x => x.lat < 0))
                {
                    foreach (var temp in data)
                    {
                        var latTemp = temp.lat;
                        temp.lat = temp.lon;
                        temp.lon = latTemp;
                    }

                    latList.Add(data);
                }
            }

            // When any list was swapped, every list of the path, swapped in place or not, is passed
            // on, so no part is dropped. SaveFieldReportPathData writes Data only when exactly one
            // list is passed, so a path with no list swapped, or with several lists, keeps Data as
            // it was loaded.
            var data1 = new ReportListPathData(latList.Count > 0 ? fieldPathData.ReportPathList : latList, ReportPathDataType.Feature);
            model.SaveFieldReportPathData(data1);
            if (template)
            {
                // Templates go through Update(data1, true), which rebuilds Data again and writes
                // the FieldPath. An instance loaded through GetFieldPathId has FrpId 0 and no
                // model, so no report record is written.
                model.Update(data1, template);
            }
            else
            {
                // Report records are written through Update(), which copies Data into the model
                // loaded by Get and updates that record.
                model.Update();
            }

        }

        /// <summary>
        /// Creates setting once per instance, and later calls reuse it. The converter applies only
        /// to FieldReportPathData, so GeoJSON.Net types are read with their own handling.
        /// </summary>
        public void InitializeJsonSetting()
        {
            if (setting == null)
            {
                setting = new JsonSerializerSettings();
                setting.Converters.Add(new LatLonJsonConverter());
            }
        }
    }
}
