/*
 * Holds one session's temperature, humidity, soil temperature and wind limits with notes, keyed to
 * the session by scr_ssn_id. Rows are read by session id, and Insert gives each new row an scr_id
 * before writing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class SessionConditionRestriction : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public long scr_id { get; set; }
        public long scr_ssn_id { get; set; }
        /// <summary>
        /// Every limit is nullable, so a row can set any subset of them.
        /// </summary>
        public double? scr_min_temp { get; set; }
        public double? scr_max_temp { get; set; }
        public double? scr_min_humidity { get; set; }
        public double? scr_max_humidity { get; set; }
        public double? scr_min_soil_temp { get; set; }
        public double? scr_max_soil_temp { get; set; }
        public double? scr_max_wind_speed { get; set; }
        public string scr_notes { get; set; }
        public string scr_growth_stage { get; set; }

        public IDataModel Get(int id)
        {
            // Ignores its id and always returns null, so single lookups must use GetBySessionID.
            return null;
        }
        public IDataModel GetBySessionID(long id)
        {
            // Returns the first row for the session and ignores any others with the same
            // scr_ssn_id. Returns null when none exist.
            List<SessionConditionRestriction> list = Database.Instance.Query<SessionConditionRestriction>("Select * from SessionConditionRestriction where scr_ssn_id = ?", id);
            if (list != null && list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        public void Insert()
        {
            // scr_id must be set before the write so the stored row carries it. GetNextNegativeId
            // receives the table and column names to produce it.
            scr_id = Database.Instance.GetNextNegativeId("SessionConditionRestriction", "scr_id");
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
