/*
 * Wraps one field's crop-year record for display, search and saving. The constructors copy a
 * FieldDetailLight into properties, then build crop description strings, resolve yield-unit
 * abbreviations, convert the stored area into the display unit and check field-manager approval,
 * reading lookups and the current farm and account from ViewModelBag. FromViewModel goes the other
 * way: it converts DisplayArea back into Area and copies the values onto a FieldDetail. The static
 * helpers run FieldDetailLight queries and wrap each row. The static CurrentAreaUnit is shared by
 * every instance and holds a value only while ToLightViewModel runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Properties;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// DisplayValue1 to DisplayValue3 give the field name, grower name and expanded name, and
    /// SearchDate is always null, so searches over this type see no date.
    /// </summary>
    public class FieldDetailLightViewModel : IViewModel, ISearchable, ITransactionable
    {
        /// <summary>
        /// Parallel lists: index i of Latitudes pairs with index i of Longitudes. Only
        /// GetAllLocations fills them, and it does nothing once Latitudes is non-null, so null
        /// means the points are not loaded yet.
        /// </summary>
        public List<Double> Latitudes;
        public List<Double> Longitudes;

        /// <summary>
        /// Set only by the IDataModel constructor; no method here reads it back.
        /// </summary>
        private IDataModel model { get; set; }

        public int CropYear { get; set; }

        public int? FrmId { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public decimal? Area { get; set; }

        public string IntendedCrop { get; set; }

        public int? IntendedCropId { get; set; }

        public string Variety { get; set; }

        public string Grade { get; set; }

        public string CropDesc { get; set; }

        public string TargetYield { get; set; }

        public int? TargetYieldUnitOfMeasure { get; set; }

        public int? ActualCropId { get; set; }

        public string ActualCropDesc { get; set; }

        public string ActualVariety { get; set; }

        public string ActualGrade { get; set; }

        public double? ActualYield { get; set; }

        public int? ActualYieldUOfM { get; set; }

        public DateTime? SeededDate { get; set; }

        public DateTime? HarvestDate { get; set; }

        public int? GfmId { get; set; }

        public int? ParentFldId { get; set; }

        public byte ParentType { get; set; }
        /// <summary>
        /// The field's own GPS point. GetAllLocations and GetLocations use it ahead of any
        /// FieldLocation record, provided neither coordinate is zero.
        /// </summary>
        private decimal? FieldLatitde { get; set; }

        private decimal? FieldLongitude { get; set; }

        public string FieldContractType { get; set; }

        public int? FIeldContractTypeId { get; set; }

        public string DisplayValue1
        {
            get { return Name; }
        }

        public string DisplayValue2
        {
            get { return GrowerName; }
        }

        public string DisplayValue3
        {
            get { return ExpandedName; }
        }

        public DateTime? SearchDate
        {
            get { return null; }
        }

        public bool IsSelected { get; set; }
        public List<FieldLocationViewModel> Locations { get; set; }

        /// <summary>
        /// No method here assigns it, so it stays null unless set from outside this class.
        /// </summary>
        public string FarmName { get; private set; }

        /// <summary>
        /// Only ToViewModel assigns it, so instances built by the FieldDetailLight constructor keep
        /// it null.
        /// </summary>
        public string ExpandedName { get; private set; }//the combination of field name and crop name
        public string ImageSourcePath { get; set; }
        /// <summary>
        /// Area expressed in the display unit. Keep it in step with Area: FromViewModel overwrites
        /// Area from this value before saving.
        /// </summary>
        public decimal? DisplayArea { get; set; }
        /// <summary>
        /// Worked cases: Intended 5 and Actual null gives 5; Intended 5 and Actual 7 gives 7; both
        /// null gives 0.
        /// </summary>
        public int FoundCropId
        {
            //Gets actual crop id if there was any else intended crop id 
            get
            {
                var tempCropId = IntendedCropId??0;
                if (ActualCropId != null)
                {
                    tempCropId = ActualCropId.Value;
                }
                return tempCropId;
            }
           
        }
        public string CropDescription { get; set; }

        public string ActualCropString { get; set; }
        public string FullCropString { get; set; }
        public string TargetYieldUnitOfMeasureString { get; set; }
        public string ActualYieldUOfMString { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public List<FarmBinTransactionViewModel> Transactions { get; set; }
        public SeedDetailViewModel PrimarySeed { get; set; }
        public decimal TotalRainFall { get; set; }
        public decimal TotalIrrigation { get; set; }
        public string TotalReportString { get; set; }
        public string TotalPrecipitation { get; set; }

        public string ProductPassesString { get; set; }

        public string TotalFertilizerString {get;set;}

        /// <summary>
        /// A date whose year is 1500 or earlier counts the same as no date. The format gives
        /// weekday, month abbreviation with a period and a two-digit day, with no year, in the
        /// current culture.
        /// </summary>
        public string SeededDateString
        {
            get
            {
                if (SeededDate != null && SeededDate.Value.Year > 1500)
                    return SeededDate.Value.ToString("ddd, MMM. dd");

                return Resources.notSeeded;
            }
        }

        /// <summary>
        /// Uses the same year cut-off as SeededDateString, but returns an empty string instead of a
        /// resource text.
        /// </summary>
        public string HarvestDateString
        {
            get
            {
                if (HarvestDate != null && HarvestDate.Value.Year > 1500)
                    return HarvestDate.Value.ToString("ddd, MMM. dd");

                return String.Empty;
            }
        }

        public string HarvestYieldTarget { get; set; }
        public string HarvestYieldActual { get; set; }

        public decimal HarvestTotal { get; set; }

        public decimal HarvestAverage { get; set; }

        public string GrowerName { get; set; }

        /// <summary>
        /// None of the methods in this class assign or read TransactionTotal, TransactionUnit,
        /// AverageTransactionSize, NumTransfers or YieldPerAcre.
        /// </summary>
        public decimal TransactionTotal;

        public string TransactionUnit;

        public decimal AverageTransactionSize;

        public int NumTransfers;

        public decimal YieldPerAcre;

        public double tN;

        public double tP;

        public double tK;

        public double tS;

        public double tMg;

        public double tCa;

        public double tCl;

        public double tB;

        public double tCu;

        public double tFe;

        public double tMn;

        public double tZn;

        /// <summary>
        /// Copied from fld_legal when loading and written back to fld_legal in FromViewModel.
        /// </summary>
        public string Legal;

        /// <summary>
        /// Feeds ConstructPerennialCropString and is written back as fld_perennial_crop on save.
        /// </summary>
        private bool? IsPerennialCrop { get; set; }

        private byte? PerennialCropYear { get; set; }

        private string PerennialCropString { get; set; }

        /// <summary>
        /// Turned into "S-" plus this number only when the field's parent group has more than one
        /// record in this crop year.
        /// </summary>
        private byte CropSequence { get; set; }

        private string CropSequenceString { get; set; }

        /// <summary>
        /// Built only through GetByIdAndYearWithPerennialInfo. Every other load path leaves it
        /// null.
        /// </summary>
        public string PerennialCropSequenceString { get; set; }

        public bool hasApproval { get; set; }
        /// <summary>
        /// Static, so one value is shared by all instances. ToLightViewModel sets it just before
        /// ConvertDisplayArea and resets it to null afterwards, so calling ConvertDisplayArea at
        /// any other time passes null as the unit.
        /// </summary>
        public static string CurrentAreaUnit = string.Empty;

        public bool? isRetired { get; set; }

        /// <summary>
        /// Leaves every member at its default. The static helpers that fill only a few fields by
        /// hand use it.
        /// </summary>
        public FieldDetailLightViewModel()
	    {

	    }

        /// <summary>
        /// Only a FieldDetailLight actually populates the instance. Any other IDataModel is ignored
        /// by ToViewModel and leaves defaults, except that IsSelected is false and model is stored.
        /// </summary>
        public FieldDetailLightViewModel(IDataModel model)
			: this()
		{
            this.model = model;
		    IsSelected = false;
			ToViewModel(model);
		}
        /// <summary>
        /// Overload resolution picks this constructor over the IDataModel one whenever the argument
        /// is typed FieldDetailLight. The static helpers' new FieldDetailLightViewModel(field)
        /// calls therefore land here with areaUnit null.
        /// </summary>
        public FieldDetailLightViewModel(FieldDetailLight model,string areaUnit=null): this()
        {
            IsSelected = false;
            ToLightViewModel(model,areaUnit);
        }

        /// <summary>
        /// Copies the raw columns first, because SetCropString and GetExtras read the crop and unit
        /// ids set here. Crop names come from ViewModelBag.CodeCropTypes in this path, not from
        /// name columns on the record.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var vm = model as FieldDetailLight;
            if (vm != null)
            {
                this.CropYear = vm.fld_crop_year;
                this.FrmId = vm.fld_frm_id;
                this.Id = vm.fld_id;
                this.Name = vm.fld_name;
                this.Area = vm.fld_area;
                this.IntendedCropId = vm.fld_intended_crop_id;
                this.Variety = vm.fld_variety;
                this.Grade = vm.fld_grade;
                this.CropDesc = vm.fld_crop_desc;
                this.TargetYield = vm.fld_target_yield.ToString();
                this.TargetYieldUnitOfMeasure = vm.fld_target_yield_unit_of_measure;
                this.ActualCropId = vm.fld_actual_crop_id;
                this.ActualCropDesc = vm.fld_actual_crop_desc;
                this.ActualVariety = vm.fld_actual_variety;
                this.ActualGrade = vm.fld_actual_grade;
                this.ActualYield = vm.fld_actual_yield;
                this.ActualYieldUOfM = vm.fld_actual_yield_u_of_m;
                this.SeededDate = vm.fld_seeded_date;
                this.HarvestDate = vm.fld_harvest_date;
                this.GfmId = vm.fld_gfm_id;
                this.ExpandedName = this.Name;
                this.FieldLatitde = vm.fld_gps_lat;
                this.FieldLongitude = vm.fld_gps_long;
                this.FieldContractType = vm.fld_contract_type;
                this.FIeldContractTypeId = vm.fld_contract_type_id;

                if (!String.IsNullOrEmpty(this.FullCropString))
                {
                    this.ExpandedName = this.ExpandedName + " - " + this.FullCropString;
                }

                SetCropString();
                GetExtras();
                // The conversion uses the current area unit from ViewModelBag, the same unit
                // ConvertDbArea uses when saving.
                this.DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), this.Area);
                this.Legal = vm.fld_legal;
                this.ParentFldId = vm.fld_parent_fld_id;
                this.ParentType = vm.fld_parent_type;
                this.IsPerennialCrop = vm.fld_perennial_crop;
                this.PerennialCropYear = vm.fld_season_number;
                this.CropSequence = vm.fld_crop_sequence;
                isRetired = vm.IsRetired;
                // Approval is checked for this field's Id, but with the farm master id, crop year
                // and account taken from ViewModelBag, not this record's FrmId or CropYear.
                this.hasApproval = FieldManagerApproval(ViewModelBag.FarmMasterId, this.Id, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.AccountAccessName);
            }
        }
        /// <summary>
        /// Unlike SetCropString, this takes crop names straight from the record's name columns and
        /// translates them with UtilHelper. The actual-crop block runs after the intended one and
        /// overwrites CropDescription and FullCropString. Example with grade access: intended
        /// Wheat, CropDesc Spring, Variety AC, Grade 1 gives FullCropString "Wheat - Spring - AC -
        /// 1" and CropDescription "Wheat - Spring - AC".
        /// </summary>
        public void ToLightViewModel(FieldDetailLight model,string areaUnit)
        {
            this.Id = model.fld_id;
            this.FrmId = model.fld_frm_id;
            this.CropYear = model.fld_crop_year;
            // The stray second semicolon is an empty statement and has no effect.
            this.GfmId = model.fld_gfm_id; ;
            if (!String.IsNullOrEmpty(model.fld_name))
            {
                // Turns the HTML entity &quot; back into a double-quote character. A null or empty
                // name is not copied, so Name keeps its previous value, which is null on a fresh
                // instance.
                this.Name = model.fld_name.Replace("&quot;", "\"");
            }
            this.Area = model.fld_area;
            this.IntendedCropId = model.fld_intended_crop_id;
            this.Variety = model.fld_variety;
            this.Grade = model.fld_grade;
            this.CropDesc = model.fld_crop_desc;
            this.ActualCropId = model.fld_actual_crop_id;
            this.ActualCropDesc = model.fld_actual_crop_desc;
            this.ActualVariety = model.fld_actual_variety;
            this.ActualGrade = model.fld_actual_grade;
            this.IntendedCrop = model.fld_intended_crop_name;
            this.ActualCropString = model.fld_actual_crop_name;
            this.SeededDate = model.fld_seeded_date;
            this.HarvestDate = model.fld_harvest_date;
            this.ActualYield = model.fld_actual_yield;
            this.ActualYieldUOfM = model.fld_actual_yield_u_of_m;
            this.FieldLatitde = model.fld_gps_lat;
            this.FieldLongitude = model.fld_gps_long;
            this.FieldContractType = model.fld_contract_type;
            this.FIeldContractTypeId = model.fld_contract_type_id;
            this.GrowerName = model.grower_name;
            this.IsPerennialCrop = model.fld_perennial_crop;
            this.PerennialCropYear = model.fld_season_number;
            this.CropSequence = model.fld_crop_sequence;
            this.isRetired = model.IsRetired;
            this.ImageSourcePath = ThumbnailUtil.GetThumbnailPath(model.fld_imageName, ViewModelBag.FarmMasterId, this.Id, this.CropYear);
            this.CropDescription = "";
            // Grade access is looked up once for each instance built here. A list load therefore
            // repeats this check for every row.
            var moduleKey = "MDL-CROP-GRADE";
            var cmpId = ViewModelBag.GetCurrentFarm().CmpId ?? 0;
            var gradeAccess = ModuleAccessView.CheckCompanyAccess(moduleKey, cmpId);
            // Both the intended and actual crop names are replaced by their translated forms, so
            // IntendedCrop and ActualCropString hold translated text after this runs.
            if (IntendedCropId != null) {
                this.CropDescription = this.IntendedCrop = UtilHelper.TranslateCropNameFromEnglish(this.IntendedCrop);
                if (!String.IsNullOrEmpty(this.CropDesc))
                {
                    this.CropDescription = this.CropDescription + " - " + this.CropDesc;
                }
                if (!String.IsNullOrEmpty(this.Variety))
                {
                    this.CropDescription = this.CropDescription + " - " + this.Variety;
                }
                this.FullCropString = this.CropDescription;
                if (gradeAccess && !String.IsNullOrEmpty(this.Grade))
                {
                    this.FullCropString = this.FullCropString + " - " + this.Grade;
                }
            }
            // When both ids are present, this block wins, because it reassigns CropDescription and
            // FullCropString after the intended-crop block.
            if (ActualCropId != null)
            {
                this.CropDescription = this.ActualCropString = UtilHelper.TranslateCropNameFromEnglish(this.ActualCropString);
                if (!String.IsNullOrEmpty(this.ActualCropDesc))
                {
                    this.CropDescription = this.CropDescription + " - " + this.ActualCropDesc;
                }
                if (!String.IsNullOrEmpty(this.ActualVariety))
                {
                    this.CropDescription = this.CropDescription + " - " + this.ActualVariety;
                }
                this.FullCropString = this.CropDescription;
                if (gradeAccess && !String.IsNullOrEmpty(this.ActualGrade))
                {
                    this.FullCropString = this.FullCropString + " - " + this.ActualGrade;
                }
            } 
            // When no unit is passed, it falls back to the current unit from ViewModelBag. The
            // static field is set so that ConvertDisplayArea, which takes no argument, can read
            // it.
            CurrentAreaUnit = areaUnit??ViewModelBag.GetAreaUnit();
            GetExtras();
            ConvertDisplayArea();
            this.Legal = model.fld_legal;
            this.ParentFldId = model.fld_parent_fld_id;
            this.ParentType = model.fld_parent_type;
            this.hasApproval = FieldManagerApproval(ViewModelBag.FarmMasterId, this.Id, ViewModelBag.CropYear, ViewModelBag.AccountId, ViewModelBag.AccountAccessName);
            // Cleared so the unit does not leak into later ConvertDisplayArea calls on other
            // instances.
            CurrentAreaUnit = null;
        }

        /// <summary>
        /// Writes only to a FieldDetail, not to a FieldDetailLight; any other type is silently
        /// skipped. ConvertDbArea must run first, otherwise Area would still hold the loaded value
        /// instead of the edited DisplayArea.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            var vm = model as FieldDetail;
            if (vm != null)
            {
                //take the value of display area convert and put it in area unit
                ConvertDbArea();
                vm.fld_crop_year = this.CropYear;
                vm.fld_frm_id = this.FrmId;
                vm.fld_id = this.Id;
                vm.fld_name = this.Name;
                vm.fld_area = this.Area;
                vm.fld_intended_crop = this.IntendedCrop;
                vm.fld_intended_crop_id = this.IntendedCropId;
                vm.fld_variety = this.Variety;
                vm.fld_grade = this.Grade;
                vm.fld_crop_desc = this.CropDesc;
                vm.fld_target_yield = this.TargetYield;
                vm.fld_target_yield_unit_of_measure = this.TargetYieldUnitOfMeasure;
                vm.fld_actual_crop_id = this.ActualCropId;
                vm.fld_actual_crop_desc = this.ActualCropDesc;
                vm.fld_actual_variety = this.ActualVariety;
                vm.fld_actual_grade = this.ActualGrade;
                vm.fld_actual_yield = this.ActualYield;
                vm.fld_actual_yield_u_of_m = this.ActualYieldUOfM;
                vm.fld_seeded_date = this.SeededDate;
                vm.fld_harvest_date = this.HarvestDate;
                vm.fld_gfm_id = this.GfmId;
                vm.fld_legal = this.Legal;
                vm.fld_parent_fld_id = this.ParentFldId;
                vm.fld_parent_type = this.ParentType;
                vm.fld_perennial_crop = IsPerennialCrop;
                vm.fld_season_number = PerennialCropYear;
                vm.fld_crop_sequence = CropSequence;
            }
        }

        /// <summary>
        /// Returns a new, empty FieldDetail for callers to pass back into
        /// FromViewModel(IDataModel).
        /// </summary>
        public IDataModel FromViewModel()
        {
            return new FieldDetail();
        }

        public void Get(int Id)
        {
        }

        /// <summary>
        /// Resolves crop ids to names through ViewModelBag.CodeCropTypes. The intended crop fills
        /// the descriptions only when ActualCropId is null. If ActualCropId is set but not found,
        /// CropDescription stays empty and FullCropString keeps its old value. Example without
        /// grade access: actual crop Canola, no ActualCropDesc, ActualVariety X gives "Canola - X"
        /// for both strings.
        /// </summary>
        public void SetCropString()
        {
            //get the grade Read from Module Access
            var moduleKey = "MDL-CROP-GRADE";
            var cmpId = ViewModelBag.GetCurrentFarm().CmpId ?? 0;
            var gradeAccess = ModuleAccessView.CheckCompanyAccess(moduleKey, cmpId);

            // Reset first so that a description left from an earlier call does not survive when no
            // lookup matches.
            CropDescription = "";
            if (ActualCropId != null)
            {
                var ActualCropType = ViewModelBag.CodeCropTypes.FirstOrDefault(x => x.cct_id == ActualCropId);
                if (ActualCropType != null)
                {
                    this.ActualCropString = ActualCropType.cct_name;

                    this.CropDescription = ActualCropString;
                    if (!String.IsNullOrEmpty(this.ActualCropDesc))
                    {
                        this.CropDescription = this.CropDescription + " - " + this.ActualCropDesc;
                    }

                    if (!String.IsNullOrEmpty(this.ActualVariety))
                    {
                        this.CropDescription = this.CropDescription + " - " + this.ActualVariety;
                    }

                    this.FullCropString = this.CropDescription;
                    if (gradeAccess && !String.IsNullOrEmpty(this.ActualGrade))
                    {
                        this.FullCropString = this.FullCropString + " - " + this.ActualGrade;
                    }
                }
            }

                // IntendedCrop is refreshed from the lookup even when an actual crop is present;
                // only the description strings are held back.
                if (IntendedCropId != null)
                {
                    var IntendedCropType = ViewModelBag.CodeCropTypes.FirstOrDefault(x => x.cct_id == IntendedCropId);
                    if (IntendedCropType != null)
                    {
                        this.IntendedCrop = IntendedCropType.cct_name;

                        if (ActualCropId == null)
                        {

                            this.CropDescription = IntendedCrop;
                            if (!String.IsNullOrEmpty(this.CropDesc))
                            {
                                this.CropDescription = this.CropDescription + " - " + this.CropDesc;
                            }

                            if (!String.IsNullOrEmpty(this.Variety))
                            {
                                this.CropDescription = this.CropDescription + " - " + this.Variety;
                            }

                            this.FullCropString = this.CropDescription;
                            if (gradeAccess && !String.IsNullOrEmpty(this.Grade))
                            {
                                this.FullCropString = this.FullCropString + " - " + this.Grade;
                            }
                        }
                    }
                }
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

        public void Get(int Id, int year)
        {
        }

        /// <summary>
        /// Loads the field the same way as GetByIdAndYearLight, then builds the perennial and
        /// sequence tag, which runs one more query through FieldDetail.GetAllByParentId. Returns
        /// null when no record exists.
        /// </summary>
        public static FieldDetailLightViewModel GetByIdAndYearWithPerennialInfo(int id, int year)
        {
            var field = FieldDetailLight.GetByFieldIdAndCropyear(id, year);
            if (field != null)
            {
                var vm = new FieldDetailLightViewModel(field);
                vm.ConstructPerennialCropSequenceString();
                return vm;
            }

            return null;
        }
        public static FieldDetailLightViewModel GetByIdAndYearLight(int Id, int year)
        {
            var field = FieldDetailLight.GetByFieldIdAndCropyear(Id, year);
            if (field != null)
                return new FieldDetailLightViewModel(field);

            return null;
        }

        /// <summary>
        /// Reads the area unit once and passes it to each row, so the rows skip the ViewModelBag
        /// fallback. Each row still runs its own grade-access and approval checks.
        /// </summary>
        public static List<FieldDetailLightViewModel> GetAllByFarmIdAndYearLight(int id, int year,HarvestFilterType harvestType = HarvestFilterType.None,List<int> cropSequence = null)
        {

            var result = FieldDetailLight.GetAllByFarmIdAndCropYear(id, year,harvestType,cropSequence);
            var areaUnit = ViewModelBag.GetAreaUnit();
              return result.Select(x => new FieldDetailLightViewModel(x,areaUnit)).ToList();
        }

        /// <summary>
        /// Wrapped through the FieldDetailLight constructor, so any column the query leaves out
        /// simply stays at its default value.
        /// </summary>
        public static FieldDetailLightViewModel GetGrowerNameAndFieldNameByFieldIdAndCropyear(int Id, int year)
        {

            var result = FieldDetailLight.GetGrowerNameAndFieldNameByFieldIdAndCropyear(Id, year);
            if (result!=null)
                return new FieldDetailLightViewModel(result);
            return null;

        }

        /// <summary>
        /// Every returned row goes through the full FieldDetailLight constructor, with the area
        /// unit taken from ViewModelBag for each row.
        /// </summary>
        public static List<FieldDetailLightViewModel> GetAllWorkOrderFieldsByCropYearAndFarm(int? cropYear, int farmId)
        {

            var result = FieldDetailLight.GetAllWorkOrderFieldsByCropYearAndFarm(cropYear, farmId);

            return result.Select(x => new FieldDetailLightViewModel(x)).ToList();

        }

        /// <summary>
        /// Fills only the crop year, Id, Area, GfmId and ParentType by hand. No crop strings,
        /// display area, thumbnail or approval lookups are built for these rows.
        /// </summary>
        public static List<FieldDetailLightViewModel> GetFarmMasterDataByFarmIdAndCropYear(int id, int year)
        {
            var fvm = new List<FieldDetailLightViewModel>();
            var result = FieldDetailLight.GetFarmMasterDataByFarmIdAndCropYear(id, year);
            foreach (var f in result)
            {
                var fvml = new FieldDetailLightViewModel();
                fvml.CropYear = f.fld_crop_year;
                fvml.Id = f.fld_id;
                fvml.Area = f.fld_area;
                fvml.GfmId = f.fld_gfm_id;
                fvml.ParentType = f.fld_parent_type;
                fvm.Add(fvml);
            }
            return fvm;
        }

        /// <summary>
        /// Returns null when the query finds nothing; otherwise the row goes through the full light
        /// constructor.
        /// </summary>
        public static FieldDetailLightViewModel GetFieldImagePathByFieldId(int fieldId, int cropYear)
        {
            var result = FieldDetailLight.GetFieldImageNameByFieldId(fieldId, cropYear);
            if (result != null)
                return new FieldDetailLightViewModel(result);
            return null;
        }

        public static int[] GetFieldDetailsYears(int fieldId)
        {
            return FieldDetail.GetFieldDetailsYears(fieldId);
        }

        public static int GetGrownCropCount(int fieldId, int cropYear)
        {
            return FieldDetailLight.GetGrownCropCount(fieldId, cropYear);
        }

        /// <summary>
        /// Returns null when no record exists. Otherwise it carries only the two crop ids plus the
        /// name and description strings that SetCropString derives from them.
        /// </summary>
        public static FieldDetailLightViewModel GetIntendedOrActualCropId(int fieldId, int cropYear)
        {
            FieldDetailLight result = FieldDetailLight.GetIntendedOrActualCropId(fieldId, cropYear);
            var viewModel = new FieldDetailLightViewModel();
            if (result != null)
            {
                viewModel.ActualCropId = result.fld_actual_crop_id;
                viewModel.IntendedCropId = result.fld_intended_crop_id;
                viewModel.SetCropString();
                return viewModel;
            }
            return null;
        }

        /// <summary>
        /// Turns the target and actual yield unit ids into abbreviations. A null id, or an id with
        /// no match, leaves the existing string unchanged.
        /// </summary>
        public void GetExtras()
        {

            if (this.TargetYieldUnitOfMeasure != null)
            {
                var targetYUOfM = ViewModelBag.YieldUnitsOfMeasures.FirstOrDefault(x => x.Id == this.TargetYieldUnitOfMeasure.Value);
                if (targetYUOfM != null)
                {
                    this.TargetYieldUnitOfMeasureString = targetYUOfM.yum_abbreviation;
                }
            }

            if (this.ActualYieldUOfM != null)
            {
                var actualYUOfM = ViewModelBag.YieldUnitsOfMeasures.FirstOrDefault(x => x.Id == this.ActualYieldUOfM.Value);
                if (actualYUOfM != null)
                {
                    this.ActualYieldUOfMString = actualYUOfM.yum_abbreviation;
                }
            }
        }

        /// <summary>
        /// Replaces the stored actual-crop values with those of the first seed application whose
        /// Primary is 1. Afterwards, SetCropString rebuilds the descriptions, falling back to the
        /// intended crop when no primary seed exists.
        /// </summary>
        public void GetSeedApplications()
        {
             var seedApplications = SeedDetailViewModel.GetAllByFieldAndCropYearForFieldList(this.Id, this.CropYear);

            if (seedApplications != null && seedApplications.Count > 0)
            {
                // Cleared before the search so that, when applications exist but none is primary,
                // the actual crop ends up empty rather than stale.
                this.ActualCropId = null;
                this.ActualCropDesc = "";
                this.ActualVariety = "";
                this.ActualGrade = string.Empty;
                this.SeededDate = null;

                foreach (var seedApp in seedApplications)
                {
                    if (seedApp.Primary != null && seedApp.Primary == 1)
                    {
                        this.PrimarySeed = seedApp;
                        this.ActualCropId = this.PrimarySeed.ProductId;
                        this.ActualCropDesc = this.PrimarySeed.Description;
                        this.ActualVariety = this.PrimarySeed.Variety;
                        this.ActualGrade = this.PrimarySeed.Grade;
                        this.SeededDate = this.PrimarySeed.Date;
                        break;
                    }
                    // Reached only for non-primary entries. PrimarySeed therefore ends null when
                    // no entry is primary.
                    this.PrimarySeed = null;
                }
            }
            else
            {
                // With no applications at all, the actual-crop values are cleared, but PrimarySeed
                // keeps whatever it held before.
                this.ActualCropId = null;
                this.ActualCropDesc = "";
                this.ActualVariety = "";
                this.ActualGrade = string.Empty;
                this.SeededDate = null;
            }
            this.SetCropString();
        }

        /// <summary>
        /// Runs only while Latitudes is null, so later calls do nothing. If the field's own point
        /// is valid, it is the only point added; otherwise every location that parses with non-zero
        /// coordinates is added. Locations is filled from the query either way.
        /// </summary>
        public void GetAllLocations()
        {
            if (this.Latitudes == null)
            {
                double parseLatitude;
                double parseLongitude;

                var foundField = false;

                this.Latitudes = new List<double>();
                this.Longitudes = new List<double>();

                if (this.FieldLatitde != null && this.FieldLongitude != null)
                {
                    parseLatitude = System.Convert.ToDouble(FieldLatitde.Value);
                    parseLongitude = System.Convert.ToDouble(FieldLongitude.Value);
                    // A coordinate within Double.Epsilon of zero counts as missing. Latitude 0
                    // with longitude 45, for example, is rejected because both coordinates must be
                    // non-zero.
                    if (Math.Abs(parseLatitude) > Double.Epsilon &&
                        Math.Abs(parseLongitude) > Double.Epsilon)
                    {
                        this.Latitudes.Add(parseLatitude);
                        this.Longitudes.Add(parseLongitude);
                        foundField = true;
                    }
                }
                var locations = FieldLocation.GetByFieldIdAndCropYear(this.Id, this.CropYear);

                if (locations != null && locations.Count > 0)
                {
                    this.Locations = locations.Select(x => new FieldLocationViewModel(x)).ToList();

                    if (!foundField)
                        foreach (var location in locations)
                        {
                            // double.TryParse uses the current culture, so the stored text must
                            // match its decimal separator. Rows that fail to parse are skipped
                            // without error.
                            if (double.TryParse(location.fdl_gps_lat, out parseLatitude) &&
                                double.TryParse(location.fdl_gps_long, out parseLongitude) &&
                                Math.Abs(parseLatitude) > Double.Epsilon &&
                                Math.Abs(parseLongitude) > Double.Epsilon)
                            {
                                this.Latitudes.Add(parseLatitude);
                                this.Longitudes.Add(parseLongitude);
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Sets the single Latitude and Longitude pair, using the field's own point first and
        /// otherwise the first valid location. It queries again on every call. If nothing valid is
        /// found, the previous values remain, which is 0 on a new instance.
        /// </summary>
        public void GetLocations()
        {
            double parseLatitude;
            double parseLongitude;

            var foundField = false;

            if (this.FieldLatitde != null && this.FieldLongitude != null)
            {
                parseLatitude = System.Convert.ToDouble(FieldLatitde.Value);
                parseLongitude = System.Convert.ToDouble(FieldLongitude.Value);
                if (Math.Abs(parseLatitude) > Double.Epsilon &&
                    Math.Abs(parseLongitude) > Double.Epsilon)
                {
                    this.Latitude = parseLatitude;
                    this.Longitude = parseLongitude;
                    foundField = true;
                }
            }

            var locations = FieldLocation.GetByFieldIdAndCropYear(this.Id, this.CropYear);

            if (locations != null && locations.Count > 0)
            {
                this.Locations = locations.Select(x => new FieldLocationViewModel(x)).ToList();

                if (!foundField)
                    foreach (var location in locations)
                    {
                        if (double.TryParse(location.fdl_gps_lat, out parseLatitude) &&
                            double.TryParse(location.fdl_gps_long, out parseLongitude) &&
                            Math.Abs(parseLatitude) > Double.Epsilon &&
                            Math.Abs(parseLongitude) > Double.Epsilon)
                        {
                            this.Latitude = parseLatitude;
                            this.Longitude = parseLongitude;
                            break;
                        }
                    }
            }
        }

        /// <summary>
        /// Produces the date as yyyy-MM-dd, followed by the actual yield in N format with its unit
        /// in brackets. A null yield prints as zero. Under en-US, a yield of 1234.5 with unit bu
        /// prints as [1,234.50 bu].
        /// </summary>
        public string GetHarvestDateString()
        {
            var harvestDateString = "";
            if (HarvestDate != null && HarvestDate.Value.Year > 1500)
                harvestDateString = HarvestDate.Value.ToString("yyyy-MM-dd") + " [" + ActualYield.GetValueOrDefault().ToString("N") + " " + HarvestYieldActualUnit() + "]";

            return harvestDateString;
        }

        /// <summary>
        /// Does the same lookup as GetExtras, but returns the abbreviation instead of storing it,
        /// and returns an empty string when there is no match.
        /// </summary>
        public string HarvestYieldActualUnit()
        {
            if (this.ActualYieldUOfM != null)
            {
                var unit = ViewModelBag.YieldUnitsOfMeasures.FirstOrDefault(x => x.Id == this.ActualYieldUOfM);
                if (unit != null)
                    return unit.yum_abbreviation;
            }

            return string.Empty;
        }

        /// <summary>
        /// Reads the static CurrentAreaUnit, which is non-null only inside ToLightViewModel.
        /// </summary>
        public void ConvertDisplayArea()
        {
            this.DisplayArea = Unit.ConvertToDisplayArea(FieldDetailLightViewModel.CurrentAreaUnit,this.Area);
        }

        /// <summary>
        /// Always uses the current ViewModelBag unit, so DisplayArea must have been produced in
        /// that same unit for the round trip to hold.
        /// </summary>
        public void ConvertDbArea()
        {
            this.Area = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), this.DisplayArea);
        }

        /// <summary>
        /// Returns false without querying when there is no current farm or the farm lacks
        /// field-approval access. The FrmId parameter is passed as HasApproval's fourth argument,
        /// after the account id.
        /// </summary>
        public bool FieldManagerApproval(int FrmId, int FldId, int CropYear, int Accountid, string AccountName)
        {
            if (ViewModelBag.CurrentFarm == null || !ViewModelBag.CurrentFarm.HasFieldApprovalAccess)
            {
                return false;
            }

            return FieldAuditViewModel.HasApproval(FldId, CropYear, Accountid, FrmId, AccountName);
        }
        /// <summary>
        /// Gives "P-" plus the season number for a perennial crop, or empty otherwise. For example,
        /// true with 3 gives "P-3". A perennial crop with a null season gives "P-" alone.
        /// </summary>
        private void ConstructPerennialCropString()
        {
            this.PerennialCropString = (IsPerennialCrop == null || !IsPerennialCrop.Value) ? string.Empty : "P-" + PerennialCropYear.ToString();
        }

        /// <summary>
        /// Uses its own Id as the parent when ParentFldId is null. It groups the parent's records
        /// by parent-or-own id and crop year, and keeps the group for this parent and year. More
        /// than one record in that group gives "S-" plus CropSequence, such as "S-2"; otherwise the
        /// result is empty.
        /// </summary>
        private void ConstructCropSequenceString()
        {
            var isCropSequence = string.Empty;
            var parentId = ParentFldId != null ? ParentFldId.Value : Id;
            var groupedInfo = FieldDetail.GetAllByParentId(parentId).
                GroupBy(x => new { FldId = x.fld_parent_fld_id ?? x.fld_id, CropYear = x.fld_crop_year }).
                FirstOrDefault(x => x.Key.FldId == parentId && x.Key.CropYear == CropYear);

            if (groupedInfo != null && groupedInfo.Count() > 1)
                isCropSequence = "S-" + CropSequence.ToString();

            CropSequenceString = isCropSequence;
        }

        /// <summary>
        /// Both parts give "(P-3 S-2)", and one part alone gives "(P-3)" or "(S-2)". When both are
        /// empty, PerennialCropSequenceString is left unchanged.
        /// </summary>
        private void ConstructPerennialCropSequenceString()
        {
            ConstructPerennialCropString();
            ConstructCropSequenceString();

            if (string.IsNullOrEmpty(PerennialCropString) && string.IsNullOrEmpty(CropSequenceString))
                return;

            var perennialCropSrring = string.Empty;

            perennialCropSrring += "(" + PerennialCropString;
            if (!string.IsNullOrEmpty(PerennialCropString) && !string.IsNullOrEmpty(CropSequenceString))
                perennialCropSrring += " ";

            perennialCropSrring += CropSequenceString + ")";

            PerennialCropSequenceString = perennialCropSrring;
        }

    }
}
