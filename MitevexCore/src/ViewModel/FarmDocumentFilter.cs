/*
 * Holds a user's document filter choices: a free-text filter, lists of field ids, document types
 * and years, and a folder.
 */
using Mitevex.Core.ViewModel.FarmDocuments;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class FarmDocumentFilter
    {
        public string FilterText { get; set; } = string.Empty;
        /// <summary>
        /// Checks only the three lists; the text and the folder do not count.
        /// </summary>
        public bool IsFilterApply => FieldIds.Any() || Types.Any() || Years.Any();
        public bool IsFilterTextApply => !string.IsNullOrEmpty(FilterText);
        public List<int> FieldIds { get; set; } = new List<int>();
        public List<FarmDocumentType> Types { get; set; } = new List<FarmDocumentType>();
        public List<int> Years { get; set; } = new List<int>();
        public string Folder { get; set; } = "";
    }
}
