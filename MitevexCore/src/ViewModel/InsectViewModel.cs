using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A insect a company scouts for (a Insect row), and the lists the scouting screens pick from:
    /// all of the company's insects (for a crop), and those recently or often recorded on this
    /// farm.
    /// </summary>
    public class InsectViewModel : IViewModel, ISearchable
    {
        private IDataModel model;

        public int Id { get; set; }
        public int CmpId { get; set; }
        public string Name { get; set; }
        public int? Deleted { get; set; }
        public string ScientificName { get; set; }
        public string Description { get; set; }
        public bool IsSelected { get; set; }

        public string DisplayValue1 => Name;
        public string DisplayValue2 => string.Empty;
        public string DisplayValue3 => string.Empty;
        public DateTime? SearchDate => null;

        public InsectViewModel()
        {
        }

        public InsectViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var item = model as Insect;
            if (item != null)
            {
                Id = item.ins_id;
                CmpId = item.ins_cmp_id;
                Name = item.ins_name;
                Deleted = item.ins_deleted;
                ScientificName = item.ins_scientific_name;
                Description = item.ins_description;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var item = model as Insect;
            if (item != null)
            {
                item.ins_id = Id;
                item.ins_cmp_id = CmpId;
                item.ins_name = Name;
                item.ins_deleted = Deleted;
                item.ins_scientific_name = ScientificName;
                item.ins_description = Description;
            }
        }

        public IDataModel FromViewModel()
        {
            var item = new Insect();
            FromViewModel(item);
            return item;
        }

        public void Get(int id)
        {
            model = new Insect().Get(id, ViewModelBag.CurrentFarm?.CmpId ?? -1);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new Insect();
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            if (model == null)
            {
                model = new Insect();
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            model?.Delete();
        }

        /// <summary>
        /// The company's insects, for a crop when one is given, by name.
        /// </summary>
        public static List<InsectViewModel> GetAll(int cmpId, int? cropId = null, bool restrictPests = false)
        {
            return (Insect.GetAll(cmpId, cropId, restrictPests) ?? new List<Insect>())
                .Select(x => new InsectViewModel(x))
                .OrderBy(x => x.Name, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// The insects recorded on this farm in the last days, by the signed-in scouter, for the
        /// current field's grower and for its crop when asked.
        /// </summary>
        public static List<ISearchable> GetRecent(int withinDays = 2, bool byScouter = true, bool byGrower = true, bool byCrop = true)
        {
            return (Insect.GetRecent(withinDays, ViewModelBag.CurrentFarm?.CmpId ?? -1, ViewModelBag.FarmMasterId, ViewModelBag.CropYear,
                        byScouter ? ViewModelBag.AccountId : null,
                        byGrower ? ViewModelBag.CurrentField?.GfmId : null,
                        byCrop ? ViewModelBag.CurrentField?.FoundCropId : null) ?? new List<Insect>())
                .Select(x => new InsectViewModel(x)).ToList<ISearchable>();
        }

        /// <summary>
        /// The insects recorded on this farm at least the given number of times, with the same
        /// filters as GetRecent.
        /// </summary>
        public static List<ISearchable> GetFrequent(int minFrequency = 2, bool byScouter = true, bool byGrower = true, bool byCrop = true)
        {
            return (Insect.GetFrequent(minFrequency, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CmpId ?? -1, ViewModelBag.CropYear,
                        byScouter ? ViewModelBag.AccountId : null,
                        byGrower ? ViewModelBag.CurrentField?.GfmId : null,
                        byCrop ? ViewModelBag.CurrentField?.FoundCropId : null) ?? new List<Insect>())
                .Select(x => new InsectViewModel(x)).ToList<ISearchable>();
        }
    }
}
