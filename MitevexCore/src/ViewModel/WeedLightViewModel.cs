/*
 * A read-only view of a weed sensitivity rating, holding name, date, rating and comment, built
 * from WeedLight records. Static queries return rating history for the current field, all ratings
 * of a company sorted by name, or frequently or recently used entries. The last two can be
 * narrowed by optional scout, grower and crop filters taken from the session bag. Through
 * ISearchable it exposes the name, the rating and a numeric rating index as display values, and
 * the record date as the search date.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using System.Linq;

namespace Mitevex.Core.ViewModel
{
    public class WeedLightViewModel : IViewModel, ISearchable
    {
        private IDataModel model { get; set; }
        public int Id {get;set;}
        public int CmpId {get;set;}
        public string Name {get;set;}
        public string Description {get;set;}
        public Nullable<DateTime> Date {get;set;}
        public string Rating {get;set;}
        public string Comment { get; set; }

        public string DisplayValue1
        {
            get
            {
                return Name;
            }
        }

        public string DisplayValue2
        {
            get
            {
                return Rating;
            }
        }

        public string DisplayValue3
        {
            get
            {
                return getRatingIndex(Rating);
            }
        }

        public DateTime? SearchDate
        {
            get
            {
                return Date;
            }
        }

        public WeedLightViewModel()
        {

        }

        /// <summary>
        /// Only copies the fields; the private model is not kept.
        /// </summary>
        public WeedLightViewModel(IDataModel model)
        {
            ToViewModel(model);
        }

        /// <summary>
        /// Translates string rating into a number
        /// </summary>
        public string getRatingIndex(string rating)
        {
            // Matching is exact and case-sensitive: High gives 1, Medium gives 2 and Low gives 3.
            // Any other value, including null, gives an empty string.
            string result = "";
            if(rating == "High")
            {
                result = "1";
            }else if(rating == "Medium")
            {
                result = "2";
            }else if(rating == "Low")
            {
                result = "3";
            }
            return result;
        }

        /// <summary>
        /// CmpId and Description are not filled from the record, and a model of another type
        /// changes nothing.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var weedSenstivityRating = model as WeedLight;
            if(weedSenstivityRating != null)
            {
                Id = weedSenstivityRating.wed_id;
                Name = weedSenstivityRating.wed_name;
                Date = weedSenstivityRating.frp_date;
                Rating = weedSenstivityRating.wed_rating;
                Comment = weedSenstivityRating.wed_comment;
            }
        }

        /// <summary>
        /// Reads history for the field held in ViewModelBag.FieldDetailId, passed together with the
        /// report date.
        /// </summary>
        public static List<WeedLightViewModel> GetHistory(DateTime fieldReportDate)
        {
            List<WeedLightViewModel> result = new List<WeedLightViewModel>();

            foreach (var item in WeedLight.GetHistory(ViewModelBag.FieldDetailId, fieldReportDate))
            {
                result.Add(new WeedLightViewModel(item));
            }

            return result;
        }

        public static List<WeedLightViewModel> GetAll(int cmpId)
        {
            List<WeedLight> wedS = WeedLight.GetAll(cmpId);

            // string.Compare is culture-sensitive and sorts a null name before any other name.
            wedS.Sort(delegate (WeedLight x, WeedLight y)
            {
                return string.Compare(x.wed_name, y.wed_name);
            });

            List<WeedLightViewModel> result = new List<WeedLightViewModel>();
            foreach (var item in wedS)
            {
                result.Add(new WeedLightViewModel(item));
            }

            return result;
        }

        /// <summary>
        /// Each show flag left true passes null for its filter. A false flag fills the filter from
        /// the session: the scout's agc_id looked up by login, the farm master, or the current
        /// field's crop. A missing scout record or current field also yields null.
        /// </summary>
        public static List<WeedLightViewModel> GetFrequent(int MinFrequency, bool showAllScouts = true, bool showAllGrowers = true, bool showAllCrops = true)
        {
            int? agcId = null;
            int? farmMasterId = null;
            int? foundCropId = null;

            if (!showAllScouts)
            {
                agcId = DataModel.BrireBexView.GetByLoginId(ViewModelBag.AccountId)?.agc_id;
            }

            if (!showAllGrowers)
            {
                farmMasterId = ViewModelBag.FarmMasterId;
            }

            if (!showAllCrops)
            {
                foundCropId = ViewModelBag.CurrentField?.FoundCropId;
            }

            // The farm master is always passed, separately from the optional grower filter. A
            // current farm without a CmpId sends -1.
            return WeedLight.GetFrequent(MinFrequency, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.CropYear, agcId, farmMasterId, foundCropId)
                            .Select(x => new WeedLightViewModel(x))
                            .ToList();
        }

        /// <summary>
        /// Uses the same filtering as GetFrequent, with a window in days instead of a minimum
        /// frequency.
        /// </summary>
        public static List<WeedLightViewModel> GetRecent(int WithinDays,
            bool showAllScouts = true, bool showAllGrowers = true, bool showAllCrops = true)
        {
            int? agcId = null;
            int? farmMasterId = null;
            int? foundCropId = null;

            if (!showAllScouts)
            {
                agcId = DataModel.BrireBexView.GetByLoginId(ViewModelBag.AccountId)?.agc_id;
            }

            if (!showAllGrowers)
            {
                farmMasterId = ViewModelBag.FarmMasterId;
            }

            if (!showAllCrops)
            {
                foundCropId = ViewModelBag.CurrentField?.FoundCropId;
            }

            return WeedLight.GetRecent(WithinDays, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.CropYear, agcId, farmMasterId, foundCropId)
                            .Select(x => new WeedLightViewModel(x))
                            .ToList();
        }
        public void Insert()
        {

        }

        public void Update()
        {

        }

        public void Delete()
        {

        }

        public void Get(int Id)
        {
            
        }

        public IDataModel FromViewModel()
        {
            return null;
        }

        public void FromViewModel(IDataModel model)
        {
            
        }
    }
}
