/*
 * Syncs asset data for one farm id, returning a bool asynchronously.
 */
using System.Threading.Tasks;

namespace Mitevex.Core
{
    public interface IMitevexSyncService
    {
        Task<bool> SyncAssetData(int farmId);
    }
}
