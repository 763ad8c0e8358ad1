/*
 * Maps expense rows tied to a field and crop year, and sometimes to a session, and reads them by
 * field and year or by session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using SQLite.Net.Interop;
using Newtonsoft.Json.Linq;

namespace Mitevex.Core.DataModel
{
	public class OtherExpense : IDataModel
	{
		[PrimaryKey]
		public int exp_id { get; set; }
		public int? exp_fld_id { get; set; }
		public int? exp_crop_year { get; set; }
		public string exp_type { get; set; }
		public string exp_description { get; set; }
		public decimal? exp_cost_acre { get; set; }
		public string exp_invoice_id { get; set; }
		public DateTime? exp_date { get; set; }
		public string exp_expense_type { get; set; }
		public int? exp_second_crop { get; set; }
		public string exp_detail_comments { get; set; }
		public int? exp_fpl_id { get; set; }
		public int? exp_fme_id { get; set; }
		public decimal? exp_cost_hour { get; set; }
		public decimal? exp_hours { get; set; }
		public decimal? exp_acres { get; set; }
		public Guid sys_row_id { get; set; }
		public Byte[] sys_row_version { get; set; }
		public decimal? exp_area { get; set; }
		public string exp_cost_area_unit { get; set; }
		public long? exp_ssn_id { get; set; }
		public long? exp_snm_id { get; set; }
		public OtherExpense()
		{
		}

		public IDataModel Get(int id)
		{
			return Database.Instance.Query<OtherExpense>("Select * from OtherExpense where exp_id = ?", id)[0];
		}

		static public List<OtherExpense> GetAllByFieldIdAndCropYear(int fieldId, int cropYear )
		{
			// Keeps type A expenses of the field and year. It drops any whose task shares an
			// operation group with a task of a type other than W and status 2 or 3; expenses with
			// no task group pass. The GROUP BY key falls back from operation group to task to
			// expense id, leaving one row per operation group, per ungrouped task or per expense
			// without a task, newest exp_date first.
			return Database.Instance.Query<OtherExpense>(@"Select ot.* from OtherExpense ot
						left join Session on exp_ssn_id = ssn_id
                        left join SessionTask on ssn_tsk_id = tsk_id
                        where exp_fld_id = ? and exp_crop_year = ? and exp_type = ?
						and (tsk_operation_group_id ISNULL or tsk_operation_group_id not in 
						(select tsk_operation_group_id from SessionTask 
								where tsk_type != ? and tsk_operation_group_id is not null and (tsk_sts_id = ? or tsk_sts_id = ?)))
						group by ifnull(tsk_operation_group_id, ifnull(tsk_id, exp_id)) order by exp_date desc", fieldId, cropYear, "A", "W",2,3);
		}

		static public List<OtherExpense> GetBySessionId(long sessionId)
		{
			// Returns null, not an empty list, when the session has no expenses, so callers must
			// check for null.
			var expenseItems = Database.Instance.Query<OtherExpense>("Select * from OtherExpense where exp_ssn_id = ?",sessionId);
			if (expenseItems != null && expenseItems.Count > 0)
			{
				return expenseItems;
			}
			return null;
		}

		static public List<OtherExpense> GetFieldIdAndCropYearBySessionId(long ssnId)
		{
			// Only exp_fld_id and exp_crop_year are selected, so every other property of the
			// results keeps its default; type W rows are skipped.
			return Database.Instance.Query<OtherExpense>(@"Select exp_fld_id, exp_crop_year from OtherExpense where exp_ssn_id = ? and exp_type != 'W'", ssnId);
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
	}
}
