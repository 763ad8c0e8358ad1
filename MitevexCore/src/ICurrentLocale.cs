using System;
using System.Collections.Generic;

namespace Mitevex.Core
{
    /// <summary>
    /// Returns the preferred language codes and the current language as a string pair.
    /// </summary>
    public interface ICurrentLocale
    {
        List<string> GetPreferedLanguageCodes();

        Tuple<string, string> GetCurrentLanguage();
    }
}
