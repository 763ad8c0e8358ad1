/*
 * Extends the placement row with task operation group, task id and product id. It returns every
 * placement row for a field and crop year with those keys attached, using the same type and status
 * filters and zone ordering as SoilPlacementActualLight.GetByFieldIdAndCropYear. There is no GROUP
 * BY, so a caller can group the rows itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using Mitevex.Core.DataModel;
using Newtonsoft.Json;
using GeoJSON.Net.Geometry;
using GeoJSON.Net.Feature;
using NetTopologySuite.Geometries;

namespace Mitevex.Core
{
	public class SoilPlacementActualLightWithSession : SoilPlacementActualLight
    {
		public Guid? tsk_operation_group_id { get; set; }
		public long? tsk_id { get; set; }
		public int? aap_prd_id { get; set; }

		public static List<SoilPlacementActualLightWithSession> GetAllActualsWithSessionByFieldIdAndCropYear(int fieldId, int cropYear)
		{
			// The product comes from a subquery that holds one product per placement. tsk_ columns
			// are null for rows without a session task, and aap_prd_id is null when no product row
			// exists.
			var t = Database.Instance.Query<SoilPlacementActualLightWithSession>(@"Select tsk_operation_group_id, tsk_id, aap.aap_prd_id, s.*, fzd.* from SoilPlacementActual s 
					left join FieldZoneDetail fzd on zon_id = s.spa_zon_id 
					left join Session on spa_ssn_id = ssn_id
					left join SessionTask on ssn_tsk_id = tsk_id
					left join (select aap_spa_id, aap_prd_id from ActualApplicationProduct group by aap_spa_id) aap on aap.aap_spa_id = spa_id
					where s.spa_fld_id = ? and s.spa_crop_year = ? and ifnull(s.spa_type, 'A') = ?					
					and (tsk_operation_group_id ISNULL 
						or (tsk_operation_group_id not in
								(select tsk_operation_group_id from SessionTask 
								left join Session on ssn_tsk_id = tsk_id
								where tsk_operation_group_id is not null and (tsk_sts_id = ? or tsk_sts_id = ?))))
					order by case when fzd.zon_code is null then 1 else 0 end, case when cast(fzd.zon_code as real) > 0 then cast(fzd.zon_code as real) else 100 end, fzd.zon_code", fieldId, cropYear, "A", 2, 3);

			return t;
		}
	}
}
