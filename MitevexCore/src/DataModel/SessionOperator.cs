using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
	/// <summary>
	/// The primary key is sys_row_id, not sno_id, so Update and Delete match on the row guid. A row
	/// inserted with an empty guid collides with any other such row.
	/// </summary>
	public class SessionOperator : IDataModel
    {
        #region property
        [PrimaryKeyAttribute]
		public Guid sys_row_id { get;set;}
		public byte[] sys_row_version { get;set;}
        public long sno_id { get; set; }
        public long sno_ssn_id { get; set; }
        public int sno_fcn_id { get; set; }
        public double sno_duration { get; set; }
        public decimal sno_unit_cost { get; set; }
        public decimal sno_total_cost { get; set; }

        #endregion

        #region Database

        /// <summary>
        /// Always returns null; lookups here go through the contact or session methods.
        /// </summary>
        public IDataModel Get(int id)
        {
            return null;
        }



        public IDataModel GetByFarmContactID(long id)
        {
            var result = Database.Instance.Query<SessionOperator>("Select * from SessionOperator where sno_fcn_id = ?", id);

            if (result != null && result.Count > 0)
            {
                // note: there should only be one of them, even though we may consider the sum of several (as opposed to using this generic method)
                return result[0];
            }
            return null;
        }

        public IDataModel GetByFarmContactIDAndSessionID(long contactId, long sessionId)
        {
            var result = Database.Instance.Query<SessionOperator>("Select * from SessionOperator where sno_fcn_id = ? and sno_ssn_id = ?", contactId, sessionId);

            if (result != null && result.Count > 0)
            {
                // note: there should only be one of them, even though we may consider the sum of several (as opposed to using this generic method)
                return result[0];
            }
            return null;
        }

        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }


		public static List<SessionOperator> GetBySessionID(long sessionId)
        {
		    var queryCmd = "Select * from SessionOperator where sno_ssn_id = ?";
            var result = Database.Instance.Query<SessionOperator>(queryCmd, sessionId);
            if (result != null && result.Count > 0)
            {
                return result;
            }
            return new List<SessionOperator>();
        }

        /// <summary>
        /// Status ids 2 and 3 stand for in-progress and done, as the comment above describes. The
        /// GROUP BY returns one arbitrary row per contact, so the duration and cost come from just
        /// one of that contact's sessions. A null operationGroupId matches nothing, because "=
        /// NULL" is never true in SQL.
        /// </summary>
        public static List<SessionOperator> GetAllOperatorsForInProgressSessions(Guid? operationGroupId)
        {
            /*first we are getting the SessionOperator joined with Session (on sno_ssn_id) and SessionTask (on ssn_tsk_id),
             * filtering for tsk_operation_group_id
             * then we filter for tsk_sts_id = 2 (inprogress) or 3 (DONE) 
             * group by the fcn_id to avoid duplicates */
            var queryCmd = @"select * from SessionOperator
                            inner join Session on sno_ssn_id = ssn_id
                            left join SessionTask on ssn_tsk_id = tsk_id
                            where tsk_operation_group_id = ? and (tsk_sts_id = ? or tsk_sts_id = ?)
                            group by sno_fcn_id";
            // The parameters bind in order: group id, then the two status ids.
            var result = Database.Instance.Query<SessionOperator>(queryCmd, operationGroupId, 2, 3);
            if (result != null && result.Count > 0)
            {
                return result;
            }
            return new List<SessionOperator>();
        }

        /// <summary>
        /// Even though this is a left join, the filter on fcn_login_id drops operators with no
        /// FarmContact row. A null loginId matches nothing.
        /// </summary>
        public static SessionOperator GetOperatorForCurrentSessionByLoginId(int? loginId, long sessionId)
        {
            /*first we are getting SessionOperator joined with FarmContact on fcn_id, 
             * filtering for loginId with fcn_login_id (from FarmContact table)
             * and with the current session id */
            var queryCmd = @"select * from SessionOperator
                            left join FarmContact on sno_fcn_id = fcn_id
                            where fcn_login_id = ? and sno_ssn_id = ?";
            var result = Database.Instance.Query<SessionOperator>(queryCmd, loginId, sessionId);
            if (result != null && result.Count > 0)
            {
                return result[0];
            }
            return null;
        }

		#endregion
    }
}
