/*
 * Records when each asset last synced, keyed by AssetId, so each asset has at most one row.
 * Lookups return null on a miss, and a static query lists the assets synced within the past day.
 */
using SQLite.Net.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class AssetSyncActivity : IDataModel
    {
        [PrimaryKey ]
        public long AssetId { get; set; }
        public int FrmId { get; set; }
        public DateTime LastSyncUtc { get; set; }
        public DateTime InsertUtc { get; set; }
        public DateTime UpdateUtc { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }

        public IDataModel Get(int id)
        {
            var list = Database.Instance.Query<AssetSyncActivity>("Select * from AssetSyncActivity where AssetId = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// AssetId is the primary key, so this finds the same row as Get(id). The only difference
        /// is that it returns null when that row has a different FrmId.
        /// </summary>
        public IDataModel Get(int id, int farmId)
        {
            var list = Database.Instance.Query<AssetSyncActivity>("Select * from AssetSyncActivity where AssetId = ? and FrmId = ?", id, farmId);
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
            Database.Instance.Delete(this);
        }

        /// <summary>
        /// Returns the matching rows, not a count. The window is (now minus 24 h, now]: with now at
        /// 12:00, a sync at 12:00 the previous day is excluded and one at 12:00:01 is included. The
        /// bounds come from DateTime.UtcNow, so stored LastSyncUtc values must be UTC for the
        /// window to line up.
        /// </summary>
        public static List<AssetSyncActivity> GetNumberOfSyncedAssetsInLast24Hours()
        {
			var now = DateTime.UtcNow;
			return Database.Instance.Query<AssetSyncActivity>("Select * from AssetSyncActivity where LastSyncUtc > ? and LastSyncUtc <= ?", now.AddHours(-24), now);
		}
    }
}
