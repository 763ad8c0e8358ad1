using Android.App;
using Mitevex.Core.Interfaces;

namespace Mitevex.Droid.DI
{
    /// <summary>
    /// Gives Core the app's string resources by name (for example "loading").
    /// </summary>
    public class ResourceResolver : IResourceResolver
    {
        /// <summary>
        /// The text of the string resource of that name; the key itself when there is none.
        /// </summary>
        public string GetString(string key)
        {
            var context = Application.Context;
            var id = context.Resources.GetIdentifier(key, "string", context.PackageName);
            return id != 0 ? context.GetString(id) : key;
        }
    }
}
