/*
 * Maps the Insect table through the shared Database.Instance connection and offers lookups scoped
 * to one company. Static queries return lists of Insect rows: the full or crop-restricted pest
 * list, and insects seen in field reports within a time window or more than a given number of
 * times. The recent and frequent queries reach insects through FieldReportInsect by name, then
 * FieldReport and FieldDetail, filtered by crop year and company plus optional scouter, crop and
 * farm clauses. Instance methods insert, update or delete the row itself.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class Insect : IDataModel
	{
		/// <summary>
		/// sys_row_id is the primary key, so Update and Delete find the row by this Guid, not by
		/// ins_id.
		/// </summary>
		[PrimaryKey]
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		public int ins_id { get; set; }
		public int ins_cmp_id { get; set; }
		public string ins_name { get; set; }
		/// <summary>
		/// GetAll treats only 1 as deleted; null or any other value stays listed.
		/// </summary>
		public int? ins_deleted { get; set; }
		public string ins_scientific_name { get; set; }
		public string ins_description { get; set; }

		public Insect ()
		{
		}

		public IDataModel Get (int id)
		{
			// This may never be used for insects as all insects have an ins_cmp_id
			return null;
		}
			
		/// <summary>
		/// If no insect has this id in the company, indexing the empty result with [0] throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public IDataModel Get (int id, int cmpId)
		{
			return Database.Instance.Query<Insect> ("Select * from Insect where ins_id = ? and ins_cmp_id = ?", id, cmpId) [0];
		}


		public static List<Insect> GetAll (int cmpId, int? cropId = null, bool restrictPests = false)
		{
			// The crop filter applies only when restrictPests is true and a cropId is given;
			// otherwise every live insect of the company is returned, unsorted.
			if (restrictPests && cropId.HasValue) {
				// Testing cin_cct_id in the WHERE drops rows the left join left unmatched, so only
				// insects linked to that crop remain, sorted by name.
				return Database.Instance.Query<Insect> (@"Select * from Insect
                    left join CropInsect on ins_id = cin_ins_id
                    where ins_cmp_id = ? and ins_deleted is not 1 and cin_cct_id = ? order by ins_name", cmpId, cropId);
			} else {
				return Database.Instance.Query<Insect> (@"Select * from Insect where ins_cmp_id = ? and ins_deleted is not 1", cmpId);
			}
		}

		public static List<Insect> GetRecent (int WithinDays, int cmpId, int farmId, int cropYear, int? scouterId, int? growerId, int? cropId)
		{
			String cropClause = String.Empty;
			// A cropId of 0 selects fields with neither an actual nor an intended crop; any other
			// value is compared with the actual crop, or the intended one when actual is null.
			if (cropId.HasValue) {
				if (cropId.Equals (0)) {
					cropClause = "and (fld_actual_crop_id is null and fld_intended_crop_id is null ) ";
				} else {
					cropClause = String.Format ("and ifnull (fld_actual_crop_id, fld_intended_crop_id) = {0} ", cropId.Value);
				}
			}

			String scouterClause = String.Empty;
			if (scouterId.HasValue) {
				// Reports with no scouter are kept alongside the given scouter's.
				scouterClause = String.Format ("and (frp_scouter_id = {0} or frp_scouter_id is NULL) ", scouterId.Value);
			}

			String growerClause = String.Empty;
			if (growerId.HasValue) {
				growerClause = String.Format ("and fld_frm_id = {0} ", growerId.Value);
			}

			// Example: WithinDays = 14 keeps only reports dated strictly after now minus 14 days.
			DateTime limitDate = DateTime.Now.AddDays (-Convert.ToDouble (WithinDays));
			// Insects match reports by name, not id. The optional clauses carry their ids in the
			// SQL text, so the bound parameters stay cropYear, limitDate and cmpId, in that order.
			// One row per insect, newest latest report first.
			return Database.Instance.Query<Insect> (@"Select i.ins_id, i.ins_description, i.ins_scientific_name, i.ins_name, MAX(frp_date) as frp_date, i.ins_cmp_id from Insect i 
 join FieldReportInsect fri on i.ins_name = fri.ins_identification 
 join FieldReport fr on fri.frp_id = fr.frp_id 
 join FieldDetail fd on fd.fld_id = fr.frp_fld_id and fld_crop_year == ? 
 where fr.frp_date > ? and ins_cmp_id = ? " + scouterClause + cropClause + growerClause + 
				@" group by i.ins_id, i.ins_description, i.ins_scientific_name, i.ins_name 
 order by frp_date desc", cropYear, limitDate, cmpId);
		}

		public static List<Insect> GetFrequent (int MinFrequency, int farmId, int cmpId, int cropYear, int? scouterId, int? growerId, int? cropId)
		{
			String cropClause = String.Empty;
			if (cropId.HasValue) {
				if (cropId.Equals (0)) {
					cropClause = "and (fld_actual_crop_id is null and fld_intended_crop_id is null ) ";
				} else {
					cropClause = String.Format ("and ifnull (fld_actual_crop_id, fld_intended_crop_id) = {0} ", cropId.Value);
				}
			}

			String scouterClause = String.Empty;
			if (scouterId.HasValue) {
				scouterClause = String.Format ("and (frp_scouter_id = {0} or frp_scouter_id is NULL) ", scouterId.Value);
			}

			String growerClause = String.Empty;
			if (growerId.HasValue) {
				growerClause = String.Format ("and fld_frm_id = {0} ", growerId.Value);
			}

			// The window is fixed at one year back from now.
			DateTime limitDate = DateTime.Now.AddYears (-1);
			// COUNT counts matching report rows per insect, and having total > ? is strict:
			// MinFrequency = 2 needs at least three matches. MinFrequency is bound last, after the
			// three leading parameters.
			return Database.Instance.Query<Insect> (@"Select i.ins_id, i.ins_name, COUNT(i.ins_id) as total, ins_cmp_id, null as ins_agc_id, 
 i.ins_description, i.ins_scientific_name, null as ins_deleted from Insect i 
 join FieldReportInsect fri on i.ins_name = fri.ins_identification 
 join FieldReport fr on fri.frp_id = fr.frp_id 
 join FieldDetail fd on fd.fld_id = fr.frp_fld_id and fld_crop_year == ? 
 where fr.frp_date > ? and ins_cmp_id = ? " + scouterClause + cropClause + growerClause + 
				@" group by i.ins_id, i.ins_name, i.ins_description, i.ins_scientific_name 
 having total > ? order by total desc", cropYear, limitDate, cmpId, MinFrequency);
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

		/// <summary>
		/// new hides object.ToString, so this format is used only when the static type is Insect;
		/// calls through object get the default text.
		/// </summary>
		public new string ToString ()
		{
			return String.Format (
				"ins_id = {0}, ins_cmp_id = {1}, ins_name = {2}, ins_deleted = {3}, ins_scientific_name = {4}, ins_description = {5} ",
				ins_id, ins_cmp_id, ins_name, ins_deleted, ins_scientific_name, ins_description);
		}
	}
}
