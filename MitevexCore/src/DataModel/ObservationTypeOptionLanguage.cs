using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net.Attributes;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// The description of a observation type option (ObservationTypeOption.obo_id) in one language (ool_language_code: a culture name such as
    /// "fr-CA" or a two-letter language such as "fr").
    /// </summary>
    public class ObservationTypeOptionLanguage : IDataModel
    {
        [PrimaryKey]
        public Guid sys_row_id { get; set; }
        public byte[] sys_row_version { get; set; }
        public int ool_id { get; set; }
        public int ool_obo_id { get; set; }
        public string ool_language_code { get; set; }
        public string ool_description { get; set; }

        public IDataModel Get(int id)
        {
            return Database.Instance.Query<ObservationTypeOptionLanguage>("select * from ObservationTypeOptionLanguage where ool_id = ?", id).FirstOrDefault();
        }

        /// <summary>
        /// The descriptions in the language (culture name, two-letter language) by the id they
        /// describe; a description for the exact culture wins over one for the language alone.
        /// </summary>
        public static Dictionary<int, string> GetLocalizedDescriptionByCurrentLanguage(Tuple<string, string> language)
        {
            var result = new Dictionary<int, string>();
            if (language == null)
                return result;
            var rows = Database.Instance.Query<ObservationTypeOptionLanguage>("select * from ObservationTypeOptionLanguage where ool_language_code in (?, ?)", language.Item1 ?? string.Empty, language.Item2 ?? string.Empty);
            foreach (var row in rows.OrderBy(x => string.Equals(x.ool_language_code, language.Item1, StringComparison.OrdinalIgnoreCase) ? 1 : 0))
            {
                if (!string.IsNullOrEmpty(row.ool_description))
                    result[row.ool_obo_id] = row.ool_description;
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
