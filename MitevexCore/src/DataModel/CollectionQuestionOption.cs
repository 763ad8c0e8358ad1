/*
 * Maps one answer option of a question, linked to its question through cqo_cqu_id and soft-deleted
 * via cqo_deleted, which the CollectionQuestionLight query filters on. Get, Insert, Update and
 * Delete work on single rows by cqo_id.
 */
using System;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class CollectionQuestionOption : IDataModel
    {
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        [PrimaryKey]
        public long cqo_id { get; set; }
        public long cqo_cqu_id { get; set; }
        public string cqo_name { get; set; }
        public int cqo_order { get; set; }
        public bool cqo_deleted { get; set; }
        public DateTime cqo_insert_utc { get; set; }
        public DateTime cqo_update_utc { get; set; }
        /// <summary>
        /// Returns null when no option has this id.
        /// </summary>
        public IDataModel Get(int id)
        {
            return Database.Instance.Query<CollectionQuestionOption>("Select * from CollectionQuestionOption where cqo_id = ?", id).FirstOrDefault();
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
