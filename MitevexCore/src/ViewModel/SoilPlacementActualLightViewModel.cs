/*
 * Wraps one stored fertilizer placement record for display and editing. A constructor or
 * ToViewModel copies the record's columns, resolves lookup names, and loads the applied products.
 * It then computes per-area nutrient amounts (Calc*) from the analysis and rate, a display rate in
 * the session's rate and area units, and a display area. The display and MD_ properties build
 * list, filter and material texts from those results, so they only read correctly after that
 * mapping has run. Static helpers load lists of records and compute area-weighted averages. Writes
 * go through SoilPlacementActualViewModel, and unit settings and lookup tables come from
 * ViewModelBag.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.DataModel;
using System.Linq;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{

    /// <summary>
    /// Serves search, filter and material-display views through its DisplayValue,
    /// FilterDisplayValue, FilterID, SearchDate and MD_ properties, all computed from the mapped
    /// fields.
    /// </summary>
    public class SoilPlacementActualLightViewModel : ISearchable, IFilterInterface, IMaterialDisplay

    {
        #region 

        /// <summary>
        /// Source record kept by the record-based constructors and GetById; the public properties
        /// hold the mapped copy and are what the rest of the class reads.
        /// </summary>
        SoilPlacementActualLight model { get; set; }

        public int Id { get; set; }

        public int? CropYear { get; set; }

        public int? FrmId { get; set; }

        public int? FldId { get; set; }

        public DateTime? Date { get; set; }

        public string ProducersFieldId { get; set; }

        public int? PlacementTypeId { get; set; }

        public int? PlacementSequence { get; set; }

        public string PlacementTiming { get; set; }

        public int? FertilizerTypeId { get; set; }

        public int? ActualUnitOfMeasureId { get; set; }

        public double? N { get; set; }

        public double? P { get; set; }

        public double? K { get; set; }

        public double? S { get; set; }

        public double? Mg { get; set; }

        public double? Ca { get; set; }

        public double? Cl { get; set; }

        public double? B { get; set; }

        public double? Cu { get; set; }

        public double? Fe { get; set; }

        public double? Mn { get; set; }

        public double? Zn { get; set; }

        public string Type { get; set; }

        public string Actual { get; set; }

        public string Placement { get; set; }

        public decimal? Cost { get; set; }

        public string CostAreaUnit { get; set; }

        public decimal? Rate { get; set; }

        public int? SprId { get; set; }

        public int? FrpId { get; set; }

        public string InvoiceId { get; set; }

        public int? Analysis { get; set; }

        public int? SecondCrop { get; set; }

        public decimal? Density { get; set; }

        public decimal? BlendFee { get; set; }

        public decimal? DeliveryFee { get; set; }

        public decimal? ApplicationCost { get; set; }

        public int? ZonId { get; set; }

        public string TransactionSrc { get; set; }

        public string TransactionId { get; set; }

        public DateTime? TransactionDate { get; set; }

        public string TransactionUser { get; set; }

        public int? FplId { get; set; }

        public decimal? Area {get; set; }

        public double? Mo { get; set; }

        public int? PassNum { get; set; }

        public int? TankNum { get; set; }

        public decimal? TankSize { get; set; }
        /// <summary>
        /// SessionId and MaterialId are used together by Delete to find and remove the linked
        /// session material; either being null skips that step.
        /// </summary>
        public long? SessionId { get; set; }
        public long? MaterialId { get; set; }

        /// <summary>
        /// Weekday, abbreviated month with a period, and two-digit day, formatted in the current
        /// culture; an empty string when Date is null.
        /// </summary>
        public string DisplayValue1 { 
            get{
                if (Date != null)
                    return ((DateTime)Date).ToString("ddd, MMM. dd");

                return "";
            }
            
        }

        /// <summary>
        /// Joins the computed N, P, K and S amounts, each rounded to an integer with nulls as 0;
        /// for example CalcN 46, CalcP 0, CalcK 30 and CalcS null give "46-0-30-0".
        /// </summary>
        public string DisplayValue2
        {
            get
            {
                return MitevexConvert.RoundToClosestInteger(CalcN.GetValueOrDefault(0)).ToString() + "-" +
                    MitevexConvert.RoundToClosestInteger(CalcP.GetValueOrDefault(0)).ToString() + "-" +
                    MitevexConvert.RoundToClosestInteger(CalcK.GetValueOrDefault(0)).ToString() + "-" +
                    MitevexConvert.RoundToClosestInteger(CalcS.GetValueOrDefault(0)).ToString();
            }
        }

        /// <summary>
        /// Prefers the first applied product's name. When there are no applications or that name is
        /// empty, it falls back to the nutrient string from DisplayValue2.
        /// </summary>
        public string FilterDisplayValue {
            get
            {
                if (ActualApplications != null && ActualApplications.Count() > 0 && !string.IsNullOrEmpty(ActualApplications[0].ProductString))
                    return ActualApplications[0].ProductString;
                return DisplayValue2;
            }
        }

        /// <summary>
        /// Returns the raw placement text column, not the PlacementString resolved from the
        /// placement type lookup.
        /// </summary>
        public string DisplayValue3
        {
            get
            {
                return Placement;
            }
        }

        public DateTime? SearchDate
        {
            get { return Date; }
        }

        public string PlacementString { get; set; }

        public string FertilizerTypeString { get; set; }

        public string AcutalUnitOfMeasureString { get; set; }

        public List<ActualApplicationProductViewModel> ActualApplications { get; set; }

        /// <summary>
        /// Set by CalculateDisplayRate. It stays null when Rate is null, and it is never set when
        /// the record was mapped with withQueries false.
        /// </summary>
        public decimal? ConvertedRate { get; set; }
        /// <summary>
        /// A null ConvertedRate reads as 0, so this always has a value, rounded to two decimals.
        /// </summary>
        public decimal? DisplayRate
        {
            get
            {
                return Math.Round(ConvertedRate.GetValueOrDefault(), 2);
            }
        }

        /// <summary>
        /// Area in the session's area unit, set by ConvertDisplayArea from the record's own area
        /// or, failing that, the zone's area.
        /// </summary>
        public decimal? DisplayArea { get; set; }

        /// <summary>
        /// Multiplier applied to each analysis value by the nutrient calculations;
        /// DetermineCalcRate resets it to 1 on every run.
        /// </summary>
        public decimal CalcRate { get; set; }

        /// <summary>
        /// CalcN through CalcMo hold analysis value times CalcRate, i.e. the nutrient amount
        /// applied per area unit.
        /// </summary>
        public double? CalcN { get; set; }

        public double? CalcP { get; set; }

        public double? CalcK { get; set; }

        public double? CalcS { get; set; }

        public double? CalcMg { get; set; }

        public double? CalcCa { get; set; }

        public double? CalcCl { get; set; }

        public double? CalcB { get; set; }

        public double? CalcCu { get; set; }

        public double? CalcFe { get; set; }

        public double? CalcMn { get; set; }

        public double? CalcZn { get; set; }

        public double? CalcMo { get; set; }

        /// <summary>
        /// Price per unit of a multi-product blend, set by CalculateBlendPrice only when the
        /// weighted sum is positive.
        /// </summary>
        public double? BlendPrice { get; set; }

        /// <summary>
        /// Starts as an empty list in the parameterless and pass-number constructors.
        /// </summary>
        public List<SoilPlacementActualLightViewModel> items { get; set; }

        public bool IsSelected { get; set; }

        // ====Zone Fields =======

        public int ZonFznId { get; set; }
        /// <summary>
        /// Zone columns are copied from the same record in ToViewModel; ZonArea also feeds
        /// DisplayArea when the record has no own area.
        /// </summary>
        public int ZonCropYear { get; set; }
        public string ZonCode { get; set; }
        public string ZonName { get; set; }
        public decimal? ZonArea { get; set; }
        public string ZonColor { get; set; }
        public decimal? ZonTargetYield { get; set; }
        public string ZonDescription { get; set; }
        public decimal? ZonLow { get; set; }
        public decimal? ZonHigh { get; set; }
        public decimal? ZonDisplayArea { get; set; }

        public double? QuanityUsed { get; set; }
        /// <summary>
        /// Filled either lazily by GetDisplayQuantityUsed or from a session material by
        /// CalculateQuantityUsed, together with QuanityUsedUnit.
        /// </summary>
        public decimal? DisplayQuanityUsed { get; set; }
        public string QuanityUsedUnit { get; set; }

        /// <summary>
        /// Product id of the first application, or 0 when there is none or its id is null;
        /// GetAllFertilizersForWorkOrder drops records with 0.
        /// </summary>
        public int FilterID
        {
            get
            {
                if (ActualApplications != null && ActualApplications.Count > 0)
                    return ActualApplications[0].PrdId ?? 0;
                return 0;
            }
        }

        /// <summary>
        /// Computes the quantity on first read only while it is null. If that computation fails,
        /// the value shows as "0" followed by whatever QuanityUsedUnit holds.
        /// </summary>
        public string MD_TotalQuantity {
            get
            {
                if (DisplayQuanityUsed == null)
                    GetDisplayQuantityUsed();
                
                return DisplayQuanityUsed.GetValueOrDefault().ToString("#,##0.##") + " " + QuanityUsedUnit;
            }
        }

        /// <summary>
        /// Exactly one application with a price gives the currency symbol and that price per
        /// quantity unit. Otherwise a blend price is shown without a symbol. Failing both, the
        /// result is "0" and the unit.
        /// </summary>
        public string MD_Cost
        {
            get
            {
                if (ActualApplications != null && ActualApplications.Count() == 1)
                {
                    if (ActualApplications[0].Price != null)
                        return ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + ((decimal)ActualApplications[0].Price).ToString("#,##0.##") + " /" + QuanityUsedUnit;
                }

                if (BlendPrice != null)
                    return ((double)BlendPrice).ToString("#,##0.##") + " /" + QuanityUsedUnit;

                return string.Format("{0} {1}", 0, QuanityUsedUnit);
            }
        }

        /// <summary>
        /// The cast cannot fail because DisplayRate always returns a value.
        /// </summary>
        public string MD_Rate
        {
            get
            {
                return ((decimal)DisplayRate).ToString("#,##0.##") + " " + AcutalUnitOfMeasureString;
            }
        }

        public string MD_Name
        {
            get { return FilterDisplayValue; }
        }
        #endregion

        #region constructors

        /// <summary>
        /// Ensures items is never null; the record-based constructors chain here before mapping.
        /// </summary>
        public SoilPlacementActualLightViewModel()
        {
            items = new List<SoilPlacementActualLightViewModel>();
            IsSelected = false;

        }

        /// <summary>
        /// Chains to the parameterless constructor for the items list, then maps everything.
        /// Passing withQueries false skips the lookups, product loading and display-rate
        /// conversion.
        /// </summary>
        public SoilPlacementActualLightViewModel(SoilPlacementActualLight model, bool withQueries = true)
            : this()
        {
            this.model = model;
            IsSelected = false;

            ToViewModel(model, withQueries);
        }

        /// <summary>
        /// Maps only the subset a work-order row carries (id, N-P-K-S, cost, rate, type and unit),
        /// so most other fields stay at their defaults.
        /// </summary>
        public SoilPlacementActualLightViewModel(DataModel.SoilPlacementActualWorkOrderLight model)
            : this()
        {
            this.model = model;
            IsSelected = false;

            this.Id = model.spa_id;
            this.N = model.spa_n;
            this.P = model.spa_p;
            this.K = model.spa_k;
            this.S = model.spa_s;
            this.Cost = model.spa_cost;
            this.Rate = model.spa_rate;
            this.FertilizerTypeId = model.spa_fertilizer_type_id;
            this.ActualUnitOfMeasureId = model.spa_actual_unit_of_measure_id;
            this.FertilizerTypeString = model.frt_type;
            // With a product name, a single application is built from that row's name and product
            // id. Nutrients are then not computed, so the Calc fields stay null.
            if (!string.IsNullOrEmpty(model.first_application_name))
            {
                this.ActualApplications = new List<ActualApplicationProductViewModel>();
                this.ActualApplications.Add(new ActualApplicationProductViewModel() { ProductString = model.first_application_name, PrdId = model.aap_prd_id });
            }
            else
            {
                // Without a product name, ActualApplications stays null, FilterID reads 0 and
                // nutrients come from the analysis using frt_type as the fertilizer type.
                CalculateNutrientsForAnalysis();
            }

        }

        /// <summary>
        /// Does not chain to the parameterless constructor, so it creates items itself; only
        /// PassNum is set.
        /// </summary>
        public SoilPlacementActualLightViewModel(int passNum)
        {
            this.PassNum = passNum;
            IsSelected = false;

            items = new List<SoilPlacementActualLightViewModel>();
        }

        #endregion

        /// <summary>
        /// A null model leaves every property unchanged. The fertilizer type name is looked up
        /// before the nutrient step because DetermineCalcRate branches on FertilizerTypeString.
        /// </summary>
        public void ToViewModel(SoilPlacementActualLight model, bool withQueries = true)
        {
            var p = model;
            if (p != null)
            {
                this.Id = p.spa_id;
                this.CropYear = p.spa_crop_year;
                this.FrmId = p.spa_frm_id;
                this.FldId = p.spa_fld_id;
                this.Date = p.spa_date;
                this.ProducersFieldId = p.spa_producers_field_id;
                this.PlacementTypeId = p.spa_placement_type_id;
                this.PlacementSequence = p.spa_placement_sequence;
                this.PlacementTiming = p.spa_placement_timing;
                this.FertilizerTypeId = p.spa_fertilizer_type_id;
                this.ActualUnitOfMeasureId = p.spa_actual_unit_of_measure_id;
                this.N = p.spa_n;
                this.P = p.spa_p;
                this.K = p.spa_k;
                this.S = p.spa_s;
                this.Mg = p.spa_mg;
                this.Ca = p.spa_ca;
                this.Cl = p.spa_cl;
                this.B = p.spa_b;
                this.Cu = p.spa_cu;
                this.Fe = p.spa_fe;
                this.Mn = p.spa_mn;
                this.Zn = p.spa_zn;
                this.Type = p.spa_type;
                this.Actual = p.spa_actual;
                this.Placement = p.spa_placement;
                this.Cost = p.spa_cost;
                this.CostAreaUnit = p.spa_cost_area_unit;
                this.Rate = p.spa_rate;
                this.SprId = p.spa_spr_id;
                this.FrpId = p.spa_frp_id;
                this.InvoiceId = p.spa_invoice_id;
                this.Analysis = p.spa_analysis;
                this.SecondCrop = p.spa_second_crop;
                this.Density = p.spa_density;
                this.BlendFee = p.spa_blend_fee;
                this.DeliveryFee = p.spa_delivery_fee;
                this.ApplicationCost = p.spa_application_cost;
                this.ZonId = p.spa_zon_id;
                this.TransactionSrc = p.spa_transaction_src;
                this.TransactionId = p.spa_transaction_id;
                this.TransactionDate = p.spa_transaction_date;
                this.TransactionUser = p.spa_transaction_user;
                this.FplId = p.spa_fpl_id;
                this.Area = p.spa_area;
                this.Mo = p.spa_mo;
                this.PassNum = p.spa_pass_num;
                this.TankNum = p.spa_tank_num;
                this.TankSize = p.spa_tank_size;
                this.SessionId = p.spa_ssn_id;
                this.MaterialId = p.spa_snm_id;

                // Zone Fields
                this.ZonFznId = p.zon_fzn_id;
                this.ZonCropYear = p.zon_crop_year;
                this.ZonCode = p.zon_code;
                this.ZonName = p.zon_name;
                this.ZonArea = p.zon_area;
                this.ZonColor = p.zon_color;
                this.ZonTargetYield = p.zon_target_yield;
                this.ZonDescription = p.zon_description;
                this.ZonLow = p.zon_low;
                this.ZonHigh = p.zon_high;

                // This lookup runs even when withQueries is false, so CalcRate can still use the
                // type name.
                if (FertilizerTypeId != null)
                {
                    DataModel.FertilizerType fertilizerType = DataModel.FertilizerType.GetById(FertilizerTypeId.Value, -1);
                    if (fertilizerType != null)
                        FertilizerTypeString = fertilizerType.frt_type;
                }

                // Everything in this block reads ViewModelBag lookups or loads products, which is
                // why callers can switch it off.
                if (withQueries)
                {
                    if (PlacementTypeId != null)
                    {
                        var placementType = ViewModelBag.PlacementTypes.FirstOrDefault(x => x.plc_id == PlacementTypeId.Value);
                        if (placementType != null)
                            PlacementString = placementType.plc_type;
                    }

                    // A missing or empty product list is replaced by one blank application. Index
                    // 0 therefore always exists afterwards, and its null PrdId later selects the
                    // analysis-based nutrient path.
                    this.ActualApplications = ActualApplicationProductViewModel.GetAllBySoilPlacementId(Id);
                    if (this.ActualApplications == null || (this.ActualApplications != null && this.ActualApplications.Count == 0))
                    {
                        this.ActualApplications = new List<ActualApplicationProductViewModel>();
                        this.ActualApplications.Add(new ActualApplicationProductViewModel());
                    }
                    else
                    {
                        // A blend price is only attempted when real products were loaded.
                        CalculateBlendPrice();
                    }

                    if (this.ActualUnitOfMeasureId != null)
                    {
                        // The abbreviation must be set before CalculateNutrients, because
                        // ConvertToDisplayCalcRate and the quantity calculation read the same
                        // unit.
                        ApplicationUnitsOfMeasure applicationUnitsOfMeasure = ViewModelBag.GetSessionApplicationUnitsOfMeasure().FirstOrDefault(x => x.aum_id == ActualUnitOfMeasureId.Value);
                        if (applicationUnitsOfMeasure != null)
                            this.AcutalUnitOfMeasureString = applicationUnitsOfMeasure.aum_abbreviation;

                        if (this.ActualApplications != null && this.ActualApplications.Count > 0)
                        {
                            if (this.ActualApplications[0].PrdId != null)
                            { 
                                DataModel.FertilizerProduct prdType = new DataModel.FertilizerProduct();
                                var tempProd = (DataModel.FertilizerProduct)prdType.Get(this.ActualApplications[0].PrdId.Value);
                                // For an NH3 product, the unit text is rewritten by
                                // Unit.GetNH3DiplayRateUnit, matching the N-scaled rate that
                                // CalculateDisplayRate produces for that product type.
                                if (tempProd.prd_type == "NH3")
                                {
                                    this.AcutalUnitOfMeasureString = Util.Unit.GetNH3DiplayRateUnit(this.AcutalUnitOfMeasureString);
                                }
                            }
                        }
                    }
                }

                // A first application with a product id uses CalculateNutrients. Without one,
                // CalculateNutrientsForAnalysis also defaults a missing fertilizer type to Dry.
                if (this.ActualApplications != null && this.ActualApplications.Count > 0 && this.ActualApplications[0].PrdId != null)
                    CalculateNutrients();
                else
                    CalculateNutrientsForAnalysis();
                // The display rate is only computed with queries, so DisplayRate reads 0
                // otherwise.
                if (withQueries)
                    CalculateDisplayRate();
                // Runs last and does not depend on the steps above.
                ConvertDisplayArea();
            }
        }

        /// <summary>
        /// Only runs for blends of two or more products; a single product keeps its own price,
        /// which MD_Cost reads directly.
        /// </summary>
        public void CalculateBlendPrice()
        {
            if (this.ActualApplications != null && this.ActualApplications.Count > 1)
            {
                double blendPrice = 0.0;

                foreach (var app in this.ActualApplications)
                {
                    // Each product's price is weighted by its rate as a percentage of the blend.
                    // For example, price 500 at rate 60 plus price 300 at rate 40 gives 300 + 120
                    // = 420.
                    blendPrice += Convert.ToDouble(app.Price.GetValueOrDefault()) * (app.Rate.GetValueOrDefault() / 100);
                }
                // A zero total leaves BlendPrice as it was, so MD_Cost falls back to its zero
                // text.
                if (blendPrice > 0)
                    BlendPrice = blendPrice;
            }
        }

        /// <summary>
        /// Unlike CalculateNutrientsForAnalysis, this always overwrites every Calc field, even when
        /// CalcRate is 0.
        /// </summary>
        public void CalculateNutrients()
        {
            DetermineCalcRate();

            double calcRate = Convert.ToDouble(CalcRate);
            CalcN = Convert.ToDouble(N.GetValueOrDefault(0) * calcRate);
            CalcP = Convert.ToDouble(P.GetValueOrDefault(0) * calcRate);
            CalcK = Convert.ToDouble(K.GetValueOrDefault(0) * calcRate);
            CalcS = Convert.ToDouble(S.GetValueOrDefault(0) * calcRate);
            CalcMg = Convert.ToDouble(Mg.GetValueOrDefault(0) * calcRate);
            CalcCa = Convert.ToDouble(Ca.GetValueOrDefault(0) * calcRate);
            CalcCl = Convert.ToDouble(Cl.GetValueOrDefault(0) * calcRate);
            CalcB = Convert.ToDouble(B.GetValueOrDefault(0) * calcRate);
            CalcCu = Convert.ToDouble(Cu.GetValueOrDefault(0) * calcRate);
            CalcFe = Convert.ToDouble(Fe.GetValueOrDefault(0) * calcRate);
            CalcMn = Convert.ToDouble(Mn.GetValueOrDefault(0) * calcRate);
            CalcZn = Convert.ToDouble(Zn.GetValueOrDefault(0) * calcRate);
            CalcMo = Convert.ToDouble(Mo.GetValueOrDefault(0) * calcRate);
        }

        /// <summary>
        /// Rate null gives 1. For dry, liquid or NH3 types, the rate is read as a percentage and
        /// converted to display units. For any other type, the raw rate is used.
        /// </summary>
        public void DetermineCalcRate()
        {
            CalcRate = 1;

            if (Rate != null)
            {
                // The comparison ignores case, so "Dry" and "DRY" both take the percentage path.
                if (FertilizerTypeString != null &&
                    (FertilizerTypeString.Equals("dry", StringComparison.OrdinalIgnoreCase) ||
                     FertilizerTypeString.Equals("liquid", StringComparison.OrdinalIgnoreCase) ||
                     FertilizerTypeString.Equals("nh3", StringComparison.OrdinalIgnoreCase)))
                {
                    // For example, Rate 200 gives 2 before unit conversion, so N 46 later becomes
                    // CalcN 92 when the conversion leaves it unchanged.
                    CalcRate = ((decimal)Rate) / 100;
                    CalcRate = ConvertToDisplayCalcRate(CalcRate);
                }
                else
                    CalcRate = (decimal)Rate;
            }
        }

        /// <summary>
        /// Nutrient calculation from the analysis alone, used when no product is attached. It fills
        /// in Dry as the type when none is set, which changes both the rate path and
        /// FertilizerTypeId.
        /// </summary>
        public void CalculateNutrientsForAnalysis()
        {
            if (FertilizerTypeId == null)
            {
                FertilizerTypeId = (int)DataModel.FertilizerType.FertilizerTypeEnum.Dry;
                FertilizerTypeString = "Dry";
            }

            DetermineCalcRate();

            if (Rate == null)
            {
                // Set this so we can override CalcRate without many code additions/changes.
                CalcRate = 1;                
            }

            // A zero or negative CalcRate leaves all Calc fields as they were, null for a freshly
            // built object.
            if (CalcRate > 0)
            {
                double calcRate = Double.Parse(CalcRate.ToString());

                CalcN = N.GetValueOrDefault(0) * calcRate;
                CalcP = P.GetValueOrDefault(0) * calcRate;
                CalcK = K.GetValueOrDefault(0) * calcRate;
                CalcS = S.GetValueOrDefault(0) * calcRate;
                CalcMg = Mg.GetValueOrDefault(0) * calcRate;
                CalcCa = Ca.GetValueOrDefault(0) * calcRate;
                CalcCl = Cl.GetValueOrDefault(0) * calcRate;
                CalcB = B.GetValueOrDefault(0) * calcRate;
                CalcCu = Cu.GetValueOrDefault(0) * calcRate;
                CalcFe = Fe.GetValueOrDefault(0) * calcRate;
                CalcMn = Mn.GetValueOrDefault(0) * calcRate;
                CalcZn = Zn.GetValueOrDefault(0) * calcRate;
                CalcMo = Mo.GetValueOrDefault(0) * calcRate;
            }
        }

        /// <summary>
        /// First converts the rate from the record's application unit to the session's area unit
        /// when that unit is known. The amount is then converted from pounds to the session's rate
        /// unit.
        /// </summary>
        public decimal ConvertToDisplayCalcRate(decimal rate)
        {
            
            // A null unit id looks up id 0; when nothing matches, only the pound conversion is
            // applied.
            var displayUnit = ViewModelBag.ApplicationUnitsOfMeasures.FirstOrDefault(x => x.aum_id == ActualUnitOfMeasureId.GetValueOrDefault(0));
            if (displayUnit != null)
                rate = (decimal)ProductRate.ConvertRateUnitToAreaUnit(rate, displayUnit.aum_abbreviation, ViewModelBag.GetAreaUnit());

            rate = Unit.Convert("lb", ViewModelBag.GetRateUnit(), rate);
            return rate;
        }

        /// <summary>
        /// Converts Rate into the unit family that DisplayRate and MD_Rate present, choosing the
        /// conversion by fertilizer type and application unit.
        /// </summary>
        public void CalculateDisplayRate()
        {
            // Starts from 0 and from the raw rate, so unmatched units fall through with Rate
            // unchanged.
            ConvertedRate = 0;
            if (Rate != null)
            {
                ConvertedRate = Rate;

                // Liquids only convert when a positive density is known; without one, the raw rate
                // is kept.
                if (this.FertilizerTypeId == (int)DataModel.FertilizerType.FertilizerTypeEnum.Liquid && Density != null && Density > 0)
                {
                    // A rate already in pounds is kept as is.
                    if (ActualUnitOfMeasureId == (int)DataModel.ApplicationUnitsOfMeasure.ApplicationUnitsOfMeasureEnum.Pounds)
                    {
                        ConvertedRate = Rate;
                    }
                    else if (ActualUnitOfMeasureId == (int)DataModel.ApplicationUnitsOfMeasure.ApplicationUnitsOfMeasureEnum.Ounces)
                    {
                        // Ounce rates are converted between the pound and ounce units before
                        // display.
                        ConvertedRate = Unit.Convert("lb", "oz", (decimal)Rate);
                    }
                    else
                    {
                        var unitOfMeasure = ViewModelBag.ApplicationUnitsOfMeasures.FirstOrDefault(x => x.aum_id == ActualUnitOfMeasureId.GetValueOrDefault(0));
                        if (unitOfMeasure != null)
                        {
                            string fromId = unitOfMeasure.aum_conversion_code;
                            // A volume rate is first divided by density, then converted through
                            // gallons with the density passed along, and rounded to two decimals.
                            ConvertedRate = Unit.Convert("gal", fromId, ((decimal)Rate / (decimal)Density), (decimal)Density);
                            ConvertedRate = Math.Round(Convert.ToDecimal(ConvertedRate), 2);
                        }
                    }
                }
                else if (this.FertilizerTypeId == (int)DataModel.FertilizerType.FertilizerTypeEnum.Dry ||
                    this.FertilizerTypeId == (int)DataModel.FertilizerType.FertilizerTypeEnum.Nh3)
                {
                    // Dry and NH3 rates are converted from pounds to the unit's conversion code;
                    // an unknown unit keeps the raw rate.
                    var unitOfMeasure = ViewModelBag.ApplicationUnitsOfMeasures.FirstOrDefault(x => x.aum_id == ActualUnitOfMeasureId.GetValueOrDefault(0));
                    if (unitOfMeasure != null)
                    {
                        string fromId = unitOfMeasure.aum_conversion_code;
                        ConvertedRate = Unit.Convert("lb", fromId, (decimal)Rate);
                    }

                    // This load runs through the product lookup, so it only happens when the first
                    // application names a product.
                    if (this.ActualApplications != null && this.ActualApplications.Count > 0 && this.ActualApplications[0].PrdId != null)
                    {
                        DataModel.FertilizerProduct prdType = new DataModel.FertilizerProduct();
                        var tempProd = (DataModel.FertilizerProduct)prdType.Get(this.ActualApplications[0].PrdId.Value);
                        if (tempProd.prd_type == "NH3")
                        {
                            if (this.N != null && this.N != 0)
                            {
                                // NH3 is reported as nitrogen: the rate is scaled by N as a
                                // percentage. For example, rate 100 with N 82 gives 82, while N
                                // null or 0 leaves the rate unscaled.
                                this.ConvertedRate = ConvertedRate * (decimal)(this.N.Value / 100);
                            }
                        }
                    }

                }
                else
                {
                    // Other fertilizer types are shown in their stored rate without conversion.
                    ConvertedRate = Rate;
                }

                // Formatting with G29 drops trailing zeros before the value is converted back to a
                // decimal, so the stored value carries no extra scale.
                ConvertedRate = MitevexConvert.ToDecimal(((decimal)ConvertedRate).ToString("G29"));
            }
            else
            {
                // A missing rate ends as null rather than the 0 set above.
                ConvertedRate = null;
            }

        }

        /// <summary>
        /// Area-weighted mean of ConvertedRate over the list; cfactor, when given, divides each
        /// term and the result is multiplied back by it. With rates 100 and 200 over areas 10 and
        /// 30, the result is (1000 + 6000) / 40 = 175.
        /// </summary>
        public static decimal? CalculateWeightedAverageZoneRate(List<SoilPlacementActualLightViewModel> soilPlacements, double? cfactor = null)
        {
            
            decimal weightedAverage = new decimal(0.0);
            decimal sumDisplayArea = new decimal(0.0);
            decimal cf = 1;

            if (cfactor != null)
            {
                cf = MitevexConvert.ToDecimal(((double)cfactor).ToString());
            }

            for (int i = 0; i < soilPlacements.Count; i++)
            {
                // A null rate adds 0 to the sum; a null area counts as 1 here.
                weightedAverage = weightedAverage + ((soilPlacements[i].ConvertedRate ?? 0) * (soilPlacements[i].DisplayArea ?? 1) / cf);

                // Only records with a rate add their area, so rate-less records do not dilute the
                // mean.
                if (soilPlacements[i].ConvertedRate != null)
                    sumDisplayArea = sumDisplayArea + (soilPlacements[i].DisplayArea ?? 0);
            }
            

            // Returns null for an empty list, all-null rates, or a zero total area.
            if (sumDisplayArea != new decimal(0.0))
                return (weightedAverage / sumDisplayArea) * cf;
            else
                return null;
        }

        /// <summary>
        /// Wraps each record with full queries; a null or empty result becomes an empty list, never
        /// null.
        /// </summary>
        public static List<SoilPlacementActualLightViewModel> GetByFieldIdAndCropYear(int fieldId, int cropYear)
        {
            var list = SoilPlacementActualLight.GetByFieldIdAndCropYear(fieldId, cropYear);
            if (list != null && list.Count > 0)
                return list.Select(x => new SoilPlacementActualLightViewModel(x)).ToList();
            return new List<SoilPlacementActualLightViewModel>();
        }

        public static List<SoilPlacementActualLightViewModel> GetAllActualsByFieldIdAndCropYear(int fieldId, int cropYear)
        {
            var list = SoilPlacementActualLight.GetAllActualsByFieldIdAndCropYear(fieldId, cropYear);
            if (list != null && list.Count > 0)
                return list.Select(x => new SoilPlacementActualLightViewModel(x)).ToList();
            return new List<SoilPlacementActualLightViewModel>();
        }

        /// <summary>
        /// Returns the first matching record, or a blank object with Id 0 when none exists.
        /// </summary>
        public static SoilPlacementActualLightViewModel GetBySoilPlacementId(int id)
        {
            var list = SoilPlacementActualLight.GetById(id);
            if (list != null && list.Count > 0)
                return list.Select(x => new SoilPlacementActualLightViewModel(x)).First();
            return new SoilPlacementActualLightViewModel();
        }

        /// <summary>
        /// Keeps records that have both a product name and a product id, then keeps the first
        /// record per distinct name. The result has one entry per product.
        /// </summary>
        public static List<SoilPlacementActualLightViewModel> GetAllFertilizersForWorkOrder(int farmId, int? cropYear)
        {
            return DataModel.SoilPlacementActualWorkOrderLight.GetAllFertilizersForWorkOrder(farmId, cropYear)
                .Select(x => new SoilPlacementActualLightViewModel(x))
                .Where(x => !string.IsNullOrEmpty(x.FilterDisplayValue) && x.FilterID != 0)
                .GroupBy(y => y.FilterDisplayValue)
                .Select(arg => arg.First())
                .ToList();
        }

        /// <summary>
        /// Field and crop year come from ViewModelBag; a null result becomes an empty list.
        /// </summary>
        public static List<SoilPlacementActualLightViewModel> GetSoilPlacementPrescription(long sessionID, int? tankNum, int? passNum, int? zoneId)
        {
            var list = SoilPlacementActualLight.GetSoilPlacementPrescription(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, tankNum, passNum, zoneId);

            if (list != null)
                return list.Select(x => new SoilPlacementActualLightViewModel(x)).ToList();
            return new List<SoilPlacementActualLightViewModel>();
        }

        /// <summary>
        /// Each session fertilizer row is wrapped with full queries.
        /// </summary>
        public static List<SoilPlacementActualLightViewModel> GetFertilizersForAllSessions(List<long> sessionIds)
        {
            return Session.GetFertilizersForAllSessions(sessionIds)
                .Select(x => new SoilPlacementActualLightViewModel(x)).ToList();
        }

        /// <summary>
        /// Loads the stored record by id and writes back only this object's Date; every other
        /// stored value is kept.
        /// </summary>
        public void UpdateDate(int id)
        {
            var oldValues = new SoilPlacementActualViewModel();
            oldValues.Get(id);
            oldValues.Date = this.Date;
            oldValues.Update();
        }

        /// <summary>
        /// Deletes the stored record only when the load found it (Id not 0). The material link is
        /// handled separately and is removed even when the record was absent.
        /// </summary>
        public void Delete(int id)
        {
            var oldValues = new SoilPlacementActualViewModel();
            oldValues.Get(id);
            if (oldValues.Id != 0)
                oldValues.Delete();

            // Both ids are needed to find the session material link, and only the first match is
            // deleted.
            if (this.MaterialId != null)
            {
                if (this.SessionId != null)
                {
                    var farms = SessionMaterialViewModel.GetByMaterialIDAndSessionID(this.MaterialId.Value, this.SessionId.Value);
                    if (farms != null && farms.Count > 0)
                    {
                        farms[0].Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Copies this object into the full view model for the insert, then takes the new Id back
        /// so later updates target the inserted row.
        /// </summary>
        public void Insert()
        {
            SoilPlacementActualViewModel clone = new SoilPlacementActualViewModel();
            clone = clone.Clone(this);
            clone.Insert();
            this.Id = clone.Id;
        }

        public void Get(int id)
        {
            var model2 = new SoilPlacementActualViewModel();
            model2.Get(id);
        }
        /// <summary>
        /// Reloads the record and maps it with full queries, replacing the current values.
        /// </summary>
        public void GetById(int id)
        {
            this.model = new SoilPlacementActualLight().Get(id);
            this.ToViewModel(model);
        }

        /// <summary>
        /// The zone's area stands in only when the record's own area is null.
        /// </summary>
        public void ConvertDisplayArea()
        {
            if (Area == null && ZonArea!= null) 
            {
                DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), this.ZonArea);
            }
            else
            {
                DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), this.Area);
            }

            // The zone's display area is always computed from the zone area, independent of the
            // choice above.
            ZonDisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), this.ZonArea);
        }

        /// <summary>
        /// Lists the raw analysis values (not the rate-scaled Calc values) in the order N, P, K, S,
        /// Mg, Ca, Cl, B, Cu, Fe, Mn, Zn, Mo, with nulls shown as 0.
        /// </summary>
        public string GetProductString()
        {
            return (N.GetValueOrDefault().ToString() + " - " + P.GetValueOrDefault().ToString() + " - " + K.GetValueOrDefault().ToString() + " - " + S.GetValueOrDefault().ToString()
                            + " - " + Mg.GetValueOrDefault().ToString() + " - " + Ca.GetValueOrDefault().ToString() + " - " + Cl.GetValueOrDefault().ToString() + " - " + B.GetValueOrDefault().ToString()
                            + " - " + Cu.GetValueOrDefault().ToString() + " - " + Fe.GetValueOrDefault().ToString() + " - " + Mn.GetValueOrDefault().ToString() + " - " + Zn.GetValueOrDefault().ToString()
                            + " - " + Mo.GetValueOrDefault().ToString());
        }

        /// <summary>
        /// Copies the stored and display fields but not Id, so the copy behaves as a new record
        /// when passed to Insert.
        /// </summary>
        public SoilPlacementActualLightViewModel Clone()
        {
            var copy = new SoilPlacementActualLightViewModel();

            copy.CropYear = this.CropYear;
            copy.FrmId = this.FrmId;
            copy.FldId = this.FldId;
            copy.Date = this.Date;
            copy.ProducersFieldId = this.ProducersFieldId;
            copy.PlacementTypeId = this.PlacementTypeId;
            copy.PlacementSequence = this.PlacementSequence;
            copy.PlacementTiming = this.PlacementTiming;
            copy.FertilizerTypeId = this.FertilizerTypeId;
            copy.ActualUnitOfMeasureId = this.ActualUnitOfMeasureId;
            copy.AcutalUnitOfMeasureString = this.AcutalUnitOfMeasureString;
            copy.N = this.N;
            copy.P = this.P;
            copy.K = this.K;
            copy.S = this.S;
            copy.Mg = this.Mg;
            copy.Ca = this.Ca;
            copy.Cl = this.Cl;
            copy.B = this.B;
            copy.Cu = this.Cu;
            copy.Fe = this.Fe;
            copy.Mn = this.Mn;
            copy.Zn = this.Zn;
            copy.Type = this.Type;
            copy.Actual = this.Actual;
            copy.Placement = this.Placement;
            copy.Cost = this.Cost;
            copy.CostAreaUnit = this.CostAreaUnit;
            copy.Rate = this.Rate;
            copy.ConvertedRate = this.ConvertedRate;
            copy.SprId = this.SprId;
            copy.FrpId = this.FrpId;
            copy.InvoiceId = this.InvoiceId;
            copy.Analysis = this.Analysis;
            copy.SecondCrop = this.SecondCrop;
            copy.Density = this.Density;
            copy.BlendFee = this.BlendFee;
            copy.DeliveryFee = this.DeliveryFee;
            copy.ApplicationCost = this.ApplicationCost;
            copy.ZonId = this.ZonId;
            copy.TransactionSrc = this.TransactionSrc;
            copy.TransactionId = this.TransactionId;
            copy.TransactionDate = this.TransactionDate;
            copy.TransactionUser = this.TransactionUser;
            copy.FplId = this.FplId;
            copy.DisplayArea = this.DisplayArea;
            copy.Mo = this.Mo;
            copy.PassNum = this.PassNum;
            copy.TankNum = this.TankNum;
            copy.TankSize = this.TankSize;
            copy.SessionId = this.SessionId;
            copy.MaterialId = this.MaterialId;
            copy.Area = this.Area;
            if (this.ActualApplications != null && this.ActualApplications.Count > 0)
            {
                copy.ActualApplications = new List<ActualApplicationProductViewModel>();
                foreach (var temp in ActualApplications)
                {
                    temp.Clone();
                    copy.ActualApplications.Add(temp);
                }
            }
            return copy;
        }

        /// <summary>
        /// Returns true as soon as one listed field differs, and false when all match or origin is
        /// null. Fields not listed, such as Type, Analysis, CropYear and Date, never affect the
        /// result.
        /// </summary>
        public bool Compare(SoilPlacementActualLightViewModel origin)
        {
            bool dif = false;
            if (origin != null)
            {
                if (ProducersFieldId != origin.ProducersFieldId)
                    return true;
                else
                    dif = false;
                if (PlacementTypeId != origin.PlacementTypeId)
                    return true;
                else
                    dif = false;
                if (PlacementSequence != origin.PlacementSequence)
                    return true;
                else
                    dif = false;
                // A differing timing counts as unchanged when this side is the empty string.
                if (PlacementTiming != origin.PlacementTiming && PlacementTiming != string.Empty)
                    return true;
                else
                    dif = false;
                if (FertilizerTypeId != origin.FertilizerTypeId)
                    return true;
                else
                    dif = false;
                if (ActualUnitOfMeasureId != origin.ActualUnitOfMeasureId)
                    return true;
                else
                    dif = false;
                if (N != origin.N)
                    return true;
                else
                    dif = false;
                if (P != origin.P)
                    return true;
                else
                    dif = false;
                if (K != origin.K)
                    return true;
                else
                    dif = false;
                if (S != origin.S)
                    return true;
                else
                    dif = false;
                if (Mg != origin.Mg)
                    return true;
                else
                    dif = false;
                if (Ca != origin.Ca)
                    return true;
                else
                    dif = false;
                if (Cl != origin.Cl)
                    return true;
                else
                    dif = false;
                if (B != origin.B)
                    return true;
                else
                    dif = false;
                if (Cu != origin.Cu)
                    return true;
                else
                    dif = false;
                if (Fe != origin.Fe)
                    return true;
                else
                    dif = false;
                if (Mn != origin.Mn)
                    return true;
                else
                    dif = false;
                if (Zn != origin.Zn)
                    return true;
                else
                    dif = false;
                if (Actual != origin.Actual)
                    return true;
                else
                    dif = false;
                if (Placement != origin.Placement)
                    return true;
                else
                    dif = false;
                if (Cost != origin.Cost)
                    return true;
                else
                    dif = false;
                if (Rate != origin.Rate)
                    return true;
                else
                    dif = false;
                if (SprId != origin.SprId)
                    return true;
                else
                    dif = false;
                if (FrpId != origin.FrpId)
                    return true;
                else
                    dif = false;
                if (InvoiceId != origin.InvoiceId)
                    return true;
                else
                    dif = false;
                if (SecondCrop != origin.SecondCrop)
                    return true;
                else
                    dif = false;
                if (Density != origin.Density)
                    return true;
                else
                    dif = false;
                if (BlendFee != origin.BlendFee)
                    return true;
                else
                    dif = false;
                if (DeliveryFee != origin.DeliveryFee)
                    return true;
                else
                    dif = false;
                if (ApplicationCost != origin.ApplicationCost)
                    return true;
                else
                    dif = false;
                if (ZonId != origin.ZonId)
                    return true;
                else
                    dif = false;
                if (TransactionSrc != origin.TransactionSrc)
                    return true;
                else
                    dif = false;
                if (TransactionId != origin.TransactionId)
                    return true;
                else
                    dif = false;
                if (Mo != origin.Mo)
                    return true;
                else
                    dif = false;
                if (PassNum != origin.PassNum)
                    return true;
                else
                    dif = false;
                if (TankNum != origin.TankNum)
                    return true;
                else
                    dif = false;
                if (Zn != origin.Zn)
                    return true;
                else
                    dif = false;
                if (TankSize != origin.TankSize)
                    return true;
                else
                    dif = false;
            }
            // Reached only when no listed field differed.
            return dif;
        }

        /// <summary>
        /// Area-weighted N-P-K-S for one tank and pass on a field and crop year. Each record's Calc
        /// value is rounded before weighting, and each average is rounded again.
        /// </summary>
        public static string CalculateWeightedNutrients(int TankNum, int PassNum, int FldId, int CropYear, long? SessionId)
        {
            var prescriptionList = SoilPlacementActualViewModel.GetSoilPlacementByTankPassFieldIdAndCropYear(TankNum, PassNum, FldId, CropYear, SessionId)
                .Select(x => x).ToList();

            decimal sumN = new decimal(0.0),
                sumP = new decimal(0.0),
                sumK = new decimal(0.0),
                sumS = new decimal(0.0),
                sumDisplayArea = new decimal(0.0);

            foreach (var prescription in prescriptionList)
            {
                // For example, CalcN 100 over area 10 and CalcN 40 over area 30 give (1000 + 1200)
                // / 40 = 55.
                sumN = sumN + prescription.DisplayArea.GetValueOrDefault() * prescription.CalcN.GetValueOrDefault().RoundToClosestInteger();
                sumP = sumP + prescription.DisplayArea.GetValueOrDefault() * prescription.CalcP.GetValueOrDefault().RoundToClosestInteger();
                sumK = sumK + prescription.DisplayArea.GetValueOrDefault() * prescription.CalcK.GetValueOrDefault().RoundToClosestInteger();
                sumS = sumS + prescription.DisplayArea.GetValueOrDefault() * prescription.CalcS.GetValueOrDefault().RoundToClosestInteger();
                sumDisplayArea = sumDisplayArea + prescription.DisplayArea.GetValueOrDefault();
            }

            // With zero total area, every sum is already 0, since each term is multiplied by its
            // area, so the result is "0-0-0-0".
            if (sumDisplayArea != new decimal(0.0))
            {
                sumN = (sumN / sumDisplayArea).RoundToClosestInteger();
                sumP = (sumP / sumDisplayArea).RoundToClosestInteger();
                sumK = (sumK / sumDisplayArea).RoundToClosestInteger();
                sumS = (sumS / sumDisplayArea).RoundToClosestInteger();
            }

            return string.Format("{0}-{1}-{2}-{3}", sumN.ToString(), sumP.ToString(), sumK.ToString(), sumS.ToString());
        }

        #region Quantity and Cost Calculation

        /// <summary>
        /// Total quantity = per-area rate converted to the session's area unit, times DisplayArea,
        /// then converted into the first product's price unit. The results are stored and true is
        /// returned only when every step yields a non-zero value.
        /// </summary>
        private bool GetDisplayQuantityUsed()
        {
            // The product is null when DisplayArea is null, which the check below rejects.
            var quantityInYieldUnit = DisplayRate.ConvertRateUnitToAreaUnit(AcutalUnitOfMeasureString, ViewModelBag.GetAreaUnit()) * DisplayArea ;

            // An empty price unit means there is no unit to convert into, so the calculation
            // stops.
            string cost_unit = ActualApplications?.FirstOrDefault().PriceUnit ?? string.Empty;

            if ((quantityInYieldUnit != null) && !quantityInYieldUnit.Equals(0) && !String.IsNullOrEmpty(cost_unit))
            {
                var unit_of_measure_unit = ProductRate.UnitOfMeasureFromRateUnit(AcutalUnitOfMeasureString);
                var converted_quantity = Unit.Convert(unit_of_measure_unit, cost_unit, (decimal)quantityInYieldUnit);
                // A zero result leaves DisplayQuanityUsed null, so MD_TotalQuantity retries on the
                // next read.
                if (!converted_quantity.Equals(0))
                {
                    DisplayQuanityUsed = converted_quantity;
                    QuanityUsedUnit = cost_unit;
                    return true;
                }
                
            }
            return false;
        }

        /// <summary>
        /// Takes the quantity from a session material and reports it in the material's purchase
        /// unit. A null material leaves the current values unchanged.
        /// </summary>
        public void CalculateQuantityUsed(SessionMaterialViewModel sessionMaterial)
        {
            if (sessionMaterial != null)
            {
                DisplayQuanityUsed = sessionMaterial.DisplayQuantity;
                var material = new Material().GetByMaterialID(sessionMaterial.CfMaterialID);
                DataModel.UnitOfMeasure unitOfMeasure = (DataModel.UnitOfMeasure)new DataModel.UnitOfMeasure().Get(material.PurchaseUofMID);
                QuanityUsedUnit = Unit.GetUnitOfMeasureToYieldUnit(unitOfMeasure.Abbrev);
                // The quantity is converted only when its cost unit maps to a different unit than
                // the purchase unit.
                if (Unit.GetUnitOfMeasureToYieldUnit(sessionMaterial.DisplayUnitCostUnit) != QuanityUsedUnit)
                {
                    DisplayQuanityUsed = Unit.Convert(sessionMaterial.DisplayUnitCostUnit, QuanityUsedUnit, sessionMaterial.DisplayQuantity).HighPrecisionValue();
                }
            }
        }

        #endregion
    }
}
