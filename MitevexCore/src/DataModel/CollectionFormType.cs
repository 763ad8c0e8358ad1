/*
 * Maps one CollectionFormType row through the shared Database.Instance connection. Get reads a row
 * by cft_id, and Insert, Update and Delete write this object's own columns, with cft_id as the key
 * that Update and Delete match on.
 */
using System;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class CollectionFormType : IDataModel
    {

        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        [PrimaryKey]
        public int cft_id { get; set; }
        public int cft_cmp_id { get; set; }
        public string cft_code { get; set; }
        public string cft_name { get; set; }
        public string cft_description { get; set; }
        public string cft_settings { get; set; }
        public DateTime cft_insert_utc { get; set; }
        public DateTime cft_update_utc { get; set; }
        /// <summary>
        /// Get ignores the current instance and returns a separate object for the row whose cft_id
        /// equals id. It returns null when no row matches, because FirstOrDefault yields null on an
        /// empty result.
        /// </summary>
        public IDataModel Get(int id)
        {
            return Database.Instance.Query<CollectionFormType>("Select * from CollectionFormType where cft_id = ?", id).FirstOrDefault();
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
