/*
 * Reads and writes text files by name, saving asynchronously, loading either way, and checks
 * whether a file exists.
 */
using System.Threading.Tasks;

namespace Mitevex.Core
{
    public interface IFileSystemService
    {
        Task SaveTextAsync(string filename, string text);

        Task<string> LoadTextAsync(string filename);

        bool FileExists(string filename);

        string ReadAllText(string filename);
    }
}
