/*
 * Reports whether the network is not reachable; true means no network.
 */
namespace Mitevex.Core
{
    public interface IReachabilityService
    {
        bool IsNetworkNotReachable();
    }
}
