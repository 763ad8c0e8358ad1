/*
 * Maps the SessionTankMix table, which holds the tank mixes recorded for a session with their
 * total, carrier and target rate. Rows are looked up by snt_id or by session, and Insert, Update
 * and Delete write the whole object through Database.Instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    public class SessionTankMix : IDataModel
    {
        /// <summary>
        /// sys_row_id is the primary key, so Update and Delete find the row by it and not by
        /// snt_id.
        /// </summary>
        [SQLite.Net.Attributes.PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public long snt_id { get; set; }
        public long snt_ssn_id { get; set; }
        public long snt_cf_tank_mix_id { get; set; }
        public double snt_total { get; set; }
        public string snt_carrier { get; set; }
        public double snt_target_rate { get; set; }

        public IDataModel Get(int id)
        {
            // Always returns null; GetById and GetBySessionID are the lookups for this type.
            return null;
        }

        public static SessionTankMix GetById(long id)
        {
            // Returns the first row with this snt_id, or null when none matches.
            var listSessionTankMix = Database.Instance.Query<SessionTankMix>("Select * from SessionTankMix where snt_id = ?", id);

            if (listSessionTankMix != null && listSessionTankMix.Count > 0)
                return listSessionTankMix[0];
            return null;
        }

        public static List<SessionTankMix> GetBySessionID(long sessionId)
        {
            // A session with no tank mixes yields an empty list, not null, so callers can iterate
            // without a null check.
            var listSessionTankMix = Database.Instance.Query<SessionTankMix>("Select * from SessionTankMix where snt_ssn_id = ?", sessionId);

            if (listSessionTankMix != null && listSessionTankMix.Count > 0)
                return listSessionTankMix;
            return new List<SessionTankMix>();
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

    }

}
