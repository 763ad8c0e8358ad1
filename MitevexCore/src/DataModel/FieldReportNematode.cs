/*
 * Maps rows of the FieldReportNematode table to objects and runs their reads and writes through
 * Database.Instance. Rows hang off a field report by frp_id and carry a severity text used both
 * for sorting and for looking up colors. When any row has a negative nem_id, the color and
 * last-row readers pick rows by the lowest id. Insert assigns nem_id from GetNextNegativeId before
 * saving, and Update and Delete match on nem_id.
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
    public class FieldReportNematode : IDataModel
    {
        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }
        public int frp_id { get; set; }

        public string nem_identification { get; set; }

        public string nem_severity { get; set; }

        public string nem_comments { get; set; }

        public string nem_color { get; set; }

        public double? nem_latitude { get; set; }

        public double? nem_longitude { get; set; }

        public double? nem_elevation { get; set; }

        /// <summary>
        /// Update and Delete locate the row by this key; Insert overwrites it.
        /// </summary>
        [PrimaryKey]
        public int nem_id { get; set; }
        
        public FieldReportNematode()
        {

        }

        public IDataModel Get(int id)
        {
            // No match leaves the list empty, and the [0] index then throws.
            return Database.Instance.Query<FieldReportNematode>("Select * from FieldReportNematode where nem_id = ?", id)[0];
        }
        public static List<FieldReportNematode> GetAllByFieldReportId(int Id)
        {
            // Severity ranks Very High as 1 through Very Low as 5, with nem_identification as
            // tie-break. Any other severity makes the CASE NULL, which SQLite places first.
            return Database.Instance.Query<FieldReportNematode>(@"Select * from FieldReportNematode where frp_id = ?
                                                                order by CASE nem_severity WHEN 'Very High' THEN 1 WHEN 'High' THEN 2 WHEN 'Medium' THEN 3 WHEN 'Low' THEN 4 WHEN 'Very Low' THEN 5 END, nem_identification", Id);
        }

        public static string GetColorCodeByNameAndReportId(int frpId, string severity)
        {

            var list = Database.Instance.Query<FieldReportNematode>(@"Select * from FieldReportNematode
                                                                    where frp_id = ? and nem_severity = ? and nem_color is NOT NULL", frpId, severity);

            if (list != null && list.Count > 0)
            {
                // With a negative nem_id present, ascending order returns the lowest id's color;
                // without one, descending order returns the highest. Ids -5 and 4 give -5's color;
                // ids 1 and 9 give 9's.
                var offlineRecord = list.Find(x => x.nem_id < 0);
                if (offlineRecord != null)
                {
                    list = list.OrderBy(x => x.nem_id).ToList();
                }
                else
                {
                    list = list.OrderByDescending(x => x.nem_id).ToList();
                }

                return list.FirstOrDefault().nem_color;
            }
            // An empty string, not null, means no colored row matched.
            return string.Empty;
        }


        public static FieldReportNematode GetLastNematodeByReportId(int frpId)
        {
            var list = Database.Instance.Query<FieldReportNematode>("Select * from FieldReportNematode where frp_id = ? order by nem_id", frpId);

            if (list != null && list.Count > 0)
            {
                // The list is already sorted by nem_id, so the first row is the most negative and
                // the last is the highest. Ids -2, 3 give -2; ids 3, 5 give 5.
                var hasInteger = (list.Any(x => x.nem_id < 0));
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
            // Maps each severity to the color of the first row in its group, in whatever order the
            // unsorted query returns the rows.
            return Database.Instance.Query<FieldReportNematode>(@"Select * from FieldReportNematode
                                                                    where frp_id = ? and nem_identification = ? and nem_color is NOT NULL", frpId, name).ToList().GroupBy(x=>x.nem_severity).ToDictionary(y => y.Key, y => y.FirstOrDefault().nem_color);
        }

        public void Insert()
        {
            // The caller's nem_id is replaced; read it from the object after the call.
            nem_id = Database.Instance.GetNextNegativeId("FieldReportNematode", "nem_id");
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
        /// Hides rather than overrides object.ToString, so it runs only through a
        /// FieldReportNematode-typed reference.
        /// </summary>
        public string ToString()
        {
            return string.Format("frp_id = {0}, nem_identification = {1}, nem_severity = {2}, nem_comments = {3}, nem_id = {4} ", frp_id, nem_identification, nem_severity, nem_comments, nem_id);
        }
    }
}
