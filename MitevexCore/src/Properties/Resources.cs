namespace Mitevex.Core.Properties
{
    /// <summary>
    /// The core's own display strings, through the app's translation of their keys.
    /// </summary>
    public static class Resources
    {
        public static string notSeeded
        {
            get { return "notSeeded".CoreTranslate(); }
        }
    }
}
