/*
 * Wraps one stored fertilizer placement record (SoilPlacementActual) for the UI and converts
 * between its database form and a display form. ToViewModel copies the record's columns into
 * properties and resolves lookup names from ViewModelBag. It then loads the child product rows and
 * derives nutrient amounts, the display rate, the display area and the display cost. FromViewModel
 * reverses this: it turns ConvertedRate and DisplayArea back into Rate and Area before writing
 * every column. Insert, Update and Delete therefore rely on that conversion, and they also keep
 * the child product rows and the linked session material in step. Static helpers build placements
 * from materials and tank mixes, weight rates across zones, and work out REI and PHI restriction
 * text from material restrictions and earlier session usages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using System.Collections;


namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// The display and stored forms sit side by side. Rate and Area are what is written to the
    /// record, while ConvertedRate and DisplayArea are what the user sees and edits. Code that
    /// changes ConvertedRate or DisplayArea relies on FromViewModel (through CalculateDbRate and
    /// ConvertDbArea) to bring the stored pair back in line. Much of the class also reads shared
    /// state from ViewModelBag, such as the current area unit, farm, crop year, field and session
    /// task, so results depend on what is set there at the time of the call.
    /// </summary>
    public class SoilPlacementActualViewModel : IViewModel, ISearchable
    {
        #region Model Properties
        /// <summary>
        /// The data model this instance was loaded from or will be written to. It is set by the
        /// IDataModel constructor, by Get, and by Insert when still null. Update and Delete call
        /// straight into it, so one of those paths must have run first.
        /// </summary>
        private IDataModel model { get; set; }
        #endregion

        #region Properties

        /// <summary>
        /// Key of the record. ToViewModel also uses it to load the child product rows. Insert
        /// replaces it with the next negative id from the database before anything is written.
        /// </summary>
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
        /// <summary>
        /// Nutrient contents of the applied product, with Mo declared further down.
        /// CalculateNutrients and CalculateNutrientsForAnalysis multiply each of them by CalcRate
        /// to fill the matching Calc properties.
        /// </summary>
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
        /// <summary>
        /// After ToViewModel, ConvertCost has restated this cost from CostAreaUnit into the current
        /// display area unit. FromViewModel writes it back unchanged but labels it with the current
        /// area unit, so the two stay consistent.
        /// </summary>
        public decimal? Cost { get; set; }
        public string CostAreaUnit { get; set; }
        /// <summary>
        /// Stored rate. CalculateDisplayRate derives ConvertedRate from it, and CalculateDbRate
        /// derives it back from ConvertedRate, with unit, density and NH3 nitrogen scaling in both
        /// directions.
        /// </summary>
        public decimal? Rate { get; set; }
        /// <summary>
        /// Filled only by Get, from the Quantity of the first session material row that matches
        /// MaterialId and SessionId.
        /// </summary>
        public double? QuanityUsed { get; set; }
        public int? SprId { get; set; }
        public int? FrpId { get; set; }
        public string InvoiceId { get; set; }
        /// <summary>
        /// When this equals 1, Insert and Update leave the child product rows untouched.
        /// </summary>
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
        /// <summary>
        /// Stored area. DisplayArea holds the same area in the current display unit, and
        /// ConvertDisplayArea and ConvertDbArea move values between the two.
        /// </summary>
        public decimal? Area { get; set; }
        public double? Mo { get; set; }
        public int? PassNum { get; set; }
        public int? TankNum { get; set; }
        public decimal? TankSize { get; set; }
        /// <summary>
        /// SessionId and MaterialId together pick the session material row used by Get, Delete and
        /// FillSessionsReiAndPhiValues. Each of those checks that both ids are set before looking
        /// it up.
        /// </summary>
        public long? SessionId { get; set; }
        public long? MaterialId { get; set; }
        /// <summary>
        /// PhiValue, PhiTime, ReiValue and ReiTime are filled only by the Fill methods near the end
        /// of the class. The Time fields hold entries of Constants.DaysHours.
        /// </summary>
        public string PhiValue { get; set; }
        public string PhiTime { get; set; }
        public string ReiValue { get; set; }
        public string ReiTime { get; set; }

        /// <summary>
        /// Weekday abbreviation, month abbreviation followed by a period, and a two-digit day,
        /// using the current culture's names. It gives an empty string when Date is null.
        /// </summary>
        public string DisplayValue1 {
            get {
                if (Date.HasValue)
                {
                    return Date.Value.ToString("ddd, MMM. dd");
                }

                return "";
            }
        }

        /// <summary>
        /// The first four Calc nutrients are joined with dashes, and a null value counts as 0. For
        /// example, rounded values of 46, 0, 0 and 10 give the text 46-0-0-10. The Calc properties
        /// must already be filled by one of the nutrient calculations, or every part shows 0.
        /// </summary>
        public string DisplayValue2
        {
            get {
                return MitevexConvert.RoundToClosestInteger(CalcN.GetValueOrDefault(0)) + "-"
                    + MitevexConvert.RoundToClosestInteger(CalcP.GetValueOrDefault(0)) + "-"
                    + MitevexConvert.RoundToClosestInteger(CalcK.GetValueOrDefault(0)) + "-"
                    + MitevexConvert.RoundToClosestInteger(CalcS.GetValueOrDefault(0));
            }
        }

        public string DisplayValue3
        {
            get
            {
               return Placement;
            }
        }

        /// <summary>
        /// The date that ISearchable filtering uses. It returns the same value as Date, including
        /// null.
        /// </summary>
        public DateTime? SearchDate {
            get {
                return Date;
            }
        }
        /// <summary>
        /// PlacementString and FertilizerTypeString are resolved in ToViewModel from the lookup
        /// lists in ViewModelBag. FertilizerTypeString also decides which branch DetermineCalcRate
        /// takes, so it has to be set before any nutrient calculation.
        /// </summary>
        public string PlacementString { get; set; }
        public string FertilizerTypeString { get; set; }
        /// <summary>
        /// Abbreviation of the rate unit. For NH3 products it is rewritten by
        /// Unit.GetNH3DiplayRateUnit. The tank mix methods pass it to ProductRate.ConvertRate as
        /// the unit to convert into.
        /// </summary>
        public string AcutalUnitOfMeasureString { get; set; }
        /// <summary>
        /// Child product rows of this placement. Most methods read only index 0 (PrdId, Price,
        /// Rate), while CalculateBlendPrice reads all of them.
        /// </summary>
        public List<ActualApplicationProductViewModel> ActualApplications { get; set; }
        public decimal? ConvertedRate { get; set; }
        /// <summary>
        /// ConvertedRate rounded to two places with Math.Round's default to-even rule, so 12.345
        /// gives 12.34 and 12.355 gives 12.36. A null ConvertedRate shows as 0, not null.
        /// </summary>
        public decimal? DisplayRate
        {
            get{
                return Math.Round(ConvertedRate.GetValueOrDefault(), 2);
            }
        }
        /// <summary>
        /// Area in the current display unit. Editors set it directly, and ConvertDbArea turns it
        /// back into Area on save.
        /// </summary>
        public decimal? DisplayArea { get; set; }
        /// <summary>
        /// The multiplier DetermineCalcRate leaves for the nutrient calculations. It is 1 when
        /// there is no Rate.
        /// </summary>
        public decimal CalcRate { get; set; }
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
        /// Set only by CalculateBlendPrice, when there are at least two product rows and the
        /// weighted total is above zero. Otherwise it keeps its earlier value.
        /// </summary>
        public double? BlendPrice { get; set; }
        /// <summary>
        /// A list of placements that the constructors here create and that nothing in this class
        /// reads.
        /// </summary>
        public List<SoilPlacementActualViewModel> items { get; set; }
        public bool IsSelected { get; set; }
        #endregion

        #region Constructors

        /// <summary>
        /// Creates an empty placement with no data model. Insert creates the model later if this
        /// instance is saved.
        /// </summary>
        public SoilPlacementActualViewModel()
        {
            items = new List<SoilPlacementActualViewModel>();
            IsSelected = false;
        } 

        /// <summary>
        /// Keeps the data model for later Update and Delete calls and fills every property from it
        /// through ToViewModel. Unlike the other constructors, this one leaves items null.
        /// </summary>
        public SoilPlacementActualViewModel(IDataModel model)
        {
            this.model = model;
            IsSelected = false;
            ToViewModel(model);
        }

        /// <summary>
        /// Starts an empty placement for the given pass number.
        /// </summary>
        public SoilPlacementActualViewModel(int passNum)
        {
            PassNum = passNum;
            IsSelected = false;
            items = new List<SoilPlacementActualViewModel>();
        }

        #endregion

        #region IViewModel methods

        /// <summary>
        /// Fills the view from a SoilPlacementActual and then derives the display values. The steps
        /// run in order because each one reads what the earlier ones set: lookups first, then the
        /// child rows, the unit string, the nutrients, the display rate, and finally the area and
        /// cost. A model of any other type leaves the instance unchanged.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            SoilPlacementActual soilPlacement = model as SoilPlacementActual;

            if (soilPlacement != null) {
                Id = soilPlacement.spa_id;
                CropYear = soilPlacement.spa_crop_year;
                FrmId = soilPlacement.spa_frm_id;
                FldId = soilPlacement.spa_fld_id;
                Date = soilPlacement.spa_date;
                ProducersFieldId = soilPlacement.spa_producers_field_id;
                PlacementTypeId = soilPlacement.spa_placement_type_id;
                PlacementSequence = soilPlacement.spa_placement_sequence;
                PlacementTiming = soilPlacement.spa_placement_timing;
                FertilizerTypeId = soilPlacement.spa_fertilizer_type_id;
                ActualUnitOfMeasureId = soilPlacement.spa_actual_unit_of_measure_id;
                N = soilPlacement.spa_n;
                P = soilPlacement.spa_p;
                K = soilPlacement.spa_k;
                S = soilPlacement.spa_s;
                Mg = soilPlacement.spa_mg;
                Ca = soilPlacement.spa_ca;
                Cl = soilPlacement.spa_cl;
                B = soilPlacement.spa_b;
                Cu = soilPlacement.spa_cu;
                Fe = soilPlacement.spa_fe;
                Mn = soilPlacement.spa_mn;
                Zn = soilPlacement.spa_zn;
                Type = soilPlacement.spa_type;
                Actual = soilPlacement.spa_actual;
                Placement = soilPlacement.spa_placement;
                Cost = soilPlacement.spa_cost;
                CostAreaUnit = soilPlacement.spa_cost_area_unit;
                Rate = soilPlacement.spa_rate;
                SprId = soilPlacement.spa_spr_id;
                FrpId = soilPlacement.spa_frp_id;
                InvoiceId = soilPlacement.spa_invoice_id;
                Analysis = soilPlacement.spa_analysis;
                SecondCrop = soilPlacement.spa_second_crop;
                Density = soilPlacement.spa_density;
                BlendFee = soilPlacement.spa_blend_fee;
                DeliveryFee = soilPlacement.spa_delivery_fee;
                ApplicationCost = soilPlacement.spa_application_cost;
                ZonId = soilPlacement.spa_zon_id;
                TransactionSrc = soilPlacement.spa_transaction_src;
                TransactionId = soilPlacement.spa_transaction_id;
                TransactionDate = soilPlacement.spa_transaction_date;
                TransactionUser = soilPlacement.spa_transaction_user;
                FplId = soilPlacement.spa_fpl_id;
                Area = soilPlacement.spa_area;
                Mo = soilPlacement.spa_mo;
                PassNum = soilPlacement.spa_pass_num;
                TankNum = soilPlacement.spa_tank_num;
                TankSize = soilPlacement.spa_tank_size;
                SessionId = soilPlacement.spa_ssn_id;
                MaterialId = soilPlacement.spa_snm_id;
                // A type id with no match in ViewModelBag.PlacementTypes leaves PlacementString as
                // it was, null on a fresh instance.
                if (this.PlacementTypeId.HasValue)
                {
                    PlacementType type = ViewModelBag.PlacementTypes.FirstOrDefault(x => x.plc_id == this.PlacementTypeId.Value);
                    if (type != null)
                    {
                        this.PlacementString = type.plc_type;
                    }
                }

                // The fertilizer type name found here is what DetermineCalcRate compares against
                // DRY, LIQUID and NH3 later in this method.
                if (this.FertilizerTypeId.HasValue)
                {
                    FertilizerType typo = ViewModelBag.FertilizerTypes.FirstOrDefault(x => x.frt_id == this.FertilizerTypeId.Value);
                    if (typo != null)
                    {
                        this.FertilizerTypeString = typo.frt_type;
                    }
                }

                //get ActualApplications
                ActualApplications = ActualApplicationProductViewModel.GetAllBySoilPlacementId(Id);
                // When no child rows exist, one blank product row is added. Later code can then
                // read index 0 without a count check, and since that row has no PrdId the nutrient
                // step takes the analysis path.
                if (ActualApplications == null || ( ActualApplications != null && ActualApplications.Count == 0)) {
                    ActualApplications = new List<ActualApplicationProductViewModel>();
                    ActualApplications.Add(new ActualApplicationProductViewModel());
                }
                else { //calculate the blend price
                    // A blend price is only worked out from rows actually loaded, never from the
                    // blank placeholder row.
                    CalculateBlendPrice();
                }


                // The unit is matched against the session's application units. A missing match
                // leaves the abbreviation unset but still lets the NH3 check below run.
                if (this.ActualUnitOfMeasureId.HasValue)
                {
                    var unit = ViewModelBag.GetSessionApplicationUnitsOfMeasure().FirstOrDefault(x => x.aum_id == this.ActualUnitOfMeasureId);
                    if (unit != null)
                    {
                        this.AcutalUnitOfMeasureString = unit.aum_abbreviation;
                    }
                    // When the first product is of type NH3, the unit abbreviation is replaced by
                    // its NH3 display form. This fetches the product from the database on each
                    // load.
                    if (ActualApplications != null && ActualApplications.Count > 0) {//convert acutal unit if NH3 fertilizer
                        if (ActualApplications[0].PrdId.HasValue) {
                            FertilizerProduct prd = new FertilizerProduct();
                            prd = (FertilizerProduct)prd.Get(ActualApplications[0].PrdId.Value);
                            if (prd.prd_type == "NH3") {
                                AcutalUnitOfMeasureString = Unit.GetNH3DiplayRateUnit(AcutalUnitOfMeasureString);
                            }
                        }
                    }
                }


                // A product picked from the catalogue (PrdId set) uses CalculateNutrients. A
                // placement entered by analysis, or the placeholder row, uses
                // CalculateNutrientsForAnalysis, which can also default the fertilizer type to
                // Dry.
                if (ActualApplications != null && ActualApplications.Count > 0)
                {
                    if (ActualApplications[0].PrdId.HasValue)
                    {
                        CalculateNutrients();
                    }
                    else {
                        CalculateNutrientsForAnalysis();
                    }
                }
                else {
                    CalculateNutrientsForAnalysis();
                }

                // CalculateDisplayRate needs FertilizerTypeId, Density, the unit id, the child
                // rows and N, all set above. ConvertDisplayArea also converts Cost, so it runs
                // once, last.
                CalculateDisplayRate();
                ConvertDisplayArea();
            }
        }

        /// <summary>
        /// Writes the view back into a SoilPlacementActual. CalculateDbRate runs before the type
        /// check, so Rate is recomputed from ConvertedRate even when the model is of another type.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            this.CalculateDbRate();
            SoilPlacementActual soilPlacement = model as SoilPlacementActual;

            if (soilPlacement != null)
            {
                // Area is refreshed from DisplayArea before it is copied, so an edited display
                // area reaches the record.
                this.ConvertDbArea();
                soilPlacement.spa_id = this.Id;
                soilPlacement.spa_crop_year = this.CropYear;
                soilPlacement.spa_frm_id = this.FrmId;
                soilPlacement.spa_fld_id = this.FldId;
                soilPlacement.spa_date = this.Date;
                soilPlacement.spa_producers_field_id = this.ProducersFieldId;
                soilPlacement.spa_placement_type_id = this.PlacementTypeId;
                soilPlacement.spa_placement_sequence = this.PlacementSequence;
                soilPlacement.spa_placement_timing = this.PlacementTiming;
                soilPlacement.spa_fertilizer_type_id = this.FertilizerTypeId;
                soilPlacement.spa_actual_unit_of_measure_id = this.ActualUnitOfMeasureId;
                soilPlacement.spa_n = this.N;
                soilPlacement.spa_p = this.P;
                soilPlacement.spa_k = this.K;
                soilPlacement.spa_s = this.S;
                soilPlacement.spa_mg = this.Mg;
                soilPlacement.spa_ca = this.Ca;
                soilPlacement.spa_cl = this.Cl;
                soilPlacement.spa_b = this.B;
                soilPlacement.spa_cu = this.Cu;
                soilPlacement.spa_fe = this.Fe;
                soilPlacement.spa_mn = this.Mn;
                soilPlacement.spa_zn = this.Zn;
                soilPlacement.spa_type = this.Type;
                soilPlacement.spa_actual = this.Actual;
                soilPlacement.spa_placement = this.Placement;
                soilPlacement.spa_cost = this.Cost;
                soilPlacement.spa_rate = this.Rate;
                soilPlacement.spa_spr_id = this.SprId;
                soilPlacement.spa_frp_id = this.FrpId;
                soilPlacement.spa_invoice_id = this.InvoiceId;
                soilPlacement.spa_analysis = this.Analysis;
                soilPlacement.spa_second_crop = this.SecondCrop;
                soilPlacement.spa_density = this.Density;
                soilPlacement.spa_blend_fee = this.BlendFee;
                soilPlacement.spa_delivery_fee = this.DeliveryFee;
                soilPlacement.spa_application_cost = this.ApplicationCost;
                soilPlacement.spa_zon_id = this.ZonId;
                soilPlacement.spa_transaction_src = this.TransactionSrc;
                soilPlacement.spa_transaction_id = this.TransactionId;
                soilPlacement.spa_transaction_date = this.TransactionDate;
                soilPlacement.spa_transaction_user = this.TransactionUser;
                soilPlacement.spa_fpl_id = this.FplId;
                soilPlacement.spa_area = this.Area;
                soilPlacement.spa_mo = this.Mo;
                soilPlacement.spa_pass_num = this.PassNum;
                soilPlacement.spa_tank_num = this.TankNum;
                soilPlacement.spa_tank_size = this.TankSize;
                soilPlacement.spa_ssn_id = this.SessionId;
                soilPlacement.spa_snm_id = this.MaterialId;
                // The cost unit is stamped with the current display area unit rather than the
                // CostAreaUnit property. This matches Cost having been converted into that unit on
                // load.
                soilPlacement.spa_cost_area_unit = ViewModelBag.GetAreaUnit();
            }
        }

        /// <summary>
        /// Builds a new SoilPlacementActual from the current values. The instance's own model field
        /// is left alone.
        /// </summary>
        public IDataModel FromViewModel()
        {
            SoilPlacementActual model = new SoilPlacementActual();
            this.FromViewModel(model);
            return model;
        }

        /// <summary>
        /// Loads the record by id, fills the view, and then picks up the used quantity from the
        /// linked session material when both MaterialId and SessionId are set.
        /// </summary>
        public void Get(int Id)
        {
            model = new SoilPlacementActual().Get(Id);
            ToViewModel(model);
            if (MaterialId != null) {
                if (SessionId != null) {
                    List<SessionMaterialViewModel> sms = SessionMaterialViewModel.GetByMaterialIDAndSessionID(MaterialId.Value, SessionId.Value);
                    if (sms != null && sms.Count > 0) {
                        QuanityUsed = sms[0].Quantity;
                    }
                }
            }   
        }
        /// <summary>
        /// Reads the record again by Id. It reports deleted when nothing comes back or the result
        /// is not a SoilPlacementActual.
        /// </summary>
        public bool IsObjectDeleted()
        {
            SoilPlacementActual deleteType = new SoilPlacementActual().Get(Id) as SoilPlacementActual;
            return deleteType == null;
        }

        /// <summary>
        /// Each row is wrapped through the model constructor, so each one runs ToViewModel with its
        /// own child row query and lookups. No rows gives an empty list, never null.
        /// </summary>
        public static List<SoilPlacementActualViewModel> GetByFieldIdAndCropYear(int fieldId, int cropYear)
        {
            List<SoilPlacementActual> soilPlacements = SoilPlacementActual.GetByFieldIdAndCropYear(fieldId, cropYear);
            if (soilPlacements != null && soilPlacements.Count > 0)
            {
                return soilPlacements.Select(x => new SoilPlacementActualViewModel(x)).ToList();
            }
            return new List<SoilPlacementActualViewModel>();
        }
        /// <summary>
        /// A null result from the data layer becomes an empty list. Each row is converted through
        /// ToViewModel as above.
        /// </summary>
        public static List<SoilPlacementActualViewModel> GetSoilPlacementPrescription(int fieldId, int cropYear, int? tankNum, int? passNum, int? zoneId = null)
        {
            List<SoilPlacementActual> soilPlacements = SoilPlacementActual.GetSoilPlacementPrescription(fieldId,cropYear,tankNum,passNum,zoneId);
            if (soilPlacements != null)
            {
                return soilPlacements.Select(x => new SoilPlacementActualViewModel(x)).ToList();
            }
            return new List<SoilPlacementActualViewModel>();
        }
        /// <summary>
        /// The sessionId argument is passed through to the data layer unchanged. A null result
        /// gives an empty list.
        /// </summary>
        public static List<SoilPlacementActualViewModel> GetSoilPlacementByTankPassFieldIdAndCropYear(int? tankNum, int? passNum, int? fieldId, int? cropYear, long? sessionId = null)
        {
            List<SoilPlacementActual> soilPlacements = SoilPlacementActual.GetSoilPlacementByTankPassFieldIdAndCropYear(tankNum, passNum, fieldId, cropYear, sessionId);
            if (soilPlacements != null) {
                return soilPlacements.Select(x => new SoilPlacementActualViewModel(x)).ToList();
            }
            return new List<SoilPlacementActualViewModel>();
        }

        /// <summary>
        /// Sets Cost per area from the first product row. It needs that row to have both Rate and
        /// Price, and otherwise leaves Cost untouched. The price argument, not the row's own Price,
        /// is what goes into the calculation.
        /// </summary>
        public void CalculateCostPerArea(decimal price)
        {
            if (ActualApplications != null && ActualApplications.Count > 0) { //should only be one ActualApplication
                ActualApplicationProductViewModel appRate = ActualApplications[0];
                if (appRate.Rate.HasValue && appRate.Price != null)
                {


                    // The unit cost unit is looked up from account settings on every call, so
                    // repeated cost calculations each load those settings.
                    string unitCostUnit = GetUnitCostUnit();
                    var actualUoM = ViewModelBag.ApplicationUnitsOfMeasures.FirstOrDefault(x => x.aum_id == ActualUnitOfMeasureId.GetValueOrDefault());
                    if (actualUoM != null)
                    {
                        // ConvertedRate in the placement's rate unit is combined with the price
                        // per unit cost unit, the current area unit and Density. The result is
                        // rounded to two decimals. When the rate unit id has no match, Cost
                        // becomes null instead.
                        Cost = Convert.ToDecimal(MitevexConvert.RoundOff(ProductRate.AreaCostFromRateAndCost(ConvertedRate, actualUoM.aum_abbreviation, price, unitCostUnit, ViewModelBag.GetAreaUnit(), Density)
                          .GetValueOrDefault(), 2, true));
                    }
                    else {
                        Cost = null;
                    }
                }
            }
        }

        /// <summary>
        /// Picks the weight unit that prices are quoted in. WeightMetric true gives MT and false
        /// gives T. When it is unset, the farm's country decides: US gives T and any other country
        /// keeps MT.
        /// </summary>
        public string GetUnitCostUnit() {
            string unitCostUnit = "MT";
            AccountSettingsViewModel accountSettings = new AccountSettingsViewModel();
            accountSettings.GetAllSettings(ViewModelBag.AccountId);
            if (accountSettings.WeightMetric.HasValue) {//weightMetric would be false for those accounts in the US
                if (accountSettings.WeightMetric.Value) {
                    unitCostUnit = "MT";
                }
                else {
                    unitCostUnit = "T";
                }
            } else {
                if (ViewModelBag.CurrentFarm.Country == "US") {
                    unitCostUnit = "T";
                }
            }
            return unitCostUnit;

        }

        public void SetNutrientsFromProduct(FertilizerProduct selectedProduct)
        {
            if (selectedProduct != null)
            {
                N = Convert.ToDouble(selectedProduct.prd_n);
                P = Convert.ToDouble(selectedProduct.prd_p);
                K = Convert.ToDouble(selectedProduct.prd_k);
                S = Convert.ToDouble(selectedProduct.prd_s);
                Mg = Convert.ToDouble(selectedProduct.prd_mg);
                Ca = Convert.ToDouble(selectedProduct.prd_ca);
                Cl = Convert.ToDouble(selectedProduct.prd_cl);
                B = Convert.ToDouble(selectedProduct.prd_b);
                Cu = Convert.ToDouble(selectedProduct.prd_cu);
                Fe = Convert.ToDouble(selectedProduct.prd_fe);
                Mn = Convert.ToDouble(selectedProduct.prd_mn);
                Zn = Convert.ToDouble(selectedProduct.prd_zn);
                Mo = Convert.ToDouble(selectedProduct.prd_mo);
            }

           	// An NH3 product with no nitrogen value gets N set to 82. That value later drives the
           	// NH3 rate scaling in CalculateDisplayRate and CalculateDbRate.
           	if (selectedProduct != null && !selectedProduct.prd_n.HasValue && selectedProduct.prd_type == "NH3")
            {
                N = 82;
            }



        }


        /// <summary>
        /// Price weighted by each row's Rate taken as a percentage share. For example, 400 at 60
        /// and 500 at 40 give 240 + 200 = 440. With one row or fewer, or a total of zero,
        /// BlendPrice is not changed.
        /// </summary>
        public void CalculateBlendPrice() {
            if (ActualApplications != null && ActualApplications.Count > 1) {
                double bpPrice = 0.0;
                foreach (var a in ActualApplications) {
                    bpPrice += Convert.ToDouble( a.Price.GetValueOrDefault())*( a.Rate.GetValueOrDefault(0.0)/100.0)   ;
                }
                if (bpPrice > 0.0) {
                    BlendPrice = bpPrice;
                }
            }
        }

        /// <summary>
        /// Each nutrient amount is its content times CalcRate, with missing contents counted as 0.
        /// For example, N = 46 with CalcRate 2 gives CalcN = 92.
        /// </summary>
        public void CalculateNutrients()
        {
            DetermineCalcRate();

            double calcRate = Convert.ToDouble(CalcRate);
            CalcN = Convert.ToDouble(this.N.GetValueOrDefault(0) * calcRate);
            CalcP = Convert.ToDouble(this.P.GetValueOrDefault(0) * calcRate);
            CalcK = Convert.ToDouble(this.K.GetValueOrDefault(0) * calcRate);
            CalcS = Convert.ToDouble(this.S.GetValueOrDefault(0) * calcRate);
            CalcMg = Convert.ToDouble(this.Mg.GetValueOrDefault(0) * calcRate);
            CalcCa = Convert.ToDouble(this.Ca.GetValueOrDefault(0) * calcRate);
            CalcCl = Convert.ToDouble(this.Cl.GetValueOrDefault(0) * calcRate);
            CalcB = Convert.ToDouble(this.B.GetValueOrDefault(0) * calcRate);
            CalcCu = Convert.ToDouble(this.Cu.GetValueOrDefault(0) * calcRate);
            CalcFe = Convert.ToDouble(this.Fe.GetValueOrDefault(0) * calcRate);
            CalcMn = Convert.ToDouble(this.Mn.GetValueOrDefault(0) * calcRate);
            CalcZn = Convert.ToDouble(this.Zn.GetValueOrDefault(0) * calcRate);
            CalcMo = Convert.ToDouble(this.Mo.GetValueOrDefault(0) * calcRate);
        }

        /// <summary>
        /// Same multiplication as CalculateNutrients, but for placements without a catalogue
        /// product.
        /// </summary>
        public void CalculateNutrientsForAnalysis()
        {

            // Defaulting to Dry before DetermineCalcRate makes a typeless placement take the
            // percentage branch there, because "Dry" matches DRY when case is ignored.
            if (this.FertilizerTypeId == null)
            {
                this.FertilizerTypeId = 2;
                this.FertilizerTypeString = "Dry";
            }

            DetermineCalcRate();

            if (Rate == null){
                CalcRate = 1.0M;
            }


            // When CalcRate is zero or negative the Calc values are left as they were, which is
            // null on a freshly loaded instance.
            if (CalcRate > 0)
            {
                double calcRate = double.Parse(CalcRate.ToString());
                CalcN = this.N.GetValueOrDefault(0) * calcRate;
                CalcP = this.P.GetValueOrDefault(0) * calcRate;
                CalcK = this.K.GetValueOrDefault(0) * calcRate;
                CalcS = this.S.GetValueOrDefault(0) * calcRate;
                CalcMg = this.Mg.GetValueOrDefault(0) * calcRate;
                CalcCa = this.Ca.GetValueOrDefault(0) * calcRate;
                CalcCl = this.Cl.GetValueOrDefault(0) * calcRate;
                CalcB = this.B.GetValueOrDefault(0) * calcRate;
                CalcCu = this.Cu.GetValueOrDefault(0) * calcRate;
                CalcFe = this.Fe.GetValueOrDefault(0) * calcRate;
                CalcMn = this.Mn.GetValueOrDefault(0) * calcRate;
                CalcZn = this.Zn.GetValueOrDefault(0) * calcRate;
                CalcMo = this.Mo.GetValueOrDefault(0) * calcRate;
            }
            
        }



        /// <summary>
        /// Sets CalcRate from Rate. For DRY, LIQUID or NH3 type names, Rate is read as a percentage
        /// and converted to display units. For any other name, Rate is used as given. With no Rate,
        /// CalcRate is 1.
        /// </summary>
        public void DetermineCalcRate()
        {
            CalcRate = 1.0M;
            if (Rate != null)
            {
                if (FertilizerTypeString != null &&
                    (FertilizerTypeString.Equals("DRY", StringComparison.OrdinalIgnoreCase) || FertilizerTypeString.Equals("LIQUID", StringComparison.OrdinalIgnoreCase) ||
					 FertilizerTypeString.Equals("NH3", StringComparison.OrdinalIgnoreCase)))
                {
                    // For example, Rate 200 becomes 2 here, and ConvertToDisplayCalcRate then
                    // restates that per current area unit and in pounds.
                    CalcRate = (Rate.Value) / 100;
                    CalcRate = ConvertToDisplayCalcRate(CalcRate);
                }
                else
                {
                    CalcRate = Rate.Value;
                }
            }
        }
        /// <summary>
        /// First restates the rate from its unit's area to the current area unit when the unit id
        /// is known. It then converts from the session's rate unit into pounds through
        /// Unit.Convert.
        /// </summary>
        public decimal ConvertToDisplayCalcRate(decimal rate)
        {
            var appUOM = ViewModelBag.ApplicationUnitsOfMeasures.FirstOrDefault(x => x.aum_id == this.ActualUnitOfMeasureId.GetValueOrDefault());
            if (appUOM != null)
            {
                rate = ProductRate.ConvertRateUnitToAreaUnit(rate, appUOM.aum_abbreviation, ViewModelBag.GetAreaUnit()).Value;
            }

            string displayUnit = "lb";
            // The rate unit in ViewModelBag is the unit the value is converted from. The target is
            // fixed to lb.
            string originUnit = ViewModelBag.GetRateUnit();
            //convert rate from ha and ac to lb and Kg

            return Mitevex.Core.Util.Unit.Convert(displayUnit, originUnit, rate , null ,null);

        }
        /// <summary>
        /// Derives ConvertedRate from Rate according to fertilizer type and unit. With no Rate it
        /// ends as null, and for fertilizer types other than 1, 2 or 3 it is simply a copy of Rate.
        /// CalculateDbRate carries out the reverse steps, so a change here needs the matching
        /// change there.
        /// </summary>
        public void CalculateDisplayRate()
        {
            this.ConvertedRate = 0.0M;
            if (Rate.HasValue)
            {
                this.ConvertedRate = Rate.Value;

                // This branch is only taken for type 3 with a positive Density. Otherwise a type 3
                // placement falls through to the final else and keeps Rate as it is.
                if (this.FertilizerTypeId == 3 && ((this.Density).GetValueOrDefault(0) > 0))  //NH3 density is zero
                {
                    if(this.ActualUnitOfMeasureId==1)//lb
                    {
                        this.ConvertedRate = Rate.Value;
                    }
                    else if (this.ActualUnitOfMeasureId == 111)//oz
                    {
                        ConvertedRate = Mitevex.Core.Util.Unit.Convert("lb", "oz", Rate.Value);

                    }

                    else
                    {
                        // For other units, Rate divided by Density is passed to Unit.Convert as
                        // gallons, targeting the unit's conversion code. CalculateDbRate
                        // multiplies by Density on the way back. A unit id with no match leaves
                        // ConvertedRate equal to Rate.
                        var appUOM = ViewModelBag.ApplicationUnitsOfMeasures.FirstOrDefault(x => x.aum_id == this.ActualUnitOfMeasureId.GetValueOrDefault());
           
                             if (appUOM != null)
                        {
                            ConvertedRate = Mitevex.Core.Util.Unit.Convert("gal", appUOM.aum_conversion_code, Rate.Value / Density.Value, Density.Value);
                           
                         }
                    }
                }
                else if((this.FertilizerTypeId == 1 || this.FertilizerTypeId == 2)) //Liquid, Dry
                {
                    // Converts the stored value from pounds into the unit's conversion code. A
                    // unit id with no match leaves the value unconverted.
                    var appUOM = ViewModelBag.ApplicationUnitsOfMeasures.FirstOrDefault(x => x.aum_id == this.ActualUnitOfMeasureId.GetValueOrDefault());
                    if (appUOM != null)
                    {
                        ConvertedRate = Mitevex.Core.Util.Unit.Convert("lb", appUOM.aum_conversion_code, Rate.Value);
                    }
                    if (ActualApplications != null && ActualApplications.Count > 0) {
                        if (ActualApplications[0].PrdId.HasValue) {
                            FertilizerProduct prd = new FertilizerProduct();
                            prd = (FertilizerProduct)prd.Get(ActualApplications[0].PrdId.Value);
                            // For an NH3 product, the rate is scaled by the N percentage. For
                            // example, 100 at N = 82 shows as 82. A null or zero N leaves the rate
                            // as it is.
                            if (prd.prd_type == "NH3") {
                                if (N.HasValue) {
                                    if (N.Value != 0.0) {
                                        ConvertedRate *= (decimal)(N.Value / 100.0);
                                    }
                                }
                            }
                        }
                    }
                    
                }
                else{
                    this.ConvertedRate = Rate;
                }

                // The decimal goes through its "G29" text form, which drops trailing zeros, and is
                // then passed to MitevexConvert.ToDecimal.
                this.ConvertedRate = MitevexConvert.ToDecimal(this.ConvertedRate.Value.ToString("G29"));
                }  
                else
                {
                    this.ConvertedRate = null;
                }
        }

     /// <summary>
     /// Rebuilds Rate from ConvertedRate, mirroring CalculateDisplayRate branch by branch. A null
     /// ConvertedRate makes Rate null.
     /// </summary>
     public void CalculateDbRate()
        {
            if (!this.ConvertedRate.HasValue)
            {
                this.Rate = this.ConvertedRate;
            }
            else
            {
                Rate = this.ConvertedRate;


                // The NH3 density path picks its branch from the unit's conversion code, whereas
                // CalculateDisplayRate goes by the unit ids.
                if (this.FertilizerTypeId == 3 && (this.Density.GetValueOrDefault(0) > 0))//NH3 density is zero
                {
                    var appUOM = ViewModelBag.ApplicationUnitsOfMeasures.FirstOrDefault(x => x.aum_id == this.ActualUnitOfMeasureId.GetValueOrDefault());
                    if (appUOM != null)
                    {
                        if (appUOM.aum_conversion_code == "lb")
                        {
                            this.Rate = this.ConvertedRate;
                        }
                        else if (appUOM.aum_conversion_code == "oz")
                        {
                            this.Rate = Mitevex.Core.Util.Unit.Convert("oz", "lb", Convert.ToDecimal( this.ConvertedRate), this.Density );

                        }
                        else
                        {
                            // The display amount is converted to gallons and then multiplied by
                            // Density. This undoes the division by Density in
                            // CalculateDisplayRate.
                            this.Rate = Mitevex.Core.Util.Unit.Convert(appUOM.aum_conversion_code, "gal", Convert.ToDecimal(this.ConvertedRate), this.Density) * this.Density.Value;
                        }
                    }
                }
                else if ((this.FertilizerTypeId == 1 || this.FertilizerTypeId == 2)) //Liquid, Dry
                {
                    // For an NH3 product the display rate is divided back by the N share, so 82 at
                    // N = 82 returns to 100. The result is then converted into pounds.
                    decimal rate = this.ConvertedRate.Value;
                    if (ActualApplications != null && ActualApplications.Count > 0) {
                        if (ActualApplications[0].PrdId.HasValue) {
                            FertilizerProduct prd = new FertilizerProduct();
                            prd = (FertilizerProduct)prd.Get(ActualApplications[0].PrdId.Value);
                            if (prd.prd_type == "NH3") {
                                if (N.HasValue) {
                                    if (N.Value != 0.0) {
                                        rate = rate * (decimal)(100.0/N.Value);
                                        
                                    }
                                }
                            }
                        }
                    }
                    var appUOM = ViewModelBag.ApplicationUnitsOfMeasures.FirstOrDefault(x => x.aum_id == this.ActualUnitOfMeasureId.GetValueOrDefault());
                    if (appUOM != null)
                    {
                        
                        // A unit id with no match leaves Rate equal to ConvertedRate, as set
                        // before the type checks.
                        this.Rate = Mitevex.Core.Util.Unit.Convert(appUOM.aum_conversion_code, "lb", Convert.ToDecimal(rate), this.Density);
                    }
                }

            }
        }

        /// <summary>
        /// Copies the zone details into a new list. A null or empty result from the data layer
        /// gives an empty list.
        /// </summary>
        public static List<FieldZoneDetail> GetFieldZoneDetailList(int fieldId, int cropYear) {
            List<FieldZoneDetail> fieldzoneDetailCollection = SoilPlacementActual.GetFieldZoneDetail(fieldId, cropYear);
            List<FieldZoneDetail> fieldZoneDetails = new List<FieldZoneDetail>();
            if (fieldzoneDetailCollection != null && fieldzoneDetailCollection.Count > 0)
            {

                foreach (var item in fieldzoneDetailCollection)
                {
                    fieldZoneDetails.Add(item);
                }

            }
            return fieldZoneDetails;
        }

        /// <summary>
        /// Same as GetFieldZoneDetailList, but for the field zones themselves.
        /// </summary>
        public static List<FieldZone> GetFieldZoneList(int fieldId, int cropYear)
        {
            List<FieldZone> fieldzoneCollection = SoilPlacementActual.GetFieldZone(fieldId, cropYear);
            List<FieldZone> fieldzones = new List<FieldZone>();
            if (fieldzoneCollection != null && fieldzoneCollection.Count > 0)
            {

                foreach (var item in fieldzoneCollection)
                {
                    fieldzones.Add(item);
                }

            }
            return fieldzones;
        }


        /// <summary>
        /// Adds up the zone areas and converts the total into the current display unit. An empty or
        /// null list passes a null sum to the conversion.
        /// </summary>
        public static decimal? CalculateTotalFieldZoneArea(List<FieldZoneDetail> fieldZoneDetails) {
            decimal? sum = null;
            if (fieldZoneDetails != null && fieldZoneDetails.Count > 0)
            {
                sum = fieldZoneDetails.Sum(x => x.zon_area);
            }

            sum = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), sum);
            return sum;


        }

        /// <summary>
        /// Area-weighted average of the display rates. The divide-then-multiply by cfCalc cancels
        /// for any factor except for decimal rounding; a missing or zero factor is treated as 1.
        /// For example, rates 100 over 10 and 200 over 30 give (1000 + 6000) / 40 = 175.
        /// </summary>
        public static decimal? CalculateWeightedAverageZoneRate(List<SoilPlacementActualViewModel> soilPlacements, double? cfactor = null) {

            decimal sumCost = 0.0M;
            decimal totalArea = 0.0M;
            decimal cfCalc = 1.0M;
            if (cfactor.HasValue) {
                if (MitevexConvert.ToDecimal(cfactor.Value.ToString()) != 0.0M) {
                    cfCalc = MitevexConvert.ToDecimal(cfactor.Value.ToString());
                }
            }
            for (int i = 0; i < soilPlacements.Count; i++)
            {
                // A placement with no ConvertedRate adds nothing here and is left out of
                // totalArea. A placement with a rate but no DisplayArea counts its area as 1 in
                // this sum but adds nothing to totalArea.
                sumCost = sumCost + (soilPlacements[i].ConvertedRate.GetValueOrDefault() * soilPlacements[i].DisplayArea.GetValueOrDefault(1.0M)) / cfCalc;
                if (soilPlacements[i].ConvertedRate != null)
                {
                    totalArea = totalArea + soilPlacements[i].DisplayArea.GetValueOrDefault(0);
                }
            }

            // With no area counted, the result is null rather than a division by zero.
            if (totalArea != 0.0M)
            {
                return (sumCost / totalArea * cfCalc);
            }

            return null;

        }

        #endregion

        #region ICRUDModel implementation

        /// <summary>
        /// Saves a new placement. It takes a negative id, sets the crop year, farm and field from
        /// ViewModelBag (overwriting any values already set), saves the child rows, chooses Type,
        /// and then writes the record.
        /// </summary>
        public void Insert()
        {            
            if(this.model == null)
            {
                this.model = new SoilPlacementActual();
            }
            //set soil placement Id to a negative number for now
            this.Id = Database.Instance.GetNextNegativeId("SoilPlacementActual", "spa_id");
            //set the defaults for SoilPlacement      
            this.CropYear = ViewModelBag.CropYear;
            this.FrmId = ViewModelBag.FarmMasterId;
            this.FldId = ViewModelBag.FieldDetailId;  
            // Child rows are saved only when Analysis is not 1 and there is exactly one row. Each
            // row receives the new Id before it is inserted, so it refers to this placement.
            if (Analysis.GetValueOrDefault() != 1)
            {
                if (ActualApplications.Count == 1) {
                    foreach (var aap in ActualApplications)
                    {
                        aap.SpaId = this.Id;
                        aap.Insert();
                    }
                }
            }
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W"){
                Type = "W";     	
                
            
            } else if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "I") {
                Type = "I";     	
                
            } else {
                Type = "A";                    
            
            }

            // FromViewModel has to run before the insert so the model carries the converted Rate
            // and Area and the new Id.
            this.FromViewModel(this.model);
            this.model.Insert();            
        }

        /// <summary>
        /// Copies the view into the held model and then saves it. The child row follows the same
        /// single-row, non-analysis rule as Insert. The model must already exist from loading or
        /// from Insert.
        /// </summary>
        public void Update()
        {
            this.FromViewModel(this.model);
            if (Analysis.GetValueOrDefault() != 1)
            {
                if (ActualApplications.Count == 1)
                {
                    foreach (var aap in ActualApplications)
                    {
                        aap.Update();
                    }
                }
            }
            model.Update();
        }

        /// <summary>
        /// Deletes all child rows first, then the placement record, and then the first matching
        /// session material row when both MaterialId and SessionId are set.
        /// </summary>
        public void Delete()
        {
            //delete child records
            if(ActualApplications != null)
            {
                foreach(var aap in ActualApplications)
                {
                    aap.Delete();
                }
            }       

            model.Delete();
            //Delete the associate SessionMaterial
            if (this.MaterialId != null) {
                if (this.SessionId != null) {
                    List<SessionMaterialViewModel> sms = SessionMaterialViewModel.GetByMaterialIDAndSessionID(MaterialId.Value, SessionId.Value);
                    if (sms != null && sms.Count > 0) {
                        sms[0].Delete();
                    }
                }
            }
        }

        /// <summary>
        /// All thirteen nutrient contents are joined with " - ", and missing ones are shown as 0.
        /// For example, N = 46 and nothing else set gives 46 followed by twelve " - 0" parts.
        /// </summary>
        public string GetProductString()
        {
            string productString = N.GetValueOrDefault().ToString()+" - "+ P.GetValueOrDefault().ToString() + " - " + K.GetValueOrDefault().ToString() + " - " + S.GetValueOrDefault().ToString() +
                " - " + Mg.GetValueOrDefault().ToString() + " - " + Ca.GetValueOrDefault().ToString() + " - " + Cl.GetValueOrDefault().ToString() + " - " + B.GetValueOrDefault().ToString() +
                " - " + Cu.GetValueOrDefault().ToString() + " - " + Fe.GetValueOrDefault().ToString() + " - " + Mn.GetValueOrDefault().ToString() + " - " + Zn.GetValueOrDefault().ToString() + " - " + Mo.GetValueOrDefault().ToString();

            return productString;
        }

        #endregion

        #region Conversion

        /// <summary>
        /// Fills DisplayArea and then converts Cost. For a zone placement with no stored area, the
        /// zone's area is used, and it is also copied into Area so it is saved later.
        /// </summary>
        public void ConvertDisplayArea()
        {
            if(this.Area == null && ZonId.HasValue)
            {
                //bypass this for if it a zone placement
                FieldZoneDetail zone = new FieldZoneDetail().Get(ZonId.Value) as FieldZoneDetail;
                if (zone != null) {
                    DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), zone.zon_area);
                    this.Area = zone.zon_area; 
                }
                
            }
            else
            {
                DisplayArea = Unit.ConvertToDisplayArea(ViewModelBag.GetAreaUnit(), Area);
            }
            // Cost is converted on every call, so this method is meant to run once per load.
            ConvertCost();
        }
        /// <summary>
        /// Restates Cost from CostAreaUnit into the current display area unit.
        /// </summary>
        public void ConvertCost()
        {
            Cost = Unit.ConvertToDisplayAreaCost(ViewModelBag.GetAreaUnit(), CostAreaUnit, Cost);
        }

        /// <summary>
        /// Turns DisplayArea back into the stored Area in database units. It is run from
        /// FromViewModel and from Compare.
        /// </summary>
        public void ConvertDbArea()
        {  
           Area = Unit.ConvertToDbArea(ViewModelBag.GetAreaUnit(),DisplayArea);    
        }



        /// <summary>
        /// Builds a new unsaved placement from this one. Id is not copied, so Insert can give it a
        /// fresh id. Rate is not copied either, because FromViewModel rebuilds it from the copied
        /// ConvertedRate.
        /// </summary>
        public SoilPlacementActualViewModel Clone() {
            SoilPlacementActualViewModel clone = new SoilPlacementActualViewModel();
            clone.CropYear = this.CropYear;
            clone.FrmId = this.FrmId;
            clone.FldId = this.FldId;
            clone.Date = this.Date;
            clone.ProducersFieldId = this.ProducersFieldId;
            clone.PlacementTypeId = this.PlacementTypeId;
            clone.PlacementSequence = this.PlacementSequence;
            clone.PlacementTiming = this.PlacementTiming;
            clone.FertilizerTypeId = this.FertilizerTypeId;
            clone.ActualUnitOfMeasureId = this.ActualUnitOfMeasureId;
            clone.AcutalUnitOfMeasureString = this.AcutalUnitOfMeasureString;
            clone.N = this.N;
            clone.P = this.P;
            clone.K = this.K;
            clone.S = this.S;
            clone.Mg = this.Mg;
            clone.Ca = this.Ca;
            clone.Cl = this.Cl;
            clone.B = this.B;
            clone.Cu = this.Cu;
            clone.Fe = this.Fe;
            clone.Mn = this.Mn;
            clone.Zn = this.Zn;
            clone.Type = this.Type;
            clone.Actual = this.Actual;
            clone.Placement = this.Placement;
            clone.Cost = this.Cost;
            clone.CostAreaUnit = this.CostAreaUnit;
            clone.ConvertedRate = this.ConvertedRate;
            clone.SprId = this.SprId;
            clone.FrpId = this.FrpId;
            clone.InvoiceId = this.InvoiceId;
            clone.Analysis = this.Analysis;
            clone.SecondCrop = this.SecondCrop;
            clone.Density = this.Density;
            clone.BlendFee = this.BlendFee;
            clone.DeliveryFee = this.DeliveryFee;
            clone.ApplicationCost = this.ApplicationCost;
            clone.ZonId = this.ZonId;
            clone.TransactionSrc = this.TransactionSrc;
            clone.TransactionId = this.TransactionId;
            clone.TransactionDate = this.TransactionDate;
            clone.TransactionUser = this.TransactionUser;
            clone.FplId = this.FplId;
            clone.DisplayArea = this.DisplayArea;
            clone.Mo = this.Mo;
            clone.PassNum = this.PassNum;
            clone.TankNum = this.TankNum;
            clone.TankSize = this.TankSize;
            clone.SessionId = this.SessionId;
            clone.MaterialId = this.MaterialId;

            if (ActualApplications != null && ActualApplications.Count > 0) {
                clone.ActualApplications = new List<ActualApplicationProductViewModel>();
                foreach (ActualApplicationProductViewModel a in ActualApplications) {
                    a.Clone();
                    clone.ActualApplications.Add(a);
                }
            }
            // REI and PHI text is filled from the clone's session material, which needs both ids
            // copied above.
            clone.FillSessionsReiAndPhiValues();
            return clone;
        }


        /// <summary>
        /// Builds a new unsaved placement from the light view model with the same field set as
        /// Clone. REI and PHI are not filled here.
        /// </summary>
        public SoilPlacementActualViewModel Clone(SoilPlacementActualLightViewModel soilPlacementLight) {
            SoilPlacementActualViewModel clone = new SoilPlacementActualViewModel();
            clone.CropYear = soilPlacementLight.CropYear;
            clone.FrmId = soilPlacementLight.FrmId;
            clone.FldId = soilPlacementLight.FldId;
            clone.Date = soilPlacementLight.Date;
            clone.ProducersFieldId = soilPlacementLight.ProducersFieldId;
            clone.PlacementTypeId = soilPlacementLight.PlacementTypeId;
            clone.PlacementSequence = soilPlacementLight.PlacementSequence;
            clone.PlacementTiming = soilPlacementLight.PlacementTiming;
            clone.FertilizerTypeId = soilPlacementLight.FertilizerTypeId;
            clone.ActualUnitOfMeasureId = soilPlacementLight.ActualUnitOfMeasureId;
            clone.N = soilPlacementLight.N;
            clone.P = soilPlacementLight.P;
            clone.K = soilPlacementLight.K;
            clone.S = soilPlacementLight.S;
            clone.Mg = soilPlacementLight.Mg;
            clone.Ca = soilPlacementLight.Ca;
            clone.Cl = soilPlacementLight.Cl;
            clone.B = soilPlacementLight.B;
            clone.Cu = soilPlacementLight.Cu;
            clone.Fe = soilPlacementLight.Fe;
            clone.Mn = soilPlacementLight.Mn;
            clone.Zn = soilPlacementLight.Zn;
            clone.Type = soilPlacementLight.Type;
            clone.Actual = soilPlacementLight.Actual;
            clone.Placement = soilPlacementLight.Placement;
            clone.Cost = soilPlacementLight.Cost;
            clone.CostAreaUnit = soilPlacementLight.CostAreaUnit;
            clone.ConvertedRate = soilPlacementLight.ConvertedRate;
            clone.SprId = soilPlacementLight.SprId;
            clone.FrpId = soilPlacementLight.FrpId;
            clone.InvoiceId = soilPlacementLight.InvoiceId;
            clone.Analysis = soilPlacementLight.Analysis;
            clone.SecondCrop = soilPlacementLight.SecondCrop;
            clone.Density = soilPlacementLight.Density;
            clone.BlendFee = soilPlacementLight.BlendFee;
            clone.DeliveryFee = soilPlacementLight.DeliveryFee;
            clone.ApplicationCost = soilPlacementLight.ApplicationCost;
            clone.ZonId = soilPlacementLight.ZonId;
            clone.TransactionSrc = soilPlacementLight.TransactionSrc;
            clone.TransactionId = soilPlacementLight.TransactionId;
            clone.TransactionDate = soilPlacementLight.TransactionDate;
            clone.TransactionUser = soilPlacementLight.TransactionUser;
            clone.FplId = soilPlacementLight.FplId;
            clone.DisplayArea = soilPlacementLight.DisplayArea;
            clone.Mo = soilPlacementLight.Mo;
            clone.PassNum = soilPlacementLight.PassNum;
            clone.TankNum = soilPlacementLight.TankNum;
            clone.TankSize = soilPlacementLight.TankSize;
            clone.SessionId = soilPlacementLight.SessionId;
            clone.MaterialId = soilPlacementLight.MaterialId;
            if (soilPlacementLight.ActualApplications != null && soilPlacementLight.ActualApplications.Count > 0) {
                clone.ActualApplications = new List<ActualApplicationProductViewModel>();
                foreach (ActualApplicationProductViewModel a in soilPlacementLight.ActualApplications) {
                    a.Clone();
                    clone.ActualApplications.Add(a);
                }
            }
            return clone;
        }


        /// <summary>
        /// Returns true at the first compared field that differs from origin, and false when origin
        /// is null or none of the compared fields differ. Date, Type and Analysis are not among the
        /// compared fields.
        /// </summary>
        public bool Compare(SoilPlacementActualViewModel origin){
            bool hasChanges = false;
             if (origin != null) {
                // Refreshes this instance's stored Area from DisplayArea as a side effect of
                // comparing.
                this.ConvertDbArea();
                if (this.ProducersFieldId != origin.ProducersFieldId) {
				return true;
                } else {
                    hasChanges = false;
                }
			
                if (this.PlacementTypeId != origin.PlacementTypeId) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.PlacementSequence != origin.PlacementSequence) {
				return true;
                } else {
                    hasChanges = false;
                }
			

                // An empty PlacementTiming on this side counts as unchanged, whatever origin
                // holds.
                if (this.PlacementTiming != origin.PlacementTiming && this.PlacementTiming != string.Empty) {
				return true;
                } else {
                    hasChanges = false;
                }
			

                if (this.FertilizerTypeId != origin.FertilizerTypeId) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.ActualUnitOfMeasureId != origin.ActualUnitOfMeasureId) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.N != origin.N) {
				return true;
                } else {
                    hasChanges = false;
                }


                if (this.P != origin.P) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.K != origin.K) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.S != origin.S) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.Mg != origin.Mg) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.Ca != origin.Ca) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.Cl != origin.Cl) {
				return true;
                } else {
                    hasChanges = false;
                }


                if (this.B != origin.B) {
				return true;
                } else {
                    hasChanges = false;
                }


                if (this.Cu != origin.Cu) {
				return true;
                } else {
                    hasChanges = false;
                }


                if (this.Fe != origin.Fe) {
				return true;
                } else {
                    hasChanges = false;
                }


                if (this.Mn != origin.Mn) {
				return true;
                } else {
                    hasChanges = false;
                }


                if (this.Zn != origin.Zn) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.Actual != origin.Actual) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.Placement != origin.Placement) {
				return true;
                } else {
                    hasChanges = false;
                }


                // This side's Cost is first converted into the display area unit and then compared
                // with origin's Cost as it stands.
                if (Unit.ConvertToDisplayAreaCost(ViewModelBag.GetAreaUnit(), this.CostAreaUnit, this.Cost) != origin.Cost) {
				return true;
                } else {
                    hasChanges = false;
                }

                
                // The rate is compared in its display form. Rate itself is not checked.
                if (this.ConvertedRate != origin.ConvertedRate) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.SprId != origin.SprId) {
				return true;
                } else {
                    hasChanges = false;
                }
			

                if (this.FrpId != origin.FrpId) {
				return true;
                } else {
                    hasChanges = false;
                }


                if (this.InvoiceId != origin.InvoiceId) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.SecondCrop != origin.SecondCrop) {
				return true;
                } else {
                    hasChanges = false;
                }


                if (this.Density != origin.Density) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.BlendFee != origin.BlendFee) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.DeliveryFee != origin.DeliveryFee) {
				return true;
                } else {
                    hasChanges = false;
                }


                if (this.ApplicationCost != origin.ApplicationCost) {
				return true;
                } else {
                    hasChanges = false;
                }


                if (this.ZonId != origin.ZonId) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.TransactionSrc != origin.TransactionSrc) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.TransactionId != origin.TransactionId) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.Mo != origin.Mo) {
				return true;
                } else {
                    hasChanges = false;
                }


                if (this.PassNum != origin.PassNum) {
				return true;
                } else {
                    hasChanges = false;
                }


                if (this.TankNum != origin.TankNum) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.Zn != origin.Zn) {
				return true;
                } else {
                    hasChanges = false;
                }

                if (this.TankSize != origin.TankSize) {
				return true;
        } else {
                    hasChanges = false;
                }
            }


           
          


            return hasChanges;
        }


        /// <summary>
        /// Copies the stored fields from o back onto this instance. A null o does nothing, and the
        /// Calc values and display strings are not recomputed.
        /// </summary>
        public void Revert(SoilPlacementActualViewModel o) {
             
               if(o !=  null){
              
                    this.CropYear = o.CropYear;
                    this.FrmId = o.FrmId;
                    this.FldId = o.FldId;
                    this.Date = o.Date;
                    this.ProducersFieldId = o.ProducersFieldId;
                    this.PlacementTypeId = o.PlacementTypeId;
                    this.PlacementSequence = o.PlacementSequence;
                    this.PlacementTiming = o.PlacementTiming;
                    this.FertilizerTypeId = o.FertilizerTypeId;
                    this.ActualUnitOfMeasureId = o.ActualUnitOfMeasureId;
                    this.N = o.N;
                    this.P = o.P;
                    this.K = o.K;
                    this.S = o.S;
                    this.Mg = o.Mg;
                    this.Ca = o.Ca;
                    this.Cl = o.Cl;
                    this.B = o.B;
                    this.Cu = o.Cu;
                    this.Fe = o.Fe;
                    this.Mn = o.Mn;
                    this.Zn = o.Zn;
                    this.Type = o.Type;
                    this.Actual = o.Actual;
                    this.Placement = o.Placement;
                    this.Cost = o.Cost;
                    this.CostAreaUnit = o.CostAreaUnit;
                    this.Rate = o.Rate;
                    this.SprId = o.SprId;
                    this.FrpId = o.FrpId;
                    this.InvoiceId = o.InvoiceId;
                    this.Analysis = o.Analysis;
                    this.SecondCrop = o.SecondCrop;
                    this.Density = o.Density;
                    this.BlendFee = o.BlendFee;
                    this.DeliveryFee = o.DeliveryFee;
                    this.ApplicationCost = o.ApplicationCost;
                    this.ZonId = o.ZonId;
                    this.TransactionSrc = o.TransactionSrc;
                    this.TransactionId = o.TransactionId;
                    this.TransactionDate = o.TransactionDate;
                    this.TransactionUser = o.TransactionUser;
                    this.FplId = o.FplId;
                    this.Mo = o.Mo;
                    this.PassNum = o.PassNum;
                    this.TankNum = o.TankNum;
                    this.TankSize = o.TankSize;
                    this.SessionId = o.SessionId;
                    this.MaterialId = o.MaterialId;
			
			
				
                
            }
            
        }


        #endregion

        #region Static Forms
        /// <summary>
        /// Creates and saves a placement for a material used in a session. It returns the saved
        /// instance with its child row and MaterialId set.
        /// </summary>
        public static SoilPlacementActualViewModel CopyFromMaterialViewModel(MaterialViewModel material, SessionViewModel sessionViewModel)
        {
            // The current field id is saved so it can be put back after Insert.
            int tempFieldId = ViewModelBag.FieldDetailId;

            //created a new soil placement based on the material
            SoilPlacementActualViewModel fertilizer = new SoilPlacementActualViewModel();
            fertilizer.SessionId = sessionViewModel.ID;
            //use the session task's field ID so this code is usable while editing previous operations
            fertilizer.FldId = sessionViewModel.FldId;
            // Insert sets FldId from ViewModelBag.FieldDetailId, so the session's field has to be
            // placed there first or the record would take the field currently selected.
            ViewModelBag.FieldDetailId = sessionViewModel.FldId; //stash the field id in the viewmodelbag in case other methods rely on it
            fertilizer.CropYear = sessionViewModel.CropYear;
            fertilizer.DisplayArea = sessionViewModel.DisplayArea;
            // Insert assigns Type again from the current session task, so the value saved is the
            // one Insert picks.
            fertilizer.Type = "W";
            // A zero ConvertedRate makes CalculateDbRate store a zero Rate rather than null.
            fertilizer.ConvertedRate = 0;
            // Maps the material form to a fertilizer type in the same way as
            // GetFertilizerTypeIdFromMatarialForm. Any other form leaves FertilizerTypeId null.
            switch (material.FormID)
            {
                case 4://Liquid
                    fertilizer.FertilizerTypeId = 1;
                    break;
                case 2://dry
                    fertilizer.FertilizerTypeId = 2;
                    break;
                case 1://Anhydrous Ammonia
                    fertilizer.FertilizerTypeId = 3;
                    break;
            }


            // Unit system 1 uses a per-hectare suffix, and any other value uses per-acre.
            string prefix = FarmMasterViewModel.GetUnitSystem(ViewModelBag.FarmMasterId) == 1 ? "/ha" : "/ac";

            // For example, an applied unit abbreviated gal on a per-acre farm gives gal/ac. That
            // string must match a session application unit abbreviation exactly for an id to be
            // found.
            string rateUnit = UnitOfMeasure.GetUnitByID(material.AppliedUofMID).Abbrev+prefix;
            var unit = ViewModelBag.GetSessionApplicationUnitsOfMeasure().FirstOrDefault(x => rateUnit == x.aum_abbreviation);
            if (unit != null)
            {
                fertilizer.ActualUnitOfMeasureId = unit.aum_id;
                fertilizer.AcutalUnitOfMeasureString = rateUnit;
            }
            else
            {
                fertilizer.ActualUnitOfMeasureId = null;
                fertilizer.AcutalUnitOfMeasureString = null;
            }


            //set the actuals
            fertilizer.ActualApplications = new List<ActualApplicationProductViewModel>();
            // One product row is created with the material's product and name, so the Insert below
            // saves it as the single child row.
            fertilizer.ActualApplications.Add(new ActualApplicationProductViewModel());
            fertilizer.ActualApplications[0].PrdId = material.FertilizerProductsID;
            fertilizer.ActualApplications[0].ProductString = material.Name;
            //get the related material
            fertilizer.MaterialId = sessionViewModel.InsertIntoSessionMaterial(fertilizer, material.FertilizerProductsID);
            fertilizer.Insert();
            //reset the field id
            ViewModelBag.FieldDetailId = tempFieldId;

            return fertilizer;
        }


        /// <summary>
        /// Each returned record is wrapped through the model constructor and so runs the full
        /// ToViewModel derivation.
        /// </summary>
        public static List<SoilPlacementActualViewModel> GetFertilizersInTankMix(int farmId, int cropYear, long parentMaterialId, long sessionId, long? materialId = null)
        {
            return SoilPlacementActual.GetFertilizersInTankMix(farmId, cropYear, parentMaterialId,sessionId, materialId).Select(x=> new SoilPlacementActualViewModel(x)).ToList();
        }
        #endregion


   
        /// <summary>
        /// Fills REI and PHI text from the first session material row that matches MaterialId and
        /// SessionId. Nothing changes unless both ids are set and a row exists.
        /// </summary>
        public void FillSessionsReiAndPhiValues() {
            if (this.MaterialId != null) {
                if (this.SessionId != null) {
                    List<SessionMaterialViewModel> sms = SessionMaterialViewModel.GetByMaterialIDAndSessionID(this.MaterialId.Value, this.SessionId.Value);
                    if (sms != null && sms.Count > 0) {
                        SessionMaterialViewModel sm = sms[0];
                        if (sm.ReiValue.HasValue) {
                            ReiValue = sm.ReiValue.Value.ToString();
                            if (sm.ReiUnitId.HasValue) {
                                if (sm.ReiUnitId.Value == 2004) {//Hours
                                    ReiTime = (sm.ReiValue.Value * 24).ToString();
                                }
                            }
                            ReiTime = Constants.DaysHours[1];//days
                        }

                        // The PHI unit picks the DaysHours entry: hours, or no unit, take index 0,
                        // and days take index 1. Any other unit id leaves PhiTime unchanged.
                        if (sm.PhiValue.HasValue) {
                            PhiValue = sm.PhiValue.Value.ToString();
                            if (sm.PhiUnitId.HasValue) {
                                if (sm.PhiUnitId.Value == 2004) {//Hours
                                    PhiTime = Constants.DaysHours[0];
                                }
                                else if (sm.PhiUnitId.Value == 2003) {//Days
                                    PhiTime = Constants.DaysHours[1];
                                }

                            }
                            else {
                                PhiTime = Constants.DaysHours[0];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears all four REI and PHI fields first, so a lookup that finds nothing leaves them
        /// empty. With no product id, the values come from the session material instead of the
        /// restriction tables.
        /// </summary>
        public void FillReiAndPhiValues(int? cctId, int frmId, long? ProductId=null) {
           

            ReiValue = string.Empty;
            ReiTime = string.Empty;
            PhiValue = string.Empty;
            PhiTime = string.Empty;
            if (ProductId == null)
            {
                this.FillSessionsReiAndPhiValues();
                return;
            }

            FillReiValueAndTime(ProductId, cctId, frmId);
            FillPhiValueAndTime(ProductId, cctId, frmId);
                           
        }


        /// <summary>
        /// Takes the REI restriction for the crop, or the first one when there is no crop match. A
        /// later usage of the material with a higher REI can then replace the value.
        /// </summary>
        private void FillReiValueAndTime(long? materialId, int? cctId, int frmId) {
           ReiValue = string.Empty;
           ReiTime = string.Empty;
            if (materialId != null) {
                double state_culture_value = 0.0;
                List<MaterialTimingRestriction> materialReis = MaterialTimingRestriction.GetReiByMaterialIdAndFarmId(materialId.Value, frmId);
                MaterialTimingRestriction matReiState = null;
                // A restriction whose MasterCropId equals cctId wins. Without cctId, or without a
                // match, the first restriction in the list is used.
                if (cctId.HasValue)//states
                {
                    matReiState = materialReis.Where(x => x.MasterCropId == cctId.Value)
                        .Select(x => x).FirstOrDefault();
                }

                if (matReiState == null) {//default
                    matReiState = materialReis.FirstOrDefault();
                }
                if (matReiState != null) {
                    ReiValue = matReiState.Value.ToString();
                    state_culture_value = matReiState.Value;
                    if (matReiState.UnitOfMeasureId == 2004) {//Hours    20 Hours
                        ReiTime = (matReiState.Value * 24).ToString();
                    
                    }
                   
                    ReiTime = Constants.DaysHours[1];//Hard code it to second index since it's always in days
                }

                // Among earlier usages whose REI is above the restriction value, the one whose
                // first placement has the latest date supplies ReiValue. For example, against 12,
                // usages of 24 (earlier) and 48 (later) leave 48.
                List<SessionMaterial> lastReisSM = SessionMaterial.GetLastUsagesOfMaterial(materialId.Value);
                SoilPlacementActual latestSP = null;
                foreach (var sm in lastReisSM) {

                    if (sm.snm_rei_value.HasValue) {
                        if (sm.snm_rei_value.Value > state_culture_value) {
                            List<SoilPlacementActual> spas = SoilPlacementActual.GetFieldIdAndCropYearBySessionId(sm.snm_ssn_id);
                            if (spas != null && spas.Count > 0) {
                                SoilPlacementActual spa = spas[0];
                                if (latestSP == null) {
                                    latestSP = spa;
                                    ReiValue = sm.snm_rei_value.Value.ToString();
                                }
                                else {
                                    // Comparing nullable dates gives false when either is null, so
                                    // a placement without a date never replaces the one already
                                    // kept.
                                    if (latestSP.spa_date < spa.spa_date) {
                                        latestSP = spa;
                                        ReiValue = sm.snm_rei_value.Value.ToString();
                                    }
                                }
                            }
                        }
                    }
                   
                }

            }
        }

        /// <summary>
        /// Works like FillReiValueAndTime, but compares in hours so that usages recorded in days
        /// and in hours can be ranked against the restriction.
        /// </summary>
        private void FillPhiValueAndTime(long? materialId, int? cctId, int frmId) {
            PhiValue = string.Empty;
            PhiTime = string.Empty;
            if (materialId != null) {
                double state_culture_value = 0.0;
                List<MaterialTimingRestriction> materialPhis = MaterialTimingRestriction.GetPhiByMaterialIdAndFarmId(materialId.Value, frmId);

                MaterialTimingRestriction matPhiState = null;
                if (cctId.HasValue)//states
                {
                    matPhiState = materialPhis.Where(x => x.MasterCropId == cctId.Value)
                        .Select(x => x).FirstOrDefault();
                }

                if (matPhiState == null) {//default
                    matPhiState = materialPhis.FirstOrDefault();
                }
                if (matPhiState != null) {
                    PhiValue = matPhiState.Value.ToString();
                    state_culture_value = matPhiState.Value;

                    if (matPhiState.UnitOfMeasureId == 2004) {//Hours    20 Hours
                        PhiTime = Constants.DaysHours[0];
                        // The threshold is kept in hours so it can be compared with past session
                        // values, which are also scaled to hours below. For example, a 2-day limit
                        // becomes 48, while 20 hours stays 20 and 20 days becomes 480.
                    }
                    else if (matPhiState.UnitOfMeasureId == 2003) {//Days  20 Days
                        PhiTime = Constants.DaysHours[1];
                        state_culture_value *= 24;
                    }
                    
                }

                // Each earlier usage's PHI is scaled to hours when it is given in days and then
                // compared with the threshold. The usage whose first placement is latest supplies
                // the value.
                List<SessionMaterial> lastPhisSM = SessionMaterial.GetLastUsagesOfMaterial(materialId.Value);
                SoilPlacementActual latestSP = null;
                foreach (var sm in lastPhisSM) {

                    if (sm.snm_phi_value.HasValue) {

                        double phiValue = sm.snm_phi_value.Value;

                        // Only a value stated in days is scaled to hours; a PHI value with no PHI
                        // unit is taken as hours.
                        if (sm.snm_cf_phi_unit_id == 2003) {//Days    20 Days    --> scale, only if its days
                            phiValue *= 24;
                        }

                        // For example, a 2-day restriction gives 48, and an earlier usage of 3
                        // days gives 72, which is higher, so it can be taken.
                        if (phiValue > state_culture_value) {
                            List<SoilPlacementActual> spas = SoilPlacementActual.GetFieldIdAndCropYearBySessionId(sm.snm_ssn_id);
                            if (spas != null && spas.Count > 0) {

                                SoilPlacementActual spa = spas[0];
                                if (latestSP == null) {
                                    latestSP = spa;
                                    // The unscaled value is stored, with the matching DaysHours
                                    // entry. In the example above PhiValue becomes 3 with the days
                                    // entry.
                                    PhiValue = sm.snm_phi_value.ToString();
                                    if (!sm.snm_cf_phi_unit_id.HasValue || sm.snm_cf_phi_unit_id.Value == 2004) {//Hours    20 Hours    --> split, type of unit hours
                                        PhiTime = Constants.DaysHours[0]; 
                                        
                                    }
                                    else if (sm.snm_cf_phi_unit_id.Value == 2003) {//Days  20 Days                                    
                                        PhiTime = Constants.DaysHours[1];
                                        
                                    }
                                }
                                else {
                                    if (latestSP.spa_date < spa.spa_date) {
                                        latestSP = spa;
                                        PhiValue = sm.snm_phi_value.ToString();
                                        if (!sm.snm_cf_phi_unit_id.HasValue || sm.snm_cf_phi_unit_id.Value == 2004) {//Hours    20 Hours    --> split, type of unit hours
                                            PhiTime = Constants.DaysHours[0]; 
                                        }
                                        else if (sm.snm_cf_phi_unit_id.Value == 2003) {//Days  20 Days                                    
                                            PhiTime = Constants.DaysHours[1];
                                           
                                        }
                                    }
                                }
                            }

                        }
                    }

                }
            }
        }

        /// <summary>
        /// Total amount for the rate over the area, divided by the conversion factor when it is
        /// nonzero. For example, a total of 200 with factor 2.5 gives 80. With no rate the result
        /// is null.
        /// </summary>
        public static decimal? CalculateQuantityUsed(double conversionFactor, string purchaseUnitAbbrev, decimal? rateValue, string rateUnit, decimal? displayArea) {
            if (rateValue.HasValue) {
              

                Mitevex.Core.Util.Unit area = Mitevex.Core.Util.ProductRate.TotalFromRateAndArea(rateValue, rateUnit, displayArea, ViewModelBag.GetAreaUnit());
                decimal? totalQuantityUsed = area.Amount;

                if (conversionFactor != 0) {
                    totalQuantityUsed = totalQuantityUsed / Mitevex.Core.Util.MitevexConvert.ToDecimal(conversionFactor.ToString());
                }

                return totalQuantityUsed;
            }
            return null;
        }


        #region multitank
        /// <summary>
        /// Builds an unsaved placement for one ingredient of a tank mix, using the current session
        /// task, field, crop year and farm from ViewModelBag. ViewModelBag.CurrentSessionTask must
        /// be set.
        /// </summary>
        public static SoilPlacementActualViewModel CreateFertilizerApplicationForTankMixSelected(TankMixViewModel selectedTankMix, TankMixIngredientViewModel selectedTankMixIngrediant) {
             
            SoilPlacementActualViewModel fertApp = new SoilPlacementActualViewModel();

            fertApp.SessionId = ViewModelBag.CurrentSessionTask.ID;
            fertApp.FldId =  ViewModelBag.FieldDetailId;
			fertApp.CropYear = ViewModelBag.CropYear;
            fertApp.FrmId = ViewModelBag.FarmMasterId;
			fertApp.DisplayArea = ViewModelBag.CurrentSessionTask.DisplayArea;
			fertApp.Type = ViewModelBag.CurrentSessionTask.TskType;
			fertApp.Date = DateTime.Now;

			fertApp.ActualApplications = new List<ActualApplicationProductViewModel>();
			fertApp.ActualApplications.Add(new ActualApplicationProductViewModel());
            // The single product row takes a 100 percent share, which also satisfies the Rate
            // check in CalculateCostPerArea.
            fertApp.ActualApplications[0].Rate = 100; ;//Set the rate here

            string appliedUnitAbbrev = Mitevex.Core.Util.Unit.GetUnitOfMeasureToYieldUnit(UnitOfMeasure.GetUnitByID(selectedTankMixIngrediant.Material.AppliedUofMID).Abbrev);
			string purchaseUnitAbbrev = Mitevex.Core.Util.Unit.GetUnitOfMeasureToYieldUnit(UnitOfMeasure.GetUnitByID(selectedTankMixIngrediant.Material.PurchaseUofMID).Abbrev);

			

			//get the correct ActualUofM
			var rateUnit = ViewModelBag.GetSessionApplicationUnitsOfMeasure().FirstOrDefault(x => appliedUnitAbbrev + "/" + ViewModelBag.GetAreaUnit() == x.aum_abbreviation);
			// The unit string is set even when no matching unit id exists. In that case
			// CalculateCostPerArea finds no unit and sets Cost to null.
			if (rateUnit != null)
			{
				fertApp.ActualUnitOfMeasureId = rateUnit.aum_id; 
			}
			else
			{
				fertApp.ActualUnitOfMeasureId = null;
			}
			fertApp.AcutalUnitOfMeasureString = appliedUnitAbbrev + "/" + ViewModelBag.GetAreaUnit();


			//Converts the rate
			decimal converted = ProductRate.ConvertRate(selectedTankMix.DefaultRateUnit,fertApp.AcutalUnitOfMeasureString,selectedTankMix.DefaultRateValue.GetValueOrDefault()).Rate*MitevexConvert.ToDecimal(selectedTankMixIngrediant.Ratio.ToString()); // make sure we convert the ratio realtime based on the UI

			//Get the default values for a Fertilizer
			
			fertApp.ConvertedRate = converted;
			
			// The fertilizer type comes from the tank mix's own material form, not from the
			// ingredient's material.
			fertApp.FertilizerTypeId = GetFertilizerTypeIdFromMatarialForm(selectedTankMix.Material.FormID);

           
			var product = FertilizerProductViewModel.GetById(selectedTankMixIngrediant.Material.FertilizerProductsID.GetValueOrDefault());
			if (product != null)
			{
				fertApp.ActualApplications[0].PrdId = product.Id; // Selected Prodcut
				fertApp.ActualApplications[0].ProductString = product.Description;


                // The ingredient material's unit cost becomes the price of the product row.
                fertApp.ActualApplications[0].Price = MitevexConvert.ToDecimal(selectedTankMixIngrediant.Material.UnitCost.ToString()); // Material from the Tank mix
				
                if (product.Density.HasValue)
				{
					
					fertApp.ActualApplications[0].Density = MitevexConvert.ToDecimal(product.Density.ToString());
					fertApp.Density = MitevexConvert.ToDecimal(product.Density.ToString());

				}

                CalculateQuantityUsed(selectedTankMix.Material.ConversionFactor, purchaseUnitAbbrev, fertApp.ConvertedRate, fertApp.AcutalUnitOfMeasureString, fertApp.DisplayArea);//to save on local object

                // ConvertedRate is already set above, so the cost per area uses the ingredient's
                // share of the mix rate. For example, a default 10 gal/ac with a ratio of 0.25
                // gives 2.5.
                if (fertApp.ActualApplications[0].Price != null)
                {					
					fertApp.CalculateCostPerArea(fertApp.ActualApplications[0].Price.Value);
					
                }
                else
                {
                    fertApp.Cost = null;
                }

				// The cost is labelled with the current area unit, which is the unit
				// CalculateCostPerArea priced it in.
				fertApp.CostAreaUnit = ViewModelBag.GetAreaUnit();


			}
		

			return fertApp;
		}



		/// <summary>
		/// Recomputes ConvertedRate and Cost after the tank mix rate changes. The ingredient is
		/// looked up by session and material id, and at least one product row must exist.
		/// </summary>
		public void UpdateSoilPlacementActualForTankMix(decimal? rateValue, TankMixViewModel selectedTankMix)
		{

     
			TankMixIngredientViewModel selectedTankMixIngrediant = TankMixIngredientViewModel.GetTankMixIngrediantBySessionMaterialId(this.SessionId, this.MaterialId);

			decimal converted = ProductRate.ConvertRate(selectedTankMix.DefaultRateUnit,this.AcutalUnitOfMeasureString, rateValue.GetValueOrDefault()).Rate * MitevexConvert.ToDecimal(selectedTankMixIngrediant.Ratio.ToString()); // make sure we convert the ratio realtime based on the UI
			this.ConvertedRate = converted;

            
            if (this.ActualApplications[0].Price != null)
            {
                this.CalculateCostPerArea(this.ActualApplications[0].Price.Value);

            }
            else
            {
                this.Cost = null;
            }
               
		}


        /// <summary>
        /// Lists the company's rate unit abbreviations that suit the product's unit domain. For NH3
        /// products the NH3 display forms are returned. An empty array comes back when the company
        /// has no units, and all abbreviations when there is no product or the product type is
        /// unknown.
        /// </summary>
        public string[] GetFertilizerRateUnits(FertilizerProduct prd) {
            List<ApplicationUnitsOfMeasure> fieldUnits = ApplicationUnitsOfMeasure.GetAllUnDeletedAbbrvsWithConversionCodes(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)); //companies have different units

            if (fieldUnits == null) {
                return new string[0];
            }
            List<string> unitAbbreviations = new List<string>();
            if (prd != null) {
                // The organisation's material for this product decides the unit domain. Without
                // one, the domain comes from the product type.
                List<Material>  mats = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), 2, prd.prd_id, true);
                Material mat = mats == null ? null : mats.FirstOrDefault();
            string[] ratesToCheck = new string[0];
            if(mat != null) {
				UnitOfMeasure materialUom = (UnitOfMeasure)new UnitOfMeasure().Get(mat.AppliedUofMID);
                if (materialUom.DomainID.HasValue) {
					ratesToCheck = UnitOfMeasure.GetUnitsByDomainID(materialUom.DomainID.Value); //Changed to units Domain
                }
            } else {
                //Dry
                if(prd.prd_type.Equals("Dry")){
                   ratesToCheck = UnitOfMeasure.GetUnitsByDomainID(3); 
                //Liquid
                }else if(prd.prd_type.Equals("Liquid")){
                   ratesToCheck = UnitOfMeasure.GetUnitsByDomainID(7);
                //NH3
                }else if(prd.prd_type.Equals("NH3")){
                    ratesToCheck = UnitOfMeasure.GetUnitsByDomainID(24); 
                 } else {                  
                     return fieldUnits.Select(x => x.aum_abbreviation).ToArray();
                    
                    }
                }
                    // Each candidate unit is reduced to its yield unit, and NH3 uses its own
                    // mapping, before company units are matched against it.
                    foreach (string rateUnit in ratesToCheck) {
                        string rate = Unit.GetUnitOfMeasureToYieldUnit(rateUnit);
                        if (prd.prd_type.Equals("NH3"))
                        {
                            rate = Unit.GetNH3CFUnit(rate);
                        }
                        IEnumerable<string> fieldRateNames = fieldUnits.Where(x =>
                        {
                            // A company unit is kept when its rate unit's measure, or its
                            // conversion code, equals the candidate. For MT, the conversion code
                            // may also match without regard to case.
                            if (!ProductRate.UnitOfMeasureFromRateUnit(x.aum_abbreviation).Equals(rate) &&
                                (x.aum_conversion_code == null || !x.aum_conversion_code.Equals(rate))
                                && !(rate.Equals("MT") && x.aum_conversion_code!=null && x.aum_conversion_code.Equals(rate, StringComparison.OrdinalIgnoreCase))) //missing the ton
                            {
                                return false;
                            }
                            return true;
                        }).Select(x => x.aum_abbreviation);
                        if (prd.prd_type.Equals("NH3"))
                        {
                            var newRates = new List<string>();
                            foreach (var n in fieldRateNames.ToList())
                            {
                                newRates.Add(Unit.GetNH3DiplayRateUnit(n));
                            }
                            fieldRateNames = newRates.AsEnumerable();
                        }


                        if (fieldRateNames != null)
                            unitAbbreviations.AddRange(fieldRateNames);
                    }
             
                return unitAbbreviations.ToArray();
                    
            } 
            return fieldUnits.Select(x => x.aum_abbreviation).ToArray(); 
           

        }



        /// <summary>
        /// Starts from the fixed fertilizer units and adds the material's purchase unit. When the
        /// organisation has no material for the product, the unit parts of the product's rate units
        /// are added instead. Duplicates are skipped, and an id of 0 returns the fixed list.
        /// </summary>
        public string[] GetFertilizerInventoryUnits(int FarmExpenseProductId)
        {
            List<string> Units = Constants.FertilizerUnits.ToList();
            if (FarmExpenseProductId != 0)
            {
                List<Material> mats = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId),2, FarmExpenseProductId, true);
                Material mat = mats == null ? null : mats.FirstOrDefault();
                //if org contains material
                if (mat != null)
                {
					UnitOfMeasure unit = (UnitOfMeasure)new UnitOfMeasure().Get(mat.PurchaseUofMID);
                    if (!Units.Contains(unit.Abbrev))
                    {
                        Units.Add(unit.Abbrev);
                    }
                }
                else //add units for default company
                {
                    FertilizerProduct prd = FertilizerProduct.GetById(FarmExpenseProductId);
                    SoilPlacementActualViewModel soilPlacementActualViewModel = new SoilPlacementActualViewModel();
                    var rates = soilPlacementActualViewModel.GetFertilizerRateUnits(prd).ToList();
                    foreach (string rate in rates)
                    {

                        string units = ProductRate.UnitOfMeasureFromRateUnit(rate);
                        if (!Units.Contains(units))
                        {
                            Units.Add(units);
                        }
                    }
                }
            }
            return Units.ToArray();
        }

        #endregion



        #region Helper Funcs
        /// <summary>
        /// Maps material forms 4, 2 and 1 to fertilizer types 1, 2 and 3. Any other form gives
        /// null.
        /// </summary>
        private static int? GetFertilizerTypeIdFromMatarialForm(int materialFormId)
        {
            switch (materialFormId)
            {
                case 4://Liquid
                    return 1;
                case 2://dry
                    return 2;
                case 1://Anhydrous Ammonia
                    return 3;
                default:
                    return null;
            }
        }
        #endregion



    }
}
