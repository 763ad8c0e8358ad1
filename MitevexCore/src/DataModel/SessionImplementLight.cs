/*
 * Lists the implements used in sessions on one farm's tasks, optionally limited to one crop year,
 * as distinct name and id pairs sorted by name.
 */
using SQLite.Net.Attributes;
using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
	public class SessionImplementLight : SessionImplement
	{
		public long? sni_cf_implement_id { get; set; }
		public string impl_name{ get; set; }
		public SessionImplementLight() : base()
		{
		}

		public static List<SessionImplementLight> GetFilterImplementsForWorkOrder(int farmId, int? cropYear)
		{
			#region Query string placeholder
			string queryStringCondition = "";
			if (cropYear != null)
			{
				// Stays empty when no crop year is given, so all years are included; for crop year
				// 7 it appends " and st.tsk_crop_year = 7" after the farm check.
				queryStringCondition = string.Format (" and st.tsk_crop_year = {0}", cropYear.Value);
			}
			#endregion
			// The where condition on fi.impl_frm_id drops session implements with no FarmImplement
			// row, so that left join acts as an inner join.
			return Database.Instance.Query<SessionImplementLight> ("Select distinct fi.impl_name,si.sni_cf_implement_id from SessionImplement si\n                                                                    left join FarmImplement fi on si.sni_cf_implement_id = fi.impl_id\n                                                                    left join Session ssn on si.sni_ssn_id = ssn_id\n                                                                    left join SessionTask st on ssn_tsk_id = tsk_id \n                                                                    where fi.impl_frm_id = ? " + queryStringCondition + " order by fi.impl_name",
				farmId);
		}

	}
}
