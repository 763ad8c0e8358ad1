/*
 * Maps a ProductApplicationDetail row to and from editable properties and saves it, keeping the
 * wrapped row in the model field so Insert, Update and Delete act on it. ToViewModel copies the
 * pad_ columns and derives DisplayArea and StageString. FromViewModel writes them back, first
 * turning DisplayArea into Area. PesticideApplications is filled only on request through
 * GetAllPesticideApplications, and Delete removes those child rows before the row itself. Static
 * helpers load a field's applications for a crop year and recover the latest use of a product with
 * its cost and rate figures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// One product (chemical) application on a field (a ProductApplicationDetail row): when and
    /// where it was sprayed, the conditions, the spray volume and the applicator, with the
    /// chemicals applied (PesticideApplications). Area is in square metres, DisplayArea in the
    /// account's area unit.
    /// </summary>
    public class ProductApplicationDetailViewModel : IViewModel, ISearchable
    {
        /// <summary>
        /// The row this instance was loaded from or saves to. It stays null until the row-taking
        /// constructor, Get, Insert, Update or Delete sets it.
        /// </summary>
        private IDataModel model;

        public int Id { get; set; }
        public int FldId { get; set; }
        public int CropYear { get; set; }
        public int? SecondCrop { get; set; }
        public decimal? Area { get; set; }
        public decimal? DisplayArea { get; set; }
        public DateTime? DatetimeStart { get; set; }
        public DateTime? DatetimeEnd { get; set; }
        public string CropStage { get; set; }
        public string StageString { get; set; }
        public string Weather { get; set; }
        public string Temp { get; set; }
        // The humidity of the field report the application is edited from (the report's frp_humid).
        public decimal? Humid { get; set; }
        public string TempUnits { get; set; }
        public string WindSpeed { get; set; }
        public string WindSpeedUnits { get; set; }
        public string WindDirection { get; set; }
        public string SensitiveArea { get; set; }
        public string SensitiveAreaText { get; set; }
        public decimal? SprayVolume { get; set; }
        public string SprayVolumeUnits { get; set; }
        public string ApplicatorName { get; set; }
        public string ApplicatorLicense { get; set; }
        public string ApplicatorComments { get; set; }
        public string DisplayApplicationType { get; set; }
        public int? FrpId { get; set; }
        public long? SessionID { get; set; }
        public bool HideFromProductSelection { get; set; }

        /// <summary>
        /// Set by the screens for an application not saved yet, and for a recommendation.
        /// </summary>
        public bool IsNew { get; set; }
        public bool IsRec { get; set; }
        /// <summary>
        /// The screen the application is worked on from.
        /// </summary>
        public ProductAppContexts Context { get; set; }

        /// <summary>
        /// Starts empty and is not filled by ToViewModel or Get, so it stays empty until
        /// GetAllPesticideApplications loads it or a screen assigns it.
        /// </summary>
        public List<PesticideApplicationViewModel> PesticideApplications { get; set; } = new List<PesticideApplicationViewModel>();

        #region ISearchable
        /// <summary>
        /// Weekday, abbreviated month with a dot and two-digit day; empty when there is no start
        /// time.
        /// </summary>
        public string DisplayValue1 { get { return DatetimeStart.HasValue ? DatetimeStart.Value.ToString("ddd, MMM. dd") : string.Empty; } }
        /// <summary>
        /// Joins each chemical's DisplayValue1 with ", "; a null list gives an empty string instead
        /// of throwing.
        /// </summary>
        public string DisplayValue2 { get { return string.Join(", ", (PesticideApplications ?? new List<PesticideApplicationViewModel>()).Select(x => x.DisplayValue1)); } }
        public string DisplayValue3 { get { return DisplayApplicationType; } }
        public DateTime? SearchDate { get { return DatetimeStart; } }
        #endregion

        public ProductApplicationDetailViewModel()
        {
        }

        public ProductApplicationDetailViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            // Any other model type is ignored, and the properties keep their current values.
            var pad = model as ProductApplicationDetail;
            if (pad == null)
            {
                return;
            }
            Id = pad.pad_id;
            FldId = pad.pad_fld_id;
            CropYear = pad.pad_crop_year;
            SecondCrop = pad.pad_second_crop;
            Area = pad.pad_area;
            DatetimeStart = pad.pad_datetime_start;
            DatetimeEnd = pad.pad_datetime_end;
            CropStage = pad.pad_crop_stage;
            Weather = pad.pad_weather;
            Temp = pad.pad_temp;
            TempUnits = pad.pad_temp_units;
            WindSpeed = pad.pad_wind_speed;
            WindSpeedUnits = pad.pad_wind_speed_units;
            WindDirection = pad.pad_wind_direction;
            SensitiveArea = pad.pad_sensitive_area;
            SensitiveAreaText = pad.pad_sensitive_area_text;
            SprayVolume = pad.pad_spray_volume;
            SprayVolumeUnits = pad.pad_spray_volume_units;
            ApplicatorName = pad.pad_applicator_name;
            ApplicatorLicense = pad.pad_applicator_license;
            ApplicatorComments = pad.pad_applicator_comments;
            DisplayApplicationType = pad.pad_application_type;
            FrpId = pad.pad_frp_id;
            SessionID = pad.pad_ssn_id;
            HideFromProductSelection = pad.pad_hide_from_product_selection;
            // DisplayArea is derived from the stored Area with the account unit read from
            // ViewModelBag at this moment, so a later unit change is not reflected until the next
            // ToViewModel.
            DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Area);
            // StageString mirrors CropStage, and is empty when the stage is null.
            GetStageString();
        }

        public void FromViewModel(IDataModel model)
        {
            var pad = model as ProductApplicationDetail;
            if (pad == null)
            {
                return;
            }
            // An edited DisplayArea wins and is converted back to Area before saving. A null
            // DisplayArea leaves Area as it is, so clearing the display value does not clear the
            // stored area.
            if (DisplayArea.HasValue)
            {
                Area = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayArea);
            }
            pad.pad_id = Id;
            pad.pad_fld_id = FldId;
            pad.pad_crop_year = CropYear;
            pad.pad_second_crop = SecondCrop;
            pad.pad_area = Area;
            pad.pad_datetime_start = DatetimeStart;
            pad.pad_datetime_end = DatetimeEnd;
            pad.pad_crop_stage = CropStage;
            pad.pad_weather = Weather;
            pad.pad_temp = Temp;
            pad.pad_temp_units = TempUnits;
            pad.pad_wind_speed = WindSpeed;
            pad.pad_wind_speed_units = WindSpeedUnits;
            pad.pad_wind_direction = WindDirection;
            pad.pad_sensitive_area = SensitiveArea;
            pad.pad_sensitive_area_text = SensitiveAreaText;
            pad.pad_spray_volume = SprayVolume;
            pad.pad_spray_volume_units = SprayVolumeUnits;
            pad.pad_applicator_name = ApplicatorName;
            pad.pad_applicator_license = ApplicatorLicense;
            pad.pad_applicator_comments = ApplicatorComments;
            pad.pad_application_type = DisplayApplicationType;
            pad.pad_frp_id = FrpId;
            pad.pad_ssn_id = SessionID;
            pad.pad_hide_from_product_selection = HideFromProductSelection;
        }

        /// <summary>
        /// Builds a fresh row from the current values without touching the wrapped model, so the
        /// result is detached from any stored row.
        /// </summary>
        public IDataModel FromViewModel()
        {
            var pad = new ProductApplicationDetail();
            FromViewModel(pad);
            return pad;
        }

        /// <summary>
        /// An id with no row leaves the instance unchanged, including its model and properties.
        /// </summary>
        public void Get(int id)
        {
            var pad = ProductApplicationDetail.GetById(id);
            if (pad != null)
            {
                model = pad;
                ToViewModel(pad);
            }
        }

        public void Get(long id)
        {
            // Narrows the long id to int and loads through the int overload.
            Get((int)id);
        }

        /// <summary>
        /// A new application gets the next negative id, so it is sent to the server on sync.
        /// </summary>
        public void Insert()
        {
            if (model == null)
            {
                model = new ProductApplicationDetail();
            }
            // An id already set, whether loaded or assigned by the caller, is kept, so only an
            // instance with Id 0 draws a negative id.
            if (Id == 0)
            {
                Id = Database.Instance.GetNextNegativeId("ProductApplicationDetail", "pad_id");
            }
            // The id must be settled before this copy, because FromViewModel writes Id into
            // pad_id.
            FromViewModel(model);
            model.Insert();
            // Cleared once the row exists, so screens checking IsNew treat the application as
            // saved.
            IsNew = false;
        }

        public void Update()
        {
            // Without a wrapped row, the row is looked up by Id. When none exists, the call
            // becomes an Insert, so Update also works for an instance that was never saved.
            if (model == null)
            {
                model = ProductApplicationDetail.GetById(Id);
                if (model == null)
                {
                    Insert();
                    return;
                }
            }
            FromViewModel(model);
            model.Update();
        }

        /// <summary>
        /// Deletes the application with the chemicals applied in it.
        /// </summary>
        public void Delete()
        {
            // With Id 0 and no wrapped row, nothing is loaded, and the final model?.Delete does
            // nothing.
            if (model == null && Id != 0)
            {
                model = ProductApplicationDetail.GetById(Id);
            }
            // The chemicals are read from storage by Id rather than taken from
            // PesticideApplications, so ones never loaded into this instance are removed too. They
            // are deleted before the parent row.
            foreach (var pesticide in PesticideApplicationViewModel.GetApplicationsByProductApplicationDetailsId(Id) ?? new List<PesticideApplicationViewModel>())
            {
                pesticide.Delete();
            }
            model?.Delete();
        }

        public void GetAllPesticideApplications()
        {
            // A null result becomes an empty list, so callers can always iterate it.
            PesticideApplications = PesticideApplicationViewModel.GetApplicationsByProductApplicationDetailsId(Id) ?? new List<PesticideApplicationViewModel>();
        }

        public void GetStageString()
        {
            StageString = CropStage ?? string.Empty;
        }

        /// <summary>
        /// A copy without a row (Id 0), so Insert saves it as a new application.
        /// </summary>
        public ProductApplicationDetailViewModel Clone()
        {
            // MemberwiseClone copies every property, including IsNew, IsRec, Context, FrpId and
            // SessionID, and also the model field.
            var clone = (ProductApplicationDetailViewModel)MemberwiseClone();
            // Dropping the shared row makes Insert on the clone create a new row instead of
            // writing over the source's.
            clone.model = null;
            clone.Id = 0;
            // The list is copied, so adding or removing chemicals on the clone leaves the source's
            // list alone. The chemical view models inside it are the same objects in both.
            clone.PesticideApplications = PesticideApplications?.ToList() ?? new List<PesticideApplicationViewModel>();
            return clone;
        }

        /// <summary>
        /// True when an entered value differs from the target.
        /// </summary>
        public bool compare(ProductApplicationDetailViewModel target)
        {
            // A null target counts as changed.
            if (target == null)
            {
                return true;
            }
            // Area is compared through DisplayArea, and chemicals only by count. So two lists of
            // the same length never differ here, even if an entry in one was edited.
            return DatetimeStart != target.DatetimeStart || DatetimeEnd != target.DatetimeEnd ||
                   CropStage != target.CropStage || Weather != target.Weather || Temp != target.Temp ||
                   TempUnits != target.TempUnits || WindSpeed != target.WindSpeed ||
                   WindSpeedUnits != target.WindSpeedUnits || WindDirection != target.WindDirection ||
                   SprayVolume != target.SprayVolume || SprayVolumeUnits != target.SprayVolumeUnits ||
                   ApplicatorName != target.ApplicatorName || ApplicatorLicense != target.ApplicatorLicense ||
                   ApplicatorComments != target.ApplicatorComments || DisplayApplicationType != target.DisplayApplicationType ||
                   DisplayArea != target.DisplayArea ||
                   (PesticideApplications?.Count ?? 0) != (target.PesticideApplications?.Count ?? 0);
        }

        public static List<ProductApplicationDetailViewModel> GetAllByFieldIdAndCropYear(int fieldId, int cropYear)
        {
            // A null result gives an empty list. Each row becomes a view model that wraps it, with
            // PesticideApplications left empty.
            return (ProductApplicationDetail.GetAllByFieldIdAndCropYear(fieldId, cropYear) ?? new List<ProductApplicationDetail>())
                .Select(x => new ProductApplicationDetailViewModel(x)).ToList();
        }

        /// <summary>
        /// The farm's latest application of the product: its cost per unit, rate, cost per area and their
        /// units come out, and the application it was part of (spray volume and type) is
        /// returned; with none, the outs are null and an empty application is returned.
        /// </summary>
        public static ProductApplicationDetailViewModel GetLastUsageOfProduct(int productId, out decimal? costPerUnit, out double? rate, out string rateUnit,
            out decimal? costPerArea, out string costAreaUnit, out string costUnit)
        {
            // Only the current farm's rows for this product count. They are ordered newest date
            // first, and ties on a date go to the higher pta_id, so a single row is picked.
            var last = Database.Instance.Query<PesticideApplication>(
                "select * from PesticideApplication where pta_pst_id = ? and pta_frm_id = ? order by pta_date desc, pta_id desc limit 1",
                productId, ViewModelBag.FarmMasterId).FirstOrDefault();
            costPerUnit = last?.pta_cost_per_unit;
            rate = last?.pta_rate;
            rateUnit = last?.pta_units;
            costPerArea = last?.pta_cost;
            costAreaUnit = last?.pta_cost_area_unit;
            costUnit = last?.pta_cost_units;
            // This also covers an application found without a pta_pad_id. The out values then
            // still carry that application's figures while the returned detail is empty.
            if (last?.pta_pad_id == null)
            {
                return new ProductApplicationDetailViewModel();
            }
            var detail = ProductApplicationDetail.GetById(last.pta_pad_id.Value);
            // A pta_pad_id whose row no longer exists also yields an empty application.
            return detail == null ? new ProductApplicationDetailViewModel() : new ProductApplicationDetailViewModel(detail);
        }
    }
}
