/*
 * Turns a base string into its translation through one call.
 */
namespace Mitevex.Core
{
    public interface ITranslateService
    {
        string Translate(string baseString);
    }
}
