/*
 * Maps a stored FarmEvent record (a rain or irrigation entry for a farm) onto editable properties
 * and back, and wraps that record's load, insert, update and delete calls. The private model field
 * holds the backing record. It is set by the data-model constructor, Get and
 * GetForFieldIrrigation, or created by the insert methods; Update and Delete use it as it stands.
 * Dates cross the boundary in UTC and are held locally in Date. Display properties turn Detail
 * codes and rainfall amounts into text, converting units from the account's settings. The
 * field-irrigation variants also create or remove an EventField row tying the event to a field and
 * crop year.
 */
using Mitevex.Core.DataModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    public class FarmEventViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// Backing FarmEvent that ToViewModel reads from and FromViewModel writes into; persistence
        /// calls go through this object.
        /// </summary>
        IDataModel model { get; set; }

        public int Id { get; set; }
        public int? FrmId { get; set; }
        public int CropYear { get; set; }
        public DateTime? DateUTC { get; set; }
        public DateTime? Date { get; set; }
        public int? Type { get; set; }
        [Required("detailRequired")]
        public int? Detail { get; set; }
        public string Comments { get; set; }
        [Required("amountRequired")]
        public decimal? Rainfall { get; set; }
        public string RainfallUnit { get; set; }
        public string Source { get; set; }
        public string TransactionSrc { get; set; }
        public string TransactionId { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string TransactionUser { get; set; }
        public long? MaterialId { get; set; }

        #region Display Values
        /// <summary>
        /// Only codes 10 and 21 have names: 10 reads as "Irrigation" and 21 as "Rain". Any other
        /// code reads as an empty string, while a null Detail reads as "Rain". The setter changes
        /// Detail only for those two exact strings and ignores anything else.
        /// </summary>
        public string DetailString
        {
            get
            {
                if (Detail.HasValue)
                {
                    if (Detail.Value == 10)
                        return "Irrigation";
                    else if (Detail.Value == 21)
                        return "Rain";
                    else
                        return "";
                }
                else
                    return "Rain";
            }

            set
            {
                if (value == "Irrigation")
                    Detail = 10;
                else if (value == "Rain")
                    Detail = 21;
            }
        }

        public string FieldIrrigationType { get; set; }

        /// <summary>
        /// Formats the local Date as a short day-and-month label, or an empty string when there is
        /// no date.
        /// </summary>
        public string DisplayValue1
        {
            get
            {
                if (Date.HasValue)
                    return Date.Value.ToString("ddd, MMM. dd");
                else
                    return "";
            }
        }

        /// <summary>
        /// Loads account settings on every read to choose inches or millimetres. An empty
        /// RainfallUnit or the first IrrigationAmountUnit entry is treated as inches. For example,
        /// a non-metric account with Rainfall 2 in that unit shows 2 followed by an inch mark. A
        /// metric account with the same value passes it through Unit.Convert from inches to mm. A
        /// null Rainfall shows zero, but that branch picks the unit from the area unit ("ac")
        /// rather than the volume setting.
        /// </summary>
        public string DisplayValue2
        {
            get
            {
                var accountSettingsViewModel = new AccountSettingsViewModel();
                accountSettingsViewModel.GetAllSettings(ViewModelBag.AccountId);

                if (Rainfall != null)
                {
                    if (!accountSettingsViewModel.VolumeMetric.GetValueOrDefault(false))
                    {
                        if (string.IsNullOrEmpty(RainfallUnit) || RainfallUnit == Constants.IrrigationAmountUnit[0])
                            return Rainfall.Value + "\"";
                        else
                            return Unit.Convert("mm", "inches", Rainfall.Value).ToString() + "\"";
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(RainfallUnit) || RainfallUnit == Constants.IrrigationAmountUnit[0])
                            return Unit.Convert("inches", "mm", Rainfall.Value).ToString() + CommonExtensions.CoreTranslate("millimetersAbbr");
                        else
                            return Rainfall.Value + CommonExtensions.CoreTranslate("millimetersAbbr");
                    }
                }
                else
                {
                    if (ViewModelBag.GetAreaUnit() == "ac")
                        return "0.00\"";
                    else
                        return "0.00" + CommonExtensions.CoreTranslate("millimetersAbbr");
                }
            }
        }

        public string DisplayValue3
        {
            get
            {
                return DetailString;
            }
        }
        #endregion

        /// <summary>
        /// Exposes the local Date, not DateUTC, for ISearchable.
        /// </summary>
        public DateTime? SearchDate { get { return this.Date != null ? this.Date.Value : null; } }

        public FarmEventViewModel() { }
        /// <summary>
        /// Keeps the record so a later Update or Delete acts on the same object.
        /// </summary>
        public FarmEventViewModel(IDataModel model)
        {
            this.model = model;
            this.ToViewModel(model);
        }

        #region Updating
        /// <summary>
        /// Does nothing unless the argument is a FarmEvent. The stored evt_date becomes DateUTC,
        /// and Date is then derived from it by converting to local time.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var m = model as FarmEvent;
            if (m != null)
            {
                Id = m.evt_id;
                FrmId = m.evt_frm_id;
                CropYear = m.evt_crop_year;
                DateUTC = m.evt_date;
                Type = m.evt_type;
                Detail = m.evt_detail;
                Comments = m.evt_comments;
                Rainfall = m.evt_rainfall;
                RainfallUnit = m.evt_rainfall_unit;
                Source = m.evt_source;
                TransactionSrc = m.evt_transaction_src;
                TransactionId = m.evt_transaction_id;
                TransactionDate = m.evt_transaction_date;
                TransactionUser = m.evt_transaction_user;
                MaterialId = m.evt_cf_material_id;

                // display values
                if (Detail == 21)
                    DetailString = "Rain";
                else if (Detail == 10)
                    DetailString = "Irrigation";

                Date = DateUTC != null ? DateUTC.Value.ToLocalTime() : null;
            }
        }
        /// <summary>
        /// Date is the editable value, so DateUTC is recomputed from it before copying. Without
        /// that step, an edited Date would not reach evt_date. Non-FarmEvent arguments are left
        /// untouched.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var m = model as FarmEvent;
            if (m != null)
            {
                // convert to utc
                DateUTC = Date != null ? Date.Value.ToUniversalTime() : null;

                m.evt_id = Id;
                m.evt_frm_id = FrmId;
                m.evt_crop_year = CropYear;
                m.evt_date = DateUTC;
                m.evt_type = Type;
                m.evt_detail = Detail;
                m.evt_comments = Comments;
                m.evt_rainfall = Rainfall;
                m.evt_rainfall_unit = RainfallUnit;
                m.evt_source = Source;
                m.evt_transaction_src = TransactionSrc;
                m.evt_transaction_id = TransactionId;
                m.evt_transaction_date = TransactionDate;
                m.evt_transaction_user = TransactionUser;
                m.evt_cf_material_id = MaterialId;

                // display values
                if (DetailString == "Rain")
                    Detail = 21;
                else if (DetailString == "Irrigation")
                    Detail = 10;
            }
        }
        /// <summary>
        /// Builds a fresh FarmEvent from the current property values without touching the backing
        /// model field.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var model = new FarmEvent();
            FromViewModel(model);
            return model;
        }

        public void Get(int Id)
        {
            this.model = new FarmEvent().Get(Id);
            this.ToViewModel(this.model);
        }

        /// <summary>
        /// FieldIrrigationType is set only when a FieldIrrigation exists for that field and crop
        /// year; otherwise it keeps its previous value.
        /// </summary>
        public void GetForFieldIrrigation(int id, int fieldId, int cropYear)
        {
            this.model = new FarmEvent().Get(id);
            this.ToViewModel(this.model);

            // type
            var fieldIrrigation = FieldIrrigation.GetByFieldIdAndCropYear(fieldId, cropYear);
            if (fieldIrrigation != null)
                FieldIrrigationType = fieldIrrigation.irr_source;
        }

        /// <summary>
        /// Each returned item wraps its own FarmEvent, so it can be updated or deleted directly.
        /// </summary>
        public static List<FarmEventViewModel> GetAllForFarm(int farmId)
        {
            return FarmEvent.GetAllForFarm(farmId).Select(x => new FarmEventViewModel(x)).ToList();
        }

        public static List<FarmEventViewModel> GetAllForField(int fieldId, int frmId)
        {
            return FarmEvent.GetAllForField(fieldId, frmId).Select(x => new FarmEventViewModel(x)).ToList();
        }

        public static List<FarmEventViewModel> GetAllForFieldIrrigation(int fieldId, int frmId, int cropYear)
        {
            return FarmEvent.GetAllForFieldIrrigation(fieldId, frmId, cropYear).Select(x => new FarmEventViewModel(x)).ToList();
        }

        /// <summary>
        /// Id is assigned from Database.Instance.GetNextNegativeId before FromViewModel runs, so
        /// the new id is copied into evt_id before Insert.
        /// </summary>
        public void Insert()
        {
            if (this.model == null)
                this.model = new FarmEvent();

            Id = Database.Instance.GetNextNegativeId(nameof(FarmEvent), nameof(DataModel.FarmEvent.evt_id));
            this.FromViewModel(model);
            this.model.Insert();
        }

        /// <summary>
        /// The event is inserted first with a new id. That same Id is then stored as evf_evt_id in
        /// an EventField row, which gets its own negative id, to link the event to the field and
        /// crop year.
        /// </summary>
        public void InsertForFieldIrrigation(int fieldId, int cropYear)
        {
            if (this.model == null)
                this.model = new FarmEvent();

            Id = Database.Instance.GetNextNegativeId(nameof(FarmEvent), nameof(DataModel.FarmEvent.evt_id));
            this.FromViewModel(model);
            this.model.Insert();

            // field irrigation
            var eventField = new EventField
            {
                evf_id = Database.Instance.GetNextNegativeId(nameof(EventField), nameof(DataModel.EventField.evf_id)),
                evf_fld_id = fieldId,
                evf_evt_id = Id,
                evf_crop_year = cropYear
            };
            eventField.Insert();
        }

        public void Update()
        {
            this.FromViewModel(model);
            this.model.Update();
        }

        /// <summary>
        /// Updates only the event record; the EventField link is left as it is.
        /// </summary>
        public void UpdateForFieldIrrigation(int fieldId, int cropYear)
        {
            this.FromViewModel(model);
            this.model.Update();
        }

        public void Delete()
        {
            this.model.Delete();
        }

        /// <summary>
        /// Looks up the link by this event's Id and deletes it, if present, before deleting the
        /// event record. It uses the model field as it stands, so that field must already be set.
        /// </summary>
        public void DeleteForFieldIrrigation(int fieldId, int cropYear)
        {
            // delete field irrigation
            var eventField = EventField.GetByFarmEventId(Id);
            if (eventField != null)
                eventField.Delete();

            this.model.Delete();
        }
        #endregion
    }
}
