/*
 * Reads soil test results for one field and crop year into a flat row type that carries the
 * SoilTest columns plus the matching FieldZoneDetail columns. The single query left joins zones on
 * sol_zon_id, so tests without a zone are kept with their zon_ values unset. The method hands back
 * an empty list instead of null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Mitevex.Core.DataModel;

namespace Mitevex.Core {
    /// <summary>
    /// Properties are filled by column name from Select *, so sol_ values come from SoilTest and
    /// zon_ values from the joined zone. Unlike the placement row, this type has no zon_area
    /// property.
    /// </summary>
    public class SoilTestLight {
        public int sol_id { get; set; }
        public int? sol_frm_id { get; set; }
        public int? sol_crop_year { get; set; }
        public int? sol_fld_id { get; set; }
        public string sol_test_desc { get; set; }
        public string sol_test_number { get; set; }
        public string sol_sample_number { get; set; }
        public string sol_lab_number { get; set; }
        public string sol_depth { get; set; }
        public DateTime? sol_test_date { get; set; }
        public string sol_taken_by { get; set; }
        public string sol_lab_used { get; set; }
        public string sol_test_used { get; set; }
        public string sol_account_number { get; set; }
        public string sol_report_number { get; set; }
        public DateTime? sol_date_reported { get; set; }
        public string sol_grower_name { get; set; }
        public double? sol_organic_matter { get; set; }
        public double? sol_phosphorus_p1 { get; set; }
        public double? sol_phosphorus_p2 { get; set; }
        public double? sol_phosphorus_p { get; set; }
        public double? sol_saturation_p { get; set; }
        public double? sol_bi_carb { get; set; }
        public double? sol_p1_p2_ratio { get; set; }
        public double? sol_potassium { get; set; }
        public double? sol_magnesium { get; set; }
        public double? sol_k_mg_ratio { get; set; }
        public double? sol_calcium { get; set; }
        public double? sol_ph_soil { get; set; }
        public double? sol_ph_buffer { get; set; }
        public string sol_ph_notes { get; set; }
        public double? sol_salinty { get; set; }
        public double? sol_sodium { get; set; }
        public double? sol_cec { get; set; }
        public double? sol_percent_k { get; set; }
        public double? sol_percent_mg { get; set; }
        public double? sol_percent_ca { get; set; }
        public double? sol_percent_h { get; set; }
        public double? sol_percent_na { get; set; }
        public double? sol_sulphur { get; set; }
        public double? sol_zinc { get; set; }
        public double? sol_manganese { get; set; }
        public double? sol_iron { get; set; }
        public double? sol_copper { get; set; }
        public double? sol_boron { get; set; }
        public double? sol_nitrates { get; set; }
        public double? sol_soluable_salts { get; set; }
        public double? sol_chloride { get; set; }
        public double? sol_aluminum { get; set; }
        public double? sol_n_s_ratio { get; set; }
        public double? sol_mo { get; set; }
        public string sol_test_date_text { get; set; }
        public DateTime? sol_test_date_tmp { get; set; }
        public double? sol_nh4 { get; set; }
        /// <summary>
        /// sol_depth_start and sol_depth_end are integers, and only sol_depth_end takes part in the
        /// query's sort; sol_depth and sol_old_depth stay as text.
        /// </summary>
        public int? sol_depth_start { get; set; }
        public int? sol_depth_end { get; set; }
        public string sol_old_depth { get; set; }

        /// <summary>
        /// Links a test to a zone. The query joins on it, and a null or unmatched value leaves the
        /// zone properties unset.
        /// </summary>
        public int? sol_zon_id { get; set; }
        public double? sol_bulk_density { get; set; }
        public double? sol_base_saturation { get; set; }
        public double? sol_free_lime { get; set; }
        public decimal? sol_phosphorus_mehlichp { get; set; }
        public string sol_qual_lime { get; set; }
        public int? sol_sld_id { get; set; }
        public int? sol_lab_id { get; set; }
        public int? sol_stp_id { get; set; }
        public int? sol_cmp_id { get; set; }
        public decimal? sol_percent_sand { get; set; }
        public decimal? sol_percent_silt { get; set; }
        public decimal? sol_percent_clay { get; set; }
        public decimal? sol_wet_weight { get; set; }
        public decimal? sol_dry_weight { get; set; }
        public string sol_lab_comments { get; set; }
        public decimal? sol_percent_moisture { get; set; }

        ////FieldZoneDetail
        public int zon_id { get; set; }
        public int zon_fzn_id { get; set; }
        public int zon_crop_year { get; set; }
        public string zon_code { get; set; }
        public string zon_name { get; set; }
        public decimal? zon_acres { get; set; }
        public string zon_color { get; set; }
        public decimal? zon_target_yield { get; set; }
        public string zon_description { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public decimal? zon_low { get; set; }
        public decimal? zon_high { get; set; }


        public SoilTestLight() { }

        /// <summary>
        /// Rows are ordered newest test date first, with undated tests last because SQLite sorts
        /// nulls lowest. Within a date they are ordered by zone code as text, so "10" comes before
        /// "2", and then by ending depth, shallowest first.
        /// </summary>
        public static List<SoilTestLight> GetByFieldIdAndCropYear(int fieldId, int cropYear)
        {
            var retVal = Database.Instance.Query<SoilTestLight>(@"Select * From SoilTest s 
									Left join FieldZoneDetail fzd on zon_id = s.sol_zon_id 
									where s.sol_fld_id = ? and s.sol_crop_year = ? order by sol_test_date desc,fzd.zon_code , s.sol_depth_end", fieldId, cropYear);

            // Checking the query result here means the method always returns a list, empty when no
            // tests match.
            if(retVal != null)
            {
                return retVal;
            }

            return new List<SoilTestLight>();
        }
    }
}
