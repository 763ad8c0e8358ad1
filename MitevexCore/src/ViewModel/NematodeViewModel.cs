using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A nematode a company scouts for (a Nematode row), and the lists the scouting screens pick from:
    /// all of the company's nematodes (for a crop), and those recently or often recorded on this
    /// farm.
    /// </summary>
    public class NematodeViewModel : IViewModel, ISearchable
    {
        private IDataModel model;

        public int Id { get; set; }
        public int CmpId { get; set; }
        public string Name { get; set; }
        public int? Deleted { get; set; }
        public bool IsSelected { get; set; }

        public string DisplayValue1 => Name;
        public string DisplayValue2 => string.Empty;
        public string DisplayValue3 => string.Empty;
        public DateTime? SearchDate => null;

        public NematodeViewModel()
        {
        }

        public NematodeViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var item = model as Nematode;
            if (item != null)
            {
                Id = item.nem_id;
                CmpId = item.nem_cmp_id;
                Name = item.nem_name;
                Deleted = item.nem_deleted;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var item = model as Nematode;
            if (item != null)
            {
                item.nem_id = Id;
                item.nem_cmp_id = CmpId;
                item.nem_name = Name;
                item.nem_deleted = Deleted;
            }
        }

        public IDataModel FromViewModel()
        {
            var item = new Nematode();
            FromViewModel(item);
            return item;
        }

        public void Get(int id)
        {
            model = new Nematode().Get(id, ViewModelBag.CurrentFarm?.CmpId ?? -1);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new Nematode();
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            if (model == null)
            {
                model = new Nematode();
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            model?.Delete();
        }

        /// <summary>
        /// The company's nematodes, for a crop when one is given, by name.
        /// </summary>
        public static List<NematodeViewModel> GetAll(int cmpId, int? cropId = null, bool restrictPests = false)
        {
            return (Nematode.GetAll(cmpId, cropId, restrictPests) ?? new List<Nematode>())
                .Select(x => new NematodeViewModel(x))
                .OrderBy(x => x.Name, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// The nematodes recorded on this farm in the last days, by the signed-in scouter, for the
        /// current field's grower and for its crop when asked.
        /// </summary>
        public static List<NematodeViewModel> GetRecent(int withinDays = 2, bool byScouter = true, bool byGrower = true, bool byCrop = true)
        {
            return (Nematode.GetRecent(withinDays, ViewModelBag.CurrentFarm?.CmpId ?? -1, ViewModelBag.FarmMasterId, ViewModelBag.CropYear,
                        byScouter ? ViewModelBag.AccountId : null,
                        byGrower ? ViewModelBag.CurrentField?.GfmId : null,
                        byCrop ? ViewModelBag.CurrentField?.FoundCropId : null) ?? new List<Nematode>())
                .Select(x => new NematodeViewModel(x)).ToList();
        }

        /// <summary>
        /// The nematodes recorded on this farm at least the given number of times, with the same
        /// filters as GetRecent.
        /// </summary>
        public static List<NematodeViewModel> GetFrequent(int minFrequency = 2, bool byScouter = true, bool byGrower = true, bool byCrop = true)
        {
            return (Nematode.GetFrequent(minFrequency, ViewModelBag.CurrentFarm?.CmpId ?? -1, ViewModelBag.FarmMasterId, ViewModelBag.CropYear,
                        byScouter ? ViewModelBag.AccountId : null,
                        byGrower ? ViewModelBag.CurrentField?.GfmId : null,
                        byCrop ? ViewModelBag.CurrentField?.FoundCropId : null) ?? new List<Nematode>())
                .Select(x => new NematodeViewModel(x)).ToList();
        }
    }
}
