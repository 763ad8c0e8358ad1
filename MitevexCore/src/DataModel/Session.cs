/*
 * Maps a row of the local SQLite Session table and holds the queries that read a session and its
 * child rows through the shared Database.Instance connection. Child records such as seeds,
 * fertilizer placements, pesticides, tank mixes, assets, implements, operators and expenses are
 * found by matching their foreign-key column to ssn_id. The single-session forms bind the id as a
 * parameter. The multi-session forms write a list of ids into an IN clause so one query covers
 * them all. Work-order lookups join SessionTask on ssn_tsk_id and filter by operation group, work
 * order group, task type or status, taking the oldest row by tsk_insert_utc when only one is
 * wanted. Insert and Update stamp the UTC audit columns before writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;
using SQLite.Net.Attributes;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.DataModel
{
    public class Session : IDataModel
    {
        /// <summary>
        /// SQLite treats the Guid sys_row_id as the key, so Update and Delete locate the row by it.
        /// The queries in this class and the child tables' ..._ssn_id columns use the numeric
        /// ssn_id instead.
        /// </summary>
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public long ssn_id { get; set; }
        public Guid ssn_session_id { get; set; }
        public long ssn_tsk_id { get; set; }
        public DateTime ssn_start_utc { get; set; }
        public DateTime ssn_end_utc { get; set; }
        public double ssn_duration { get; set; }
        /// <summary>
        /// Raw stored area; GetSessionAreaForAllSessions converts it with Unit.ConvertToDisplayArea
        /// before returning it.
        /// </summary>
        public decimal ssn_area { get; set; }
        public Guid? ssn_file_id { get; set; }
        public string ssn_notes { get; set; }
        public DateTime ssn_insert_utc { get; set; }
        public DateTime ssn_update_utc { get; set; }
        public string ssn_crew { get; set; }
        /// <summary>
        /// GetIsViewOnlyForSessions loads this flag together with ssn_id only.
        /// </summary>
        public bool ssn_locked { get; set; }
        public int? ssn_fgf_id { get; set; } 
        public int? ssn_fzn_id { get; set; } 

        public IDataModel Get(int id)
        {
            // Always returns null; the numeric lookup lives in the long overload.
            return null;
        }

        public IDataModel Get(long id)
        {
            // Returns the first match or null. ssn_id is not the SQLite key, so the query itself
            // does not guarantee a single row.
            List<Session> sessions = Database.Instance.Query<Session>("Select * from Session where ssn_id = ?", id);
            if (sessions.Count > 0)
            {
                return sessions[0];
            }
            return null;
        }

        public static List<SeedDetail> GetSeeds(long sessionId)
        {
            return Database.Instance.Query<SeedDetail>("Select * from SeedDetail where sed_ssn_id = ?", sessionId);
        }

        public static List<SeedDetail> GetSeedsForAllSession(List<long> sessionIds)
        {
            // The ids are written into the IN list as plain digits: for example, [3, -7] gives "in
            // (3, -7)". One query then serves every session instead of one query per id.
            var sql = string.Format(@"Select * from SeedDetail where sed_ssn_id in ({0})",
                                    string.Join(", ", sessionIds));
            return Database.Instance.Query<SeedDetail>(sql);
        }

        public static List<SoilPlacementActualLight> GetFertilizers(long sessionId)
        {
            // Copies the rows into a fresh list, so callers get an empty list rather than null
            // when the query returns nothing.
            List<SoilPlacementActualLight> fertilizers = new List<SoilPlacementActualLight>();
            // The left join keeps placements that have no matching zone row. The join exists to
            // order the placements by zone code.
            List<SoilPlacementActualLight> records = Database.Instance.Query<SoilPlacementActualLight>(@"Select * from SoilPlacementActual sa 
                                                                            left join FieldZoneDetail fzd on sa.spa_zon_id = fzd.zon_id
                                                                            where spa_ssn_id = ? order by fzd.zon_code", sessionId);
            if (records != null && records.Count > 0)
            {
                foreach (SoilPlacementActualLight fert in records)
                {
                    fertilizers.Add(fert);
                }
            }
            return fertilizers;
        }

        public static List<SoilPlacementActualLight> GetFertilizersForAllSessions(List<long> sessionIds)
        {
            List<SoilPlacementActualLight> fertilizers = new List<SoilPlacementActualLight>();
            // Same query as GetFertilizers widened to many sessions. Rows from all the sessions
            // are mixed and ordered by zone code alone, so callers must separate them by session
            // themselves.
            var sql = string.Format(@"Select * from SoilPlacementActual sa 
                                                                            left join FieldZoneDetail fzd on sa.spa_zon_id = fzd.zon_id
                                                                            where spa_ssn_id in ({0}) order by fzd.zon_code",
                                    string.Join(", ", sessionIds));
            List<SoilPlacementActualLight> records = Database.Instance.Query<SoilPlacementActualLight>(sql);
            if (records != null && records.Count > 0)
            {
                foreach (SoilPlacementActualLight fert in records)
                {
                    fertilizers.Add(fert);
                }
            }
            return fertilizers;
        }

        public static List<PesticideApplication> GetPesticides(long sessionId)
        {
            // Selects only pta columns. The SessionMaterial join is used only to order
            // applications by the linked material's snm_mix_order.
            return Database.Instance.Query<PesticideApplication>(@"Select pta.* from PesticideApplication pta
                                                                    left join SessionMaterial on pta_snm_id = snm_id
                                                                    where pta.pta_ssn_id = ? order by snm_mix_order", sessionId);
        }

        public static List<PesticideApplication> GetPesticidesForAllSessions(List<long> sessionIds)
        {
            // Multi-session form of GetPesticides. Rows are ordered by mix order across all the
            // given sessions and are not grouped per session.
            var sql = string.Format(@"Select pta.* from PesticideApplication pta
                                            left join SessionMaterial on pta.pta_snm_id = snm_id
                                            where pta.pta_ssn_id in ({0}) order by snm_mix_order",
                                    string.Join(", ", sessionIds));
            return Database.Instance.Query<PesticideApplication>(sql);
        }

        public static List<SessionTankMix> GetTankMixes(long sessionId)
        {
            return Database.Instance.Query<SessionTankMix>("select * from SessionTankMix where snt_ssn_id = ?", sessionId);
        }

        public static List<SessionAsset> GetAssets(long sessionId)
        {
            return Database.Instance.Query<SessionAsset>("select * from SessionAsset where sna_ssn_id = ?", sessionId);
        }

        public static List<SessionImplement> GetImplements(long sessionId)
        {
            return Database.Instance.Query<SessionImplement>("select * from SessionImplement where sni_ssn_id = ?", sessionId);
        }

        public static List<SessionOperator> GetOperators(long sessionId)
        {
            return Database.Instance.Query<SessionOperator>("select * from SessionOperator where sno_ssn_id = ?", sessionId);
        }

        public static List<OtherExpense> GetOtherExpenses(long sessionId)
        {
            return Database.Instance.Query<OtherExpense>("Select * from OtherExpense where exp_ssn_id = ?", sessionId);
        }

        public static List<FieldHarvestData> GetFieldHarvestDatas(long sessionId)
        {
            return Database.Instance.Query<FieldHarvestData>("Select * from FieldHarvestData where fhd_ssn_id = ?", sessionId);
        }

        public static List<SessionHarvest> GetSessionHarvestDatas(long sessionId)
        {
            return Database.Instance.Query<SessionHarvest>("Select * from SessionHarvest where snh_ssn_id = ?", sessionId);
        }

        public static List<SessionGuidancePattern> GetGuidancePatterns(long sessionId)
        {
            return Database.Instance.Query<SessionGuidancePattern>("Select * from SessionGuidancePattern where sgp_ssn_id = ?", sessionId);
        }

        public static List<SessionMaterialViewModel> GetWater(long sessionId)
        {
            // Picks session materials whose Material.TypeID is 6 and wraps each one in a view
            // model. The result is empty, never null, when none exist, because
            // GetByMaterialTypeAndSessionID never returns null.
            return SessionMaterial.GetByMaterialTypeAndSessionID(6, sessionId)
                .Select(x => new SessionMaterialViewModel(x)).ToList();
        }

        public static List<Session> GetBySessionId(long sessionId)
        {
            // Returns null instead of an empty list when no row matches, so callers must
            // null-check. The work-order-group list methods further down return an empty list
            // instead.
            List<Session> sessions = Database.Instance.Query<Session>("Select * from Session where ssn_id = ?", sessionId);
            if (sessions.Count > 0)
            {
                return sessions;
            }
            return null;
        }

        public static List<Session> GetBySessionTaskId(long taskId)
        {
            // Every session recorded under one task id, or null when there are none.
            List<Session> sessions = Database.Instance.Query<Session>("Select * from Session where ssn_tsk_id = ?", taskId);
            if (sessions.Count > 0)
            {
                return sessions;
            }
            return null;
        }

        public static List<Session> GetByOperationGroupId(Guid id)
        {
            // Joins SessionTask to reach the operation group and returns that group's sessions
            // ordered by task insert time, oldest first. Returns null when the group has none.
            List<Session> sessions = Database.Instance.Query<Session>(@"select * from Session s inner join SessionTask sk on sk.tsk_id = s.ssn_tsk_id where tsk_operation_group_id = ? order by tsk_insert_utc", id);
            if (sessions.Count > 0)
            {
                return sessions;
            }
            return null;
        }

        public static List<Session> GetByWorkOrderId(Guid workOrderId)
        {
            // Compares the Guid against tsk_task_id, not the numeric tsk_id. Returns null when no
            // session is linked.
            List<Session> sessions = Database.Instance.Query<Session>(@"select * from Session s inner join SessionTask st on st.tsk_id = s.ssn_tsk_id where st.tsk_task_id = ? ", workOrderId);
            if (sessions.Count > 0)
            {
                return sessions;
            }
            return null;
        }

        public static Session GetWorkOrderMasterCopyByWorkOrderGroupId(Guid id)
        {
            // Takes the session in the work order group whose task has status 1. ORDER BY
            // tsk_insert_utc together with LIMIT 1 makes it the oldest such row.
            List<Session> sessions = Database.Instance.Query<Session>(@"select * from Session s inner join SessionTask sk on sk.tsk_id = s.ssn_tsk_id where sk.tsk_work_order_group_id = ? and sk.tsk_sts_id = 1 order by tsk_insert_utc LIMIT 1", id);
            if (sessions.Count > 0)
            {
                return sessions[0];
            }
            return null;
        }

        public static Session GetWorkOrderOriginalCopyByOperationGroupId(Guid id)
        {
            // Within an operation group, this picks the earliest task of type 'W'.
            // GetClonedWorkOrderCopyByOperationGroupId runs the same query with tsk_type != 'W'
            // and so picks the earliest task of any other type.
            List<Session> sessions = Database.Instance.Query<Session>(@"select * from Session s inner join SessionTask sk on sk.tsk_id = s.ssn_tsk_id where tsk_operation_group_id = ? and tsk_type = 'W' order by tsk_insert_utc LIMIT 1", id);
            if (sessions.Count > 0)
            {
                return sessions[0];
            }
            return null;
        }

        public static Session GetClonedWorkOrderCopyByOperationGroupId(Guid id)
        {
            List<Session> sessions = Database.Instance.Query<Session>(@"select * from Session s inner join SessionTask sk on sk.tsk_id = s.ssn_tsk_id where tsk_operation_group_id = ? and tsk_type != 'W' order by tsk_insert_utc LIMIT 1", id);
            if (sessions.Count > 0)
            {
                return sessions[0];
            }
            return null;
        }

        public static DateTime GetWorOrderOriginalExpiryDate(Guid id)
        {
            // Runs the same query as GetWorkOrderOriginalCopyByOperationGroupId and returns that
            // session's ssn_end_utc. With no such row it returns the current UTC time, so a caller
            // cannot tell a missing session from one that ends now.
            List<Session> sessions = Database.Instance.Query<Session>(@"select * from Session s inner join SessionTask sk on sk.tsk_id = s.ssn_tsk_id where tsk_operation_group_id = ? and tsk_type = 'W' order by tsk_insert_utc LIMIT 1", id);
            if (sessions != null && sessions.Count > 0)
            {
                return sessions[0].ssn_end_utc;
            }
            return DateTime.UtcNow;
        }

        public static List<Session> GetWorkOderByWorkOrderGroupId(Guid id)
        {
            // Returns an empty list, never null, when the group has no sessions.
            List<Session> sessions = Database.Instance.Query<Session>(@"select * from Session s inner join SessionTask sk on sk.tsk_id = s.ssn_tsk_id where sk.tsk_work_order_group_id = ? order by tsk_insert_utc ", id);
            if (sessions != null && sessions.Count > 0)
            {
                return sessions;
            }
            return new List<Session>();
        }

        public static List<Session> GetWorkOrderByWorkOrderGroupIdAndStatusId(Guid id, int stsId)
        {
            // Narrows the group to 'W' tasks with the given status, ordered oldest first by insert
            // time.
            List<Session> sessions = Database.Instance.Query<Session>(@"select * from Session s inner join SessionTask sk on sk.tsk_id = s.ssn_tsk_id where sk.tsk_work_order_group_id = ? and sk.tsk_sts_id = ? and tsk_type = 'W' order by tsk_insert_utc ", id, stsId);
            if (sessions != null && sessions.Count > 0)
            {
                return sessions;
            }
            return new List<Session>();
        }

        public static List<Session> GetAllPlannedWorkOrdersWithoutInProgressSessions(Guid id, int creatorId, int stsId)
        {
            // Only ssn_id is selected, so every other property of the returned objects is left at
            // its default. The query keeps 'W' tasks with status stsId in the work order group. It
            // drops any task whose operation group already holds an 'I' task logged by creatorId.
            // For example, a group with one 'W' task and one 'I' task by that login is excluded.
            // Results are ordered by session start, then tsk_order.
            List<Session> sessions = Database.Instance.Query<Session>(
                @"Select s.ssn_id from SessionTask st 
                                left join Session s on s.ssn_tsk_id = st.tsk_id
                                where st.tsk_type = ? and st.tsk_sts_id = ? and st.tsk_work_order_group_id = ?
                                and st.tsk_operation_group_id not in (select tsk_operation_group_id from SessionTask 
                                left join Session on ssn_tsk_id = tsk_id
                                where tsk_operation_group_id is not null and (tsk_type = ?) and tsk_login_id = ?)
                                order by s.ssn_start_utc, tsk_order", "W", stsId, id, "I", creatorId);
            if (sessions != null && sessions.Count > 0)
            {
                return sessions;
            }
            return new List<Session>();
        }

        public static List<Session> GetSessionRecordsWithoutSessionTask()
        {
            // Returns sessions whose ssn_tsk_id is negative and has no SessionTask row with that
            // id in the local database.
            return Database.Instance.Query<Session>(@"Select * from Session s where s.ssn_tsk_id < 0 and not exists(select * from SessionTask where tsk_id = s.ssn_tsk_id)");
        }

        public static Dictionary<long, decimal> GetSessionAreaForAllSessions(List<long> sessionIds)
        {
            var areas = new Dictionary<long, decimal>();
            // Only ssn_id and ssn_area are selected; the other fields of each loaded Session stay
            // unset.
            var sql = string.Format("select ssn_id, ssn_area from Session where ssn_id in ({0})", string.Join(", ", sessionIds));
            var sessions = Database.Instance.Query<Session>(sql);
            if (sessions != null && sessions.Count > 0)
            {
                foreach (var session in sessions)
                {
                    // The first row for each id wins, so a repeated ssn_id cannot make
                    // Dictionary.Add throw.
                    if (!areas.ContainsKey(session.ssn_id))
                    {
                        // Converts each stored area into the unit that ViewModelBag reports at
                        // call time, so the same session can yield different numbers if that
                        // setting changes between calls.
                        areas.Add(session.ssn_id, Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(),
                                                                            session.ssn_area));
                    }
                }
            }
            return areas;
        }

        public static Session GetBySysRowId(Guid id)
        {
            var sql = "Select * from Session where sys_row_id = ?";
            // FirstOrDefault yields null when no row has this sys_row_id.
            return Database.Instance.Query<Session>(sql, id).FirstOrDefault() ;
        }

        public static List<Session> GetIsViewOnlyForSessions(long[] sessionIds)
        {
            // Produces the same kind of IN list as the other multi-id queries. Only ssn_id and
            // ssn_locked are loaded into each returned Session.
            var ids = String.Join(",", sessionIds);
            var sql = "Select ssn_id, ssn_locked from Session where ssn_id in (" + ids + ")";
            return Database.Instance.Query<Session>(sql);
        }

        public void Insert()
        {
            // Both audit columns are set to the moment of insertion before the row is written.
            this.ssn_insert_utc = DateTime.UtcNow;
            this.ssn_update_utc = DateTime.UtcNow;
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            // Only the update time is refreshed. The row is written from this object's fields, so
            // ssn_insert_utc keeps whatever value the object currently holds.
            this.ssn_update_utc = DateTime.UtcNow;
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        public static List<Session> GetOtherExpenseSessionDontHaveOtherExpense(int fieldId, int cropYear)
        {
            // The left join to OtherExpense with "exp_id is NULL" keeps only sessions that have no
            // expense row. Each session must belong to the given field and crop year and use one
            // of three operation types. When the task has no status, its type must be 'A';
            // otherwise the status must be 4 and the type anything other than 'W'.
            return Database.Instance.Query<Session>(@"SELECT * from Session
						left join SessionTask on ssn_tsk_id = tsk_id
						left join OtherExpense on ssn_id = exp_ssn_id
						where tsk_fld_id = ? and tsk_crop_year = ? and tsk_cf_operation_type_id in (?, ?, ?) and exp_id is NULL
						And ( 
						case when tsk_sts_id is NULL 
						then  tsk_type = ?
						ELSE tsk_sts_id = ? and tsk_type != ?
						END)", fieldId, cropYear, WorkOrderOperationType.OTHER, WorkOrderOperationType.TILLING,
                                                 WorkOrderOperationType.MECHANICAL, "A", 4, "W");
        }

    }
}
