using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// A fertilizer application actual as the work order lists show it: the actual with its
    /// fertilizer type name and its first product (id and name).
    /// </summary>
    public class SoilPlacementActualWorkOrderLight : SoilPlacementActualLight
    {
        public string frt_type { get; set; }
        public string first_application_name { get; set; }
        public int? aap_prd_id { get; set; }

        /// <summary>
        /// Every fertilizer actual of the farm, for one crop year or (null) all of them.
        /// </summary>
        public static List<SoilPlacementActualWorkOrderLight> GetAllFertilizersForWorkOrder(int farmId, int? cropYear)
        {
            return Database.Instance.Query<SoilPlacementActualWorkOrderLight>(@"select s.*, frt.frt_type, aap.aap_prd_id, prd.prd_description as first_application_name
                    from SoilPlacementActual s
                    left join FertilizerType frt on frt.frt_id = s.spa_fertilizer_type_id
                    left join (select aap_spa_id, min(aap_prd_id) as aap_prd_id from ActualApplicationProduct group by aap_spa_id) aap on aap.aap_spa_id = s.spa_id
                    left join FertilizerProduct prd on prd.prd_id = aap.aap_prd_id
                    where s.spa_frm_id = ? and (? is null or s.spa_crop_year = ?)
                    order by s.spa_date desc", farmId, cropYear, cropYear);
        }
    }
}
