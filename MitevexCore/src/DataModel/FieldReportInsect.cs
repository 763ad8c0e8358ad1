/*
 * Maps rows of the FieldReportInsect table to objects and runs their reads and writes through the
 * shared Database.Instance. Rows belong to a field report through frp_id. The static readers fetch
 * them by report, by severity level or by identification, while Insert, Update and Delete act on
 * one instance keyed by ins_id. Several readers prefer rows with a negative ins_id whenever any
 * are present, and Insert gives each new row its id from GetNextNegativeId.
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
    public class FieldReportInsect : IDataModel
    {
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }
        public int frp_id { get; set; }

        public string ins_identification { get; set; }

        public string ins_level { get; set; }

        public string ins_threshold { get; set; }

        public string ins_comments { get; set; }

        public string ins_color { get; set; }

        public double? ins_latitude { get; set; }

        public double? ins_longitude { get; set; }

        public double? ins_elevation { get; set; }

        /// <summary>
        /// Update and Delete match the row on this key; Insert replaces whatever value it holds.
        /// </summary>
        [PrimaryKey]
        public int ins_id { get; set; }

        public string ins_growth_stage { get; set; }

        public FieldReportInsect()
        {

        }

        /// <summary>
        /// Returns the first matching row; an empty result makes the [0] index throw rather than
        /// return null.
        /// </summary>
        public IDataModel Get(int id)
        {

            return Database.Instance.Query<FieldReportInsect>("Select * from FieldReportInsect where ins_id = ?", id)[0];
        }

        /// <summary>
        /// Sorts by ins_level from Very High (1) down to Very Low (5), then by identification. A
        /// level outside those five gets NULL from the CASE, which SQLite sorts ahead of all of
        /// them.
        /// </summary>
        public static List<FieldReportInsect> GetAllByFieldReportId(int Id)
        {
            return Database.Instance.Query<FieldReportInsect>(@"Select * from FieldReportInsect where frp_id = ? 
                                                                order by CASE ins_level WHEN 'Very High' THEN 1 WHEN 'High' THEN 2 WHEN 'Medium' THEN 3 WHEN 'Low' THEN 4 WHEN 'Very Low' THEN 5 END, ins_identification", Id);
        }

        public static string GetColorCodeByNameAndReportId(int frpId, string severity)
        {
            
            // Only frp_id and the severity level filter the rows; rows without a color are left
            // out.
            var list = Database.Instance.Query<FieldReportInsect>(@"Select * from FieldReportInsect
                                                                    where frp_id = ? and ins_level = ? and ins_color is NOT NULL", frpId, severity);

            if (list != null && list.Count > 0)
            {
                // If any row has a negative ins_id, ascending order puts the most negative first;
                // otherwise descending order puts the highest id first. For ids -3, -1 and 5 the
                // color of -3 is returned; for ids 2 and 7, that of 7.
                var offlineRecord = list.Find(x => x.ins_id < 0);
                if (offlineRecord != null)
                {
                    list = list.OrderBy(x => x.ins_id).ToList();
                }
                else
                {
                    list = list.OrderByDescending(x => x.ins_id).ToList();
                }
                return list.FirstOrDefault().ins_color;
            }
            // When no colored row exists at this level, the result is an empty string, not null.
            return string.Empty;
        }


        public static FieldReportInsect GetLastInsectByReportId(int frpId)
        {
            var list = Database.Instance.Query<FieldReportInsect>("Select * from FieldReportInsect where frp_id = ? order by ins_id", frpId);

            if (list != null && list.Count > 0)
            {
                // Rows arrive sorted by ins_id, so with any negative id the first row (the most
                // negative) is returned, and otherwise the last (the highest). Ids -4, -2, 6 give
                // -4; ids 3, 8 give 8.
                var hasInteger = (list.Any(x => x.ins_id < 0));
                if (hasInteger)
                {
                    return list.FirstOrDefault();
                }
                return list.LastOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Keys by ins_level and keeps the color of the first row in each group. The query has no
        /// ORDER BY, so which row counts as first follows the order SQLite returns.
        /// </summary>
        public static Dictionary<string, string> GetColorDic(int frpId, string name)
        {
            return Database.Instance.Query<FieldReportInsect>(@"Select * from FieldReportInsect
                                                                    where frp_id = ? and ins_identification = ? and ins_color is NOT NULL", frpId, name).ToList().GroupBy(x=>x.ins_level).ToDictionary(y => y.Key, y => y.FirstOrDefault().ins_color);
        }

        public void Insert()
        {
                // Any ins_id set before the call is overwritten, so callers must read the id back
                // from the object afterwards.
                ins_id = Database.Instance.GetNextNegativeId("FieldReportInsect", "ins_id");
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
        /// Declared without override, so it hides object.ToString and runs only when called on a
        /// variable typed FieldReportInsect.
        /// </summary>
        public string ToString()
        {
            return string.Format("frp_id = {0}, ins_identification = {1}, ins_level = {2}, ins_threshold = {3}, ins_comments = {4}, ins_id = {5} ", frp_id, ins_identification, ins_level, ins_threshold, ins_comments, ins_id);
        }
    }
}
