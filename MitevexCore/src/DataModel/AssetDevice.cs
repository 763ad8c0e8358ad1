/*
 * Maps an AssetDevice row, keyed by ad_id, to the local database, with a single-row load plus
 * insert, update and delete.
 */
using System;

namespace Mitevex.Core.DataModel
{
    public class AssetDevice : IDataModel
    {
        [SQLite.Net.Attributes.PrimaryKey ]
        public long ad_id { get; set; }

        public long ad_orgID { get; set; }

        public DateTime ad_st { get; set; }

        public DateTime? ad_et { get; set; }

        public bool ad_current { get; set; }

        public int ad_frm_id { get; set; }

        public long? ad_as_id { get; set; }

        public long? ad_dv_id { get; set; }

        public Guid sys_row_id { get; set; }

        public byte[] sys_row_version { get; set; }


        public IDataModel Get(int id)
        {
            // Although ad_id is a long, this lookup takes an int id. When no row matches it
            // returns null instead of throwing.
            var list = Database.Instance.Query<AssetDevice>("Select * from AssetDevice where ad_id = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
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
            // Delete and Update both locate the row by the ad_id primary key.
            Database.Instance.Delete(this);
        }
    }
}
