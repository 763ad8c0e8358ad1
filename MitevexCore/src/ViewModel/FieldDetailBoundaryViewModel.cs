/*
 * Projects FieldDetailBoundary rows into a read-only view model for drawing fields on a map. Each
 * row combines a field with its geometry layer, geo feature, legal land location and crop colors.
 * Static queries fetch rows for one farm or for all farms, optionally inside a map rectangle, and
 * append edited-boundary fields from a separate query. Once a row is loaded, callers can ask which
 * boundary source applies (KML layer or edited geo feature), gather points with GetAllLocations,
 * pick a color through ColorOnMap, or load the edited boundary through
 * GetBoundaryViewModelFromBoundaryGeoFeature. Get, Insert, Update and Delete all throw, and the
 * parameterless FromViewModel returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class FieldDetailBoundaryViewModel : IViewModel
    {
        #region PRIVATE

        private IDataModel model { get; set; }

        /// <summary>
        /// The three color fields are filled only by ToViewModel and are read by ColorOnMap and
        /// FromViewModel.
        /// </summary>
        private string FieldMapColor { get; set; }
        private string CodeCropActual_MapColor { get; set; }
        private string CodeCropPlan_MapColor { get; set; }

        #endregion //PRIVATE

        #region PRIVATE Methods
        private string GetFileName(string glyFileName)
        {
            // A missing file name becomes an empty string instead of null.
            if (glyFileName == null)
            {
                return string.Empty;
            }

            // Every ".shp" occurrence is replaced, so "north.shp" becomes "north.kml"; names that
            // lack it are returned unchanged.
            string validFileName = glyFileName.Replace(".shp", ".kml");

            return validFileName;
        }
        #endregion

        #region PUBLIC

        /// <summary>
        /// Filled lazily by GetAllLocations; a null list means the points have not been gathered
        /// yet.
        /// </summary>
        public List<Double> Latitudes;
        public List<Double> Longitudes;

        public int Id { get; set; }
        public int? GfmId { get; set; }
        public decimal? Area { get; set; }
        public string FieldName { get; set; }
        public byte ParentType { get; set; }
        public decimal? FieldLatitde { get; set; }
        public decimal? FieldLongitude { get; set; }
        public int GlyId { get; set; }
        public int GlyFldId { get; set; }
        public string Kml { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public string FileName { get; set; }
        public int CropYear { get; set; }
        public int FarmMasterId { get; set; }
        public int? ParentFieldId { get; set; }
        public int GeoFeatureId { get; set; }
        public List<FieldLocationViewModel> Locations { get; set; }
        public decimal? LegalLandLocationLatitude { get; set; }
        public decimal? LegalLandLocationLongitude { get; set; }
        public decimal? EditedBoundaryCenterLatitude { get; set; }
        public decimal? EditedBoundaryCenterLongitude { get; set; }
        public string FieldContractType { get; set; }
        public int? FieldContractTypeId { get; set; }

        #endregion //PUBLIC

        #region CONSTRUCTORS

        public FieldDetailBoundaryViewModel()
            : base()
        {
            // Neither ToViewModel overload sets these edited-center coordinates, so they stay null
            // unless a caller assigns them.
            EditedBoundaryCenterLatitude = null;
            EditedBoundaryCenterLongitude = null;
        }

        public FieldDetailBoundaryViewModel(FieldDetailBoundary model)
            : this()
        {
            EditedBoundaryCenterLatitude = null;
            EditedBoundaryCenterLongitude = null;
            ToViewModel(model);
        }

        #endregion //CONSTRUCTORS

        #region IViewModel Implementation

        public void ToViewModel(IDataModel model)
        {
            // A matching row goes to the typed overload, and rows of any other type are ignored.
            if (model is FieldDetailBoundary)
            {
                this.ToViewModel(model as FieldDetailBoundary);
            }
        }

        public void ToViewModel(FieldDetailBoundary model)
        {
            // The row must be non-null because its members are read directly. Locations and the
            // point lists are not filled here.
            this.Id = model.fld_id;
            this.Area = model.fld_area;
            this.GfmId = model.fld_gfm_id;
            this.ParentType = model.fld_parent_type;
            this.FieldName = model.fld_name;
            this.FieldLatitde = model.fld_gps_lat;
            this.FieldLongitude = model.fld_gps_long;
            this.GlyId = model.gly_id;
            this.GlyFldId = model.gly_fld_id;
            this.Kml = model.gly_kml;
            this.Type = model.gly_type;
            this.Name = model.gly_name;
            this.CropYear = model.fld_crop_year;
            this.FarmMasterId = model.fld_frm_id;
            this.ParentFieldId = model.fld_parent_fld_id;
            // The file name passes through GetFileName, so it is empty when absent and otherwise
            // has any .shp turned into .kml.
            this.FileName = this.GetFileName(model.gly_filename);
            this.GeoFeatureId = model.fgf_id;
            this.LegalLandLocationLatitude = model.fdl_gps_lat;
            this.LegalLandLocationLongitude = model.fdl_gps_long;
            this.FieldMapColor = model.fld_map_color;
            this.CodeCropActual_MapColor = model.cct2_default_map_color;
            this.CodeCropPlan_MapColor = model.cct_default_map_color;
            this.FieldContractType = model.fld_contract_type;
            this.FieldContractTypeId = model.fld_contract_type_id;
        }

        public void FromViewModel(IDataModel model)
        {
            // Writes every mapped field back, the private colors included; FileName is not written
            // back because it was derived from gly_filename.
            FieldDetailBoundary m = model as FieldDetailBoundary;
            if (m != null)
            {
                m.fld_id = this.Id;
                m.fld_area = this.Area;
                m.fld_gfm_id = this.GfmId;
                m.fld_parent_type = this.ParentType;
                m.fld_gps_lat = this.FieldLatitde;
                m.fld_gps_long = this.FieldLongitude;
                m.gly_id = this.GlyId;
                m.gly_fld_id = this.GlyFldId;
                m.gly_kml = this.Kml;
                m.gly_type = this.Type;
                m.gly_name = this.Name;
                m.fld_crop_year = this.CropYear;
                m.fld_parent_fld_id = this.ParentFieldId;
                m.fld_frm_id = this.FarmMasterId;
                m.fld_name = this.FieldName;
                m.fgf_id = this.GeoFeatureId;
                m.fdl_gps_lat = this.LegalLandLocationLatitude;
                m.fdl_gps_long = this.LegalLandLocationLongitude;
                m.fld_map_color = this.FieldMapColor;
                m.cct2_default_map_color = this.CodeCropActual_MapColor;
                m.cct_default_map_color = this.CodeCropPlan_MapColor;
                m.fld_contract_type = this.FieldContractType;
                m.fld_contract_type_id = this.FieldContractTypeId;
            }
        }

        public IDataModel FromViewModel()
        {
            // Always returns null, so no new row is ever created from this view model.
            return null;
        }

        #endregion //IViewModel Implementation


        #region OTHER STATICS

        public static List<FieldDetailBoundaryViewModel> GetFarmMasterDataByFarmIdAndCropYear(int id, int year)
        {
            // In this overload every returned row is converted, with no contract-type, rectangle
            // or parent-type filter.
            return FieldDetailBoundary.GetFarmMasterDataByFarmIdAndCropYear(id, year).Select(x => new FieldDetailBoundaryViewModel(x)).ToList();
        }

        static public List<FieldDetailBoundaryViewModel> GetFarmMasterDataByFarmIdAndCropYear(int id, int year, double bottomLeftLatitude, double bottomLeftLongitude, double topRightLatitude, double topRightLongitude)
        {
            // Bounded rows come from the rectangle given by the bottom-left and top-right corners
            // and are filtered by ViewModelBag.ContractTypeIds.
            var retValues = FieldDetailBoundary.GetFarmMasterDataByFarmIdAndCropYear(id, year, ViewModelBag.ContractTypeIds, bottomLeftLatitude, bottomLeftLongitude, topRightLatitude, topRightLongitude).Select(x => new FieldDetailBoundaryViewModel(x)).ToList();
            
            // Edited fields are fetched for the whole farm and year without the rectangle, then
            // appended as they are, without being merged with the bounded rows.
            var editedFields = FieldDetailBoundary.GetEditedFieldsForFarmIdAndCropYear(id, year, ViewModelBag.ContractTypeIds).Select(x => new FieldDetailBoundaryViewModel(x)).ToList();
            if (editedFields != null && editedFields.Count > 0)
            {
                retValues.AddRange(editedFields);
            }

            // Only rows with ParentType 0 or 1 are kept, from both the bounded list and the edited
            // list.
            return retValues.Where(x => x.ParentType < 2).Select(x => x).ToList();
        }

        public static List<FieldDetailBoundaryViewModel> GetFarmMasterDataForAllFarms(int cropYear, double bottomLeftLatitude, double bottomLeftLongitude, double topRightLatitude, double topRightLongitude)
        {
            var retValues = FieldDetailBoundary.GetFarmMasterDataForAllFarms(cropYear, ViewModelBag.ContractTypeIds, bottomLeftLatitude, bottomLeftLongitude, topRightLatitude, topRightLongitude).Select(x => new FieldDetailBoundaryViewModel(x)).ToList();

            // Appends edited fields the same way as the single-farm version, but applies no
            // ParentType filter to the result.
            var editedFields = FieldDetailBoundary.GetEditedFieldsForAllFarms(cropYear, ViewModelBag.ContractTypeIds).Select(x => new FieldDetailBoundaryViewModel(x)).ToList();
            if (editedFields != null && editedFields.Count > 0)
            {
                retValues.AddRange(editedFields);
            }

            return retValues;
        }

        public static FieldDetailBoundaryViewModel GetFieldByIdAndCropYear(int id, int year)
        {
            var locs = FieldDetailBoundary.GetFieldByIdAndCropYear(id, year);
            // Only the first matching row is used, and an empty result gives null.
            if (locs.Count > 0)
            {
                return new FieldDetailBoundaryViewModel(locs.First());
            }
            return null;
        }
        #endregion


        #region Location related

        public void GetAllLocations()
        {
            double z1, z2;
            bool found = false;

            // The null check on Latitudes makes the gathering run once; later calls return without
            // refreshing, even if the coordinates have changed.
            if (Latitudes == null)
            {
                Latitudes = new List<double>();
                Longitudes = new List<double>();

                // take location from the master table first
                if (this.FieldLatitde.HasValue == true && this.FieldLongitude.HasValue == true)
                {
                    // The master-table coordinate wins: when it is present and non-zero, it is the
                    // only point added, though Locations is still loaded below.
                    z1 = System.Convert.ToDouble(this.FieldLatitde.Value);
                    z2 = System.Convert.ToDouble(this.FieldLongitude.Value);

                    // Fix For: gps=0/0 somewhere in North Atlantic
                    if (System.Math.Abs(z1) > System.Double.Epsilon && System.Math.Abs(z2) > System.Double.Epsilon)
                    {
                        this.Latitudes.Add(z1);
                        this.Longitudes.Add(z2);

                        found = true;
                    }
                }

                // Locations are read for ViewModelBag.CropYear, not for this object's CropYear
                // property.
                var locs = FieldLocation.GetByFieldIdAndCropYear(this.Id, ViewModelBag.CropYear);
                if (locs != null && locs.Count > 0)
                {
                    this.Locations = locs.Select(x => new FieldLocationViewModel(x)).ToList();

                    // This branch runs only when the master coordinate was missing or zero. Each
                    // location whose two strings parse as doubles and are both non-zero adds a
                    // point, so a master of 0/0 falls back to this list.
                    if (found == false)
                    {
                        foreach (var item in locs)
                        {
                            if (double.TryParse(item.fdl_gps_lat, out z1) == true && double.TryParse(item.fdl_gps_long, out z2) == true)
                            {
                                // Fix For: gps=0/0 somewhere in North Atlantic
                                if (System.Math.Abs(z1) > System.Double.Epsilon && System.Math.Abs(z2) > System.Double.Epsilon)
                                {
                                    this.Latitudes.Add(z1);
                                    this.Longitudes.Add(z2);
                                }

                            }
                        }
                    }
                }
            }
        }


        public bool HasKMLBoundaries
        {
            get
            {
                // A KML layer counts only when there is no edited geo feature; a non-zero
                // GeoFeatureId makes this false, so an edited boundary takes precedence.
                return this.GlyId != 0 && this.GeoFeatureId == 0;
            }
        }

        public bool HasEditedBoundary
        {
            get
            {
                return this.GeoFeatureId != 0;
            }
        }

        public bool HasFieldLocation
        {
            get
            {
                // Checks only that both values are present, so a 0/0 coordinate still counts here,
                // unlike in HasLegalLandLocation and GetAllLocations.
                return this.FieldLatitde.HasValue == true
                    && this.FieldLongitude.HasValue == true 
                    && this.FieldLatitde.HasValue == true 
                    && this.FieldLongitude.HasValue == true;
            }
        }

        public bool HasLegalLandLocation
        {
            get
            {
                // Requires both coordinates to be present and each to differ from zero.
                return this.LegalLandLocationLatitude.HasValue == true 
                    && this.LegalLandLocationLongitude.HasValue == true
                    && System.Math.Abs((double) LegalLandLocationLatitude.Value) > Double.Epsilon
                    && System.Math.Abs((double)LegalLandLocationLongitude.Value) > Double.Epsilon;
            }
        }


        /// <summary>
        /// Color to be used for rendering the boundary
        /// </summary>
        public string ColorOnMap
        {
            get
            {
                // The field's own color comes first, then the actual crop's default, then the
                // planned crop's default; an empty string counts as missing.
                if (!string.IsNullOrEmpty(this.FieldMapColor))
                {
                    return this.FieldMapColor;
                }
                else if (!string.IsNullOrEmpty(this.CodeCropActual_MapColor))
                {
                    return this.CodeCropActual_MapColor;
                }
                else if (!string.IsNullOrEmpty(this.CodeCropPlan_MapColor))
                {
                    return this.CodeCropPlan_MapColor;
                }

                // Fixed fallback used when none of the three colors is set.
                return "#FF8DF2F0"; // Other
            }
        }

        #endregion

        public FieldBoundaryViewModel GetBoundaryViewModelFromBoundaryGeoFeature()
        {
            // Without an edited geo feature there is nothing to load, so null is returned before
            // any lookup.
            if (this.HasEditedBoundary == false)
            {
                return null;
            }

            FieldBoundaryViewModel bvm = new FieldBoundaryViewModel();

            // Loads the boundary by GeoFeatureId through FieldBoundaryViewModel.Get.
            bvm.Get(this.GeoFeatureId);

            // Pre processing
            if (bvm.OffsetData != null)
            {
                bvm.FillBoundaryGeoFeature(); // doing pre-processing
                
                return bvm;
            }
            else
            {
                // A loaded boundary without OffsetData is discarded, so callers receive either a
                // filled boundary or null.
                return null;
            }
        }

        #region Default Operations

        public void Get(int Id)
        {
            // All four default operations throw NotImplementedException, so this view model cannot
            // load, save or delete a row by itself.
            throw new NotImplementedException("FieldDetailBoundaryViewModel Get(Id) Not supported");
        }

        public void Insert()
        {
            throw new NotImplementedException("FieldDetailBoundaryViewModel Insert Not supported");
        }

        public void Update()
        {
            throw new NotImplementedException("FieldDetailBoundaryViewModel Update Not supported");
        }

        public void Delete()
        {
            throw new NotImplementedException("FieldDetailBoundaryViewModel Delete Not supported");
        }

        #endregion //Default Operations
    }
}
