/*
 * Maps rows of the FieldHarvestData table, each a harvest record for one field and crop year, and
 * reads and writes them through the shared Database.Instance. GetAllByFieldAndYear combines two
 * kinds of entries into one list. Entries linked to a session are collapsed to one per task
 * operation group, and entries with no session are all kept. GetBySessionId selects the rows that
 * belong to one session.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	public class FieldHarvestData : IDataModel
	{

		public Guid sys_row_id {get; set;}
		public byte[] sys_row_version {get; set;}
		/// <summary>
		/// fhd_id, not sys_row_id, is the key, so Insert, Update and Delete find the row by fhd_id.
		/// </summary>
		[PrimaryKey]
		public int fhd_id {get; set;}
		public int fhd_crop_year {get; set;}
		public int fhd_fld_id {get; set;}
		public DateTime? fhd_date {get; set;}
		public decimal? fhd_yield {get; set;}
		public int? fhd_units {get; set;}
		public int? fhd_moisture {get; set;}
		public decimal? fhd_price {get; set;}
		public int? fhd_second_crop {get; set;}
		public decimal? fhd_acres {get; set;}
		public string fhd_comments {get; set;}
		public decimal? fhd_area {get; set;}
		public decimal? fhd_total_yield {get; set;}
		public string fhd_total_yield_unit {get; set;}
		public int? fhd_sed_id {get; set;}
		public long? fhd_ssn_id {get;set;}

		public FieldHarvestData ()
		{}

		public IDataModel Get (int id)
		{
			// The first row is indexed directly, so an id with no match throws instead of
			// returning null.
			return Database.Instance.Query<FieldHarvestData> ("Select * from FieldHarvestData where fhd_id = ?", id)[0];
		}
		
		/// <summary>
		/// Parameters bind in order: field and year, task type "A", excluded type "W", statuses 2
		/// and 3, then field and year again for the second part. Groups holding any task of another
		/// type than "W" with status 2 or 3 are dropped. Because Max(b.fhd_date) sits beside bare
		/// b.fhd_id, SQLite takes fhd_id from each group's latest-dated row. For example, a group
		/// of two entries yields only the later one. The final ORDER BY sorts the whole union,
		/// newest first.
		/// </summary>
		public static List<FieldHarvestData> GetAllByFieldAndYear(int fieldId, int cropYear){
			// First part returns one harvest row per operation group for committed session-linked
			// entries of task type "A"; second part adds every entry with no session.
			return Database.Instance.Query<FieldHarvestData> ("\n" +
                    "                        SELECT a.* From  FieldHarvestData a" +
					"\n\t\t\t\t\t\tinner JOIN" +
					"\n\t\t\t\t\t\t(\t" +
					"\n\t\t\t\t\t\t\tSelect b.fhd_id , Max(b.fhd_date) from FieldHarvestData b" +
                    // only one group, use fhd_id
                    "\n\t\t\t\t\t\t\tleft join Session on b.fhd_ssn_id = ssn_id"  +
					"\n\t\t\t\t\t\t\tleft join SessionTask on ssn_tsk_id = tsk_id"  +
					"\n\t\t\t\t\t\t\twhere b.fhd_fld_id = ? and b.fhd_crop_year = ? and tsk_type = ? and b.fhd_ssn_id is not null" + 
					"\n\t\t\t\t\t\t\tand (tsk_operation_group_id ISNULL or tsk_operation_group_id not in " +
					"\n\t\t\t\t\t\t\t(select tsk_operation_group_id from SessionTask " +
					"\n\t\t\t\t\t\t\t\twhere tsk_type != ? and tsk_operation_group_id is not null and (tsk_sts_id = ? or tsk_sts_id = ?)))" +  // only count group if one session of group committed
                    "\n\t\t\t\t\t\t\tgroup by ifnull(tsk_operation_group_id, ifnull(tsk_id, fhd_id))" +   // one row per group, no duplicate groups
                    "\n\t\t\t\t\t\t) TEMP" +
					"\n\t\t\t\t\t\ton a.fhd_id = TEMP.fhd_id" +
					"\n\t\t\t\t\t\tunion all" +
					"\n\n\t\t\t\t\t\tSelect * from FieldHarvestData where fhd_fld_id = ? and fhd_crop_year = ?" +
					"  and fhd_ssn_id is NULL \n\t\t\t\t\t\torder by fhd_date desc", fieldId, cropYear, "A", "W", 2, 3,
					fieldId, cropYear);
		}
		
		#region SQLite
		public void Insert(){
			Database.Instance.Insert (this);
		}
		
		public void Update(){
			Database.Instance.Update (this);
		}
		
		public void Delete(){
			Database.Instance.Delete(this);
		}
		
		/// <summary>
		/// Declared with new, so it hides Object.ToString rather than overriding it, and calls
		/// through an object or interface reference never reach it.
		/// </summary>
		public new string ToString()
		{
			return string.Format("fhd_id = {0}, fhd_crop_year = {1}, fhd_fld_id = {2}, fhd_date = {3}, fhd_yield = {4}, " +
				             "fhd_units = {5}, fhd_moisture = {6}, fhd_price = {7}, fhd_second_crop = {8}, fhd_area = {9}, " +
				             "fhd_comments = {10}, fhd_total_yield = {11}, fhd_total_yield_unit = {12}, fhd_sed_id = {13} ", 
				             fhd_id, fhd_crop_year, fhd_fld_id, fhd_date, fhd_yield, fhd_units, fhd_moisture, fhd_price, fhd_second_crop, 
				             fhd_area, fhd_comments, fhd_total_yield, fhd_total_yield_unit, fhd_sed_id);
		}

		public static List<FieldHarvestData> GetBySessionId(long sessionId) {
			List<FieldHarvestData> result = Database.Instance.Query<FieldHarvestData> ("Select * from FieldHarvestData where fhd_ssn_id = ?", sessionId);
			if (result != null && result.Count > 0) {
				return result;
			}
			// Returns null, not an empty list, when the session has no harvest rows.
			return null;
		}
		#endregion
	}
}
