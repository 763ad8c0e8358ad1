/*
 * Holds one row of the SoilTest table. A row has links to a farm, field and crop year, sample and
 * lab identifiers, depth and dates, and one nullable column per measured nutrient, ratio or
 * percentage. Get reads a row by sol_id, and Insert, Update and Delete pass the object to
 * Database.Instance. This class computes and checks nothing: each value is stored exactly as set,
 * and null means the column has no value.
 */
using System;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class SoilTest: IDataModel
    {
        #region Fields

        
        /// <summary>
        /// The ORM key is sys_row_id, so Update and Delete match on it even though Get searches by
        /// sol_id.
        /// </summary>
        [PrimaryKey]
		public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int sol_id { get; set; } //PK_Soils_Test
        /// <summary>
        /// The farm, crop year and field links are all nullable, so a test need not be tied to any
        /// of them.
        /// </summary>
        public int? sol_frm_id { get; set; } //farm_id
        public int? sol_crop_year { get; set; }
        public int? sol_fld_id { get; set; } //field_id
        public string sol_test_desc { get; set; }
        public string sol_test_number { get; set; }
        public string sol_sample_number { get; set; } //sample_no
        public string sol_lab_number { get; set; } //lab_no
        /// <summary>
        /// Depth is kept here as text and also as numbers in sol_depth_start and sol_depth_end.
        /// This class does nothing to keep the two forms in step.
        /// </summary>
        public string sol_depth { get; set; }
        /// <summary>
        /// Test-date values are also held in sol_test_date_text and sol_test_date_tmp, each set on
        /// its own.
        /// </summary>
        public DateTime? sol_test_date { get; set; }
        public string sol_taken_by { get; set; }
        public string sol_lab_used { get; set; }
        public string sol_test_used { get; set; }
        public string sol_account_number { get; set; }
        public string sol_report_number { get; set; }
        public DateTime? sol_date_reported { get; set; }
        public string sol_grower_name { get; set; }
        /// <summary>
        /// The measurements from here on are mostly double?, but the Mehlich phosphorus, texture,
        /// weight and moisture columns further down are decimal?, so code reading them handles both
        /// numeric types.
        /// </summary>
        public double? sol_organic_matter { get; set; }
        public double? sol_phosphorus_p1 { get; set; } //phosphorus1
        public double? sol_phosphorus_p2 { get; set; } //phosphorus2
        public double? sol_phosphorus_p { get; set; }
        public double? sol_saturation_p { get; set; }
        public double? sol_bi_carb { get; set; }
        /// <summary>
        /// Ratios such as this one and sol_k_mg_ratio are stored columns; nothing here derives them
        /// from the component values.
        /// </summary>
        public double? sol_p1_p2_ratio { get; set; }
        public double? sol_potassium { get; set; } //pottasium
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
        public double? sol_nitrates { get; set; } //nitrate
        public double? sol_soluable_salts { get; set; }
        public double? sol_chloride { get; set; }
        public double? sol_aluminum { get; set; } //aluminium
        public double? sol_n_s_ratio { get; set; }
        public double? sol_mo { get; set; }
        public string sol_test_date_text { get; set; }
        public DateTime? sol_test_date_tmp { get; set; }
        public double? sol_nh4 { get; set; }
        public int? sol_depth_start { get; set; }
        public int? sol_depth_end { get; set; }
        public string sol_old_depth { get; set; }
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

        #endregion

        #region CRUD

        public IDataModel Get(int id)
        {
            // Takes element [0] without checking the count, so a sol_id with no row throws
            // ArgumentOutOfRangeException instead of returning null.
            return Database.Instance.Query<SoilTest>("Select * from SoilTest where sol_id = ?", id)[0];
        }

        public void Insert()
        {
            Database.Instance.Insert(this);
        }
        public void Update()
        {
            Database.Instance.Update(this);
        }
        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        #endregion

    }
}
