/*
 * Holds one selectable option for a question, linked by fqo_fqu_id, with an optional score, an
 * action-required flag and an fqo_fqr_id reference. Options for a question come back in fqo_order.
 * Writes go through Database.Instance and are keyed on sys_row_id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Util;

namespace Mitevex.Core.DataModel
{
    public class FieldReportQuestionOption  : IDataModel
    {
        [SQLite.Net.Attributes.PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int fqo_id { get; set; }
        public int fqo_fqu_id { get; set; }
        public string fqo_description { get; set; }
        public decimal? fqo_score { get; set; }
        public int fqo_order { get; set; }
        public bool fqo_deleted { get; set; }
        public bool? fqo_action_required { get; set; }
        public int? fqo_fqr_id { get; set; }

        #region IDataModel Implementation

        public IDataModel Get(int id)
        {
            // Throws from the list indexer when no option has this fqo_id.
            return Database.Instance.Query<FieldReportQuestionOption>("select * from FieldReportQuestionOption where fqo_id = ?", id)[0];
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

        public static List<FieldReportQuestionOption> GetFieldReportQuestionsOptionByQuestionId(int questionId, bool deleted)
        {
            // True returns every option, including soft-deleted ones; false binds false and
            // returns only options whose fqo_deleted is unset. For example, options ordered 1, 2,
            // 3 with 2 deleted give 1 and 3.
            if (deleted)
            {
                return Database.Instance.Query<FieldReportQuestionOption>("Select * from FieldReportQuestionOption where fqo_fqu_id = ? order by fqo_order", questionId);
            }

            return Database.Instance.Query<FieldReportQuestionOption>("Select * from FieldReportQuestionOption where fqo_fqu_id = ? and fqo_deleted = ? order by fqo_order", questionId, deleted);
        }
    }
}
