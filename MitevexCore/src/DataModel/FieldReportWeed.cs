/*
 * Maps rows of the FieldReportWeed table to objects and runs their reads and writes through
 * Database.Instance. Each row is tied to a field report by frp_id and rated by wed_rating, which
 * drives sorting and the color lookups. Where negative wed_id values exist, the color and last-row
 * readers choose by the lowest id, and otherwise by the highest. Insert sets wed_id from
 * GetNextNegativeId, and Update and Delete match on wed_id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Newtonsoft.Json;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class FieldReportWeed : IDataModel
    {
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }
        public int id { get; set; }
        public int frp_id { get; set; }

        public string wed_name { get; set; }

        public string wed_rating { get; set; }

        public string wed_comment { get; set; }

        public string wed_color { get; set; }

        public double? wed_latitude { get; set; }

        public double? wed_longitude { get; set; }

        public double? wed_elevation { get; set; }

        /// <summary>
        /// The key Update and Delete match on; Insert assigns it.
        /// </summary>
        [PrimaryKey]
        public int wed_id { get; set; }

        public string wed_growth_stage { get; set; }

        public FieldReportWeed()
        {

        }

        /// <summary>
        /// Unlike the other readers of one row, an unknown id returns null here instead of
        /// throwing.
        /// </summary>
        public IDataModel Get(int id)
        {
            var list = Database.Instance.Query<FieldReportWeed>("Select * from FieldReportWeed where wed_id = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }

            return null;
        }

        public static List<FieldReportWeed> GetAllByFieldReportId(int Id)
        {
            // Orders by rating rank, Very High 1 to Very Low 5, then by wed_name. An unlisted
            // rating yields NULL, which SQLite sorts before the ranked ones.
            return Database.Instance.Query<FieldReportWeed>(@"Select * from FieldReportWeed where frp_id = ? 
                                                              order by CASE wed_rating WHEN 'Very High' THEN 1 WHEN 'High' THEN 2 WHEN 'Medium' THEN 3 WHEN 'Low' THEN 4 WHEN 'Very Low' THEN 5 END, wed_name", Id);
        }

        public static string GetColorCodeByNameAndReportId(int frpId, string severity)
        {

            var list = Database.Instance.Query<FieldReportWeed>(@"Select * from FieldReportWeed
                                                                    where frp_id = ? and wed_rating = ? and wed_color is NOT NULL", frpId, severity);

            if (list != null && list.Count > 0)
            {
                // Any negative wed_id switches to ascending order so the lowest id wins; otherwise
                // descending order makes the highest win. Ids -7, -2 give -7's color; ids 4, 6
                // give 6's.
                var offlineRecord = list.Find(x => x.wed_id < 0);
                if (offlineRecord != null)
                {
                    list = list.OrderBy(x => x.wed_id).ToList();
                }
                else
                {
                    list = list.OrderByDescending(x => x.wed_id).ToList();
                }

                return list.FirstOrDefault().wed_color;
            }
            // No colored row at this rating gives an empty string.
            return string.Empty;
        }


        public static FieldReportWeed GetLastWeedByReportId(int frpId)
        {
            var list = Database.Instance.Query<FieldReportWeed>("Select * from FieldReportWeed where frp_id = ? order by wed_id", frpId);

            if (list != null && list.Count > 0)
            {
                // Because the query sorts by wed_id, the first row is the most negative and the
                // last is the highest. Ids -1, 2 give -1; ids 2, 9 give 9.
                var hasInteger = (list.Any(x => x.wed_id < 0));
                if (hasInteger)
                {
                    return list.FirstOrDefault();
                }
                return list.LastOrDefault();
            }
            return null;
        }

        public static Dictionary<string, string> GetColorDic(int frpId, string name)
        {
            // Groups by rating and keeps the first color seen in each group; with no ORDER BY,
            // that follows SQLite's return order.
            return Database.Instance.Query<FieldReportWeed>(@"Select * from FieldReportWeed
                                                                    where frp_id = ? and wed_name = ? and wed_color is NOT NULL", frpId, name).ToList().GroupBy(x=>x.wed_rating).ToDictionary(y => y.Key, y => y.FirstOrDefault().wed_color);
        }


        public void Insert()
        {
            // Replaces any wed_id set beforehand.
            wed_id = Database.Instance.GetNextNegativeId("FieldReportWeed", "wed_id");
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
        /// Lacks override, so only calls through a FieldReportWeed-typed reference reach it.
        /// </summary>
        public string ToString()
        {
            return string.Format("frp_id = {0}, wed_name = {1}, wed_rating = {2}, wed_comment = {3}, wed_id = {4} ", frp_id, wed_name, wed_rating, wed_comment, wed_id);
        }
    }
}
