/*
 * Reports the device language: the .NET UI culture name with its two-letter code, and the Java
 * default locale as a single language-country code.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Mitevex.Core;

namespace Mitevex.Droid
{
    public class CurrentLocaleService : ICurrentLocale
    {

        public Tuple<string, string> GetCurrentLanguage()
        {
            var currentUICulture = CultureInfo.CurrentUICulture;

            return new Tuple<string, string>(currentUICulture.Name, currentUICulture.TwoLetterISOLanguageName);
        }

        public List<string> GetPreferedLanguageCodes()
        {
            var list = new List<string>();

            var info = Java.Util.Locale.Default;

            // Joins with a hyphen, so "en" and "US" give "en-US".
            list.Add(info.Language + "-" + info.Country);
            return list;
        }
    }
}
