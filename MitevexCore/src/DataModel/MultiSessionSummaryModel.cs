using System;
using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// One work session with its task and, joined by name, its materials, vehicles, implements
    /// and operators (several of one kind are listed with ", "). Rows bind by column name.
    /// </summary>
    public class MultiSessionSummaryModel
    {
        public long ssn_id { get; set; }
        public long tsk_id { get; set; }
        public string tsk_type { get; set; }
        public int? tsk_sts_id { get; set; }
        public DateTime ssn_start_utc { get; set; }
        public DateTime ssn_end_utc { get; set; }
        public string mat_name { get; set; }
        public string as_name { get; set; }
        public string impl_name { get; set; }
        public string oper_name { get; set; }
        public decimal ssn_area { get; set; }

        const string SessionQuery = @"select ssn_id, tsk_id, tsk_type, tsk_sts_id, ssn_start_utc, ssn_end_utc, ssn_area,
                (select group_concat(Name, ', ') from SessionMaterial join Material on snm_cf_material_id = ID where snm_ssn_id = ssn_id) as mat_name,
                (select group_concat(as_name, ', ') from SessionAsset join Asset on sna_cf_asset_id = as_id where sna_ssn_id = ssn_id) as as_name,
                (select group_concat(impl_name, ', ') from SessionImplement join FarmImplement on sni_cf_implement_id = impl_id where sni_ssn_id = ssn_id) as impl_name,
                (select group_concat(fcn_fname || ' ' || fcn_lname, ', ') from SessionOperator join FarmContact on sno_fcn_id = fcn_id where sno_ssn_id = ssn_id) as oper_name
                from Session join SessionTask on ssn_tsk_id = tsk_id ";

        /// <summary>
        /// The sessions of every task of the given type in the operation group, oldest first.
        /// </summary>
        public static List<MultiSessionSummaryModel> GetAllSessions(Guid? operationGroupId, string workOrderType)
        {
            return Database.Instance.Query<MultiSessionSummaryModel>(SessionQuery + "where tsk_operation_group_id = ? and tsk_type = ? order by ssn_start_utc", operationGroupId, workOrderType);
        }

        /// <summary>
        /// The sessions recorded for one task, oldest first.
        /// </summary>
        public static List<MultiSessionSummaryModel> GetAllActualSessions(long tskId)
        {
            return Database.Instance.Query<MultiSessionSummaryModel>(SessionQuery + "where tsk_id = ? order by ssn_start_utc", tskId);
        }
    }
}
