/*
 * Wraps one FarmExpenseSummary record as a flat view model of product, purchase, applied and
 * balance figures, each paired with its unit string. The model constructor copies the record's
 * fields through ToViewModel. The static helpers query FarmAppliedSummary or FarmExpenseSummary
 * for a farm and crop year and wrap the resulting rows. GetPurchaseValue picks one row per product
 * type and works out an average cost per unit. Two instance methods rewrite the figures in place
 * into display or purchase units, so they change what later readers of the properties see. The
 * IViewModel persistence members (Get, Insert, Update, Delete and FromViewModel(IDataModel)) have
 * empty bodies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;

namespace Mitevex.Core.ViewModel
{
    /// <summary>
    /// ViewModel for FarmExpenseSummary
    /// </summary>
    public class FarmExpenseSummaryViewModel : IViewModel
    {
        /// <summary>
        /// The model
        /// </summary>
        private FarmExpenseSummary model;

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public int Id { get; set; }
        
        /// <summary>
        /// Gets or sets the product group desc.
        /// </summary>
        /// <value>The product group desc.</value>
        public string ProductGroupDesc { get; set; }

        /// <summary>
        /// Gets or sets the product id.
        /// </summary>
        /// <value>The product id.</value>
        public int ProductId { get; set; }

        /// <summary>
        /// Gets or sets the product desc.
        /// </summary>
        /// <value>The product desc.</value>
        public string ProductDesc { get; set; }

        /// <summary>
        /// Gets or sets the product density.
        /// </summary>
        /// <value>The product density.</value>
        public double? ProductDensity { get; set; }

        /// <summary>
        /// Gets or sets the quantity sum.
        /// </summary>
        /// <value>The quantity sum.</value>
        public Decimal QuantitySum { get; set; }

        /// <summary>
        /// Gets or sets the quantity sum unit.
        /// </summary>
        /// <value>The quantity sum unit.</value>
        public string QuantitySumUnit { get; set; }

        /// <summary>
        /// Gets or sets the invoice avg.
        /// </summary>
        /// <value>The invoice avg.</value>
        public Decimal InvoiceAvg { get; set; }

        /// <summary>
        /// Gets or sets the invoice avg unit.
        /// </summary>
        /// <value>The invoice avg unit.</value>
        public string InvoiceAvgUnit { get; set; }

        /// <summary>
        /// Gets or sets the total invoiced sum.
        /// </summary>
        /// <value>The total invoiced sum.</value>
        public Decimal TotalInvoicedSum { get; set; }

        /// <summary>
        /// Gets or sets the applied display area sum.
        /// </summary>
        /// <value>The applied display area sum.</value>
        public Decimal AppliedDisplayAreaSum { get; set; }

        /// <summary>
        /// Gets or sets the applied display area sum unit.
        /// </summary>
        /// <value>The applied display area sum unit.</value>
        public string AppliedDisplayAreaSumUnit { get; set; }
 
        /// <summary>
        /// Gets or sets the applied rate avg.
        /// </summary>
        /// <value>The applied rate avg.</value>
        public Decimal AppliedRateAvg { get; set; }

        /// <summary>
        /// Gets or sets the applied rate avg unit.
        /// </summary>
        /// <value>The applied rate avg unit.</value>
        public string AppliedRateAvgUnit { get; set; }

        /// <summary>
        /// Gets or sets the applied total.
        /// </summary>
        /// <value>The applied total.</value>
        public Decimal AppliedTotal { get; set; }

        /// <summary>
        /// Gets or sets the applied total unit.
        /// </summary>
        /// <value>The applied total unit.</value>
        public string AppliedTotalUnit { get; set; }
        
        /// <summary>
        /// Gets or sets the balance.
        /// </summary>
        /// <value>The balance.</value>
        public Decimal Balance { get; set; }

        /// <summary>
        /// Gets or sets the balance unit.
        /// </summary>
        /// <value>The balance unit.</value>
        public string BalanceUnit { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public int? Type { get; set; }
        /// <summary>
        /// Both constructors create this object, so it is not null after construction unless a
        /// caller assigns null; ToViewModel never fills it from the record.
        /// </summary>
        public ProductActiveIngredientsViewModel ProductActiveIngridientsViewModel { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is retired.
        /// </summary>
        /// <value><c>true</c> if this instance is retired; otherwise, <c>false</c>.</value>
        public bool? isMaterialRetired { get; set; }

            /// <summary>
            /// Parameterless form: every figure keeps its default (zero or null) until set by hand.
            /// </summary>
            public FarmExpenseSummaryViewModel()
        {
                ProductActiveIngridientsViewModel = new ProductActiveIngredientsViewModel();
            }

        /// <summary>
        /// Initializes a new instance of the <see cref="FarmExpenseSummaryViewModel"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public FarmExpenseSummaryViewModel(FarmExpenseSummary model)
        {
            // The child view model is created before ToViewModel runs, so it exists even when the
            // record is null and nothing else gets copied.
            ProductActiveIngridientsViewModel = new ProductActiveIngredientsViewModel();
            this.model = model;
            ToViewModel(model);
        }

        /// <summary>
        /// Shouldn't be using this!!!, use ToViewModel(FarmExpenseSummary model), this is for generic interface only.
        /// </summary>
        /// <param name="model">The model.</param>
        public void ToViewModel(IDataModel model)
        {
        }

        /// <summary>
        /// Fills this instance from the model.
        /// </summary>
        /// <param name="model">The model.</param>
        public void ToViewModel(FarmExpenseSummary model)
        {
            // A null record leaves every property at its current value; Id is never set from the
            // record on either path.
            var fesm = model;

            if (fesm != null)
            {
                // Each property takes the record's field of the matching name, and each amount is
                // copied together with its own unit string, so each pair stays matched.
                this.ProductGroupDesc = fesm.product_group_desc;
                this.ProductId = fesm.product_id;
                this.ProductDesc = fesm.product_desc;
                // Density stays nullable; later unit conversions cast it to decimal? and pass it
                // to Unit.FromAmount alongside each amount.
                this.ProductDensity = fesm.product_density;
                this.QuantitySum = fesm.quantity_sum;
                this.QuantitySumUnit = fesm.quantity_sum_unit;
                this.InvoiceAvg = fesm.invoice_avg;
                this.InvoiceAvgUnit = fesm.invoice_avg_unit;
                this.TotalInvoicedSum = fesm.total_invoiced_sum;

                this.AppliedDisplayAreaSum = fesm.applied_display_area_sum;
                this.AppliedDisplayAreaSumUnit = fesm.applied_display_area_sum_unit;
                this.AppliedTotal = fesm.applied_total;
                this.AppliedTotalUnit = fesm.applied_total_unit;
                this.AppliedRateAvg = fesm.applied_rate_avg;
                this.AppliedRateAvgUnit = fesm.applied_rate_avg_unit;

                this.Balance = fesm.balance;
                this.BalanceUnit = fesm.balance_unit;

                // Type comes from fex_type and stays null when the record has none.
                this.Type = fesm.fex_type;

                this.isMaterialRetired = fesm.material_isRetired;

                // Runs after the copy, so ProductGroupDesc ends up as the translated group name
                // rather than the raw one from the record.
                this.ProductGroupDesc = UtilHelper.TranslateCropNameFromEnglish(this.ProductGroupDesc);
            }
        }

        /// <summary>
        /// Shouldn't be using this!!!
        /// </summary>
        /// <param name="model">The model.</param>
        public void FromViewModel(IDataModel model)
        {
        }

        /// <summary>
        /// Shouldn't be using this. Not Supported!!!.
        /// </summary>
        /// <returns>IDataModel.</returns>
        public IDataModel FromViewModel()
        {
            // FromViewModel(IDataModel) has an empty body, so this returns a new
            // FarmExpenseSummary with default values and copies none of this instance's properties
            // into it.
            var fesm = new FarmExpenseSummary();
            FromViewModel(fesm);
            return fesm;
        }

        /// <summary>
        /// Shouldn't be using this. Not Supported!!!
        /// </summary>
        /// <param name="Id">The identifier.</param>
        public void Get(int Id)
        {
        }

        /// <summary>
        /// Passes product 0, an empty unit and the caller's retired flag, unlike the sub-list form
        /// below, which names a product and unit and always passes true; each returned row becomes
        /// one view model, in the order the query gives.
        /// </summary>
        public static List<FarmExpenseSummaryViewModel> GetFertilizerSummaries(int farmId, int cropYear, bool includRetired = false)
        {
            return FarmAppliedSummary.GetFertilizerAppliedSummary(farmId, cropYear, 0, "", includRetired).Select(x =>
            {
                return new FarmExpenseSummaryViewModel(x);
            }).ToList();
        }

        /// <summary>
        /// Same shape as the fertilizer list: product 0, empty unit and the caller's retired flag,
        /// with one view model per seed row.
        /// </summary>
        public static List<FarmExpenseSummaryViewModel> GetSeedSummaries(int farmId, int cropYear, bool includeRetired = false)
        {
            return FarmAppliedSummary.GetSeedAppliedSummary(farmId, cropYear, 0, "", includeRetired).Select(x =>
            {
                return new FarmExpenseSummaryViewModel(x);
            }).ToList();
        }

        /// <summary>
        /// Same shape again for pesticide rows, passing the caller's flag as the last argument.
        /// </summary>
        public static List<FarmExpenseSummaryViewModel> GetPesticideSummaries(int farmId, int cropYear, bool includeRetired = false)
        {
            return FarmAppliedSummary.GetPesticideAppliedSummary(farmId, cropYear, 0, "", includeRetired).Select(x =>
            {
                return new FarmExpenseSummaryViewModel(x);
            }).ToList();
        }

        /// <summary>
        /// Narrows the fertilizer query to one product and unit and passes true as the last
        /// argument, so this list can differ from the top-level list for the same farm and year.
        /// </summary>
        public static List<FarmExpenseSummaryViewModel> GetFertilizerSubListSummaries(int farmId, int cropYear, int productId, string unit)
        {
            return FarmAppliedSummary.GetFertilizerAppliedSummary(farmId, cropYear, productId, unit, true).Select(x =>
            {
                return new FarmExpenseSummaryViewModel(x);
            }).ToList();
        }

        /// <summary>
        /// Seed counterpart of the sub-list: one product and unit, last argument always true.
        /// </summary>
        public static List<FarmExpenseSummaryViewModel> GetSeedSubListSummaries(int farmId, int cropYear, int productId, string unit)
        {
            return FarmAppliedSummary.GetSeedAppliedSummary(farmId, cropYear, productId, unit, true).Select(x =>
            {
                return new FarmExpenseSummaryViewModel(x);
            }).ToList();
        }

        /// <summary>
        /// Pesticide counterpart of the sub-list, with the same fixed true as the last argument.
        /// </summary>
        public static List<FarmExpenseSummaryViewModel> GetPesticideSubListSummaries(int farmId, int cropYear, int productId, string unit)
        {
            return FarmAppliedSummary.GetPesticideAppliedSummary(farmId, cropYear, productId, unit, true).Select(x =>
            {
                return new FarmExpenseSummaryViewModel(x);
            }).ToList();
        }

        /// <summary>
        /// Returns only the first row's InvoiceAvg exactly as the record stores it, with no
        /// recomputation and no unit; an empty result gives 0.
        /// </summary>
        public static Decimal GetFertilizerProductPrice(int farmId, int cropYear, int productId)
        {
            List<FarmExpenseSummaryViewModel> summaries = FarmAppliedSummary.GetFertilizerAppliedSummary(farmId, cropYear, productId, "", false).Select(x =>
            {
                return new FarmExpenseSummaryViewModel(x);
            }).ToList();

            if (summaries != null && summaries.Count > 0)
            {
                return summaries[0].InvoiceAvg;
            }
            else
            {
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Unlike the fertilizer form, this returns the whole first row as a view model, or null
        /// when the query finds no rows, so callers must check for null.
        /// </summary>
        public static FarmExpenseSummaryViewModel GetPesticideProductPrice(int farmId, int cropYear, int productId)
        {
            List<FarmExpenseSummary> summaries = FarmAppliedSummary.GetPesticideAppliedSummary(farmId, cropYear, productId, "", false);

            if (summaries != null && summaries.Count > 0)
            {
                return new FarmExpenseSummaryViewModel(summaries[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same as the pesticide form: first seed row for the product, or null when there are none.
        /// </summary>
        public static FarmExpenseSummaryViewModel GetSeedProductPrice(int farmId, int cropYear, int cmpId, int productId)
        {
            List<FarmExpenseSummary> summaries = FarmAppliedSummary.GetSeedAppliedSummary(farmId, cropYear, productId, "", false);

            if (summaries != null && summaries.Count > 0)
            {
                return new FarmExpenseSummaryViewModel(summaries[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Both outputs start as null and empty, so any type other than the three names in the
        /// switch, and any case that finds no row, returns no cost.
        /// </summary>
        public static void GetPurchaseValue(string type, int farmId, int cropYear, int productId, out decimal? costValue, out string costUnits)
        {
            costValue = null;
            costUnits = string.Empty;

            FarmExpenseSummaryViewModel model = null;

            switch (type)
            {
                case ("Seed"):
                    // The seed query also takes the current farm's CmpId, falling back to -1 when
                    // it has none. The second OrderBy is stable, so the final order is by product
                    // group and then by description within a group; element 0 is the first
                    // description in the first group.
                    List<FarmExpenseSummary> summaries = FarmExpenseSummary.GetSeedExpenseSummary(farmId, cropYear,
                        ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault(-1), productId, "", false)
                        .ToList()
                        .OrderBy(x => x.product_desc)
                        .ToList()
                        .OrderBy(x => x.product_group_desc)
                        .ToList();

                    if (summaries != null && summaries.Count > 0)
                    {
                        model = new FarmExpenseSummaryViewModel(summaries.ElementAt(0));
                    }

                    if (model != null)
                    {
                        // The average is only recomputed when both totals are positive, which
                        // avoids a division by zero. For example, 100 invoiced over a quantity of
                        // 3 gives 33.3333 after rounding to 4 places. Otherwise the record's own
                        // InvoiceAvg is kept.
                        if (model.TotalInvoicedSum > decimal.Zero && model.QuantitySum > decimal.Zero)
                        {
                            model.InvoiceAvg = Math.Round(model.TotalInvoicedSum/model.QuantitySum, 4);
                        }

                        // The unit reported is the record's InvoiceAvgUnit; this method does not
                        // recompute or change it.
                        costValue = model.InvoiceAvg;
                        costUnits = model.InvoiceAvgUnit;
                    }

                    break;
                case ("Fertilizer"):
                    // Fertilizer rows take no CmpId or unit argument and use the same
                    // group-then-description ordering as the seed case.
                    List<FarmExpenseSummary> fertilizerSummaries = FarmExpenseSummary.GetFertilizerExpenseSummary(farmId, cropYear, productId, false)
                        .ToList()
                        .OrderBy(x => x.product_desc)
                        .ToList()
                        .OrderBy(x => x.product_group_desc)
                        .ToList();

                    string defaultFertilizerUnit = FarmAppliedSummary.GetDefaultFertilizerUnit();

                    // The sorted rows are rolled up against the default fertilizer unit before the
                    // first one is picked, so the chosen row is a rolled-up row rather than a raw
                    // record.
                    List<FarmExpenseSummary> displayFertilizerSummaries = FarmAppliedSummary.RollUpInputSummary(fertilizerSummaries, defaultFertilizerUnit);

                    if (displayFertilizerSummaries != null && displayFertilizerSummaries.Count > 0)
                    {
                        model = new FarmExpenseSummaryViewModel(displayFertilizerSummaries.ElementAt(0));
                    }

                    if (model != null)
                    {
                        // With a default unit, the quantity is converted to that unit, using the
                        // product density, before dividing. The recomputed average is therefore
                        // per default unit: 500 invoiced over 250 of that unit gives 2.0000.
                        if (!string.IsNullOrEmpty(defaultFertilizerUnit))
                        {
                            Unit quantitySumInDefaultUnit = Unit.FromAmount(
                                model.QuantitySumUnit,
                                model.QuantitySum,
                                (decimal?)model.ProductDensity,
                                null)
                                .ToUnit(defaultFertilizerUnit);

                            model.QuantitySum = quantitySumInDefaultUnit.Amount;
                            model.QuantitySumUnit = quantitySumInDefaultUnit.UnitOfMeasure;
                        }
                        else
                        {
                            // With no default unit, the quantity stays in its own unit; this
                            // assignment only updates the local variable.
                            defaultFertilizerUnit = model.QuantitySumUnit;
                        }

                        // Same positive-only guard and 4-place rounding as the seed case, but
                        // applied to the converted quantity.
                        if (model.TotalInvoicedSum > decimal.Zero && model.QuantitySum > decimal.Zero)
                        {
                            model.InvoiceAvg = Math.Round(model.TotalInvoicedSum/model.QuantitySum, 4);
                        }

                        costValue = model.InvoiceAvg;
                        // costUnits still comes from the record's InvoiceAvgUnit, even when the
                        // quantity was converted above.
                        costUnits = model.InvoiceAvgUnit;
                    }

                    break;
                case ("Pesticide"):
                    // Pesticide rows are queried with true as the last argument, where the seed
                    // and fertilizer queries pass false, and they are not rolled up or converted.
                    List<FarmExpenseSummary> pesticideSummaries = FarmExpenseSummary.GetPesticideExpenseSummary(farmId, cropYear, productId, "", true)
                        .ToList()
                        .OrderBy(x => x.product_desc)
                        .ToList()
                        .OrderBy(x => x.product_group_desc)
                        .ToList();

                    if (pesticideSummaries != null && pesticideSummaries.Count > 0)
                    {
                        model = new FarmExpenseSummaryViewModel(pesticideSummaries.ElementAt(0));
                    }

                    if (model != null)
                    {
                        // Same guard and rounding as the other cases, using the pesticide row's
                        // own quantity unit.
                        if (model.TotalInvoicedSum > decimal.Zero && model.QuantitySum > decimal.Zero)
                        {
                            model.InvoiceAvg = Math.Round(model.TotalInvoicedSum/model.QuantitySum, 4);
                        }

                        costValue = model.InvoiceAvg;
                        costUnits = model.InvoiceAvgUnit;
                    }

                    break;
            }
        }

        /// <summary>
        /// Shouldn't be using this!!! Not Implemented
        /// </summary>
        public void Insert()
        {
        }

        /// <summary>
        /// Shouldn't be using this!!! Not Implemented
        /// </summary>
        public void Update()
        {
        }

        /// <summary>
        /// Shouldn't be using this!!! not implemented
        /// </summary>
        public void Delete()
        {
        }

        /// <summary>
        /// Converts to displayappliedrateavg.
        /// </summary>
        /// <param name="appliedRate">The applied rate.</param>
        public void ConvertToDisplayAppliedRateAvg(Decimal appliedRate)
        {
            // Looks up the current AppliedRateAvgUnit by abbreviation among the application units;
            // if no unit matches, the method does nothing and AppliedRateAvg keeps its value.
            var currentUnitOfMeasure = ViewModelBag.ApplicationUnitsOfMeasures
                .FirstOrDefault(x => x.aum_abbreviation == this.AppliedRateAvgUnit);

            if (currentUnitOfMeasure != null)
            {
                // The value converted is the appliedRate argument, not the stored AppliedRateAvg.
                // It is first moved onto the current area unit, and .Value is read from the
                // result.
                appliedRate = ProductRate.ConvertRateUnitToAreaUnit(
                    appliedRate,
                    currentUnitOfMeasure.aum_abbreviation,
                    ViewModelBag.GetAreaUnit(),
                    null,
                    null).Value;

                // The area-based rate is then treated as pounds and converted to the current rate
                // unit; the result replaces AppliedRateAvg, while AppliedRateAvgUnit is left
                // unchanged.
                this.AppliedRateAvg = Unit.Convert("lb", ViewModelBag.GetRateUnit(), appliedRate, null, null);
            }
        }

        /// <summary>
        /// Converts to material purchased unit.
        /// </summary>
        public void ConvertToMaterialPurchasedUnit()
        {
            // Finds the material for this product within the current farm's organization, using 0
            // when CfOrgId is null; nothing below changes if no material is found.
            Material material = Material.GetAllByMaterialByFertilizerProductIDAndOrgId(this.ProductId,
                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault());

            // The four unit abbreviations are read from the current unit strings before any of
            // those strings are replaced further down.
            string quantitySumUnitAbbrev = Unit.GetUnitOfMeasureAbbrev(this.QuantitySumUnit);
            string appliedTotalUnitStrAbbrev = Unit.GetUnitOfMeasureAbbrev(this.AppliedTotalUnit);
            string invoiceAvgUnitStrAbbrev = Unit.GetUnitOfMeasureAbbrev(this.InvoiceAvgUnit);
            string balanceUnitStrAbbrev = Unit.GetUnitOfMeasureAbbrev(this.BalanceUnit);

            if (material != null)
            {
                // The conversion factor is applied after each amount has been converted to the
                // material's applied unit.
                Decimal materialConversionFactor = Convert.ToDecimal(material.ConversionFactor);

                UnitOfMeasure materialPurchasedUnit = UnitOfMeasure.GetUnitByID(material.PurchaseUofMID);

                // If the purchase unit is not found, every figure and unit stays as it was.
                if (materialPurchasedUnit != null)
                {
                    UnitOfMeasure materialAppliedUnit = UnitOfMeasure.GetUnitByID(material.AppliedUofMID);

                    // Quantity path: convert to the applied unit using density, then divide by the
                    // factor to get purchase units. For example, 200 applied units with a factor
                    // of 50 gives 4.
                    this.QuantitySum = Unit.FromAmount(quantitySumUnitAbbrev, this.QuantitySum, (decimal?) this.ProductDensity, null)
                        .ToUnit(materialAppliedUnit.Abbrev).Amount;
                    if (materialConversionFactor != decimal.Zero)
                    {
                        this.QuantitySum = this.QuantitySum/materialConversionFactor;
                    }
                    else
                    {
                        // A zero factor sets the quantity to zero instead of dividing by zero; the
                        // same rule is used for the applied total and the balance.
                        this.QuantitySum = decimal.Zero;
                    }

                    this.QuantitySumUnit = materialPurchasedUnit.Abbrev;

                    // The applied total follows the same convert-then-divide path, starting from
                    // its own unit.
                    this.AppliedTotal = Unit.FromAmount(appliedTotalUnitStrAbbrev, this.AppliedTotal, (decimal?) this.ProductDensity, null)
                        .ToUnit(materialAppliedUnit.Abbrev).Amount;
                    if (materialConversionFactor != decimal.Zero)
                    {
                        this.AppliedTotal = this.AppliedTotal/materialConversionFactor;
                    }
                    else
                    {
                        this.AppliedTotal = decimal.Zero;
                    }

                    this.AppliedTotalUnit = materialPurchasedUnit.Abbrev;

                    // The balance follows the same convert-then-divide path, starting from its own
                    // unit.
                    this.Balance = Unit.FromAmount(balanceUnitStrAbbrev, this.Balance, (decimal?)this.ProductDensity, null)
                        .ToUnit(materialAppliedUnit.Abbrev).Amount;
                    if (materialConversionFactor != decimal.Zero)
                    {
                        this.Balance = this.Balance/materialConversionFactor;
                    }
                    else
                    {
                        this.Balance = decimal.Zero;
                    }

                    this.BalanceUnit = materialPurchasedUnit.Abbrev;

                    // Despite the variable's name, this holds the applied unit's abbreviation, and
                    // it is used as the source unit for the conversion below.
                    string materialPurchasedUnitAbbrev = materialAppliedUnit.Abbrev;
                    // The average price is converted from the applied unit into its own original
                    // unit and then multiplied by the factor, because a price per unit grows as
                    // the unit gets larger. For example, 2 per applied unit with a factor of 50
                    // gives 100 per purchase unit, and a zero factor gives 0.
                    this.InvoiceAvg = Unit.FromAmount(materialPurchasedUnitAbbrev, this.InvoiceAvg, (decimal?)this.ProductDensity, null)
                        .ToUnit(invoiceAvgUnitStrAbbrev)
                        .Amount;
                    this.InvoiceAvg = this.InvoiceAvg*materialConversionFactor;

                    // After this line, all four figures carry the purchase unit's abbreviation as
                    // their unit.
                    this.InvoiceAvgUnit = materialPurchasedUnit.Abbrev;
                }
            }
        }
    }
}
