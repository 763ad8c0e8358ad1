/*
 * Lists the distinct pesticides applied through work-order tasks on one farm, optionally limited
 * to one crop year, as id and name pairs sorted by name.
 */
using SQLite.Net.Attributes;
using Mitevex.Core.DataModel;
using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
	public class PesticideApplicationLight: PesticideApplication
	{
		public PesticideApplicationLight ()
		{
		}
		public string pst_name{ get; set; }

		public static List<PesticideApplicationLight> GetAllPesticidesForWorkOrder(int farmId, int? cropYear)
		{
			#region Query string placeholder
			var queryStringCondition = "";
			// The fragment ends in "and" because it sits between the work-order check and the farm
			// check; for crop year 7 the clause reads "tsk_work_order_group_id is not null and
			// pta.pta_crop_year = 7 and fd.fld_crop_year = 7 and fd.fld_frm_id = ?".
			if (cropYear != null)
			{
				queryStringCondition = string.Format ("pta.pta_crop_year = {0} and fd.fld_crop_year = {1} and", cropYear.Value, cropYear.Value);
			}
			#endregion
			// The where conditions on st.tsk_work_order_group_id and fd.fld_frm_id drop
			// applications with no session, task or field detail, so those left joins act as inner
			// joins.
			return Database.Instance.Query<PesticideApplicationLight> ("select distinct pta.pta_pst_id, p.pst_name from PesticideApplication pta\n                                                                    left join Pesticide p on pta.pta_pst_id = p.pst_id\n                                                                    left join Session s on pta.pta_ssn_id = s.ssn_id\n                                                                    left join SessionTask st on s.ssn_tsk_id = st.tsk_id\n                                                                    left join SessionMaterial sm on s.ssn_id = sm.snm_ssn_id\n                                                                    left join FieldDetail fd on st.tsk_fld_id = fd.fld_id and st.tsk_crop_year = fd.fld_crop_year\n                                                                    where st.tsk_work_order_group_id is not null and " + queryStringCondition + " fd.fld_frm_id = ? order by p.pst_name",
				farmId);
		}


	}
}
