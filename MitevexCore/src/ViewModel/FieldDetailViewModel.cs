/*
 * Maps a FieldDetail row onto screen-facing properties and back, and loads the records kept for
 * that field and crop year. ToViewModel copies the columns, then derives the crop strings, unit
 * abbreviations, display area and approval flag from the shared ViewModelBag lookups.
 * FromViewModel first converts DisplayArea back into Area and then copies the columns onto the
 * row. The private model field remembers the row used last, so Update and Delete act on it. Seeds,
 * harvests, events, reports, locations and benchmarks are filled only by their own Get methods,
 * while the two application lists load themselves on first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.KML;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// One field in one crop year (a FieldDetail row) with its crops, yields, dates, location and
    /// the seed, harvest, report and irrigation records the field screens show. Area is kept in
    /// square metres; DisplayArea is in the account's area unit.
    /// </summary>
    public class FieldDetailViewModel : IViewModel, ISearchable, ITransactionable
    {
        /// <summary>
        /// The row this object was loaded from or saved to. It is null after the parameterless
        /// constructor until Get, Insert or Update sets it, and Clone clears it so a clone never
        /// writes through the original's row.
        /// </summary>
        private IDataModel model;

        public int Id { get; set; }
        public int CropYear { get; set; }
        public int? FrmId { get; set; }
        public int? GfmId { get; set; }
        [Required("warning_name_required")]
        public string Name { get; set; }
        public string Legal { get; set; }
        public string FarmName { get; set; }
        /// <summary>
        /// Area is the stored value and DisplayArea is derived from it by ConvertDisplayArea.
        /// FromViewModel turns DisplayArea back into Area only when DisplayArea has a value, so a
        /// null DisplayArea leaves Area as it was.
        /// </summary>
        public decimal? Area { get; set; }
        public decimal? DisplayArea { get; set; }
        public decimal? BoundaryAcres { get; set; }
        public long? CfFieldId { get; set; }
        public long? CfGrownCropId { get; set; }

        public string IntendedCrop { get; set; }
        public int? IntendedCropId { get; set; }
        public string Variety { get; set; }
        public string Grade { get; set; }
        public string CropDesc { get; set; }
        public int? ActualCropId { get; set; }
        public string ActualCropDesc { get; set; }
        public string ActualVariety { get; set; }
        public string ActualGrade { get; set; }
        public string ActualCropString { get; set; }
        public string CropDescription { get; set; }
        public string FullCropString { get; set; }

        public int? PriorCropId { get; set; }
        public string PriorCrop { get; set; }
        public string PriorCropDesc { get; set; }

        public string TargetYield { get; set; }
        public int? TargetYieldUnitOfMeasure { get; set; }
        public string TargetYieldUnitOfMeasureString { get; set; }
        public decimal? TargetMoisture { get; set; }
        public double? ActualYield { get; set; }
        public int? ActualYieldUOfM { get; set; }
        public string ActualYieldUOfMString { get; set; }
        public string SoilType { get; set; }

        public DateTime? SeededDate { get; set; }
        public DateTime? HarvestDate { get; set; }

        public int? ParentFldId { get; set; }
        public byte ParentType { get; set; }
        public byte CropSequence { get; set; }
        public bool? IsPerennialCrop { get; set; }
        public int? SeasonNumber { get; set; }
        public bool? IsFinalSeason { get; set; }

        public string MapColor { get; set; }
        public string ImageSourcePath { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public List<FieldLocationViewModel> Locations { get; set; }

        /// <summary>
        /// Map layers of the field and the centre of its boundary, filled by the map screens
        /// (BoundaryCenter is a field so it can be passed as an out argument).
        /// </summary>
        public Dictionary<int, IKml> KmlLayers { get; set; }
        public double[] BoundaryCenter;

        public SeedDetailViewModel PrimarySeed { get; set; }
        public List<SeedDetailViewModel> SeedPlans { get; set; } = new List<SeedDetailViewModel>();
        public List<FieldHarvestDataViewModel> Harvests { get; set; } = new List<FieldHarvestDataViewModel>();
        public List<FarmEventViewModel> FarmEvents { get; set; } = new List<FarmEventViewModel>();
        public List<FieldReportViewModel> Reports { get; set; } = new List<FieldReportViewModel>();
        /// <summary>
        /// Backing field for the lazy list; null means not read yet, so assigning null makes the
        /// next read query again.
        /// </summary>
        private List<PesticideApplicationViewModel> pesticideApplications;

        /// <summary>
        /// The field's product applications of its crop year, read when first used.
        /// </summary>
        public List<PesticideApplicationViewModel> PesticideApplications
        {
            // The first read queries with the Id and CropYear set at that moment, so set both
            // before reading. A null result becomes an empty list, which is cached and not queried
            // again.
            get { return pesticideApplications ?? (pesticideApplications = PesticideApplicationViewModel.GetByFieldIdAndCropYear(Id, CropYear) ?? new List<PesticideApplicationViewModel>()); }
            set { pesticideApplications = value; }
        }
        public List<FarmBinTransactionViewModel> Transactions { get; set; }

        /// <summary>
        /// True when the field manager approved the field; the screens then offer to unlock it
        /// before editing.
        /// </summary>
        public bool UnlockFieldEnabled { get; set; }

        public bool IsSelected { get; set; }

        /// <summary>
        /// The actual crop, else the intended crop, else null.
        /// </summary>
        public int? FoundCropId
        {
            get { return ActualCropId ?? IntendedCropId; }
        }

        /// <summary>
        /// Pounds per bushel of the field's crop (0 when the crop has none).
        /// </summary>
        public decimal BushelToTonne
        {
            get
            {
                // With neither an actual nor an intended crop, or when the crop is missing from
                // the code table, the result is 0.
                var cropId = FoundCropId;
                if (cropId == null)
                {
                    return 0;
                }
                var crop = ViewModelBag.CodeCropTypes?.FirstOrDefault(x => x.cct_id == cropId.Value);
                return crop?.cct_bushel_to_tonne ?? 0;
            }
        }

        /// <summary>
        /// The vineyard crop (the permanent-crop screens use crop 412).
        /// </summary>
        public bool IsVineCrop
        {
            // A null FoundCropId compares unequal, so a field with no crop is never counted here.
            get { return FoundCropId == 412; }
        }

        public bool ShouldDisplaySequencenumber
        {
            // Counts the parent, or this field when it has no parent, together with its children
            // in this crop year. For example, a parent and one child in the same year give 2,
            // which is more than 1, so the result is true. Every read queries the rows and fully
            // loads each one with its lookups, so avoid calling it in a loop.
            get { return GetAllByParentId(ParentFldId ?? Id).Count(x => x.CropYear == CropYear) > 1; }
        }

        public string SeasonInfo
        {
            get
            {
                // A null IsPerennialCrop is treated like false.
                if (IsPerennialCrop != true)
                {
                    return string.Empty;
                }
                // A missing season number counts as 1, so a perennial crop gives "P-1"; season 3
                // gives "P-3".
                return "P-" + SeasonNumber.GetValueOrDefault(1);
            }
        }

        /// <summary>
        /// The actual yield with its unit; a screen that has just recorded a harvest sets it.
        /// </summary>
        public string HarvestYieldActual
        {
            get
            {
                // A value that was set wins, even an empty string; setting null falls back to the
                // stored yield. For example, 1234.5 with unit "bu" formats as "1,234.50 bu" in a
                // culture that groups with commas, and there is no yield gives "".
                return harvestYieldActual ?? (ActualYield.HasValue ? ActualYield.Value.ToString("N") + " " + ActualYieldUOfMString : string.Empty);
            }
            set { harvestYieldActual = value; }
        }
        private string harvestYieldActual;

        public int? FieldContractStatusId { get; set; }

        public bool isContractAttachedToField
        {
            // Queries the contract store on every read.
            get { return FieldContract.ContractAttachedToField(Id, CropYear); }
        }

        /// <summary>
        /// Loads the field's reports of its crop year.
        /// </summary>
        public void GetReports()
        {
            // Replaces the list outright with the result for the current Id and CropYear.
            Reports = FieldReportViewModel.GetAllByFieldId(Id, CropYear);
        }

        #region ISearchable
        public string DisplayValue1 { get { return Name; } }
        public string DisplayValue2 { get { return FullCropString; } }
        /// <summary>
        /// Formats with two decimals in the current culture, or gives "" when there is no display
        /// area.
        /// </summary>
        public string DisplayValue3 { get { return DisplayArea.HasValue ? DisplayArea.Value.ToString("N2") : string.Empty; } }
        public DateTime? SearchDate { get { return SeededDate; } }
        #endregion

        public FieldDetailViewModel()
        {
        }

        public FieldDetailViewModel(IDataModel model)
        {
            // Keeps the row so that later Update and Delete calls act on it without a new lookup.
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var fd = model as FieldDetail;
            // Any other model type is ignored and the properties keep their values.
            if (fd == null)
            {
                return;
            }
            Id = fd.fld_id;
            CropYear = fd.fld_crop_year;
            FrmId = fd.fld_frm_id;
            GfmId = fd.fld_gfm_id;
            // Turns the HTML entity &quot; back into a double quote; a null or empty name is kept
            // as it is. FromViewModel writes Name unchanged, so a saved name then holds the plain
            // character.
            Name = string.IsNullOrEmpty(fd.fld_name) ? fd.fld_name : fd.fld_name.Replace("&quot;", "\"");
            Legal = fd.fld_legal;
            Area = fd.fld_area;
            BoundaryAcres = fd.fld_boundary_acres;
            CfFieldId = fd.fld_cf_fld_id;
            CfGrownCropId = fd.fld_cf_gc_id;
            IntendedCrop = fd.fld_intended_crop;
            IntendedCropId = fd.fld_intended_crop_id;
            Variety = fd.fld_variety;
            Grade = fd.fld_grade;
            CropDesc = fd.fld_crop_desc;
            ActualCropId = fd.fld_actual_crop_id;
            ActualCropDesc = fd.fld_actual_crop_desc;
            ActualVariety = fd.fld_actual_variety;
            ActualGrade = fd.fld_actual_grade;
            PriorCropId = fd.fld_prior_crop_id;
            PriorCrop = fd.fld_prior_crop;
            PriorCropDesc = fd.fld_prior_crop_desc;
            TargetYield = fd.fld_target_yield;
            TargetYieldUnitOfMeasure = fd.fld_target_yield_unit_of_measure;
            TargetMoisture = fd.fld_target_moisture;
            ActualYield = fd.fld_actual_yield;
            ActualYieldUOfM = fd.fld_actual_yield_u_of_m;
            SoilType = fd.fld_soil_type;
            SeededDate = fd.fld_seeded_date;
            HarvestDate = fd.fld_harvest_date;
            ParentFldId = fd.fld_parent_fld_id;
            ParentType = fd.fld_parent_type;
            CropSequence = fd.fld_crop_sequence;
            IsPerennialCrop = fd.fld_perennial_crop;
            SeasonNumber = fd.fld_season_number;
            IsFinalSeason = fd.fld_final_season;
            MapColor = fd.fld_map_color;
            FieldContractStatusId = fd.fld_cts_id;
            // Both coordinates must be present. Otherwise Latitude and Longitude keep their
            // previous values, which are 0 on a new object, and GetLocations treats 0 as unset.
            if (fd.fld_gps_lat.HasValue && fd.fld_gps_long.HasValue)
            {
                Latitude = (double)fd.fld_gps_lat.Value;
                Longitude = (double)fd.fld_gps_long.Value;
            }
            if (FrmId.HasValue)
            {
                // Runs one farm lookup per load; a farm that is not found leaves FarmName null.
                var farm = FarmMaster.GetFarmById(FrmId.Value);
                FarmName = farm?.frm_farm_name;
            }
            // These calls rely on the values copied above: crop ids for the crop strings, unit ids
            // for the abbreviations, Area for the display area, and Id, CropYear and FrmId for the
            // approval check. They must stay after the copying.
            SetCropString();
            GetExtras();
            ConvertDisplayArea();
            UnlockFieldEnabled = FieldManagerApproval();
        }

        public void FromViewModel(IDataModel model)
        {
            var fd = model as FieldDetail;
            if (fd == null)
            {
                return;
            }
            // Runs first so that an edited DisplayArea reaches Area before Area is copied. As a
            // side effect it also changes this object's Area. Boundary acres, GPS position and the
            // Cf ids are not written, so the row keeps its own values for them.
            ConvertDbArea();
            fd.fld_id = Id;
            fd.fld_crop_year = CropYear;
            fd.fld_frm_id = FrmId;
            fd.fld_gfm_id = GfmId;
            fd.fld_name = Name;
            fd.fld_legal = Legal;
            fd.fld_area = Area;
            fd.fld_intended_crop = IntendedCrop;
            fd.fld_intended_crop_id = IntendedCropId;
            fd.fld_variety = Variety;
            fd.fld_grade = Grade;
            fd.fld_crop_desc = CropDesc;
            fd.fld_actual_crop_id = ActualCropId;
            fd.fld_actual_crop_desc = ActualCropDesc;
            fd.fld_actual_variety = ActualVariety;
            fd.fld_actual_grade = ActualGrade;
            fd.fld_prior_crop_id = PriorCropId;
            fd.fld_prior_crop = PriorCrop;
            fd.fld_prior_crop_desc = PriorCropDesc;
            fd.fld_target_yield = TargetYield;
            fd.fld_target_yield_unit_of_measure = TargetYieldUnitOfMeasure;
            fd.fld_target_moisture = TargetMoisture;
            fd.fld_actual_yield = ActualYield;
            fd.fld_actual_yield_u_of_m = ActualYieldUOfM;
            fd.fld_soil_type = SoilType;
            fd.fld_seeded_date = SeededDate;
            fd.fld_harvest_date = HarvestDate;
            fd.fld_parent_fld_id = ParentFldId;
            fd.fld_parent_type = ParentType;
            fd.fld_crop_sequence = CropSequence;
            fd.fld_perennial_crop = IsPerennialCrop;
            fd.fld_season_number = SeasonNumber;
            fd.fld_final_season = IsFinalSeason;
            fd.fld_map_color = MapColor;
            fd.fld_cts_id = FieldContractStatusId;
        }

        public IDataModel FromViewModel()
        {
            var fd = new FieldDetail();
            FromViewModel(fd);
            return fd;
        }

        /// <summary>
        /// Loads the field in the current crop year.
        /// </summary>
        public void Get(int id)
        {
            // Uses the crop year selected in ViewModelBag at the time of the call.
            Get(id, ViewModelBag.CropYear);
        }

        public void Get(int id, int year)
        {
            var fd = FieldDetail.GetByIdAndYear(id, year);
            // When no row matches, the object and its remembered row are left unchanged.
            if (fd != null)
            {
                model = fd;
                ToViewModel(fd);
            }
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new FieldDetail();
            }
            // Id 0 marks an unsaved field, which gets the next free negative id. GetUpdatedFieldId
            // later swaps it for the synced id.
            if (Id == 0)
            {
                Id = Database.Instance.GetNextNegativeId("FieldDetail", "fld_id");
            }
            // a new crop zone belongs to the current farm
            FrmId = FrmId ?? ViewModelBag.FarmMasterId;
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            if (model == null)
            {
                // Without a remembered row, the stored one is looked up by Id and CropYear. When
                // none exists the field is inserted instead; Insert sets model itself, and the
                // return prevents a second write.
                model = FieldDetail.GetByIdAndYear(Id, CropYear);
                if (model == null)
                {
                    Insert();
                    return;
                }
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // Does nothing when no row has been loaded or saved.
            model?.Delete();
        }

        public FieldDetailViewModel Clone()
        {
            // The copy is shallow. The five lists become new lists but share their items, and
            // KmlLayers, BoundaryCenter, PrimarySeed, Transactions, FieldBenchmarks and both
            // cached application lists stay shared with the original. Clearing model makes the
            // clone's Update look its row up again by Id and CropYear.
            var clone = (FieldDetailViewModel)MemberwiseClone();
            clone.model = null;
            clone.Locations = Locations?.ToList();
            clone.SeedPlans = SeedPlans?.ToList();
            clone.Harvests = Harvests?.ToList();
            clone.FarmEvents = FarmEvents?.ToList();
            clone.Reports = Reports?.ToList();
            return clone;
        }

        /// <summary>
        /// True when an editable value differs from the target.
        /// </summary>
        public bool Compare(FieldDetailViewModel target)
        {
            if (target == null)
            {
                // A missing target counts as a difference.
                return true;
            }
            // Compares DisplayArea, the value the user edits, instead of Area. For example, equal
            // names with display areas 10.00 and 10.50 give true. Derived strings, the actual crop
            // id and the location are not compared.
            return Name != target.Name || Legal != target.Legal || DisplayArea != target.DisplayArea ||
                   IntendedCropId != target.IntendedCropId || Variety != target.Variety || Grade != target.Grade ||
                   CropDesc != target.CropDesc || TargetYield != target.TargetYield ||
                   TargetYieldUnitOfMeasure != target.TargetYieldUnitOfMeasure || TargetMoisture != target.TargetMoisture ||
                   PriorCropId != target.PriorCropId || PriorCropDesc != target.PriorCropDesc ||
                   SoilType != target.SoilType || SeededDate != target.SeededDate || HarvestDate != target.HarvestDate ||
                   ActualYield != target.ActualYield || ActualYieldUOfM != target.ActualYieldUOfM ||
                   MapColor != target.MapColor || FieldContractStatusId != target.FieldContractStatusId;
        }

        public static FieldDetailViewModel GetByIdAndYear(int id, int year)
        {
            var fd = FieldDetail.GetByIdAndYear(id, year);
            // Runs the full ToViewModel load with all its lookups; gives null when no row matches.
            return fd != null ? new FieldDetailViewModel(fd) : null;
        }

        /// <summary>
        /// The field without the lookups of the full load (farm name, approval).
        /// </summary>
        public static FieldDetailViewModel GetByIdAndYearLight(int id, int year)
        {
            var fd = FieldDetail.GetByIdAndYear(id, year);
            if (fd == null)
            {
                return null;
            }
            // Sets model so that Update and Delete work. Unlike ToViewModel, it does not decode
            // the name or build the crop strings, unit abbreviations, dates or yields.
            return new FieldDetailViewModel
            {
                model = fd,
                Id = fd.fld_id,
                CropYear = fd.fld_crop_year,
                FrmId = fd.fld_frm_id,
                GfmId = fd.fld_gfm_id,
                Name = fd.fld_name,
                Area = fd.fld_area,
                CfFieldId = fd.fld_cf_fld_id,
                CfGrownCropId = fd.fld_cf_gc_id,
                IntendedCropId = fd.fld_intended_crop_id,
                ActualCropId = fd.fld_actual_crop_id,
                ParentFldId = fd.fld_parent_fld_id,
                CropSequence = fd.fld_crop_sequence,
                DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), fd.fld_area),
            };
        }

        /// <summary>
        /// The field and its crop-sequence children, all years.
        /// </summary>
        public static List<FieldDetailViewModel> GetAllByParentId(int fieldId)
        {
            // Each row runs the full ToViewModel load, so every row costs its own lookups.
            return FieldDetail.GetAllByParentId(fieldId).Select(x => new FieldDetailViewModel(x)).ToList();
        }

        /// <summary>
        /// The field's area in the account's area unit, or null without a field or area.
        /// </summary>
        public static decimal? GetDisplayArea(int fieldId, int cropYear)
        {
            // Reads the area only; gives null when no row matches.
            var fd = FieldDetail.GetAreaByIdAndYear(fieldId, cropYear);
            if (fd == null)
            {
                return null;
            }
            return Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), fd.fld_area);
        }

        public static string GetContractStatusNameById(int? statusId)
        {
            // An unset or unknown status gives "". Every call loads all statuses.
            if (!statusId.HasValue)
            {
                return string.Empty;
            }
            var status = FieldContractStatus.GetAll().FirstOrDefault(x => x.cts_id == statusId.Value);
            return status?.cts_name ?? string.Empty;
        }

        /// <summary>
        /// The id the field has now: a field made on the device gets the server's id when synced,
        /// so it is found again by its row id.
        /// </summary>
        public int GetUpdatedFieldId()
        {
            // An empty sys_row_id means the row has no identity to look up. When no row matches,
            // Id stays as it is. Either way, Id is updated in place and also returned.
            var fd = model as FieldDetail;
            if (fd != null && fd.sys_row_id != Guid.Empty)
            {
                var current = FieldDetail.GetBySysRowId(fd.sys_row_id);
                if (current != null)
                {
                    Id = current.fld_id;
                }
            }
            return Id;
        }

        public void SetCropString()
        {
            // Without a current farm the company id is 0. The grade is appended only when that
            // company has the grade module.
            var cmpId = ViewModelBag.GetCurrentFarm()?.CmpId ?? 0;
            var gradeAccess = ModuleAccessView.CheckCompanyAccess("MDL-CROP-GRADE", cmpId);
            // Only CropDescription is reset here. With neither crop id set, FullCropString,
            // IntendedCrop and ActualCropString keep their earlier values.
            CropDescription = string.Empty;
            if (IntendedCropId != null)
            {
                // A crop that is missing from the code table leaves the stored IntendedCrop text
                // in use.
                var intended = ViewModelBag.CodeCropTypes?.FirstOrDefault(x => x.cct_id == IntendedCropId);
                if (intended != null)
                {
                    IntendedCrop = intended.cct_name;
                }
                if (ActualCropId == null)
                {
                    CropDescription = Join(IntendedCrop, CropDesc, Variety);
                    FullCropString = gradeAccess ? Join(CropDescription, Grade) : CropDescription;
                }
            }
            // The actual crop, when set, overrides the intended one. For example, Wheat with an
            // empty description, variety Red and grade No. 1, with grade access, gives "Wheat -
            // Red - No. 1".
            if (ActualCropId != null)
            {
                var actual = ViewModelBag.CodeCropTypes?.FirstOrDefault(x => x.cct_id == ActualCropId);
                if (actual != null)
                {
                    ActualCropString = actual.cct_name;
                }
                CropDescription = Join(ActualCropString, ActualCropDesc, ActualVariety);
                FullCropString = gradeAccess ? Join(CropDescription, ActualGrade) : CropDescription;
            }
        }

        private static string Join(params string[] parts)
        {
            // Null and empty parts are skipped, so no separator is doubled or left dangling; when
            // all parts are empty the result is "".
            return string.Join(" - ", parts.Where(x => !string.IsNullOrEmpty(x)));
        }

        public void GetExtras()
        {
            // An id that is not in the unit list gives null. A unit id that is null leaves the
            // earlier abbreviation in place.
            if (TargetYieldUnitOfMeasure != null)
            {
                TargetYieldUnitOfMeasureString = ViewModelBag.YieldUnitsOfMeasures?.FirstOrDefault(x => x.Id == TargetYieldUnitOfMeasure.Value)?.yum_abbreviation;
            }
            if (ActualYieldUOfM != null)
            {
                ActualYieldUOfMString = ViewModelBag.YieldUnitsOfMeasures?.FirstOrDefault(x => x.Id == ActualYieldUOfM.Value)?.yum_abbreviation;
            }
        }

        public string GetCropName()
        {
            // The actual crop wins whenever its id is set, even if its name string is empty.
            return ActualCropId != null ? ActualCropString : IntendedCrop;
        }

        public string GetSubCropName()
        {
            return ActualCropId != null ? ActualCropDesc : CropDesc;
        }

        /// <summary>
        /// A condition for a join on FieldDetail (alias fd) that keeps fields with this field's
        /// sub crop (crop description).
        /// </summary>
        public string GetSubCropQuery()
        {
            // Begins with a newline and "and" so it can be added to an existing WHERE clause. It
            // compares row fd with this field's stored row, not with unsaved edits, and null
            // descriptions on either side count as "". Id and CropYear are integers, so they go in
            // as plain numbers.
            return string.Format("\nand ifnull(case when fd.fld_actual_crop_id is null then fd.fld_crop_desc else fd.fld_actual_crop_desc end, '') = " +
                                 "(select ifnull(case when f2.fld_actual_crop_id is null then f2.fld_crop_desc else f2.fld_actual_crop_desc end, '') " +
                                 "from FieldDetail f2 where f2.fld_id = {0} and f2.fld_crop_year = {1})", Id, CropYear);
        }

        /// <summary>
        /// The unit harvests of the field's crop are counted in: the commodity's harvest unit,
        /// else the crop's yield unit.
        /// </summary>
        public YieldUnitsOfMeasure GetHarvestYieldUnit()
        {
            // Without a current farm the company id is -1. The commodity's harvest unit wins when
            // it resolves; otherwise the crop's yield-unit abbreviation from the code table is
            // used, and null is returned when neither exists.
            var cmpId = ViewModelBag.GetCurrentFarm()?.CmpId ?? -1;
            var commodity = OrganizationCommodity.GetByMasterCropId(FoundCropId, FrmId);
            if (commodity?.HarvestUofMID != null)
            {
                var unit = YieldUnitsOfMeasure.GetById(commodity.HarvestUofMID.Value, cmpId);
                if (unit != null)
                {
                    return unit;
                }
            }
            var crop = ViewModelBag.CodeCropTypes?.FirstOrDefault(x => x.cct_id == FoundCropId);
            if (!string.IsNullOrEmpty(crop?.cct_yeild_units))
            {
                return YieldUnitsOfMeasure.GetByAbbreviation(crop.cct_yeild_units, cmpId);
            }
            return null;
        }

        public string GetHarvestCropUnit()
        {
            // Gives "" when no unit is found, so it can go straight into a label.
            return GetHarvestYieldUnit()?.yum_abbreviation ?? string.Empty;
        }

        /// <summary>
        /// Loads the seed applications into SeedPlans; the primary one sets the actual crop and
        /// seeded date (all cleared when there is none, when updateActualCrop).
        /// </summary>
        public void GetSeedApplications(SeedListSortBy sortBy = SeedListSortBy.Date, bool updateActualCrop = true)
        {
            // A null result becomes an empty list. PrimarySeed is the first plan whose Primary is
            // 1.
            SeedPlans = SeedDetailViewModel.GetAllByFieldAndCropYear(Id, CropYear, sortBy) ?? new List<SeedDetailViewModel>();
            PrimarySeed = SeedPlans.FirstOrDefault(x => x.Primary == 1);
            if (!updateActualCrop)
            {
                return;
            }
            // These values only change this object; they reach the row when Update or Insert runs.
            // SetCropString then rebuilds the strings from the new actual crop.
            if (PrimarySeed != null)
            {
                ActualCropId = PrimarySeed.ProductId;
                ActualCropDesc = PrimarySeed.Description;
                ActualVariety = PrimarySeed.Variety;
                ActualGrade = PrimarySeed.Grade;
                SeededDate = PrimarySeed.Date;
            }
            else
            {
                ActualCropId = null;
                ActualCropDesc = string.Empty;
                ActualVariety = string.Empty;
                ActualGrade = string.Empty;
                SeededDate = null;
            }
            SetCropString();
        }

        public void GetHarvests()
        {
            Harvests = FieldHarvestDataViewModel.GetAllByFieldIdAndCropYear(Id, CropYear) ?? new List<FieldHarvestDataViewModel>();
        }

        public void GetFarmEventsForIrrigation()
        {
            // Without a farm id, the current farm is used.
            FarmEvents = FarmEventViewModel.GetAllForFieldIrrigation(Id, FrmId ?? ViewModelBag.FarmMasterId, CropYear) ?? new List<FarmEventViewModel>();
        }

        public string GetHarvestDateString()
        {
            // A harvest date in or before year 1500 is treated as no date and gives "". A missing
            // yield shows as 0.00 after the yyyy-MM-dd date.
            if (HarvestDate != null && HarvestDate.Value.Year > 1500)
            {
                return HarvestDate.Value.ToString("yyyy-MM-dd") + " [" + ActualYield.GetValueOrDefault().ToString("N") + " " + ActualYieldUOfMString + "]";
            }
            return string.Empty;
        }

        /// <summary>
        /// The field's own position if set, else the first location with a position.
        /// </summary>
        public void GetLocations()
        {
            var locations = FieldLocation.GetByFieldIdAndCropYear(Id, CropYear);
            // Locations is always refreshed, even when the field already has its own position.
            Locations = locations?.Select(x => new FieldLocationViewModel(x)).ToList() ?? new List<FieldLocationViewModel>();
            // The field's own position counts as set only when both coordinates are non-zero, so a
            // point that is 0 on either axis falls through to the locations.
            if (Math.Abs(Latitude) > double.Epsilon && Math.Abs(Longitude) > double.Epsilon)
            {
                return;
            }
            foreach (var location in locations ?? new List<FieldLocation>())
            {
                double lat, lon;
                // This parse uses the current culture, unlike LocationPositions, which uses the
                // invariant culture. The first location that parses to non-zero values on both
                // axes is taken.
                if (double.TryParse(location.fdl_gps_lat, out lat) && double.TryParse(location.fdl_gps_long, out lon) &&
                    Math.Abs(lat) > double.Epsilon && Math.Abs(lon) > double.Epsilon)
                {
                    Latitude = lat;
                    Longitude = lon;
                    break;
                }
            }
        }

        public void GetAllLocations()
        {
            GetLocations();
        }

        public void ConvertDisplayArea()
        {
            // Recompute after any change to Area; a null Area is passed on to the unit conversion
            // as it is.
            DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Area);
        }

        public void ConvertDbArea()
        {
            // A null DisplayArea leaves Area unchanged.
            if (DisplayArea.HasValue)
            {
                Area = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayArea);
            }
        }

        private bool FieldManagerApproval()
        {
            // Without a current farm or field-approval access the result is false, and no audit
            // lookup runs.
            if (ViewModelBag.CurrentFarm == null || !ViewModelBag.CurrentFarm.HasFieldApprovalAccess)
            {
                return false;
            }
            return FieldAuditViewModel.HasApproval(Id, CropYear, ViewModelBag.AccountId, FrmId ?? ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName);
        }
    

        /// <summary>
        /// The field's benchmarks of its crop year, loaded by GetBenchmarks (null when it has none).
        /// </summary>
        public List<FieldBenchmarkLocationViewModel> FieldBenchmarks { get; set; }

        public void GetBenchmarks()
        {
            // Replaces the list on every call, using the current Id and CropYear.
            FieldBenchmarks = FieldBenchmarkLocationViewModel.GetByFieldId(Id, CropYear);
        }

        /// <summary>
        /// The latitudes of the locations (GetLocations) that have a GPS position, in order;
        /// Longitudes holds the matching longitudes.
        /// </summary>
        public List<double> Latitudes
        {
            // Each read parses Locations again. Both lists use the same filter, so Latitudes[i]
            // pairs with Longitudes[i]. Both are empty until GetLocations has run.
            get { return LocationPositions().Select(x => x.Item1).ToList(); }
        }

        public List<double> Longitudes
        {
            get { return LocationPositions().Select(x => x.Item2).ToList(); }
        }

        /// <summary>
        /// The field's product applications of its crop year, read on first use.
        /// </summary>
        public List<ProductApplicationDetailViewModel> ProductApps
        {
            // The first read queries with the current Id and CropYear. A null result becomes a
            // cached empty list.
            get { return productApps ?? (productApps = ProductApplicationDetailViewModel.GetAllByFieldIdAndCropYear(Id, CropYear) ?? new List<ProductApplicationDetailViewModel>()); }
            set { productApps = value; }
        }
        private List<ProductApplicationDetailViewModel> productApps;

        private IEnumerable<Tuple<double, double>> LocationPositions()
        {
            foreach (var location in Locations ?? new List<FieldLocationViewModel>())
            {
                double lat, lon;
                // Parses with the invariant culture, so "52.1" reads the same on every device.
                // Unparsable entries and entries with a zero coordinate are skipped. For example,
                // "52.1" and "-106.6" give (52.1, -106.6), while a latitude of "0" drops that
                // location.
                if (double.TryParse(location.GpsLat, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out lat) &&
                    double.TryParse(location.GpsLong, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out lon) &&
                    Math.Abs(lat) > double.Epsilon && Math.Abs(lon) > double.Epsilon)
                {
                    yield return Tuple.Create(lat, lon);
                }
            }
        }
    }
}
