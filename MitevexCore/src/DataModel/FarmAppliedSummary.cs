/// <summary>
/// Class created from table: FarmAppliedSummary
/// Auto-generated from Database Editor Utility
/// 04/01/2013 12:00:00
///  Created from Template: CS_Class_v2
///  Sproc Created from Template: CS_StoredProcMethods_v2
/// </summary>
#region NameSpaces
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;

#endregion

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Holds one product's applied figures, rolled up from applied detail rows. Its static methods
    /// fold these figures into FarmExpenseSummary rows built from purchase records, so each product
    /// ends up with purchased quantity, applied total, average rate and invoice average on a single
    /// row.
    /// </summary>
    public class FarmAppliedSummary
    {
        #region Instance_Properties
        public string product_group_desc { get; set; }
        public int product_id { get; set; }
        public string product_desc { get; set; }
        public string applied_rate_unit { get; set; }

        /// <summary>
        /// Returns the double-backed value when it is positive and the decimal one otherwise. With
        /// dbl 2.5 and dec 3 it returns 2.5; with dbl 0 and dec 3 it returns 3. RollUpAppliedDetail
        /// and ApplyUnits write only applied_rate_avg_dec, so summaries built here read through to
        /// the decimal unless something sets the double.
        /// </summary>
        public decimal applied_rate_avg { 
            get { 
                if (applied_rate_avg_dbl > 0) {
                    return Convert.ToDecimal(applied_rate_avg_dbl);
                }
                return applied_rate_avg_dec;
            } 
        }
        public decimal applied_acres_sum { get; set; }
        public decimal applied_display_area_sum { get; set; }
        public string applied_display_area_sum_unit { get; set; }
        public decimal applied_rate_avg_dec { get; set; }
        public double  applied_rate_avg_dbl { get; set; }
        public decimal applied_density_avg { get; set; }
        public decimal applied_total { get; set; }
        public string applied_total_unit { get; set; }
        public bool material_is_retired { get; set; }
        /// <summary>
        /// Filled from the detail group's materialId in RollUpAppliedDetail, and copied to
        /// FarmExpenseSummary.materialId when AddMissingInputs creates an input for a product that
        /// has no purchases.
        /// </summary>
        public int material_id { get; set; } //Used for blend checks
        #endregion

        #region Fertilizer Methods
        /// <summary>
        /// Fetches fertilizer expense and applied detail rows and rolls each up by product. It
        /// merges the applied figures into the expense rows, then adds blend ingredient quantities
        /// to each row's applied total. The result is sorted by group, then by description.
        /// </summary>
        public static List<FarmExpenseSummary> GetFertilizerAppliedSummary(int farmId, int cropYear, int productId = 0, string unit = "", bool includeRetired = false)
        {
            //Get Actuals
            var expenses = FarmExpenseSummary.GetFertilizerExpenseSummary(farmId, cropYear, productId, includeRetired);
            // When the current farm has no CmpId, -1 is passed in its place.
            var details = FarmAppliedDetail.GetFertilizerAppliedDetail(farmId, cropYear, ViewModelBag.GetCurrentFarm().CmpId ?? -1, productId, includeRetired);
            var inputSummaries = RollUpInputSummary(expenses);
            var appliedSummaries = RollUpAppliedDetail(details);

            // MergeActuals changes inputSummaries in place. It appends products that only have
            // applied rows and fills in applied totals, rates, display units and invoice averages.
            MergeActuals(inputSummaries, appliedSummaries);

            if (inputSummaries != null && inputSummaries.Count > 0)
            {
                // The ids are collected after the merge, so inputs appended by AddMissingInputs,
                // which carry the actual's material_id, take part in the blend lookup too.
                var materialIds = inputSummaries.Select(x => (long)x.materialId).ToList();
                var materialIngredients = MaterialIngredient.GetAllBlends(farmId, materialIds);
                var materials = Material.GetMaterials(materialIds, farmId);
                foreach (var summary in inputSummaries)
                {
                    // Selects the blend rows in which this material is the ingredient. Their
                    // Quantity values are summed (for example 40 + 60 = 100), converted from the
                    // base unit of the purchase unit's domain into balance_unit, and added to
                    // applied_total.
                    var ingredients = materialIngredients.Where(x => x.IngredientMaterialID == summary.materialId).ToList();
                    var material = materials.FirstOrDefault(x => x.ID == summary.materialId);
                    if (material != null)
                    {
                        var purchaseUnit = UnitOfMeasure.GetUnitByID(material.PurchaseUofMID);
                        // A purchase unit with no DomainID is looked up as domain 0.
                        var baseUnit = UnitOfMeasure.GetBaseUnitByDomainID(purchaseUnit.DomainID ?? 0);
                        var total = Convert.ToDouble(Unit.Convert(baseUnit, summary.balance_unit, (decimal) ingredients.Sum(x => x.Quantity)));
                        summary.applied_total = (decimal)((double)summary.applied_total + total);
                    }
                }

                //Sort Inputs
                return inputSummaries.OrderBy(x => x.product_desc).ToList().OrderBy(x => x.product_group_desc).ToList();
            }

            // Reached only when neither purchases nor applied rows produced an input.
            return new List<FarmExpenseSummary>();
        }
        #endregion

        #region Pesticide Methods
        /// <summary>
        /// Works like the fertilizer path without the blend step. The unit is passed to both
        /// fetches, and it also filters the merged rows by applied_total_unit.
        /// </summary>
        public static List<FarmExpenseSummary> GetPesticideAppliedSummary(int farmId, int cropYear, int productId = 0, string unit = "", bool includeRetired = false)
        {
            //Get Actuals
            var expenses = FarmExpenseSummary.GetPesticideExpenseSummary(farmId, cropYear, productId, unit, includeRetired);
            var details = FarmAppliedDetail.GetPesticideAppliedDetail(farmId, cropYear, productId, unit, includeRetired);
            var inputSummaries = RollUpInputSummary(expenses);
            var appliedSummaries = RollUpAppliedDetail(details);

            MergeActuals(inputSummaries, appliedSummaries);

            // Only the exact empty string skips the filter. A null unit takes the filtered path
            // and keeps only rows whose applied_total_unit is null.
            if (unit == "")
            {
                //Sort Inputs
                return inputSummaries.OrderBy(x => x.product_desc).ToList().OrderBy(x => x.product_group_desc).ToList();
            }
            // LINQ OrderBy is stable, so the second sort leaves rows grouped by product_group_desc
            // with product_desc order kept inside each group. The unit filter runs after
            // MergeActuals, so it tests the unit that ApplyUnits last wrote.
            return inputSummaries.Where(x => x.applied_total_unit == unit).OrderBy(x => x.product_desc).ToList().OrderBy(x => x.product_group_desc).ToList();
        }
        #endregion

        #region Seed Methods
        /// <summary>
        /// Same flow as the pesticide path, but the applied detail query takes the current farm's
        /// CmpId (-1 when absent) instead of the unit.
        /// </summary>
        public static List<FarmExpenseSummary> GetSeedAppliedSummary(int farmId, int cropYear, int productId = 0, string unit = "", bool includeRetired = false)
        {
            var expenses = FarmExpenseSummary.GetSeedExpenseSummary(farmId, cropYear, -1, productId, unit, includeRetired);
            var details = FarmAppliedDetail.GetSeedAppliedDetail(farmId, cropYear, ViewModelBag.GetCurrentFarm().CmpId ?? -1, productId, includeRetired);
            var inputSummaries = RollUpInputSummary(expenses);
            var appliedSummaries = RollUpAppliedDetail(details);

            MergeActuals(inputSummaries, appliedSummaries);

            if (unit == "")
            {
                //Sort Inputs
                return inputSummaries.OrderBy(x => x.product_desc).ToList().OrderBy(x => x.product_group_desc).ToList();
            }
            // The unit filter and the stable two-step sort work as in the pesticide path.
            return inputSummaries.Where(x => x.applied_total_unit == unit).OrderBy(x => x.product_desc).ToList().OrderBy(x => x.product_group_desc).ToList();
        }
        #endregion

        #region Private Static
        /// <summary>
        /// All three callers omit unitOfMeasure, so each input keeps its own quantity unit and the
        /// conversion branch below does not run from here. AddMissingInputs must run first, so
        /// every product that has actuals has an input to receive them.
        /// </summary>
        private static void MergeActuals(List<FarmExpenseSummary> inputs, List<FarmAppliedSummary> actuals, string unitOfMeasure = null)
        {
            var toAdd = new List<FarmAppliedSummary>();
            //Add missing inputs first so that we can easily add applied quantities later
            AddMissingInputs(inputs, actuals, unitOfMeasure);

            foreach (var input in inputs)
            {
                // A local copy is used because each input may settle on a different unit while the
                // parameter stays the same for the loop.
                var inputUnitOfMeasure = unitOfMeasure;
                if (!String.IsNullOrEmpty(inputUnitOfMeasure))
                {
                    //Convert the input quantity sum to expected unit of measure
                    var inputUnit = Unit.FromAmount(input.quantity_sum_unit, input.quantity_sum, (decimal?)input.product_density)
                                        .ToUnit(inputUnitOfMeasure); 
                    input.quantity_sum = inputUnit.Amount;
                    input.quantity_sum_unit = inputUnit.UnitOfMeasure;
                }
                else
                {
                    // With no target unit, the input's own quantity unit drives both the rate unit
                    // and the total conversions in ApplyUnits.
                    inputUnitOfMeasure = input.quantity_sum_unit;
                }
                // This is only a starting value; ApplyUnits overwrites it with the unit of each
                // converted total it adds.
                input.applied_total_unit = input.quantity_sum_unit;
                // The expected rate unit is derived from the quantity unit. Actuals whose rate
                // unit matches it are the ones averaged below.
                input.applied_rate_avg_unit = ProductRate.RateUnitFromUnitOfMeasure(inputUnitOfMeasure);

                if (input.applied_display_area_sum_unit == null)
                {
                    // Rows that arrive without a display area unit get the account's area unit, so
                    // the average below compares like with like.
                    input.applied_display_area_sum_unit = ViewModelBag.GetAreaUnit();
                }

                //Merge per rate unit of measure
                var rateActuals = actuals.Where(x => x.product_id == input.product_id).ToList();
                // Actuals are matched on product_id only. Several rate-unit groups of one product
                // can all land on the same input.
                if (rateActuals.Any())
                {
                    //If none of the actuals use our unit of measure, convert back to the first actual units of measure
                    if (!rateActuals.Any(x => x.applied_rate_unit == input.applied_rate_avg_unit))
                    {
                        // "First" here follows the order RollUpAppliedDetail produced, which is
                        // its grouping order.
                        var actual = rateActuals.First();
                        input.applied_rate_avg_unit = actual.applied_rate_unit;
                    }

                    foreach (var actual in rateActuals)
                    {
                        // Every matched actual adds its total to the input. When its total
                        // converts to the input unit, its rate is also rewritten into
                        // input.applied_rate_avg_unit, which can move it into the averaged set
                        // below.
                        ApplyUnits(actual, inputUnitOfMeasure, input, input.applied_rate_avg_unit);
                    }

                    // Only actuals now in the input's rate unit count toward area and average; the
                    // others still added to applied_total above.
                    var actualsUsingUnitOfMeasure = rateActuals.Where(x => x.applied_rate_unit == input.applied_rate_avg_unit);
                    input.applied_display_area_sum = actualsUsingUnitOfMeasure.Sum(x => x.applied_display_area_sum);
                    // This is an area-weighted average. For 100 over 30 area units and 150 over
                    // 10, the numerator is 3000 + 1500 = 4500, the area is 40, and the average is
                    // 112.5.
                    var numeratorSum = actualsUsingUnitOfMeasure.Sum(actual => actual.applied_rate_avg * actual.applied_display_area_sum);
                    // With zero matching area, the division is skipped and the input keeps its
                    // previous average.
                    if (input.applied_display_area_sum > 0)
                    {
                        input.applied_rate_avg = numeratorSum / input.applied_display_area_sum;
                    }
                    // Inputs created with an empty quantity unit fall back to the expense's
                    // balance unit.
                    if (String.IsNullOrEmpty(input.quantity_sum_unit))
                    {
                        input.quantity_sum_unit = input.balance_unit;
                    }

                    // Keeps the first actual of each rate unit that differs from the input's.
                    var rates = rateActuals.Where(x => x.applied_rate_unit != input.applied_rate_avg_unit)
                                                   .GroupBy(x => x.applied_rate_unit)
                                                   .Select(g => g.First());
                    toAdd.AddRange(rates);
                }

                // Both values must be positive, so inputs added only from actuals never get an
                // invoice average. For example, 1000 / 3 rounds to 333.3333, with midpoints
                // rounded away from zero.
                if (input.total_invoiced_sum > 0 && input.quantity_sum > 0)
                {
                    input.invoice_avg = Math.Round(input.total_invoiced_sum / input.quantity_sum, 4, MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// For each actual, the unit it was applied in is derived from its rate (read from
        /// applied_rate_avg_dec, not the getter). An empty input is created when no existing input
        /// for that product has a quantity unit convertible to the target unit, or to that applied
        /// unit when no target is given.
        /// </summary>
        private static void AddMissingInputs(List<FarmExpenseSummary> inputs, List<FarmAppliedSummary> actuals, string unitOfMeasure)
        {
            var areaUnit = ViewModelBag.GetAreaUnit();
            // The anonymous pair keeps the actual alongside its derived unit, so the filter and
            // the projection can both use it.
            var missedInputs = actuals.Select(x => new {actual = x, applied_unit = ProductRate.From(x.applied_rate_unit, x.applied_rate_avg_dec).ToUnit().UnitOfMeasure })
                                        .Where(x => !inputs.Any(y => y.product_id == x.actual.product_id &&
                                                                     Unit.CanConvert(y.quantity_sum_unit, unitOfMeasure ?? x.applied_unit)))
                                        .Select(x => new FarmExpenseSummary { materialId = x.actual.material_id, product_id = x.actual.product_id,
                                                                                product_desc = x.actual.product_desc, product_group_desc = x.actual.product_group_desc,
                                                                                quantity_sum_unit = unitOfMeasure ?? x.applied_unit,
                                                                                applied_display_area_sum_unit = areaUnit,
                                                                                material_isRetired = x.actual.material_is_retired})
                                        .Distinct()
                                        .ToList();

            // The new inputs carry identity, units and the retired flag but no quantity or
            // invoiced sum. MergeActuals gives them applied figures only.
            inputs.AddRange(missedInputs);
        }

        /// <summary>
        /// Rebuilds the actual's total from average rate × area, using density when mass and volume
        /// differ. With a target unit, the total counts only if it converts; then the actual's rate
        /// is rewritten into convertUnitRate and the total is added. An actual that cannot convert
        /// adds nothing. Without a target unit, the total is added in whatever unit it came out in.
        /// </summary>
        private static void ApplyUnits(FarmAppliedSummary applied, string unitOfMeasure, FarmExpenseSummary input, string convertUnitRate)
        {
            var total = ProductRate.TotalFromRateAndArea(applied.applied_rate_avg, applied.applied_rate_unit, applied.applied_display_area_sum, applied.applied_display_area_sum_unit, applied.applied_density_avg);
            if (!String.IsNullOrEmpty(unitOfMeasure))
            {
                // TryToUnit replaces total through the ref argument, so the amount added below is
                // already in unitOfMeasure.
                if (total.TryToUnit(unitOfMeasure, ref total))
                {
                    var rate = ProductRate.From(applied.applied_rate_unit, applied.applied_rate_avg).ToProductRate(convertUnitRate);
                    // Rounded to 3 places with midpoints away from zero; 12.3455 becomes 12.346.
                    applied.applied_rate_avg_dec = Math.Round(rate.Rate, 3, MidpointRounding.AwayFromZero);
                    applied.applied_rate_unit = rate.RateUnit;

                    // Each actual is rounded before it is added, so the input's total is a sum of
                    // rounded values.
                    input.applied_total += Math.Round(total.Amount, 3, MidpointRounding.AwayFromZero);
                    input.applied_total_unit = total.UnitOfMeasure;
                }
            }
            else
            {
                input.applied_total += Math.Round(total.Amount, 3, MidpointRounding.AwayFromZero);
                input.applied_total_unit = total.UnitOfMeasure;
            }
        }

        /// <summary>
        /// Used on single detail rows. Fertilizer rates are first normalised to display units, then
        /// the total is computed and stored in its native unit. If it converts to the target unit,
        /// the converted rate goes into the *_converted fields and the total is stored in the
        /// target unit. Otherwise, a non-zero material conversion factor turns the total into
        /// purchased units; for example, 500 / 50 = 10.
        /// </summary>
        private static void ApplyUnits(FarmAppliedDetail applied, string unitOfMeasure, string convertUnitRate)
        {
            ConvertToDisplayRate(applied);

            var total = ProductRate.TotalFromRateAndArea(applied.applied_rate, applied.applied_rate_unit, applied.applied_area, applied.applied_area_unit, applied.applied_density);
            applied.applied_total = total.Amount;
            applied.applied_total_unit = total.UnitOfMeasure;
            // An empty unitOfMeasure leaves the native-unit total from above in place.
            if (!String.IsNullOrEmpty(unitOfMeasure))
            {
                if (total.TryToUnit(unitOfMeasure, ref total))
                {
                    var rate = ProductRate.From(applied.applied_rate_unit, applied.applied_rate).ToProductRate(convertUnitRate);
                    applied.applied_rate_converted = Math.Round(rate.Rate, 3, MidpointRounding.AwayFromZero);
                    applied.applied_rate_unit_converted = rate.RateUnit;

                    //Set rate to total for periferal calcs on the detail dialog only
                    applied.applied_total = total.Amount;
                    applied.applied_total_unit = total.UnitOfMeasure;
                }
                else if (applied.applied_material_conversion_factor != 0)
                {
                    // This branch runs only when the unit conversion failed; a factor of 0 leaves
                    // the native total as it is.
                    applied.applied_total = applied.applied_total / (decimal)applied.applied_material_conversion_factor;
                    applied.applied_total_unit = applied.applied_material_purchased_unit;
                }
            }
        }

        /// <summary>
        /// Only fertilizer rows are changed. Their rate becomes lb per area unit, or gal per area
        /// unit when the stored rate unit contains "gal/" or "l/". The area unit is kept from the
        /// original rate unit.
        /// </summary>
        private static void ConvertToDisplayRate(FarmAppliedDetail applied)
        {
            if (applied.type_id == FarmExpenseType.FERTILIZER)
            {
                // The area part is read from the existing rate unit, so converting the rate
                // changes only the quantity side.
                var areaUnit = ProductRate.AreaUnitFromRateUnit(applied.applied_rate_unit);
                var rateUnit = "lb/" + areaUnit;
                if (applied.applied_rate_unit.IndexOf("gal/") != -1 ||
                    applied.applied_rate_unit.IndexOf("l/") != -1)
                {
                    rateUnit = "gal/" + areaUnit;
                }
                //Enforce display units for chemicals
                var convertedRate = ProductRate.ConvertRate(applied.applied_rate_unit, rateUnit, applied.applied_rate);
                applied.applied_rate_dec = convertedRate.Rate;
                // The double is cleared, so only applied_rate_dec carries the converted rate from
                // here on.
                applied.applied_rate_dbl = 0;
                applied.applied_rate_unit = convertedRate.RateUnit;
                // The type test repeats the outer condition, so only the purchased-unit membership
                // in domain 24 decides this branch.
                if ((applied.type_id == FarmExpenseType.FERTILIZER) && 
                    ((UnitOfMeasure.GetUnitsByDomainID(24)).Contains(applied.applied_material_purchased_unit)))
                {
                    // Check if product is NH3 
                    var fert = new FertilizerProduct();
                    // A null result leaves the converted rate unchanged.
                    fert = (FertilizerProduct)fert.Get(applied.product_id);
                    if (fert != null)
                    {
                        if (fert.prd_type == "NH3")
                        {
                            // Scales the rate by prd_n percent, using 82 when prd_n is null. A
                            // rate of 100 with prd_n 82 gives 100 × 82 / 100 = 82.
                            applied.applied_rate_dec = applied.applied_rate_dec * Convert.ToDecimal(fert.prd_n ?? 82) / 100;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Groups expense rows by product, density, retired flag and material, and builds one
        /// summed input per group. Each group picks a unit: the first row's purchased unit,
        /// otherwise its quantity unit. Quantities are converted into that unit where possible and
        /// invoiced amounts are summed.
        /// </summary>
        public static List<FarmExpenseSummary> RollUpInputSummary(List<FarmExpenseSummary> inputs, string unitOfMeasure = null)
        {
            var rolledInputs = new List<FarmExpenseSummary>();
            var groupedInputs = inputs.GroupBy(x => new { x.product_id, x.product_desc, x.product_group_desc, x.product_density, x.material_isRetired, x.materialId })
                                        .Select(x => new { x.Key.material_isRetired, x.Key.product_id, x.Key.product_desc, x.Key.product_group_desc, x.Key.product_density, x.Key.materialId, expenses = x.ToList() })
                                        .ToList();
            var areaUnit = ViewModelBag.GetAreaUnit();
            foreach (var p in groupedInputs)
            {
                // unitOfMeasure is reset to null after each group, so a unit supplied by the
                // caller applies to the first group only. Later groups choose their own unit.
                if (String.IsNullOrEmpty(unitOfMeasure))
                {
                    if (!String.IsNullOrEmpty(p.expenses.First().material_purchased_unit))
                    {
                        unitOfMeasure = p.expenses.First().material_purchased_unit;
                    }
                    else
                    {
                        unitOfMeasure = p.expenses.First().quantity_sum_unit;
                    }
                }
                var input = new FarmExpenseSummary { materialId = p.materialId, product_id = p.product_id, product_desc = p.product_desc, product_group_desc = p.product_group_desc, product_density = p.product_density,
                                                        quantity_sum_unit = unitOfMeasure, applied_display_area_sum_unit = areaUnit,
                                                        fex_type = p.expenses.FirstOrDefault().fex_type,
                                                        material_isRetired = p.material_isRetired
                };
                
                foreach(var e in p.expenses) 
                {
                    //Rev. 10/8: Recheck on conversion from biggest to smallest
                    //ie 100lb x 3 can't be converted back to so the unitOfMeasure should be 300lb
                    Unit convert = Unit.FromAmount(e.quantity_sum_unit, e.quantity_sum, (decimal?)e.product_density);

                    // Convertible rows add their amount in the group unit. For example, three 100
                    // lb rows target lb and add 300.
                    if (convert.TryToUnit(unitOfMeasure, ref convert))
                    {
                        input.quantity_sum += convert.ToUnit(unitOfMeasure).Amount; ;
                    }
                    else {
                        //hack for now: can't convert weird ounce to anything, so just add the quantity
                        //this doesn't work with different unit types...ie 1oz + 1 bushel = (1 x 56 lbs)oz
                        UnitOfMeasure invUnit = UnitOfMeasure.GetByAbbrev(convert.UnitOfMeasure);
                        // This path handles units the converter cannot map. Both units are looked
                        // up by abbreviation so their domains and conversion factors can be
                        // compared.
                        UnitOfMeasure appUnit = UnitOfMeasure.GetByAbbrev(e.material_applied_unit);
                        if ((invUnit != null) && (appUnit != null))
                        {
                            // Same domain: the quantity is scaled by the ratio of conversions,
                            // then divided by the material conversion factor. Quantity 10 with
                            // conversions 16 and 1 and factor 4 gives 10 × 16 / 1 = 160, then 160
                            // / 4 = 40.
                            if ((invUnit.DomainID ?? 0) == (appUnit.DomainID ?? 0))
                            {
                                Double quant1 = Convert.ToDouble(e.quantity_sum) * invUnit.Conversion / appUnit.Conversion;
                                input.quantity_sum += Convert.ToDecimal(quant1 / e.material_conversion_factor);
                            }
                            else
                            {
                                // Different domains: counts items instead. A quantity_sum of 300
                                // with quantity_size 100 adds 3.
                                input.quantity_sum += e.quantity_sum / e.quantity_size;  // don't worry about conversions, just the number of items
                            }
                        }
                        else
                        {
                            // Same item count when either unit is unknown by abbreviation.
                            input.quantity_sum += e.quantity_sum / e.quantity_size;  // don't worry about conversions, just the number of items
                        }
                    }
                    input.total_invoiced_sum += e.total_invoiced_sum;
                    // The retired flag is part of the group key, so every row in a group writes
                    // the same value.
                    input.material_isRetired = e.material_isRetired;
                }

                rolledInputs.Add(input);
                unitOfMeasure = null;
            }
            return rolledInputs;
        }

        /// <summary>
        /// Groups applied rows by product, rate unit, invert flag, retired flag and material. Each
        /// detail's total is converted, and groups whose rate units can convert into one another
        /// share a single summary. Totals and areas are summed there, and average rates are worked
        /// out at the end.
        /// </summary>
        private static List<FarmAppliedSummary> RollUpAppliedDetail(List<FarmAppliedDetail> applied)
        {
            // unitOfMeasure starts null and is reset after each group, so GetConvertUnitRate
            // always receives null from this method.
            string unitOfMeasure = null;
            var rolledUp = new List<FarmAppliedSummary>();
            var groupedData = applied.GroupBy(x => new { x.product_id, x.product_desc, x.product_group_desc, x.applied_rate_unit, x.applied_rate_invertRate, x.material_isRetired, x.materialId })
                                        .Select(x => new { x.Key.product_id, x.Key.product_desc, x.Key.product_group_desc, x.Key.applied_rate_unit, x.Key.applied_rate_invertRate, x.Key.material_isRetired, x.Key.materialId, actuals = x.ToList() })
                                        .ToList();
            var areaUnit = ViewModelBag.GetAreaUnit();
            foreach (var product in groupedData.ToList()) {
                // The target rate unit comes from the group's first detail only.
                var convertRate = GetConvertUnitRate(product.actuals, unitOfMeasure, areaUnit);

                foreach (var appliedDetail in product.actuals) {
                    if (String.IsNullOrEmpty(unitOfMeasure))
                    { 
                        // Taken from the first detail that has a purchased unit. A null becomes
                        // "", which the emptiness test treats as unset, so the next detail tries
                        // again.
                        unitOfMeasure = appliedDetail.applied_material_purchased_unit ?? "";
                    }
                    // Writes the detail's total and converted rate before they are summed below.
                    ApplyUnits(appliedDetail, unitOfMeasure, convertRate);
                    appliedDetail.applied_display_area_unit = areaUnit;
                }
                
                // A group joins an earlier summary for the same product when the rate units can be
                // converted, for example two groups recorded in different but compatible rate
                // units.
                var summary = rolledUp.FirstOrDefault(x => x.product_id == product.product_id &&
                                                            ProductRate.CanConvert(convertRate, x.applied_rate_unit ?? ""));
                if (summary == null) {
                    // Density comes from the first detail of the group that creates the summary;
                    // later groups merged in keep it.
                    summary = new FarmAppliedSummary { material_id = product.materialId, product_id = product.product_id,
                                                        product_desc = product.product_desc, product_group_desc = product.product_group_desc,
                                                        applied_rate_unit = convertRate, applied_display_area_sum_unit = areaUnit,
                                                        applied_density_avg = product.actuals.First().applied_density,
                                                        applied_total_unit = unitOfMeasure ?? ProductRate.UnitOfMeasureFromRateUnit(convertRate),
                                                        material_is_retired = product.material_isRetired
                                     };
                    rolledUp.Add(summary);
                }

                var areaSum = product.actuals.Sum(x => x.applied_display_area);
                // Groups whose total display area is zero add neither total nor area, so they do
                // not distort the averages.
                if (areaSum > 0)
                {
                    summary.applied_total += product.actuals.Sum(actual => actual.applied_total);
                    summary.applied_display_area_sum += areaSum;
                }
                unitOfMeasure = null;
            }
            //Now that we have gathered and applied all values, let's calc avg rates
            foreach (var summary in rolledUp)
            {
                // Summaries with no area or no total keep applied_rate_avg_dec at 0.
                if (summary.applied_display_area_sum > 0 && summary.applied_total > 0)
                {
                    //AreaPerUnit (FteSize: sf/kernal), UnitPerArea (gal/acre) or unit > base unit (lb/kernal)
                    string rateUnit = (ProductRate.IsAreaPerUnit(summary.applied_rate_unit) ? summary.applied_display_area_sum_unit + "/" + summary.applied_total_unit :
                                     summary.applied_total_unit + "/" + summary.applied_display_area_sum_unit);

                    // Area-per-unit rates divide area by total; the others divide total by area. A
                    // total of 600 over 40 area units gives 15 before conversion.
                    var avgRate = (ProductRate.IsAreaPerUnit(summary.applied_rate_unit) ? summary.applied_display_area_sum / summary.applied_total :
                                      summary.applied_total / summary.applied_display_area_sum);
                    
                    // The average is built in the summary's own total and area units, then
                    // converted into the summary's rate unit, using density for mass/volume
                    // changes.
                    var rate = ProductRate.ConvertRate(rateUnit, summary.applied_rate_unit, avgRate, summary.applied_density_avg);
                    
                    summary.applied_rate_avg_dec = rate.Rate;
                
                }
            }
            return rolledUp;
        }

        /// <summary>
        /// An account WeightMetric setting of true gives "MT" and false gives "T". When the setting
        /// is unset, a farm Country containing "US" (any substring match) gives "T"; anything else,
        /// including a null Country, keeps "MT".
        /// </summary>
        public static string GetDefaultFertilizerUnit()
        {
            string unit = "MT";
            AccountSettingsViewModel vm = new AccountSettingsViewModel();
            vm.GetAllSettings(ViewModelBag.AccountId);
            if (vm.WeightMetric != null)
            {
                if (vm.WeightMetric.Value)
                {
                    unit = "MT";
                }
                else
                {
                    unit = "T";
                }
            }
            else
            {
                var farm = ViewModelBag.GetCurrentFarm();
                if ((farm.Country != null) && (farm.Country.Contains("US")))
                {
                    unit = "T";
                }
            }
            return unit;
        }
    #endregion

        /// <summary>
        /// Returns the fertilizer expense detail rows for the farm, crop year and product, queried
        /// with FarmExpenseType.FERTILIZER.
        /// </summary>
        public static List<FarmExpenseDetail> FertilizerInputData(int farmExpenseType, int farmId, int cropYear, int productId, string productUnit)
        {
            return FarmExpenseDetail.GetFertilizerExpenseDetail(FarmExpenseType.FERTILIZER, farmId, cropYear, productId)
                    .ToList();
        }

        /// <summary>
        /// Chemical expense rows. An empty unit returns them all; otherwise only rows whose
        /// quantity_uofm equals the unit exactly are kept.
        /// </summary>
        public static List<FarmExpenseDetail> PesticideInputData(int farmExpenseType, int farmId, int cropYear, int productId, string unit)
        {
            var pesticides = FarmExpenseDetail.GetPesticideExpenseDetail(FarmExpenseType.CHEMICAL, farmId, cropYear, productId);
            if (unit == "")
            {
                return pesticides;
            }
            return pesticides.Where(x => x.quantity_uofm == unit).ToList();
        }

        /// <summary>
        /// Seed expense rows, filtered by exact quantity_uofm the same way as the pesticide rows.
        /// </summary>
        public static List<FarmExpenseDetail> SeedInputData(int farmExpenseType, int farmId, int cropYear, int productId, string unit)
        {
            var seeds = FarmExpenseDetail.GetSeedExpenseDetail(FarmExpenseType.SEED, farmId, cropYear, productId);
            if (unit == "")
            {
                return seeds;
            }
            return seeds.Where(x => x.quantity_uofm == unit).ToList();
        }

        /// <summary>
        /// Builds the rate unit that a group of details is converted into. It uses the applied unit
        /// when it can convert to the purchase unit, otherwise the purchase unit. The orientation
        /// follows the first detail's rate unit: "gal" with area "ac" gives "gal/ac", or "ac/gal"
        /// for area-per-unit rates. An empty list returns null.
        /// </summary>
        private static string GetConvertUnitRate(List<FarmAppliedDetail> applied, string unitOfMeasure, string areaUnit)
        {
            string convertRate = null;
            if (applied.Any())
            {
                var appliedUnitOfMeasure = applied.First().applied_material_applied_unit;
                var purchaseUnitOfMeasure = applied.First().applied_material_purchased_unit;
                string unit = purchaseUnitOfMeasure;
                if (Unit.CanConvert(appliedUnitOfMeasure, purchaseUnitOfMeasure))
                {
                    unit = appliedUnitOfMeasure;
                }
                
                if (!ProductRate.IsAreaPerUnit(applied.First().applied_rate_unit))
                {
                    convertRate = unit + "/" + areaUnit;
                }
                else
                {
                    convertRate = areaUnit + "/" + unit;
                }
                
                // A non-empty unit replaces the result when any detail was applied in it. The
                // replacement is always unit-per-area, whatever the orientation chosen above.
                if (!string.IsNullOrEmpty(unitOfMeasure))
                {
                    //Check if we can easily add these totals together
                    var pReferance = unitOfMeasure + "/" + areaUnit;
                    if (applied.Any(x => x.applied_material_applied_unit == unitOfMeasure))
                    {
                        convertRate = pReferance;
                    }
                }
            }
            return convertRate;
        }
    }
}
