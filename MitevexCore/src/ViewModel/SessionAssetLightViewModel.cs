using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// An asset used in the farm's sessions (a SessionAssetLight row), as the work order filter
    /// lists it.
    /// </summary>
    public class SessionAssetLightViewModel
    {
        public long AssetId { get; set; }
        public string AssetName { get; set; }

        public SessionAssetLightViewModel(SessionAssetLight light)
        {
            // The query selects the session's asset id (sna_cf_asset_id); as_id is not read.
            AssetId = light.sna_cf_asset_id;
            AssetName = light.assetName;
        }
    }
}
