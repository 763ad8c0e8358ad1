/*
 * Presents one soil test, together with the zone it belongs to, as a view model with readable
 * property names. ToViewModel copies each sol_ column of a SoilTestLight record into a property
 * and each zon_ column into a Zon-prefixed property. The model constructor calls it after running
 * the parameterless constructor, which sets IsSelected to false and creates an empty items list.
 * GetByFieldAndCropYear is the loading path: it asks SoilTestLight for the tests of one field and
 * crop year and wraps each record in a new view model. The static selectedSoilIds list is one list
 * shared by all instances.
 */
using Mitevex.Core.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// Instances can nest: items holds child view models and starts empty from every constructor,
    /// and none of the constructors fill it.
    /// </summary>
    public class SoilTestLightViewModel
    {
        /// <summary>
        /// Static and mutable, so its contents persist across instances and calls until some caller
        /// clears them.
        /// </summary>
        public static List<int> selectedSoilIds = new List<int>();
        /// <summary>
        /// Holds the record passed to the model constructor. The other constructors and ToViewModel
        /// leave it unset, so a later ToViewModel call updates the properties but not this
        /// reference.
        /// </summary>
        private SoilTestLight model { get; set; }

        public int Id { get; set; }
        public int? FarmId { get; set; }
        public int? CropYear { get; set; }
        public int? FieldId { get; set; }
        public string TestDesc { get; set; }
        public string TestNumber { get; set; }
        public string SampleNumber { get; set; }
        public string LabNumber { get; set; }
        public string Depth { get; set; }
        public DateTime? TestDate { get; set; }
        public string TakenBy { get; set; }
        public string LabUsed { get; set; }
        public string TestUsed { get; set; }
        public string AccountNumber { get; set; }
        public string ReportNumber { get; set; }
        public DateTime? DateReported { get; set; }
        public string GrowerName { get; set; }
        public double? OrganicMatter { get; set; }
        public double? PhosphorusP1 { get; set; }
        public double? PhosphorusP2 { get; set; }
        public double? PhosphorusP { get; set; }
        public double? SaturationP { get; set; }
        public double? BiCarb { get; set; }
        public double? P1P2Ratio { get; set; }
        public double? Potassium { get; set; }
        public double? Magnesium { get; set; }
        public double? KMgRatio { get; set; }
        public double? Calcium { get; set; }
        public double? PhSoil { get; set; }
        public double? PhBuffer { get; set; }
        public string PhNotes { get; set; }
        public double? Salinty { get; set; }
        public double? Sodium { get; set; }
        public double? Cec { get; set; }
        public double? PercentK { get; set; }
        public double? PercentMg { get; set; }
        public double? PercentCa { get; set; }
        public double? PercentH { get; set; }
        public double? PercentNa { get; set; }
        public double? Sulphur { get; set; }
        public double? Zinc { get; set; }
        public double? Manganese { get; set; }
        public double? Iron { get; set; }
        public double? Copper { get; set; }
        public double? Boron { get; set; }
        public double? Nitrates { get; set; }
        public double? SoluableSalts { get; set; }
        public double? Chloride { get; set; }
        public double? Aluminum { get; set; }
        public double? NSRatio { get; set; }
        public double? Mo { get; set; }
        /// <summary>
        /// TestDateText and TestDateTmp are copied from their own columns and are not derived from
        /// TestDate.
        /// </summary>
        public string TestDateText { get; set; }
        public DateTime? TestDateTmp { get; set; }
        public double? Nh4 { get; set; }
        public int? DepthStart { get; set; }
        public int? DepthEnd { get; set; }
        public string OldDepth { get; set; }

        /// <summary>
        /// Copied from sol_zon_id, a separate column from ZonId below, which comes from the zone's
        /// own zon_id.
        /// </summary>
        public int? SoilZonId { get; set; }
        public double? BulkDensity { get; set; }
        public double? BaseSaturation { get; set; }
        public double? FreeLime { get; set; }
        public decimal? PhosphorusMehlichp { get; set; }
        public string QualLime { get; set; }
        public int? SldId { get; set; }
        public int? LabId { get; set; }
        public int? StpId { get; set; }
        public int? CmpId { get; set; }
        public decimal? PercentSand { get; set; }
        public decimal? PercentSilt { get; set; }
        public decimal? PercentClay { get; set; }
        public decimal? WetWeight { get; set; }
        public decimal? DryWeight { get; set; }
        public string LabComments { get; set; }
        public decimal? PercentMoisture { get; set; }

        public int ZonId { get; set; }
        public int ZonFznId { get; set; }
        public int ZonCropYear { get; set; }
        public string ZonCode { get; set; }
        public string ZonName { get; set; }
        public decimal? ZonAcres { get; set; }
        public string ZonColor { get; set; }
        public decimal? ZonTargetYield { get; set; }
        public string ZonDescription { get; set; }

        /// <summary>
        /// ToViewModel does not set sys_row_id or sys_row_version, so they keep their defaults
        /// unless a caller assigns them.
        /// </summary>
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }
        public decimal? ZonLow { get; set; }
        public decimal? ZonHigh { get; set; }
        /// <summary>
        /// Starts false in every constructor, and nothing in this class changes it afterwards.
        /// </summary>
        public bool IsSelected { get; set; }

        public List<SoilTestLightViewModel> items { get; set; }

        /// <summary>
        /// Initialize Soil Test
        /// </summary>
        public SoilTestLightViewModel()
        {
            IsSelected = false;
            items = new List<SoilTestLightViewModel>();
        }

        /// <summary>
        /// Initialize Soil Test
        /// </summary>
        public SoilTestLightViewModel(SoilTestLight model) : this()
        {
            // this() has already set IsSelected and created items, so this constructor's own work
            // is storing the record and copying its values.
            IsSelected = false;
            this.model = model;
            ToViewModel(model);
        }

        /// <summary>
        /// Builds a placeholder with only TestDate set. It does not chain to this(), so it creates
        /// the items list itself, and every other property stays at its default.
        /// </summary>
        public SoilTestLightViewModel(DateTime? date)
        {
            IsSelected = false;
            this.TestDate = date;
            items = new List<SoilTestLightViewModel>();
        }

        /// <summary>
        /// Converts Model to ViewModel
        /// </summary>
        public void ToViewModel(SoilTestLight model)
        {

            var data = model;

            // A null record is skipped without error, leaving every property as it was: defaults
            // for a new instance, or the previous values when ToViewModel is called again on an
            // existing one.
            if (data != null)
            {
                // Each assignment overwrites unconditionally, so a null column in the record
                // clears a value set earlier.
                Id = data.sol_id;
                FarmId = data.sol_frm_id;
                CropYear = data.sol_crop_year;
                FieldId = data.sol_fld_id;
                TestDesc = data.sol_test_desc;
                TestNumber = data.sol_test_number;
                SampleNumber = data.sol_sample_number;
                LabNumber = data.sol_lab_number;
                Depth = data.sol_depth;
                TestDate = data.sol_test_date;
                TakenBy = data.sol_taken_by;
                LabUsed = data.sol_lab_used;
                TestUsed = data.sol_test_used;
                AccountNumber = data.sol_account_number;
                ReportNumber = data.sol_report_number;
                DateReported = data.sol_date_reported;
                GrowerName = data.sol_grower_name;
                OrganicMatter = data.sol_organic_matter;
                PhosphorusP1 = data.sol_phosphorus_p1;
                PhosphorusP2 = data.sol_phosphorus_p2;
                PhosphorusP = data.sol_phosphorus_p;
                SaturationP = data.sol_saturation_p;
                BiCarb = data.sol_bi_carb;
                P1P2Ratio = data.sol_p1_p2_ratio;
                Potassium = data.sol_potassium;
                Magnesium = data.sol_magnesium;
                KMgRatio = data.sol_k_mg_ratio;
                Calcium = data.sol_calcium;
                PhSoil = data.sol_ph_soil;
                PhBuffer = data.sol_ph_buffer;
                PhNotes = data.sol_ph_notes;
                Salinty = data.sol_salinty;
                Sodium = data.sol_sodium;
                Cec = data.sol_cec;
                PercentK = data.sol_percent_k;
                PercentMg = data.sol_percent_mg;
                PercentCa = data.sol_percent_ca;
                PercentH = data.sol_percent_h;
                PercentNa = data.sol_percent_na;
                Sulphur = data.sol_sulphur;
                Zinc = data.sol_zinc;
                Manganese = data.sol_manganese;
                Iron = data.sol_iron;
                Copper = data.sol_copper;
                Boron = data.sol_boron;
                Nitrates = data.sol_nitrates;
                SoluableSalts = data.sol_soluable_salts;
                Chloride = data.sol_chloride;
                Aluminum = data.sol_aluminum;
                NSRatio = data.sol_n_s_ratio;
                Mo = data.sol_mo;
                TestDateText = data.sol_test_date_text;
                TestDateTmp = data.sol_test_date_tmp;
                Nh4 = data.sol_nh4;
                DepthStart = data.sol_depth_start;
                DepthEnd = data.sol_depth_end;
                OldDepth = data.sol_old_depth;

                // The lab, texture and moisture columns are copied one for one without any
                // calculation.
                SoilZonId = data.sol_zon_id;
                BulkDensity = data.sol_bulk_density;
                BaseSaturation = data.sol_base_saturation;
                FreeLime = data.sol_free_lime;
                PhosphorusMehlichp = data.sol_phosphorus_mehlichp;
                QualLime = data.sol_qual_lime;
                SldId = data.sol_sld_id;
                LabId = data.sol_lab_id;
                StpId = data.sol_stp_id;
                CmpId = data.sol_cmp_id;
                PercentSand = data.sol_percent_sand;
                PercentSilt = data.sol_percent_silt;
                PercentClay = data.sol_percent_clay;
                WetWeight = data.sol_wet_weight;
                DryWeight = data.sol_dry_weight;
                LabComments = data.sol_lab_comments;
                PercentMoisture = data.sol_percent_moisture;

                // Zone values are read from the same record as the test values, so one
                // SoilTestLight carries both.
                ZonId = data.zon_id;
                ZonFznId = data.zon_fzn_id;
                ZonCropYear = data.zon_crop_year;
                ZonCode = data.zon_code;
                ZonName = data.zon_name;
                ZonAcres = data.zon_acres;
                ZonColor = data.zon_color;
                ZonTargetYield = data.zon_target_yield;
                ZonDescription = data.zon_description;
                ZonLow = data.zon_low;
                ZonHigh = data.zon_high;
            }

        }

        /// <summary>
        /// Returns detail models where crop year and field id are the same as those passed in
        /// </summary>
        public static List<SoilTestLightViewModel> GetByFieldAndCropYear(int fieldId, int cropYear)
        {
            // Delegates the query to SoilTestLight.GetByFieldIdAndCropYear, and this method adds
            // only the wrapping step.
            var testDetails = SoilTestLight.GetByFieldIdAndCropYear(fieldId, cropYear);  
            // A null result and an empty result both fall through to a new empty list, so callers
            // always receive a non-null list.
            if (testDetails != null && testDetails.Count > 0)
            {
                // Wraps each record through the model constructor and keeps the order the query
                // returned. For example, three matching tests yield three view models, each with
                // its own empty items list and IsSelected false.
                return testDetails.Select(x => new SoilTestLightViewModel(x)).ToList();
            }
            return new List<SoilTestLightViewModel>();
        }
    }
}
