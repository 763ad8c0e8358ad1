/*
 * Maps disease observations linked to a FieldReport through frp_id. Its queries list them by
 * severity or pick a colour or the latest entry for a report. Insert draws dis_id from
 * Database.GetNextNegativeId. GetColorCodeByNameAndReportId and GetLastDiseaseByReportId both pick
 * the lowest id when any id is negative, and the highest id otherwise.
 */
using System;

namespace Mitevex.Core.DataModel
{
	using System.Collections.Generic;
	using SQLite.Net.Attributes;
	using System.Linq;

	public class FieldReportDisease : IDataModel
    {
		public Guid sys_row_id { get; set; }
		public byte[] sys_row_version { get; set; }
		public int frp_id { get; set; }
		public string dis_identification { get; set; }
		public string dis_severity { get; set; }
		public string dis_comments { get; set; }
		public string dis_color { get; set; }
		public double? dis_latitude { get; set; }
		public double? dis_longitude { get; set; }
		public double? dis_elevation { get; set; }
		[PrimaryKey]
		public int dis_id { get; set; }

		public FieldReportDisease()
        {
        }

		#region Insert Update Delete
		/// <summary>
		/// Takes the first row directly, so an unknown id throws rather than returning null.
		/// </summary>
		public IDataModel Get(int id)
		{
			List<FieldReportDisease> disease = Database.Instance.Query<FieldReportDisease>("Select * from FieldReportDisease where dis_id = ?", id);
			return disease[0];
        }

		/// <summary>
		/// Sorts from Very High down to Very Low, then by identification. Any other severity text,
		/// or null, gets no CASE value; because SQLite sorts nulls first, those rows land ahead of
		/// Very High.
		/// </summary>
		public static List<FieldReportDisease> GetAllByFieldReportId(int Id)
		{
			return Database.Instance.Query<FieldReportDisease>($@"Select * from FieldReportDisease where frp_id = ? 
                                                                 order by CASE dis_severity WHEN 'Very High' THEN 1 WHEN 'High' THEN 2 WHEN 'Medium' THEN 3 WHEN 'Low' THEN 4 WHEN 'Very Low' THEN 5 END, dis_identification", Id);

		}

        /// <summary>
        /// Filters on severity, not name. Among ids -1, -3 and 5 it picks -3; among 2 and 7 it
        /// picks 7. Returns string.Empty when no row matches.
        /// </summary>
        public static string GetColorCodeByNameAndReportId(int frpId, string severity)
        {
            var disease = Database.Instance.Query<FieldReportDisease>(@"Select * from FieldReportDisease
                                                                    where frp_id = ? and dis_severity = ? and dis_color is NOT NULL", frpId, severity);
            if (disease != null && disease.Count > 0)
            {
                var sortedResult = disease.Exists(x => x.dis_id < 0) ? disease.OrderBy(x => x.dis_id) : disease.OrderByDescending(x => x.dis_id);
                return sortedResult.FirstOrDefault().dis_color;
            }
            return string.Empty;
        }

        /// <summary>
        /// Makes the same choice on the ascending list: ids -2, -5 and 4 yield -5, while ids 3 and
        /// 8 yield 8. Returns null when the report has no diseases.
        /// </summary>
        public static FieldReportDisease GetLastDiseaseByReportId(int frpId)
        {
            var disease = Database.Instance.Query<FieldReportDisease>(@"Select * from FieldReportDisease where frp_id = ? order by dis_id", frpId);
            if (disease != null && disease.Count > 0)
            {
                if (disease.Any(x => x.dis_id < 0))
                {
                    return disease.FirstOrDefault();
                }

                return disease.LastOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Keys the result by dis_severity and keeps the first colour in each group. Without ORDER
        /// BY that first row is not fixed, and a null severity makes ToDictionary throw
        /// ArgumentNullException.
        /// </summary>
        public static Dictionary<string, string> GetColorDic(int frpId, string name)
        {
            return Database.Instance.Query<FieldReportDisease>(@"Select * from FieldReportDisease
                                                                    where frp_id = ? and dis_identification = ? and dis_color is NOT NULL", frpId, name).ToList()
                .GroupBy(x => x.dis_severity)
                .ToDictionary(y => y.Key, y => y.FirstOrDefault().dis_color);
        }

		/// <summary>
		/// Overwrites any dis_id already set, so every Insert call takes a fresh id.
		/// </summary>
		public void Insert()
        {
            dis_id = Database.Instance.GetNextNegativeId("FieldReportDisease", "dis_id");
            Database.Instance.Insert(this);
        }
		public void Update() { Database.Instance.Update(this); }
		public void Delete() { Database.Instance.Delete(this); }
		#endregion
		#region Custom Methods


		/// <summary>
		/// A custom Tostring method to allow easy debugging.
		/// </summary>
		/// <returns></returns>
		public new string ToString()
		{
			return string.Format("frp_id = {0}, dis_identification = {1}, dis_severity = {2}, dis_comments = {3}, dis_id = {4} ", frp_id, dis_identification, dis_severity, dis_comments, dis_id);

		}
		#endregion
	}
}
