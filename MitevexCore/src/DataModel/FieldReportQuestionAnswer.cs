/*
 * Stores one answer to a question within a field report, keyed by question (fqa_fqu_id) and report
 * (fqa_frp_id), with separate number, unit, text, date and score columns and an optional chosen
 * option id. Static helpers filter answers by question, by option or by report, and one sums the
 * scores for a question in a report. Writes go through Database.Instance and match rows on
 * sys_row_id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    public class FieldReportQuestionAnswer : IDataModel
    {
        [SQLite.Net.Attributes.PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int fqa_id { get; set; }
        public int fqa_frp_id { get; set; }
        public int fqa_fqu_id { get; set; }
        /// <summary>
        /// GetByOptionIdAndReportId filters on this exact column name, fqu_fqo_id, so the property
        /// and that SQL must stay in step.
        /// </summary>
        public int? fqu_fqo_id { get; set; }
        public decimal? fqa_answer_number { get; set; }
        public string fqa_answer_unit { get; set; }
        public string fqa_answer_text { get; set; }
        public DateTime? fqa_answer_date { get; set; }
        public decimal? fqa_score { get; set; }

        #region IDataModel Implementation

        public IDataModel Get(int id)
        {
            // Throws from the list indexer when no answer has this fqa_id.
            return Database.Instance.Query<FieldReportQuestionAnswer>("select * from FieldReportQuestionAnswer where fqa_id = ?", id)[0];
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

        #endregion

        public static List<FieldReportQuestionAnswer> GetByQuestionIdAndReportId(int questionId, int fieldReportId)
        {
            return Database.Instance.Query<FieldReportQuestionAnswer>("Select * from FieldReportQuestionAnswer where fqa_fqu_id = ? and fqa_frp_id = ?", questionId, fieldReportId);
        }

        public static List<FieldReportQuestionAnswer> GetByOptionIdAndReportId(int optionId, int fieldReportId)
        {
            return Database.Instance.Query<FieldReportQuestionAnswer>("Select * from FieldReportQuestionAnswer where fqu_fqo_id = ? and fqa_frp_id = ?", optionId, fieldReportId);
        }

        public static List<FieldReportQuestionAnswer> GetByFieldReportId(int fieldReportId)
        {
            return Database.Instance.Query<FieldReportQuestionAnswer>("Select * from FieldReportQuestionAnswer where fqa_frp_id = ?", fieldReportId);
        }

        public static decimal? GetTotalScoreByQuestionIdAndFieldReportId(int questionId, int fieldReportId)
        {
            var answers = Database.Instance.Query<FieldReportQuestionAnswer>("select * from FieldReportQuestionAnswer where fqa_fqu_id = ? and fqa_frp_id = ?", questionId, fieldReportId);

            if (answers != null && answers.Count != 0)
            {
                // LINQ Sum over decimal? skips null scores and yields 0 when every score is null.
                // For example, scores 2, null and 3.5 give 5.5. Null is returned only when the
                // question has no answers in this report.
                return answers.Sum(arg => arg.fqa_score);
            }

            return null;
        }
    }
}
