/*
 * Maps one question type row, holding only a name and timestamps. It uses the same single-row Get,
 * Insert, Update and Delete over Database.Instance as the other collection models.
 */
using System;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class CollectionQuestionType : IDataModel
    {

        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        [PrimaryKey]
        public int cqt_id { get; set; }
        public string cqt_name { get; set; }
        public DateTime cqt_insert_utc { get; set; }
        public DateTime cqt_update_utc { get; set; }
        /// <summary>
        /// Looks the row up by cqt_id and returns null when none exists; the current instance's
        /// fields are not touched.
        /// </summary>
        public IDataModel Get(int id)
        {
            return Database.Instance.Query<CollectionQuestionType>("Select * from CollectionQuestionType where cqt_id = ?", id).FirstOrDefault();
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
