/*
 * Caches localized descriptions, keyed by id, for the language reported by the registered
 * ICurrentLocale service. It covers observation types and their options, and collection questions,
 * their options and question groups. Each lookup first calls SetupLanguages, which reloads all
 * five dictionaries when the language tuple has changed or any dictionary is null. The lookup then
 * returns the cached text or the caller's fallback text. CleanCache clears the language and the
 * dictionaries, so the next lookup reloads them from the data layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core
{
    public class CustomizedLocalizationMananger
    {
        /// <summary>
        /// Created eagerly when the type is first used, and the constructor already loads the
        /// dictionaries, so ICurrentLocale must be registered with ServiceLocator before any access
        /// to Instance.
        /// </summary>
        private static readonly CustomizedLocalizationMananger instance = new CustomizedLocalizationMananger();

        private List<string> PreferedLanguageCodes = new List<string>();
        /// <summary>
        /// Last loaded language; it is compared by value with the locale service's tuple to decide
        /// whether the cached dictionaries are stale.
        /// </summary>
        private Tuple<string, string> CurrentLanguage = new Tuple<string, string>(string.Empty, string.Empty);

        private Dictionary<int, string> observationTypeLanguage;
        private Dictionary<int, string> observationTypeOptionLanguage;
        private Dictionary<long, string> collectionQuestionOptionLanguage;
        private Dictionary<long, string> collectionQuestionLanguage;
        private Dictionary<long, string> collectionQuestionGroupLanguage;

        private CustomizedLocalizationMananger()
        {
            this.SetupLanguages();
        }

        public static CustomizedLocalizationMananger Instance
        {
            get
            {
                return instance;
            }
        }

        public void SetupLanguages()
        {
            Tuple<string, string> language = ServiceLocator.Resolve<ICurrentLocale>().GetCurrentLanguage();
            // Tuple equality compares both items, so a change in either item triggers a reload;
            // the null checks force a reload after CleanCache even when the language is unchanged.
            if (!this.CurrentLanguage.Equals(language) 
                || this.observationTypeLanguage == null
                || this.observationTypeOptionLanguage == null
                || this.collectionQuestionOptionLanguage == null
                || this.collectionQuestionLanguage == null
                || this.collectionQuestionGroupLanguage == null)
            {
                // Stored first so every loader below receives the new language.
                this.CurrentLanguage = language;
                this.observationTypeLanguage = ObservationTypeLanguage.GetLocalizedDescriptionByCurrentLanguage(this.CurrentLanguage);
                this.observationTypeOptionLanguage = ObservationTypeOptionLanguage.GetLocalizedDescriptionByCurrentLanguage(this.CurrentLanguage);
                this.collectionQuestionOptionLanguage = CollectionQuestionOptionLanguage.GetLocalizedDescriptionByCurrentLanguage(this.CurrentLanguage);
                this.collectionQuestionLanguage = CollectionQuestionLanguage.GetLocalizedDescriptionByCurrentLanguage(this.CurrentLanguage);
                this.collectionQuestionGroupLanguage = CollectionQuestionGroupLanguage.GetLocalizedDescriptionByCurrentLanguage(this.CurrentLanguage);
            }
        }

        public void CleanCache()
        { 
            this.CurrentLanguage = new Tuple<string, string>(string.Empty, string.Empty);
            // Nulling the dictionaries is what makes the next SetupLanguages call reload them.
            this.observationTypeLanguage = this.observationTypeOptionLanguage = null;
            this.collectionQuestionOptionLanguage = this.collectionQuestionLanguage = this.collectionQuestionGroupLanguage = null;
        }

        /// <summary>
        /// Returns the localized text when the id has an entry for the current language, otherwise
        /// the passed text; an id with no entry returns txt unchanged.
        /// </summary>
        public string GetObservationType(int id, string txt)
        {
            this.SetupLanguages();
            if (this.observationTypeLanguage.Keys.Contains(id))
            {
                return this.observationTypeLanguage[id];
            }
            return txt;
        }

        public string GetObservationTypeOption(int id, string txt)
        {
            this.SetupLanguages();
            if (this.observationTypeOptionLanguage.Keys.Contains(id))
            {
                return this.observationTypeOptionLanguage[id]; 
            }
            return txt;
        }

        /// <summary>
        /// Same fallback rule as the observation lookups, but keyed by long ids.
        /// </summary>
        public string GetCollectionQuestionOption(long id, string txt)
        {
            this.SetupLanguages();
            if (this.collectionQuestionOptionLanguage.Keys.Contains(id))
            {
                return this.collectionQuestionOptionLanguage[id];
            }
            return txt;
        }

        public string GetCollectionQuestion(long id, string txt)
        {
            this.SetupLanguages();
            if (this.collectionQuestionLanguage.Keys.Contains(id))
            {
                return this.collectionQuestionLanguage[id];
            }
            return txt;
        }

        public string GetCollectionQuestionGroup(long id, string txt)
        {
            this.SetupLanguages();
            if (this.collectionQuestionGroupLanguage.Keys.Contains(id))
            {
                return this.collectionQuestionGroupLanguage[id];
            }
            return txt;
        }
    }
}
