using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.DataModel
{
	public class PermanentCropHistorySummary : FieldGeoFeature
	{
		public long tsk_id { get; set; }
		public string tsk_name { get; set; }
		public int tsk_cf_operation_type_id { get; set; }
		public DateTime tsk_update_utc { get; set; }
		public PermanentCropHistorySummary ()
		{
		}

		/// <summary>
		/// Task history for one permanent crop, with the geo feature of each session where there is
		/// one.
		/// </summary>
		public static List<PermanentCropHistorySummary> GetbyPermanentCropId(long prcId)
		{
			// Text match on the JSON. The trailing comma means an id of 12 matches
			// "permanentCropId":12, and the id follows the colon directly, so 112 or 212 do not match.
			// Sessions with no type 5 feature match through the "is NULL" branch.
			string queryStringCondition = string.Format ("and (fgf.fgf_data like  '%\"permanentCropId\":{0},%' or fgf.fgf_data is NULL)", prcId);
			// group by tsk_id gives one row per task, so a task with several matching sessions
			// keeps only one of their features.
			return Database.Instance.Query<PermanentCropHistorySummary>("Select tsk.tsk_id, tsk.tsk_fld_id, tsk.tsk_crop_year, tsk.tsk_name,\n\t\t\t\t\t\t\t\ttsk.tsk_cf_operation_type_id, tsk.tsk_insert_utc, tsk.tsk_update_utc, fgf.* from SessionTask tsk\n\t\t\t\t\t\t\t\tjoin Session on ssn_tsk_id = tsk_id\n\t\t\t\t\t\t\t\tleft join FieldGeoFeature fgf on fgf_id = ssn_fgf_id and fgf_fgt_id = 5\n\t\t\t\t\t\t\t\tjoin Field on FldId = tsk_fld_id\n\t\t\t\t\t\t\t\tjoin PermanentCrop on pcr_cf_fld_id = Id\n\t\t\t\t\t\t\t\twhere pcr_id = ? " + queryStringCondition + " and tsk_type = 'A' group by tsk_id ", prcId); 
		}

	}
}
