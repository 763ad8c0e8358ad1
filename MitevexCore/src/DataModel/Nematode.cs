/*
 * Maps the company-scoped Nematode table through Database.Instance and mirrors the insect queries
 * for nematodes. Static queries return the live or crop-restricted nematode list, and nematodes
 * named in field reports recently or frequently, joined by name through FieldReportNematode,
 * FieldReport and FieldDetail with optional scouter, crop and farm clauses. Instance methods write
 * the row itself.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class Nematode : IDataModel
	{
		/// <summary>
		/// Keyed by sys_row_id, so Update and Delete match on this Guid rather than nem_id.
		/// </summary>
		[PrimaryKey]
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		public int nem_id { get; set; }
		public int nem_cmp_id { get; set; }
		public string nem_name { get; set; }
		public int? nem_deleted { get; set; }

		public Nematode ()
		{
		}

		public IDataModel Get (int id)
		{
			// This may never be used for nematodes as all nematodes have a nem_cmp_id
			return null;
		}
			
		/// <summary>
		/// If no nematode has this id in the company, [0] on the empty list throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public IDataModel Get (int id, int cmpId)
		{
			return Database.Instance.Query<Nematode> ("Select * from Nematode where nem_id = ? and nem_cmp_id = ?", id, cmpId) [0];
		}


		public static List<Nematode> GetAll (int cmpId, int? cropId = null, bool restrictPests = false)
		{
			// Both restrictPests and a cropId are needed; testing cne_cct_id in WHERE drops
			// unmatched left-join rows, leaving only nematodes linked to that crop, sorted by
			// name.
			if (restrictPests && cropId.HasValue) {
				return Database.Instance.Query<Nematode> (@"Select * from Nematode
                    left join CropNematode on nem_id = cne_nem_id
                    where nem_cmp_id = ? and nem_deleted is not 1 and cne_cct_id = ? order by nem_name", cmpId, cropId);
			} else {
				return Database.Instance.Query<Nematode> (@"Select * from Nematode where nem_cmp_id = ? and nem_deleted is not 1", cmpId);
			}
		}

		public static List<Nematode> GetRecent (int WithinDays, int cmpId, int farmId, int cropYear, int? scouterId, int? growerId, int? cropId)
		{
			String cropClause = String.Empty;
			if (cropId.HasValue) {
				// 0 means fields with no actual and no intended crop; otherwise the actual crop is
				// compared, or the intended one when actual is null.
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

			// Example: WithinDays = 7 keeps reports dated strictly after now minus seven days.
			DateTime limitDate = DateTime.Now.AddDays (-Convert.ToDouble (WithinDays));
			// Only nem_id and nem_name map to properties, so the other fields of each returned
			// Nematode keep their defaults. Ids in the optional clauses sit in the SQL text; the
			// bound parameters are cropYear, limitDate and cmpId.
			return Database.Instance.Query<Nematode> (@"Select n.nem_id, n.nem_name, MAX(frp_date) from Nematode n 
 join FieldReportNematode frn on n.nem_name = frn.nem_identification 
 join FieldReport fr on frn.frp_id = fr.frp_id 
 join FieldDetail fd on fd.fld_id = fr.frp_fld_id and fld_crop_year == ? 
 where fr.frp_date > ? and nem_cmp_id = ? " + scouterClause + cropClause + growerClause + 
				@" group by n.nem_id, n.nem_name 
 order by frp_date desc", cropYear, limitDate, cmpId);
		}

		/// <summary>
		/// Unlike Insect.GetFrequent, cmpId comes before farmId here, so positional callers must
		/// follow this order.
		/// </summary>
		public static List<Nematode> GetFrequent (int MinFrequency, int cmpId, int farmId, int cropYear, int? scouterId, int? growerId, int? cropId)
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

			// Counts only reports from the last year.
			DateTime limitDate = DateTime.Now.AddYears (-1);
			// total counts matching report rows per nematode and must exceed MinFrequency
			// strictly, so MinFrequency = 0 keeps any nematode seen once.
			return Database.Instance.Query<Nematode> (@"Select n.nem_id, COUNT(n.nem_id) as total, nem_cmp_id, null as nem_agc_id, n.nem_name,
 null as nem_deleted from Nematode n 
 join FieldReportNematode frn on n.nem_name = frn.nem_identification
 join FieldReport fr on frn.frp_id = fr.frp_id 
 join FieldDetail fd on fd.fld_id = fr.frp_fld_id and fld_crop_year == ? 
 where fr.frp_date > ? and nem_cmp_id = ? " + scouterClause + cropClause + growerClause + 
				" group by n.nem_id, n.nem_name having total > ? order by total desc", cropYear, limitDate, cmpId, MinFrequency);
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
		/// new hides object.ToString, so this format is used only through a Nematode reference.
		/// </summary>
		public new string ToString ()
		{
			return String.Format (
				"nem_id = {0}, nem_cmp_id = {1}, nem_name = {2}, nem_deleted = {3} ",
				nem_id, nem_cmp_id, nem_name, nem_deleted);
		}
	}
}
