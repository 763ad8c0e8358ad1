/*
 * Lists the operators who worked sessions on one farm's tasks, optionally for one crop year,
 * giving a full name and contact id for each operator.
 */
using SQLite.Net.Attributes;
using System.Collections.Generic;
using System.Linq;
namespace Mitevex.Core.DataModel
{
	public class SessionOperatorLight
	{
		public string operatorName{ get; set; }
		
		public long operatorId{ get; set; }

		public static List<SessionOperatorLight> GetFilterOperatorsForWorkOrder(int farmId, int? cropYear)
		{
			#region Query string placeholder
			string queryStringCondition = "";
			if (cropYear != null)
			{
				// Appended after the farm check only when a crop year is given; for crop year 7 it
				// adds " and st.tsk_crop_year = 7".
				queryStringCondition = string.Format (" and st.tsk_crop_year = {0}", cropYear.Value);
			}
			#endregion
			// ifnull turns a missing first or last name into an empty string, because || with NULL
			// gives NULL in SQLite. A contact with only a first name comes back as that name plus
			// a trailing space. With no order by clause, rows come back in whatever order SQLite
			// produces.
			return Database.Instance.Query<SessionOperatorLight> ("select distinct ifnull(fc.fcn_fname ,'') || ' '|| ifnull(fc.fcn_lname,'') as operatorName, so.sno_fcn_id as operatorId from SessionOperator so\n                                                                    left join FarmContact fc on so.sno_fcn_id = fc.fcn_id\n                                                                    left join Session ssn on so.sno_ssn_id = ssn_id\n                                                                    left join SessionTask st on ssn_tsk_id = tsk_id \n                                                                    where fc.fcn_frm_id = ? " + queryStringCondition,
				farmId, cropYear);
		}
	}
}
