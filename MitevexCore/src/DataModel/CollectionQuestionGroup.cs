/*
 * Maps question group rows, each tied to a form type through cqg_cft_id. Besides the per-row Get,
 * Insert, Update and Delete on Database.Instance, a static query lists one company's groups for
 * one form type by joining to CollectionFormType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class CollectionQuestionGroup : IDataModel
    {

        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        [PrimaryKey]
        public long cqg_id { get; set; }
        public int cqg_cft_id { get; set; }
        public int cqg_type { get; set; }
        public long? cqg_parent_cqg_id { get; set; }
        public string cqg_name { get; set; }
        public string cqg_instructions { get; set; }
        public string cqg_settings { get; set; }
        public int cqg_order { get; set; }
        /// <summary>
        /// GetByCmpIdAndCftId does not filter on this flag, unlike the CollectionQuestionLight
        /// query, which keeps only groups where it is 0.
        /// </summary>
        public bool cqg_deleted { get; set; }
        public DateTime cqg_insert_utc { get; set; }
        public DateTime cqg_update_utc { get; set; }
        public IDataModel Get(int id)
        {
            return Database.Instance.Query<CollectionQuestionGroup>("Select * from CollectionQuestionGroup where cqg_id = ?", id).FirstOrDefault();
        }

        /// <summary>
        /// The company is that of the group's form type (CollectionFormType.cft_cmp_id).
        /// </summary>
        public static List<CollectionQuestionGroup> GetByCmpIdAndCftId(int cmpId, int formTypeId)
        {
            // The inner join drops groups whose form type row is missing, and the cft_cmp_id test
            // keeps only form types of cmpId. Deleted groups are not excluded, and rows come in no
            // set order because there is no ORDER BY. An empty list results when nothing matches.
            return Database.Instance.Query<CollectionQuestionGroup>(
                "Select cqg.* from CollectionQuestionGroup cqg inner join CollectionFormType cft on cqg.cqg_cft_id = cft.cft_id where cft.cft_cmp_id = ? and cqg.cqg_cft_id = ?", cmpId, formTypeId);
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
