/*
 * Links a session (sgp_ssn_id) to a guidance pattern Guid and stores the link in
 * SessionGuidancePattern through Database.Instance. Rows are found by the long sgp_id, by session,
 * or by pattern Guid. The int-keyed Get required by IDataModel always returns null, so lookups by
 * id go through GetById. New rows can take an id from GetNextNegativeId.
 */
using System;
using System.Collections.Generic;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public 	class SessionGuidancePattern : IDataModel
    {
        public SessionGuidancePattern() { }

        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public long sgp_id { get; set; }
        public long sgp_ssn_id { get; set; }
        public Guid sgp_cf_guidance_pattern_id { get; set; }

        public IDataModel Get(int Id)
        {
            return null;
        }

        /// <summary>
        /// Takes element [0] without checking the count, so an unknown id throws instead of
        /// returning null.
        /// </summary>
        public IDataModel GetById(long Id)
        {
            return Database.Instance.Query<SessionGuidancePattern>("Select * from SessionGuidancePattern where sgp_id = ?", Id)[0];
        }

        /// <summary>
        /// Never returns null: a null or empty query result becomes a new empty list.
        /// </summary>
        public static List<SessionGuidancePattern> GetBySessionID(long sessionId)
        {
            List<SessionGuidancePattern> lstSessionPatterns = Database.Instance.Query<SessionGuidancePattern>("Select * from SessionGuidancePattern where sgp_ssn_id = ?", sessionId);
            if (lstSessionPatterns != null && lstSessionPatterns.Count > 0)
            {
                return lstSessionPatterns;
            }
            return new List<SessionGuidancePattern>();
        }

        /// <summary>
        /// Returns the first link for the pattern, or null. A pattern tied to several sessions
        /// yields only one of them.
        /// </summary>
        public static SessionGuidancePattern GetByPatternID(Guid patternId)
        {
            List<SessionGuidancePattern> lstSessionPatterns = Database.Instance.Query<SessionGuidancePattern>("Select * from SessionGuidancePattern where sgp_cf_guidance_pattern_id = ?", patternId);
            if (lstSessionPatterns != null && lstSessionPatterns.Count > 0)
            {
                return lstSessionPatterns[0];
            }
            return null;
        }

        /// <summary>
        /// Update and Delete find the row by sys_row_id, the [PrimaryKey] property, not by sgp_id.
        /// </summary>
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
        public static long GetNextNegativeId()
        {
            // Asks the database for the next negative id from table SessionGuidancePattern, column
            // sgp_id.
            return Database.Instance.GetNextNegativeId("SessionGuidancePattern", "sgp_id");
        }
   }
}
