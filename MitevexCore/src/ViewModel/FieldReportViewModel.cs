/*
 * Maps a FieldReport row to and from an editable view model, keeps the report's findings and
 * recommended products in lists, and saves, copies and deletes reports. ToViewModel copies the
 * row's columns into properties and converts the stored TotalArea into DisplayArea in the
 * session's area unit. FromViewModel converts that area back and writes every property into a row.
 * The model field keeps the row last loaded or saved, so Update and Delete reuse it and otherwise
 * look the row up by Id. The child lists stay empty until a Get… method loads them by Id, so Id
 * must be set before any of them is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A field scouting report or product recommendation (a FieldReport row): date, stage,
    /// conditions and comments, the weeds, insects, diseases, nematodes and soil notes found, the
    /// products recommended and the photos.
    /// </summary>
    public class FieldReportViewModel : IViewModel, ISearchable, IReportModel
    {
        /// <summary>
        /// The row this view model was built from or last saved into. It is null for a report made
        /// with the parameterless constructor until Insert, Update, Get or Delete sets it. Clone
        /// copies this reference, which is why CopyAndSaveToDatabase clears it on the copy.
        /// </summary>
        private IDataModel model;

        /// <summary>
        /// Empty Guid when no row is held or the held model is not a FieldReport, for example for a
        /// report that has only been built in memory.
        /// </summary>
        public Guid Sys_Row_Id => (model as FieldReport)?.sys_row_id ?? Guid.Empty;

        public int Id { get; set; }
        public int? FldId { get; set; }
        /// <summary>
        /// Explicit interface member that exposes FldId under the IReportModel name.
        /// </summary>
        int? IReportModel.FieldId => FldId;
        public int? CropYear { get; set; }
        public DateTime? Date { get; set; }
        public string Stage { get; set; }
        public string GeneralAppearance { get; set; }
        public string RootDevelopment { get; set; }
        public string Comments { get; set; }
        public string IrrigationComments { get; set; }
        public string ApplicationComments { get; set; }
        public DateTime? SuggestedDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public DateTime? ApproximateHarvestDate { get; set; }
        public string Applicator { get; set; }
        public string CropAdvisorName { get; set; }
        public string CropAdvisorLicence { get; set; }
        public decimal? SprayVolume { get; set; }
        public string SprayVolumeUnits { get; set; }
        public string DisplayApplicationType { get; set; }
        public decimal? TotalArea { get; set; }
        /// <summary>
        /// TotalArea in the session's area unit. FromViewModel converts it back and overwrites
        /// TotalArea whenever it has a value, so screens should edit this value rather than
        /// TotalArea.
        /// </summary>
        public decimal? DisplayArea { get; set; }
        public string Weather { get; set; }
        public decimal? AirTemp { get; set; }
        public string AirTempUnits { get; set; }
        public decimal? WindSpeed { get; set; }
        public string WindSpeedUnits { get; set; }
        public string WindDirection { get; set; }
        public decimal? Humid { get; set; }
        public int? CropId { get; set; }
        public int? PadId { get; set; }
        public int? FieldReportViewId { get; set; }
        public int? FarmBinId { get; set; }
        /// <summary>
        /// A null isDraft column is read as false, and FromViewModel always writes back a non-null
        /// value.
        /// </summary>
        public bool IsDraft { get; set; }

        // The crop's condition as scouted: stand, roots, vines, tubers, fruit and soil.
        public string SeedingDepth { get; set; }
        public string PlantStand { get; set; }
        public string Uniformity { get; set; }
        public string FruitDevelopment { get; set; }
        public string PercFieldCapacity { get; set; }
        public string SoilTemp { get; set; }
        public string SoilTempUnits { get; set; }
        public string MoistureDeterminedBy { get; set; }
        public decimal? ExpectedYield { get; set; }
        public int? ExpectedYieldUnit { get; set; }
        public string RootExudates { get; set; }
        public string RootMycorrhiza { get; set; }
        public string RootDowngrowth { get; set; }
        public string RootNodules { get; set; }
        public int? VineLength { get; set; }
        public decimal? VinePercentGreen { get; set; }
        public decimal? VinePercentLightGreen { get; set; }
        public decimal? VinePercentLightYellow { get; set; }
        public decimal? VinePercentDead { get; set; }
        public string HillShapeImage { get; set; }
        public decimal? NumTubersPerPlant { get; set; }
        public decimal? NumStemsPerPlant { get; set; }
        public decimal? TuberTopSize { get; set; }
        public string Germination { get; set; }
        public string FloweringPercent { get; set; }
        public string AbortedPercent { get; set; }
        public string FruitPerPlant { get; set; }
        public string BlossomEndrot { get; set; }
        public string FrostEffects { get; set; }
        public string FruitRipeness { get; set; }
        public string CropHeightRange { get; set; }
        public string VineLengthRange { get; set; }
        public decimal? GrowthSurvey { get; set; }
        public int? GroundcoverPercent { get; set; }
        public decimal? RowClosure { get; set; }

        /// <summary>
        /// Each list starts empty and is replaced only by its Get… method. ToViewModel and
        /// FromViewModel never touch these lists.
        /// </summary>
        public List<FieldReportWeedViewModel> Weeds { get; set; } = new List<FieldReportWeedViewModel>();
        public List<FieldReportInsectViewModel> Insects { get; set; } = new List<FieldReportInsectViewModel>();
        public List<FieldReportDiseaseViewModel> Diseases { get; set; } = new List<FieldReportDiseaseViewModel>();
        public List<FieldReportNematodeViewModel> Nematodes { get; set; } = new List<FieldReportNematodeViewModel>();
        public List<FieldReportSoilViewModel> SoilReports { get; set; } = new List<FieldReportSoilViewModel>();
        public List<PesticideApplicationViewModel> PesticideRecs { get; set; } = new List<PesticideApplicationViewModel>();
        public List<FarmFile> FarmFiles { get; set; } = new List<FarmFile>();

        /// <summary>
        /// Set by the screens when the user changed something that is not saved yet.
        /// </summary>
        public bool ReportChanged { get; set; }
        public bool IsSelected { get; set; }

        #region ISearchable
        /// <summary>
        /// Formats Date as weekday, month and day, for example "Tue, Mar. 05", in the current
        /// culture. When there is no date it returns an empty string.
        /// </summary>
        public string DisplayValue1 { get { return Date.HasValue ? Date.Value.ToString("ddd, MMM. dd") : string.Empty; } }
        /// <summary>
        /// The stage as shown: Stage unless a screen sets the stage's description.
        /// </summary>
        public string DisplayValue2 { get { return displayValue2 ?? Stage; } set { displayValue2 = value; } }
        /// <summary>
        /// Null until a screen sets it. After that, DisplayValue2 returns this value even if Stage
        /// changes later.
        /// </summary>
        private string displayValue2;
        public string DisplayValue3 { get { return Comments; } }
        public DateTime? SearchDate { get { return Date; } }
        #endregion

        public FieldReportViewModel()
        {
        }

        /// <summary>
        /// Keeps the row it was given, so a later Update writes back into this same row object
        /// instead of fetching it again.
        /// </summary>
        public FieldReportViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        /// <summary>
        /// Does nothing when the model is not a FieldReport, and the earlier values remain. It
        /// never changes the model field, so Update still writes to the row held before the call.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var r = model as FieldReport;
            if (r == null)
            {
                return;
            }
            Id = r.frp_id;
            FldId = r.frp_fld_id;
            CropYear = r.frp_crop_year;
            Date = r.frp_date;
            Stage = r.frp_stage;
            GeneralAppearance = r.frp_general_appearance;
            RootDevelopment = r.frp_root_development;
            Comments = r.frp_comments;
            IrrigationComments = r.frp_irrigation_comments;
            ApplicationComments = r.frp_application_comments;
            SuggestedDate = r.frp_suggested_date;
            ExpirationDate = r.frp_expiration_date;
            ApproximateHarvestDate = r.frp_approximate_harvest_date;
            Applicator = r.frp_applicator;
            CropAdvisorName = r.frp_crop_advisor_name;
            CropAdvisorLicence = r.frp_crop_advisor_licence;
            SprayVolume = r.frp_spray_volume;
            SprayVolumeUnits = r.frp_spay_volume_units;
            DisplayApplicationType = r.frp_application_type;
            TotalArea = r.frp_total_area;
            Weather = r.frp_weather;
            AirTemp = r.frp_air_temp;
            AirTempUnits = r.frp_air_temp_units;
            WindSpeed = r.frp_wind_speed;
            WindSpeedUnits = r.frp_wind_speed_units;
            WindDirection = r.frp_wind_direction;
            Humid = r.frp_humid;
            CropId = r.frp_crop_id;
            PadId = r.frp_pad_id;
            FieldReportViewId = r.frp_frv_id;
            FarmBinId = r.frp_fbn_id;
            IsDraft = r.isDraft.GetValueOrDefault();
            SeedingDepth = r.frp_seeding_depth;
            PlantStand = r.frp_plant_stand;
            Uniformity = r.frp_uniformity;
            FruitDevelopment = r.frp_fruit_development;
            PercFieldCapacity = r.frp_perc_field_capacity;
            SoilTemp = r.frp_soil_temp;
            SoilTempUnits = r.frp_soil_temp_units;
            MoistureDeterminedBy = r.frp_moisture_determined_by;
            ExpectedYield = r.frp_expected_yield;
            ExpectedYieldUnit = r.frp_expected_yield_unit;
            RootExudates = r.frp_root_exudates;
            RootMycorrhiza = r.frp_root_mycorrhiza;
            RootDowngrowth = r.frp_root_downgrowth;
            RootNodules = r.frp_root_nodules;
            VineLength = r.frp_vine_length;
            VinePercentGreen = r.frp_vine_percent_green;
            VinePercentLightGreen = r.frp_vine_percent_light_green;
            // Column and property names differ here (light yellow versus frp_vine_percent_yellow).
            // FromViewModel must write the same pairs back, or values would move between columns
            // on save.
            VinePercentLightYellow = r.frp_vine_percent_yellow;
            VinePercentDead = r.frp_vine_percent_dead;
            HillShapeImage = r.frp_hill_shape_image;
            NumTubersPerPlant = r.frp_num_tubers_per_plant;
            NumStemsPerPlant = r.frp_num_stems_per_plant;
            TuberTopSize = r.frp_tuber_top_size;
            Germination = r.frp_germination;
            FloweringPercent = r.frp_flowering_percent;
            AbortedPercent = r.frp_aborted_percent;
            FruitPerPlant = r.frp_fruit_per_plant;
            BlossomEndrot = r.frp_blossom_endrot;
            FrostEffects = r.frp_frost_effects;
            FruitRipeness = r.frp_fruit_ripeness;
            CropHeightRange = r.frp_crop_height_range;
            VineLengthRange = r.frp_vine_length_range;
            GrowthSurvey = r.frp_ground_survey;
            GroundcoverPercent = r.frp_groundcover_percent;
            RowClosure = r.frp_row_closure_percent;
            // Computed last because it depends on TotalArea, which is set above. It uses the area
            // unit current at load time, so DisplayArea stays in that unit if the session's unit
            // changes later.
            DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), TotalArea);
        }

        /// <summary>
        /// Writes every mapped property into the row, including nulls. A model that is not a
        /// FieldReport gets nothing written.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var r = model as FieldReport;
            if (r == null)
            {
                return;
            }
            // When DisplayArea is null, TotalArea keeps its loaded value rather than being
            // cleared. That value is then written to frp_total_area.
            if (DisplayArea.HasValue)
            {
                // The conversion also changes TotalArea on this view model, not only on the row
                // being filled.
                TotalArea = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayArea);
            }
            r.frp_id = Id;
            r.frp_fld_id = FldId;
            r.frp_crop_year = CropYear;
            r.frp_date = Date;
            r.frp_stage = Stage;
            r.frp_general_appearance = GeneralAppearance;
            r.frp_root_development = RootDevelopment;
            r.frp_comments = Comments;
            r.frp_irrigation_comments = IrrigationComments;
            r.frp_application_comments = ApplicationComments;
            r.frp_suggested_date = SuggestedDate;
            r.frp_expiration_date = ExpirationDate;
            r.frp_approximate_harvest_date = ApproximateHarvestDate;
            r.frp_applicator = Applicator;
            r.frp_crop_advisor_name = CropAdvisorName;
            r.frp_crop_advisor_licence = CropAdvisorLicence;
            r.frp_spray_volume = SprayVolume;
            r.frp_spay_volume_units = SprayVolumeUnits;
            r.frp_application_type = DisplayApplicationType;
            r.frp_total_area = TotalArea;
            r.frp_weather = Weather;
            r.frp_air_temp = AirTemp;
            r.frp_air_temp_units = AirTempUnits;
            r.frp_wind_speed = WindSpeed;
            r.frp_wind_speed_units = WindSpeedUnits;
            r.frp_wind_direction = WindDirection;
            r.frp_humid = Humid;
            r.frp_crop_id = CropId;
            r.frp_pad_id = PadId;
            r.frp_frv_id = FieldReportViewId;
            r.frp_fbn_id = FarmBinId;
            r.isDraft = IsDraft;
            r.frp_seeding_depth = SeedingDepth;
            r.frp_plant_stand = PlantStand;
            r.frp_uniformity = Uniformity;
            r.frp_fruit_development = FruitDevelopment;
            r.frp_perc_field_capacity = PercFieldCapacity;
            r.frp_soil_temp = SoilTemp;
            r.frp_soil_temp_units = SoilTempUnits;
            r.frp_moisture_determined_by = MoistureDeterminedBy;
            r.frp_expected_yield = ExpectedYield;
            r.frp_expected_yield_unit = ExpectedYieldUnit;
            r.frp_root_exudates = RootExudates;
            r.frp_root_mycorrhiza = RootMycorrhiza;
            r.frp_root_downgrowth = RootDowngrowth;
            r.frp_root_nodules = RootNodules;
            r.frp_vine_length = VineLength;
            r.frp_vine_percent_green = VinePercentGreen;
            r.frp_vine_percent_light_green = VinePercentLightGreen;
            r.frp_vine_percent_yellow = VinePercentLightYellow;
            r.frp_vine_percent_dead = VinePercentDead;
            r.frp_hill_shape_image = HillShapeImage;
            r.frp_num_tubers_per_plant = NumTubersPerPlant;
            r.frp_num_stems_per_plant = NumStemsPerPlant;
            r.frp_tuber_top_size = TuberTopSize;
            r.frp_germination = Germination;
            r.frp_flowering_percent = FloweringPercent;
            r.frp_aborted_percent = AbortedPercent;
            r.frp_fruit_per_plant = FruitPerPlant;
            r.frp_blossom_endrot = BlossomEndrot;
            r.frp_frost_effects = FrostEffects;
            r.frp_fruit_ripeness = FruitRipeness;
            r.frp_crop_height_range = CropHeightRange;
            r.frp_vine_length_range = VineLengthRange;
            r.frp_ground_survey = GrowthSurvey;
            r.frp_groundcover_percent = GroundcoverPercent;
            r.frp_row_closure_percent = RowClosure;
        }

        /// <summary>
        /// Builds a new, unsaved FieldReport row from the current values and leaves the model field
        /// unchanged.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var r = new FieldReport();
            FromViewModel(r);
            return r;
        }

        /// <summary>
        /// If the lookup yields null, ToViewModel leaves every property as it was and model stays
        /// null. A later Update then falls through to Insert.
        /// </summary>
        public void Get(int id)
        {
            model = new FieldReport().Get(id);
            ToViewModel(model);
        }

        /// <summary>
        /// Takes a new negative id, so a report made on the device is sent on sync.
        /// </summary>
        public void LeaseNewId()
        {
            Id = Database.Instance.GetNextNegativeId("FieldReport", "frp_id");
        }

        /// <summary>
        /// An Id of 0 means the report has no id yet, so a new negative one is taken. Any other Id,
        /// negative or positive, is inserted as it stands. ReportChanged is cleared only after the
        /// insert call returns.
        /// </summary>
        public void Insert()
        {
            if (model == null)
            {
                model = new FieldReport();
            }
            if (Id == 0)
            {
                LeaseNewId();
            }
            FromViewModel(model);
            model.Insert();
            ReportChanged = false;
        }

        /// <summary>
        /// Works for both new and existing reports. With no row held, it looks the row up by Id. If
        /// there is none, Insert runs instead, and that leases an id only when Id is 0.
        /// </summary>
        public void Update()
        {
            if (model == null)
            {
                model = new FieldReport().Get(Id);
                if (model == null)
                {
                    Insert();
                    return;
                }
            }
            FromViewModel(model);
            model.Update();
            ReportChanged = false;
        }

        /// <summary>
        /// Deletes the report with its findings and recommended products.
        /// </summary>
        public void Delete()
        {
            // Each child list is reloaded from the database before deleting, which replaces the
            // in-memory lists. Items added in memory but not yet saved are not deleted. Soil
            // reports and farm files are neither loaded nor deleted here.
            GetWeeds();
            GetInsects();
            GetDiseases();
            GetNematodes();
            GetPesticideRecs();
            Weeds.ForEach(x => x.Delete());
            Insects.ForEach(x => x.Delete());
            Diseases.ForEach(x => x.Delete());
            Nematodes.ForEach(x => x.Delete());
            PesticideRecs.ForEach(x => x.Delete());
            // When no row is held, it is looked up by Id. If none is found, the children are still
            // deleted and the ?. skips deleting the report row.
            if (model == null)
            {
                model = new FieldReport().Get(Id);
            }
            model?.Delete();
        }

        /// <summary>
        /// Each Get… method replaces its list with a fresh load for this Id. A null result becomes
        /// an empty list, so callers can enumerate without checking for null.
        /// </summary>
        public void GetWeeds()
        {
            Weeds = FieldReportWeedViewModel.GetAllByFieldReportId(Id) ?? new List<FieldReportWeedViewModel>();
        }

        public void GetInsects()
        {
            Insects = FieldReportInsectViewModel.GetAllByFieldReportId(Id) ?? new List<FieldReportInsectViewModel>();
        }

        public void GetDiseases()
        {
            Diseases = FieldReportDiseaseViewModel.GetAllByFieldReportId(Id) ?? new List<FieldReportDiseaseViewModel>();
        }

        public void GetNematodes()
        {
            Nematodes = FieldReportNematodeViewModel.GetAllByFieldReportId(Id) ?? new List<FieldReportNematodeViewModel>();
        }

        public void GetSoilReports()
        {
            SoilReports = FieldReportSoilViewModel.GetAllByReportId(Id) ?? new List<FieldReportSoilViewModel>();
        }

        public void GetPesticideRecs()
        {
            PesticideRecs = PesticideApplicationViewModel.GetApplicationsByReportId(Id) ?? new List<PesticideApplicationViewModel>();
        }

        /// <summary>
        /// True when another pesticide recommendation of the report (not pesticideApplicationId)
        /// applies the same pesticide.
        /// </summary>
        public bool CheckIfPesticideIsAdded(int pesticideApplicationId, PesticideViewModel pesticide)
        {
            if (pesticide == null)
            {
                return false;
            }
            // Reloads the recommendations first, so only saved ones count. For example, with saved
            // recommendations {Id 5, PstId 12} and {Id 7, PstId 12}, checking id 5 with pesticide
            // 12 returns true because of 7. With only rec 5 saved, it returns false.
            GetPesticideRecs();
            return PesticideRecs.Any(x => x.Id != pesticideApplicationId && x.PstId == pesticide.Id);
        }

        public List<FarmFile> GetFarmFiles()
        {
            // Also stores the result in FarmFiles, so later reads of the property see this load.
            FarmFiles = FarmFile.GetByReportId(Id) ?? new List<FarmFile>();
            return FarmFiles;
        }

        /// <summary>
        /// Saves a copy of the report as a new report (with a new id) with the answers to its
        /// questions and, with copyFiles, its photos; the copy is returned.
        /// </summary>
        public FieldReportViewModel CopyAndSaveToDatabase(bool copyFiles)
        {
            // Clone shares the model reference. Clearing it makes Insert build a new row instead
            // of writing into the original's row object, and setting Id to 0 makes Insert lease a
            // new negative id.
            var copy = Clone();
            copy.model = null;
            copy.Id = 0;
            // Only the report row is inserted. The weed, insect, disease, nematode, soil and
            // recommendation lists copied by Clone stay on the copy in memory and are not saved.
            copy.Insert();

            // Each loaded answer gets a new row guid, a new negative id and the copy's report id
            // before being inserted, so it is added as a new row under the copy.
            foreach (var answer in FieldReportQuestionAnswer.GetByFieldReportId(Id) ?? new List<FieldReportQuestionAnswer>())
            {
                answer.sys_row_id = Guid.NewGuid();
                answer.fqa_id = FieldReportQuestionAnswerViewModel.GetNextNegativeId();
                answer.fqa_frp_id = copy.Id;
                answer.Insert();
            }

            // Replaces the file list taken from Clone, so the copy lists only the files inserted
            // for it, or none when copyFiles is false.
            copy.FarmFiles = new List<FarmFile>();
            if (copyFiles)
            {
                foreach (var file in FarmFile.GetByReportId(Id) ?? new List<FarmFile>())
                {
                    // Each file loaded for the original is pointed at the copy and inserted. The
                    // same objects are then added to copy.FarmFiles.
                    file.fil_ref_id = copy.Id;
                    file.Insert();
                    copy.FarmFiles.Add(file);
                }
            }
            return copy;
        }

        /// <summary>
        /// True when a question of the report's crop data (the first question group of its
        /// report view) has been answered on this report.
        /// </summary>
        public bool GetStatusOfCropData()
        {
            // A null FieldReportViewId is looked up as 0. Only the first group in the returned
            // order is checked. Each question runs its own answer lookup, and Any stops at the
            // first question that has an answer.
            var groups = FieldReportQuestionGroupViewModel.GetParentGroups(FieldReportViewId.GetValueOrDefault(), true);
            if (groups == null || groups.Count == 0)
            {
                return false;
            }
            return FieldReportQuestionViewModel.GetFieldReportQuestionsByGroupId(groups[0].Id, false)
                .Any(x => FieldReportQuestionAnswerViewModel.GetByQuestionIdAndReportId(x.Id, Id).Count > 0);
        }

        /// <summary>
        /// Makes the report a new report: a copy of it (with the answers to its questions, no
        /// photos) is saved with a new id, and the report takes that id.
        /// </summary>
        public static void Clone(FieldReportViewModel report)
        {
            // The report keeps its in-memory values but now refers to the copy's row and id. A
            // following Update writes to the copy, and the original row stays as saved. Photos are
            // not copied, so FarmFiles becomes the copy's empty list.
            var copy = report.CopyAndSaveToDatabase(false);
            report.model = copy.model;
            report.Id = copy.Id;
            report.FarmFiles = copy.FarmFiles;
        }

        /// <summary>
        /// A copy of the report's values (with the same id) for comparing edits against.
        /// </summary>
        public FieldReportViewModel Clone()
        {
            // MemberwiseClone copies every field, including model and displayValue2. Each list is
            // rebuilt with ToList, so adding or removing items on the clone leaves the original's
            // list alone. The items themselves are shared, though, and a null list stays null.
            var clone = (FieldReportViewModel)MemberwiseClone();
            clone.Weeds = Weeds?.ToList();
            clone.Insects = Insects?.ToList();
            clone.Diseases = Diseases?.ToList();
            clone.Nematodes = Nematodes?.ToList();
            clone.SoilReports = SoilReports?.ToList();
            clone.PesticideRecs = PesticideRecs?.ToList();
            clone.FarmFiles = FarmFiles?.ToList();
            return clone;
        }

        /// <summary>
        /// True when an entered value differs from the target.
        /// </summary>
        public bool compare(FieldReportViewModel target)
        {
            if (target == null)
            {
                return true;
            }
            // Compares only these fields and only the sizes of the child lists. For example,
            // swapping one weed for another keeps the count equal, so that change is not seen.
            // CropAdvisorName, areas and the crop-condition values are not compared. Strings are
            // compared by value, so null and "" count as different.
            return Date != target.Date || Stage != target.Stage || GeneralAppearance != target.GeneralAppearance ||
                   RootDevelopment != target.RootDevelopment || Comments != target.Comments ||
                   IrrigationComments != target.IrrigationComments || ApplicationComments != target.ApplicationComments ||
                   SuggestedDate != target.SuggestedDate || ExpirationDate != target.ExpirationDate ||
                   Applicator != target.Applicator || CropAdvisorLicence != target.CropAdvisorLicence ||
                   SprayVolume != target.SprayVolume || SprayVolumeUnits != target.SprayVolumeUnits ||
                   DisplayApplicationType != target.DisplayApplicationType || Weather != target.Weather ||
                   AirTemp != target.AirTemp || AirTempUnits != target.AirTempUnits || WindSpeed != target.WindSpeed ||
                   WindSpeedUnits != target.WindSpeedUnits || WindDirection != target.WindDirection || Humid != target.Humid ||
                   (Weeds?.Count ?? 0) != (target.Weeds?.Count ?? 0) || (Insects?.Count ?? 0) != (target.Insects?.Count ?? 0) ||
                   (Diseases?.Count ?? 0) != (target.Diseases?.Count ?? 0) || (Nematodes?.Count ?? 0) != (target.Nematodes?.Count ?? 0) ||
                   (PesticideRecs?.Count ?? 0) != (target.PesticideRecs?.Count ?? 0);
        }

        public static List<FieldReportViewModel> GetAllByFieldId(int fieldId, int cropYear)
        {
            // A null result becomes an empty list. Each view model keeps its row, so Update writes
            // back into it.
            return (FieldReport.GetAllByFieldId(fieldId, cropYear) ?? new List<FieldReport>()).Select(x => new FieldReportViewModel(x)).ToList();
        }

        /// <summary>
        /// Takes the report view (the set of plant questions shown) of the crop; a crop without
        /// one gets view 1.
        /// </summary>
        public void SetFieldReportViewId(int cropId)
        {
            // An unknown crop id, a missing crop list or a crop with no cct_frv_id all lead to
            // view 1.
            var crop = ViewModelBag.GetSessionCodeCropTypes()?.FirstOrDefault(x => x.cct_id == cropId);
            FieldReportViewId = crop?.cct_frv_id ?? 1;
        }

        /// <summary>
        /// True when any of the plant's conditions has been entered.
        /// </summary>
        public bool getStatusOfPlantValue()
        {
            // An empty string counts as not entered, but a number of 0 counts as entered. For
            // example, PlantStand "" with VineLength 0 returns true because of VineLength.
            var texts = new[] { SeedingDepth, PlantStand, Uniformity, FruitDevelopment, Germination, FloweringPercent, AbortedPercent, FruitPerPlant,
                                BlossomEndrot, FrostEffects, FruitRipeness, CropHeightRange, VineLengthRange, HillShapeImage };
            var numbers = new[] { ExpectedYield, VinePercentGreen, VinePercentLightGreen, VinePercentLightYellow, VinePercentDead,
                                  NumTubersPerPlant, NumStemsPerPlant, TuberTopSize, GrowthSurvey, RowClosure };
            return texts.Any(x => !string.IsNullOrEmpty(x)) || numbers.Any(x => x.HasValue)
                || VineLength.HasValue || GroundcoverPercent.HasValue || ApproximateHarvestDate.HasValue;
        }

        /// <summary>
        /// An actual product application made from the report's recommendation: the recommended
        /// application's details and a copy of each recommended product, on the report's field.
        /// </summary>
        public ProductApplicationDetailViewModel MakeProductRecActual()
        {
            // The recommended application is loaded only when PadId is set; otherwise the actual
            // starts blank.
            var rec = PadId.HasValue ? ProductApplicationDetail.GetById(PadId.Value) : null;
            var actual = rec != null ? new ProductApplicationDetailViewModel(rec) : new ProductApplicationDetailViewModel();
            // An id of 0 marks the actual as not yet saved.
            actual.Id = 0;
            // Field and crop year fall back to the session's values when the report has none.
            actual.FldId = FldId ?? ViewModelBag.FieldDetailId;
            actual.CropYear = CropYear ?? ViewModelBag.CropYear;
            actual.FrpId = Id;
            // The recommended application's spray values win, and the report's values only fill
            // the gaps.
            actual.SprayVolume = actual.SprayVolume ?? SprayVolume;
            actual.SprayVolumeUnits = actual.SprayVolumeUnits ?? SprayVolumeUnits;
            actual.DisplayApplicationType = actual.DisplayApplicationType ?? DisplayApplicationType;
            // The start time is set to the moment of this call, not to the report's date.
            actual.DatetimeStart = DateTime.Now;
            // Recommendations are reloaded from the database, so only saved ones are carried over.
            GetPesticideRecs();
            actual.PesticideApplications = PesticideRecs.Select(x =>
            {
                // Each recommendation's Clone gets Type "A" and this report's id. The
                // recommendations in PesticideRecs are not reassigned.
                var product = x.Clone();
                product.Type = "A";
                product.FrpId = Id;
                return product;
            }).ToList();
            return actual;
        }

        /// <summary>
        /// The name of the crop with the id, or empty when there is none.
        /// </summary>
        public string GetCropNameById(int cropId)
        {
            // Returns an empty string when the crop list, the crop or its name is missing.
            return ViewModelBag.GetSessionCodeCropTypes()?.FirstOrDefault(x => x.cct_id == cropId)?.cct_name ?? string.Empty;
        }

        /// <summary>
        /// The number of crop setup rows the company has for the crop (0 when none).
        /// </summary>
        public static int GetSetupDataForCompanyAndCrop(int cropId, int companyId)
        {
            return FieldReport.GetSetupDataForCompanyAndCrop(cropId, companyId);
        }

        /// <summary>
        /// The storage evaluations of a bin in the crop year for one report view and form type.
        /// </summary>
        public static List<FieldReportViewModel> GetStorageEvaluationByStorageIdAndReportViewId(int fbnId, int cropYear, int frvId, int frmTypeId)
        {
            // A null lookup result becomes an empty list. Each row is wrapped with its model kept.
            return (FieldReport.GetStorageEvaluationByStorageIdAndReportViewId(fbnId, cropYear, frvId, frmTypeId) ?? new List<FieldReport>())
                .Select(x => new FieldReportViewModel(x)).ToList();
        }
    }
}
