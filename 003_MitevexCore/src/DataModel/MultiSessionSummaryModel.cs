using System;
using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// One session of a multi-session work order, read with the first material, asset, implement
    /// and operator of the session for the summary list.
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

        private const string SelectSessions = @"select s.ssn_id, t.tsk_id, t.tsk_type, t.tsk_sts_id, s.ssn_start_utc, s.ssn_end_utc, s.ssn_area,
                (select m.Name from SessionMaterial sm join Material m on m.ID = sm.snm_cf_material_id where sm.snm_ssn_id = s.ssn_id order by sm.snm_mix_order limit 1) as mat_name,
                (select a.as_name from SessionAsset sa join Asset a on a.as_id = sa.sna_cf_asset_id where sa.sna_ssn_id = s.ssn_id limit 1) as as_name,
                (select i.impl_name from SessionImplement si join FarmImplement i on i.impl_id = si.sni_cf_implement_id where si.sni_ssn_id = s.ssn_id limit 1) as impl_name,
                (select trim(ifnull(c.fcn_fname, '') || ' ' || ifnull(c.fcn_lname, '')) from SessionOperator so join FarmContact c on c.fcn_id = so.sno_fcn_id where so.sno_ssn_id = s.ssn_id limit 1) as oper_name
                from Session s
                join SessionTask t on t.tsk_id = s.ssn_tsk_id ";

        /// <summary>
        /// The sessions of the operation group's tasks of one type ("I" in progress, "A" done),
        /// newest first.
        /// </summary>
        public static List<MultiSessionSummaryModel> GetAllSessions(Guid? operationGroupId, string workOrderType)
        {
            if (operationGroupId == null)
            {
                return new List<MultiSessionSummaryModel>();
            }
            return Database.Instance.Query<MultiSessionSummaryModel>(SelectSessions +
                "where t.tsk_operation_group_id = ? and t.tsk_type = ? order by s.ssn_start_utc desc",
                operationGroupId, workOrderType) ?? new List<MultiSessionSummaryModel>();
        }

        /// <summary>
        /// The sessions recorded on one task, newest first.
        /// </summary>
        public static List<MultiSessionSummaryModel> GetAllActualSessions(long taskId)
        {
            return Database.Instance.Query<MultiSessionSummaryModel>(SelectSessions +
                "where t.tsk_id = ? order by s.ssn_start_utc desc", taskId) ?? new List<MultiSessionSummaryModel>();
        }
    }
}
