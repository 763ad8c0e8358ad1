/*
 * Stores time-tracking entries for a farm contact, each with a start time, an optional end time,
 * offsets, GPS points and a ctr_tts_id status. Entries are written one at a time through Insert,
 * Update and Delete, and the static queries select a contact's rows by status or by start date.
 * The summary method folds all of a contact's rows into per-day totals, counting an entry with no
 * end time up to the current moment.
 */
using System;
using SQLite.Net.Attributes;
using System.Linq;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.DataModel
{
    public class ContactTimeTracker : IDataModel
    {
        [PrimaryKey]
        public int ctr_id { get; set; }
        public int ctr_fcn_id { get; set; }
        public int ctr_tts_id { get; set; }
        public DateTime ctr_start_time { get; set; }
        public TimeSpan ctr_start_time_offset { get; set; }
        public DateTime? ctr_end_time { get; set; }
        public TimeSpan? ctr_end_time_offset { get; set; }
        public decimal? ctr_start_gps_lat { get; set; }
        public decimal? ctr_start_gps_long { get; set; }
        public decimal? ctr_end_gps_lat { get; set; }
        public decimal? ctr_end_gps_long { get; set; }
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public IDataModel Get(int Id)
        {
            var contactTimeTracker = Database.Instance.Query<ContactTimeTracker>("Select * from ContactTimeTracker where ctr_id = ?", Id);
            if (contactTimeTracker.Count > 0)
            {
                return contactTimeTracker[0];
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
        /// Picks at most one entry whose ctr_tts_id is 1 or 2. Sorting by ctr_tts_id ascending,
        /// then by ctr_start_time descending, means any status-1 row wins over every status-2 row,
        /// and within a status the latest start wins. Returns null when neither status exists for
        /// the contact.
        /// </summary>
        public IDataModel GetCurrentContactTimeTracker(int fcnId)
        {
            var contactTimeTracker = Database.Instance.Query<ContactTimeTracker>("Select * From ContactTimeTracker where (ctr_tts_id = 1 or ctr_tts_id = 2) and ctr_fcn_id = ? order by ctr_tts_id,ctr_start_time desc", fcnId);
            if(contactTimeTracker.Count > 0)
            {
                return contactTimeTracker[0];
            }

            return null;
        }

        /// <summary>
        /// Returns null, not an empty list, when the contact has no row with ctr_tts_id 1, so
        /// callers must check for null.
        /// </summary>
        public static List<ContactTimeTracker> GetCurrentAvailableContractTimeTracker(int fcnId)
        {
            var contactTimeTracker = Database.Instance.Query<ContactTimeTracker>("Select * From ContactTimeTracker where ctr_tts_id = 1 and ctr_fcn_id = ?", fcnId);
            if (contactTimeTracker.Count > 0)
            {
                return contactTimeTracker.ToList();
            }

            return null;
        }

        /// <summary>
        /// Keeps rows whose ctr_tts_id is anything other than 1, not only 2. Returns null when none
        /// match.
        /// </summary>
        public static List<ContactTimeTracker> GetAllClockedOutRecords(int fcnId)
        {
            var contactTimeTracker = Database.Instance.Query<ContactTimeTracker>("Select * From ContactTimeTracker where ctr_tts_id != 1 and ctr_fcn_id = ?", fcnId);
            if (contactTimeTracker.Count > 0)
            {
                return contactTimeTracker.ToList();
            }

            return null;
        }

        /// <summary>
        /// Returns all of the contact's rows in no set order, or null when there are none.
        /// </summary>
        public static List<ContactTimeTracker> GetContactTimeTrackerRecordsByFarmContactId(int fcnId)
        {
            var contactTimeTracker = Database.Instance.Query<ContactTimeTracker>("Select * From ContactTimeTracker where ctr_fcn_id = ?", fcnId);
            if (contactTimeTracker.Count > 0)
            {
                return contactTimeTracker.ToList();
            }

            return null;
        }

        /// <summary>
        /// Groups all of the contact's rows by the calendar date of ctr_start_time and sums their
        /// durations in seconds. No status filter is applied, so open entries count too. Unlike the
        /// other list methods, an empty result gives an empty list.
        /// </summary>
        public static List<TimeTrackerItemSummaryViewModel> GetAllClockedOutRecordsForSummary(int fcnId)
        {
            var contactTimeTracker = Database.Instance.Query<ContactTimeTracker>("Select * From ContactTimeTracker where ctr_fcn_id = ?", fcnId);
            if (contactTimeTracker.Count > 0)
            {
                var allRecords = contactTimeTracker.ToList();

                List<TimeTrackerItemSummaryViewModel> listView = new List<TimeTrackerItemSummaryViewModel>();
                // Seeds the list with the first row's date; that entry gets its time only through
                // the else branch below, when that same row is compared against it.
                listView.Add(new TimeTrackerItemSummaryViewModel() { Date = allRecords[0].ctr_start_time.Date });

                foreach (ContactTimeTracker timeTrackerItem in allRecords)
                {
                    // Iterates over a ToList snapshot because listView may grow inside the loop.
                    // Trace: rows A on day 1 for 1 h, B on day 2 for 2 h, C on day 1 for 30 min. A
                    // adds 1 h to day 1; B finds no day-2 entry and adds one with 2 h; C adds 30
                    // min to day 1 and skips day 2. The result is day 1 = 1.5 h and day 2 = 2 h.
                    foreach (TimeTrackerItemSummaryViewModel summaryTimeTrackerItem in listView.ToList())
                    {
                        DateTimeOffset offsetDateTime = DateTimeOffset.Now;

                        // An entry with no end time is measured up to DateTimeOffset.Now, so its
                        // total grows on each call. The stored offset columns are not applied in
                        // these sums.
                        if (timeTrackerItem.ctr_end_time != null)
                        {
                            offsetDateTime = timeTrackerItem.ctr_end_time.Value;
                        }
                        // A new date entry is added only once, because the Contains check stops
                        // repeat adds while other dates are compared. The new entry is not in the
                        // snapshot, so the row's time is not counted a second time.
                        if(summaryTimeTrackerItem.Date != timeTrackerItem.ctr_start_time.Date)
                        {
                            if (!listView.Select(x => x.Date).ToList().Contains(timeTrackerItem.ctr_start_time.Date))
                            {
                                listView.Add(new TimeTrackerItemSummaryViewModel() { Date = timeTrackerItem.ctr_start_time.Date, TotalSeconds = (offsetDateTime - timeTrackerItem.ctr_start_time).TotalSeconds });
                            }
                        }
                        else
                        {
                            summaryTimeTrackerItem.TotalSeconds += (offsetDateTime - timeTrackerItem.ctr_start_time).TotalSeconds;
                        }
                    }
                }
                return listView;
            }

            return new List<TimeTrackerItemSummaryViewModel>();
        }

        /// <summary>
        /// Filters in memory rather than in SQL, keeping only rows whose ctr_start_time date equals
        /// d.Date, the date as seen in d's own offset. The kept rows are sorted newest start first.
        /// The result is an empty list when the contact has rows but none on that day, and null
        /// when the contact has no rows at all.
        /// </summary>
        public static List<ContactTimeTracker> GetContactTimeTrackerRecordsByDate(int fcnId, DateTimeOffset d)
        {
            var contactTimeTracker = Database.Instance.Query<ContactTimeTracker>("Select * From ContactTimeTracker where ctr_fcn_id = ?", fcnId);
            if (contactTimeTracker.Count > 0)
            {
                var allRecords = contactTimeTracker.ToList();

                List<ContactTimeTracker> listView = new List<ContactTimeTracker>();

                foreach (ContactTimeTracker timeTrackerItem in allRecords)
                {
                    if (d.Date.Equals(timeTrackerItem.ctr_start_time.Date))
                    {
                        listView.Add(timeTrackerItem);
                    }
                }
                listView = listView.OrderByDescending(x => x.ctr_start_time).ToList();
                return listView;
            }
            return null;
        }
    }
}
