/*
 * A rootstock row per crop type, keyed by crs_id, that loads, inserts, updates and deletes itself
 * through the shared Database instance.
 */
using System;
using SQLite.Net.Attributes;
namespace Mitevex.Core.DataModel
{
    public class CropRootstock : IDataModel
    {
        [PrimaryKey]
        public int crs_id { get; set; }
        public int crs_cct_id { get; set; }
        public int crs_cmp_id { get; set; }
        public string crs_name { get; set; }
        public int crs_order { get; set; }
        /// <summary>
        /// Kept as a flag column; Delete below removes the row outright rather than setting it.
        /// </summary>
        public bool crs_deleted { get; set; }
        public System.Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            // Takes the first row for the id; when no row matches, indexing the empty list throws
            // ArgumentOutOfRangeException instead of returning null.
            return Database.Instance.Query<CropRootstock>("Select * from CropRootstock where crs_id = ?", id)[0];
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
