/*
 * Stores and reads task rows in the local SQLite table SessionTask through the shared
 * Database.Instance connection. Most reads join FieldDetail, GrowerFarm, FarmMaster and Session to
 * filter tasks by crop year, farm, field, type or status. Counting queries map a single count(*)
 * column named IntVal onto SqlLiteDataWrapper and return 0 when no row comes back. Instance
 * methods write the object itself and stamp its UTC timestamps first.
 */
using Mitevex.Core.Util;
using SQLite.Net.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// One row per task, keyed by the GUID sys_row_id. The queries here use the tsk_type values
    /// 'A', 'I' and 'W' and the tsk_sts_id values 1, 2, 3 and 5.
    /// </summary>
    public class SessionTask : IDataModel
    {
        /// <summary>
        /// SQLite.Net deletes and updates by this key, so it must be set before Update or Delete
        /// can find the row.
        /// </summary>
        [PrimaryKey]
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        /// <summary>
        /// Not the primary key, so several rows can share it. LastCreatedTaskType gives negative
        /// values a special case.
        /// </summary>
        public long tsk_id { get; set; }

        public int tsk_fld_id { get; set; }

        public int tsk_crop_year { get; set; }

        public System.Guid? tsk_task_id { get; set; }

        public string tsk_name { get; set; }

        public int tsk_cf_operation_type_id { get; set; }

        public System.DateTime tsk_insert_utc { get; set; }

        public System.DateTime tsk_update_utc { get; set; }

        public int? tsk_cf_sub_operation_type_id { get; set; }

        public string tsk_type { get; set; }

        public int? tsk_sts_id { get; set; }

        public int? tsk_order { get; set; }

        public System.Guid? tsk_work_order_group_id { get; set; }

        /// <summary>
        /// Links tasks of one operation. GetParentIsBrimetoFlag reads the flag from the group's 'W'
        /// row, and the session counts add up sessions across every task in the group.
        /// </summary>
        public System.Guid? tsk_operation_group_id { get; set; }

        public int? tsk_frp_id { get; set; }

        public int? tsk_source { get; set; }

        public bool tsk_is_brimeto { get; set; }

        public int? tsk_work_order_num { get; set; }

        public int? tsk_login_id { get; set; }

        public IDataModel Get(int id)
        {
            return null;
        }

        /// <summary>
        /// Takes the first row whose tsk_id matches and returns null when there is none, so any
        /// other rows with the same tsk_id are ignored.
        /// </summary>
        public IDataModel Get(long id)
        {
            List<SessionTask> sessionTasks = Database.Instance.Query<SessionTask>("Select * from SessionTask where tsk_id = ?", id);
            if (sessionTasks != null && sessionTasks.Count > 0)
            {
                return sessionTasks[0];
            }
            return null;
        }

        /// <summary>
        /// Same first-match rule as Get(long), applied to the nullable tsk_task_id.
        /// </summary>
        public IDataModel GetByTaskId(Guid id)
        {
            List<SessionTask> sessionTasks = Database.Instance.Query<SessionTask>("Select * from SessionTask where tsk_task_id = ?", id);
            if (sessionTasks != null && sessionTasks.Count > 0)
            {
                return sessionTasks[0];
            }
            return null;
        }

        /// <summary>
        /// Returns every row with this tsk_id, possibly an empty list, unlike Get(long), which
        /// keeps only the first.
        /// </summary>
        public static List<SessionTask> GetAllByTaskId(long taskId)
        {                        
            return  Database.Instance.Query<SessionTask>("Select * from SessionTask where tsk_id = ?", taskId);
        }

        /// <summary>
        /// The first branch takes 'A' tasks and the second takes status-5 tasks for the same field.
        /// Because union all keeps duplicates, a task that is both appears twice. The left join to
        /// Session yields one row per session, and the trailing order by sorts the whole union by
        /// latest session end, then tsk_order. The arguments are listed twice because each branch
        /// has its own four placeholders.
        /// </summary>
        public static List<SessionTask> GetAllSessionsByCropYearAndFieldId(int cropYear, int farmId, int fieldId)
        {
            return Database.Instance.Query<SessionTask>(@"Select st.*, s.ssn_end_utc, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as growerName from SessionTask st 
                                                        left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                        left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                        left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                        left join Session s on s.ssn_tsk_id = st.tsk_id
                                                        where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_frm_id = ? and fd.fld_id = ? and st.tsk_type = 'A'

                                                        union all

                                                        Select st.*, s.ssn_end_utc, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as growerName from SessionTask st 
                                                        left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                        left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                        left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                        left join Session s on s.ssn_tsk_id = st.tsk_id                                                        
                                                        where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_frm_id = ? and fd.fld_id = ? and tsk_sts_id = 5 order by s.ssn_end_utc desc, tsk_order",
		                                                cropYear, cropYear, farmId, fieldId, cropYear, cropYear, farmId, fieldId);
		}

	    /// <summary>
	    /// With "A", this repeats the field query for the whole farm. Any other type runs one query
	    /// on that type ordered by session start.
	    /// </summary>
	    public static List<SessionTask> GetAllWorkOrdersByCropYearAndType(int cropYear, int farmId, string workOrderType)
	    {
		    if (workOrderType == "A")
		    {
			    return Database.Instance.Query<SessionTask>(@"Select st.*, s.ssn_end_utc, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as growerName from SessionTask st 
                                                            left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                            left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                            left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                            left join Session s on s.ssn_tsk_id = st.tsk_id
                                                            where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_frm_id = ? and st.tsk_type = 'A'

                                                            union all

                                                            Select st.*, s.ssn_end_utc, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as growerName from SessionTask st 
                                                            left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                            left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
                                                            left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                            left join Session s on s.ssn_tsk_id = st.tsk_id                                                        
                                                            where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_frm_id = ? and tsk_sts_id = 5 order by s.ssn_end_utc desc, tsk_order",
				    cropYear, cropYear, farmId, cropYear, cropYear, farmId);
		    }			

		    // This branch does not select ssn_end_utc. Because the where clause tests fd columns,
		    // tasks with no FieldDetail row drop out despite the left join.
		    return Database.Instance.Query<SessionTask>(@"Select st.*, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as growerName from SessionTask st 
                                                        left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                        left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
														left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                        left join Session s on s.ssn_tsk_id = st.tsk_id
                                                        where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_frm_id = ? and st.tsk_type = ? order by s.ssn_start_utc, tsk_order",
		                                                cropYear, cropYear, farmId, workOrderType);
		}

	/// <summary>
	/// Returns status-1 tasks for the farm, excluding those whose operation group already holds an
	/// 'I' task by creatorId. For example, if that user has an 'I' task in group G, every status-1
	/// task in G is left out. The literal 1 and "I" fill the fourth and fifth placeholders.
	/// </summary>
	public static List<SessionTask> GetAllPlannedWorkOrdersWithoutInProgressSessions(int cropYear, int farmId, int creatorId)
	{
		return Database.Instance.Query<SessionTask>(@"Select st.*, ifnull(gf.gfm_farm_name, fm.frm_farm_name) as growerName from SessionTask st 
                                                    left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                    left join GrowerFarm gf on fd.fld_gfm_id = gf.gfm_id
													left join FarmMaster fm on fd.fld_frm_id = fm.frm_id
                                                    left join Session s on s.ssn_tsk_id = st.tsk_id
                                                    where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_frm_id = ? and st.tsk_sts_id = ? 
                                and st.tsk_operation_group_id not in (select tsk_operation_group_id from SessionTask 
                                left join Session on ssn_tsk_id = tsk_id
                                where tsk_operation_group_id is not null and (tsk_type = ?) and tsk_login_id = ?)
                                order by s.ssn_start_utc, tsk_order",
	cropYear, cropYear, farmId, 1, "I", creatorId);
	}

		/// <summary>
		/// Combines status-1 tasks and 'I' tasks for one field, ordered by insertion time. A row
		/// matching both branches is returned twice.
		/// </summary>
		public static List<SessionTask> GetAllWorkOrdersByFieldId(int cropYear, int field)
        {
            return Database.Instance.Query<SessionTask>(@"Select st.* from SessionTask st left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                        where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_id = ? and st.tsk_sts_id = 1

                                                        union all

                                                        Select st.* from SessionTask st left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                        where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_id = ? and st.tsk_type = 'I' order by st.tsk_insert_utc",
                                                        cropYear, cropYear, field, cropYear, cropYear, field);
        }

        /// <summary>
        /// Unlike most reads here, this has no farm or crop-year filter.
        /// </summary>
        public static List<SessionTask> GetByWorkOrderGroupId(Guid workgroupId)
        {
            return Database.Instance.Query<SessionTask>("Select * from SessionTask where tsk_work_order_group_id = ?", workgroupId);
        }


        /// <summary>
        /// Counts tasks of one status on one farm in the crop year. The join to FieldDetail is what
        /// makes the farm filter possible.
        /// </summary>
        public static int GetNumOrders(int cropYear, int farmId, int statusId)
        {
	        List<SqlLiteDataWrapper> result = Database.Instance.Query<SqlLiteDataWrapper>(
		        @"Select count(*) as IntVal from SessionTask st
                                                                left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                                where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_frm_id = ? and st.tsk_sts_id = ?",
		        cropYear, cropYear, farmId, statusId);

	        if (result != null && result.Count > 0)
	        {
		        return result[0].IntVal;
	        }
	        return 0;
		}

        /// <summary>
        /// Narrows the count to one work-order group and one task type.
        /// </summary>
        public static int GetNumOrdersByWorkOrderGroup(int cropYear, int farmId, Guid workOrderGroupId, string workOrderType)
        {
            List<SqlLiteDataWrapper> result = Database.Instance.Query<SqlLiteDataWrapper>(
                @"Select count(*) as IntVal from SessionTask st
                                                                        left join FieldDetail fd on st.tsk_fld_id = fd.fld_id
                                                                        where st.tsk_crop_year = ? and fd.fld_crop_year = ? and fd.fld_frm_id = ? and st.tsk_work_order_group_id = ? and st.tsk_type = ?",
                cropYear, cropYear, farmId, workOrderGroupId, workOrderType);

            if (result != null && result.Count > 0)
            {
                return result[0].IntVal;
            }
            return 0;
        }

        /// <summary>
        /// Passes type "W" and a date range from DateTime.MinValue to DateTime.MaxValue so no date
        /// bound applies, with every other filter left null.
        /// </summary>
        public static int GetNumPlannedWorkOrders(int cropYear, int farmId)
        {
            return WorkOrderSummaryModel.GetAllWorkOrdersCountByCropYearAndTypeFilterId(farmId, "W", DateTime.MinValue, DateTime.MaxValue,
                cropYear, null, null, null, null, null, null, null, DisplayOrNormalWOFilter.All, null, null);
        }
	    

	    /// <summary>
	    /// Sums two subqueries in one select. The first counts join rows between flagged tasks and
	    /// their SysDataTrigger entries, so a task with two triggers adds 2. The second counts
	    /// SessionTask triggers of type 3 whether or not a task row exists. For example, 2 join
	    /// rows plus 1 type-3 trigger returns 3.
	    /// </summary>
	    public static int GetDisplayTriggers()
	    {
		    List<SqlLiteDataWrapper> result = Database.Instance.Query<SqlLiteDataWrapper>(
			    @"Select
                                                                        (Select count(*) as IntVal from SessionTask st 
                                                                        left join SysDataTrigger on st.sys_row_id = trg_row_id
                                                                        where trg_table = 'SessionTask' and st.tsk_is_brimeto = ?) + 
                                                                        (select count(*) from SysDataTrigger 
                                                                        where trg_table = 'SessionTask' and trg_type = 3) as IntVal",
			    1);

		    if (result != null && result.Count > 0)
		    {
			    return result[0].IntVal;
		    }
		    return 0;
	    }

	    /// <summary>
	    /// Only tsk_is_brimeto is selected, so every other property of the mapped objects keeps its
	    /// default. It returns null when the group has no 'W' row, and the first row's flag when
	    /// there are several.
	    /// </summary>
	    public static bool? GetParentIsBrimetoFlag(Guid operationGroupId)
	    {
		    List<SessionTask> parents = Database.Instance.Query<SessionTask>(
			    @"select tsk_is_brimeto from SessionTask
                                where tsk_operation_group_id = ? and tsk_type = ?",
			    operationGroupId, "W");

		    if (parents != null && parents.Count > 0)
		    {
			    return parents[0].tsk_is_brimeto;
		    }
		    return null;
	    }

		/// <summary>
		/// Counts sessions over every non-'W' task in the group. The inner join skips tasks that
		/// have no session.
		/// </summary>
		public static int GetTotalSessionsCount(Guid operationGroupId)
		{
			string query = @"select count(*) as IntVal from Session join SessionTask on ssn_tsk_id = tsk_id where tsk_operation_group_id = ? and tsk_type != ?";
			List<SqlLiteDataWrapper> result = Database.Instance.Query<SqlLiteDataWrapper>(query, operationGroupId, "W");

			if (result != null && result.Count > 0)
			{
				return result[0].IntVal;
			}
			return 0;
		}

	    /// <summary>
	    /// Counts one task's sessions only if the task is type 'A' and belongs to no work-order
	    /// group; otherwise the where clause leaves nothing, and the result is 0.
	    /// </summary>
	    public static int GetTotalActualSessionsCount(long tskId)
	    {
		    List<SqlLiteDataWrapper> result = Database.Instance.Query<SqlLiteDataWrapper>(
			    @"select count(*) as IntVal from Session
                            left join SessionTask on ssn_tsk_id = tsk_id
                            where tsk_id = ? and tsk_type = ? and tsk_work_order_group_id is null", tskId, "A");

		    if (result != null && result.Count > 0)
		    {
			    return result[0].IntVal;
		    }
		    return 0;
	    }

		/// <summary>
		/// The query text is finished by the branch below. The same six arguments are always
		/// passed, and the placeholders consume them in order: group id, type, DateTime.MaxValue,
		/// then group id, type and DateTime.MaxValue again.
		/// </summary>
		public static int GetSessionsCountByType(Guid operationGroupId, int stsId)
		{
			string query = @"select count (*) as IntVal from (select * from Session
                            join SessionTask on ssn_tsk_id = tsk_id
                            where tsk_operation_group_id = ? and tsk_type = ?";

			string type = "A";
			// Status 2 counts 'I' sessions whose end equals DateTime.MaxValue.
			if (stsId == 2)
			{
				query += "and ssn_end_utc = ?)";
				type = "I";
			}
			else if (stsId == 3)
			{
				// Status 3 keeps 'I' sessions with a real end, from logins that have no session
				// ending at DateTime.MaxValue in the group. The group by leaves one row per login,
				// so the outer count gives the number of such logins. For example, logins 4 and 6
				// with ended sessions, where 6 also has a MaxValue session, count as 1.
				query += @"and ssn_end_utc != ? and tsk_login_id not in 
                (select tsk_login_id from SessionTask join Session on ssn_tsk_id = tsk_id where tsk_operation_group_id = ? and tsk_type = ? and ssn_end_utc = ?)
                group by tsk_login_id)";
				type = "I";
			}
			else
			{
				// Any other status closes the subquery unchanged and counts every 'A' session in
				// the group.
				query += ")";
			}

			List<SqlLiteDataWrapper> result = Database.Instance.Query<SqlLiteDataWrapper>(query,
				operationGroupId, type, DateTime.MaxValue, operationGroupId, type, DateTime.MaxValue);

			if (result != null && result.Count > 0)
			{
				return result[0].IntVal;
			}
			return 0;
		}

		/// <summary>
		/// Returns true only for two or more sessions, so a count of 0 or 1 gives false.
		/// </summary>
		public static bool HasMultipleSessions(long? taskId)
		{
			List<SqlLiteDataWrapper> result = Database.Instance.Query<SqlLiteDataWrapper>(
				@"select count(ssn_id) as IntVal from Session
                left join SessionTask on ssn_tsk_id = tsk_id
                where tsk_id = ?", taskId);

			if (result != null && result.Count > 0 && result[0].IntVal > 1)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Rows must match the field's crop year and are sorted by tsk_id ascending. If any id is
		/// negative, the smallest id wins; otherwise the largest does. For example, ids -3, -1 and
		/// 7 return the operation type of -3, while ids 4 and 9 return that of 9. It returns null
		/// when nothing matches.
		/// </summary>
		public static int? LastCreatedTaskType(int farmId, int accountId, bool isBrimeto = false)
		{
			List<SessionTask> taskInfo = Database.Instance.Query<SessionTask>(
			@"SELECT  * from SessionTask st
                                    join FieldDetail fd on st.tsk_fld_id = fd.fld_id and fd.fld_crop_year = st.tsk_crop_year WHERE fd.fld_frm_id = ? and tsk_type = ? and tsk_login_id = ? and tsk_is_brimeto = ? order by tsk_id",
		farmId, "W", accountId, isBrimeto);

		    if (taskInfo != null && taskInfo.Count > 0)
		    {
			    if (taskInfo.Any(x => x.tsk_id < 0))
			    {
				    return taskInfo.FirstOrDefault().tsk_cf_operation_type_id;
			    }
				return taskInfo.LastOrDefault().tsk_cf_operation_type_id;
			}

            return null;
        }

        public void Insert()
        {
            // Reads UtcNow twice, so the insert and update stamps can differ by a tick.
            this.tsk_insert_utc = System.DateTime.UtcNow;
            this.tsk_update_utc = System.DateTime.UtcNow;
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            // Only the update stamp changes, which keeps the original insert time.
            this.tsk_update_utc = System.DateTime.UtcNow;
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }
    }
}
