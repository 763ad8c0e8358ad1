using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// When an asset of a farm last synced its machine data.
    /// </summary>
    public class AssetSyncActivityViewModel
    {
        private AssetSyncActivity model;

        public long AssetId { get; set; }
        public int FrmId { get; set; }
        public DateTime? LastSyncUtc { get; set; }

        public void Get(int assetId, int farmId)
        {
            model = new AssetSyncActivity().Get(assetId, farmId) as AssetSyncActivity;
            AssetId = assetId;
            FrmId = farmId;
            LastSyncUtc = model?.LastSyncUtc;
        }

        /// <summary>
        /// The activity rows of the assets that synced in the last 24 hours.
        /// </summary>
        public static List<AssetSyncActivity> GetLatestSyncedVehicleIds()
        {
            return AssetSyncActivity.GetNumberOfSyncedAssetsInLast24Hours();
        }
    }
}
