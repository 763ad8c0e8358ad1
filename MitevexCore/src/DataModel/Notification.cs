using System;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// A Notification row as the server syncs it; the farm database patches create the table.
    /// A message sent to an account, for one of its farms or (farm_id null) for the whole
    /// account; notification_id is the id the push message carries.
    /// </summary>
    public class Notification : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public string notification_id { get; set; }
        public int account_id { get; set; }
        public int? farm_id { get; set; }
        public string title { get; set; }
        public string message { get; set; }
        public string url { get; set; }
        public DateTime created_utc { get; set; }
        public bool was_read { get; set; }

        /// <summary>
        /// The row with the given SQLite row id.
        /// </summary>
        public IDataModel Get(int id)
        {
            return Database.Instance.Query<Notification>("select * from Notification where rowid = ?", id).FirstOrDefault();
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
