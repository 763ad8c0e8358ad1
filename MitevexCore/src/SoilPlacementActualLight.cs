/*
 * Loads soil placement actuals, optionally joined with their field zone, into one flat row type:
 * spa_ properties come from SoilPlacementActual and zon_ properties from FieldZoneDetail. The list
 * queries for a field and crop year keep only rows whose spa_type is 'A' or null. They also drop
 * rows whose task belongs to an operation group that contains a task with status 2 or 3. One of
 * them collapses rows into groups and sorts by zone, while the other returns every match. The
 * prescription lookup matches tank and pass numbers and returns null instead of an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using Mitevex.Core.DataModel;
using Newtonsoft.Json;
using GeoJSON.Net.Geometry;
using GeoJSON.Net.Feature;
using NetTopologySuite.Geometries;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Zone properties are filled only by the queries that join FieldZoneDetail; Get reads
    /// SoilPlacementActual alone.
    /// </summary>
    public class SoilPlacementActualLight
    {
        public int spa_id { get; set; }
        public int? spa_crop_year { get; set; }
        public int? spa_frm_id { get; set; }
        public int? spa_fld_id { get; set; }
        public DateTime? spa_date { get; set; }
        public string spa_producers_field_id { get; set; }
        public int? spa_placement_type_id { get; set; }
        public int? spa_placement_sequence { get; set; }
        public string spa_placement_timing { get; set; }
        public int? spa_fertilizer_type_id { get; set; }
        public int? spa_actual_unit_of_measure_id { get; set; }
        public double? spa_n { get; set; }
        public double? spa_p { get; set; }
        public double? spa_k { get; set; }
        public double? spa_s { get; set; }
        public double? spa_mg { get; set; }
        public double? spa_ca { get; set; }
        public double? spa_cl { get; set; }
        public double? spa_b { get; set; }
        public double? spa_cu { get; set; }
        public double? spa_fe { get; set; }
        public double? spa_mn { get; set; }
        public double? spa_zn { get; set; }
        public string spa_type { get; set; }
        public string spa_actual { get; set; }
        public string spa_placement { get; set; }
        public decimal? spa_cost { get; set; }
        public decimal? spa_rate { get; set; }
        public int? spa_spr_id { get; set; }
        public int? spa_frp_id { get; set; }        
        public string spa_invoice_id { get; set; }
        public int? spa_analysis { get; set; }
        public int? spa_second_crop { get; set; }
        public decimal? spa_density { get; set; }
        public decimal? spa_blend_fee { get; set; }
        public decimal? spa_delivery_fee { get; set; }
        public decimal? spa_application_cost { get; set; }
        public int? spa_zon_id { get; set; }
        public string spa_transaction_src { get; set; }
        public string spa_transaction_id { get; set; }
        public DateTime? spa_transaction_date { get; set; }
        public string spa_transaction_user { get; set; }
        public int? spa_fpl_id { get; set; }
        public decimal? spa_acres { get; set; }
        public decimal? spa_area { get; set; }
        public double? spa_mo { get; set; }
        public int? spa_pass_num { get; set; }
        public int? spa_tank_num { get; set; }
        public decimal? spa_tank_size { get; set; }
        public string spa_cost_area_unit { get; set; }
        public long? spa_ssn_id { get; set; }
        public long? spa_snm_id { get; set; }

        ////FieldZoneDetail
        public int zon_id { get; set; }
        public int zon_fzn_id { get; set; }
        public int zon_crop_year { get; set; }
        public string zon_code { get; set; }
        public string zon_name { get; set; }
        public decimal? zon_acres { get; set; }
        public decimal? zon_area { get; set; }
        public string zon_color { get; set; }
        public decimal? zon_target_yield { get; set; }
        public string zon_description { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public decimal? zon_low { get; set; }
        public decimal? zon_high { get; set; }        

        //********************Methods***********************
        public SoilPlacementActualLight() { }

        public SoilPlacementActualLight(SoilPlacementActualLight model) { }

        /// <summary>
        /// Instance method that uses no instance state: it returns the first row with that spa_id,
        /// or null when the query gives nothing.
        /// </summary>
        public SoilPlacementActualLight Get(int id)
        {
            var t = Database.Instance.Query<SoilPlacementActualLight>("Select * from SoilPlacementActual where spa_id = ?", id);
            if (t != null && t.Count > 0)
            {
                return t[0];
            }

            return null;
        }

        //**********************Custom queries************************
        public static List<SoilPlacementActualLight> GetById(int id)
        {
			// The list is returned as is; the left join keeps a placement with no zone, leaving
			// its zon_ columns empty.
			var t = Database.Instance.Query<SoilPlacementActualLight>(@"Select * from SoilPlacementActual s 
								Left Join FieldZoneDetail fzd on zon_id = s.spa_zon_id 
								where s.spa_id = ?", id);

			return t;
        }

		/// <summary>
		/// Sort order puts zoned rows first, then zone codes that read as a number above 0
		/// ascending by value, with other codes ranked as 100, then by code text, and unzoned rows
		/// last; codes "2", "10" and "B" come out as 2, 10, B.
		/// </summary>
		public static List<SoilPlacementActualLight> GetByFieldIdAndCropYear(int fieldId, int cropYear)
		{
			// The aap subquery keeps one product per placement, and rows without a task pass the
			// group filter because tsk_operation_group_id is null. The GROUP BY collapses unzoned
			// rows by operation group, else by task, else by their own spa_id, and also by
			// product, else by spa_id. Zoned rows collapse by task and zone. For example, two
			// unzoned rows in one operation group with the same product come back as one row; with
			// different products they come back as two. SQLite fills the other columns from one
			// row of each group.
			var t = Database.Instance.Query<SoilPlacementActualLight>(@"Select s.*, fzd.* from SoilPlacementActual s 
					left join FieldZoneDetail fzd on zon_id = s.spa_zon_id 
					left join Session on spa_ssn_id = ssn_id
					left join SessionTask on ssn_tsk_id = tsk_id
					left join (select aap_spa_id, aap_prd_id from ActualApplicationProduct group by aap_spa_id) aap on aap.aap_spa_id = spa_id
					where s.spa_fld_id = ? and s.spa_crop_year = ? and ifnull(s.spa_type, 'A') = ?					
					and (tsk_operation_group_id ISNULL 
						or (tsk_operation_group_id not in
								(select tsk_operation_group_id from SessionTask 
								left join Session on ssn_tsk_id = tsk_id
								where tsk_operation_group_id is not null and (tsk_sts_id = ? or tsk_sts_id = ?))))
					group by
					case when zon_id is null then ifnull(tsk_operation_group_id, ifnull(tsk_id, spa_id)) end,
					case when zon_id is null and aap.aap_prd_id is not null then aap.aap_prd_id when zon_id is null then spa_id end,
					case when zon_id is not null then tsk_id end,
					case when zon_id is not null then zon_id end
					order by case when fzd.zon_code is null then 1 else 0 end, case when cast(fzd.zon_code as real) > 0 then cast(fzd.zon_code as real) else 100 end, fzd.zon_code", fieldId, cropYear, "A", 2, 3);
               
			return t;
        }

		/// <summary>
		/// Uses the same filters as GetByFieldIdAndCropYear but no grouping or ordering, so every
		/// matching row comes back.
		/// </summary>
		public static List<SoilPlacementActualLight> GetAllActualsByFieldIdAndCropYear(int fieldId, int cropYear)
		{
			var t = Database.Instance.Query<SoilPlacementActualLight>(@"Select s.*, fzd.* from SoilPlacementActual s 
					left join FieldZoneDetail fzd on zon_id = s.spa_zon_id 
					left join Session on spa_ssn_id = ssn_id
					left join SessionTask on ssn_tsk_id = tsk_id
					where s.spa_fld_id = ? and s.spa_crop_year = ? and ifnull(s.spa_type, 'A') = ? 
					and (tsk_operation_group_id ISNULL or
						(tsk_operation_group_id not in
							(select tsk_operation_group_id from SessionTask 
							left join Session on ssn_tsk_id = tsk_id
							where tsk_operation_group_id is not null and (tsk_sts_id = ? or tsk_sts_id = ?))))", fieldId, cropYear, "A", 2, 3);


			return t;
		}

		/// <summary>
		/// A null tankNum or passNum never equals a column in SQL, so in that case only rows with a
		/// null tank or pass number match; rows with a null number match any value passed.
		/// </summary>
		public static List<SoilPlacementActualLight> GetSoilPlacementPrescription(int fieldId, int cropYear, int? tankNum, int? passNum, int? zonId = null)
		{
			// With a zone id the query is also limited to that zone. Either branch returns null,
			// not an empty list, when nothing matches.
			if (zonId.HasValue)
			{
				var zoned = Database.Instance.Query<SoilPlacementActualLight>(@"Select * from SoilPlacementActual s Left Join FieldZoneDetail fzd on zon_id = s.spa_zon_id 
					where s.spa_fld_id = ? and s.spa_crop_year = ? and (s.spa_tank_num = ? or s.spa_tank_num is NULL)
					and (s.spa_pass_num = ? or s.spa_pass_num is NULL) and s.spa_zon_id = ?", fieldId, cropYear, tankNum, passNum, zonId);

				if (zoned != null && zoned.Count > 0)
				{
					return zoned;
				}

				return null;
			}

			var t = Database.Instance.Query<SoilPlacementActualLight>(@"Select * from SoilPlacementActual s Left Join FieldZoneDetail fzd on zon_id = s.spa_zon_id 
					where s.spa_fld_id = ? and s.spa_crop_year = ? and (s.spa_tank_num = ? or s.spa_tank_num is NULL)
					and (s.spa_pass_num = ? or s.spa_pass_num is NULL)", fieldId, cropYear, tankNum, passNum);

			if (t != null && t.Count > 0)
			{
				return t;
			}

			return null;
		}
    }
}
