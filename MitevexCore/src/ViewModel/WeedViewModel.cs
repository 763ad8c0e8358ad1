/*
 * An editable weed entry with a name and a Latin name, mapped to and from Weed records. It is
 * persisted through the private model set by the IDataModel constructor, Get or Insert. Static
 * helpers list a company's weeds sorted by name, the frequently or recently used weeds for the
 * current farm, and rating history, which comes back as WeedLightViewModel items. As an
 * ISearchable it shows only the name and has no search date.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    public class WeedViewModel:IViewModel, ISearchable
    {
        private IDataModel model { get; set; }
        public int Id { get; set; }
        public int CmpId { get; set; }
        public Nullable<int> AgcId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string LatinName { get; set; }
        public Nullable<int> Deleted { get; set; }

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
                return "";
            }
        }

        public string DisplayValue3
        {
            get
            {
                return "";
            }
        }

        public DateTime? SearchDate
        {
            get
            {
                return null;
            }
        }
        

        public WeedViewModel()
        {

        }

        public WeedViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        /// <summary>
        /// Fills only Id, Name and LatinName, leaving CmpId, AgcId, Description and Deleted as they
        /// were. A model of another type changes nothing.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var rtWd = model as Weed;
            if(rtWd!= null)
            {
                Id = rtWd.wed_id;
                Name = rtWd.wed_name;
                LatinName = rtWd.wed_latin_name;
                // A null Latin name becomes an empty string, so a later FromViewModel writes back
                // an empty string rather than null.
                if (LatinName == null)
                    LatinName = "";
                
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var rtWd = model as Weed;
            if(rtWd!=null)
            {
                rtWd.wed_id = Id;
                rtWd.wed_name = Name;
                rtWd.wed_latin_name = LatinName;
                
            }
        }

        /// <summary>
        /// Builds a new Weed with only the id, name and Latin name, leaving the private model
        /// untouched.
        /// </summary>
        public IDataModel FromViewModel()
        {
            return new Weed
            {
                wed_id = Id,
                wed_name = Name,
                wed_latin_name = LatinName
            };
        }

        public void Get(int Id)
        {
            model = new Weed().Get(Id);
            ToViewModel(model);

        }

        public static List<WeedViewModel> GetAll(int cmpId)
        {
            var rtWd = Weed.GetAll(cmpId);

            // Sorted by name with the culture-sensitive string.Compare, so null names come first.
            rtWd.Sort(delegate (Weed x, Weed y)
            {
                return string.Compare(x.wed_name, y.wed_name);
            });

            var result = new List<WeedViewModel>();
            foreach (var item in rtWd)
            {
                result.Add(new WeedViewModel(item));
            }

            return result;
        }

        /// <summary>
        /// Defaults to a minimum frequency of 2. The farm is the session farm master, and a current
        /// farm without a CmpId passes -1.
        /// </summary>
        public static List<WeedViewModel> GetFrequent(int MinFrequency = 2)
        {
            List<WeedViewModel> result = new List<WeedViewModel>();
            foreach(var item in Weed.GetFrequent(MinFrequency, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId??-1))
            {
                result.Add(new WeedViewModel(item));
            }

            return result;
        }

        /// <summary>
        /// Defaults to a two-day window and passes the same farm and company arguments as
        /// GetFrequent.
        /// </summary>
        public static List<WeedViewModel> GetRecent(int WithinDays = 2)
        {
            List<WeedViewModel> result = new List<WeedViewModel>();
            foreach (var item in Weed.GetRecent(WithinDays, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? -1))
            {
                result.Add(new WeedViewModel(item));
            }

            return result;
        }

        /// <summary>
        /// Delegates to WeedLightViewModel, so the items are rating views rather than WeedViewModel
        /// instances.
        /// </summary>
        public static List<WeedLightViewModel> GetHistory(DateTime fieldReportDate)
        {
            return WeedLightViewModel.GetHistory(fieldReportDate);
        }

        /// <summary>
        /// Creates an empty Weed when no model exists yet, then copies the current values into it
        /// before inserting.
        /// </summary>
        public void Insert()
        {
            if (this.model == null)
                this.model = new Weed();

            FromViewModel(this.model);
            model.Insert();
        }

        /// <summary>
        /// Needs a model from the constructor, Get or Insert, because FromViewModel skips a null
        /// one.
        /// </summary>
        public void Update()
        {
            FromViewModel(this.model);
            model.Update();
        }

        public void Delete()
        {
            model.Delete();
        }
    }
}
