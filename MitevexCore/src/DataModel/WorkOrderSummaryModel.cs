/*
 * Reads work-order rows from the database through Database.Instance.Query and fills this class
 * from column aliases that match its property names. Most queries start from SessionTask,
 * left-join Session, FieldDetail and the farm-name tables, and the farm-wide methods pick one of
 * three query shapes by task type: "A", "I", or any other type used as given. The filtered list
 * and count methods first build that base query as text. They then wrap it with extra joins and
 * conditions from GetWhereQueryAndJoinWithIds, which refer to the inner result through the alias
 * ssn. Most count methods read IntVal from the first SqlLiteDataWrapper row, and all of them
 * return 0 when the query yields no row. The per-field methods repeat one pattern: a status-based
 * block united with an "I" block grouped by operation group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Each query below aliases its selected columns to these property names, such as "st.tsk_id as
    /// tsk_id" or "ifnull(...) as grower_name", so the query result can be read as instances of
    /// this class.
    /// </summary>
    public class WorkOrderSummaryModel
    {
        public long ssn_id { get; set; }
        public long tsk_id { get; set; }
        public DateTime ssn_start_utc { get; set; }
        /// <summary>
        /// The filtered methods keep a session only when this is no later than endDate, and several
        /// exclusion subqueries look for sessions whose end equals DateTime.MaxValue.
        /// </summary>
        public DateTime ssn_end_utc { get; set; }
        public Guid? tsk_work_order_group_id { get; set; }
        /// <summary>
        /// Most list queries fold rows that share this id into one row, and the exclusion
        /// subqueries test group membership through it with NOT IN.
        /// </summary>
        public Guid? tsk_operation_group_id { get; set; }
        /// <summary>
        /// Filled with the GrowerFarm farm name, or with the FarmMaster farm name when the field
        /// has no grower farm row or that name is null.
        /// </summary>
        public string grower_name { get; set; }
        /// <summary>
        /// The operations filter in GetWhereQueryAndJoinWithIds matches this against
        /// OperationType.ID.
        /// </summary>
        public int tsk_cf_operation_type_id { get; set; }
        public string tsk_type { get; set; }
        public string tsk_name { get; set; }
        public int? tsk_sts_id { get; set; }
        public int? tsk_order { get; set; }
        /// <summary>
        /// Selects one of two query paths: "I" handles rows with 0 and rows with 1 differently, and
        /// the brimeto filter compares this column with 0 or 1.
        /// </summary>
        public bool tsk_is_brimeto { get; set; }
        public int? tsk_work_order_num { get; set; }
        public int fld_id { get; set; }
        public string fld_name { get; set; }
        /// <summary>
        /// Holds gly_filename of the field's boundary layer for the field's crop year; the layer
        /// type may be written 'Boundary' or 'boundary'. It is null when no such layer exists.
        /// </summary>
        public string fld_imageName { get; set; }
        /// <summary>
        /// Only the "A" and "I" branches of the two farm-wide list methods select these. In their
        /// first block, they come from the session joined to the group's "W" task through s1.
        /// </summary>
        public DateTime? parent_end_utc { get; set; }
        public DateTime? parent_start_utc { get; set; }
        public int tsk_fld_id { get; set; }
        public int? tsk_login_id { get; set; }
        /// <summary>
        /// Filled by the "I" branches and by the per-field lists GetAllWorkOrdersByFieldId,
        /// GetAllCompletedWorkOrderByFieldId and GetAllWaterMaterialWorkOrdersByFieldId. Those
        /// per-field lists report a literal 0 in every block that does not group "I" tasks.
        /// </summary>
        public int? inprogress_count { get; set; }
        public int? total_count { get; set; }
		public int? fld_crop_year { get; set; }
        public int? fld_intended_crop_id { get; set; }
        public int? fld_actual_crop_id { get; set; }

        /// <summary>
        /// Returns the farm's work orders of one kind with no extra filters, using one complete SQL
        /// text per branch. farmId and, where present, type and status values are bound through ?
        /// placeholders, in the order they appear in the text. cropYear is written into the text
        /// instead. The "A" branch orders by session end descending; the other two order by session
        /// start and then tsk_order.
        /// </summary>
        public static List<WorkOrderSummaryModel> GetAllWorkOrdersByCropYearAndType(int farmId, string workOrderType, int? cropYear = null)
        {
            string cropYearFilter = "";
            if (cropYear != null)
            {
                // The filter ends in "and" so it can sit directly before the fixed fd.fld_frm_id
                // condition. With cropYear 7 it reads "st.tsk_crop_year = 7 and fd.fld_crop_year =
                // 7 and". With null it stays empty, the where clause starts at the farm condition,
                // and neither the task year nor the field year is checked.
                cropYearFilter = string.Format("st.tsk_crop_year = {0} and fd.fld_crop_year = {1} and", cropYear, cropYear);
            }
            // Completed branch, built from two blocks. The first block takes "A" tasks whose
            // operation group has a "W" task and no "I" task on this farm, one row per group, with
            // status and brimeto flag read from the "W" row. The second block adds every
            // session-backed task with status 5, and its parent dates are null. Rows come out
            // newest finished first.
            if (workOrderType == "A")
            {
                // The four arguments fill the placeholders in text order. farmId goes to the first
                // block. Then "I" and farmId go to the subquery that lists operation groups
                // holding an "I" task on this farm. Last, farmId goes to the second block.
                // cropYearFilter is spliced into both blocks, and the final order by sorts the
                // united result, not a single block.
                return Database.Instance.Query<WorkOrderSummaryModel>(@"Select s1.ssn_end_utc as parent_end_utc, s1.ssn_start_utc as parent_start_utc,fd.fld_crop_year as fld_crop_year,st.tsk_id as tsk_id, s.ssn_id as ssn_id, s.ssn_start_utc as ssn_start_utc, s.ssn_end_utc as ssn_end_utc, st.tsk_work_order_group_id as tsk_work_order_group_id, st.tsk_operation_group_id as tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                           st.tsk_cf_operation_type_id as tsk_cf_operation_type_id, st.tsk_type as tsk_type, st.tsk_name as tsk_name, st1.tsk_sts_id as tsk_sts_id, st.tsk_order as tsk_order, st1.tsk_is_brimeto as tsk_is_brimeto, st.tsk_work_order_num as tsk_work_order_num, fd.fld_id as fld_id, fd.fld_name as fld_name, gf.gly_filename as fld_imageName from SessionTask st 
                                                           left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                           left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                           left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                           left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                           left join Session s on s.ssn_tsk_id = st.tsk_id
														   left join SessionTask st1 on st.tsk_operation_group_id = st1.tsk_operation_group_id
														   left join Session s1 on st1.tsk_id = s1.ssn_tsk_id
                                                           where " + cropYearFilter + @" fd.fld_frm_id = ? and st.tsk_type = 'A' and s.ssn_id is not null and st1.tsk_type = 'W' and st.tsk_operation_group_id not in 
														   (select tsk_operation_group_id from SessionTask 
															left join FieldDetail on fld_id = tsk_fld_id
														    left join FarmMaster on frm_id = fld_frm_id
														    where tsk_type = ? and frm_id = ?)
                                                            group by st.tsk_operation_group_id

                                                            union all

                                                            Select null as parent_end_utc, null as parent_start_utc,fd.fld_crop_year as fld_crop_year, st.tsk_id as tsk_id, s.ssn_id as ssn_id, s.ssn_start_utc as ssn_start_utc, s.ssn_end_utc as ssn_end_utc, st.tsk_work_order_group_id as tsk_work_order_group_id, st.tsk_operation_group_id as tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                            st.tsk_cf_operation_type_id as tsk_cf_operation_type_id, st.tsk_type as tsk_type, st.tsk_name as tsk_name, st.tsk_sts_id as tsk_sts_id, st.tsk_order as tsk_order, st.tsk_is_brimeto as tsk_is_brimeto, st.tsk_work_order_num as tsk_work_order_num, fd.fld_id as fld_id, fd.fld_name as fld_name, gf.gly_filename as fld_imageName from SessionTask st 
                                                            left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                            left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                            left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                            left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                            left join Session s on s.ssn_tsk_id = st.tsk_id
                                                            where " + cropYearFilter + @" fd.fld_frm_id = ? and s.ssn_id is not null and tsk_sts_id = 5 order by ssn_end_utc desc, tsk_order", farmId, "I", farmId, farmId);
            }
            else if (workOrderType == "I")
            {
                // Each group row reports inprogress_count, the number of distinct "I" tasks, and
                // total_count, the number of sessions on non-"W" tasks in the group. For example,
                // 2 "I" tasks and 3 non-"W" sessions give 2 and 3. The second block adds brimeto
                // "W" tasks in Manual or ManualCompleted status, and those rows use their own
                // session for the parent dates.
                return Database.Instance.Query<WorkOrderSummaryModel>(@"Select count(distinct st.tsk_id) as inprogress_count, (select count(*) as IntVal from Session join SessionTask on ssn_tsk_id = tsk_id where tsk_operation_group_id = st.tsk_operation_group_id  and tsk_type != 'W') as total_count, 
                        s1.ssn_end_utc as parent_end_utc, s1.ssn_start_utc as parent_start_utc,fd.fld_crop_year as fld_crop_year,st.tsk_id as tsk_id, s.ssn_id as ssn_id, s.ssn_start_utc as ssn_start_utc, s.ssn_end_utc as ssn_end_utc, st.tsk_work_order_group_id as tsk_work_order_group_id, st.tsk_operation_group_id as tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                           st.tsk_cf_operation_type_id as tsk_cf_operation_type_id, st.tsk_type as tsk_type, st.tsk_name as tsk_name, st.tsk_sts_id as tsk_sts_id, st.tsk_order as tsk_order, st.tsk_is_brimeto as tsk_is_brimeto, st.tsk_work_order_num as tsk_work_order_num, fd.fld_id as fld_id, fd.fld_name as fld_name, gf.gly_filename as fld_imageName from SessionTask st 
                                                           left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                           left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                           left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                           left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                           left join Session s on s.ssn_tsk_id = st.tsk_id
														   left join SessionTask st1 on st.tsk_operation_group_id = st1.tsk_operation_group_id
														   left join Session s1 on st1.tsk_id = s1.ssn_tsk_id
                                                           where " + cropYearFilter + @" fd.fld_frm_id = ? and st.tsk_type = 'I' and s.ssn_id is not null and st1.tsk_type = 'W' and st.tsk_is_brimeto = 0
                                                           group by st.tsk_operation_group_id

                    union all
                    Select count(distinct st.tsk_id) as inprogress_count, count(*) as total_count, s.ssn_end_utc as parent_end_utc, s.ssn_start_utc as parent_start_utc,fd.fld_crop_year as fld_crop_year, st.tsk_id as tsk_id, s.ssn_id as ssn_id, s.ssn_start_utc as ssn_start_utc, s.ssn_end_utc as ssn_end_utc, st.tsk_work_order_group_id as tsk_work_order_group_id, st.tsk_operation_group_id as tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                    st.tsk_cf_operation_type_id as tsk_cf_operation_type_id, st.tsk_type as tsk_type, st.tsk_name as tsk_name, st.tsk_sts_id as tsk_sts_id, st.tsk_order as tsk_order, st.tsk_is_brimeto as tsk_is_brimeto, st.tsk_work_order_num as tsk_work_order_num, fd.fld_id as fld_id, fd.fld_name as fld_name, gf.gly_filename as fld_imageName from SessionTask st 
                    left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                    left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                    left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                    left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                    left join Session s on s.ssn_tsk_id = st.tsk_id
                    where " + cropYearFilter + @" fd.fld_frm_id = ? and st.tsk_type = ? and (st.tsk_sts_id = ? or st.tsk_sts_id = ?) and st.tsk_is_brimeto = 1 and s.ssn_id is not null 
                    group by s.ssn_id
                    order by s.ssn_start_utc, tsk_order", farmId, farmId, "W", WorkOrderStatus.Manual, WorkOrderStatus.ManualCompleted);
            }
            else
            {
                // Any type other than "A" or "I" is compared with tsk_type directly. The subquery
                // collects every operation group that has a session ending at DateTime.MaxValue or
                // a task of another type. A kept task therefore sits in a group made only of tasks
                // of this type, none of whose sessions ends at DateTime.MaxValue. A task with a
                // null operation group is kept only when the subquery returns no rows, since null
                // NOT IN a non-empty list is not true. Grouping by st.tsk_id gives one row per
                // task even when it has several sessions.
                return Database.Instance.Query<WorkOrderSummaryModel>(@"Select st.tsk_id, s.ssn_id, s.ssn_start_utc,fd.fld_crop_year as fld_crop_year, s.ssn_end_utc, st.tsk_work_order_group_id, st.tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                        st.tsk_cf_operation_type_id, st.tsk_type, st.tsk_name, st.tsk_sts_id, st.tsk_is_brimeto, st.tsk_work_order_num, fd.fld_id, fd.fld_name, gf.gly_filename as fld_imageName from SessionTask st 
                                                        left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                        left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                        left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                        left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                        left join Session s on s.ssn_tsk_id = st.tsk_id
                                                        where
                                                            " + cropYearFilter + @" fd.fld_frm_id = ? and st.tsk_type = ? and s.ssn_id is not null 
                                                            and st.tsk_sts_id = ? and st.tsk_operation_group_id not in (select tsk_operation_group_id from SessionTask 
															    left join Session on ssn_tsk_id = tsk_id
															    where tsk_operation_group_id is not null and (ssn_end_utc = ? or tsk_type != ?)) group by st.tsk_id 
                                                        order by s.ssn_start_utc, tsk_order", farmId, workOrderType, WorkOrderStatus.Scheduled, DateTime.MaxValue, workOrderType);
            }
        }

        /// <summary>
        /// Uses the same three branches as GetAllWorkOrdersByCropYearAndType, but each branch only
        /// builds SQL text. The method then wraps that text with optional filters on crops,
        /// operations, operators, assets, implements, chemicals, seeds, fertilizer products,
        /// fields, the brimeto flag and a session date range. Farm id, crop year and status values
        /// are formatted into the text. Only the tsk_type values of the default branch are passed
        /// as parameters.
        /// </summary>
        public static List<WorkOrderSummaryModel> GetAllWorkOrdersByCropYearAndTypeFiltersWithIds(int farmId, string workOrderType, DateTime startDate, DateTime endDate, int? cropYear = null, List<long> crops = null, List<long> operations = null, List<long> operators = null, List<long> assets = null, List<long> implements = null, List<long> chemicals = null, List<long> seeds = null, DisplayOrNormalWOFilter displayOrNormalWO = DisplayOrNormalWOFilter.All, List<long> fieldIds = null, List<long> spas = null)
        {
            string cropYearFilter = "";
            if (cropYear != null)
            {
                // Same trailing-"and" form as in GetAllWorkOrdersByCropYearAndType, so it can be
                // formatted straight in front of fd.fld_frm_id.
                cropYearFilter = string.Format("st.tsk_crop_year = {0} and fd.fld_crop_year = {1} and", cropYear, cropYear);
            }
            // Used by the "I" and default branches; the "A" branch replaces it. The outer wrapper
            // applies it once, so the inner branch queries carry no order by.
            string orderBy = "ssn_start_utc, tsk_order";

            string query;
            // Stays empty for "A" and "I" because their text has no ? placeholder; only the
            // default branch replaces it.
            object[] queryArgs = new object[0];
            // Type codes are compared exactly, so any string other than "A" or "I" goes to the
            // default branch.
            if (workOrderType == "A")
            {
                // Unlike the unfiltered "A" query, FieldDetail must also match the task's crop
                // year here. Each block adds CropId, the actual crop id or the intended one when
                // the actual is null, and the crop filter joins on it. Slots {0} and {4} both take
                // cropYearFilter, {1}, {3} and {5} take farmId, and {2} takes "I". Both blocks
                // keep the same column list so union all lines them up.
                query = string.Format(@"Select s1.ssn_end_utc as parent_end_utc, s1.ssn_start_utc as parent_start_utc,fd.fld_crop_year as fld_crop_year,st.tsk_id as tsk_id, s.ssn_id as ssn_id, s.ssn_start_utc as ssn_start_utc, s.ssn_end_utc as ssn_end_utc, st.tsk_work_order_group_id as tsk_work_order_group_id, st.tsk_operation_group_id as tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                           st.tsk_cf_operation_type_id as tsk_cf_operation_type_id, st.tsk_type as tsk_type, st.tsk_name as tsk_name, st1.tsk_sts_id as tsk_sts_id, st.tsk_order as tsk_order, st1.tsk_is_brimeto as tsk_is_brimeto, st.tsk_work_order_num as tsk_work_order_num, fd.fld_id as fld_id, fd.fld_name as fld_name, gf.gly_filename as fld_imageName,ifnull(fd.fld_actual_crop_id,fd.fld_intended_crop_id) as CropId
                                                           from SessionTask st 
                                                           left join FieldDetail fd on st.tsk_fld_id = fd.fld_id and fd.fld_crop_year = st.tsk_crop_year
                                                           left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                           left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                           left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                           left join Session s on s.ssn_tsk_id = st.tsk_id
                                                           left join SessionAsset sna on sna.sna_ssn_id = s.ssn_id
														   left join SessionTask st1 on st.tsk_operation_group_id = st1.tsk_operation_group_id
														   left join Session s1 on st1.tsk_id = s1.ssn_tsk_id
                                                           where {0} fd.fld_frm_id = {1} and st.tsk_type = 'A' and s.ssn_id is not null and st1.tsk_type = 'W' and st.tsk_operation_group_id not in 
														   (select tsk_operation_group_id from SessionTask 
															left join FieldDetail on fld_id = tsk_fld_id
														    left join FarmMaster on frm_id = fld_frm_id
														    where tsk_type = '{2}' and frm_id = {3})
                                                            group by st.tsk_operation_group_id

                                                            union all

                                                            Select null as parent_end_utc, null as parent_start_utc,fd.fld_crop_year as fld_crop_year, st.tsk_id as tsk_id, s.ssn_id as ssn_id, s.ssn_start_utc as ssn_start_utc, s.ssn_end_utc as ssn_end_utc, st.tsk_work_order_group_id as tsk_work_order_group_id, st.tsk_operation_group_id as tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                            st.tsk_cf_operation_type_id as tsk_cf_operation_type_id, st.tsk_type as tsk_type, st.tsk_name as tsk_name, st.tsk_sts_id as tsk_sts_id, st.tsk_order as tsk_order, st.tsk_is_brimeto as tsk_is_brimeto, st.tsk_work_order_num as tsk_work_order_num, fd.fld_id as fld_id, fd.fld_name as fld_name, gf.gly_filename as fld_imageName,ifnull(fd.fld_actual_crop_id,fd.fld_intended_crop_id) as CropId
                                                            from SessionTask st 
                                                            left join FieldDetail fd on st.tsk_fld_id = fd.fld_id and fd.fld_crop_year = st.tsk_crop_year
                                                            left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                            left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                            left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                            left join Session s on s.ssn_tsk_id = st.tsk_id
                                                            where {4} fd.fld_frm_id = {5} and s.ssn_id is not null and tsk_sts_id = 5", cropYearFilter, farmId, "I", farmId, cropYearFilter, farmId);
                // Finished work is listed with the most recently ended session first, and
                // tsk_order breaks ties.
                orderBy = "ssn_end_utc desc, tsk_order";
            }
            else if (workOrderType == "I")
            {
                // Filtered twin of the "I" query with CropId added. "W" goes into slot {4} and the
                // Manual and ManualCompleted statuses into {5} and {6}, so the second block keeps
                // brimeto "W" tasks in either status, one row per session.
                query = string.Format(@"Select count(distinct st.tsk_id) as inprogress_count, (select count(*) as IntVal from Session join SessionTask on ssn_tsk_id = tsk_id where tsk_operation_group_id = st.tsk_operation_group_id  and tsk_type != 'W') as total_count, 
                        s1.ssn_end_utc as parent_end_utc, s1.ssn_start_utc as parent_start_utc,fd.fld_crop_year as fld_crop_year,st.tsk_id as tsk_id, s.ssn_id as ssn_id, s.ssn_start_utc as ssn_start_utc, s.ssn_end_utc as ssn_end_utc, st.tsk_work_order_group_id as tsk_work_order_group_id, st.tsk_operation_group_id as tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                           st.tsk_cf_operation_type_id as tsk_cf_operation_type_id, st.tsk_type as tsk_type, st.tsk_name as tsk_name, st.tsk_sts_id as tsk_sts_id, st.tsk_order as tsk_order, st.tsk_is_brimeto as tsk_is_brimeto, st.tsk_work_order_num as tsk_work_order_num, fd.fld_id as fld_id, fd.fld_name as fld_name, gf.gly_filename as fld_imageName,ifnull(fd.fld_actual_crop_id,fd.fld_intended_crop_id) as CropId
                                                           from SessionTask st 
                                                           left join FieldDetail fd on st.tsk_fld_id = fd.fld_id and fd.fld_crop_year = st.tsk_crop_year
                                                           left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                           left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                           left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                           left join Session s on s.ssn_tsk_id = st.tsk_id
														   left join SessionTask st1 on st.tsk_operation_group_id = st1.tsk_operation_group_id
														   left join Session s1 on st1.tsk_id = s1.ssn_tsk_id
                                                           where {0} fd.fld_frm_id = {1} and st.tsk_type = 'I' and s.ssn_id is not null and st1.tsk_type = 'W' and st.tsk_is_brimeto = 0
                                                           group by st.tsk_operation_group_id

                    union all
                    Select count(distinct st.tsk_id) as inprogress_count, count(*) as total_count, s.ssn_end_utc as parent_end_utc, s.ssn_start_utc as parent_start_utc,fd.fld_crop_year as fld_crop_year, st.tsk_id as tsk_id, s.ssn_id as ssn_id, s.ssn_start_utc as ssn_start_utc, s.ssn_end_utc as ssn_end_utc, st.tsk_work_order_group_id as tsk_work_order_group_id, st.tsk_operation_group_id as tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                    st.tsk_cf_operation_type_id as tsk_cf_operation_type_id, st.tsk_type as tsk_type, st.tsk_name as tsk_name, st.tsk_sts_id as tsk_sts_id, st.tsk_order as tsk_order, st.tsk_is_brimeto as tsk_is_brimeto, st.tsk_work_order_num as tsk_work_order_num, fd.fld_id as fld_id, fd.fld_name as fld_name, gf.gly_filename as fld_imageName,ifnull(fd.fld_actual_crop_id,fd.fld_intended_crop_id) as CropId
                    from SessionTask st 
                    left join FieldDetail fd on st.tsk_fld_id = fd.fld_id and fd.fld_crop_year = st.tsk_crop_year
                    left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                    left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                    left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                    left join Session s on s.ssn_tsk_id = st.tsk_id
                    left join OperationType op on op.ID = st.tsk_cf_operation_type_id
                    where {2} fd.fld_frm_id = {3} and st.tsk_type = '{4}' and (st.tsk_sts_id = {5} or st.tsk_sts_id = {6}) and st.tsk_is_brimeto = 1 and s.ssn_id is not null group by s.ssn_id", cropYearFilter, farmId, cropYearFilter, farmId, "W", WorkOrderStatus.Manual, WorkOrderStatus.ManualCompleted);
            }
            else
            {
                // Keeps two ? placeholders, one in the outer tsk_type test and one in the
                // subquery, while the Scheduled status and DateTime.MaxValue are formatted in. The
                // maximum date is written as a quoted yyyy-MM-dd HH:mm:ss string, the same form
                // GetWhereQueryAndJoinWithIds uses for its date range.
                query = string.Format(@"Select st.tsk_id, s.ssn_id, s.ssn_start_utc,fd.fld_crop_year as fld_crop_year, s.ssn_end_utc, st.tsk_work_order_group_id, st.tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                        st.tsk_cf_operation_type_id, st.tsk_type, st.tsk_name, st.tsk_sts_id, st.tsk_order as tsk_order, st.tsk_is_brimeto, st.tsk_work_order_num, fd.fld_id, fd.fld_name, gf.gly_filename as fld_imageName,ifnull(fd.fld_actual_crop_id,fd.fld_intended_crop_id) as CropId
                                                        from SessionTask st 
                                                        left join FieldDetail fd on st.tsk_fld_id = fd.fld_id and fd.fld_crop_year = st.tsk_crop_year
                                                        left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                        left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                        left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                        left join Session s on s.ssn_tsk_id = st.tsk_id
                                                        left join OperationType op on op.ID = st.tsk_cf_operation_type_id
                                                        where
                                                            {0} fd.fld_frm_id = {1} and st.tsk_type = ? and s.ssn_id is not null 
                                                            and st.tsk_sts_id = {2} and st.tsk_operation_group_id not in (select tsk_operation_group_id from SessionTask 
															    left join Session on ssn_tsk_id = tsk_id
															    where tsk_operation_group_id is not null and (ssn_end_utc = '{3}' or tsk_type != ?)) group by st.tsk_id", cropYearFilter, farmId, WorkOrderStatus.Scheduled, DateTime.MaxValue.ToString("yyyy-MM-dd HH:mm:ss"));
                // Order matters: the first value fills st.tsk_type = ? and the second fills the
                // subquery's tsk_type != ?. The wrapper added later brings no placeholders of its
                // own, so these two stay the only ones.
                queryArgs = new object[] { workOrderType, workOrderType };
            }

            string where; string join;
            // GetAllWorkOrdersCountByCropYearAndTypeFilterId builds its filter text with the same
            // call and the same arguments, so the list and the count apply identical filters.
            GetWhereQueryAndJoinWithIds(out where, out join, startDate, endDate, crops, operations, operators, assets, implements, chemicals, seeds, displayOrNormalWO, fieldIds, spas);

            // The branch result becomes a derived table named ssn, and every filter join refers to
            // that alias. Grouping by ssn_id afterwards folds back rows that a filter join
            // multiplies. For example, a session with two matching assets joins twice but comes
            // out once. The where part is never empty, because the date condition is always added.
            query = @"select * from (" + query + @") ssn 
 " + join + @" 
 " + where + @"  GROUP by ssn_id order by " + orderBy;

            // queryArgs supplies only the default branch's two tsk_type values; the other branches
            // pass an empty array.
            return Database.Instance.Query<WorkOrderSummaryModel>(query, queryArgs);
        }

        /// <summary>
        /// Fills where and join with text meant to follow a derived table aliased ssn. Each list
        /// that is non-null and non-empty adds one join and one IN condition. A null or empty list
        /// adds nothing, so an empty list means "no filter", not "match none". Conditions are
        /// combined with and, so a session must match every active filter.
        /// </summary>
        public static void GetWhereQueryAndJoinWithIds(out string where, out string join, DateTime startDate, DateTime endDate, List<long> crops = null, List<long> operations = null, List<long> operators = null, List<long> assets = null, List<long> implements = null, List<long> chemicals = null, List<long> seeds = null, DisplayOrNormalWOFilter displayOrNormalWO = DisplayOrNormalWOFilter.All, List<long> fieldIds = null, List<long> spas = null)

        {
            // Joins and conditions are collected separately because the caller places all joins
            // before the single where clause.
            List<string> joinArr = new List<string>();
            List<string> whereArr = new List<string>();


            if (crops != null && crops.Count > 0)
            {
                // Grouping CodeCropType by cct_id leaves one row per id, so this join cannot
                // multiply a session row. It matches CropId, which the branch queries compute from
                // the field's actual or intended crop.
                joinArr.Add(@"join (select * from CodeCropType group by cct_id) cct on cct.cct_id = ssn.CropId");
                // The text inside the parentheses comes from GetWhereClassInputForInt in
                // Mitevex.Core.Util. Every list filter uses the same call except fieldIds.
                whereArr.Add("cct.cct_id in (" + crops.GetWhereClassInputForInt() + ")");
            }

            if (operations != null && operations.Count > 0)
            {
                // This is an inner join, so a row whose tsk_cf_operation_type_id has no
                // OperationType row drops out even before the IN test.
                joinArr.Add(@"join OperationType op on op.ID = ssn.tsk_cf_operation_type_id");
                whereArr.Add("op.ID in (" + operations.GetWhereClassInputForInt() + ")");
            }

            if (assets != null && assets.Count > 0)
            {
                // A session with several assets joins once per asset; the caller's GROUP by ssn_id
                // folds these rows back into one.
                joinArr.Add(@"join SessionAsset sast on sast.sna_ssn_id = ssn.ssn_id
                                JOIN Asset ast on as_id = sast.sna_cf_asset_id");
                whereArr.Add("ast.as_id in (" + assets.GetWhereClassInputForInt() + ")");
            }


            if (implements != null && implements.Count > 0)
            {
                // Links sessions through their SessionImplement rows to FarmImplement ids; as with
                // assets, several implements on one session are folded back by the caller's
                // grouping.
                joinArr.Add(@"join SessionImplement simp on ssn.ssn_id = simp.sni_ssn_id
                                JOIN FarmImplement fimp on fimp.impl_id = simp.sni_cf_implement_id");
                whereArr.Add("fimp.impl_id in (" + implements.GetWhereClassInputForInt() + ")");
            }

            if (operators != null && operators.Count > 0)
            {
                // Operator ids are FarmContact ids, reached through the session's SessionOperator
                // rows.
                joinArr.Add(@"join SessionOperator sopt on sopt.sno_ssn_id = ssn.ssn_id
                                 JOIN FarmContact fct on fct.fcn_id = sopt.sno_fcn_id");
                whereArr.Add("fct.fcn_id in (" + operators.GetWhereClassInputForInt() + ")");
            }

            if (seeds != null && seeds.Count > 0)
            {
                // These are left joins, but the IN test on a Material column then drops rows with
                // no material, so in effect only sessions with a matching material remain. The
                // seed ids are compared with mat.ads_CropVariety_ID, not with the material id.
                joinArr.Add(@"left join SessionMaterial sm on ssn.ssn_id = sm.snm_ssn_id
                                left join Material mat on mat.ID = sm.snm_cf_material_id");
                whereArr.Add("mat.ads_CropVariety_ID in (" + seeds.GetWhereClassInputForInt() + ")");
            }

            if (chemicals != null && chemicals.Count > 0)
            {
                // Chemical ids are Pesticide ids, reached through the session's
                // PesticideApplication rows.
                joinArr.Add(@"join PesticideApplication pa on pa.pta_ssn_id = ssn.ssn_id
                                 join Pesticide pst on pst.pst_id = pa.pta_pst_id");
                whereArr.Add("pst.pst_id in (" + chemicals.GetWhereClassInputForInt() + ")");
            }
            if(spas!=null && spas.Count>0)
            {
                // The derived table fert pairs each soil placement with its applied products. The
                // inner join to FertilizerProduct inside it keeps only placements whose product
                // exists there. fert links to the session through spa_ssn_id, and the spas ids are
                // matched against the unqualified prd_id column.
                joinArr.Add(@"join (SELECT spa.*, fp.*, aap.* FROM  SoilPlacementActual spa LEFT JOIN ActualApplicationProduct aap on aap.aap_spa_id = spa.spa_id JOIN FertilizerProduct fp on fp.prd_id = aap.aap_prd_id)  fert on fert.spa_ssn_id = ssn.ssn_id");
                whereArr.Add("prd_id in (" + spas.GetWhereClassInputForInt() + ")");
            }
            // All adds no condition. Brimeto keeps rows with flag 1, and any other value keeps
            // rows with flag 0.
            switch(displayOrNormalWO)
            {
                case DisplayOrNormalWOFilter.All:
                    break;
                default:
                    int markAsBrimeto = displayOrNormalWO == DisplayOrNormalWOFilter.Brimeto ? 1 : 0;
                    whereArr.Add(string.Format("tsk_is_brimeto = {0}", markAsBrimeto));
                    break;
            }
            if (fieldIds != null && fieldIds.Count > 0)
            {
                // Field ids are joined directly rather than through GetWhereClassInputForInt: ids
                // 3 and 7 give "fld_id in (3,7)". The test runs against the fld_id column that the
                // branch queries select.
                string selectedFieldIds = string.Join(",", fieldIds);
                whereArr.Add("fld_id in (" + selectedFieldIds + ")");
            }
            // Added on every call, so the caller's where clause always exists. A session is kept
            // only when it starts at or after startDate and ends at or before endDate; both bounds
            // are written as quoted yyyy-MM-dd HH:mm:ss strings.
            whereArr.Add("ssn_start_utc >= '" + startDate.ToString("yyyy-MM-dd HH:mm:ss") + "' and ssn_end_utc <= '" + endDate.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            where = "";
            if (whereArr.Count > 0)
            {
                where = "where " + string.Join(" and ", whereArr.ToArray());
            }
            join = "";
            if (joinArr.Count > 0)
            {
                // Each clause gets its own line in the combined SQL. With no joins the string
                // stays empty and adds nothing between the derived table and the where clause.
                join = string.Join("\n", joinArr);
            }
        }

        /// <summary>
        /// Counts the sessions GetAllWorkOrdersByCropYearAndTypeFiltersWithIds would return for the
        /// same arguments. It uses the same three branches, selecting st.* and s.* so the filter
        /// joins find ssn_id, tsk_cf_operation_type_id, tsk_is_brimeto, ssn_start_utc and
        /// ssn_end_utc. Returns 0 when the query gives no row.
        /// </summary>
        public static int GetAllWorkOrdersCountByCropYearAndTypeFilterId(int farmId, string workOrderType, DateTime startDate, DateTime endDate, int? cropYear = null, List<long> crops = null, List<long> operations = null, List<long> operators = null, List<long> assets = null, List<long> implements = null, List<long> chemicals = null, List<long> seeds = null, DisplayOrNormalWOFilter displayOrNormalWO = DisplayOrNormalWOFilter.All, List<long> fieldIds = null, List<long> spas = null)
        {
            string cropYearFilter = "";
            if (cropYear != null)
            {
                cropYearFilter = string.Format("st.tsk_crop_year = {0} and fd.fld_crop_year = {1} and", cropYear, cropYear);
            }
            // This empty list is replaced by the query result further down.
            List<SqlLiteDataWrapper> result = new List<SqlLiteDataWrapper>();

            string query;
            object[] queryArgs = new object[0];
            if (workOrderType == "A")
            {
                // The grower-name and boundary-image joins of the list query are left out, since
                // counting needs none of their columns. The string.Format slots are used as in the
                // filtered list method: {0} and {4} take cropYearFilter, and {2} takes "I".
                query = string.Format(@"Select st.*,s.*,ifnull(fd.fld_actual_crop_id,fd.fld_intended_crop_id) as CropId,fd.fld_id as fld_id from SessionTask st 
                                                           left join FieldDetail fd on st.tsk_fld_id = fd.fld_id and fd.fld_crop_year = st.tsk_crop_year
                                                           left join Session s on s.ssn_tsk_id = st.tsk_id
														   left join SessionTask st1 on st.tsk_operation_group_id = st1.tsk_operation_group_id
														   left join Session s1 on st1.tsk_id = s1.ssn_tsk_id
                                                           where {0} fd.fld_frm_id = {1} and st.tsk_type = 'A' and s.ssn_id is not null and st1.tsk_type = 'W' and st.tsk_operation_group_id not in 
														   (select tsk_operation_group_id from SessionTask 
															left join FieldDetail on fld_id = tsk_fld_id
														    left join FarmMaster on frm_id = fld_frm_id
														    where tsk_type = '{2}' and frm_id = {3})
                                                            group by st.tsk_operation_group_id

                                                            union all

                                                            Select st.*,s.*,ifnull(fd.fld_actual_crop_id,fd.fld_intended_crop_id) as CropId,fd.fld_id as fld_id from SessionTask st
                                                            left join FieldDetail fd on st.tsk_fld_id = fd.fld_id and fd.fld_crop_year = st.tsk_crop_year
                                                            left join Session s on s.ssn_tsk_id = st.tsk_id
                                                            where {4} fd.fld_frm_id = {5} and s.ssn_id is not null and tsk_sts_id = 5", cropYearFilter, farmId, "I", farmId, cropYearFilter, farmId);
            }
            else if (workOrderType == "I")
            {
                // Same two "I" blocks as the filtered list, without its OperationType join. The
                // brimeto block here is not grouped by session, and the DISTINCT ssn_id in the
                // wrapper removes any duplicates that produces.
                query = string.Format(@"Select st.*,s.*,ifnull(fd.fld_actual_crop_id,fd.fld_intended_crop_id) as CropId,fd.fld_id as fld_id from SessionTask st 
                                                           left join FieldDetail fd on st.tsk_fld_id = fd.fld_id and fd.fld_crop_year = st.tsk_crop_year
                                                           left join Session s on s.ssn_tsk_id = st.tsk_id
														   left join SessionTask st1 on st.tsk_operation_group_id = st1.tsk_operation_group_id
														   left join Session s1 on st1.tsk_id = s1.ssn_tsk_id
                                                           where {0} fd.fld_frm_id = {1} and st.tsk_type = 'I' and s.ssn_id is not null and st1.tsk_type = 'W' and st.tsk_is_brimeto = 0
                                                           group by st.tsk_operation_group_id

                    union all
                    Select st.*,s.*,ifnull(fd.fld_actual_crop_id,fd.fld_intended_crop_id) as CropId,fd.fld_id as fld_id from SessionTask st 
                    left join FieldDetail fd on st.tsk_fld_id = fd.fld_id and fd.fld_crop_year = st.tsk_crop_year
                    left join Session s on s.ssn_tsk_id = st.tsk_id
                    where {2} fd.fld_frm_id = {3} and st.tsk_type = '{4}' and (st.tsk_sts_id = {5} or st.tsk_sts_id = {6}) and st.tsk_is_brimeto = 1 and s.ssn_id is not null", cropYearFilter, farmId, cropYearFilter, farmId, "W", WorkOrderStatus.Manual, WorkOrderStatus.ManualCompleted);
            }
            else
            {
                // Its two ? placeholders are filled from queryArgs, set just below, in the same
                // order as in the filtered list method.
                query = string.Format(@"Select st.*,s.*,ifnull(fd.fld_actual_crop_id,fd.fld_intended_crop_id) as CropId,fd.fld_id as fld_id from SessionTask st 
                                                        left join FieldDetail fd on st.tsk_fld_id = fd.fld_id and fd.fld_crop_year = st.tsk_crop_year
                                                        left join Session s on s.ssn_tsk_id = st.tsk_id
                                                        where
                                                            {0} fd.fld_frm_id = {1} and st.tsk_type = ? and s.ssn_id is not null 
                                                            and st.tsk_sts_id = {2} and st.tsk_operation_group_id not in (select tsk_operation_group_id from SessionTask 
															    left join Session on ssn_tsk_id = tsk_id
															    where tsk_operation_group_id is not null and (ssn_end_utc = '{3}' or tsk_type != ?)) group by st.tsk_id", cropYearFilter, farmId, WorkOrderStatus.Scheduled, DateTime.MaxValue.ToString("yyyy-MM-dd HH:mm:ss"));
                queryArgs = new object[] { workOrderType, workOrderType };
            }

            string where; string join;
            GetWhereQueryAndJoinWithIds(out where, out join, startDate, endDate, crops, operations, operators, assets, implements, chemicals, seeds, displayOrNormalWO, fieldIds, spas);

            // DISTINCT and GROUP by ssn_id leave one row per session after the filters, and the
            // outer count(*) counts those rows. For example, inner rows for sessions 10, 10 and 12
            // give a count of 2.
            query = string.Format("SELECT count(*) as IntVal FROM(select DISTINCT(ssn_id) from ({0}) ssn " + @" 
                        {1} 
                        {2}  GROUP by ssn_id)", query, join, where);
            // Passes the same queryArgs as the list method: an empty array for "A" and "I", and
            // the two type values for the default branch.
            result = Database.Instance.Query<SqlLiteDataWrapper>(query, queryArgs);

            if (result != null && result.Count > 0)
            {
                return result[0].IntVal;
            }
            return 0;
        }

        /// <summary>
        /// Counts the rows of the three unfiltered queries used by
        /// GetAllWorkOrdersByCropYearAndType, with no date or id filters. The inner blocks select
        /// only tsk_name, since only the number of rows is used. Rows are counted as they come out,
        /// not per distinct session. In the "A" second block and the "I" brimeto block, a task with
        /// two sessions adds two.
        /// </summary>
        public static int GetAllWorkOrdersCountByCropYearAndType(int farmId, string workOrderType, int? cropYear = null)
        {
            string cropYearFilter = "";
            if (cropYear != null)
            {
                cropYearFilter = string.Format("st.tsk_crop_year = {0} and fd.fld_crop_year = {1} and", cropYear, cropYear);
            }
            List<SqlLiteDataWrapper> result = new List<SqlLiteDataWrapper>();
            // Arguments in placeholder order: farmId, then "I" and farmId for the operation-group
            // subquery, then farmId for the second block.
            if (workOrderType == "A")
            {
                result = Database.Instance.Query<SqlLiteDataWrapper>(@"select count(*) as IntVal from (Select st.tsk_name as tsk_name from SessionTask st 
                                                           left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                           left join Session s on s.ssn_tsk_id = st.tsk_id
														   left join SessionTask st1 on st.tsk_operation_group_id = st1.tsk_operation_group_id
														   left join Session s1 on st1.tsk_id = s1.ssn_tsk_id
                                                           where " + cropYearFilter + @" fd.fld_frm_id = ? and st.tsk_type = 'A' and s.ssn_id is not null and st1.tsk_type = 'W' and st.tsk_operation_group_id not in 
														   (select tsk_operation_group_id from SessionTask 
															left join FieldDetail on fld_id = tsk_fld_id
														    left join FarmMaster on frm_id = fld_frm_id
														    where tsk_type = ? and frm_id = ?)
                                                            group by st.tsk_operation_group_id

                                                            union all

                                                            Select st.tsk_name as tsk_name from SessionTask st
                                                            left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                            left join Session s on s.ssn_tsk_id = st.tsk_id
                                                            where " + cropYearFilter + " fd.fld_frm_id = ? and s.ssn_id is not null and tsk_sts_id = 5)", farmId, "I", farmId, farmId);
            }
            else if (workOrderType == "I")
            {
                // Arguments in placeholder order: farmId for each block, then "W" for tsk_type,
                // then the Manual and ManualCompleted statuses for the brimeto block.
                result = Database.Instance.Query<SqlLiteDataWrapper>(@"select count(*) as IntVal from (Select st.tsk_name as tsk_name from SessionTask st 
                                                           left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                           left join Session s on s.ssn_tsk_id = st.tsk_id
														   left join SessionTask st1 on st.tsk_operation_group_id = st1.tsk_operation_group_id
														   left join Session s1 on st1.tsk_id = s1.ssn_tsk_id
                                                           where " + cropYearFilter + @" fd.fld_frm_id = ? and st.tsk_type = 'I' and s.ssn_id is not null and st1.tsk_type = 'W' and st.tsk_is_brimeto = 0
                                                           group by st.tsk_operation_group_id

                    union all
                    Select st.tsk_name as tsk_name from SessionTask st 
                    left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                    left join Session s on s.ssn_tsk_id = st.tsk_id
                    where " + cropYearFilter + @" fd.fld_frm_id = ? and st.tsk_type = ? and (st.tsk_sts_id = ? or st.tsk_sts_id = ?) and st.tsk_is_brimeto = 1 and s.ssn_id is not null)", farmId, farmId, "W", WorkOrderStatus.Manual, WorkOrderStatus.ManualCompleted);
            }
            else
            {
                // Grouping by st.tsk_id counts each matching task once, however many sessions it
                // has. The type is bound twice, once for the outer test and once for the subquery.
                result = Database.Instance.Query<SqlLiteDataWrapper>(@"select count(*) as IntVal from (Select st.tsk_name from SessionTask st 
                                                        left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                        left join Session s on s.ssn_tsk_id = st.tsk_id
                                                        where
                                                            " + cropYearFilter + @" fd.fld_frm_id = ? and st.tsk_type = ? and s.ssn_id is not null 
                                                            and st.tsk_sts_id = ? and st.tsk_operation_group_id not in (select tsk_operation_group_id from SessionTask 
															    left join Session on ssn_tsk_id = tsk_id
															    where tsk_operation_group_id is not null and (ssn_end_utc = ? or tsk_type != ?)) group by st.tsk_id)", farmId, workOrderType, WorkOrderStatus.Scheduled, DateTime.MaxValue, workOrderType);
            }

            if (result != null && result.Count > 0)
            {
                return result[0].IntVal;
            }
            return 0;
        }

        /// <summary>
        /// Lists work orders for one field in one crop year, in two blocks. The first keeps
        /// status-1 tasks whose operation group holds no task of a type other than "W". st2 is a
        /// left-joined search for such a task, the row itself included, and the row survives only
        /// when none is found; this also holds when the task has no operation group. Session is
        /// left-joined, so tasks without a session can appear. The second block groups the field's
        /// "I" tasks per operation group, with the same counts as the "I" branch.
        /// </summary>
        public static List<WorkOrderSummaryModel> GetAllWorkOrdersByFieldId(int cropYear, int field)
        {
            // Placeholder order: "W" and DateTime.MaxValue for the st2 and ss2 join conditions,
            // then cropYear, cropYear and field for each block.
            return Database.Instance.Query<WorkOrderSummaryModel>(@"Select 0 as inprogress_count, 0 as total_count,fd.fld_crop_year as fld_crop_year,
                st.tsk_id, s.ssn_id, s.ssn_start_utc, s.ssn_end_utc, st.tsk_work_order_group_id, st.tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                                st.tsk_cf_operation_type_id, st.tsk_type, st.tsk_name, st.tsk_sts_id, st.tsk_is_brimeto, st.tsk_work_order_num, fd.fld_id, fd.fld_name, gf.gly_filename as fld_imageName from SessionTask st
                                                                left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                                left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                                left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
        						                                left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
        						                                left join Session s on s.ssn_tsk_id = st.tsk_id
								                                left join SessionTask st2 on st.tsk_operation_group_id = st2.tsk_operation_group_id and st2.tsk_type != ?
								                                left join Session ss2 on ss2.ssn_tsk_id = st2.tsk_id and ss2.ssn_end_utc = ? 
                                                                where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_id = ? and st.tsk_sts_id = 1 
								                                and st2.tsk_id is null and ss2.ssn_id is null

                                                                union all

                                                                Select count(distinct st.tsk_id) as inprogress_count, (select count(*) as IntVal from Session join SessionTask on ssn_tsk_id = tsk_id where tsk_operation_group_id = st.tsk_operation_group_id  and tsk_type != 'W') as total_count,fd.fld_crop_year as fld_crop_year,
                        st.tsk_id, s.ssn_id, s.ssn_start_utc, s.ssn_end_utc, st.tsk_work_order_group_id, st.tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                                st.tsk_cf_operation_type_id, st.tsk_type, st.tsk_name,st.tsk_sts_id, st.tsk_is_brimeto, st.tsk_work_order_num, fd.fld_id, fd.fld_name, gf.gly_filename as fld_imageName from SessionTask st
                                                                left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                                left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                                left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
        						                                left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
        						                                left join Session s on s.ssn_tsk_id = st.tsk_id
                                                                where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_id = ? and st.tsk_type = 'I' group by st.tsk_operation_group_id",
                                                                "W", DateTime.MaxValue, cropYear, cropYear, field, cropYear, cropYear, field);
        }

        /// <summary>
        /// Lists the field's tasks for the crop year whose status is null or 4. Grouping uses
        /// ifnull(tsk_operation_group_id, tsk_id), so there is one row per operation group, or per
        /// task when it has no group. For example, tasks 11 and 12 in one group plus ungrouped task
        /// 13 give two rows. The values are formatted into the text, and both counts come back as
        /// 0.
        /// </summary>
        public static List<WorkOrderSummaryModel> GetAllCompletedWorkOrderByFieldId(int cropYear, int fldId)
        {
            return Database.Instance.Query<WorkOrderSummaryModel>(string.Format(@"Select 0 as inprogress_count, 0 as total_count,fd.fld_crop_year as fld_crop_year, st.tsk_type, st.tsk_sts_id,
                st.tsk_id, s.ssn_id, s.ssn_start_utc, s.ssn_end_utc, st.tsk_work_order_group_id, st.tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                                st.tsk_cf_operation_type_id, st.tsk_type, st.tsk_name, st.tsk_sts_id, st.tsk_is_brimeto, st.tsk_work_order_num, fd.fld_id, fd.fld_name, gf.gly_filename as fld_imageName from SessionTask st
                                                                left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                                left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                                left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
        						                                left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
        						                                left join Session s on s.ssn_tsk_id = st.tsk_id
								                                left join SessionTask st2 on st.tsk_operation_group_id = st2.tsk_operation_group_id and st2.tsk_type = 'A'
                                                                where st.tsk_crop_year = {0} and fd.fld_crop_year = {1} and fd.fld_id = {2} and (st.tsk_sts_id is NULL or st.tsk_sts_id = 4) group by ifnull(st.tsk_operation_group_id, st.tsk_id)", cropYear, cropYear, fldId));

        }

        /// <summary>
        /// Works like GetAllWorkOrdersByFieldId but is limited to sessions carrying a Material with
        /// TypeID 6. The inner joins to SessionMaterial and Material drop any task with no session
        /// or no such material. The first block keeps status-1 tasks, one row per operation group.
        /// It excludes groups holding a session that ends at DateTime.MaxValue or a task whose type
        /// is not "W". The second block groups "I" tasks per operation group, with in-progress and
        /// total counts.
        /// </summary>
        public static List<WorkOrderSummaryModel> GetAllWaterMaterialWorkOrdersByFieldId(int cropYear, int field)
        {
            // Placeholder order: cropYear, cropYear, field, DateTime.MaxValue and "W" for the
            // first block, then cropYear, cropYear and field for the second.
            return Database.Instance.Query<WorkOrderSummaryModel>(@"Select 0 as inprogress_count, 0 as total_count,
                st.tsk_id, s.ssn_id, s.ssn_start_utc, s.ssn_end_utc, st.tsk_work_order_group_id, st.tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                                st.tsk_cf_operation_type_id,fd.fld_crop_year as fld_crop_year,st.tsk_type, st.tsk_name, st.tsk_sts_id, st.tsk_is_brimeto, st.tsk_work_order_num, fd.fld_id, fd.fld_name, gf.gly_filename as fld_imageName from SessionTask st
                                                                left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                                left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                                left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
        						                                left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
        						                                left join Session s on s.ssn_tsk_id = st.tsk_id
                                                                join SessionMaterial on s.ssn_id = snm_ssn_id
								                                join Material on ID = snm_cf_material_id
                                                                where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_id = ? and st.tsk_sts_id = 1 and TypeID = 6 and st.tsk_operation_group_id not in 
								                                                   (select tsk_operation_group_id from SessionTask 
									                                                left join Session on ssn_tsk_id = tsk_id
									                                                where tsk_operation_group_id is not null and (ssn_end_utc = ? or tsk_type != ?))
                                            group by st.tsk_operation_group_id

                                                                union all

                                                                Select count(distinct st.tsk_id) as inprogress_count, (select count(*) as IntVal from Session join SessionTask on ssn_tsk_id = tsk_id where tsk_operation_group_id = st.tsk_operation_group_id  and tsk_type != 'W') as total_count,
                        st.tsk_id, s.ssn_id, s.ssn_start_utc, s.ssn_end_utc, st.tsk_work_order_group_id, st.tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                                st.tsk_cf_operation_type_id,fd.fld_crop_year as fld_crop_year,st.tsk_type, st.tsk_name, st.tsk_sts_id, st.tsk_is_brimeto, st.tsk_work_order_num, fd.fld_id, fd.fld_name, gf.gly_filename as fld_imageName from SessionTask st
                                                                left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                                left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                                left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
        						                                left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
        						                                left join Session s on s.ssn_tsk_id = st.tsk_id
                                                                join SessionMaterial on s.ssn_id = snm_ssn_id
								                                join Material on ID = snm_cf_material_id
                                                                where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_id = ? and st.tsk_type = 'I' and TypeID = 6 group by st.tsk_operation_group_id",
                                                                cropYear, cropYear, field, DateTime.MaxValue, "W", cropYear, cropYear, field);
        }

        /// <summary>
        /// Same two-block shape, but keyed by the field report id in st.tsk_frp_id instead of the
        /// field id. The first block is not grouped, so a status-1 task with several sessions gives
        /// several rows; the second gives one "I" row per operation group. No counts are selected
        /// here.
        /// </summary>
        public static List<WorkOrderSummaryModel> GetAllWorkOrdersByFieldReportId(int cropYear, int fieldReportId)
        {
            return Database.Instance.Query<WorkOrderSummaryModel>(@"Select st.tsk_id, s.ssn_id, s.ssn_start_utc, s.ssn_end_utc, st.tsk_work_order_group_id, st.tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                                st.tsk_cf_operation_type_id,fd.fld_crop_year as fld_crop_year, st.tsk_type, st.tsk_name, st.tsk_sts_id, st.tsk_is_brimeto, st.tsk_work_order_num, fd.fld_id, fd.fld_name, gf.gly_filename as fld_imageName from SessionTask st
                                                                left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                                left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                                left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
        						                                left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
        						                                left join Session s on s.ssn_tsk_id = st.tsk_id
                                                                where st.tsk_crop_year = ? and fd.fld_crop_year = ? and st.tsk_frp_id = ? and st.tsk_sts_id = 1 and st.tsk_operation_group_id not in 
								                                                   (select tsk_operation_group_id from SessionTask 
									                                                left join Session on ssn_tsk_id = tsk_id
									                                                where tsk_operation_group_id is not null and (ssn_end_utc = ? or tsk_type != ?))

                                                                union all

                                                                Select st.tsk_id, s.ssn_id, s.ssn_start_utc, s.ssn_end_utc, st.tsk_work_order_group_id, st.tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                                st.tsk_cf_operation_type_id,fd.fld_crop_year as fld_crop_year, st.tsk_type, st.tsk_name, st.tsk_sts_id, st.tsk_is_brimeto, st.tsk_work_order_num, fd.fld_id, fd.fld_name, gf.gly_filename as fld_imageName from SessionTask st
                                                                left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                                left outer join GeoFileLayer gf on fd.fld_crop_year = gf.gly_crop_year and fd.fld_id = gf.gly_fld_id and(gf.gly_type = 'Boundary' or gf.gly_type = 'boundary')
                                                                left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
        						                                left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
        						                                left join Session s on s.ssn_tsk_id = st.tsk_id
                                                                where st.tsk_crop_year = ? and fd.fld_crop_year = ? and st.tsk_frp_id = ? and st.tsk_type = 'I' group by st.tsk_operation_group_id",
                                                                cropYear, cropYear, fieldReportId, DateTime.MaxValue, "W", cropYear, cropYear, fieldReportId);
        }

        /// <summary>
        /// Returns every task in one work-order group with its sessions: one row per session, or
        /// one row with null session fields for a task without any. No crop year or boundary-image
        /// join applies. A null or empty query result becomes an empty list, so callers never
        /// receive null.
        /// </summary>
        public static List<WorkOrderSummaryModel> GetWorkOderByWorkOrderGroupId(Guid id)
        {
            var result = Database.Instance.Query<WorkOrderSummaryModel>(@"Select st.tsk_id, s.ssn_id, s.ssn_start_utc, s.ssn_end_utc, st.tsk_work_order_group_id, st.tsk_operation_group_id, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as grower_name,
                                                                       st.tsk_cf_operation_type_id,fd.fld_crop_year as fld_crop_year, st.tsk_type, st.tsk_name, st.tsk_sts_id, st.tsk_is_brimeto, st.tsk_work_order_num, fd.fld_id, fd.fld_name from SessionTask st
                                                                       left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                                       left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                                       left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                                       left join Session s on s.ssn_tsk_id = st.tsk_id
                                                                       where st.tsk_work_order_group_id = ? ", id);


            if (result != null && result.Count > 0)
            {
                return result;
            }
            return new List<WorkOrderSummaryModel>();
        }

        /// <summary>
        /// Returns the sessions of every task in the given operation group, selecting all columns
        /// of Session and SessionTask. The inner join leaves out tasks that have no session. A null
        /// or empty result becomes an empty list.
        /// </summary>
        public static List<WorkOrderSummaryModel> GetAllSessionsByOperationGroupId(Guid? operationGroupId)
        {
            var result = Database.Instance.Query<WorkOrderSummaryModel>(@"select * from Session
                            inner join SessionTask on tsk_id = ssn_tsk_id 
                            where tsk_operation_group_id = ?", operationGroupId);


            if (result != null && result.Count > 0)
            {
                return result;
            }
            return new List<WorkOrderSummaryModel>();
        }

        /// <summary>
        /// Counts seed-detail rows for the field and crop year in two blocks: status-1 tasks
        /// outside excluded operation groups, one row per task, plus "I" tasks, one row per
        /// operation group. The where tests on st columns drop seed rows with no session or task
        /// despite the left joins. The parameters come as (fieldId, cropYear), the reverse of the
        /// per-field list methods, and the argument list puts them back into the query's
        /// cropYear-first order.
        /// </summary>
        public static int GetWorkOrdersForSeedCount(int fieldId, int cropYear)
        {
            var result = Database.Instance.Query<SqlLiteDataWrapper>(@"select count(*) as IntVal from 
                (select sd.sed_id from SeedDetail sd 
                left join Session s on sd.sed_ssn_id = s.ssn_id 
                left join SessionTask st on s.ssn_tsk_id = st.tsk_id
                where st.tsk_crop_year = ? and sd.sed_crop_year = ? and sd.sed_fld_id = ? and st.tsk_sts_id = 1 
                and st.tsk_operation_group_id not in 
								                                                   (select tsk_operation_group_id from SessionTask 
									                                                left join Session on ssn_tsk_id = tsk_id
									                                                where tsk_operation_group_id is not null and (ssn_end_utc = ? or tsk_type != ?))
                group by st.tsk_id

                union all

                select sd.sed_id from SeedDetail sd 
                left join Session s on sd.sed_ssn_id = s.ssn_id 
                left join SessionTask st on s.ssn_tsk_id = st.tsk_id
                where st.tsk_crop_year = ? and sd.sed_crop_year = ? and sd.sed_fld_id = ? and st.tsk_type = 'I' group by st.tsk_operation_group_id)",
                cropYear, cropYear, fieldId, DateTime.MaxValue, "W", cropYear, cropYear, fieldId);

            if (result != null && result.Count > 0)
            {
                return result[0].IntVal;
            }
            return 0;
        }

        /// <summary>
        /// Uses the same counting shape as GetWorkOrdersForSeedCount over SoilPlacementActual rows,
        /// matched on spa_crop_year and spa_fld_id, with the same reversed parameter order.
        /// </summary>
        public static int GetWorkOrdersForFertilizersCount(int fieldId, int cropYear)
        {
            var result = Database.Instance.Query<SqlLiteDataWrapper>(@"select count(*) as IntVal from 
                (select sp.spa_id from SoilPlacementActual sp 
                left join Session s on sp.spa_ssn_id = s.ssn_id 
                left join SessionTask st on s.ssn_tsk_id = st.tsk_id
                where st.tsk_crop_year = ? and sp.spa_crop_year = ? and sp.spa_fld_id = ? and st.tsk_sts_id = 1 
                and st.tsk_operation_group_id not in 
								                                                   (select tsk_operation_group_id from SessionTask 
									                                                left join Session on ssn_tsk_id = tsk_id
									                                                where tsk_operation_group_id is not null and (ssn_end_utc = ? or tsk_type != ?))
                group by st.tsk_id

                union all

                select sp.spa_id from SoilPlacementActual sp 
                left join Session s on sp.spa_ssn_id = s.ssn_id 
                left join SessionTask st on s.ssn_tsk_id = st.tsk_id
                where st.tsk_crop_year = ? and sp.spa_crop_year = ? and sp.spa_fld_id = ? and st.tsk_type = 'I' group by st.tsk_operation_group_id)",
                cropYear, cropYear, fieldId, DateTime.MaxValue, "W", cropYear, cropYear, fieldId);

            if (result != null && result.Count > 0)
            {
                return result[0].IntVal;
            }
            return 0;
        }

        /// <summary>
        /// Uses the same counting shape over PesticideApplication rows, matched on pta_crop_year
        /// and pta_fld_id.
        /// </summary>
        public static int GetWorkOrdersForPesticideCount(int fieldId, int cropYear)
        {
            var result = Database.Instance.Query<SqlLiteDataWrapper>(@"select count(*) as IntVal from 
                (select pst.pta_id from PesticideApplication pst 
                left join Session s on pst.pta_ssn_id = s.ssn_id 
                left join SessionTask st on s.ssn_tsk_id = st.tsk_id
                where st.tsk_crop_year = ? and pst.pta_crop_year = ? and pst.pta_fld_id = ? and st.tsk_sts_id = 1
                and st.tsk_operation_group_id not in 
								                                                   (select tsk_operation_group_id from SessionTask 
									                                                left join Session on ssn_tsk_id = tsk_id
									                                                where tsk_operation_group_id is not null and (ssn_end_utc = ? or tsk_type != ?))
                group by st.tsk_id

                union all

                select pst.pta_id from PesticideApplication pst 
                left join Session s on pst.pta_ssn_id = s.ssn_id 
                left join SessionTask st on s.ssn_tsk_id = st.tsk_id
                where st.tsk_crop_year = ? and pst.pta_crop_year = ? and pst.pta_fld_id = ? and st.tsk_type = 'I' group by st.tsk_operation_group_id)",
                cropYear, cropYear, fieldId, DateTime.MaxValue, "W", cropYear, cropYear, fieldId);

            if (result != null && result.Count > 0)
            {
                return result[0].IntVal;
            }
            return 0;
        }

        /// <summary>
        /// Counts operation groups on the field and crop year whose tasks have one of three
        /// operation types: ApplyWater, ImportSoilSamples or OtherDirectCost. Inside the
        /// parentheses, and binds before or. A task therefore counts when it is Scheduled and its
        /// group passes the exclusion subquery, or when its type is "I". Grouping by
        /// tsk_operation_group_id counts each group once, and all tasks with a null group fall into
        /// a single group.
        /// </summary>
        public static int GetWorkOrdersForOtherExpenseCount(int fieldId, int cropYear)
        {
            var result = Database.Instance.Query<SqlLiteDataWrapper>(@"select count(*) as IntVal from 
                (select tsk_id from SessionTask
                left join Session on ssn_tsk_id = tsk_id
                where tsk_fld_id = ? and tsk_crop_year = ?
                and tsk_cf_operation_type_id in (?, ?, ?)  
                and (tsk_sts_id = ? and tsk_operation_group_id not in 
	                (select tsk_operation_group_id from SessionTask 
                    left join Session on ssn_tsk_id = tsk_id
                    where tsk_operation_group_id is not null and (ssn_end_utc = ? or tsk_type != ?)) 
	                or tsk_type = ?)
                group by tsk_operation_group_id)", fieldId, cropYear, OperationType.ApplyWater, OperationType.ImportSoilSamples, OperationType.OtherDirectCost, WorkOrderStatus.Scheduled, DateTime.MaxValue, "W", "I");

            if (result != null && result.Count > 0)
            {
                return result[0].IntVal;
            }
            return 0;
        }

        /// <summary>
        /// Applies the same rule as GetWorkOrdersForOtherExpenseCount to Harvest tasks, except that
        /// a row counts only when its session has no OtherExpense row, leaving exp_id null. A task
        /// with no session also passes, because its left-joined expense is null too.
        /// </summary>
        public static int GetWorkOrdersForHarvestCount(int fieldId, int cropYear)
        {
            var result = Database.Instance.Query<SqlLiteDataWrapper>(@"select count(*) as IntVal from 
                (select tsk_id from SessionTask
                left join Session on ssn_tsk_id = tsk_id
                left join OtherExpense on ssn_id = exp_ssn_id
                where tsk_fld_id = ? and tsk_crop_year = ?
                and tsk_cf_operation_type_id = ? and exp_id is NULL
                and (tsk_sts_id = ? and tsk_operation_group_id not in 
	                (select tsk_operation_group_id from SessionTask 
                    left join Session on ssn_tsk_id = tsk_id
                    where tsk_operation_group_id is not null and (ssn_end_utc = ? or tsk_type != ?)) 
	                or tsk_type = ?)
                group by tsk_operation_group_id)", fieldId, cropYear, OperationType.Harvest, WorkOrderStatus.Scheduled, DateTime.MaxValue, "W", "I");

            if (result != null && result.Count > 0)
            {
                return result[0].IntVal;
            }
            return 0;
        }

        /// <summary>
        /// Counts sessions on the field and crop year that carry a material of MaterialType.Water.
        /// The IN list gathers sessions of status-1 tasks outside excluded operation groups, plus
        /// one session per operation group of "I" tasks. Grouping by snm_ssn_id leaves one row per
        /// such session, and the method returns the number of rows rather than an IntVal.
        /// </summary>
        public static int GetWorkOrdersForIrrigationCount(int fieldId, int cropYear)
        {
            // Placeholder order: cropYear, cropYear, fieldId, DateTime.MaxValue and "W" for the
            // first block; cropYear, cropYear, fieldId and "I" for the second; then
            // MaterialType.Water for TypeID.
            var result = Database.Instance.Query<SqlLiteDataWrapper>(@"SELECT * from SessionMaterial
                join Material on snm_cf_material_id = ID
                join Session on snm_ssn_id = ssn_id
                where ssn_id in (
                    Select s.ssn_id from SessionTask st
                    left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                    left join Session s on s.ssn_tsk_id = st.tsk_id
                    where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_id = ? and st.tsk_sts_id = 1 and st.tsk_operation_group_id not in 
								                                                   (select tsk_operation_group_id from SessionTask 
									                                                left join Session on ssn_tsk_id = tsk_id
									                                                where tsk_operation_group_id is not null and (ssn_end_utc = ? or tsk_type != ?))
                union all
                Select  s.ssn_id from SessionTask st
                left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                left join Session s on s.ssn_tsk_id = st.tsk_id
                where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_id = ? and st.tsk_type = ? group by st.tsk_operation_group_id)
                and TypeID = ? group by snm_ssn_id", cropYear, cropYear, fieldId, DateTime.MaxValue, "W", cropYear, cropYear, fieldId, "I", MaterialType.Water);

            if (result != null && result.Count > 0)
            {
                return result.Count;
            }
            return 0;
        }
    }
}
