/*
 * Loads the other-expense rows for one field and crop year from the local database, each carrying
 * the summed asset and operator costs of its session. The static query builds the rows, and each
 * property is filled from the column aliased to its name.
 */
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core
{
	/// <summary>
	/// One row per task, operation group or standalone expense, carrying the summed asset and
	/// operator costs of its session.
	/// </summary>
	public class OtherExpenseDetailLight
	{
		public float? AssetCost { get; set; }

		public float? OperatorCost { get; set; }

		public float? OtherCost { get; set; }

		public decimal SessionArea { get; set; }

		public decimal? ExpenseCostAcre { get; set; }

		public long? ExpenseSessionId { get; set; }

		public string ExpenseType { get; set; }

		public decimal? ExpenseArea { get; set; }

		public string ExpenseCostAreaUnit { get; set; }

		public static List<OtherExpenseDetailLight> GetExpensesByFieldIdAndCropYear(int fieldId , int cropYear)
		{
			// Only expenses with exp_type "A" are read. The two sub-selects sum total costs per
			// session, so an expense whose session has no asset or operator rows gets a null cost.
			// An expense is dropped when its task's operation group holds a task of a type other
			// than "W" that is Open or Hold. Rows are then grouped by operation group, else by
			// task, else by expense ID. For example, three expenses in one operation group yield a
			// single row.
			return Database.Instance.Query<OtherExpenseDetailLight>(@"Select tsk_id,ot.exp_cost_acre as ExpenseCostAcre,ot.exp_ssn_id as ExpenseSessionId,sna.AssetCost,sno.OperatorCost,
						s.ssn_area as SessionArea,ot.exp_expense_type as ExpenseType,ot.exp_area as ExpenseArea,ot.exp_cost_area_unit as ExpenseCostAreaUnit
						from OtherExpense ot
						left join Session s on exp_ssn_id = ssn_id
                        left join SessionTask on ssn_tsk_id = tsk_id
						left join (SELECT *,sum(sna_total_cost) as AssetCost from SessionAsset group by sna_ssn_id) sna on sna.sna_ssn_id = ssn_id
						left join (SELECT *,sum(sno_total_cost) as OperatorCost from SessionOperator group by sno_ssn_id) sno  on sno.sno_ssn_id = ssn_id
                        where exp_fld_id = ? and exp_crop_year = ? and exp_type = ?
						and (tsk_operation_group_id ISNULL or tsk_operation_group_id not in 
						(select tsk_operation_group_id from SessionTask 
								where tsk_type != ? and tsk_operation_group_id is not null and (tsk_sts_id = ? or tsk_sts_id = ?)))
						group by ifnull(tsk_operation_group_id, ifnull(tsk_id, exp_id))",
							 fieldId, cropYear, "A",
									"W",
									(int)TaskStatusType.Open,
									(int)TaskStatusType.Hold);
		}
	}
}
