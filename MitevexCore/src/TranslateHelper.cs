namespace Mitevex.Core
{
    /// <summary>
    /// Holds the platform's translation service (set by the app's activities at start), through
    /// which shared code turns a string key into the text of the current language.
    /// </summary>
    public class TranslateHelper
    {
        private static readonly TranslateHelper instance = new TranslateHelper();

        public static TranslateHelper Instance
        {
            get { return instance; }
        }

        public ITranslateService Handler { get; set; }

        /// <summary>
        /// Without a handler, or for a key it does not know, the key itself is the text.
        /// </summary>
        public string Translate(string key)
        {
            if (Handler == null || key == null)
                return key;
            return Handler.Translate(key) ?? key;
        }
    }
}
