using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// A fertilizer application read for the work order filters: the application with its
    /// fertilizer type name and its first product.
    /// </summary>
    public class SoilPlacementActualWorkOrderLight : SoilPlacementActualLight
    {
        public string frt_type { get; set; }
        public int? aap_prd_id { get; set; }
        public string first_application_name { get; set; }

        /// <summary>
        /// The farm's fertilizer applications made in work orders (of one crop year, or of all
        /// years when none is given).
        /// </summary>
        public static List<SoilPlacementActualWorkOrderLight> GetAllFertilizersForWorkOrder(int farmId, int? cropYear)
        {
            var query = @"select s.*, ft.frt_type,
                (select a.aap_prd_id from ActualApplicationProduct a where a.aap_spa_id = s.spa_id order by a.aap_id limit 1) as aap_prd_id,
                (select p.prd_description from ActualApplicationProduct a join FertilizerProduct p on p.prd_id = a.aap_prd_id where a.aap_spa_id = s.spa_id order by a.aap_id limit 1) as first_application_name
                from SoilPlacementActual s
                join Session ss on ss.ssn_id = s.spa_ssn_id
                join SessionTask st on st.tsk_id = ss.ssn_tsk_id
                left join FertilizerType ft on ft.frt_id = s.spa_fertilizer_type_id
                where st.tsk_work_order_group_id is not null and s.spa_frm_id = ?";
            if (cropYear.HasValue)
            {
                return Database.Instance.Query<SoilPlacementActualWorkOrderLight>(query + " and s.spa_crop_year = ?", farmId, cropYear.Value);
            }
            return Database.Instance.Query<SoilPlacementActualWorkOrderLight>(query, farmId);
        }
    }
}
