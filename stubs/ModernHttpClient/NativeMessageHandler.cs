// Stand-in for ModernHttpClient's NativeMessageHandler (the phone's native HTTP stack): .NET's own HttpClientHandler.
using System.Net.Http;

namespace ModernHttpClient
{
    /// <summary>The message handler the app gives its HttpClients; requests go out through HttpClientHandler.</summary>
    public class NativeMessageHandler : HttpClientHandler
    {
        public NativeMessageHandler()
        {
        }
    }
}
