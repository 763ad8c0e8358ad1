/*
 * Immutable event payload that carries a disconnect reason, and defaults to NotAtAllIitialized
 * when none is given.
 */
namespace Mitevex.Core
{
    public class SocketDisconnectedEventArg
    {
        public DisconnectReason DisconnectReason { get; private set; }

        public SocketDisconnectedEventArg(DisconnectReason reason = DisconnectReason.NotAtAllIitialized)
        {
            this.DisconnectReason = reason;
        }
    }
}
