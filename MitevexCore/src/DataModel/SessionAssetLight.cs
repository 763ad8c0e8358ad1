/*
 * Lists the assets used in sessions on one farm's tasks, optionally for one crop year, giving one
 * row per asset sorted by name.
 */
using SQLite.Net.Attributes;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class SessionAssetLight : SessionAsset
	{
		public string assetName{ get; set; }
		public long as_id { get; set; }

		public static List<SessionAssetLight> GetFilterAssetsForWorkOrder(int farmId, int? cropYear)
		{
			#region Query string placeholder
			string queryStringCondition = "";
			if (cropYear != null)
			{
				// The leading space and "and" let the fragment follow "a.as_frm_id = ?" directly,
				// so crop year 7 appends " and st.tsk_crop_year = 7". With no crop year the string
				// stays empty and all years are returned.
				queryStringCondition = string.Format (" and st.tsk_crop_year = {0}", cropYear.Value);
			}
			#endregion
			// Grouping by sna_cf_asset_id returns each asset once, however many sessions used it;
			// the assetName alias fills the property of that name.
			return Database.Instance.Query<SessionAssetLight> ("select a.as_name as assetName,sa.sna_cf_asset_id from SessionAsset sa\n                                                                left join Asset a on sa.sna_cf_asset_id = a.as_id\n                                                                left join Session ssn on sa.sna_ssn_id = ssn_id\n                                                                left join SessionTask st on ssn_tsk_id = tsk_id \n                                                                where a.as_frm_id = ? " + queryStringCondition +" group by sa.sna_cf_asset_id order by assetName"
				, farmId);
		}
	}
}
