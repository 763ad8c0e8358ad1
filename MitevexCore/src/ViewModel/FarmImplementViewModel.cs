/*
 * Copies a FarmImplement row into editable properties and back, and inserts, updates or deletes
 * that row. ToViewModel fills the properties, the cost in the account's area unit and the
 * implement's profiles. FromViewModel writes the editable values onto a row and stamps its update
 * time. The private model field holds the row that the loading constructor, Get, Insert or Update
 * last used, and the save methods act on that row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// An implement of the farm with its cost per hectare (UnitCost) and per display area unit
    /// (DisplayUnitCost), and its profiles.
    /// </summary>
    public class FarmImplementViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// The row behind this object; it stays null after the parameterless constructor until Get,
        /// Insert or Update sets it.
        /// </summary>
        private IDataModel model;

        public int Id { get; set; }
        public string Name { get; set; }
        public double? UnitCost { get; set; }
        public decimal? DisplayUnitCost { get; set; }
        public bool IsRetired { get; set; }
        public int FrmId { get; set; }
        public string ExternalStorageKey { get; set; }
        public List<ImplementProfile> ImplementProfiles { get; set; } = new List<ImplementProfile>();
        public bool IsSelected { get; set; }

        public string DisplayValue1 => Name;
        public string DisplayValue2 => string.Empty;
        public string DisplayValue3 => string.Empty;
        public DateTime? SearchDate => null;

        public FarmImplementViewModel()
        {
        }

        public FarmImplementViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var implement = model as FarmImplement;
            // Any other model type is ignored and the properties keep their values.
            if (implement == null)
            {
                return;
            }
            Id = implement.impl_id;
            Name = implement.impl_name;
            UnitCost = implement.impl_unitCost;
            IsRetired = implement.impl_isRetired;
            FrmId = implement.impl_frm_id;
            ExternalStorageKey = implement.ExternalStorageKey;
            // The stored cost is per hectare and is converted to the current area unit; it stays
            // null when no cost is stored.
            DisplayUnitCost = UnitCost.HasValue
                ? Unit.ConvertToDisplayAreaCost(ViewModelBag.GetAreaUnit(), "ha", (decimal)UnitCost.Value)
                : null;
            // A null profile list becomes an empty one so callers can enumerate it without a null
            // check.
            ImplementProfiles = ImplementProfile.GetAllImplementProfilesByImplementId(Id) ?? new List<ImplementProfile>();
        }

        public void FromViewModel(IDataModel model)
        {
            var implement = model as FarmImplement;
            if (implement == null)
            {
                return;
            }
            implement.impl_id = Id;
            implement.impl_name = Name;
            // The per-hectare UnitCost is the stored value; DisplayUnitCost is only derived when
            // loading.
            implement.impl_unitCost = UnitCost;
            implement.impl_isRetired = IsRetired;
            implement.impl_frm_id = FrmId;
            // Every write stamps the current UTC time, even when no value changed.
            implement.impl_updateUTC = DateTime.UtcNow;
        }

        public IDataModel FromViewModel()
        {
            var implement = new FarmImplement();
            FromViewModel(implement);
            return implement;
        }

        public void Get(int id)
        {
            model = FarmImplement.GetById(id);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new FarmImplement();
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            if (model == null)
            {
                // Without a remembered row, the stored one is fetched by Id. When Id matches no
                // row, Update is called on a fresh FarmImplement that carries these values.
                model = FarmImplement.GetById(Id) ?? new FarmImplement();
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // Does nothing when no row has been loaded or saved.
            model?.Delete();
        }
    }
}
