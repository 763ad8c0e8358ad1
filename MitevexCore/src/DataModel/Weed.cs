/*
 * Maps a weed row keyed by sys_row_id. Rows with wed_cmp_id -1 supply the latin name and details
 * for a wed_id, and other rows are per-company entries for the same wed_id. The queries combine
 * these rows with the field reports of a farm's fields to list weeds seen recently or reported
 * often.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;
using Mitevex.Core.Util;
using Mitevex.Core;

namespace Mitevex.Core.DataModel
{
    public class Weed : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public int wed_id { get; set; }
        public int wed_cmp_id { get; set; }
        public int? wed_agc_id { get; set; }
        public string wed_name { get; set; } 
        public string wed_description { get; set; }
        public string wed_latin_name { get; set; }
        public int? wed_deleted { get; set; }

        /// <summary>
        /// Returns null for every id; the lookup is done by the overload that also takes a company
        /// id.
        /// </summary>
        public IDataModel Get(int id)
        {
            return null;
        }

        public IDataModel Get(int id, int cmpId)
        {
            // Indexes the first row directly, so an id with no row for that company throws
            // ArgumentOutOfRangeException instead of returning null.
            return Database.Instance.Query<Weed>("Select * from Weed where wed_id = ? and wed_cmp_id = ?", id, cmpId)[0];
        }

        public static List<Weed> GetWeedDetails(int weedId)
        {
            // Reads the -1 rows for the weed id, the same rows GetAll takes latin names from.
            return Database.Instance.Query<Weed>("Select * from Weed where wed_id = ? and wed_cmp_id = -1", weedId);
        }

        public static List<Weed> GetAll(int cmpId)
        {
            // The self-join pairs the company's row with the -1 row of the same wed_id: the latin
            // name comes from the -1 row and every other column from the company row. A company
            // weed without a -1 row is dropped. "is not 1" also keeps rows whose wed_deleted is
            // null.
            return Database.Instance.Query<Weed>(@"select a.wed_id, a.wed_cmp_id, a.wed_agc_id, a.wed_name, a.wed_description, b.wed_latin_name, a.wed_deleted from Weed a
              inner join Weed b on a.wed_id = b.wed_id
              where a.wed_cmp_id= ? and b.wed_cmp_id = -1 and a.wed_deleted is not 1", cmpId);
        }

        public static List<Weed> GetRecent(int WithinDays, int farmId, int cmpId)
        {
            // The cutoff uses local time: WithinDays 7 keeps reports dated after now minus 7 days.
            DateTime withinDate = DateTime.Now.AddDays(-Convert.ToDouble(WithinDays));

            // Weeds are matched to report entries by name, not by id, and grouped so each weed
            // appears once.
            return Database.Instance.Query<Weed>(@"Select distinct w.wed_id, w.wed_description, w.wed_latin_name, w.wed_name, MAX(frp_date) from Weed w 
                                                    join FieldReportWeed frw on w.wed_name = frw.wed_name 
                                                    join FieldReport fr on frw.frp_id = fr.frp_id 
                                                    where fr.frp_fld_id in (select fld_id from FieldDetail where fld_frm_id = ? ) 
                                                    and fr.frp_date > ? and wed_cmp_id = ? 
                                                    group by w.wed_id, w.wed_description, w.wed_latin_name, w.wed_name 
                                                    order by frp_date desc", farmId, withinDate, cmpId);
        }

        /// <summary>
        /// Counts report entries per weed on the farm's fields, matched by name, keeps weeds
        /// counted more than MinFrequency and lists the most frequent first. With MinFrequency 2, a
        /// weed seen twice is left out and one seen three times is kept.
        /// </summary>
        public static List<Weed> GetFrequent(int MinFrequency, int farmId, int cmpId)
        {
            return Database.Instance.Query<Weed>(@"Select w.wed_id, wed_cmp_id, COUNT(w.wed_id) as total, w.wed_name, 
                                                    wed_description, wed_latin_name, null as wed_deleted from Weed w 
                                                    join FieldReportWeed frw on w.wed_name = frw.wed_name 
                                                    join fieldReport fr on frw.frp_id = fr.frp_id 
                                                    where fr.frp_fld_id in (select fld_id from FieldDetail where fld_frm_id = ?) 
                                                    and wed_cmp_id = ? 
                                                    group by w.wed_id, w.wed_name, wed_description, wed_latin_name 
                                                    having total > ? order by total desc", farmId, cmpId, MinFrequency);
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
