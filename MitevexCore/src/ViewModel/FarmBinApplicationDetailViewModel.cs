/*
 * Carries one bin application record between a FarmBinApplicationDetail row and a form.
 * ToViewModel and FromViewModel copy the twelve columns each way, and Insert, Update and Delete
 * save through the row held in model. New records get a negative id before they are written. Clone
 * lets a form start a new record from an existing one: the copy has neither a row nor an id, so
 * Insert treats it as new.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A treatment applied to the crop stored in a bin (a FarmBinApplicationDetail row): when, on
    /// which lot, at what temperature and by whom.
    /// </summary>
    public class FarmBinApplicationDetailViewModel : IViewModel
    {
        /// <summary>
        /// The loaded or created row. Update and Delete act on it, and Clone clears it in the copy.
        /// </summary>
        private IDataModel model;

        public int Id { get; set; }
        public int FarmBinId { get; set; }
        public int CropYear { get; set; }
        public string Type { get; set; }
        public DateTime StartDateTime { get; set; }
        /// <summary>
        /// May be null, and null is copied to and from the row unchanged, as with Temperature.
        /// </summary>
        public DateTime? EndDateTime { get; set; }
        public int? Temperature { get; set; }
        public string TemperatureUnit { get; set; }
        public string ApplicatorName { get; set; }
        public string ApplicatorLicense { get; set; }
        public string ApplicatorComments { get; set; }
        public string LotNumber { get; set; }

        public FarmBinApplicationDetailViewModel()
        {
        }

        public FarmBinApplicationDetailViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var detail = model as FarmBinApplicationDetail;
            // Any other model type, or null, leaves the properties unchanged.
            if (detail != null)
            {
                Id = detail.fbd_id;
                FarmBinId = detail.fbd_fbn_id;
                CropYear = detail.fbd_crop_year;
                Type = detail.fbd_type;
                StartDateTime = detail.fbd_datetime_start;
                EndDateTime = detail.fbd_datetime_end;
                Temperature = detail.fbd_temperature;
                TemperatureUnit = detail.fbd_temperature_unit;
                ApplicatorName = detail.fbd_applicator_name;
                ApplicatorLicense = detail.fbd_applicator_license;
                ApplicatorComments = detail.fbd_applicator_comments;
                LotNumber = detail.fbd_lot_number;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var detail = model as FarmBinApplicationDetail;
            if (detail != null)
            {
                detail.fbd_id = Id;
                detail.fbd_fbn_id = FarmBinId;
                detail.fbd_crop_year = CropYear;
                detail.fbd_type = Type;
                detail.fbd_datetime_start = StartDateTime;
                detail.fbd_datetime_end = EndDateTime;
                detail.fbd_temperature = Temperature;
                detail.fbd_temperature_unit = TemperatureUnit;
                detail.fbd_applicator_name = ApplicatorName;
                detail.fbd_applicator_license = ApplicatorLicense;
                detail.fbd_applicator_comments = ApplicatorComments;
                detail.fbd_lot_number = LotNumber;
            }
        }

        public IDataModel FromViewModel()
        {
            var detail = new FarmBinApplicationDetail();
            FromViewModel(detail);
            return detail;
        }

        public void Get(int id)
        {
            model = new FarmBinApplicationDetail().Get(id);
            ToViewModel(model);
        }

        /// <summary>
        /// An application made on the device takes the next negative id, so it is sent on sync.
        /// </summary>
        public void Insert()
        {
            if (model == null)
            {
                model = new FarmBinApplicationDetail();
            }
            // A nonzero Id is kept, so a record read from an existing row is written with its own
            // id.
            if (Id == 0)
            {
                Id = Database.Instance.GetNextNegativeId("FarmBinApplicationDetail", "fbd_id");
            }
            FromViewModel(model);
            model.Insert();
        }

        public void Update()
        {
            // Without a loaded row, Update saves a new one through Insert, keeping any nonzero Id.
            if (model == null)
            {
                Insert();
                return;
            }
            FromViewModel(model);
            model.Update();
        }

        public void Delete()
        {
            // With Id 0 there is nothing to look up, so no Get(0) query is made and Delete does
            // nothing.
            if (model == null && Id != 0)
            {
                model = new FarmBinApplicationDetail().Get(Id);
            }
            model?.Delete();
        }

        /// <summary>
        /// A copy without a row (Id 0), so Insert saves it as a new application.
        /// </summary>
        public FarmBinApplicationDetailViewModel Clone()
        {
            // MemberwiseClone copies every property. The strings are shared, which ties the two
            // objects together in no way, since strings cannot change; the nullable values are
            // copied.
            var clone = (FarmBinApplicationDetailViewModel)MemberwiseClone();
            // Without this, the copy and the original would share one row object, and saving the
            // copy would overwrite the original's fields in it.
            clone.model = null;
            // Id 0 makes Insert give the copy its own negative id.
            clone.Id = 0;
            return clone;
        }
    }
}
