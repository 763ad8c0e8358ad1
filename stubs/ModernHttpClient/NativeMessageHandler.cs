// Stand-in for ModernHttpClient's NativeMessageHandler (the phone's native HTTP stack): .NET's own HttpClientHandler.
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ModernHttpClient
{
    /// <summary>The message handler the app gives its HttpClients; requests go out through HttpClientHandler.</summary>
    public class NativeMessageHandler : HttpClientHandler
    {
        static int inFlight;

        /// <summary>Requests sent and not yet answered (the host waits for them before it shows the screen).</summary>
        public static int InFlight => Volatile.Read(ref inFlight);

        public NativeMessageHandler()
        {
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Interlocked.Increment(ref inFlight);
            try { return await base.SendAsync(request, cancellationToken).ConfigureAwait(false); }
            finally { Interlocked.Decrement(ref inFlight); }
        }
    }
}
