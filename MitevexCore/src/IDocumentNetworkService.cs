/*
 * Downloads a file's bytes from a URL, given authHeader and authKey strings and a cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Mitevex.Core
{
    public interface IDocumentNetworkService
    {
        Task<byte[]> DownloadFile(string url, string authHeader, string authKey, CancellationToken token);
    }
}
