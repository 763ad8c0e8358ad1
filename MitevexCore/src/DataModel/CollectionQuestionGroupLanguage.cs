using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// The description of a collection question group (CollectionQuestionGroup.cqg_id) in one language (cgl_language_code: a culture name such as
    /// "fr-CA" or a two-letter language such as "fr").
    /// </summary>
    public class CollectionQuestionGroupLanguage : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int cgl_id { get; set; }
        public long cgl_cqg_id { get; set; }
        public string cgl_language_code { get; set; }
        public string cgl_description { get; set; }

        public IDataModel Get(int id)
        {
            return Database.Instance.Query<CollectionQuestionGroupLanguage>("select * from CollectionQuestionGroupLanguage where cgl_id = ?", id).FirstOrDefault();
        }

        /// <summary>
        /// The descriptions in the language (culture name, two-letter language) by the id they
        /// describe; a description for the exact culture wins over one for the language alone.
        /// </summary>
        public static Dictionary<long, string> GetLocalizedDescriptionByCurrentLanguage(Tuple<string, string> language)
        {
            var result = new Dictionary<long, string>();
            if (language == null)
                return result;
            var rows = Database.Instance.Query<CollectionQuestionGroupLanguage>("select * from CollectionQuestionGroupLanguage where cgl_language_code in (?, ?)", language.Item1 ?? string.Empty, language.Item2 ?? string.Empty);
            foreach (var row in rows.OrderBy(x => string.Equals(x.cgl_language_code, language.Item1, StringComparison.OrdinalIgnoreCase) ? 1 : 0))
            {
                if (!string.IsNullOrEmpty(row.cgl_description))
                    result[row.cgl_cqg_id] = row.cgl_description;
            }
            return result;
        }

        public void Insert()
        {
            Database.Instance.Insert(this);
        }

        public void Update()
        {
            Database.Instance.Update(this);
        }

        public void Delete()
        {
            Database.Instance.Delete(this);
        }
    }
}
