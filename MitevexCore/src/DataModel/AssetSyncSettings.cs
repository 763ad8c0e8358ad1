/*
 * Stores per-asset sync options, one row per AssetId, with flags for which kinds of data are sent
 * and an auto-sync status. Single-row lookups come both as instance methods returning IDataModel
 * and as static methods returning AssetSyncSettings, and all of them return null on a miss. The
 * farm-level list and the farm-level count apply the same three filters, so the count equals the
 * length of the list.
 */
using SQLite.Net.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    public class AssetSyncSettings : IDataModel
    {
        [PrimaryKey ]
        public long AssetId { get; set; }
        public int FrmId { get; set; }
        public bool SyncEnabled { get; set; }
        public bool SendFields { get; set; }
        public bool SendVehicles { get; set; }
        public bool SendImplements { get; set; }
        public bool SendMaterials { get; set; }
        public bool SendOperators { get; set; }
        /// <summary>
        /// Nullable, unlike InsertUtc and UpdateUtc, so a settings row can exist with no recorded
        /// sync time.
        /// </summary>
        public DateTime? LastSyncUtc { get; set; }
        public DateTime InsertUtc { get; set; }
        public DateTime UpdateUtc { get; set; }
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int AutoSyncStatusId { get; set; }

        public IDataModel Get(int id)
        {
            var list = Database.Instance.Query<AssetSyncSettings>("Select * from AssetSyncSettings where AssetId = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// AssetId is the primary key, so adding FrmId cannot select a different row. It only turns
        /// a row belonging to another farm into null.
        /// </summary>
        public IDataModel Get(int id, int farmId)
        {
            var list = Database.Instance.Query<AssetSyncSettings>("Select * from AssetSyncSettings where AssetId = ? and FrmId = ?", id, farmId);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

        /// <summary>
        /// Static, typed twin of Get(int); no instance or cast is needed.
        /// </summary>
        public static AssetSyncSettings GetById(int id)
        {
            var list = Database.Instance.Query<AssetSyncSettings>("Select * from AssetSyncSettings where AssetId = ?", id);
            if (list.Count > 0)
            {
                return list[0];
            }
            return null;
        }

		/// <summary>
		/// Static, typed twin of Get(int, int), with the same farm check.
		/// </summary>
		public static AssetSyncSettings GetByIdAndFarmId(int id, int farmId)
		{
			var list = Database.Instance.Query<AssetSyncSettings>("Select * from AssetSyncSettings where AssetId = ? and FrmId = ?", id, farmId);
			if (list.Count > 0)
			{
				return list[0];
			}
			return null;
		}

		public static List<AssetSyncSettings> GetEnabledAssetSyncSettings(int farmId)
		{
			// SyncEnabled is compared with the integer MITEVEXConstants.TrueInt. A row is returned
			// only if it also has AutoSyncStatusId equal to AutoSyncStatus.CanAutoSync and the
			// given FrmId.
			return Database.Instance.Query<AssetSyncSettings>("Select * from AssetSyncSettings where SyncEnabled = ? and AutoSyncStatusId = ? and FrmId = ?", MITEVEXConstants.TrueInt, AutoSyncStatus.CanAutoSync, farmId);
		}

        public static int GetEnabledAssetSyncCountByFarmId(int farmId)
        {
            // Uses the same filter as GetEnabledAssetSyncSettings. count(*) returns one row, so
            // the 0 fallback covers only a null or empty result.
            var list = Database.Instance.Query<Util.SqlLiteDataWrapper>("Select count(*) as IntVal from AssetSyncSettings where SyncEnabled = ? and AutoSyncStatusId = ? and FrmId = ?", MITEVEXConstants.TrueInt, AutoSyncStatus.CanAutoSync, farmId);
            if (list != null && list.Count > 0)
            {
                return list[0].IntVal;
            }
            return 0;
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
