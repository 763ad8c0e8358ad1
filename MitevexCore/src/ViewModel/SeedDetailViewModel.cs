/*
 * Holds one seeding record for a field and crop year as an editable view model. It copies values
 * in from a SeedDetail or a reduced light model, shows them for display, search and filtering, and
 * copies them back through FromViewModel before Insert or Update write the stored model. Area and
 * cost are converted into the farm's area unit on load by ConvertDisplayArea and back on save by
 * ConvertDbArea, so screens edit DisplayArea rather than Area. Three calculators link seed issued
 * and received, rate, seed weight, germination, vigor and plant population, and each writes Rate
 * or PlantsSqrFoot from the others. Many steps read shared state in ViewModelBag, such as the farm
 * area unit, the current field and crop year, and the current session task, and Clone, Compare and
 * Revert let a screen snapshot a record, detect edits and restore it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using System.Xml.Serialization;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The ISearchable, IFilterInterface and IMaterialDisplay members are grouped in regions near
    /// the end, and they read the same fields that the load, save and calculation methods fill.
    /// </summary>
    public class SeedDetailViewModel : IViewModel, ISearchable, IFilterInterface, IMaterialDisplay
    {
        /// <summary>
        /// The stored record that this instance was loaded from or will save into. The IDataModel
        /// constructor and Get set it, and Insert creates a new SeedDetail when it is still null.
        /// Update and Delete call it directly, so it must already be set before either runs.
        /// </summary>
        private IDataModel model { get; set; }

        /// <summary>
        /// Record key. Insert assigns a negative id. Clone does not copy it, so a clone keeps the
        /// default 0, and Compare does not look at it.
        /// </summary>
        public int Id { get; set; }
        public int? FldId { get; set; }
        public int? CropYear { get; set; }
        /// <summary>
        /// Numeric seeding role: 1 is primary, 2 is underseeded or refuge, 3 is second crop.
        /// ToViewModel and FromViewModel map it to and from PrimaryString, and SetPrimarySeed keeps
        /// at most one record with 1 per field and year, except for type "W".
        /// </summary>
        public int? Primary { get; set; }
        public DateTime? Date { get; set; }
        public int? ProductId { get; set; }
        public string Variety { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Seeding rate in the unit named by UnitString, a weight over an area such as "lb/ac".
        /// CalculateAndUpdateRate and CalculateRateBasedOnSeedPopulation write it, and
        /// CalculateAndUpdateSeedPopulation reads it.
        /// </summary>
        public double? Rate { get; set; }
        /// <summary>
        /// A missing Rate shows as 0, rounded to 2 places.
        /// </summary>
        public double? DisplayRate => Math.Round(Rate.GetValueOrDefault(), 2);
        /// <summary>
        /// Filled from the linked session material by GetQuantityUsedFromSessionMaterial or
        /// CalculateQuantityUsed. DisplayQuanityUsed and QuanityUsedUnit hold the shown amount and
        /// its unit, and GetDisplayQuantityUsed can fill those two from rate and area instead.
        /// </summary>
        public double? QuanityUsed { get; set; }
        public decimal? DisplayQuanityUsed { get; set; }
        public string QuanityUsedUnit { get; set; }
        /// <summary>
        /// Backing field for Units. It is public, so writing it directly skips the UnitString
        /// refresh that the property setter performs.
        /// </summary>
        public int? units;
        /// <summary>
        /// Setting Units also refreshes UnitString from the unit table.
        /// </summary>
        public int? Units
        {
            get
            {
                return units;
            }
            set
            {
                units = value;
                // DetermineUnitString changes nothing when the value is null or the id is unknown,
                // so clearing Units leaves the previous UnitString in place.
                DetermineUnitString();
            }
        }
       
        public string Comments { get; set; }
        public decimal? Cost { get; set; }
        /// <summary>
        /// Percentage read by GetGerminationValue, which also decides how values on either side of
        /// 50 are read. Vigor is read the same way by GetMortalityValue.
        /// </summary>
        public int? Germination { get; set; }
        public int? Vigor { get; set; }
        /// <summary>
        /// Seed weight figure. When TkwUnit contains "TKW" it is turned into seeds per gram, and
        /// otherwise it is used as a seed count per the weight unit after '/' in TkwUnit.
        /// </summary>
        public double? Tkw { get; set; }
        /// <summary>
        /// Plant population per the area unit after '/' in PlantsSqrFootUnit.
        /// CalculateAndUpdateSeedPopulation writes it as a whole number, and
        /// CalculateRateBasedOnSeedPopulation reads it.
        /// </summary>
        public double? PlantsSqrFoot { get; set; }
        public string InvoiceId { get; set; }
        public string LotNum { get; set; }
        public string CertNum { get; set; }
        public string CommodityDesc { get; set; }
        public string SeededInto { get; set; }
        public int? FplId { get; set; }
        public string TransactionId { get; set; }
        public DateTime? TransactionDate { get; set; }
        public decimal? CostPerUnit { get; set; }
        public string CostPerUnitUnits { get; set; }
        /// <summary>
        /// Area in its stored form. ConvertDisplayArea derives DisplayArea from it on load, and
        /// ConvertDbArea recomputes it from DisplayArea before every save, so edits go to
        /// DisplayArea.
        /// </summary>
        public decimal? Area { get; set; }
        /// <summary>
        /// The area unit that the stored Cost is stated per. ConvertDbArea sets it to the farm's
        /// area unit, and ConvertDisplayCostPerArea uses it as the source unit when Cost is shown.
        /// </summary>
        public string CostAreaUnit { get; set; }

        /// <summary>
        /// Together with MaterialId, this identifies the session material row tied to this seeding.
        /// Both must be set for the quantity lookup after Get and for Delete to remove that row.
        /// </summary>
        public long? SessionId { get; set; }
        
        public long? MaterialId { get; set; }

        /// <summary>
        /// Display text for Primary, SeededInto and ProductId. ToViewModel fills all three, and
        /// FromViewModel maps the first two back onto their codes.
        /// </summary>
        public string PrimaryString { get; set; }
        public string SeededIntoString { get; set; }
        public string CropTypeString { get; set; }

        public int? NumBeds { get; set; }
        public DateTime? GerminationDate { get; set; }
        /// <summary>
        /// SeedIssuedOut and SeedReceived are both in SeedIssuedOutUnit. CalculateSeedUsed
        /// subtracts them to give the seed that CalculateAndUpdateRate spreads over DisplayArea.
        /// </summary>
        public decimal? SeedIssuedOut { get; set; }
        public decimal? SeedReceived { get; set; }
        public string Grade { get; set; }
        /// <summary>
        /// Stored in sed_generation, not sed_grade, which holds Grade.
        /// </summary>
        public string SeedGrade { get; set; }

        /// <summary>
        /// Rate unit abbreviation of the form weight/area, such as "lb/ac", looked up from Units.
        /// The calculators split it at '/' to get the weight part and the area part.
        /// </summary>
        public string UnitString { get; set; }

        /// <summary>
        /// Area in the farm's area unit, as screens edit it. It is what counts on save, because
        /// ConvertDbArea recomputes Area from it.
        /// </summary>
        public decimal? DisplayArea { get; set; }

        public string SeedIssuedOutUnit { get; set; }
        public string TkwUnit { get; set; }
        public string PlantsSqrFootUnit { get; set; }
        public string Source { get; set; }
        public decimal? PlantingDepth { get; set; }
        public decimal? RowSpacing { get; set; }
        public decimal? SeedSpacing { get; set; }
        public string PlantingDepthUnit { get; set; }
        public string RowSpacingUnit { get; set; }
        public string SeedSpacingUnit { get; set; }
        public int? SeedOrder { get; set; }
        public string SeedTagId { get; set; }

        /// <summary>
        /// Record kind. It is "A" by default and "W" or "I" when inserted under a session task of
        /// that type. Only "A" records change the field's actual crop, and "W" records are exempt
        /// from the single-primary rule.
        /// </summary>
        public string Type="A";

        public SeedDetailViewModel()
        {
            IsSelected = false;
            // A constructor body runs before any object initializer, so SeedIssuedOutUnit is still
            // null here and takes the rate unit from ViewModelBag. An initializer, such as the one
            // in Clone, then overwrites it.
            if (string.IsNullOrEmpty(this.SeedIssuedOutUnit))
            {
                this.SeedIssuedOutUnit = ViewModelBag.GetRateUnit();
            }
        }

        /// <summary>
        /// forFieldList loads only the identity, date, crop and variety fields.
        /// </summary>
        public SeedDetailViewModel(IDataModel model, bool forFieldList = false)
        {
            IsSelected = false;
            // The model is kept so that a later Update or Delete acts on the same stored record.
            this.model = model;
            // The field-list path skips unit lookup, area and cost conversion, and the display
            // strings, so only the few fields a list shows are filled.
            if(forFieldList)
            {
                this.ToViewModelForFieldList(model);
            }
            else
            {
                ToViewModel(model);
            }
        }

        public SeedDetailViewModel(SeedDetailLightViewModel model)
        {
            // this.model is not set here. Insert creates one, while Update and Delete expect it to
            // exist already.
            this.ToViewModel(model);
        }

        /// <summary>
        /// Handles a SeedDetail and a SeedDetailMaterial as separate cases. Any other model leaves
        /// the fields unchanged.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            SeedDetail seedDetail = model as SeedDetail;

            if(seedDetail != null)
            {
                this.Id = seedDetail.sed_id;
                this.FldId = seedDetail.sed_fld_id;
                this.CropYear = seedDetail.sed_crop_year;
                this.Type = seedDetail.sed_type;
                this.Primary = seedDetail.sed_primary;
                this.Date = seedDetail.sed_date;
                this.ProductId = seedDetail.sed_product_id;
                this.Variety = seedDetail.sed_variety;
                this.Description = seedDetail.sed_description;
                this.Rate = seedDetail.sed_rate;
                // Assigning through the Units property already fills UnitString, and the
                // DetermineUnitString call near the end of this block repeats the same lookup.
                this.Units = seedDetail.sed_units;
                this.Comments = seedDetail.sed_comments;
                this.Cost = seedDetail.sed_cost;
                this.Germination = seedDetail.sed_germination;
                this.Vigor = seedDetail.sed_vigor;
                this.Tkw = seedDetail.sed_tkw;
                this.PlantsSqrFoot = seedDetail.sed_plants_sqr_foot;
                this.InvoiceId = seedDetail.sed_invoice_id;
                this.LotNum = seedDetail.sed_lot_num;
                this.CertNum = seedDetail.sed_cert_num;
                this.CommodityDesc = seedDetail.sed_commodity_desc;
                this.SeededInto = seedDetail.sed_seeded_into;
                this.Area = seedDetail.sed_area;
                this.FplId = seedDetail.sed_fpl_id;
                this.TransactionId = seedDetail.sed_transaction_id;
                this.TransactionDate = seedDetail.sed_transaction_date;
                this.CostPerUnit = seedDetail.sed_cost_per_unit;
                this.CostPerUnitUnits = seedDetail.sed_cost_per_unit_units;
                this.CostAreaUnit = seedDetail.sed_cost_area_unit;
                this.SessionId = seedDetail.sed_ssn_id;
                this.MaterialId = seedDetail.sed_snm_id;
                this.NumBeds = seedDetail.sed_num_beds;
                this.GerminationDate = seedDetail.sed_germination_date;
                this.SeedIssuedOut = seedDetail.sed_seed_issued_out;
                this.SeedReceived = seedDetail.sed_seed_received;
                this.Grade = seedDetail.sed_grade;
                this.SeedGrade = seedDetail.sed_generation;
                this.SeedIssuedOutUnit = seedDetail.sed_seed_issued_out_unit;
                // An empty issued-out unit falls back to the rate unit from ViewModelBag, as in
                // the parameterless constructor.
                if (string.IsNullOrEmpty(SeedIssuedOutUnit))
                {
                    this.SeedIssuedOutUnit = ViewModelBag.GetRateUnit();
                }
                this.TkwUnit = seedDetail.sed_tkw_unit;
                this.PlantsSqrFootUnit = seedDetail.sed_plants_sqr_foot_unit;
                // Records that have a population but no unit are treated as plants per square
                // foot.
                if (this.PlantsSqrFootUnit == null)
                {
                    if(this.PlantsSqrFoot.HasValue)
                    {
                        this.PlantsSqrFootUnit = "plants/sqf";
                    }
                }
                this.Source = seedDetail.sed_source;
                this.PlantingDepth = seedDetail.sed_planting_depth;
                this.RowSpacing = seedDetail.sed_row_spacing;
                this.SeedSpacing = seedDetail.sed_seed_spacing;
                this.PlantingDepthUnit = seedDetail.sed_planting_depth_unit;
                this.RowSpacingUnit = seedDetail.sed_row_spacing_unit;
                this.SeedSpacingUnit = seedDetail.sed_seed_spacing_unit;
                this.SeedOrder = seedDetail.sed_order;
                this.SeedTagId = seedDetail.sed_tagid;

                if (this.ProductId.HasValue)
                {
                    // ProductId is matched against the crop types cached in ViewModelBag. With no
                    // match, CropTypeString keeps whatever value it had.
                    CodeCropType itemName = ViewModelBag.CodeCropTypes.FirstOrDefault(x => x.cct_id == ProductId.Value);
                    if(itemName!=null)
                    {
                        this.CropTypeString = itemName.cct_name;
                    }
                }
                // Values other than 1, 2 and 3 leave PrimaryString unset.
                if (this.Primary.HasValue)
                {
                    switch(this.Primary.Value)
                    {
                        case 1:
                            this.PrimaryString = "Primary";
                            break;
                        case 2:
                            this.PrimaryString = "Underseeded / Refuge";
                            break;
                        case 3:
                            this.PrimaryString = "Second Crop";
                            break;
                    }
                }
                // Codes other than SMF and STB leave SeededIntoString unset.
                switch (this.SeededInto)
                {
                    case "SMF":
                        this.SeededIntoString = "Summerfallow";
                        break;
                    case "STB":
                        this.SeededIntoString = "Stubble";
                        break;
                }

                // DisplayArea and Cost are recalculated from the stored area in the farm's area
                // unit. This changes Cost in place, so loading twice converts twice.
                this.DetermineUnitString();
                this.ConvertDisplayArea();
            }

            // A SeedDetailMaterial only supplies VarietyId, which FilterID reads. The rest of the
            // fields are left as they were.
            SeedDetailMaterial seedDetailMaterial = model as SeedDetailMaterial;
                if(seedDetailMaterial !=null)
                {
                    this.VarietyId = seedDetailMaterial.ads_CropVariety_ID;
                }
          
            }
        /// <summary>
        /// The light model carries few fields. The unit and certificate strings are set to empty
        /// strings here rather than null.
        /// </summary>
        private void ToViewModel(SeedDetailLightViewModel o)
        {
            if (o != null)
            {
                this.Id = o.sed_id;
                this.FldId = o.sed_fld_id;
                this.CropYear = o.sed_crop_year;
                this.Primary = o.sed_primary;
                this.ProductId = o.sed_product_id;
                this.Variety = o.sed_variety;
                this.Description = o.sed_description;
                this.Rate = o.sed_rate;
                // Units goes through the property setter, so UnitString is resolved here too.
                // Area, Cost and DisplayArea are not loaded, so no area or cost conversion happens
                // for light models.
                this.Units = o.sed_units;
                this.Germination = o.sed_germination;
                this.GerminationDate = o.sed_germination_date;
                this.SeededInto = o.sed_seeded_into;

                this.SeedTagId = o.sed_tagid;
                this.CostPerUnit = o.sed_cost_per_unit;
                this.CostPerUnitUnits = o.sed_cost_per_unit_units;

                this.PlantsSqrFootUnit = string.Empty;
                this.TkwUnit = string.Empty;
                this.CertNum = string.Empty;
                this.LotNum = string.Empty;
            }
        }
        /// <summary>
        /// CropTypeString, PrimaryString, Units and the unit strings stay unset on this path, so
        /// display members that read them, such as CropDetailDisplayValue, show empty parts.
        /// </summary>
        public void ToViewModelForFieldList(IDataModel model)
        {
            SeedDetail seedDetail = model as SeedDetail;

            if(seedDetail != null)
            {
                this.Id = seedDetail.sed_id;
                this.FldId = seedDetail.sed_fld_id;
                this.CropYear = seedDetail.sed_crop_year;
                this.Date = seedDetail.sed_date;
                this.ProductId = seedDetail.sed_product_id;
                this.Variety = seedDetail.sed_variety;
                this.Description = seedDetail.sed_description;
            }
        }

        /// <summary>
        /// PrimaryString and SeededIntoString take precedence. Text that matches a known label
        /// overwrites Primary or SeededInto, while unknown text leaves the existing codes as they
        /// are.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            SeedDetail seedDetail = model as SeedDetail;

            if(seedDetail != null)
            {
                switch (this.PrimaryString)
                {
                    case "Primary":
                        this.Primary = 1;
                        break;
                    case "Underseeded / Refuge":
                        this.Primary = 2;
                        break;
                    case "Second Crop":
                        this.Primary = 3;
                        break;
                }

                switch (this.SeededIntoString)
                {
                    case "Summerfallow":
                        this.SeededInto = "SMF";
                        break;
                    case "Stubble":
                        this.SeededInto = "STB";
                        break;
                }
                    
                // Area is recomputed from DisplayArea in the farm area unit before it is copied,
                // so DisplayArea must be current.
                this.ConvertDbArea();

                // Every field is assigned, nulls included, so the stored record takes this
                // instance's values and keeps none of its own.
                seedDetail.sed_id = this.Id;
                seedDetail.sed_fld_id  = this.FldId;
                seedDetail.sed_crop_year  = this.CropYear;
                seedDetail.sed_type  = this.Type;
                seedDetail.sed_primary  = this.Primary;
                seedDetail.sed_date  = this.Date;
                seedDetail.sed_product_id  = this.ProductId;
                seedDetail.sed_variety  = this.Variety;
                seedDetail.sed_description  = this.Description;
                seedDetail.sed_rate  = this.Rate;
                seedDetail.sed_units = this.Units;
                seedDetail.sed_comments  = this.Comments;
                seedDetail.sed_cost = this.Cost;
                seedDetail.sed_germination  = this.Germination;
                seedDetail.sed_vigor  = this.Vigor;
                seedDetail.sed_tkw  = this.Tkw;
                seedDetail.sed_plants_sqr_foot  = this.PlantsSqrFoot;
                seedDetail.sed_invoice_id  = this.InvoiceId;
                seedDetail.sed_lot_num  = this.LotNum;
                seedDetail.sed_cert_num  = this.CertNum;
                seedDetail.sed_commodity_desc  = this.CommodityDesc;
                seedDetail.sed_seeded_into = this.SeededInto;
                seedDetail.sed_area = this.Area;
                seedDetail.sed_fpl_id  = this.FplId;
                seedDetail.sed_transaction_id  = this.TransactionId;
                seedDetail.sed_transaction_date = this.TransactionDate;
                seedDetail.sed_cost_per_unit  = this.CostPerUnit;
                seedDetail.sed_cost_per_unit_units  = this.CostPerUnitUnits;
                seedDetail.sed_cost_area_unit  = this.CostAreaUnit;
                seedDetail.sed_ssn_id = this.SessionId;
                seedDetail.sed_snm_id = this.MaterialId;
                seedDetail.sed_num_beds  = this.NumBeds;
                seedDetail.sed_germination_date = this.GerminationDate;
                seedDetail.sed_seed_issued_out  = this.SeedIssuedOut;
                seedDetail.sed_seed_received  = this.SeedReceived;
                seedDetail.sed_grade  = this.Grade;
                seedDetail.sed_generation = SeedGrade;
                seedDetail.sed_seed_issued_out_unit = this.SeedIssuedOutUnit;
                seedDetail.sed_tkw_unit = this.TkwUnit;
                seedDetail.sed_plants_sqr_foot_unit = this.PlantsSqrFootUnit;
                seedDetail.sed_source = this.Source;
                seedDetail.sed_planting_depth = this.PlantingDepth;
                seedDetail.sed_row_spacing = this.RowSpacing;
                seedDetail.sed_seed_spacing = this.SeedSpacing;
                seedDetail.sed_planting_depth_unit = this.PlantingDepthUnit;
                seedDetail.sed_row_spacing_unit = this.RowSpacingUnit;
                seedDetail.sed_seed_spacing_unit = this.SeedSpacingUnit;
                seedDetail.sed_order = this.SeedOrder;
                seedDetail.sed_tagid = this.SeedTagId;
            }
        }

        /// <summary>
        /// Builds a fresh SeedDetail without touching this.model. FromViewModel still runs
        /// ConvertDbArea, so Area and CostAreaUnit on this instance change.
        /// </summary>
        public IDataModel FromViewModel()
        {
            SeedDetail model = new SeedDetail();
            this.FromViewModel(model);
            return model;
        }

        /// <summary>
        /// If no record has this id, the lookup returns null, this.model becomes null and
        /// ToViewModel changes no field. Otherwise all fields are reloaded and the quantity fields
        /// come from the linked session material.
        /// </summary>
        public void Get(int Id)
        {
            this.model = (new SeedDetail()).Get(Id);
            this.ToViewModel(this.model);
            GetQuantityUsedFromSessionMaterial();
        }
        /// <summary>
        /// Both ids must be set. When several session materials match, the first one is used, and a
        /// null or empty result leaves the quantity fields as they were.
        /// </summary>
        private void GetQuantityUsedFromSessionMaterial()
        {
            if (this.MaterialId.HasValue)
            {
                if (this.SessionId.HasValue)
                {
                    List<SessionMaterialViewModel> sessionMaterialViewModel = SessionMaterialViewModel.GetByMaterialIDAndSessionID(this.MaterialId.Value, this.SessionId.Value);
                    if (sessionMaterialViewModel != null && sessionMaterialViewModel.Count > 0)
                    {
                        this.QuanityUsed = sessionMaterialViewModel[0].Quantity;
                        this.DisplayQuanityUsed = sessionMaterialViewModel[0].DisplayQuantity;
                        // The session's display cost unit is mapped to a yield unit abbreviation,
                        // so QuanityUsedUnit matches the units used elsewhere in this class.
                        this.QuanityUsedUnit = Unit.GetUnitOfMeasureToYieldUnit(sessionMaterialViewModel[0].DisplayUnitCostUnit);
                    }
                }
            }
        }
        /// <summary>
        /// Estimates seed used as rate * area, converted to the cost unit. It returns false and
        /// leaves the values untouched when the product is null or zero, or when the conversion
        /// gives zero.
        /// </summary>
        public bool GetDisplayQuantityUsed()
        {
            // DisplayRate rounds Rate to two places and gives 0 for null. The rate is first
            // re-expressed per the farm's area unit. For example, 2 lb/ac on a farm using acres
            // stays 2, and over a DisplayArea of 100 it gives 200 lb before the unit conversion.
            decimal? rateInAreaUnit = ProductRate.ConvertRateUnitToAreaUnit(Convert.ToDecimal(this.DisplayRate), this.UnitString, ViewModelBag.GetAreaUnit());
            // Lifted decimal multiplication gives null when either side is null, for example when
            // DisplayArea was never set.
            decimal? ingredientQuantity = rateInAreaUnit * this.DisplayArea;

            if (ingredientQuantity != null && !ingredientQuantity.Equals(0))
            {
                // The weight part of the rate unit, such as lb from "lb/ac", is the source unit.
                // CostPerUnitUnits is the target, so the quantity is stated in the same unit that
                // MD_Cost prices.
                string fromUnit = ProductRate.UnitOfMeasureFromRateUnit(this.UnitString);
                string toUnit = this.CostPerUnitUnits;
                decimal value = ingredientQuantity.GetValueOrDefault();
                decimal? highPrecisionValue = null;
                decimal highPrecisionRate = Unit.Convert(fromUnit, toUnit, value, highPrecisionValue, bushelToTonne: highPrecisionValue);
                if (!highPrecisionRate.Equals(decimal.Zero))
                {
                    DisplayQuanityUsed = highPrecisionRate;
                    QuanityUsedUnit = toUnit;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Re-reads the stored record by Id. A null result means no record with that id exists any
        /// more.
        /// </summary>
        public bool IsObjectDeleted()
        {
            if ((new SeedDetail()).Get(this.Id) == null)
            {
                return true;
            }
            return false;
        }

        #region IFilterInterface

        /// <summary>
        /// Set only when loading from a SeedDetailMaterial. Other sources leave it null, so
        /// FilterID is 0.
        /// </summary>
        public int? VarietyId { get; set; }

        public int FilterID => VarietyId ?? 0;

        /// <summary>
        /// string.Join writes the separator even around null or empty parts, whereas
        /// CropDetailDisplayValue skips empty parts.
        /// </summary>
        public string FilterDisplayValue => string.Join(" - ", CropTypeString, DisplayValue3, DisplayValue2);
        #endregion

        public static List<SeedDetailViewModel> GetAllByFieldAndCropYear(int fieldId, int cropYear, SeedListSortBy sortBy)
        {
            // Each record goes through the full ToViewModel, so area and cost are converted and
            // the display strings are filled.
            return SeedDetail.GetAllByFieldIdAndCropYear(fieldId, cropYear, sortBy).Select(x => new SeedDetailViewModel(x)).ToList();
        }

        public string CropDetailDisplayValue
        {
            get
            {
                // Builds crop type, description and variety joined by bullets. For example, crop
                // "Wheat", no description and variety "Variety1" give "Wheat • Variety1". If the
                // crop type is empty, the result starts with the separator.
                var value = string.Empty;
                if (!string.IsNullOrEmpty(CropTypeString))
                    value += CropTypeString;

                if (!string.IsNullOrEmpty(DisplayValue3))
                    value += " • " + DisplayValue3;

                if (!string.IsNullOrEmpty(DisplayValue2))
                    value += " • " + DisplayValue2;

                return value;
            }
        }

        public static Dictionary<FieldYear, DateTime?> GetSeedDatesByFieldIdAndCropYear(List<FieldYear> fieldYears)
        {
            return SeedDetail.GetSeedDatesByFieldIdAndCropYear(fieldYears);
        }
        public static List<SeedDetailViewModel> GetAllByFieldIdAndCropYearWithAllTypes(int fieldId, int cropYear)
        {
            return SeedDetail.GetAllByFieldIdAndCropYearWithAllTypes(fieldId, cropYear).Select(x => new SeedDetailViewModel(x)).ToList();
        }

        public static List<SeedDetailViewModel> GetAllByFieldAndCropYearForFieldList(int fieldId, int cropYear)
        {
            // Uses the field-list constructor, so only identity, date, crop and variety are
            // filled.
            return SeedDetail.GetAllByFieldIdAndCropYearForFieldList(fieldId, cropYear).Select(x => new SeedDetailViewModel(x, true)).ToList();
        }

        public static List<SeedDetailViewModel> GetAllByCropYearAndType(int cropYear)
        {
            // Also uses the field-list constructor, so the records come back without units, area
            // or display strings.
            return SeedDetail.GetAllByCropYearAndType(cropYear).Select(x => new SeedDetailViewModel(x, true)).ToList();
        }

        public static List<SeedDetailViewModel> GetAllSeedsForWorkOrder(int farmId, int? cropYear)
        {
            // Each record is fully loaded, including area and cost conversion.
            return SeedDetail.GetAllSeedsForWorkOrderFilter(farmId, cropYear).Select(x => new SeedDetailViewModel(x)).ToList();
        }

        public static List<string> GetAllSeedOrdersByFieldAndCropYear(int fieldId, int cropYear)
        {
            return SeedDetail.GetAllSeedOrdersByFieldAndCropYear(fieldId, cropYear);
        }
        public static List<SeedDetailViewModel> GetSeedsForAllSession(List<long> sessionIds)
        {
            // The seeds for all the given session ids are read through Session and then fully
            // loaded one by one.
            return Session.GetSeedsForAllSession(sessionIds).Select(x => new SeedDetailViewModel(x)).ToList();
        }

        /// <summary>
        /// A new record gets the next negative id and takes its field and crop year from
        /// ViewModelBag, so values set earlier on FldId or CropYear are overwritten.
        /// </summary>
        public void Insert()
        {
            this.Id = Database.Instance.GetNextNegativeId("SeedDetail", "sed_id");
            this.CropYear = ViewModelBag.CropYear;
            this.FldId = ViewModelBag.FieldDetailId;

            if(this.model == null)
            {
                this.model = new SeedDetail();
            }
            // Type follows the current session task: "W" or "I" are copied, and anything else,
            // including no task, gives "A".
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W")
            {
                this.Type = "W";
            }
            else if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "I")
            {
                this.Type = "I";
            }
            else
            {
                this.Type = "A";
            }
            //Set Primary flag to 2 if already have a primary seed for that field and year combo
            this.SetPrimarySeed();

            // Only a primary record of type "A" with field, year, date and product set updates the
            // field's actual crop type.
            if (this.Primary == 1 && this.FldId != null && this.CropYear != null && this.Date != null && this.ProductId != null && this.Type == "A")
            {
                // This runs after SetPrimarySeed, so a record just demoted to 2 does not change
                // the field's actual crop.
                FieldDetail.UpdateActualCropType(this.FldId.Value, this.CropYear.Value, this.ProductId.Value, this.Description, this.Variety, this.Grade, this.Date.Value);
            }

            // FromViewModel runs after the demotion and after Type is chosen, so both are stored.
            // It also recomputes Area from DisplayArea.
            this.FromViewModel(this.model);

            this.model.Insert();
        }
        public void Update()
        {
            // Demotion runs before FromViewModel copies Primary into the stored model.
            this.SetPrimarySeed();

            // Update expects this.model to have been set by the model constructor, Get or an
            // earlier Insert.
            this.FromViewModel(this.model);

            // The check uses Primary after SetPrimarySeed, so a demoted record no longer updates
            // the field's crop.
            if (this.Primary == 1 && this.FldId != null && this.CropYear != null && this.Date != null && this.ProductId != null && this.Type == "A")
            {
                FieldDetail.UpdateActualCropType(this.FldId.Value, this.CropYear.Value, this.ProductId.Value, this.Description, this.Variety, this.Grade, this.Date.Value);
            }

            this.model.Update();
        }
        public void Delete()
        {
            // Deleting the primary record of type "A" clears the field's actual crop for that year. The linked
            // session material, if both ids are set, is deleted too.
            if (this.Primary == 1 && this.FldId != null && this.CropYear != null && this.Date != null && this.ProductId != null && this.Type == "A")
            {
                FieldDetail.UpdateActualCropType(this.FldId.Value, this.CropYear.Value, null, string.Empty, string.Empty, string.Empty, null);
            }
            // The stored row is removed first. The session material lookup that follows uses this
            // instance's ids, not the deleted row.
            this.model.Delete();
            if (this.MaterialId.HasValue)
            {
                if (this.SessionId.HasValue)
                {
                    List<SessionMaterialViewModel> sessionMaterialViewModel = SessionMaterialViewModel.GetByMaterialIDAndSessionID(this.MaterialId.Value, this.SessionId.Value);
                    if (sessionMaterialViewModel != null && sessionMaterialViewModel.Count > 0)
                    {
                        sessionMaterialViewModel[0].Delete();
                    }
                }
            }
        }

       
        /// <summary>
        /// Only one primary seed is allowed per field and year, except for type "W" records. If
        /// another record (different Id) is already primary, this one is demoted to 2.
        /// </summary>
        private void SetPrimarySeed()
        {
            if (this.Primary == 1 && this.Type != "W")
            {
                // Missing FldId or CropYear are looked up as 0.
                FieldDetailViewModel fieldDetailViewModel = FieldDetailViewModel.GetByIdAndYear(this.FldId ?? 0, this.CropYear ?? 0);
                // GetSeedApplications fills SeedPlans for the field and year. The sort order does
                // not affect the check.
                fieldDetailViewModel.GetSeedApplications(SeedListSortBy.Date);
                var seedApplication = (from x in fieldDetailViewModel.SeedPlans
                                       where x.Primary == 1 && this.Id != x.Id
                                       select x).ToList();
                // One other record marked primary is enough to demote this one.
                if (seedApplication != null && seedApplication.Count >= 1)
                {
                    this.Primary = 2;
                    // PrimaryString is changed too. FromViewModel maps PrimaryString back onto
                    // Primary, and if it still read "Primary" it would reset Primary to 1 and undo
                    // the demotion.
                    this.PrimaryString = Constants.SeededAsPrimaryDisabled[0];
                }
            }
        }
        /// <summary>
        /// Looks up the rate unit by id. A null Units or an id with no match leaves UnitString
        /// unchanged.
        /// </summary>
        public void DetermineUnitString()
        {
            if (this.Units.HasValue)
            {
                YieldUnitsOfMeasure yumType = YieldUnitsOfMeasure.GetById(this.Units.Value, -1);
                if (yumType != null)
                {
                    this.UnitString = yumType.yum_abbreviation;
                }
            }
        }

        public string ReturnStringAfterValidation(string value)
        {
            return String.IsNullOrEmpty(value) ? null : Util.MitevexConvert.ToDouble(value).ToString();
        }

        /// <summary>
        /// Computes plants per rate area as Rate times seeds per rate weight unit, scaled by
        /// germination and survival. A missing Tkw or Rate clears the population and its unit. A
        /// failed unit conversion keeps the old population.
        /// </summary>
        public void CalculateAndUpdateSeedPopulation()
        {
            double Tmp_convert_Tkw = 0;
            double Tmp_convert_Rate = 0;
            decimal? TKW_in_data_enty_screen = null;
            string rateUnit1;

            if (!Tkw.HasValue || !Rate.HasValue)
            {
                PlantsSqrFoot = null;
                PlantsSqrFootUnit = "";
                return;
            }

            // Weight part of the rate unit. The seed count is converted into this unit so it lines
            // up with Rate.
            rateUnit1 = GetFirstUnitForConversion(UnitString);


            Tmp_convert_Tkw = Tkw.Value;
            // A "TKW" unit gives grams per thousand seeds, so 1000 / Tkw turns it into seeds per
            // gram. For example, 40 becomes 25.
            if (TkwUnit.Contains("TKW"))
            {
                Tmp_convert_Tkw = 1000 / Tmp_convert_Tkw;
            }

            Tmp_convert_Rate = Rate.Value;


            // Converts the seed count from the weight unit of TkwUnit into the weight unit of the
            // rate, so that Rate * this value gives seeds per rate area.
            TKW_in_data_enty_screen = Unit.Convert(rateUnit1, GetSecondUnitForConversion(TkwUnit), Util.MitevexConvert.ToDecimal(Tmp_convert_Tkw.ToString()), bushelToTonne: ViewModelBag.CurrentField.BushelToTonne);
            // A nonzero seed count that converts to zero means the two units could not be
            // converted. The method stops here so the stored population is kept rather than
            // overwritten with 0.
            if (Tmp_convert_Tkw != 0 && TKW_in_data_enty_screen == 0)
            {
                return;
            }
            // When no population unit is set, any old population value is dropped. The next block
            // then writes the result in the farm's area unit.
            if (string.IsNullOrEmpty(PlantsSqrFootUnit))
            {
                PlantsSqrFoot = null;
                PlantsSqrFootUnit = "";
            }
            if (Rate.HasValue && TKW_in_data_enty_screen.HasValue)
            {
                //Added GerminationValue and MortalityValue check
                // Check For Seed Population Existing or New
                decimal? Plants_per_sqrf = (Util.MitevexConvert.ToDecimal(Tmp_convert_Rate.ToString()) * TKW_in_data_enty_screen.Value)
                                            * this.GetGerminationValue() * (decimal.One - this.GetMortalityValue());

                // This unit is empty only if it was empty on entry. The result is then labelled
                // with the farm's area unit, for example "plants/ac".
                if (string.IsNullOrEmpty(PlantsSqrFootUnit))
                {
                    PlantsSqrFootUnit = "plants/" + ViewModelBag.GetAreaUnit();
                    PlantsSqrFoot = Util.MitevexConvert.ToDouble(Plants_per_sqrf.ToString());
                }
                else
                {

                    // An existing population unit is kept. The per-rate-area count is converted
                    // into that unit's area.
                    decimal? Seed_Pop_Conversion1 = Mitevex.Core.Util.Unit.ConvertToPlantsArea(
                        GetSecondUnitForConversion(PlantsSqrFootUnit),
                        GetSecondUnitForConversion(UnitString),
                        Util.MitevexConvert.ToDecimal(Plants_per_sqrf.ToString()));
                    PlantsSqrFoot = Util.MitevexConvert.ToDouble(Seed_Pop_Conversion1.ToString());
                }
                // Plant counts are floored, never rounded up. For example, 2025.7 becomes 2025.
                PlantsSqrFoot = System.Math.Floor(Util.MitevexConvert.ToDouble(PlantsSqrFoot.Value.ToString()));
            }
        }

        /// <summary>
        /// Turns Vigor into a mortality fraction, with values above 50 read as survival. For
        /// example, 90 gives 10 / 100 = 0.1, 30 gives 0.3, and null gives 0.
        /// </summary>
        private decimal GetMortalityValue()
        {
            decimal mortality = default(decimal);
            if (this.Vigor.HasValue)
            {
                mortality = this.Vigor.Value;
                if (mortality > 50m)
                {
                    mortality = 100m - mortality;
                }
            }
            mortality = mortality / 100.0m;
            return mortality;
        }

        /// <summary>
        /// Turns Germination into a fraction, with values below 50 read as the failing share. For
        /// example, 90 gives 0.9, 10 gives (100 - 10) / 100 = 0.9, and null gives 1.
        /// </summary>
        private decimal GetGerminationValue()
        {
            decimal germination = 100.0m;
            if (this.Germination.HasValue)
            {
                germination = this.Germination.Value;
                if (germination < 50.0m)
                {
                    germination = 100m - germination;
                }
            }
            germination = germination / 100.0m;
            return germination;
        }

        /// <summary>
        /// Derives Rate from the seed actually used (issued out minus received) divided by
        /// DisplayArea, converted into the rate's weight and area units. It does nothing when seed
        /// used is unknown or the area is null or zero.
        /// </summary>
        public void CalculateAndUpdateRate()
        {
            decimal rateInMPerUnit = 0;
            decimal Seed_issued_out_converted = 0;
            decimal? Area_converted = null;
            // Starts as the farm's area unit and is replaced only when no rate unit exists and the
            // issued-out unit is lb or kg.
            string totalMeasure = ViewModelBag.GetAreaUnit();
            decimal? SeedUsed = CalculateSeedUsed();

            decimal? seeding_result;
            if (!SeedUsed.HasValue || DisplayArea == null || DisplayArea == 0)
            {
                return;
            }

            // At this point this holds the seed used, issued out minus received, in
            // SeedIssuedOutUnit.
            rateInMPerUnit = SeedUsed.Value;

            // With no rate unit set, one is built from the issued-out unit: lb pairs with ac, kg
            // with ha, and any other unit keeps the farm area unit. For example, kg becomes
            // "kg/ha".
            if (string.IsNullOrEmpty(UnitString))
            {
                if (SeedIssuedOutUnit.Equals(nameof(Unit.UnitOfVolme.lb)))
                {
                    totalMeasure = nameof(Unit.AreaUnits.ac);
                }
                else if (SeedIssuedOutUnit.Equals(nameof(Unit.UnitOfVolme.kg)))
                {
                    totalMeasure = nameof(Unit.AreaUnits.ha);
                }
                UnitString = SeedIssuedOutUnit + "/" + totalMeasure;
            }

            string rateUnit1 = GetFirstUnitForConversion(UnitString);
            string rateUnit2 = GetSecondUnitForConversion(UnitString);



            // The part after '/' must be an area unit, or the division below would be meaningless,
            // so the method returns without changing Rate.
            if (!Constants.AreaUnits.Contains(rateUnit2))
            {
                return;
            }
            // Seed used is converted from the issued-out unit into the rate's weight unit before
            // it is divided by area.
            Seed_issued_out_converted = Mitevex.Core.Util.Unit.Convert(SeedIssuedOutUnit, rateUnit1, rateInMPerUnit, bushelToTonne: ViewModelBag.CurrentField.BushelToTonne);
            // DisplayArea is moved from the farm's area unit into the rate's area unit. For
            // example, 500 kg issued, 100 kg received and 50 ha on a farm using hectares with rate
            // unit "kg/ha" give 400 / 50 = 8.
            Area_converted = Unit.ConvertToPlantsArea(ViewModelBag.GetAreaUnit(), rateUnit2, DisplayArea);
            // A zero converted area yields a rate of 0 instead of dividing by zero.
            if (Area_converted == 0)
                seeding_result = 0;
            else
                seeding_result = Area_converted != null && Seed_issued_out_converted != null ? Seed_issued_out_converted / Area_converted : null;


            // A null result becomes a Rate of 0.
            Rate = Convert.ToDouble(seeding_result.GetValueOrDefault());
        }
        /// <summary>
        /// The inverse of CalculateAndUpdateSeedPopulation: Rate = population per rate area /
        /// (seeds per weight unit * germination * (1 - mortality)).
        /// </summary>
        public void CalculateRateBasedOnSeedPopulation()
        {
            double Tmp_convert_Tkw = 0;
            double Tmp_convert_Rate = 0;

            string rateUnit1;
            string rateUnit2;

            decimal? Area_converted = null;
            decimal? TKW_in_data_enty_screen = null;

            // Both population and seed weight are required. Without them Rate is left unchanged.
            if (!PlantsSqrFoot.HasValue || !Tkw.HasValue)
                return;
            Tmp_convert_Rate = PlantsSqrFoot.Value;
            Tmp_convert_Tkw = Tkw.Value;
            if (TkwUnit.Contains("TKW"))
            {
                Tmp_convert_Tkw = 1000 / Tmp_convert_Tkw;
            }
            // With a rate unit, the population is moved into the rate's area unit and the seed
            // count into the rate's weight unit, so the result is already in UnitString.
            if (!string.IsNullOrEmpty(UnitString))
            {
                rateUnit1 = GetFirstUnitForConversion(UnitString);
                rateUnit2 = GetSecondUnitForConversion(UnitString);
                if (!Constants.AreaUnits.Contains(rateUnit2))
                {
                    return;
                }
                Area_converted = Unit.ConvertToPlantsArea(rateUnit2, GetSecondUnitForConversion(PlantsSqrFootUnit),
                        (decimal)Tmp_convert_Rate);
                TKW_in_data_enty_screen = Unit.Convert(rateUnit1, GetSecondUnitForConversion(TkwUnit), Util.MitevexConvert.ToDecimal(Tmp_convert_Tkw.ToString()), bushelToTonne: ViewModelBag.CurrentField.BushelToTonne);
            }
            else
            {
                Area_converted = Unit.ConvertToPlantsArea(GetSecondUnitForConversion(PlantsSqrFootUnit), ViewModelBag.GetAreaUnit(),
                                        (decimal)Tmp_convert_Rate);
                TKW_in_data_enty_screen = Unit.Convert(GetSecondUnitForConversion(TkwUnit), "lb", Util.MitevexConvert.ToDecimal(Tmp_convert_Tkw.ToString()), bushelToTonne: ViewModelBag.CurrentField.BushelToTonne);
            }

            // A zero seed count per weight would divide by zero, so Rate is then left unchanged.
            if (Area_converted != null && TKW_in_data_enty_screen != null && TKW_in_data_enty_screen != 0)
            {
                //Added GerminationValue and MortalityValue check
                var rate =(double?)(Area_converted.Value / ((TKW_in_data_enty_screen.Value) *
                                    this.GetGerminationValue() *
                                    (decimal.One - this.GetMortalityValue())));
                this.Rate = Convert.ToDouble(rate.GetValueOrDefault());
               
                // The default unit is written only after a rate has been computed, so a skipped
                // calculation leaves UnitString empty.
                if (string.IsNullOrEmpty(UnitString))
                {
                    UnitString = nameof(Unit.UnitOfVolme.lb) + "/" + ViewModelBag.GetAreaUnit();
                }
            }

        }
        /// <summary>
        /// Returns issued-out minus received, with a missing received amount counted as 0. It
        /// returns null only when nothing was issued out. The result can be negative if more was
        /// received than issued.
        /// </summary>
        public decimal? CalculateSeedUsed()
        {
            decimal seed_issued_out;
            decimal seed_received;
            if (this.SeedIssuedOut == null)
            {
                return null;
            }
            seed_issued_out = 0;
            seed_received = 0;
            if (SeedIssuedOut != null)
            {
                seed_issued_out = SeedIssuedOut.Value;
            }
            if (SeedReceived != null)
            {
                seed_received = SeedReceived.Value;
            }

            return seed_issued_out - seed_received;
        }
        /// <summary>
        /// Returns the part after '/' in a two-part unit such as "lb/ac" → "ac". A unit without
        /// exactly one '/' comes back whole, and null or empty comes back as "".
        /// </summary>
        private string GetSecondUnitForConversion(string secondUnit)
        {
            if (string.IsNullOrEmpty(secondUnit))
            {
                return "";
            }
            string[] unit_split = secondUnit.Split('/');
            if (unit_split.Length == 2)
            {
                return unit_split[1];
            }
            return secondUnit;
        }

        /// <summary>
        /// Returns the part before '/' in a two-part unit such as "lb/ac" → "lb". Other shapes
        /// behave as in GetSecondUnitForConversion.
        /// </summary>
        private string GetFirstUnitForConversion(string firstUnit)
        {
            if (string.IsNullOrEmpty(firstUnit))
            {
                return "";
            }
            string[] unit_split = firstUnit.Split('/');
            if (unit_split.Length == 2)
            {
                return unit_split[0];
            }
            return firstUnit;
        }

        #region CONVERSIONS
        /// <summary>
        /// Converts DisplayArea from the farm's area unit into the stored Area and records that
        /// unit as CostAreaUnit. Cost itself is not converted back here.
        /// </summary>
        public void ConvertDbArea()
        {
            Area = Util.Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(), DisplayArea);
            CostAreaUnit = ViewModelBag.GetAreaUnit();
        }

        public void ConvertDisplayArea()
        {
            // Runs on every full load. ConvertDisplayCostPerArea then re-expresses Cost from
            // CostAreaUnit into the farm's area unit.
            DisplayArea = Util.Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Area);

            this.ConvertDisplayCostPerArea();
        }

        public void ConvertDisplayCostPerArea()
        {
            Cost = Unit.ConvertToDisplayAreaCost(ViewModelBag.GetAreaUnit(), CostAreaUnit, Cost);
        }

        #endregion

        /// <summary>
        /// Copies the editable fields into a new instance for a later Compare or Revert. Id, model,
        /// Area, SeedGrade, CropTypeString, VarietyId and the quantity fields are not copied.
        /// UnitString is refilled by the Units setter.
        /// </summary>
        public SeedDetailViewModel Clone()
        {
            SeedDetailViewModel clone = new SeedDetailViewModel
            {
                FldId = this.FldId,
                CropYear = this.CropYear,
                Type = this.Type,
                Primary = this.Primary,
                PrimaryString = this.PrimaryString,
                Date = this.Date,
                ProductId = this.ProductId,
                Variety = this.Variety,
                Description = this.Description,
                Rate = this.Rate,
                Units = this.Units,
                Comments = this.Comments,
                Cost = this.Cost,
                Germination = this.Germination,
                Vigor = this.Vigor,
                Tkw = this.Tkw,
                PlantsSqrFoot = this.PlantsSqrFoot,
                InvoiceId = this.InvoiceId,
                LotNum = this.LotNum,
                CertNum = this.CertNum,
                CommodityDesc = this.CommodityDesc,
                SeededInto = this.SeededInto,
                SeededIntoString = this.SeededIntoString,
                FplId = this.FplId,
                TransactionId = this.TransactionId,
                TransactionDate = this.TransactionDate,
                CostPerUnit = this.CostPerUnit,
                CostPerUnitUnits = this.CostPerUnitUnits,
                CostAreaUnit = this.CostAreaUnit,
                SessionId = this.SessionId,
                MaterialId = this.MaterialId,
                DisplayArea = this.DisplayArea,
                NumBeds = this.NumBeds,
                GerminationDate = this.GerminationDate,
                SeedIssuedOut = this.SeedIssuedOut,
                SeedReceived = this.SeedReceived,
                Grade = this.Grade,
                SeedIssuedOutUnit = this.SeedIssuedOutUnit,
                TkwUnit = this.TkwUnit,
                PlantsSqrFootUnit = this.PlantsSqrFootUnit,
                Source = this.Source,
                PlantingDepth = this.PlantingDepth,
                RowSpacing = this.RowSpacing,
                SeedSpacing = this.SeedSpacing,
                PlantingDepthUnit = this.PlantingDepthUnit,
                RowSpacingUnit = this.RowSpacingUnit,
                SeedSpacingUnit = this.SeedSpacingUnit,
                SeedOrder = this.SeedOrder,
                SeedTagId = this.SeedTagId,

            };

            return clone;
        }

        /// <summary>
        /// Returns true at the first differing field. ConvertDbArea runs first, so Area and
        /// CostAreaUnit on this instance are updated as a side effect.
        /// </summary>
        public bool Compare(SeedDetailViewModel origin)
        {
            bool hasChanged = false;
            // A null origin reports no change. Comparison uses ==, so two nulls are equal and null
            // differs from any value. Comments, LotNum and CertNum also count as unchanged when
            // this instance holds an empty string, which is what a light-model load gives LotNum
            // and CertNum.
            if (origin != null)
            {
                ConvertDbArea();
                //Date
                if (this.Date == origin.Date)
                    hasChanged = false;
                else
                    return true;
                //DisplayArea (a null one is the screen's to fill in from the task's area)
                if (origin.DisplayArea == null || this.DisplayArea == origin.DisplayArea)
                    hasChanged = false;
                else
                    return true;
                //Primary
                if (this.Primary == origin.Primary)
                    hasChanged = false;
                else
                    return true;
                // The display text is compared apart from Primary, so a demotion by SetPrimarySeed
                // shows as a change in both.
                if (this.PrimaryString == origin.PrimaryString)
                    hasChanged = false;
                else
                    return true;
                //ProductId
                if (this.ProductId == origin.ProductId)
                    hasChanged = false;
                else
                    return true;
                //Variety
                if (this.Variety == origin.Variety)
                    hasChanged = false;
                else
                    return true;
                //Description
                if (this.Description == origin.Description)
                    hasChanged = false;
                else
                    return true;
                //Rate
                if (this.Rate == origin.Rate)
                    hasChanged = false;
                else
                    return true;
                //Units
                if (this.Units == origin.Units)
                    hasChanged = false;
                else
                    return true;
                //Comments
                if (this.Comments == origin.Comments || this.Comments == string.Empty)
                    hasChanged = false;
                else
                    return true;
                //Cost
                if (this.Cost == origin.Cost)
                    hasChanged = false;
                else
                    return true;
                //Germination
                if (this.Germination == origin.Germination)
                    hasChanged = false;
                else
                    return true;
                //Vigor
                if (this.Vigor == origin.Vigor)
                    hasChanged = false;
                else
                    return true;
                //Tkw
                if (this.Tkw == origin.Tkw)
                    hasChanged = false;
                else
                    return true;
                //PlantsSqrFoot
                if (this.PlantsSqrFoot == origin.PlantsSqrFoot)
                    hasChanged = false;
                else
                    return true;
                //InvoiceId
                if (this.InvoiceId == origin.InvoiceId)
                    hasChanged = false;
                else
                    return true;
                //LotNum
                if (this.LotNum == origin.LotNum || this.LotNum == string.Empty)
                    hasChanged = false;
                else
                    return true;
                //CertNum
                if (this.CertNum == origin.CertNum || this.CertNum == string.Empty)
                    hasChanged = false;
                else
                    return true;
                //CommodityDesc
                if (this.CommodityDesc == origin.CommodityDesc)
                    hasChanged = false;
                else
                    return true;
                //SeededInto
                if (this.SeededInto == origin.SeededInto)
                    hasChanged = false;
                else
                    return true;
                // The display text is compared apart from the code. An unmapped code leaves it
                // unset on load, so two unmapped records compare equal here.
                if (this.SeededIntoString == origin.SeededIntoString)
                    hasChanged = false;
                else
                    return true;
                //CostPerUnit
                if (this.CostPerUnit == origin.CostPerUnit)
                    hasChanged = false;
                else
                    return true;
                //CostPerUnitUnits
                if (this.CostPerUnitUnits == origin.CostPerUnitUnits)
                    hasChanged = false;
                else
                    return true;
                //NumBeds
                if (this.NumBeds == origin.NumBeds)
                    hasChanged = false;
                else
                    return true;
                //GerminationDate
                if ((!this.GerminationDate.HasValue && !origin.GerminationDate.HasValue) || (this.GerminationDate == origin.GerminationDate))
                    hasChanged = false;
                else
                    return true;
                //SeedIssuedOut
                if (this.SeedIssuedOut == origin.SeedIssuedOut)
                    hasChanged = false;
                else
                    return true;
                //SeedReceived
                if (this.SeedReceived == origin.SeedReceived)
                    hasChanged = false;
                else
                    return true;
                //Grade
                if (this.Grade == origin.Grade)
                    hasChanged = false;
                else
                    return true;
                //SeedIssuedOutUnit
                if (this.SeedIssuedOutUnit == origin.SeedIssuedOutUnit)
                    hasChanged = false;
                else
                    return true;
                //TkwUnit
                if (this.TkwUnit == origin.TkwUnit)
                    hasChanged = false;
                else
                    return true;
                //PlantsSqrFootUnit
                if (this.PlantsSqrFootUnit == origin.PlantsSqrFootUnit)
                    hasChanged = false;
                else
                    return true;
                //Source
                if (this.Source == origin.Source)
                    hasChanged = false;
                else
                    return true;
                //PlantingDepth
                if (this.PlantingDepth == origin.PlantingDepth)
                    hasChanged = false;
                else
                    return true;
                //RowSpacing
                if (this.RowSpacing == origin.RowSpacing)
                    hasChanged = false;
                else
                    return true;
                //SeedSpacing
                if (this.SeedSpacing == origin.SeedSpacing)
                    hasChanged = false;
                else
                    return true;
                //PlantingDepthUnit
                if (this.PlantingDepthUnit == origin.PlantingDepthUnit)
                    hasChanged = false;
                else
                    return true;
                //RowSpacingUnit
                if (this.RowSpacingUnit == origin.RowSpacingUnit)
                    hasChanged = false;
                else
                    return true;
                //SeedSpacingUnit
                if (this.SeedSpacingUnit == origin.SeedSpacingUnit)
                    hasChanged = false;
                else
                    return true;
                //SeedOrder
                if (this.SeedOrder == origin.SeedOrder)
                    hasChanged = false;
                else
                    return true;
            }

            // This point is reached only when no checked field differs. Fields outside the chain,
            // such as Type, FldId, CropYear, SessionId, MaterialId, SeedTagId and SeedGrade, never
            // count as changes.
            return hasChanged;
        }

        /// <summary>
        /// Copies the saved values back and saves them with Update. PrimaryString and
        /// SeededIntoString are not copied, so FromViewModel keeps their current mapping.
        /// </summary>
        public void Revert(SeedDetailViewModel o)
        {
            if (o != null)
            {
                FldId = o.FldId;
                CropYear = o.CropYear;
                Type = o.Type;
                Primary = o.Primary;
                ProductId = o.ProductId;
                Variety = o.Variety;
                Description = o.Description;
                Rate = o.Rate;
                Units = o.Units;
                Comments = o.Comments;
                Cost = o.Cost;
                Germination = o.Germination;
                Vigor = o.Vigor;
                Tkw = o.Tkw;
                PlantsSqrFoot = o.PlantsSqrFoot;
                InvoiceId = o.InvoiceId;
                LotNum = o.LotNum;
                CertNum = o.CertNum;
                CommodityDesc = o.CommodityDesc;
                SeededInto = o.SeededInto;
                FplId = o.FplId;
                TransactionId = o.TransactionId;
                TransactionDate = o.TransactionDate;
                CostPerUnit = o.CostPerUnit;
                CostPerUnitUnits = o.CostPerUnitUnits;
                CostAreaUnit = o.CostAreaUnit;
                SessionId = o.SessionId;
                MaterialId = o.MaterialId;
                NumBeds = o.NumBeds;
                GerminationDate = o.GerminationDate;
                SeedIssuedOut = o.SeedIssuedOut;
                SeedReceived = o.SeedReceived;
                Grade = o.Grade;
                SeedIssuedOutUnit = o.SeedIssuedOutUnit;
                TkwUnit = o.TkwUnit;
                PlantsSqrFootUnit = o.PlantsSqrFootUnit;
                Source = o.Source;
                PlantingDepth = o.PlantingDepth;
                RowSpacing = o.RowSpacing;
                SeedSpacing = o.SeedSpacing;
                PlantingDepthUnit = o.PlantingDepthUnit;
                RowSpacingUnit = o.RowSpacingUnit;
                SeedSpacingUnit = o.SeedSpacingUnit;
                SeedOrder = o.SeedOrder;
                Date = o.Date;
                // DisplayArea is restored so that ConvertDbArea inside Update recomputes Area from
                // the saved value.
                DisplayArea = o.DisplayArea;

                // Update reruns SetPrimarySeed, so a restored primary record can be demoted again
                // if another primary now exists for the field and year.
                this.Update();
            }
        }

        /// <summary>
        /// Creates a seed record for a session material. ViewModelBag.FieldDetailId is switched to
        /// the session's field for Insert and then restored.
        /// </summary>
        public static SeedDetailViewModel CopyFromMaterialViewModel(MaterialViewModel material, SessionViewModel sessionViewModel)
        {
            // The caller's field id is saved so it can be put back after Insert, which reads
            // FieldDetailId.
            int fieldDetailId = ViewModelBag.FieldDetailId;
            SeedDetailViewModel seedDetailViewModel = new SeedDetailViewModel
            {
                SessionId = sessionViewModel.ID,
                FldId = sessionViewModel.FldId,
                CropYear = sessionViewModel.CropYear,
                DisplayArea = sessionViewModel.DisplayArea,
                PrimaryString = Constants.SeededAsPrimaryDisabled[0],
                Date = DateTime.Today,
                ProductId = material.MasterCropID,
            };
            ViewModelBag.FieldDetailId = sessionViewModel.FldId;
           
            // A missing variety id is looked up as 0 and a missing company id as -1. The first
            // match supplies the description here and the variety name below.
            List<CropSubType> cropSubType = CropSubType.GetByCropVarietyId(material.CropVarietyID ?? 0, ViewModelBag.GetCurrentFarm().CmpId ?? -1);
            if (cropSubType != null && cropSubType.Count > 0)
            {
                seedDetailViewModel.Description = cropSubType[0].cst_name;
            }
            List<CropVariety> cropVarietyList = CropVariety.GetNameByCropVarietyId(material.CropVarietyID ?? 0, ViewModelBag.GetCurrentFarm().CmpId ?? -1);
            if (cropVarietyList != null && cropVarietyList.Count > 0)
            {
                seedDetailViewModel.Variety = cropVarietyList[0].cvr_name;
            }
            // Rate, Cost and CostPerUnit all start at zero for a record created from a material.
            seedDetailViewModel.Rate = 0.0;
            int? unitSystem = FarmMasterViewModel.GetUnitSystem(ViewModelBag.FarmMasterId);
            // Unit system 1 uses hectares, and any other value uses acres.
            string perUnit = unitSystem == 1 ? "/"+nameof(Unit.AreaUnits.ha) : "/" + nameof(Unit.AreaUnits.ac);
            // The applied unit, mapped to a yield unit abbreviation, plus the area suffix names
            // the rate unit. For example, "lb" with "/ac" gives "lb/ac". With no match, Units
            // stays null.
            string appliedUnitOfMeasure = Util.Unit.GetUnitOfMeasureToYieldUnit(UnitOfMeasure.GetUnitByID(material.AppliedUofMID).Abbrev);
            YieldUnitsOfMeasure yumType = YieldUnitsOfMeasure.GetByAbbreviation(appliedUnitOfMeasure + perUnit, -1);
            if (yumType != null)
            {
                seedDetailViewModel.Units = yumType.yum_id;
            }
            seedDetailViewModel.Cost = decimal.Zero;
            seedDetailViewModel.CostPerUnit = decimal.Zero;
          
            // The purchase unit becomes CostPerUnitUnits, which GetDisplayQuantityUsed,
            // CalculateQuantityUsed and MD_Cost use as the quantity and price unit.
            string purchaseUnitToYieldUnit = Util.Unit.GetUnitOfMeasureToYieldUnit(UnitOfMeasure.GetUnitByID(material.PurchaseUofMID).Abbrev);
            YieldUnitsOfMeasure purchaseYum = YieldUnitsOfMeasure.GetByAbbreviation(purchaseUnitToYieldUnit + perUnit, -1);
            if (purchaseYum != null)
            {
                // CostPerUnit is set from the matched unit's id.
                seedDetailViewModel.CostPerUnit = purchaseYum.yum_id;
                seedDetailViewModel.CostPerUnitUnits = purchaseUnitToYieldUnit;
            }
            // The session material row is inserted first, so the seed record is saved with its
            // MaterialId.
            seedDetailViewModel.MaterialId = sessionViewModel.InsertIntoSessionMaterial(seedDetailViewModel, material.CropVarietyID);
            // Insert overwrites FldId and CropYear from ViewModelBag. FldId still matches the
            // session's field because of the switch above, while CropYear comes from
            // ViewModelBag.CropYear.
            seedDetailViewModel.Insert();
            ViewModelBag.FieldDetailId = fieldDetailId;
            return seedDetailViewModel;
        }
        /// <summary>
        /// Unlike GetQuantityUsedFromSessionMaterial, this expresses the quantity in
        /// CostPerUnitUnits when the two units belong to the same domain.
        /// </summary>
        public void CalculateQuantityUsed(SessionMaterialViewModel sessionMaterial)
        {
            if (sessionMaterial != null)
            {
                this.QuanityUsed = sessionMaterial.Quantity;
                this.DisplayQuanityUsed = sessionMaterial.DisplayQuantity;
                // Both unit abbreviations must resolve to a UnitOfMeasure, because their DomainID
                // values are read next.
                var fromSystem = UnitOfMeasure.GetByAbbrev(Util.Unit.GetUnitOfMeasureAbbrev(sessionMaterial.DisplayUnitCostUnit));
                var toSystem = UnitOfMeasure.GetByAbbrev(Util.Unit.GetUnitOfMeasureAbbrev(this.CostPerUnitUnits));
                // The quantity is converted only when both units share a domain. Otherwise the
                // session's display quantity is kept as it is.
                if (fromSystem.DomainID == toSystem.DomainID)
                {
                    this.DisplayQuanityUsed = CommonExtensions.
                        HighPrecisionValue(Util.Unit.Convert(sessionMaterial.DisplayUnitCostUnit, this.CostPerUnitUnits, sessionMaterial.DisplayQuantity));
                }
                this.QuanityUsedUnit = CostPerUnitUnits;
            }
        }
        #region ISearchable implementation
        /// <summary>
        /// Formats the date as a short weekday, month and day, such as "Tue, Apr. 09", with names
        /// from the current culture. A missing date gives an empty string.
        /// </summary>
        public string DisplayValue1 =>
       Date.HasValue ? Date.Value.ToString("ddd, MMM. dd") : "";

        /// <summary>
        /// Appends the tag id in parentheses when one is set, for example "Variety1 (T12)".
        /// Otherwise it shows the variety alone.
        /// </summary>
        public string DisplayValue2 =>
        !string.IsNullOrEmpty(SeedTagId) ? Variety + " (" + SeedTagId + ")" : Variety;

        public string DisplayValue3 => Description;

        public DateTime? SearchDate => Date;

        public bool IsSelected { get; set; }

        public string CostString
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    decimal cost;
                    // The currency symbol is removed before parsing. Text that fails to parse sets
                    // Cost to 0.
                    decimal.TryParse(value.Replace(ViewModelBag.GetCurrentFarmCurrencySymbol(), ""), out cost);
                    this.Cost = cost;
                }
                else
                {
                    this.Cost = decimal.Zero;
                }
            }
            get
            {
                if (Cost != null)
                {
                    // "#.##" drops leading zeros, so 0.5 shows as ".5" and 0 shows as an empty
                    // string.
                    return Cost.Value.ToString("#.##");
                }
                return "0.00";
            }

        }

        #endregion

        #region IMaterialDisplay implementation

        public string MD_TotalQuantity
        {
            get
            {
                // A quantity that is not loaded is estimated from rate and area on first read.
                if (DisplayQuanityUsed == null)
                {
                    this.GetDisplayQuantityUsed();
                }
                // A missing quantity, even after estimation, shows as 0. Values get thousands
                // separators and up to two decimals, for example "1,234.5 lb".
                return (DisplayQuanityUsed ?? decimal.Zero).ToString("#,##0.##") + " " + QuanityUsedUnit;
            }
        }

        public string MD_Cost
        {
            get
            {
                // Shows the farm's currency symbol, the per-unit price and its unit, for example
                // "$ 12.5 /bu". A null price shows as 0.
                return ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + (CostPerUnit ?? decimal.Zero).ToString("#,##0.##") + " /" + CostPerUnitUnits;
            }
        }
        public string MD_Rate
        {
            get
            {
                // DisplayRate is already rounded to two places. For example, a Rate of 2.456 shows
                // as "2.46 lb/ac".
                return ((DisplayRate ?? 0)).ToString("#,##0.##") + " " + UnitString;
            }
        }
        public string MD_Name
        {
            get
            {
                // Crop type name resolved from ProductId in ToViewModel. It is empty for
                // field-list and light-model loads.
                return CropTypeString;
            }
        }
       
        #endregion
        /// <summary>
        /// Names the quantities that the seed-used, rate and population calculations in this class
        /// read or write.
        /// </summary>
        public enum UpdateType
        {
            SeedIssuedOut,
            SeedReceived,
            Seed,
            Rate,
            Plants,
            Germination,
            Mortality,
            Area
        }
    }
}
