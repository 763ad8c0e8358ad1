using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// A field scouting report or product recommendation (a FieldReport row): date, stage,
    /// conditions and comments, the weeds, insects, diseases, nematodes and soil notes found, the
    /// products recommended and the photos.
    /// </summary>
    public class FieldReportViewModel : IViewModel, ISearchable, IReportModel
    {
        private IDataModel model;

        public Guid Sys_Row_Id => (model as FieldReport)?.sys_row_id ?? Guid.Empty;

        public int Id { get; set; }
        public int? FldId { get; set; }
        int? IReportModel.FieldId => FldId;
        public int? CropYear { get; set; }
        public DateTime? Date { get; set; }
        public string Stage { get; set; }
        public string GeneralAppearance { get; set; }
        public string RootDevelopment { get; set; }
        public string Comments { get; set; }
        public string IrrigationComments { get; set; }
        public string ApplicationComments { get; set; }
        public DateTime? SuggestedDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public DateTime? ApproximateHarvestDate { get; set; }
        public string Applicator { get; set; }
        public string CropAdvisorName { get; set; }
        public string CropAdvisorLicence { get; set; }
        public decimal? SprayVolume { get; set; }
        public string SprayVolumeUnits { get; set; }
        public string DisplayApplicationType { get; set; }
        public decimal? TotalArea { get; set; }
        public decimal? DisplayArea { get; set; }
        public string Weather { get; set; }
        public decimal? AirTemp { get; set; }
        public string AirTempUnits { get; set; }
        public decimal? WindSpeed { get; set; }
        public string WindSpeedUnits { get; set; }
        public string WindDirection { get; set; }
        public decimal? Humid { get; set; }
        public int? CropId { get; set; }
        public int? PadId { get; set; }
        public int? FieldReportViewId { get; set; }
        public int? FarmBinId { get; set; }
        public bool IsDraft { get; set; }

        public List<FieldReportWeedViewModel> Weeds { get; set; } = new List<FieldReportWeedViewModel>();
        public List<FieldReportInsectViewModel> Insects { get; set; } = new List<FieldReportInsectViewModel>();
        public List<FieldReportDiseaseViewModel> Diseases { get; set; } = new List<FieldReportDiseaseViewModel>();
        public List<FieldReportNematodeViewModel> Nematodes { get; set; } = new List<FieldReportNematodeViewModel>();
        public List<FieldReportSoilViewModel> SoilReports { get; set; } = new List<FieldReportSoilViewModel>();
        public List<PesticideApplicationViewModel> PesticideRecs { get; set; } = new List<PesticideApplicationViewModel>();
        public List<FarmFile> FarmFiles { get; set; } = new List<FarmFile>();

        /// <summary>
        /// Set by the screens when the user changed something that is not saved yet.
        /// </summary>
        public bool ReportChanged { get; set; }
        public bool IsSelected { get; set; }

        #region ISearchable
        public string DisplayValue1 { get { return Date.HasValue ? Date.Value.ToString("ddd, MMM. dd") : string.Empty; } }
        /// <summary>
        /// The stage as shown: Stage unless a screen sets the stage's description.
        /// </summary>
        public string DisplayValue2 { get { return displayValue2 ?? Stage; } set { displayValue2 = value; } }
        private string displayValue2;
        public string DisplayValue3 { get { return Comments; } }
        public DateTime? SearchDate { get { return Date; } }
        #endregion

        public FieldReportViewModel()
        {
        }

        public FieldReportViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        public void ToViewModel(IDataModel model)
        {
            var r = model as FieldReport;
            if (r == null)
            {
                return;
            }
            Id = r.frp_id;
            FldId = r.frp_fld_id;
            CropYear = r.frp_crop_year;
            Date = r.frp_date;
            Stage = r.frp_stage;
            GeneralAppearance = r.frp_general_appearance;
            RootDevelopment = r.frp_root_development;
            Comments = r.frp_comments;
            IrrigationComments = r.frp_irrigation_comments;
            ApplicationComments = r.frp_application_comments;
            SuggestedDate = r.frp_suggested_date;
            ExpirationDate = r.frp_expiration_date;
            ApproximateHarvestDate = r.frp_approximate_harvest_date;
            Applicator = r.frp_applicator;
            CropAdvisorName = r.frp_crop_advisor_name;
            CropAdvisorLicence = r.frp_crop_advisor_licence;
            SprayVolume = r.frp_spray_volume;
            SprayVolumeUnits = r.frp_spay_volume_units;
            DisplayApplicationType = r.frp_application_type;
            TotalArea = r.frp_total_area;
            Weather = r.frp_weather;
            AirTemp = r.frp_air_temp;
            AirTempUnits = r.frp_air_temp_units;
            WindSpeed = r.frp_wind_speed;
            WindSpeedUnits = r.frp_wind_speed_units;
            WindDirection = r.frp_wind_direction;
            Humid = r.frp_humid;
            CropId = r.frp_crop_id;
            PadId = r.frp_pad_id;
            FieldReportViewId = r.frp_frv_id;
            FarmBinId = r.frp_fbn_id;
            IsDraft = r.isDraft.GetValueOrDefault();
            DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), TotalArea);
        }

        public void FromViewModel(IDataModel model)
        {
            var r = model as FieldReport;
            if (r == null)
            {
                return;
            }
            if (DisplayArea.HasValue)
            {
                TotalArea = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayArea);
            }
            r.frp_id = Id;
            r.frp_fld_id = FldId;
            r.frp_crop_year = CropYear;
            r.frp_date = Date;
            r.frp_stage = Stage;
            r.frp_general_appearance = GeneralAppearance;
            r.frp_root_development = RootDevelopment;
            r.frp_comments = Comments;
            r.frp_irrigation_comments = IrrigationComments;
            r.frp_application_comments = ApplicationComments;
            r.frp_suggested_date = SuggestedDate;
            r.frp_expiration_date = ExpirationDate;
            r.frp_approximate_harvest_date = ApproximateHarvestDate;
            r.frp_applicator = Applicator;
            r.frp_crop_advisor_name = CropAdvisorName;
            r.frp_crop_advisor_licence = CropAdvisorLicence;
            r.frp_spray_volume = SprayVolume;
            r.frp_spay_volume_units = SprayVolumeUnits;
            r.frp_application_type = DisplayApplicationType;
            r.frp_total_area = TotalArea;
            r.frp_weather = Weather;
            r.frp_air_temp = AirTemp;
            r.frp_air_temp_units = AirTempUnits;
            r.frp_wind_speed = WindSpeed;
            r.frp_wind_speed_units = WindSpeedUnits;
            r.frp_wind_direction = WindDirection;
            r.frp_humid = Humid;
            r.frp_crop_id = CropId;
            r.frp_pad_id = PadId;
            r.frp_frv_id = FieldReportViewId;
            r.frp_fbn_id = FarmBinId;
            r.isDraft = IsDraft;
        }

        public IDataModel FromViewModel()
        {
            var r = new FieldReport();
            FromViewModel(r);
            return r;
        }

        public void Get(int id)
        {
            model = new FieldReport().Get(id);
            ToViewModel(model);
        }

        /// <summary>
        /// Takes a new negative id, so a report made on the device is sent on sync.
        /// </summary>
        public void LeaseNewId()
        {
            Id = Database.Instance.GetNextNegativeId("FieldReport", "frp_id");
        }

        public void Insert()
        {
            if (model == null)
            {
                model = new FieldReport();
            }
            if (Id == 0)
            {
                LeaseNewId();
            }
            FromViewModel(model);
            model.Insert();
            ReportChanged = false;
        }

        public void Update()
        {
            if (model == null)
            {
                model = new FieldReport().Get(Id);
                if (model == null)
                {
                    Insert();
                    return;
                }
            }
            FromViewModel(model);
            model.Update();
            ReportChanged = false;
        }

        /// <summary>
        /// Deletes the report with its findings and recommended products.
        /// </summary>
        public void Delete()
        {
            GetWeeds();
            GetInsects();
            GetDiseases();
            GetNematodes();
            GetPesticideRecs();
            Weeds.ForEach(x => x.Delete());
            Insects.ForEach(x => x.Delete());
            Diseases.ForEach(x => x.Delete());
            Nematodes.ForEach(x => x.Delete());
            PesticideRecs.ForEach(x => x.Delete());
            if (model == null)
            {
                model = new FieldReport().Get(Id);
            }
            model?.Delete();
        }

        public void GetWeeds()
        {
            Weeds = FieldReportWeedViewModel.GetAllByFieldReportId(Id) ?? new List<FieldReportWeedViewModel>();
        }

        public void GetInsects()
        {
            Insects = FieldReportInsectViewModel.GetAllByFieldReportId(Id) ?? new List<FieldReportInsectViewModel>();
        }

        public void GetDiseases()
        {
            Diseases = FieldReportDiseaseViewModel.GetAllByFieldReportId(Id) ?? new List<FieldReportDiseaseViewModel>();
        }

        public void GetNematodes()
        {
            Nematodes = FieldReportNematodeViewModel.GetAllByFieldReportId(Id) ?? new List<FieldReportNematodeViewModel>();
        }

        public void GetSoilReports()
        {
            SoilReports = FieldReportSoilViewModel.GetAllByReportId(Id) ?? new List<FieldReportSoilViewModel>();
        }

        public void GetPesticideRecs()
        {
            PesticideRecs = PesticideApplicationViewModel.GetApplicationsByReportId(Id) ?? new List<PesticideApplicationViewModel>();
        }

        public List<FarmFile> GetFarmFiles()
        {
            FarmFiles = FarmFile.GetByReportId(Id) ?? new List<FarmFile>();
            return FarmFiles;
        }

        /// <summary>
        /// A copy of the report's values (with the same id) for comparing edits against.
        /// </summary>
        public FieldReportViewModel Clone()
        {
            var clone = (FieldReportViewModel)MemberwiseClone();
            clone.Weeds = Weeds?.ToList();
            clone.Insects = Insects?.ToList();
            clone.Diseases = Diseases?.ToList();
            clone.Nematodes = Nematodes?.ToList();
            clone.SoilReports = SoilReports?.ToList();
            clone.PesticideRecs = PesticideRecs?.ToList();
            clone.FarmFiles = FarmFiles?.ToList();
            return clone;
        }

        /// <summary>
        /// True when an entered value differs from the target.
        /// </summary>
        public bool compare(FieldReportViewModel target)
        {
            if (target == null)
            {
                return true;
            }
            return Date != target.Date || Stage != target.Stage || GeneralAppearance != target.GeneralAppearance ||
                   RootDevelopment != target.RootDevelopment || Comments != target.Comments ||
                   IrrigationComments != target.IrrigationComments || ApplicationComments != target.ApplicationComments ||
                   SuggestedDate != target.SuggestedDate || ExpirationDate != target.ExpirationDate ||
                   Applicator != target.Applicator || CropAdvisorLicence != target.CropAdvisorLicence ||
                   SprayVolume != target.SprayVolume || SprayVolumeUnits != target.SprayVolumeUnits ||
                   DisplayApplicationType != target.DisplayApplicationType || Weather != target.Weather ||
                   AirTemp != target.AirTemp || AirTempUnits != target.AirTempUnits || WindSpeed != target.WindSpeed ||
                   WindSpeedUnits != target.WindSpeedUnits || WindDirection != target.WindDirection || Humid != target.Humid ||
                   (Weeds?.Count ?? 0) != (target.Weeds?.Count ?? 0) || (Insects?.Count ?? 0) != (target.Insects?.Count ?? 0) ||
                   (Diseases?.Count ?? 0) != (target.Diseases?.Count ?? 0) || (Nematodes?.Count ?? 0) != (target.Nematodes?.Count ?? 0) ||
                   (PesticideRecs?.Count ?? 0) != (target.PesticideRecs?.Count ?? 0);
        }

        public static List<FieldReportViewModel> GetAllByFieldId(int fieldId, int cropYear)
        {
            return (FieldReport.GetAllByFieldId(fieldId, cropYear) ?? new List<FieldReport>()).Select(x => new FieldReportViewModel(x)).ToList();
        }
    }
}
