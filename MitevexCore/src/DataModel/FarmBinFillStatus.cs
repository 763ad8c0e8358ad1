using System;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// A FarmBinFillStatus row as the server syncs it; the farm database patches create the table.
    /// </summary>
    public class FarmBinFillStatus : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        /// <summary>
        /// The row with the given SQLite row id.
        /// </summary>
        public IDataModel Get(int id)
        {
            return Database.Instance.Query<FarmBinFillStatus>("select * from FarmBinFillStatus where rowid = ?", id).FirstOrDefault();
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
