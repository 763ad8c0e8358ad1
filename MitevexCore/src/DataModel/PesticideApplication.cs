/*
 * Maps PesticideApplication rows, keyed by pta_id, and gathers the queries other code uses to read
 * them through Database.Instance. Rows are found by field report, by pta_pad_id, by field and crop
 * year, by farm and product, or by session; several queries left join SessionMaterial only to
 * order results by snm_mix_order. Some helpers project one column from the rows into a list.
 * Instance methods insert, update or delete the row itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class PesticideApplication : IDataModel
	{
		[PrimaryKey]
		public int pta_id { get; set; } 
		public int? pta_crop_year { get; set; } 
		public int? pta_frm_id { get; set; } 
		public int? pta_fld_id { get; set; } 
		public string pta_type { get; set; } 
		public DateTime? pta_date { get; set; } 
		public int? pta_pst_id { get; set; } 
		public double? pta_rate { get; set; } 
		public string pta_units { get; set; } 
		public string pta_stage { get; set; } 
		public string pta_comments { get; set; } 
		public decimal? pta_cost { get; set; } 
		public int? pta_frp_id { get; set; } 
		public string pta_invoice_id { get; set; } 
		public int? pta_second_crop { get; set; } 
        public decimal? pta_acres { get; set; } 
        public decimal? pta_cost_per_unit { get; set; } 
		public string pta_cost_units { get; set; } 
		public decimal? pta_total_material { get; set; } 
		public string pta_target_pest { get; set; } 
		public int? pta_pad_id { get; set; } 
		public string pta_phi_value { get; set; } 
		public string pta_phi_time { get; set; } 
		public int? pta_fpl_id { get; set; } 
		public Guid sys_row_id { get; set; } 
		public byte[] sys_row_version { get; set; }
        public decimal? pta_area { get; set; } 
        public string pta_cost_area_unit { get; set; } 
        public decimal? pta_rei_hours { get; set; } 
        public long? pta_ssn_id { get; set; } 
        public long? pta_snm_id { get; set; } 
		public string pta_batch_number { get; set; } 

		public PesticideApplication ()
		{
		}

		public IDataModel Get (int id)
		{
			// Returns null rather than throwing when no row has this id.
			var dataset = Database.Instance.Query<PesticideApplication> ("Select * from PesticideApplication where pta_id = ?", id);
			if (dataset != null && dataset.Count > 0) {
				return dataset [0];
			} else {
				return null;
			}
		}

        public static List<PesticideApplication> GetAll ()
        {
            var q = @"Select * from PesticideApplication";
            // ?? guarantees callers a list, empty if the query yields null.
            return Database.Instance.Query<PesticideApplication>(q) ?? new List<PesticideApplication>();
        }

        /// <summary>
        /// Retrieves the single record from the DB for each Pesticide ID in the provided collection.
        /// Use for displaying one of something in a list.
        /// </summary>
        /// <returns>The pesticide applications.</returns>
        /// <param name="ids">Identifiers.</param>
		public static List<PesticideApplication> GetSingleByPesticideIds (IEnumerable<int> ids)
		{
            // The ids are joined into the SQL text, so {3, 7} gives in (3,7). Grouping by
            // pta_pst_id leaves one row per product, and results are ordered by ROWID.
            var q = @"Select * from PesticideApplication                             
                        where pta_pst_id in (" + String.Join(",", ids) + @")
                        group by pta_pst_id 
                        having MIN(ROWID)
                        order by ROWID";
			
            return Database.Instance.Query<PesticideApplication>(q) ?? new List<PesticideApplication>();
		}

        public static List<PesticideApplication> GetApplicationsByFieldReportId (int frpId, string type)
        {
            // The left join keeps applications that have no SessionMaterial; in SQLite their null
            // snm_mix_order sorts before any number.
            return Database.Instance.Query<PesticideApplication>("Select pta.* from PesticideApplication pta\n" +
                                                                    "left join SessionMaterial on pta.pta_snm_id = snm_id\n" +
                                                                    "where pta.pta_frp_id = ? and pta.pta_type = ?  ORDER by snm_mix_order", frpId, type);
        }

        public static List<PesticideApplication> GetApplicationsByProductApplicationDetailsId(int padId)
        {
            // Keeps every type except 'R'; rows with a null pta_type drop out too, since null !=
            // 'R' is not true.
            return Database.Instance.Query<PesticideApplication>("Select pta.* from PesticideApplication pta\n" +
                                                                    "left join SessionMaterial on pta.pta_snm_id = snm_id\n" +
                                                                    "where pta.pta_pad_id = ?  and pta.pta_type != 'R' ORDER by snm_mix_order", padId);
        }

        public static List<PesticideApplication> GetLastUsagesOfProduct (int farmMasterId, int pestId)
		{
            // Newest first by pta_date; SQLite puts rows with a null date last in descending
            // order.
            return Database.Instance.Query<PesticideApplication>("Select * from PesticideApplication where pta_frm_id = ? and pta_pst_id = ? order by pta_date desc", farmMasterId, pestId);
		}

		public static List<PesticideApplication> GetApplicationsByFieldIdAndCropYear (int fieldId, int cropYear, bool actualsOnly = false)
		{
            // actualsOnly binds "A" as the type; otherwise all types are returned.
            if (actualsOnly)
            {
                // Rows sharing an operation group and product collapse into one: the key falls
                // back from tsk_operation_group_id to tsk_id to the application's own pta_id.
                // Example: two tasks in group 5 both applying product 12 give one row, while an
                // application with no session keys on its pta_id and stays separate.
                return Database.Instance.Query<PesticideApplication>(@"Select pt.* from PesticideApplication pt
                    left join Session on pta_ssn_id = ssn_id
                    left join SessionTask on ssn_tsk_id = tsk_id
                    left join SessionMaterial on pt.pta_snm_id = snm_id
                    where pta_fld_id = ? and pta_crop_year = ? and pta_type = ?
                    group by ifnull(tsk_operation_group_id, ifnull(tsk_id, pta_id)), pta_pst_id order by snm_mix_order", fieldId, cropYear, "A");
            }
            else
            {
                return Database.Instance.Query<PesticideApplication>(@"Select pt.* from PesticideApplication pt
                    left join Session on pta_ssn_id = ssn_id
                    left join SessionTask on ssn_tsk_id = tsk_id
                    left join SessionMaterial on pt.pta_snm_id = snm_id
                    where pta_fld_id = ? and pta_crop_year = ?
                    group by ifnull(tsk_operation_group_id, ifnull(tsk_id, pta_id)), pta_pst_id order by snm_mix_order", fieldId, cropYear);
            }
		}
            
		public static List<PesticideApplication> GetAllReiProductsByFieldAndCropYear (int fieldId, int cropYear)
		{
			// Only type 'A' rows that have REI hours recorded.
			return Database.Instance.Query<PesticideApplication> ("Select * from PesticideApplication where pta_fld_id = ? and pta_crop_year = ? and pta_type = 'A' and pta_rei_hours is not null", fieldId, cropYear);
		}

		public static List<PesticideApplication> GetAllPhiProductsByFieldAndCropYear (int fieldId, int cropYear)
		{
			// Only type 'A' rows that have a PHI value recorded.
			return Database.Instance.Query<PesticideApplication> ("Select * from PesticideApplication where pta_fld_id = ? and pta_crop_year = ? and pta_type = 'A' and pta_phi_value is not null", fieldId, cropYear);
		}

		public static List<int?> GetAllPtaPadId ()
		{
			// Grouping yields one row per distinct non-null pta_pad_id, so the list holds each id
			// once and no nulls.
			return Database.Instance.Query<PesticideApplication> ("select * from PesticideApplication where pta_pad_id is not null group by pta_pad_id").Select (arg => arg.pta_pad_id).ToList ();
		}

		public static PesticideApplication GetFirstRecordWithPtaPadId (int id)
		{
			// Returns the first matching row in the order SQLite yields, or null when none match.
			var data = Database.Instance.Query <PesticideApplication>("Select * from PesticideApplication where pta_pad_id = ?",id);
			if (data != null && data.Count > 0) {
				return data [0];
			}
			return null;
		}

        public static List<PesticideApplication> GetAllRecordWithPtaPadId (int id)
        {
            return Database.Instance.Query <PesticideApplication>("Select pta.* from PesticideApplication pta\n" +
                                                                    "left join SessionMaterial on pta.pta_snm_id = snm_id\n" +
                                                                    "where pta.pta_pad_id = ? ORDER by snm_mix_order", id);
        }

		public static List<decimal?> GetAllTotalMaterial (int id)
		{
			// One entry per matching row, so duplicates remain; rows with null total material are
			// filtered out by the query.
			return Database.Instance.Query<PesticideApplication> ("select * from PesticideApplication where pta_total_material is not null and pta_pad_id = ?", id).Select (arg => arg.pta_total_material).ToList ();
		}

		public static List<int?> GetAllPstId (int id)
		{
			// Unlike GetAllTotalMaterial, this keeps nulls and duplicates, one entry per row.
			return Database.Instance.Query<PesticideApplication> ("select * from PesticideApplication where pta_pad_id = ?", id).Select (arg => arg.pta_pst_id).ToList ();
		}

		public static List<PesticideApplication> GetFieldIdAndCropYearBySessionId (long ssnId)
		{
			// Only two columns are selected, so each returned object carries just pta_fld_id and
			// pta_crop_year, with other properties at defaults. Type 'W' rows are excluded, and
			// null types as well.
			return Database.Instance.Query<PesticideApplication> ("Select pta_fld_id, pta_crop_year from PesticideApplication where pta_ssn_id = ? and pta_type != 'W'", ssnId);
		}

        public static List<PesticideApplication> GetPesticideInTankMix(int farmId, int cropYear, long parentMaterialId, long sessionId, long? materialId = null)
        {
            // The inner join also requires the material to belong to the same session as the
            // application.
            var q = @"select pta.* from PesticideApplication pta
                            inner join SessionMaterial snm on pta.pta_ssn_id = snm.snm_ssn_id and pta.pta_snm_id = snm.snm_id
                            where pta.pta_frm_id = ? and pta.pta_crop_year = ? and snm.snm_cf_parent_material_id = ? and pta.pta_ssn_id = ?";
            var orderBy = " order by snm.snm_mix_order";

            // The material filter is appended before ORDER BY so the SQL stays valid, and
            // materialId is bound as a fifth parameter to match the extra ?.
            if (materialId.HasValue) 
            {
                q += " and snm.snm_cf_material_id = ?" + orderBy;
                return Database.Instance.Query<PesticideApplication> (q, farmId, cropYear, parentMaterialId, sessionId, materialId);
            
            }
            else {
                return Database.Instance.Query<PesticideApplication> (q + orderBy, farmId, cropYear, parentMaterialId, sessionId);
            }
        }
            
		public void Insert ()
		{
			Database.Instance.Insert (this);
		}

		public void Update ()
		{
			Database.Instance.Update (this);
		}

		public void Delete ()
		{
			Database.Instance.Delete (this);
		}

		public new string ToString ()
		{
			// new hides object.ToString, so this format is used only through a
			// PesticideApplication reference; a non-null sys_row_version prints as its type name,
			// not its bytes.
			return String.Format (
				"pta_id = {0}, pta_crop_year = {1}, pta_frm_id = {2}, pta_fld_id = {3}, pta_type = {4}, pta_date = {5}, pta_pst_id = {6}, pta_rate = {7}, pta_units = {8}, pta_stage = {9}, pta_comments = {10}, pta_cost = {11}, pta_frp_id = {12}, pta_invoice_id = {13}, pta_second_crop = {14}, pta_area = {15}, pta_cost_per_unit = {16}, pta_cost_units = {17}, pta_total_material = {18}, pta_target_pest = {19}, pta_pad_id = {20}, pta_phi_value = {21}, pta_phi_time = {22}, pta_fpl_id = {23}, sys_row_id = {24}, sys_row_version = {25}, ",
				pta_id, pta_crop_year, pta_frm_id, pta_fld_id, pta_type, pta_date, pta_pst_id, pta_rate, pta_units, pta_stage, pta_comments, pta_cost, pta_frp_id, pta_invoice_id, pta_second_crop, pta_area, pta_cost_per_unit, pta_cost_units, pta_total_material, pta_target_pest, pta_pad_id, pta_phi_value, pta_phi_time, pta_fpl_id, sys_row_id, sys_row_version);
		}

	}
}
