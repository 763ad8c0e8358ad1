/*
 * Reads and writes FarmBinTransactionAsset rows, which link bta_fbt_id to an asset id. Rows can be
 * looked up singly by bta_id or as a group by bta_fbt_id, and Insert, Update and Delete pass the
 * object straight to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class FarmBinTransactionAsset : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int bta_id { get; set; }
        public int bta_fbt_id { get; set; }
        public long bta_cf_asset_id { get; set; }
        public FarmBinTransactionAsset() { }
        public IDataModel Get(int id)
        {
            // Matches bta_id, not the sys_row_id key, and returns null when no row has it.
            List<FarmBinTransactionAsset> list = Database.Instance.Query<FarmBinTransactionAsset>("Select * from FarmBinTransactionAsset where bta_id = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        public static List<FarmBinTransactionAsset> GetByFbtId(int fbtId)
        {
            // Returns null rather than an empty list when nothing matches, so callers must check
            // for null before iterating.
            List<FarmBinTransactionAsset> list = Database.Instance.Query<FarmBinTransactionAsset>("Select * from FarmBinTransactionAsset where bta_fbt_id = ?", fbtId);
            if (list.Count > 0)
            {
                return list;
            }
            else
            {
                return null;
            }
        }


        public void Insert()
        {
            // The object is written as it stands: bta_id is not assigned here, so the caller must
            // set it first.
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
