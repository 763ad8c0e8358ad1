/*
 * Maps the TimeTrackerComment table, where each row is a timed comment with an optional GPS
 * position, and reads or writes rows through the shared Database instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Attributes = SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{

    public class TimeTrackerComment : IDataModel
    {
        [Attributes.PrimaryKey()]
        public int ttm_id { get; set; }
        public int ttm_tti_id { get; set; }
        public int ttm_ttc_id { get; set; }
        /// <summary>
        /// Start and end times each keep a separate offset field; the end time and its offset are
        /// nullable, so a row can exist before it has an end.
        /// </summary>
        public DateTime ttm_start_time { get; set; }
        public TimeSpan ttm_start_time_offset { get; set; }
        public DateTime? ttm_end_time { get; set; }
        public TimeSpan? ttm_end_time_offset { get; set; }
        public decimal? ttm_gps_lat { get; set; }
        public decimal? ttm_gps_long { get; set; }
        public string ttm_comment { get; set; }

        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }


        /// <summary>
        /// Returns null when no row has the id.
        /// </summary>
        public IDataModel Get(int id)
        {
            List<TimeTrackerComment> list = Database.Instance.Query<TimeTrackerComment>("Select * from TimeTrackerComment where ttm_id = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }
        /// <summary>
        /// Returns every row of the table, with no filter applied.
        /// </summary>
        public static List<TimeTrackerComment> GetAll(int cmpId)
        {
            return Database.Instance.Query<TimeTrackerComment>("Select * from TimeTrackerComment");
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
