/*
 * Maps rows of the SoilPlacementActual table in the local SQLite database to objects, and holds
 * the queries that read them by field, crop year, tank, pass, zone, session and farm. Every read
 * and write goes through the shared Database.Instance connection, and Update and Delete find the
 * row by the spa_id primary key. GetSoilPlacementPrescription and
 * GetSoilPlacementByTankPassFieldIdAndCropYear turn an empty result into null, while the other
 * list queries return the library's list unchanged, so callers must handle both null and empty
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class SoilPlacementActual : IDataModel
	{
		/// <summary>
		/// Primary key used by Update and Delete to find the row; with no AutoIncrement attribute,
		/// the value set here is the value stored on Insert.
		/// </summary>
		[PrimaryKey]
		public Int32 spa_id { get; set; }
		public Nullable<Int32> spa_crop_year { get; set; }
		public Nullable<Int32> spa_frm_id { get; set; }
		public Nullable<Int32> spa_fld_id { get; set; }
		public Nullable<DateTime> spa_date { get; set; }
		public String spa_producers_field_id { get; set; }
		public Nullable<Int32> spa_placement_type_id { get; set; }
		public Nullable<Int32> spa_placement_sequence { get; set; }
		public String spa_placement_timing { get; set; }
		public Nullable<Int32> spa_fertilizer_type_id { get; set; }
		public Nullable<Int32> spa_actual_unit_of_measure_id { get; set; }
		public Nullable<Double> spa_n { get; set; }
		public Nullable<Double> spa_p { get; set; }
		public Nullable<Double> spa_k { get; set; }
		public Nullable<Double> spa_s { get; set; }
		public Nullable<Double> spa_mg { get; set; }
		public Nullable<Double> spa_ca { get; set; }
		public Nullable<Double> spa_cl { get; set; }
		public Nullable<Double> spa_b { get; set; }
		public Nullable<Double> spa_cu { get; set; }
		public Nullable<Double> spa_fe { get; set; }
		public Nullable<Double> spa_mn { get; set; }
		public Nullable<Double> spa_zn { get; set; }
		/// <summary>
		/// Queries here treat a null spa_type the same as 'A', and the session query leaves out 'W'
		/// rows.
		/// </summary>
		public string spa_type { get; set; }
		public String spa_actual { get; set; }
		public String spa_placement { get; set; }
		public Nullable<Decimal> spa_cost { get; set; }
		public Nullable<Decimal> spa_rate { get; set; }
		public Nullable<Int32> spa_spr_id { get; set; }
		public Nullable<Int32> spa_frp_id { get; set; }
		public String spa_invoice_id { get; set; }
		public Nullable<Int32> spa_analysis { get; set; }
		public Nullable<Int32> spa_second_crop { get; set; }
		public Nullable<Decimal> spa_density { get; set; }
		public Nullable<Decimal> spa_blend_fee { get; set; }
		public Nullable<Decimal> spa_delivery_fee { get; set; }
		public Nullable<Decimal> spa_application_cost { get; set; }
		public Nullable<Int32> spa_zon_id { get; set; }
		public String spa_transaction_src { get; set; }
		public String spa_transaction_id { get; set; }
		public Nullable<DateTime> spa_transaction_date { get; set; }
		public String spa_transaction_user { get; set; }
		public Nullable<Int32> spa_fpl_id { get; set; }
		public Nullable<Decimal> spa_acres { get; set; }
		public Nullable<Double> spa_mo { get; set; }
		public Nullable<Int32> spa_pass_num { get; set; }
		public Nullable<Int32> spa_tank_num { get; set; }
		public Nullable<Decimal> spa_tank_size { get; set; }
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		public Nullable<decimal> spa_area { get; set; }
        public String spa_cost_area_unit { get; set; }
        /// <summary>
        /// Together with spa_snm_id, this is joined to SessionMaterial in GetFertilizersInTankMix;
        /// spa_ssn_id alone is also an optional filter in the tank/pass query.
        /// </summary>
        public Nullable<Int64> spa_ssn_id { get; set; }
        public Nullable<Int64> spa_snm_id { get; set; }

		public SoilPlacementActual()
		{
		}

        /// <summary>
        /// Because spa_id is the primary key, at most one row can match; returns null instead of
        /// throwing when none does.
        /// </summary>
        public IDataModel Get(Int32 id)
        {
            var soilPlacementActuals = Database.Instance.Query<SoilPlacementActual>("Select * from SoilPlacementActual where spa_id = ?", id);
            if (soilPlacementActuals != null && soilPlacementActuals.Count > 0)
            {
                return soilPlacementActuals[0];
            }
            return null;
        }

        public static List<SoilPlacementActual> GetByFieldIdAndCropYear(int fieldId, int cropYear)
        {
            // The inner join drops placements whose zone has no FieldZoneDetail row. Rows sort
            // with null codes last, then positive numeric codes by value, then other codes (cast
            // to 0 or below) at weight 100, then by text. For example, codes "2", "10" and "A"
            // come out as 2, 10, A, because "A" casts to 0 and gets 100.
            return Database.Instance.Query<SoilPlacementActual>("Select * from SoilPlacementActual s Join FieldZoneDetail fzd on zon_id = s.spa_zon_id where s.spa_fld_id = ? and s.spa_crop_year = ? and ifnull(s.spa_type, 'A') = 'A' order by case when fzd.zon_code is null then 1 else 0 end, case when cast(fzd.zon_code as real) > 0 then cast(fzd.zon_code as real) else 100 end, fzd.zon_code", fieldId, cropYear);
        }

        public static List<SoilPlacementActual> GetSoilPlacementPrescription(int fieldId, int cropYear, int? tankNum, int? passNum, int? zonId = null)
        {
            // With a zone id the result is limited to that zone; without one, every zone of the
            // field and year is returned.
            if(zonId != null)
            {
                // A null tankNum or passNum makes "= ?" never true in SQL, so only rows whose tank
                // or pass is NULL match. The left join keeps placements that have no zone detail
                // row.
                var soilPlacementActuals = Database.Instance.Query<SoilPlacementActual>(@"Select * from SoilPlacementActual s Left Join FieldZoneDetail fzd on zon_id = s.spa_zon_id 
                                                                                where s.spa_fld_id = ? and s.spa_crop_year = ? and (s.spa_tank_num = ? or s.spa_tank_num is NULL)
                                                                                and (s.spa_pass_num = ? or s.spa_pass_num is NULL) and s.spa_zon_id = ?", fieldId, cropYear, tankNum, passNum, zonId);
                if (soilPlacementActuals != null && soilPlacementActuals.Count > 0)
                {
                    return soilPlacementActuals;
                }
                return null;
            } else
            {
                var soilPlacementActuals = Database.Instance.Query<SoilPlacementActual>(@"Select * from SoilPlacementActual s Left Join FieldZoneDetail fzd on zon_id = s.spa_zon_id 
                                                                                where s.spa_fld_id = ? and s.spa_crop_year = ? and (s.spa_tank_num = ? or s.spa_tank_num is NULL)
                                                                                and (s.spa_pass_num = ? or s.spa_pass_num is NULL)", fieldId, cropYear, tankNum, passNum);
                if (soilPlacementActuals != null && soilPlacementActuals.Count > 0)
                {
                    return soilPlacementActuals;
                }
                return null;
            }
        }

        public static List<SoilPlacementActual> GetSoilPlacementByTankPassFieldIdAndCropYear(int? tankNum, int? passNum, int? fieldId, int? cropYear, long? sessionId = null)
        {
            // A NULL tank or pass number on a row counts as matching any requested tank or pass.
            string query = "Select * from SoilPlacementActual where (spa_tank_num = ? or spa_tank_num is NULL) and (spa_pass_num = ? or spa_pass_num is NULL) and spa_fld_id = ? and spa_crop_year = ?";
            
            List<SoilPlacementActual> soilPlacementActuals;
            if (sessionId != null)
            {
                // The session clause is appended last so that sessionId binds to the final
                // placeholder; the argument order must follow the placeholder order.
                query += " and spa_ssn_id = ?";
                soilPlacementActuals = Database.Instance.Query<SoilPlacementActual>(query, tankNum, passNum, fieldId, cropYear, sessionId);
            }
            else
            {
                soilPlacementActuals = Database.Instance.Query<SoilPlacementActual>(query, tankNum, passNum, fieldId, cropYear);
            }

            if (soilPlacementActuals != null && soilPlacementActuals.Count > 0)
            {
                return soilPlacementActuals;
            }
            return null;
        }

        public static List<SoilPlacementActual> GetFieldIdAndCropYearBySessionId(long ssnId)
        {
            // Only spa_fld_id and spa_crop_year are selected, so every other property of the
            // returned objects keeps its default. Under SQL rules "!= 'W'" is not true for a NULL
            // spa_type, so rows with no type are left out too.
            return Database.Instance.Query<SoilPlacementActual>("Select spa_fld_id, spa_crop_year from SoilPlacementActual where spa_ssn_id = ? and spa_type != 'W'", ssnId);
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

		public string ToString()
		{
			// Each index from 0 to 49 must stay paired with the argument in the same position;
			// adding a column needs both a new placeholder and a new argument.
			return string.Format("spa_id = {0}, spa_crop_year = {1}, spa_frm_id = {2}, spa_fld_id = {3}, spa_date = {4}, spa_producers_field_id = {5}, spa_placement_type_id = {6}, spa_placement_sequence = {7}, spa_placement_timing = {8}, spa_fertilizer_type_id = {9}, spa_actual_unit_of_measure_id = {10}, spa_n = {11}, spa_p = {12}, spa_k = {13}, spa_s = {14}, spa_mg = {15}, spa_ca = {16}, spa_cl = {17}, spa_b = {18}, spa_cu = {19}, spa_fe = {20}, spa_mn = {21}, spa_zn = {22}, spa_type = {23}, spa_actual = {24}, spa_placement = {25}, spa_cost = {26}, spa_rate = {27}, spa_spr_id = {28}, spa_frp_id = {29}, spa_invoice_id = {30}, spa_analysis = {31}, spa_second_crop = {32}, spa_density = {33}, spa_blend_fee = {34}, spa_delivery_fee = {35}, spa_application_cost = {36}, spa_zon_id = {37}, spa_transaction_src = {38}, spa_transaction_id = {39}, spa_transaction_date = {40}, spa_transaction_user = {41}, spa_fpl_id = {42}, spa_area = {43}, spa_mo = {44}, spa_pass_num = {45}, spa_tank_num = {46}, spa_tank_size = {47}, sys_row_id = {48}, sys_row_version = {49} ", spa_id, spa_crop_year, spa_frm_id, spa_fld_id, spa_date, spa_producers_field_id, spa_placement_type_id, spa_placement_sequence, spa_placement_timing, spa_fertilizer_type_id, spa_actual_unit_of_measure_id, spa_n, spa_p, spa_k, spa_s, spa_mg, spa_ca, spa_cl, spa_b, spa_cu, spa_fe, spa_mn, spa_zn, spa_type, spa_actual, spa_placement, spa_cost, spa_rate, spa_spr_id, spa_frp_id, spa_invoice_id, spa_analysis, spa_second_crop, spa_density, spa_blend_fee, spa_delivery_fee, spa_application_cost, spa_zon_id, spa_transaction_src, spa_transaction_id, spa_transaction_date, spa_transaction_user, spa_fpl_id, spa_area, spa_mo, spa_pass_num, spa_tank_num, spa_tank_size, sys_row_id, sys_row_version);
		}

        public static List<FieldZoneDetail> GetFieldZoneDetail(int fieldId, int year)
        {
            // Sorts by zone set name first, then codes within each set in the same numeric order
            // used by GetByFieldIdAndCropYear.
            return Database.Instance.Query<FieldZoneDetail>(@"select * from FieldZone fz join FieldZoneDetail fzd ON fz.fzn_id = fzd.zon_fzn_id 
                where fz.fzn_fld_id = ? and fz.fzn_crop_year = ?
                order by fzn_name, 
						case when zon_code is null then 1 else 0 end,
	                    case when cast(zon_code as real) > 0 then cast(zon_code as real) else 100 end, 
	                    zon_code", fieldId, year);
        }

        public static List<FieldZone> GetFieldZone(int fieldId, int year)
        {
            return Database.Instance.Query<FieldZone>(@"select * from FieldZone where fzn_fld_id = ? and fzn_crop_year = ?", fieldId, year);
        }

        public static List<SoilPlacementActual> GetFertilizersInTankMix(int farmId, int cropYear, long parentMaterialId, long sessionId, long? materialId = null)
        {
            // Both the session id and the material row id must match SessionMaterial, so each
            // placement joins to at most the material it records.
            var query = @"select spa_ssn_id, * from SoilPlacementActual spa
                                inner join SessionMaterial snm on spa.spa_ssn_id = snm.snm_ssn_id and spa_snm_id = snm.snm_id
                                where spa_frm_id = ? and spa_crop_year = ? and snm.snm_cf_parent_material_id = ? and spa_ssn_id = ?";
            if(materialId != null)
            {
                // The optional material filter is appended last so materialId binds to the fifth
                // placeholder.
                query += " and snm.snm_cf_material_id = ?";
                return Database.Instance.Query<SoilPlacementActual>(query, farmId, cropYear, parentMaterialId, sessionId, materialId);
            }

            return Database.Instance.Query<SoilPlacementActual>(query, farmId, cropYear, parentMaterialId, sessionId);
        }
	}
}
