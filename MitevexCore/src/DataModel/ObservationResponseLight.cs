/*
 * Extends ObservationResponse with the observation type id of each response's option, filled by
 * two queries that join the option and type tables for one permanent crop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using SQLite.Net;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
	public class ObservationResponseLight : ObservationResponse
	{
		public int obo_obt_id { get; set; }

		/// <summary>
		/// The type ids go into the SQL text as a comma list, so {3,7} becomes "in (3,7)", while
		/// the crop id is bound as a parameter. Only unexpired responses whose option is not
		/// deleted are returned. For single-answer types (obt_multiple 0) newer responses sort
		/// first; for multiple-answer types older ones do.
		/// </summary>
		public static List<ObservationResponseLight> GetAllActualResponsesByPermanetCropId(long id, List<int> typeIds)
		{
			var inSql = String.Join(",", typeIds);
			return Database.Instance.Query<ObservationResponseLight>(@"
						Select obr.*,obo_obt_id  from ObservationResponse obr
						join ObservationTypeOption on obr.obr_obo_id = obo_id
						join ObservationType on obt_id = obo_obt_id
						where obr.obr_pcr_id = ? and obo_obt_id in (" + inSql + ") and obo_deleted = 0 and obr.obr_expiry_date is null order by " +
						@"
						case when obt_multiple == 0 then obr.obr_update_utc end desc,
						case when obt_multiple == 1  then obr.obr_update_utc end asc", id);
		}

		/// <summary>
		/// Same filter and order as GetAllActualResponsesByPermanetCropId, limited to responses
		/// updated within the last 14 days in UTC: the window runs from now minus 14 days up to
		/// now. Both bounds are passed as text in the "yyyy-MM-dd HH:mm:ss" format for the BETWEEN
		/// test on obr_update_utc.
		/// </summary>
		public static IEnumerable<ObservationResponseLight> GetAllResponsesAddedBeforeEditMode(long id, List<int> typeIds)
		{
			var inSql = String.Join(",", typeIds);
			var now = DateTime.UtcNow;
			var fromDate = now.AddDays(-14);

			return Database.Instance.Query<ObservationResponseLight>(@"select obr.*,obo_obt_id from ObservationResponse obr
						join ObservationTypeOption on obr.obr_obo_id = obo_id
						join ObservationType on obt_id = obo_obt_id
						where obr.obr_pcr_id = ? and obo_obt_id in (" + inSql + @") and obo_deleted = 0
						and obr.obr_expiry_date is null and obr_update_utc between ? and ? order by " +
						@"
						case when obt_multiple == 0 then obr.obr_update_utc end desc,
						case when obt_multiple == 1  then obr.obr_update_utc end asc", id, fromDate.ToString("yyyy-MM-dd HH:mm:ss"), now.ToString("yyyy-MM-dd HH:mm:ss"));

		}
	}
}
