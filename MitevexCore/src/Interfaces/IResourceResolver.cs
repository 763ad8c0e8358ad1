/*
 * Looks up a string resource by its key.
 */
namespace Mitevex.Core.Interfaces
{
    public interface IResourceResolver
    {
        string GetString(string key);
    }
}
