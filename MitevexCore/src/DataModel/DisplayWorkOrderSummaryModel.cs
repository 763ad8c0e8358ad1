/*
 * Loads work order summaries from the local database and defines the row shape they are read into.
 * GetAllWorkOrdersByType chooses between two SQL texts by the requested type. Both join each
 * SessionTask to its session, status, operation type, field and the per-session implement,
 * operator, material, guidance and asset rows. Both keep only tasks with tsk_is_brimeto = 1 whose
 * session starts inside a moving window, and reduce the result to one row per operation group. The
 * column aliases match the property names below, so renaming a property also means changing every
 * alias that feeds it.
 */
using System;
using System.Collections.Generic;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// One summary row per operation group rather than per task, because both queries group on
    /// tsk_operation_group_id.
    /// </summary>
    public class DisplayWorkOrderSummaryModel
    {
        /// <summary>
        /// Session id of the row's session; both queries drop tasks without a session (ssn_id is
        /// not null), so it is set in every returned row.
        /// </summary>
        public long ssn_id { get; set; }
        /// <summary>
        /// Task id of whichever task's row survived the grouping of its operation group.
        /// </summary>
        public long tsk_id { get; set; }
        /// <summary>
        /// Holds st.tsk_operation_group_id, not a task's own id, so tasks sharing a group share
        /// this value; the outer type-A query groups on it a second time.
        /// </summary>
        public Guid uuid { get; set; }
        public string workOrderNumber { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Nullable status id of the task; the second half of the type-A query selects tasks whose
        /// value here is 5.
        /// </summary>
        public int? tsk_sts_id { get; set; }
        /// <summary>
        /// Status name from SessionTaskStatus; null when the left join finds no status row for
        /// tsk_sts_id.
        /// </summary>
        public string status { get; set; }
        /// <summary>
        /// Operation type id; the matching OperationType.Name is returned in operation and is null
        /// when no row has that ID.
        /// </summary>
        public int tsk_cf_operation_type_id { get; set; }
        public string operation { get; set; }
        /// <summary>
        /// Session start time (ssn_start_utc), the column the date window is applied to.
        /// </summary>
        public DateTime plannedDate { get; set; }
        /// <summary>
        /// Session end time (ssn_end_utc); type-A results are ordered by it, newest first.
        /// </summary>
        public DateTime dueDate { get; set; }
        /// <summary>
        /// ExternalGuid of the task's field; null when the task has no matching Field row.
        /// </summary>
        public Guid? fieldUuid { get; set; }
        /// <summary>
        /// ExternalGuid of an implement profile linked through SessionImplement; null when the
        /// session has none.
        /// </summary>
        public Guid? implementProfileUuid { get; set; }
        /// <summary>
        /// fcn_external_guid of a farm contact linked to the session through SessionOperator; null
        /// when none is linked.
        /// </summary>
        public Guid? operatorUuid { get; set; }
        /// <summary>
        /// ExternalGuid of a material linked through SessionMaterial; null when the session has no
        /// material row.
        /// </summary>
        public Guid? materialUuid { get; set; }
        /// <summary>
        /// ExternalGuid of a guidance pattern linked through SessionGuidancePattern; null when none
        /// exists.
        /// </summary>
        public Guid? guidanceLineUuid { get; set; }
        /// <summary>
        /// ExternalGuid of an asset linked through SessionAsset; null when the session has no asset
        /// row.
        /// </summary>
        public Guid? vehicleEconomicUuid { get; set; }
        /// <summary>
        /// Taken from the session's notes (ssn_notes), not from the task.
        /// </summary>
        public string comments { get; set; }
        public string prescriptionFileLocation { get; set; }
        /// <summary>
        /// Task update time (tsk_update_utc), not the session's.
        /// </summary>
        public DateTime lastModifiedTime { get; set; }
        public string restrictions { get; set; }
        /// <summary>
        /// Filled from st.tsk_source by the non-A query.
        /// </summary>
        public int source { get; set; }
        /// <summary>
        /// Target rate of the session's material row (snm_target_rate); null when the session has
        /// no material row.
        /// </summary>
        public double? materialRateOverride { get; set; }

        /// <summary>
        /// Sets nothing, so every property keeps its type default (0, null or DateTime.MinValue)
        /// until assigned.
        /// </summary>
        public DisplayWorkOrderSummaryModel()
        {

        }

        /// <summary>
        /// Only sessions starting strictly between three months before and three months after now
        /// (UTC) are listed; both bounds move with the clock on every call.
        /// </summary>
        public static List<DisplayWorkOrderSummaryModel> GetAllWorkOrdersByType(string workOrderType)
        {
            // With a three-month span from the 31st, AddMonths clamps to the month's last day, for
            // example the 31st of May gives the 28th or 29th of February.
            var workOrdersFromDate = DateTime.UtcNow.AddMonths(-3);
            // Each bound reads the clock separately, and the SQL compares ssn_start_utc against
            // them with strict inequalities. For example, a call at noon on 15 January UTC keeps
            // sessions starting after noon on 15 October and before noon on 15 April, and excludes
            // a session starting at exactly either instant. For any type other than "A",
            // workOrderType is bound as a parameter and compared to tsk_type exactly, so case or
            // spacing differences match nothing and yield an empty list.
            var workOrdersToDate = DateTime.UtcNow.AddMonths(3);

            // Type "A" is built from two sets joined by union all: type-A tasks whose operation
            // group also holds a type-W task, plus any task with status 5. The positional
            // arguments must stay in this order: dates, 1, then dates, 5, 1 for the second half.
            if (workOrderType == "A")
            {
                // The first select has no source column while the second branch does, so source
                // stays at its default of 0 for type "A". Because union all keeps duplicates, a
                // task that meets both halves can appear twice before grouping.
                return Database.Instance.Query<DisplayWorkOrderSummaryModel>(
                @"Select * from (Select s.ssn_id, st.tsk_id, st.tsk_operation_group_id as uuid, st.tsk_work_order_num as workOrderNumber, st.tsk_name as name, st.tsk_sts_id, sts.sts_name as status, st.tsk_cf_operation_type_id as tsk_cf_operation_type_id, ot.Name as operation, s.ssn_start_utc as plannedDate, s.ssn_end_utc as dueDate, 
                                                    st.tsk_type, fld.ExternalGuid as fieldUuid, ip.ExternalGuid as implementProfileUuid, fcn.fcn_external_guid as operatorUuid, mat.ExternalGuid as materialUuid, gp.ExternalGuid as guidanceLineUuid,
                                                    ast.ExternalGuid as vehicleEconomicUuid, s.ssn_notes as comments, st.tsk_update_utc as lastModifiedTime, snm.snm_target_rate as materialRateOverride
                                                    from SessionTask st 
                                                    left join Field fld on fld.FldId = st.tsk_fld_id
                                                    left join Session s on s.ssn_tsk_id = st.tsk_id
                                                    left join SessionTask st1 on st.tsk_operation_group_id = st1.tsk_operation_group_id
                                                    left join Session s1 on st1.tsk_id = s1.ssn_tsk_id
                                                    left join SessionTaskStatus sts on sts.sts_id = st.tsk_sts_id
                                                    left join OperationType ot on ot.ID = st.tsk_cf_operation_type_id
                                                    left join SessionImplement sni on sni.sni_ssn_id = s.ssn_id
                                                    left join ImplementProfile ip on ip.Id = sni.sni_cf_implement_profile_id
                                                    left join SessionOperator sno on sno.sno_ssn_id = s.ssn_id
                                                    left join FarmContact fcn on fcn.fcn_id = sno.sno_fcn_id
                                                    left join SessionMaterial snm on snm.snm_ssn_id = s.ssn_id
                                                    left join Material mat on mat.ID = snm.snm_cf_material_id
                                                    left join SessionGuidancePattern sgp on sgp.sgp_ssn_id = s.ssn_id
                                                    left join GuidancePattern gp on gp.Id = sgp.sgp_cf_guidance_pattern_id
                                                    left join SessionAsset sna on sna.sna_ssn_id = s.ssn_id
                                                    left join Asset ast on ast.as_id = sna.sna_cf_asset_id
                                                    where st.tsk_type = 'A' and s.ssn_start_utc > ? and s.ssn_start_utc < ? and s.ssn_id is not null and st1.tsk_type = 'W' and st.tsk_is_brimeto = ? 

                                                    union all

                                                    Select s.ssn_id, st.tsk_id, st.tsk_operation_group_id as uuid, st.tsk_work_order_num as workOrderNumber, st.tsk_name as name, st.tsk_sts_id, sts.sts_name as status, st.tsk_cf_operation_type_id as tsk_cf_operation_type_id, ot.Name as operation, s.ssn_start_utc as plannedDate, s.ssn_end_utc as dueDate, 
                                                    st.tsk_type, fld.ExternalGuid as fieldUuid, ip.ExternalGuid as implementProfileUuid, fcn.fcn_external_guid as operatorUuid, mat.ExternalGuid as materialUuid, gp.ExternalGuid as guidanceLineUuid,
                                                    ast.ExternalGuid as vehicleEconomicUuid, s.ssn_notes as comments, st.tsk_update_utc as lastModifiedTime, snm.snm_target_rate as materialRateOverride
                                                    from SessionTask st 
                                                    left join Session s on s.ssn_tsk_id = st.tsk_id
                                                    left join SessionTaskStatus sts on sts.sts_id = st.tsk_sts_id
                                                    left join OperationType ot on ot.ID = st.tsk_cf_operation_type_id
                                                    left join Field fld on fld.FldId = st.tsk_fld_id
                                                    left join SessionImplement sni on sni.sni_ssn_id = s.ssn_id
                                                    left join ImplementProfile ip on ip.Id = sni.sni_cf_implement_profile_id
                                                    left join SessionOperator sno on sno.sno_ssn_id = s.ssn_id
                                                    left join FarmContact fcn on fcn.fcn_id = sno.sno_fcn_id
                                                    left join SessionMaterial snm on snm.snm_ssn_id = s.ssn_id
                                                    left join Material mat on mat.ID = snm.snm_cf_material_id
                                                    left join SessionGuidancePattern sgp on sgp.sgp_ssn_id = s.ssn_id
                                                    left join GuidancePattern gp on gp.Id = sgp.sgp_cf_guidance_pattern_id
                                                    left join SessionAsset sna on sna.sna_ssn_id = s.ssn_id
                                                    left join Asset ast on ast.as_id = sna.sna_cf_asset_id                                                      
                                                    where s.ssn_id is not null and s.ssn_start_utc > ? and s.ssn_start_utc < ? and tsk_sts_id = ? and st.tsk_is_brimeto = ? 
									                group by st.tsk_operation_group_id) group by uuid order by dueDate desc", workOrdersFromDate, workOrdersToDate, 1, workOrdersFromDate, workOrdersToDate, 5, 1);
            }
            else
            {
                // Grouping by operation group collapses each group to one row, so when a session
                // has several implements, operators, materials, guidance lines or assets, only one
                // of each is returned. Results are sorted by start time and then by task order.
                return Database.Instance.Query<DisplayWorkOrderSummaryModel>(
                    @"Select s.ssn_id, st.tsk_id, st.tsk_operation_group_id as uuid, st.tsk_work_order_num as workOrderNumber, st.tsk_name as name, st.tsk_sts_id, sts.sts_name as status, 
                                                    st.tsk_cf_operation_type_id as tsk_cf_operation_type_id, ot.Name as operation, st.tsk_source as source, s.ssn_start_utc as plannedDate, s.ssn_end_utc as dueDate, 
                                                    st.tsk_type, fld.ExternalGuid as fieldUuid, ip.ExternalGuid as implementProfileUuid, fcn.fcn_external_guid as operatorUuid, mat.ExternalGuid as materialUuid, gp.ExternalGuid as guidanceLineUuid,
                                                    ast.ExternalGuid as vehicleEconomicUuid, s.ssn_notes as comments, st.tsk_update_utc as lastModifiedTime, snm.snm_target_rate as materialRateOverride
                                                    from SessionTask st 
                                                    left join Session s on s.ssn_tsk_id = st.tsk_id
                                                    left join SessionTaskStatus sts on sts.sts_id = st.tsk_sts_id
                                                    left join OperationType ot on ot.ID = st.tsk_cf_operation_type_id
                                                    left join Field fld on fld.FldId = st.tsk_fld_id
                                                    left join SessionImplement sni on sni.sni_ssn_id = s.ssn_id
                                                    left join ImplementProfile ip on ip.Id = sni.sni_cf_implement_profile_id
                                                    left join SessionOperator sno on sno.sno_ssn_id = s.ssn_id
                                                    left join FarmContact fcn on fcn.fcn_id = sno.sno_fcn_id
                                                    left join SessionMaterial snm on snm.snm_ssn_id = s.ssn_id
                                                    left join Material mat on mat.ID = snm.snm_cf_material_id
                                                    left join SessionGuidancePattern sgp on sgp.sgp_ssn_id = s.ssn_id
                                                    left join GuidancePattern gp on gp.Id = sgp.sgp_cf_guidance_pattern_id
                                                    left join SessionAsset sna on sna.sna_ssn_id = s.ssn_id
                                                    left join Asset ast on ast.as_id = sna.sna_cf_asset_id
                                                    where st.tsk_type = ? and s.ssn_id is not null and s.ssn_start_utc > ? and s.ssn_start_utc < ? and st.tsk_is_brimeto = ? 
									                group by st.tsk_operation_group_id order by s.ssn_start_utc, tsk_order", workOrderType, workOrdersFromDate, workOrdersToDate, 1);
            }
        }
    }
}
