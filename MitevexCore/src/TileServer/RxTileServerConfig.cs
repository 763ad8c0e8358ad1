using System.Collections.Generic;

namespace Mitevex.Core.TileServer
{
    /// <summary>
    /// Prescription (Rx) layer of a field: the tiles of one prescription, by its id.
    /// </summary>
    public class RxTileServerConfig : CFTileServerConfig
    {
        public class TileStrategy
        {
            public static string Prescription = "prescription";
        }

        public RxTileServerConfig(string tileBaseURL, string tileSessionId, string prescriptionId)
        : base(tileBaseURL, tileSessionId, TileStrategy.Prescription, TileInputType.GoogleTileImage)
        {
            Attributes = new Dictionary<string, string> { { "id", prescriptionId } };
        }
    }
}
