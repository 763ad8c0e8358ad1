/*
 * Reports the network as not reachable whenever the helper finds the current activity has no
 * internet connection.
 */
using Mitevex.Core;
using Mitevex.Droid;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.DependencyServices {
    class ReachabilityService : IReachabilityService
    {
        public bool IsNetworkNotReachable()
        {
            return !ActivityHelper.IsConnectedToInternet(MyApplication.GetCurrentActivty);
        }
    }
}
