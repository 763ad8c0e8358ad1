/*
 * Reads a flattened, read-only view of a form's question groups, questions and live options in one
 * joined query. Each returned object is one result row; sqlite-net fills properties by matching
 * column names, so joined columns with no matching property are dropped.
 */
using System;
using System.Collections.Generic;

using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class CollectionQuestionLight
    { 
        public int cqg_id { get; set; }
        public string cqg_name { get; set; }
        public string cqg_instructions { get; set; }
        public long cqu_id { get; set; }
        public long cqu_cqg_id { get; set; }
        public int cqu_cqt_id { get; set; }
        public string cqu_question { get; set; }
        public string cqu_instructions { get; set; }
        public string cqu_settings { get; set; }
        public int cqu_order { get; set; }
        public bool cqu_deleted { get; set; }
        public DateTime cqu_insert_utc { get; set; }
        public DateTime cqu_update_utc { get; set; }
        public long cqo_id { get; set; }
        public string cqo_name { get; set; }
        public int cqo_order { get; set; }
        public string cft_code { get; set; }

        public static List<CollectionQuestionLight> GetQuestionsByCmpIdAndTab(int cmpId, int formTypeId)
        {
            // Because the question and option joins are left joins, a group with no questions
            // still yields a row, and a question with three non-deleted options yields three rows
            // that repeat the group and question columns. Deleted groups and options are filtered
            // out, but deleted questions are kept with cqu_deleted set. There is no ORDER BY, so
            // callers must sort by cqu_order and cqo_order themselves.
            var result = Database.Instance.Query<CollectionQuestionLight>(@"select cqg.*, cft.*, cq.*, cqo.* from CollectionQuestionGroup cqg
                    inner join CollectionFormType cft on cqg.cqg_cft_id = cft.cft_id
                    left join CollectionQuestion cq on cq.cqu_cqg_id = cqg.cqg_id
                    left join CollectionQuestionOption cqo on cqo.cqo_cqu_id = cq.cqu_id and cqo.cqo_deleted = 0
                    where cft.cft_cmp_id = ? and cqg.cqg_cft_id = ? and cqg.cqg_deleted = 0", cmpId, formTypeId);
            return result;
        }
    }
}
