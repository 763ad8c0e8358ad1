/*
 * Stores one question row and its link to a question group, reading and writing through
 * Database.Instance. Update and Delete locate the row by the cqu_id primary key, so that key must
 * be set before either is called.
 */
using System;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class CollectionQuestion : IDataModel
    {

        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        [PrimaryKey]
        public long cqu_id { get; set; }
        /// <summary>
        /// Holds the owning group's cqg_id; CollectionQuestionLight joins on this column to list a
        /// group's questions.
        /// </summary>
        public long cqu_cqg_id { get; set; }
        public int cqu_cqt_id { get; set; }
        public string cqu_question { get; set; }
        public string cqu_instructions { get; set; }
        public string cqu_settings { get; set; }
        public int cqu_order { get; set; }
        public bool cqu_deleted { get; set; }
        public DateTime cqu_insert_utc { get; set; }
        public DateTime cqu_update_utc { get; set; }
        /// <summary>
        /// The int id is widened to match the long cqu_id key, so questions whose ids lie beyond
        /// the int range can't be fetched through this method. No match gives null.
        /// </summary>
        public IDataModel Get(int id)
        {
            return Database.Instance.Query<CollectionQuestion>("Select * from CollectionQuestion where cqu_id = ?", id).FirstOrDefault();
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
