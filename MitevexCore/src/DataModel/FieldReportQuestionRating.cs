/*
 * Maps the FieldReportQuestionRating table and answers rating lookups for a report view. Each
 * lookup is a single SQL query through Database.Instance that reads one value from the first row,
 * or a fallback when no row matches. Insert, Update and Delete write the whole object.
 */
using System;
using System.Linq;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    public class FieldReportQuestionRating : IDataModel
    {

        /// <summary>
        /// sys_row_id is the primary key, so Update and Delete find the row by it and not by
        /// fqr_id.
        /// </summary>
        [SQLite.Net.Attributes.PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public int fqr_id { get; set; }
        public int fqr_frv_id { get; set; }
        public string fqr_name { get; set; }    //ex. Good, Bad and Not Enough Info, etc
        public int? fqr_score { get; set; }      //Not Required
        public int fqr_order { get; set; }      //Order is higher priority should come first


        public FieldReportQuestionRating()
        {

        }

        public IDataModel Get(int id)
        {
            // Takes the first row directly with no count check, so an fqr_id that matches nothing
            // makes this call throw instead of returning null.
            return Database.Instance.Query<FieldReportQuestionRating>("select * from FieldReportQuestionRating where fqr_id = ?", id)[0];
        }

        public static string GetRiskRatingNameByReportViewIdAndScore(int reportViewId, decimal score)
        {
            // Picks the rating with the highest fqr_score that does not exceed score. For example,
            // ratings scored 0, 40 and 70 with a score of 55 give the 40 rating. Rows with a null
            // fqr_score never pass the <= test, and a score below every rating gives string.Empty.
            var lowestRiskName = Database.Instance.Query<SqlLiteDataWrapper>("select fqr_name as StringVal from FieldReportQuestionRating where fqr_frv_id = ? and fqr_score <= ? order by fqr_score desc limit 1", reportViewId, score);
            if (lowestRiskName != null && lowestRiskName.Count > 0)
                return lowestRiskName[0].StringVal;

            return string.Empty;
        }

        public static string GetRiskRatingNameByReportViewIdAndRatingId(int reportViewId, int reportId)
        {
            // Follows the report's answers to their options and then to ratings in the view, and
            // keeps the one with the lowest fqr_order. reportId is matched against the answers'
            // fqa_frp_id.
            var riskRatingName = Database.Instance.Query<SqlLiteDataWrapper>("select r.fqr_name as StringVal from FieldReportQuestionAnswer a join FieldReportQuestionOption o on a.fqu_fqo_id = o.fqo_id join FieldReportQuestionRating r on o.fqo_fqr_id = r.fqr_id where r.fqr_frv_id = ? and a.fqa_frp_id = ? order by r.fqr_order limit 1", reportViewId, reportId);
            if (riskRatingName != null && riskRatingName.Count > 0)
                return riskRatingName[0].StringVal;

            return string.Empty;
        }

        public static int GetHighRiskByReportViewId(int reportViewId)
        {
            // Returns the fqr_score of the view's rating with the lowest fqr_order, or 0 when the
            // view has no ratings.
            var highRisk = Database.Instance.Query<SqlLiteDataWrapper>("select fqr_score as IntVal from FieldReportQuestionRating where fqr_frv_id = ? order by fqr_order limit 1", reportViewId);
            if (highRisk != null && highRisk.Count > 0)
                return highRisk[0].IntVal;

            return 0;
        }

        /// <summary>
        /// Full object insert.
        /// </summary>
        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        /// <summary>
        /// Full object update.
        /// </summary>
        public void Update()
        {
            Database.Instance.Update(this);
        }

        /// <summary>
        /// Full object delete.
        /// </summary>
        public void Delete()
        {
            Database.Instance.Delete(this);
        }
    }
}
