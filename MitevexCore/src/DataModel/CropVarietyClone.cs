/*
 * A clone row under a crop variety, keyed by cvc_id, that loads and persists itself through the
 * shared Database instance.
 */
using System;
using SQLite.Net.Attributes;
namespace Mitevex.Core.DataModel
{
    public class CropVarietyClone : IDataModel
    {
        [PrimaryKey]
        public int cvc_id { get; set; }
        public int cvc_cvr_id { get; set; }
        public int cvc_cmp_id { get; set; }
        public string cvc_name { get; set; }
        public int cvc_order { get; set; }
        /// <summary>
        /// Stored as a column only; Delete removes the row instead of setting this flag.
        /// </summary>
        public bool cvc_deleted { get; set; }
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            // Returns the first match; when the id has no row, the empty list's indexer throws
            // ArgumentOutOfRangeException.
            return Database.Instance.Query<CropVarietyClone>("Select * from CropVarietyClone where cvc_id = ?", id)[0];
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
