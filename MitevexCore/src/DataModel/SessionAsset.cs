/*
 * Maps a SessionAsset row, which ties an asset (sna_cf_asset_id) to a session (sna_ssn_id) with a
 * duration, area and cost, and reads and writes it through Database.Instance. Lookups go by asset,
 * by asset and session together, or by session. New rows can take an id from GetNextNegativeId.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.Util;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    public class SessionAsset : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public long sna_id { get; set; }
        public long sna_ssn_id { get; set; }
        public long sna_cf_asset_id { get; set; }
        public double sna_duration { get; set; }
        public decimal sna_area { get; set; }
        public decimal sna_unit_cost { get; set; }
        /// <summary>
        /// sna_unit_cost and sna_total_cost are stored as assigned; nothing in this class derives
        /// one from the other or from this flag.
        /// </summary>
        public bool sna_charge_by_area { get; set; }
        public decimal sna_total_cost { get; set; }
        public IDataModel Get(int id)
        {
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

        public IDataModel GetByAssetID(long id)
        {
            // Indexes the first row directly, so an asset with no rows throws
            // ArgumentOutOfRangeException instead of returning null as GetByAssetIDAndSessionID
            // does.
            return Database.Instance.Query<SessionAsset>("Select * from SessionAsset where sna_cf_asset_id = ?", id)[0];
        }

        public IDataModel GetByAssetIDAndSessionID(long assetId, long sessionId)
        {
            List<SessionAsset> records = Database.Instance.Query<SessionAsset>("select * from SessionAsset where sna_cf_asset_id = ? and sna_ssn_id = ?",
                                                       assetId, sessionId);
            if (records!= null && records.Count > 0)
            {
                return records[0];
            }
            return null;
        }

        public static long GetNextNegativeId()
        {
            // Passes this table and its sna_id column to Database.GetNextNegativeId.
            return Database.Instance.GetNextNegativeId("SessionAsset", "sna_id");
        }

        public static List<SessionAsset> GetBySessionID(long sessionId)
        {
            // Returns an empty list, not null, when the session has no assets.
            List<SessionAsset> assets = Database.Instance.Query<SessionAsset>("Select * from SessionAsset where sna_ssn_id = ?", sessionId);
            if (assets != null && assets.Count > 0)
            {
                return assets;
            }
            return new List<SessionAsset>();
        }
    }
}
