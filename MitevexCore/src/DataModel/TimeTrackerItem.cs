/*
 * Stores time tracker entries and answers the clock queries for one person, identified either by
 * farm contact id or, when that is absent, by the agcId column. Every query method builds its SQL
 * from the same choice: a present fcnId selects the tti_fcn_id column, and agcId is then ignored.
 * The status column tti_tts_id, whose values are named by the constants at the end of the class,
 * decides which entries count as running, paused or clocked out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using Attributes = SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Time Tracker class
    /// ref Tables :
    /// TTTIme --> tti_tts_id --> TTItemStatus ( time tracker status ) --> locally stored, tti_tts_id matches with Work Coder tti_tts_id and 
    /// Actual Crop From FieldDetail -> fld_actual_crop_id -> Crop -> crp_id --> matches with Work Coder tti_crp_id if assigned
    /// </summary>
    public class TimeTrackerItem : IDataModel
    {        
        [Attributes.PrimaryKey()]
        public int tti_id { get; set; }
        public int? tti_fcn_id { get; set; }
        public int? tti_agc_id { get; set; }
        public int tti_tts_id { get; set; }
        public DateTime tti_start_time { get; set; }
        public TimeSpan tti_start_time_offset { get; set; }
        public DateTime? tti_end_time { get; set; }
        public TimeSpan? tti_end_time_offset { get; set; }
        public decimal? tti_start_gps_lat { get; set; }
        public decimal? tti_start_gps_long { get; set; }
        public decimal? tti_end_gps_lat { get; set; }
        public decimal? tti_end_gps_long { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// Returns null when no row has the id.
        /// </summary>
        public IDataModel Get(int Id)
        {
            List<TimeTrackerItem> list = Database.Instance.Query<TimeTrackerItem>("Select * from TimeTrackerItem where tti_id = ?", Id);

            if (list.Count > 0)
            {
                return list[0];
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

        /// <summary>
        /// Picks the single entry the person is currently on; it is an instance method but reads no
        /// instance state. Sorting by tti_tts_id puts running (1) before paused (2), then the
        /// newest start first. So if a paused entry started later and a running one started
        /// earlier, the running one is returned. With both ids null the parameter is NULL, nothing
        /// matches and null is returned.
        /// </summary>
        public IDataModel GetCurrentTimeTrackerItem(int? fcnId, int? agcId)
        {
            string queryString = string.Empty;

            if (fcnId.HasValue)
            {
                queryString = string.Format("Select * From TimeTrackerItem where (tti_tts_id = 1 or tti_tts_id = 2) and tti_fcn_id = ? order by tti_tts_id,tti_start_time desc");
            }
            else
            {
                queryString = string.Format("Select * From TimeTrackerItem where (tti_tts_id = 1 or tti_tts_id = 2) and tti_agc_id = ? order by tti_tts_id,tti_start_time desc");
            }

            List<TimeTrackerItem> list = Database.Instance.Query<TimeTrackerItem>(queryString, fcnId.HasValue ? fcnId : agcId);

            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// Returns every running entry, or null rather than an empty list when there is none.
        /// </summary>
        public static List<TimeTrackerItem> GetCurrentAvailableContractTimeTracker(int? fcnId, int? agcId)
        {
            string queryString = string.Empty;

            if (fcnId.HasValue)
            {
                queryString = string.Format("Select * From TimeTrackerItem where tti_tts_id = 1 and tti_fcn_id = ?");
            }
            else
            {
                queryString = string.Format("Select * From TimeTrackerItem where tti_tts_id = 1 and tti_agc_id = ?");
            }

            List<TimeTrackerItem> list = Database.Instance.Query<TimeTrackerItem>(queryString, fcnId.HasValue ? fcnId : agcId);

            if (list.Count > 0)
            {
                return list.ToList<TimeTrackerItem>();
            }
            return null;
        }
        /// <summary>
        /// Anything not running counts here, so paused, finished and status 0 rows are all
        /// returned; returns null when there are none.
        /// </summary>
        public static List<TimeTrackerItem> GetAllClockedOutRecords(int? fcnId, int? agcId)
        {
            string queryString = string.Empty;

            if (fcnId.HasValue)
            {
                queryString = string.Format("Select * From TimeTrackerItem where tti_tts_id != 1 and tti_fcn_id = ?");
            }
            else
            {
                queryString = string.Format("Select * From TimeTrackerItem where tti_tts_id != 1 and tti_agc_id = ?");
            }

            List<TimeTrackerItem> list = Database.Instance.Query<TimeTrackerItem>(queryString, fcnId.HasValue ? fcnId : agcId);

            if (list.Count > 0)
            {
                return list.ToList<TimeTrackerItem>();
            }
            return null;
        }

        /// <summary>
        /// Returns all entries for the person whatever their status, or null when there are none.
        /// </summary>
        public static List<TimeTrackerItem> GetTimeTrackerItemRecordsByFarmContactId(int? fcnId, int? agcId)
        {
            string queryString = string.Empty;

            if (fcnId.HasValue)
            {
                queryString = string.Format("Select * From TimeTrackerItem where tti_fcn_id = ?");
            }
            else
            {
                queryString = string.Format("Select * From TimeTrackerItem where tti_agc_id = ?");
            }

            List<TimeTrackerItem> list = Database.Instance.Query<TimeTrackerItem>(queryString, fcnId.HasValue ? fcnId : agcId);

            if (list.Count > 0)
            {
                return list.ToList<TimeTrackerItem>();
            }
            return null;
        }
        /// <summary>
        /// Runs the same query as GetTimeTrackerItemRecordsByFarmContactId, with no status filter.
        /// It passes the query's list on as is, so an empty result stays an empty list instead of
        /// becoming null.
        /// </summary>
        public static List<TimeTrackerItem> GetAllClockedOutRecordsForSummary(int? fcnId, int? agcId)
        {
            string queryString = string.Empty;

            if (fcnId.HasValue)
            {
                queryString = string.Format("Select * From TimeTrackerItem where tti_fcn_id = ?");
            }
            else
            {
                queryString = string.Format("Select * From TimeTrackerItem where tti_agc_id = ?");
            }

            return Database.Instance.Query<TimeTrackerItem>(queryString, fcnId.HasValue ? fcnId : agcId);
        }

        /// Time Tracker Report Data
        /// fcnId --> FarmContactId //farmcontact or agitracer contact
        /// agcId --> Agitracer Contact id
        public static List<TimeTrackerItem> GetTimeTrackerItemRecordsByDate(int? fcnId, int? agcId, DateTimeOffset d)
        {
            string queryString = string.Empty;

            if (fcnId.HasValue)
            {
                queryString = string.Format("Select * From TimeTrackerItem where tti_fcn_id = ? and date(tti_start_time) = date(?) order by tti_start_time desc");
            }
            else
            {
                queryString = string.Format("Select * From TimeTrackerItem where tti_agc_id = ? and date(tti_start_time) = date(?) order by tti_start_time desc");
            }

            // The day is taken from d in its own offset, not converted to UTC, and SQLite's date()
            // reduces tti_start_time to its calendar day. So every entry started on that day
            // matches, newest first; null is returned when there are none.
            List<TimeTrackerItem> list = Database.Instance.Query<TimeTrackerItem>(queryString, fcnId.HasValue ? fcnId : agcId, d.ToString("yyyy-MM-dd"));

            if (list.Count > 0)
            {
                return list;
            }
            return null;
        }

        /// <summary>
        /// Values of tti_tts_id (StatusId): a new item not saved yet, a running clock (status 1),
        /// a break (status 2) and a finished entry (status 3).
        /// </summary>
        public const int StatusIdNew = 0;
        public const int StatusIdStarted = 1;
        public const int StatusIdPaused = 2;
        public const int StatusIdFinished = 3;
    }
}
