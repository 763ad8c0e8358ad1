/*
 * Maps an actual-application product record to and from an editable view model, and converts its
 * price between the stored form and the form shown to the user. Loading goes through ToViewModel,
 * which copies the fields, rewrites Price for display in ConvertToDisplayPrice and fills
 * ProductString from the product description. Saving goes through FromViewModel, which rewrites
 * Price in ConvertToDbPrice before copying it back. Both conversions first reset PriceUnit from
 * the account settings, then look up the soil placement, session material and material that drive
 * the arithmetic, and both overwrite this.Price in place. Insert, Update and Delete act on the
 * data model held in the private model property.
 */
using System;
using Mitevex.Core.DataModel;

using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.Util;


namespace Mitevex.Core.ViewModel
{
    public class ActualApplicationProductViewModel : IViewModel
    {
        /// <summary>
        /// Default nitrogen percentage for anhydrous product, used when the placement's nitrogen
        /// value is null or zero; divided by RatioToPercent it gives the fraction 0.82.
        /// </summary>
        const int NitrogenPercentInAnhydrous = 82;
        const int RatioToPercent = 100;
        /// <summary>
        /// Kilograms in a metric tonne; ToFertilizerCostFactor uses it when SetPriceUnit reports
        /// metric, and uses USTon (kilograms in a US short ton) otherwise.
        /// </summary>
        const decimal Tonne = 1000m;
        const decimal USTon = 907.18474m;
        /// <summary>
        /// The data model that Insert, Update and Delete act on; the constructors, Get and Insert
        /// set it.
        /// </summary>
        private IDataModel model
        {
            get;
            set;
        }
        public int Id
        {
            get;
            set;
        }
        public int? SpaId
        {
            get;
            set;
        }
        public int? PrdId
        {
            get;
            set;
        }
        public double? Rate
        {
            get;
            set;
        }
        public decimal? Price
        {
            get;
            set;
        }
        public string PriceUnit
        {
            get;
            set;
        }
        public decimal? Density
        {
            get;
            set;
        }
        public bool? Impregnated
        {
            get;
            set;
        }
        public int? ImpAapId
        {
            get;
            set;
        }
        public decimal? ImpRate
        {
            get;
            set;
        }
        public string ImpUnit
        {
            get;
            set;
        }

        /// <summary>
        /// Display text filled from the fertilizer product description in ToViewModel; it is never
        /// written back to the data model, and Clone does not copy it.
        /// </summary>
        public string ProductString
        {
            get;
            set;
        }

        /// <summary>
        ///   Default constructor for the ActualApplicationProductViewModel class.
        /// </summary>
        /// 
        public ActualApplicationProductViewModel()
        {
            // Gives a new instance, including one made by Clone, its own empty record for Insert
            // to fill.
            this.model = new ActualApplicationProduct();
        }

        /// <summary>
        ///   Another constructor for the ActualApplicationProductViewModel class.
        /// </summary>
        /// 
        /// <param name="model">
        ///   One of the data model types.
        /// </param>
        public ActualApplicationProductViewModel(IDataModel model)
        {
            this.model = model;
            // The argument is kept as the model even when it is not an ActualApplicationProduct,
            // in which case the properties stay at their defaults.
            this.ToViewModel(model);
        }

        /// <summary>
        ///   Transfers data from an ActualApplicationProduct data model to the
        ///   fields of an ActualApplicationProductViewModel.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            // The as cast yields null for any other model type, so the copy is skipped rather than
            // throwing.
            ActualApplicationProduct aapModel = model as ActualApplicationProduct;
            if (aapModel != null)
            {
                this.Id = aapModel.aap_id;
                this.SpaId = aapModel.aap_spa_id;
                this.PrdId = aapModel.aap_prd_id;
                this.Rate = aapModel.aap_rate;
                this.Price = aapModel.aap_price;
                this.PriceUnit = aapModel.aap_price_unit;
                // Must run after Price, PriceUnit and SpaId are set, because it reads all three
                // and replaces Price and PriceUnit with display values; the stored price is not
                // kept. A null aap_spa_id makes SpaId.Value throw inside it.
                ConvertToDisplayPrice();
                this.Density = aapModel.aap_density;
                this.Impregnated = aapModel.aap_impregnated;
                this.ImpAapId = aapModel.aap_imp_aap_id;
                this.ImpRate = aapModel.aap_imp_rate;
                this.ImpUnit = aapModel.aap_imp_unit;
                if (this.PrdId != null)
                {
                    // Description lookup only; when no product matches, ProductString keeps
                    // whatever it held before.
                    FertilizerProduct product = FertilizerProduct.GetById(this.PrdId.Value);

                    if (product != null)
                    {
                        this.ProductString = product.prd_description;
                    }
                }
            }
        }

        /// <summary>
        ///   Transfers data from an ActualApplicationProductViewModel to an ActualApplicationProduct
        ///   data model.
        /// </summary>
        public void FromViewModel(IDataModel model)
        {
            // Any other model type leaves the target untouched.
            ActualApplicationProduct aapModel = model as ActualApplicationProduct;
            if (aapModel != null)
            {
                aapModel.aap_id = this.Id;
                aapModel.aap_spa_id = this.SpaId;
                aapModel.aap_prd_id = this.PrdId;
                aapModel.aap_rate = this.Rate;
                // Must run before PriceUnit and Price are copied. It resets PriceUnit from the
                // account settings and may replace this.Price with the storage value, so the view
                // model itself holds the converted price afterwards.
                ConvertToDbPrice();
                aapModel.aap_price_unit = this.PriceUnit;
                aapModel.aap_price = this.Price;
                aapModel.aap_density = this.Density;
                aapModel.aap_impregnated = this.Impregnated;
                aapModel.aap_imp_aap_id = this.ImpAapId;
                aapModel.aap_imp_rate = this.ImpRate;
                aapModel.aap_imp_unit = this.ImpUnit;
            }
        }
        /*Set PriceUnit based on Metric settings*/
        private bool SetPriceUnit()
        {
            // Returns true only when the account's WeightMetric setting is true. A false or
            // missing setting returns false, and a missing setting for a farm outside the US
            // leaves PriceUnit as it was.
            bool PriceUnitMetric = false; // PriceUnit = T (default = Metric = false)
            /*Update the price unit per the account settings*/
            AccountSettingsViewModel model = new AccountSettingsViewModel();
            // The local named model shadows the private model property within this method only.
            model.GetAllSettings(ViewModelBag.AccountId);
            if (model.WeightMetric != null)
            {
                if (model.WeightMetric.Value)
                { PriceUnit = "MT"; PriceUnitMetric = true; }
                else
                { PriceUnit = "T"; }
                //Yield Unit to be based on Account Settings NOT Farm Location!!!!
            }
            else if (ViewModelBag.CurrentFarm.Country == "US")
            {
                this.PriceUnit = "T";
            }
            return PriceUnitMetric;
        }
        /// <summary>
        /// Builds a new data model rather than filling the wrapped one; FromViewModel still runs
        /// ConvertToDbPrice, so this.Price is rewritten as a side effect.
        /// </summary>
        public IDataModel FromViewModel()
        {
            ActualApplicationProduct aapModel = new ActualApplicationProduct();
            this.FromViewModel(aapModel);

            return aapModel;
        }

        public void Get(int Id)
        {
            // Replaces the wrapped model with the loaded record, so later Update or Delete calls
            // target that record.
            this.model = new ActualApplicationProduct().Get(Id);
            this.ToViewModel(this.model);
        }

        public static ActualApplicationProductViewModel GetFirstBySoilPlacementId(int spId)
        {
            // Returns null when no record is found; otherwise it wraps the first record, which
            // runs the display conversion.
            ActualApplicationProduct aap = ActualApplicationProduct.GetFirstBySoilPlacementId(spId);

            if (aap != null)
            {
                return new ActualApplicationProductViewModel(aap);
            }

            return null;
        }

        public static List<ActualApplicationProductViewModel> GetAllBySoilPlacementId(int spId)
        {
            // Each record is wrapped separately, so every item runs its own settings and placement
            // lookups during ToViewModel. A null list from the data layer yields null, not an
            // empty list.
            List<ActualApplicationProduct> aaps = ActualApplicationProduct.GetAllBySoilPlacementId(spId);

            if (aaps != null)
            {
                return aaps.Select(x => new ActualApplicationProductViewModel(x)).ToList();
            }

            return null;
        }

        /// <summary>
        ///   Insert this view model to the database through the data model.
        /// </summary>
        public void Insert()
        {
            // Covers a model left null by passing null to the IDataModel constructor.
            if (this.model == null)
            {
                this.model = new ActualApplicationProduct();
            }
            // A fresh id from GetNextNegativeId replaces any existing Id before the copy, so the
            // inserted record carries it.
            this.Id = Database.Instance.GetNextNegativeId("ActualApplicationProduct", "aap_id");
            this.FromViewModel(this.model);
            this.model.Insert();
        }

        /// <summary>
        ///   Update this view model to the database through the data model.
        /// </summary>
        public void Update()
        {
            // Converts and copies the current values into the wrapped model before saving; model
            // must be non-null here.
            this.FromViewModel(this.model);
            this.model.Update();
        }

        /// <summary>
        ///   Delete the data model through this view model.
        /// </summary>
        public void Delete()
        {
            this.model.Delete();
        }

        /// <summary>
        /// Copies only the editable fields. The default constructor gives the clone its own empty
        /// data model, and ProductString is not carried over.
        /// </summary>
        public ActualApplicationProductViewModel Clone()
        {
            return new ActualApplicationProductViewModel
            {
                // Don't clone the this.Id, otherwise it will be an
                // update instead of an insert when we save it.
                SpaId = this.SpaId,
                PrdId = this.PrdId,
                Rate = this.Rate,
                Price = this.Price,
                PriceUnit = this.PriceUnit,
                Density = this.Density,
                Impregnated = this.Impregnated,
                ImpAapId = this.ImpAapId,
                ImpRate = this.ImpRate,
                ImpUnit = this.ImpUnit
            };
        }
        
        private void ConvertToDbPrice()
        {
            // The flag comes from the account setting and chooses tonne or US ton in the cost
            // factor.
            bool isMetric = SetPriceUnit();
            SoilPlacementActual soilPlacement = new SoilPlacementActual();
            // SpaId must be set, because Value on a null SpaId throws InvalidOperationException.
            soilPlacement = (SoilPlacementActual)soilPlacement.Get(this.SpaId.Value);

            if (soilPlacement != null)
            {
                // A placement whose spa_analysis is 1 keeps the price as entered; the same test
                // guards the display conversion.
                if (soilPlacement.spa_analysis != 1)
                {
                    if (this.Price != null)
                    {
                        var orgId = FarmMaster.GetOrgID(ViewModelBag.FarmMasterId);

                        // The material is found from the product id (0 when PrdId is null) within
                        // the farm's organisation, unlike the display path, which reaches it
                        // through the session material.
                        var cropCategory = Material.GetByTypeAndId(orgId, MaterialType.Fertilizer, this.PrdId.GetValueOrDefault(), true);
                        Material mat = cropCategory != null ? cropCategory.FirstOrDefault() : null;
                        // A null spa_snm_id looks up id 0.
                        SessionMaterial sesMaterial = (SessionMaterial)new SessionMaterial().Get(soilPlacement.spa_snm_id.GetValueOrDefault());

                        decimal? costFactor = null;

                        // When both lookups succeed, the entered Price is discarded and recomputed
                        // from the session unit cost.
                        if (mat != null && sesMaterial != null)
                        {
                            int materialForm = mat.FormID;
                            decimal unitCost = sesMaterial.snm_unit_cost;
                            costFactor = ToFertilizerCostFactor(isMetric, materialForm, mat.Density, soilPlacement.spa_n);
                            if (costFactor != null)
                            {
                                // Example: unit cost 0.5 for a metric liquid product gives a
                                // factor of 1000 and a stored price of 500.0000.
                                this.Price = Math.Round(unitCost * costFactor.Value, 4, MidpointRounding.AwayFromZero);
                            }
                        }
                        else
                        {
                            // Without material data, the price is only re-expressed in the
                            // fertilizer type's purchase unit, and only when that unit differs
                            // from PriceUnit.
                            if (this.SpaId != null && soilPlacement.spa_fertilizer_type_id != null)
                            {
                                string purchaseUnit = SessionHelper.GetPurchaseUnitForFertilizer(soilPlacement.spa_fertilizer_type_id, ViewModelBag.GetSessionAccountSettings());
                                purchaseUnit = Unit.GetUnitOfMeasureToYieldUnit(purchaseUnit);


                                if (purchaseUnit != null && this.Price != null && purchaseUnit != this.PriceUnit)
                                {
                                    // Converts from PriceUnit to the purchase unit; the display
                                    // path converts in the opposite direction.
                                    decimal? convertedPrice = Unit.Convert(this.PriceUnit, purchaseUnit, this.Price.Value);
                                    // A null or zero result counts as a failed conversion, and the
                                    // price is left unchanged.
                                    if (convertedPrice != null && convertedPrice != 0)
                                    {
                                        this.Price = convertedPrice.Value;
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }

        private void ConvertToDisplayPrice()
        {
            // Called only for its effect on PriceUnit; the metric flag is not needed here.
            SetPriceUnit();
            SoilPlacementActual soilPlacement = new SoilPlacementActual();
            soilPlacement = (SoilPlacementActual)soilPlacement.Get(this.SpaId.Value);
            
            if (soilPlacement != null)
            {

                if (soilPlacement.spa_analysis != 1)
                {

                    if (this.Price != null)
                    {

                        // With no session material on the placement, nothing is converted,
                        // including the unit-only fallback below. ConvertToDbPrice does not apply
                        // this condition.
                        if (soilPlacement.spa_snm_id != null)
                        {
                            Material material = null;
                            SessionMaterial sesMaterial = (SessionMaterial)new SessionMaterial().Get(soilPlacement.spa_snm_id.Value);

                            if (sesMaterial != null)
                            {
                                // The material comes from the session material's material id, not
                                // from PrdId.
                                material = new Material().GetByMaterialID(sesMaterial.snm_cf_material_id);
                            }


                            if (material != null && sesMaterial != null)
                            {
                                var materialForm = material.FormID;
                                UnitOfMeasure uom = new UnitOfMeasure();
                                // Applied unit of measure; its abbreviation is the cost unit for
                                // forms other than anhydrous.
                                uom = (UnitOfMeasure)uom.Get(material.AppliedUofMID);

                                if (materialForm == (int)FertilizerForms.Anhydrous)
                                {
                                    // Anhydrous costs start from the purchase unit, and the
                                    // nitrogen content is applied inside
                                    // GetConvertedUnitCostFromSessionMaterial.
                                    string unitOfMeasureName = GetCostPerUnit(soilPlacement, material);
                                    decimal unitCostValue = sesMaterial.snm_unit_cost;
                                    // The decimal cost reaches the helper as a double parsed from
                                    // its string form.
                                    decimal convertedCostValue = GetConvertedUnitCostFromSessionMaterial(MitevexConvert.ToDouble(unitCostValue.ToString()), unitOfMeasureName, MaterialType.Fertilizer.GetHashCode(), materialForm, soilPlacement.spa_n, material.Density);
                                    this.Price = Math.Round(convertedCostValue, 4, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    decimal unitCostValue = sesMaterial.snm_unit_cost;
                                    decimal convertedCostValue = GetConvertedUnitCostFromSessionMaterial(MitevexConvert.ToDouble(unitCostValue.ToString()), uom.Abbrev, MaterialType.Fertilizer.GetHashCode(), materialForm, soilPlacement.spa_n, material.Density);
                                    // The absolute value of the material's conversion factor
                                    // scales the converted cost, so a negative factor acts like
                                    // its positive value; for example, 2.5 with a factor of -4
                                    // gives 10.0000.
                                    this.Price = Math.Round((convertedCostValue * (decimal)Math.Abs(material.ConversionFactor)), 4, MidpointRounding.AwayFromZero);

                                }
                            }
                            else
                            {
                                if (this.SpaId != null && soilPlacement.spa_fertilizer_type_id != null)
                                {
                                    string purchaseUnit = SessionHelper.GetPurchaseUnitForFertilizer(soilPlacement.spa_fertilizer_type_id, ViewModelBag.GetSessionAccountSettings());
                                    purchaseUnit = Unit.GetUnitOfMeasureToYieldUnit(purchaseUnit);

                                    if (purchaseUnit != null && this.Price != null && purchaseUnit != this.PriceUnit)
                                    {
                                        // Reverse of the storage conversion: from the purchase
                                        // unit to PriceUnit.
                                        decimal? convertedPrice = Unit.Convert(purchaseUnit, this.PriceUnit, this.Price.Value);
                                        if (convertedPrice != null && convertedPrice != 0)
                                        {
                                            this.Price = convertedPrice.Value;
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
        /// Prefers the abbreviation of the material's purchase unit of measure. If that record is
        /// missing, it falls back to the purchase unit for the placement's fertilizer type, and it
        /// returns null when neither is available.
        /// </summary>
        private string GetCostPerUnit(SoilPlacementActual soilPlacement, Material material)
        {
            string unitOfMeasureName = null;
            UnitOfMeasure uofMeasure = (UnitOfMeasure)new UnitOfMeasure().Get(material.PurchaseUofMID);

            if (uofMeasure != null)
            {
                unitOfMeasureName = uofMeasure.Abbrev;
            }
            else if (soilPlacement.spa_fertilizer_type_id != null)
            {
                unitOfMeasureName = SessionHelper.GetPurchaseUnitForFertilizer(soilPlacement.spa_fertilizer_type_id, ViewModelBag.GetSessionAccountSettings());
            }
            return unitOfMeasureName;
        }

        /// <summary>
        /// Multiplier applied to the session unit cost when storing a price, or null when it cannot
        /// be computed. Dry forms divide the weight of a tonne or US ton by density, liquid and
        /// anhydrous use that weight directly, and anhydrous is then scaled by its nitrogen
        /// fraction.
        /// </summary>
        static decimal? ToFertilizerCostFactor(bool isMetric, int materialForm, double? density, double? nitrogen)
        {
            decimal costFactor;

            switch (materialForm)
            {
                case (int)FertilizerForms.Dry:
                    if (!density.HasValue) return null; // density is required to calculate the cost factor

                    // Example: metric with density 1.25 gives 1000 / 1.25 = 800. A density of 0
                    // makes the decimal division throw DivideByZeroException.
                    costFactor = (isMetric ? Tonne : USTon) / (decimal)density;
                    break;
                case (int)FertilizerForms.Liquid:
                case (int)FertilizerForms.Anhydrous:
                    // Liquid and anhydrous use the plain weight: 1000 when metric, 907.18474
                    // otherwise.
                    costFactor = isMetric ? Tonne : USTon;
                    break;
                default:
                    return null; // fertilizer type is not supported, unable to calculate cost factor
            }

            // Zero and null nitrogen both fall back to 82 percent, and any other value is read as
            // a percentage. Example: metric anhydrous with spa_n 80 gives 1000 × 0.80 = 800, and
            // with spa_n null gives 1000 × 0.82 = 820.
            if (materialForm == (int)FertilizerForms.Anhydrous)
            {
                if (nitrogen != null)
                {
                    if (nitrogen == 0)
                    {
                        nitrogen = (double)NitrogenPercentInAnhydrous / RatioToPercent;
                    }
                    else
                    {
                        nitrogen = nitrogen / RatioToPercent;
                    }
                }
                else
                {
                    nitrogen = (double)NitrogenPercentInAnhydrous / RatioToPercent;
                }

                costFactor *= (decimal)nitrogen.Value;
            }
            return costFactor;
        }

        /// <summary>
        /// Converts a session unit cost into the unit used for the price. Anhydrous fertilizer
        /// costs become a per-kilogram figure scaled by nitrogen content; slurry is returned as is;
        /// everything else goes through Unit.Convert from the cost unit to the base applied unit,
        /// using density when it is given.
        /// </summary>
        private decimal GetConvertedUnitCostFromSessionMaterial(double unitCostValue, string unitCostUnit, int typeId, int? formId, double? Nitrogen, double? density = null)
        {

            if (typeId == MaterialType.Fertilizer.GetHashCode())
            {
                if (formId == (int)FertilizerForms.Anhydrous)
                {
                    string valueUnits = "kg";
                    
                    double calculatedConversionFactor = unitCostValue;
                    bool NisApplied = false; // If N is applied, then no determination for rate per urea.  This is urea or N content
                    // Costs already priced per unit of nitrogen skip the nitrogen scaling below.
                    if (unitCostUnit == "lbs(N)" || unitCostUnit == "kg(N)")
                    {
                        NisApplied = true;
                    }
                    // The unit is mapped through GetNH3Unit before its factor to kilograms is
                    // looked up, and the cost is multiplied by that factor.
                    unitCostUnit = unitCostUnit == null ? null : Unit.GetNH3Unit(unitCostUnit);
                    var conversionFactor = Unit.GetConversionFactor(unitCostUnit, valueUnits);
                    unitCostValue *= conversionFactor;
                    double NH3Content; // default to 82% within conversion
                    if (Nitrogen != null)
                    {
                        if (Nitrogen == 0)
                        {
                            // 1.2195121951219512 equals 100 / 82, the same 82 percent default as
                            // NitrogenPercentInAnhydrous.
                            NH3Content = 1.2195121951219512;
                        }
                        else
                        {
                            NH3Content = 100 / Nitrogen.Value;
                        }
                    }
                    else
                    {
                        NH3Content = 1.2195121951219512;
                    }
                    if (NisApplied == false)
                    {
                        // Dividing by 100 / N is the same as multiplying by N / 100. Example: a
                        // per-kilogram cost of 0.5 with Nitrogen 82 gives 0.5 / 1.2195 ≈ 0.41.
                        calculatedConversionFactor = unitCostValue / NH3Content;
                    }
                    else
                    {
                        calculatedConversionFactor = unitCostValue;
                    }
                        return MitevexConvert.ToDecimal(calculatedConversionFactor.ToString());
                }
            }

            AccountSettingsViewModel asView = new AccountSettingsViewModel();
            asView.GetAllSettings(ViewModelBag.AccountId);
            // Slurry costs are returned unconverted, whatever their unit.
            if (formId == (int)FertilizerForms.Slurry)
            {
                return MitevexConvert.ToDecimal(unitCostValue.ToString());
            }
            unitCostUnit = Unit.GetUnitOfMeasureAbbrev(unitCostUnit);

            // The base unit is taken from the normalised abbreviation before ton and t are
            // renamed, so the renaming below changes only the source unit passed to Unit.Convert.
            string baseUnit = Unit.GetBaseUnitForApplied(unitCostUnit);

            if (unitCostUnit == "ton")
            {
                unitCostUnit = "T";
            }
            else if (unitCostUnit == "t")
            {
                unitCostUnit = "MT";

            }
            decimal result;

            // Density, when present, enters the conversion as a decimal parsed from its string
            // form; a null density uses the overload without it.
            if (density != null)
            {
                result = Unit.Convert(unitCostUnit, baseUnit, MitevexConvert.ToDecimal(unitCostValue.ToString()), MitevexConvert.ToDecimal(density.GetValueOrDefault().ToString()));
            }
            else
            {
                result = Unit.Convert(unitCostUnit, baseUnit, MitevexConvert.ToDecimal(unitCostValue.ToString()));
            }

            return result;
        }
    }
}
