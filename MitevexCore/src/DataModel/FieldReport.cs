/*
 * Maps rows of the FieldReport table and holds the queries that pick reports by field, farm or
 * storage bin within a crop year. Which kind of report a row is comes from joining FieldReportView
 * through frp_frv_id and testing frv_ftp_id. That value is 1 for the plain field list, where a
 * missing view id counts as view 1. It is 2 for risk assessments, 3 for farm storage assessments,
 * or a caller-given type for single-bin lookups. Weed, nematode, disease and insect child rows are
 * read separately by frp_id. Insert, Update and Delete pass the object itself to
 * Database.Instance; GetNextNegativeId supplies an id that Insert does not assign itself.
 */
using System.Collections.Generic;
using SQLite.Net.Attributes;
using System;
using Mitevex.Core.Util;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class FieldReport : IDataModel
    {
        /// <summary>
        /// Child tables point back to this key: FieldReportWeed, FieldReportNematode,
        /// FieldReportDisease and FieldReportInsect through their own frp_id column, and
        /// ProductRecommendationField through prf_frp_id.
        /// </summary>
        [PrimaryKey]
        public int frp_id { get; set; }
        /// <summary>
        /// Nullable, but GetFieldIdFromReportId reads .Value on it and throws
        /// InvalidOperationException for a report without a field.
        /// </summary>
        public int? frp_fld_id { get; set; }
        /// <summary>
        /// Every list query filters on this together with a field, farm or bin id.
        /// </summary>
        public int? frp_crop_year { get; set; }
        /// <summary>
        /// Sort key for the list queries, newest first; SQLite orders nulls lowest, so undated
        /// reports come last.
        /// </summary>
        public DateTime? frp_date { get; set; }
        public string frp_stage { get; set; }
        public string frp_seeding_depth { get; set; }
        public string frp_plant_stand { get; set; }
        public string frp_uniformity { get; set; }
        public string frp_soil_moisture { get; set; }
        public string frp_soil_moisture_depth { get; set; }
        public string frp_general_appearance { get; set; }
        public string frp_stress { get; set; }
        public string frp_root_development { get; set; }
        public string frp_fruit_development { get; set; }
        public string frp_insect_damage_ag { get; set; }
        public string frp_insect_damage_ag_comments { get; set; }
        public string frp_insect_damage_bg { get; set; }
        public string frp_insect_damage_bg_comments { get; set; }
        public string frp_comments { get; set; }
        public string frp_nutrient_comments { get; set; }
        public string frp_weed_comments { get; set; }
        public int? frp_scl_que_1 { get; set; }
        public int? frp_scl_que_2 { get; set; }
        public int? frp_scl_que_3 { get; set; }
        public int? frp_scl_que_4 { get; set; }
        public int? frp_scl_que_5 { get; set; }
        public int? frp_scl_que_6 { get; set; }
        public int? frp_led_weed_size { get; set; }
        public int? frp_led_weed_density { get; set; }
        public int? frp_led_crop_value { get; set; }
        public string frp_led_crop_name { get; set; }
        public int? frp_led_plant_density { get; set; }
        public int? frp_led_uniformity { get; set; }
        public int? frp_led_appearance { get; set; }
        public int? frp_led_stage { get; set; }
        public int? frp_led_competitiveness { get; set; }
        public int? frp_led_soil_zone { get; set; }
        public int? frp_led_previous_infestation { get; set; }
        public int? frp_led_moisture { get; set; }
        public int? frp_led_temperature { get; set; }
        public int? frp_led_extremely_wet { get; set; }
        public int? frp_led_extremely_hot { get; set; }
        public string frp_led_soil_zone_text { get; set; }
        public string frp_perc_field_capacity { get; set; }
        public string frp_soil_temp { get; set; }
        public string frp_soil_temp_units { get; set; }
        public string frp_irrigation_comments { get; set; }
        public int? frp_second_crop { get; set; }
        public string frp_moisture_determined_by { get; set; }
        public string frp_expected_grade { get; set; }
        public decimal? frp_expected_yield { get; set; }
        /// <summary>
        /// A report appears in GetAllByFieldIdWithRecommendationField only when this is non-null.
        /// </summary>
        public DateTime? frp_suggested_date { get; set; }
        public DateTime? frp_expiration_date { get; set; }
        public string frp_timing_comments { get; set; }
        public string frp_application_type { get; set; }
        public string frp_preharvest_interval { get; set; }
        public string frp_preharvest_interval_time { get; set; }
        public string frp_rentry_interval { get; set; }
        public string frp_rentry_interval_time { get; set; }
        public string frp_applicator { get; set; }
        public decimal? frp_spray_volume { get; set; }
        public string frp_spay_volume_units { get; set; }
        public decimal? frp_tank_size { get; set; }
        public string frp_restrictions { get; set; }
        public string frp_application_comments { get; set; }
        public decimal? frp_total_acres { get; set; }
        public decimal? frp_total_acres_applied { get; set; }
        public decimal? frp_total_area { get; set; }
        public decimal? frp_total_area_applied { get; set; }
        public decimal? frp_application_cost_per_acre { get; set; }
        public decimal? frp_product_cost_per_acre { get; set; }
        public string frp_application_cost_area_unit { get; set; }
        public string frp_product_cost_area_unit { get; set; }
        public decimal? frp_product_cost_total { get; set; }
        public decimal? frp_total_cost { get; set; }
        public string frp_crop_advisor_name { get; set; }
        public string frp_crop_advisor_licence { get; set; }
        public int? frp_crop_advisor_id { get; set; }
        public int? frp_crop_id { get; set; }
        public string frp_posting_required { get; set; }
        public string frp_report_id { get; set; }
        public int? frp_pad_id { get; set; }
        public string frp_vec_src { get; set; }
        public int? frp_scouter_id { get; set; }
        public string frp_scouter_name { get; set; }
        public string frp_scouter_id_type { get; set; }
        public string frp_weather { get; set; }
        public decimal? frp_air_temp { get; set; }
        public string frp_air_temp_units { get; set; }
        public decimal? frp_wind_speed { get; set; }
        public string frp_wind_speed_units { get; set; }
        public decimal? frp_humid { get; set; }
        public string frp_root_exudates { get; set; }
        public string frp_root_mycorrhiza { get; set; }
        public string frp_root_downgrowth { get; set; }
        public string frp_root_nodules { get; set; }
        public decimal? frp_crop_height { get; set; }
        public string frp_wind_direction { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int? frp_frm_id_scouter { get; set; }
        public int? frp_fcn_id_scouter { get; set; }
        public int? frp_vine_length { get; set; }
        public decimal? frp_vine_percent_green { get; set; }
        public decimal? frp_vine_percent_light_green { get; set; }
        public decimal? frp_vine_percent_yellow { get; set; }
        public decimal? frp_vine_percent_dead { get; set; }
        public string frp_hill_shape_image { get; set; }
        public DateTime? frp_approximate_harvest_date { get; set; }
        public decimal? frp_num_tubers_per_plant { get; set; }
        public decimal? frp_num_stems_per_plant { get; set; }
        public decimal? frp_tuber_top_size { get; set; }
        public DateTime? frp_tuber_top_date { get; set; }
        public string frp_germination { get; set; }
        public string frp_flowering_percent { get; set; }
        public string frp_aborted_percent { get; set; }
        public string frp_fruit_per_plant { get; set; }
        public string frp_blossom_endrot { get; set; }
        public string frp_frost_effects { get; set; }
        public string frp_fruit_ripeness { get; set; }
        public string frp_crop_height_range { get; set; }
        public string frp_vine_length_range { get; set; }
        /// <summary>
        /// Links to FieldReportView.frv_id, whose frv_ftp_id decides the report type in the queries
        /// below. GetAllByFieldId treats null as view 1, while the other inner joins drop rows
        /// where this is null.
        /// </summary>
        public int? frp_frv_id { get; set; }
        public decimal? frp_ground_survey { get; set; }
        public int? frp_groundcover_percent { get; set; }
        public int? frp_expected_yield_unit { get; set; }
        public decimal? frp_row_closure_percent { get; set; }
        public bool? isDraft { get; set; }
        /// <summary>
        /// Links to FarmBinDetails.fbn_id. The storage queries either join through it to reach the
        /// farm id or compare it directly with a bin id.
        /// </summary>
        public int? frp_fbn_id { get; set; }

        public FieldReport()
        {

        }

        #region Insert Update Delete
        /// <summary>
        /// Unlike FieldLocation.Get, an unknown id returns null instead of throwing.
        /// </summary>
        public IDataModel Get(int id)
        {
            List<FieldReport> FR = Database.Instance.Query<FieldReport>("Select * from FieldReport where frp_id = ?", id);
            if (FR.Count > 0)
            {
                return FR[0];
            }
            return null;
        }

        /// <summary>
        /// Although it takes only a field id and crop year, the join limits results to views with
        /// frv_ftp_id 1. ifnull maps a null frp_frv_id to 1, so a report with no view id still
        /// appears as long as view 1 has type 1.
        /// </summary>
        public static List<FieldReport> GetAllByFieldId(int FieldId, int CropYear)
        {
            return Database.Instance.Query<FieldReport>("select a.* from FieldReport a inner join FieldReportView on ifnull(frp_frv_id, 1) = frv_id where frv_ftp_id = 1 and a.frp_fld_id = ? and a.frp_crop_year = ? order by a.frp_date desc", FieldId, CropYear);
        }

		/// <summary>
		/// Inner join on frp_frv_id with no ifnull, so reports without a view id are excluded. Only
		/// views of type 2 are returned, newest first.
		/// </summary>
		public static List<FieldReport> GetAllFieldRiskAssementByFieldId(int fieldId, int cropYear)
        {
			return Database.Instance.Query<FieldReport>("select a.* from FieldReport a inner join FieldReportView on a.frp_frv_id = frv_id where frv_ftp_id = 2 and a.frp_fld_id = ? and a.frp_crop_year = ? order by a.frp_date desc", fieldId, cropYear);

		}

		/// <summary>
		/// Reaches the farm through FarmBinDetails: a report's frp_fbn_id must match a bin whose
		/// fbn_frm_id is farmId, so reports with no bin id drop out. Only type 3 views are
		/// returned, newest first.
		/// </summary>
		public static List<FieldReport> GetAllFieldStorageAssementByFarmId(int farmId, int cropYear)
        {
			return Database.Instance.Query<FieldReport>("select a.* from FieldReport a inner join FieldReportView on a.frp_frv_id = frv_id join FarmBinDetails b on b.fbn_id = a.frp_fbn_id where frv_ftp_id = 3 and b.fbn_frm_id = ? and a.frp_crop_year = ? order by a.frp_date desc", farmId, cropYear);

		}

		/// <summary>
		/// Filters one bin directly by frp_fbn_id rather than by farm. The report type is bound
		/// from FieldReportTypeValue.StorageEvaluationForm instead of a literal number.
		/// </summary>
		public static List<FieldReport> GetStorageEvaluationByStorageId(int fbnId, int cropYear)
        {
            return Database.Instance.Query<FieldReport>("select a.* from FieldReport a inner join FieldReportView on a.frp_frv_id = frv_id  where a.frp_fbn_id = ? and a.frp_crop_year = ? and frv_ftp_id = ? order by a.frp_date desc", fbnId, cropYear, FieldReportTypeValue.StorageEvaluationForm);
        }

        /// <summary>
        /// The placeholders bind in the order fbnId, cropYear, frmTypeId, frvId, which differs from
        /// the parameter order, so keep them in step if the SQL changes. frmTypeId is matched
        /// against frv_ftp_id and frvId against frv_id.
        /// </summary>
        public static List<FieldReport> GetStorageEvaluationByStorageIdAndReportViewId(int fbnId, int cropYear, int frvId, int frmTypeId)
        {
            return Database.Instance.Query<FieldReport>("select a.* from FieldReport a inner join FieldReportView on a.frp_frv_id = frv_id  where a.frp_fbn_id = ? and a.frp_crop_year = ? and frv_ftp_id = ? and frv_id = ? order by a.frp_date desc", fbnId, cropYear, frmTypeId, frvId);
        }

        /// <summary>
        /// The field is matched through prf.prf_fld_id on ProductRecommendationField, not
        /// frp_fld_id. Only recommendation rows with a null prf_status, on reports that have a
        /// frp_suggested_date, count. The join yields one row per matching recommendation row, so a
        /// report linked to the field by two such rows comes back twice. No order is applied.
        /// </summary>
        public static List<FieldReport> GetAllByFieldIdWithRecommendationField(int FieldId, int CropYear)
        {
            return Database.Instance.Query<FieldReport>("Select * from FieldReport fr join ProductRecommendationField prf on fr.frp_id = prf.prf_frp_id where prf.prf_fld_id = ? and fr.frp_crop_year = ? and prf.prf_status is null and fr.frp_suggested_date is not null", FieldId, CropYear);
        }

        /// <summary>
        /// Insert stores frp_id as it is already set. Unlike FieldReportDisease.Insert it draws no
        /// id itself, so an id from GetNextNegativeId must be assigned before calling it.
        /// </summary>
        public void Insert() { Database.Instance.Insert(this); }
        public void Update() { Database.Instance.Update(this); }
        public void Delete() { Database.Instance.Delete(this); }

        /// <summary>
        /// The four child lookups below filter by frp_id with no ORDER BY, so row order is whatever
        /// SQLite returns. FieldReportDisease.GetAllByFieldReportId gives a severity-sorted list
        /// for diseases.
        /// </summary>
        public static List<FieldReportWeed> GetWeeds(int ReportId) {
            return Database.Instance.Query<FieldReportWeed>("Select * from FieldReportWeed where frp_id = ?", ReportId);
        }

        public static List<FieldReportNematode> GetNematodes(int ReportId) {
            return Database.Instance.Query<FieldReportNematode>("Select * from FieldReportNematode where frp_id = ?", ReportId);
        }

        public static List<FieldReportDisease> GetDiseases(int ReportId) {
            return Database.Instance.Query<FieldReportDisease>("Select * from FieldReportDisease where frp_id = ?", ReportId);
        }

        public static List<FieldReportInsect> GetInsects(int ReportId) {
            return Database.Instance.Query<FieldReportInsect>("Select * from FieldReportInsect where frp_id = ?", ReportId);
        }

        /// <summary>
        /// Preconditions: a row with this id must exist, or the indexer throws, and its frp_fld_id
        /// must be set, or .Value throws.
        /// </summary>
        public static int GetFieldIdFromReportId(int ReportId) {
            return Database.Instance.Query<FieldReport>("Select * from FieldReport where frp_id = ?", ReportId)[0].frp_fld_id.Value;
        }

        /// <summary>
        /// Counts the rows of the three-way join, one per pairing of a matching CodeCropType row
        /// with a FieldReportQuestionGroup of its view. For example, one crop type row whose view
        /// has 3 question groups gives 3, and 0 means no question setup exists. Count &gt;= 0
        /// always holds, so the condition only guards against a null list.
        /// </summary>
        public static int GetSetupDataForCompanyAndCrop(int cropId, int companyId)
        {
            var objSetupDataCount = Database.Instance.Query<CodeCropType>(@"select * from CodeCropType
                                                                inner join FieldReportView on cct_frv_id = frv_id
                                                                inner join FieldReportQuestionGroup on fqg_frv_id = frv_id
                                                                WHERE cct_id = ? AND cct_cmp_id = ?", new object[]
            {
                cropId,
                companyId
            });

            return objSetupDataCount != null && objSetupDataCount.Count >= 0 ? objSetupDataCount.Count : 0;
        }

        /// <summary>
        /// Delegates to Database for the frp_id column of the FieldReport table. The result takes
        /// effect only once the caller assigns it to frp_id before Insert.
        /// </summary>
        public static int GetNextNegativeId()
        {
            return Database.Instance.GetNextNegativeId("FieldReport","frp_id");
        }

        #endregion
        #region Custom Methods



        /// <summary>
        /// A custom Tostring method to allow easy debugging.
        /// </summary>
        /// <returns></returns>
        public new string ToString()
        {
            // Declared with new, so this runs only through a FieldReport-typed reference.
            // Placeholders 0 to 97 cover properties up to frp_fcn_id_scouter. The acre totals, the
            // area-unit strings and every property declared after frp_fcn_id_scouter, such as the
            // vine and tuber fields, frp_frv_id, isDraft and frp_fbn_id, are not printed.
            // sys_row_version shows as its type name.
            return String.Format("frp_id = {0}, frp_fld_id = {1}, frp_crop_year = {2}, frp_date = {3}, frp_stage = {4}, frp_seeding_depth = {5}, frp_plant_stand = {6}, frp_uniformity = {7}, frp_soil_moisture = {8}, frp_soil_moisture_depth = {9}, frp_general_appearance = {10}, frp_stress = {11}, frp_root_development = {12}, frp_fruit_development = {13}, frp_insect_damage_ag = {14}, frp_insect_damage_ag_comments = {15}, frp_insect_damage_bg = {16}, frp_insect_damage_bg_comments = {17}, frp_comments = {18}, frp_nutrient_comments = {19}, frp_weed_comments = {20}, frp_scl_que_1 = {21}, frp_scl_que_2 = {22}, frp_scl_que_3 = {23}, frp_scl_que_4 = {24}, frp_scl_que_5 = {25}, frp_scl_que_6 = {26}, frp_led_weed_size = {27}, frp_led_weed_density = {28}, frp_led_crop_value = {29}, frp_led_crop_name = {30}, frp_led_plant_density = {31}, frp_led_uniformity = {32}, frp_led_appearance = {33}, frp_led_stage = {34}, frp_led_competitiveness = {35}, frp_led_soil_zone = {36}, frp_led_previous_infestation = {37}, frp_led_moisture = {38}, frp_led_temperature = {39}, frp_led_extremely_wet = {40}, frp_led_extremely_hot = {41}, frp_led_soil_zone_text = {42}, frp_perc_field_capacity = {43}, frp_soil_temp = {44}, frp_soil_temp_units = {45}, frp_irrigation_comments = {46}, frp_second_crop = {47}, frp_moisture_determined_by = {48}, frp_expected_grade = {49}, frp_expected_yield = {50}, frp_suggested_date = {51}, frp_expiration_date = {52}, frp_timing_comments = {53}, frp_application_type = {54}, frp_preharvest_interval = {55}, frp_preharvest_interval_time = {56}, frp_rentry_interval = {57}, frp_rentry_interval_time = {58}, frp_applicator = {59}, frp_spray_volume = {60}, frp_spay_volume_units = {61}, frp_tank_size = {62}, frp_restrictions = {63}, frp_application_comments = {64}, frp_total_area = {65}, frp_total_area_applied = {66}, frp_application_cost_per_acre = {67}, frp_product_cost_per_acre = {68}, frp_product_cost_total = {69}, frp_total_cost = {70}, frp_crop_advisor_name = {71}, frp_crop_advisor_licence = {72}, frp_crop_advisor_id = {73}, frp_crop_id = {74}, frp_posting_required = {75}, frp_report_id = {76}, frp_pad_id = {77}, frp_vec_src = {78}, frp_scouter_id = {79}, frp_scouter_name = {80}, frp_scouter_id_type = {81}, frp_weather = {82}, frp_air_temp = {83}, frp_air_temp_units = {84}, frp_wind_speed = {85}, frp_wind_speed_units = {86}, frp_humid = {87}, frp_root_exudates = {88}, frp_root_mycorrhiza = {89}, frp_root_downgrowth = {90}, frp_root_nodules = {91}, frp_crop_height = {92}, frp_wind_direction = {93}, sys_row_id = {94}, sys_row_version = {95}, frp_frm_id_scouter = {96}, frp_fcn_id_scouter = {97} ", this.frp_id, this.frp_fld_id, this.frp_crop_year, this.frp_date, this.frp_stage, this.frp_seeding_depth, this.frp_plant_stand, this.frp_uniformity, this.frp_soil_moisture, this.frp_soil_moisture_depth, this.frp_general_appearance, this.frp_stress, this.frp_root_development, this.frp_fruit_development, this.frp_insect_damage_ag, this.frp_insect_damage_ag_comments, this.frp_insect_damage_bg, this.frp_insect_damage_bg_comments, this.frp_comments, this.frp_nutrient_comments, this.frp_weed_comments, this.frp_scl_que_1, this.frp_scl_que_2, this.frp_scl_que_3, this.frp_scl_que_4, this.frp_scl_que_5, this.frp_scl_que_6, this.frp_led_weed_size, this.frp_led_weed_density, this.frp_led_crop_value, this.frp_led_crop_name, this.frp_led_plant_density, this.frp_led_uniformity, this.frp_led_appearance, this.frp_led_stage, this.frp_led_competitiveness, this.frp_led_soil_zone, this.frp_led_previous_infestation, this.frp_led_moisture, this.frp_led_temperature, this.frp_led_extremely_wet, this.frp_led_extremely_hot, this.frp_led_soil_zone_text, this.frp_perc_field_capacity, this.frp_soil_temp, this.frp_soil_temp_units, this.frp_irrigation_comments, this.frp_second_crop, this.frp_moisture_determined_by, this.frp_expected_grade, this.frp_expected_yield, this.frp_suggested_date, this.frp_expiration_date, this.frp_timing_comments, this.frp_application_type, this.frp_preharvest_interval, this.frp_preharvest_interval_time, this.frp_rentry_interval, this.frp_rentry_interval_time, this.frp_applicator, this.frp_spray_volume, this.frp_spay_volume_units, this.frp_tank_size, this.frp_restrictions, this.frp_application_comments, this.frp_total_area, this.frp_total_area_applied, this.frp_application_cost_per_acre, this.frp_product_cost_per_acre, this.frp_product_cost_total, this.frp_total_cost, this.frp_crop_advisor_name, this.frp_crop_advisor_licence, this.frp_crop_advisor_id, this.frp_crop_id, this.frp_posting_required, this.frp_report_id, this.frp_pad_id, this.frp_vec_src, this.frp_scouter_id, this.frp_scouter_name, this.frp_scouter_id_type, this.frp_weather, this.frp_air_temp, this.frp_air_temp_units, this.frp_wind_speed, this.frp_wind_speed_units, this.frp_humid, this.frp_root_exudates, this.frp_root_mycorrhiza, this.frp_root_downgrowth, this.frp_root_nodules, this.frp_crop_height, this.frp_wind_direction, this.sys_row_id,this.sys_row_version, this.frp_frm_id_scouter, this.frp_fcn_id_scouter);

        }
        #endregion
    }
}
