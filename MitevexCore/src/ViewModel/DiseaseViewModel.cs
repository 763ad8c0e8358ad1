using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A disease a company scouts for (a Disease row), and the lists the scouting screens pick from:
    /// all of the company's diseases (for a crop), and those recently or often recorded on this
    /// farm.
    /// </summary>
    public class DiseaseViewModel : IViewModel, ISearchable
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

        public DiseaseViewModel()
        {
        }

        public DiseaseViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var item = model as Disease;
            if (item != null)
            {
                Id = item.dis_id;
                CmpId = item.dis_cmp_id;
                Name = item.dis_name;
                Deleted = item.dis_deleted;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var item = model as Disease;
            if (item != null)
            {
                item.dis_id = Id;
                item.dis_cmp_id = CmpId;
                item.dis_name = Name;
                item.dis_deleted = Deleted;
            }
        }

        public IDataModel FromViewModel()
        {
            var item = new Disease();
            FromViewModel(item);
            return item;
        }

        public void Get(int id)
        {
            model = new Disease().Get(id, ViewModelBag.CurrentFarm?.CmpId ?? -1);
            ToViewModel(model);
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new Disease();
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            if (model == null)
            {
                model = new Disease();
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            model?.Delete();
        }

        /// <summary>
        /// The company's diseases, for a crop when one is given, by name.
        /// </summary>
        public static List<DiseaseViewModel> GetAll(int cmpId, int? cropId = null, bool restrictPests = false)
        {
            return (Disease.GetAll(cmpId, cropId, restrictPests) ?? new List<Disease>())
                .Select(x => new DiseaseViewModel(x))
                .OrderBy(x => x.Name, StringComparer.CurrentCultureIgnoreCase)
                .ToList();
        }

        /// <summary>
        /// The diseases recorded on this farm in the last days, by the signed-in scouter, for the
        /// current field's grower and for its crop when asked.
        /// </summary>
        public static List<DiseaseViewModel> GetRecent(int withinDays = 2, bool byScouter = true, bool byGrower = true, bool byCrop = true)
        {
            return (Disease.GetRecent(withinDays, ViewModelBag.CurrentFarm?.CmpId ?? -1, ViewModelBag.FarmMasterId, ViewModelBag.CropYear,
                        byScouter ? ViewModelBag.AccountId : null,
                        byGrower ? ViewModelBag.CurrentField?.GfmId : null,
                        byCrop ? ViewModelBag.CurrentField?.FoundCropId : null) ?? new List<Disease>())
                .Select(x => new DiseaseViewModel(x)).ToList();
        }

        /// <summary>
        /// The diseases recorded on this farm at least the given number of times, with the same
        /// filters as GetRecent.
        /// </summary>
        public static List<DiseaseViewModel> GetFrequent(int minFrequency = 2, bool byScouter = true, bool byGrower = true, bool byCrop = true)
        {
            return (Disease.GetFrequent(minFrequency, ViewModelBag.CurrentFarm?.CmpId ?? -1, ViewModelBag.FarmMasterId, ViewModelBag.CropYear,
                        byScouter ? ViewModelBag.AccountId : null,
                        byGrower ? ViewModelBag.CurrentField?.GfmId : null,
                        byCrop ? ViewModelBag.CurrentField?.FoundCropId : null) ?? new List<Disease>())
                .Select(x => new DiseaseViewModel(x)).ToList();
        }
    }
}
