/*
 * Wraps a GuidancePattern data row for lists and search. The constructor copies the row's fields
 * into settable properties. The ISearchable members give name, type and creation time for display
 * and date filtering. GetById loads a row by its Guid and wraps it, returning null when no row is
 * found.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A guidance pattern (AB line, curve or pivot) of a field, identified by a Guid.
    /// </summary>
    public class GuidancePatternViewModel : ISearchable
    {
        private GuidancePattern model;

        public Guid ID { get; set; }
        public int Id { get; set; }
        public int FrmId { get; set; }
        public int FldId { get; set; }
        public int CropYear { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public Guid GroupId { get; set; }
        public DateTime? CreatedUtc { get; set; }
        public bool IsSelected { get; set; }

        public string DisplayValue1 => Name;
        public string DisplayValue2 => Type;
        public string DisplayValue3 => string.Empty;
        public DateTime? SearchDate => CreatedUtc;

        public GuidancePatternViewModel()
        {
        }

        public GuidancePatternViewModel(GuidancePattern model)
        {
            // A null model is kept as given and leaves every property at its default, so the
            // result matches the parameterless constructor.
            this.model = model;
            if (model != null)
            {
                // The row's Guid key goes to ID; the int Id property is not filled here.
                ID = model.Id;
                FrmId = model.FrmId;
                FldId = model.FldId;
                CropYear = model.CropYear;
                Name = model.Name;
                Type = model.Type;
                GroupId = model.GroupId;
                CreatedUtc = model.CreatedUtc;
            }
        }

        public static GuidancePatternViewModel GetById(Guid id)
        {
            var pattern = GuidancePattern.GetById(id);
            return pattern != null ? new GuidancePatternViewModel(pattern) : null;
        }
    }
}
