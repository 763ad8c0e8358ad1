namespace Mitevex.Core.DataModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Mitevex.Core;

    using SQLite.Net.Attributes;

    /// <summary>
    /// Sesssion Implement DataModel.
    /// </summary>
    public class SessionImplement : IDataModel
    {
        /// <summary>
        /// Gets or sets the system row identifier.
        /// </summary>
        /// <value>The sys_row_id column.</value>
        [PrimaryKey]
        public System.Guid sys_row_id { get; set; }

        /// <summary>
        /// Gets or sets the sys_row_version
        /// this value will be automatically updated by the client Framework 
        /// </summary>
        /// <value>The column value.</value>
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The sni_id column.</value>
        public long sni_id { get; set; }

        /// <summary>
        /// Gets or sets the session identifier.
        /// </summary>
        /// <value>The sni_ssn_id column.</value>
        public long sni_ssn_id { get; set; }

        /// <summary>
        /// Gets or sets the cf implement identifier.
        /// </summary>
        /// <value>The sni_cf_implement_id column.</value>
        public long sni_cf_implement_id { get; set; }

        /// <summary>
        /// Gets or sets the sni_area.
        /// </summary>
        /// <value>The sni_area column.</value>
        public decimal sni_area { get; set; }

        /// <summary>
        /// Gets or sets the unit cost.
        /// </summary>
        /// <value>The sni_unit_cost column.</value>
        public decimal sni_unit_cost { get; set; }

        /// <summary>
        /// Gets or sets the total cost.
        /// </summary>
        /// <value>The sni_total_cost column.</value>
        public decimal sni_total_cost { get; set; }

        /// <summary>
        /// Gets or sets the equipment profile identifier.
        /// </summary>
        /// <value>The sni_cf_implement_profile_id column.</value>
        public long? sni_cf_implement_profile_id { get; set; }

        /// <summary>
        /// This function is to get the object based on the session implement id
        /// </summary>
        /// <returns>The SessionImplement</returns>
        /// <param name="id">Identifier.</param>
        public IDataModel Get(int id)
        {
            // Always returns null; rows of this table are found by implement and session ids.
            return null;
        }

        /// <summary>
        /// This function is to get the object based on the session implement id.
        /// </summary>
        /// <returns>The implement identifier.</returns>
        /// <param name="id">Identifier.</param>
        public IDataModel GetByImplementID(long id)
        {
            // Null when no row uses this implement; with several sessions only the first row is
            // returned.
            return Database.Instance.Query<SessionImplement>(
                                                     "Select * from SessionImplement where sni_cf_implement_id = ?", 
                                                     id).FirstOrDefault();
        }

        /// <summary>
        /// Gets the specified session implement given the implement identifier and
        /// session identifier.
        /// </summary>
        /// <returns>The by implement SessionID.</returns>
        /// <param name="implementId">Implement identifier.</param>
        /// <param name="sessionId">Session identifier.</param>
        public IDataModel GetByImplementIDAndSessionID(long implementId, long sessionId)
        {
            // Null on no match, like GetByImplementID.
            List<SessionImplement> si = Database.Instance.Query<SessionImplement>(
                                                                                         "Select * from SessionImplement where sni_cf_implement_id = ? and sni_ssn_id = ?",
                implementId,
                sessionId); 
            
            
            if (si != null && si.Count > 0)
            {
                return si[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Inserts the Session Implement.
        /// </summary>
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Updates the within a session the implements that was used.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

        /// <summary>
        /// Delete the specified Session Implement.
        /// </summary>
        public void Delete()
        {
            Database.Instance.Delete(this);
        }

        /// <summary>
        /// Gets the session implement given the session identifier.
        /// </summary>
        /// <returns>The By session I.</returns>
        /// <param name="sessionId">Session identifier.</param>
        public static List<SessionImplement> GetBySessionID(long sessionId)
        {
            List<SessionImplement> si = Database.Instance.Query<SessionImplement>(
                                            "Select * from SessionImplement where sni_ssn_id = ?",sessionId);
            // Returns an empty list rather than null, so callers can iterate without a check.
            if (si != null && si.Count > 0)
            {
                return si;
            }
            else
            {
                return new List<SessionImplement>();
            }
        }

        /// <summary>
        /// Gets all session implements
        /// </summary>
        /// <returns>The Session Implement List</returns>
        public static List<SessionImplement> GetAll()
        {
            // Same empty-list rule as GetBySessionID.
            List<SessionImplement> si = Database.Instance.Query<SessionImplement>(
                "Select * from SessionImplement");

            if (si != null && si.Count > 0)
            {
                return si;
            }
            else
            {
                return new List<SessionImplement>(); ;
            }
        }

        /// <summary>
        /// Gets the next negative identifier for the ID column in the SessionImplement table.
        /// </summary>
        /// <returns>The next negative identifier.</returns>
        public static long GetNextNegativeId()
        {
            // Negative sni_id values mark rows created on the device, kept apart from positive ids
            // from sync.
            return Database.Instance.GetNextNegativeId("SessionImplement", "sni_id");
        }

        /// <summary>
        ///  find all miscelaneous expenses that are for a harvest/planting
        ///  activities in a given crop year on a given field
        /// </summary>
        /// <param name="fieldId">The Field Id</param>
        /// <param name="cropYear">The crop Year</param>
        /// <returns>List of Misc Expenses</returns>
        public static List<SessionImplement> GetImplementExpensesByFieldIdAndCropYear(int fieldId, int cropYear)
        {
            // Starts from OtherExpense rows of the field, year and type, and drops those whose
            // session task is in an operation group that has a task of another type with status 2
            // or 3; the left joins can yield rows whose SessionImplement columns are all null.
            return Database.Instance.Query<SessionImplement>(
                @"Select sni.*
						from OtherExpense ot
						left join Session s on exp_ssn_id = ssn_id
                        left join SessionTask on ssn_tsk_id = tsk_id
						left join SessionImplement sni on sni.sni_ssn_id = ssn_id
                        where exp_fld_id = ? and exp_crop_year = ? and exp_type = ?
						and (tsk_operation_group_id ISNULL or tsk_operation_group_id not in 
						(select tsk_operation_group_id from SessionTask 
								where tsk_type != ? and tsk_operation_group_id is not null and (tsk_sts_id = ? or tsk_sts_id = ?)))", fieldId,cropYear,
				"A",
				"W", 2, 3);
        }
    }
}
