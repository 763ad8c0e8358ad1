/*
 * Holds a seed rate per zone and crop year, mapped field for field to and from ZoneSeedRate
 * records. The private model is the persistence target. The default constructor creates an empty
 * one, and the IDataModel constructor and Get replace it. Insert and Update copy the current
 * values into it before saving. GetBySeedId lists all zone rates recorded for one seed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    public class ZoneSeedRateViewModel :IViewModel
    {

        private IDataModel model { get; set; }

        #region interface members

        public int Id { get; set; }
        public int SedId { get; set; }
        public int ZonId { get; set; }
        public string CropYear { get; set; }
        public string Rate { get; set; }
        public Nullable<decimal> Unit { get; set; }

        #endregion


        /// <summary>
        /// Starts with an empty record, so the persistence methods don't meet a null model after
        /// this constructor.
        /// </summary>
        public ZoneSeedRateViewModel()
        {
            model = new ZoneSeedRate();
        }
        /// <summary>
        /// Keeps the given record as the persistence target. A null model, or one that is not a
        /// ZoneSeedRate, leaves all fields at their defaults.
        /// </summary>
        public ZoneSeedRateViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        #region convert

        /// <summary>
        /// Returns a new record and leaves the private model untouched.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var zoneSeedRate = new ZoneSeedRate();
            FromViewModel(zoneSeedRate);

            return zoneSeedRate;
        }

        public void FromViewModel(IDataModel model)
        {
            var zonseedrate = model as ZoneSeedRate;
            if (zonseedrate != null)
            {
                zonseedrate.zsr_id = Id;
                zonseedrate.zsr_sed_id = SedId;
                zonseedrate.zsr_zon_id = ZonId;
                zonseedrate.zsr_crop_year = CropYear;
                zonseedrate.zsr_rate = Rate;
                zonseedrate.zsr_unit = Unit;
            }
        }

        public void ToViewModel(IDataModel model)
        {
            var zonseedrate = model as ZoneSeedRate;
            if(zonseedrate != null)
            {
                Id = zonseedrate.zsr_id;
                SedId = zonseedrate.zsr_sed_id;
                ZonId = zonseedrate.zsr_zon_id;
                CropYear = zonseedrate.zsr_crop_year;
                Rate = zonseedrate.zsr_rate;
                Unit = zonseedrate.zsr_unit;
            }
        }
        #endregion

        public void Get(int Id)
        {
            model = new ZoneSeedRate().Get(Id);
            ToViewModel(model);
        }

        public static List<ZoneSeedRateViewModel> GetBySeedId(int sedId)
        {
            return ZoneSeedRate.GetBySeedId(sedId).Select(x => new ZoneSeedRateViewModel(x)).ToList();
        }

        /// <summary>
        /// The null check only matters after the IDataModel constructor received null, since the
        /// default constructor already supplies a record.
        /// </summary>
        public void Insert()
        {
            if (this.model == null)
                this.model = new ZoneSeedRate();

            FromViewModel(this.model);
            model.Insert();
        }

        /// <summary>
        /// Copies every field, including Id, into the record before saving.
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
