/*
 * Shares an asset's location with its name and UTC update time; sender optional.
 */
using System;

namespace Mitevex.Core
{
    public interface IShareService
    {
        void ShareAssetLocation(double latitude, double longitude, DateTime lastUpdatedUTC, string name, object sender = null);
    }
}
