/*
 * Opens a document given a path and a file name.
 */
namespace Mitevex.Core.Interfaces
{
    public interface IStorageDocumentProcessor
    {
        void Open(string path, string fileName);
    }
}
