/*
 * Reads observation types along with their CollectionFormType code and, for one field, their lock
 * state. GetByCmpIdandCropId first works out an agc id for the account. It then runs one query
 * that keeps types whose group is not deleted and is linked to the company and crop, and whose
 * module access is active now. GetFirstByCmpIdandCropId takes the first item of that
 * obt_order-sorted list or returns null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
	public class ObservationTypeLight
	{
		public int obt_id { get; set; }
		public int obt_cmp_id { get; set; }
		public string obt_description { get; set; }
		public int obt_order { get; set; }
		public bool obt_multiple { get; set; }
		public int? obt_cft_id { get; set; }
		public string obt_settings { get; set; }
		public string cft_code { get; set; }
		public bool? otl_locked { get; set; }

		public ObservationTypeLight Get(int id)
		{
			return Database.Instance.Query<ObservationTypeLight>(@"Select ot.*, cft.cft_code from ObservationType ot
            left join CollectionFormType cft on ot.obt_cft_id = cft.cft_id where obt_id = ?", id).FirstOrDefault();
		}

		public static List<ObservationTypeLight> GetByCmpIdandCropId(int cmp, int cct, int frmId, int accountId, long cfFieldId)
		{
			// Stays 0 unless the account's BrireBexView row has a cmp_cgp_id equal to cmp; a null
			// cmp_cgp_id counts as 0.
			int agcId = 0;
			var agrimanIndividual = BrireBexView.GetByLoginId(accountId);
			if(agrimanIndividual != null)
			{
				if(agrimanIndividual.cmp_cgp_id.GetValueOrDefault() == cmp)
				{
					agcId = agrimanIndividual.agc_id;
				}
			} 

			// The lock join is a left join limited to the given field, so otl_locked is null for
			// types with no lock row there.
			return Database.Instance.Query<ObservationTypeLight>(@"SELECT ot.*, cft.cft_code, otl_locked  from ObservationType ot
                        join ObservationTypeGroup on ot.obt_obg_id = obg_id and obg_deleted = 0
                        join ObservationTypeCrop on  ot.obt_obg_id = obc_obg_id
                        join ModuleAccessView on mod_id = obg_mod_id and  (cmp_id = obc_cmp_id or frm_id = ? or agc_id = ?) and datetime('now') between active_date and expiry_date
                        left join  ObservationTypeLock on  ot.obt_id = otl_obt_id and otl_cf_fld_id = ?
                        left join CollectionFormType cft on ot.obt_cft_id = cft.cft_id
                        where obc_cmp_id = ? and obc_cct_id = ?  ORDER by obt_order", frmId, agcId, cfFieldId, cmp, cct);
		}

		public static ObservationTypeLight GetFirstByCmpIdandCropId(int cmp, int cct, int frmId ,int accountId, long fieldId)
		{
			var observations = GetByCmpIdandCropId(cmp, cct, frmId, accountId, fieldId);
			if (observations != null && observations.Count > 0)
			{
				return observations.FirstOrDefault();
			}
			return null;
		}
	}
}
