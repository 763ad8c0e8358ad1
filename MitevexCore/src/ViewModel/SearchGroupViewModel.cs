using System.Collections.Generic;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// One group of a grouped list: its title, the items under it and, for lists of volumes, the
    /// group's total in its unit. Groupable keeps the id (as text) of what the group stands for,
    /// such as the bin, field or contract the items were grouped by.
    /// </summary>
    public class SearchGroupViewModel
    {
        public string Title { get; set; }
        public List<ISearchable> Items { get; set; }
        public decimal Total { get; set; }
        public string Unit { get; set; }
        public string Groupable { get; set; }

        public SearchGroupViewModel(string title)
        {
            Title = title;
            Items = new List<ISearchable>();
        }
    }
}
