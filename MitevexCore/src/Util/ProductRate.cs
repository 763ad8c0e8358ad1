/*
 * Holds a product application rate as a rate-unit string shaped "x/y" plus a numeric value, and
 * converts between rate units, bare units of measure, per-area costs and totals. Rate units come
 * in two shapes: area per unit such as "ac/jug", where the value is the area one container covers,
 * and unit per area such as "lb/ac", where the value is the amount applied to one area unit.
 * Nearly every method splits the unit on '/' and branches on which shape it has. The arithmetic
 * between units is handed to Unit.Convert, with density, bushel-to-tonne and spray volume passed
 * along where a method takes them. Lookup tables map between full rate units and their bare
 * numerator or denominator strings. No static state is kept, and the public instance fields are
 * read by ToUnit and ToProductRate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Mitevex.Core.Util
{
    public class ProductRate
    {
        /// <summary>
        /// Number of units the rate applies to: CalculateAmount multiplies it by Rate for "x/ac"
        /// forms and divides it by Rate for container "ac/x" forms, so the default of one gives the
        /// amount for a single unit.
        /// </summary>
        public decimal UnitsAtRate = decimal.One;
        /// <summary>
        /// Rate unit string such as "lb/ac" or "ac/jug". ToUnit, ToProductRate and CalculateAmount
        /// all read it.
        /// </summary>
        public string RateUnit;
        public decimal Rate;

        /// <summary>
        /// Density passed to conversions by ToProductRate and copied into the Unit built by ToUnit.
        /// It stays zero unless the caller sets it, because neither From nor ConvertRate assigns
        /// it.
        /// </summary>
        public decimal Density;

        /// <summary>
        /// Builds a rate from a unit and a value only. UnitsAtRate keeps its default of one, and
        /// Density stays zero.
        /// </summary>
        public static ProductRate From(string rateUnit, decimal rate)
        {
            return new ProductRate
            {
                RateUnit = rateUnit,
                Rate = rate
            };
        }

        /// <summary>
        /// Converts in two or three passes. First the unit of measure (numerator for "x/ac",
        /// denominator for "ac/x") is converted. Then the area part is converted, in a direction
        /// chosen by the target's shape. The result carries only RateUnit and Rate, not density.
        /// </summary>
        public static ProductRate ConvertRate(string fromRateUnit, string toRateUnit,
            decimal rate, decimal? density = null, decimal? bushelToTonne = null)
        {
            // For "lb/ac" to "kg/ac" this converts "lb" to "kg". For "ac/jug" to "ha/jug" both
            // sides give "jug".
            decimal newRate = Unit.Convert(UnitOfMeasureFromRateUnit(fromRateUnit),
                                            UnitOfMeasureFromRateUnit(toRateUnit), rate, density, bushelToTonne);

            if (IsAreaPerUnit(toRateUnit))
            { //! rate per area, so convert area
                // Area per unit: the value is an area, so it converts in the normal direction,
                // from the source area unit to the target one.
                newRate = Unit.Convert(AreaUnitFromRateUnit(fromRateUnit),
                                        AreaUnitFromRateUnit(toRateUnit), newRate, density, bushelToTonne);
            }
            else if (IsUnitPerArea(toRateUnit))
            { //! units per area, so convert to the row area so the rate returned is correct for the new rate's area
                // The arguments are deliberately swapped (target area first) because the area sits
                // in the denominator.
                newRate = Unit.Convert(AreaUnitFromRateUnit(toRateUnit),
                                        AreaUnitFromRateUnit(fromRateUnit), newRate, density, bushelToTonne);
            }
            else
            { //! neither case, so convert with new rate units
                // Here the full rate-unit strings go to Unit.Convert without density or
                // bushel-to-tonne.
                newRate = Unit.Convert(fromRateUnit, toRateUnit, newRate);
            }

            return new ProductRate
            {
                RateUnit = toRateUnit,
                Rate = newRate
            };
        }

        /// <summary>
        /// True for units starting with "ac/" or "ha/", ignoring case, such as "AC/jug". A null
        /// unit gives false.
        /// </summary>
        public static bool IsAreaPerUnit(string rateUnit)
        {
            return rateUnit != null && rateUnit.StartsWith("ac/", StringComparison.OrdinalIgnoreCase) || 
                rateUnit != null && rateUnit.StartsWith("ha/", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True for units ending with "/ac" or "/ha", ignoring case. Units such as "ml/bu" or
        /// "oz/cwt" match neither this nor IsAreaPerUnit.
        /// </summary>
        public static bool IsUnitPerArea(string rateUnit)
        {
            return rateUnit != null && rateUnit.EndsWith("/ac", StringComparison.OrdinalIgnoreCase)
                || rateUnit != null && rateUnit.EndsWith("/ha", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Test conversion of a value of one with density one. It reports true only when the
        /// converted rate comes out positive.
        /// </summary>
        public static bool CanConvert(string fromRateUnit, string toRateUnit)
        {
            return ConvertRate(fromRateUnit, toRateUnit, decimal.One, 1).Rate > decimal.Zero;
        }

        /// <summary>
        /// Converts this instance's rate using its own Density. No bushel-to-tonne factor is
        /// passed.
        /// </summary>
        public ProductRate ToProductRate(string newRateUnit)
        {
            return ConvertRate(RateUnit, newRateUnit, Rate, Density);
        }

        /// <summary>
        /// Produces a plain quantity. The unit comes from UnitOfMeasureFromRateUnit, and the amount
        /// comes from CalculateAmount for the current RateUnit and UnitsAtRate.
        /// </summary>
        public Unit ToUnit()
        {
            var unitOfMeasure = UnitOfMeasureFromRateUnit(RateUnit);
            return new Unit
            {
                UnitOfMeasure = unitOfMeasure,
                Amount = CalculateAmount(RateUnit),
                Density = Density
            };
        }

        /// <summary>
        /// Builds the Unit first, then lets Unit.ToUnit convert it to the requested unit of
        /// measure.
        /// </summary>
        public Unit ToUnit(string newUnitOfMeasure)
        {
            return ToUnit().ToUnit(newUnitOfMeasure);
        }

        /// <summary>
        /// Recognises only the listed rate units, compared ignoring case. Any other unit, including
        /// "ac/barrel" or a null unit, yields zero.
        /// </summary>
        private decimal CalculateAmount(string rateUnit)
        {

            // Container forms divide instead. For example, Rate 20 with "ac/jug" and UnitsAtRate 1
            // gives 1 / 20 = 0.05 jugs. A Rate of zero or less returns zero, which avoids dividing
            // by zero.
            if (string.Equals(rateUnit, "ac/cs", StringComparison.OrdinalIgnoreCase))
            {
                return Rate > decimal.Zero ? UnitsAtRate / Rate : decimal.Zero;
            }

            if (string.Equals(rateUnit, "ac/jug", StringComparison.OrdinalIgnoreCase))
            {
                return Rate > decimal.Zero ? UnitsAtRate / Rate : decimal.Zero;
            }

            if (string.Equals(rateUnit, "ac/pouch", StringComparison.OrdinalIgnoreCase))
            {
                return Rate > decimal.Zero ? UnitsAtRate / Rate : decimal.Zero;
            }

            if (string.Equals(rateUnit, "ac/tote", StringComparison.OrdinalIgnoreCase))
            {
                return Rate > decimal.Zero ? UnitsAtRate / Rate : decimal.Zero;
            }

            if (string.Equals(rateUnit, "ac/bag", StringComparison.OrdinalIgnoreCase))
            {
                return Rate > decimal.Zero ? UnitsAtRate / Rate : decimal.Zero;
            }

            // Amount-per-area and other "x/y" forms scale linearly. For example, Rate 2 with
            // "bags/ac" and UnitsAtRate 50 gives 100.
            if (string.Equals(rateUnit, "bags/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "boxes/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "bu/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "cwt/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "fl oz/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "fl. oz/acre", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "g/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "gm/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "g/100kg", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "gal/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "kg/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "l/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "lb/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "ml/100 meters", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "ml/bu", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "ml/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "MT/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "oz/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "oz/cwt", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "Plants/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "Plants/ha", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "plants/sq.ft.", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "pt/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "qt/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "Seeds/ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "Seeds/ha", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "T/Ac", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }

            if (string.Equals(rateUnit, "T/ha", StringComparison.OrdinalIgnoreCase))
            {
                return Rate * UnitsAtRate;
            }


            // Unknown rate unit, so no amount can be derived.
            return decimal.Zero;
        }

        /// <summary>
        /// Returns the product part of a rate unit. "gm/ac" gives "gm" because it ends in "/ac".
        /// "ac/cs" gives "cs" because it starts with "ac/". Any other two-part unit, such as
        /// "ml/bu", gives its first part "ml". Null or empty gives "". A unit without exactly one
        /// '/' is returned whole.
        /// </summary>
        public static string UnitOfMeasureFromRateUnit(string rateUnit)
        {
            if (string.IsNullOrEmpty(rateUnit))
            {
                return "";
            }

            var parts = rateUnit.Split('/');
            if (parts.Length == 2)
            {
                // form x/y (e.g. ac/cs, gm/ac)

                if (IsUnitPerArea(rateUnit))
                {
                    // Checked before IsAreaPerUnit, so a unit matching both shapes, such as
                    // "ac/ha", returns its first part.
                    return parts[0];
                }
                else if (IsAreaPerUnit(rateUnit))
                {
                    return parts[1];
                }

                return parts[0];
            }

            // This should never happen, all rate units are in form x/y
            return rateUnit;
        }

        /// <summary>
        /// Maps each entry through the single-string overload, keeping order and length. Duplicates
        /// stay duplicates.
        /// </summary>
        public static List<string> UnitOfMeasureFromRateUnit(List<string> rateUnits)
        {
            var ret = new List<string>();
            foreach (var rateUnit in rateUnits)
            {
                ret.Add(UnitOfMeasureFromRateUnit(rateUnit));
            }
            return ret;
        }

        /// <summary>
        /// <para>Get the IxdaTix rate that corresponds to the given unit of measure</para>
        /// </summary>
        public static string RateFromUnitOfMeasure(string unitOfMeasure)
        {
            // Exact, case-sensitive matches only. Many units share the result "ac", so this
            // mapping cannot be reversed uniquely. Anything unlisted returns an empty string.
            if (unitOfMeasure == "ac/cs") return "cs";
            if (unitOfMeasure == "ac/jug") return "jug";
            if (unitOfMeasure == "ac/pouch") return "pouch";
            if (unitOfMeasure == "ac/tote") return "tote";
            if (unitOfMeasure == "ac/bag") return "bag";
            if (unitOfMeasure == "ac/barrel") return "barrel";
            if (unitOfMeasure == "bags/ac") return "ac";
            if (unitOfMeasure == "boxes/ac") return "ac";
            if (unitOfMeasure == "bu/ac") return "ac";
            if (unitOfMeasure == "cwt/ac") return "ac";
            if (unitOfMeasure == "oz/cwt") return "cwt";
            if (unitOfMeasure == "fl oz/cwt") return "cwt";
            if (unitOfMeasure == "fl oz/ac") return "ac";
            if (unitOfMeasure == "fl oz/100gal") return "100gal";
            if (unitOfMeasure == "fl. oz/acre") return "acre";
            if (unitOfMeasure == "g/100kg") return "100kg";
            if (unitOfMeasure == "gal/ac") return "ac";
            if (unitOfMeasure == "gm/ac") return "ac";
            if (unitOfMeasure == "kg/ac") return "ac";
            if (unitOfMeasure == "l/ac") return "ac";
            if (unitOfMeasure == "lb/ac") return "ac";
            if (unitOfMeasure == "ml/100 meters") return "100 meters";
            if (unitOfMeasure == "ml/bu") return "bu";
            if (unitOfMeasure == "ml/ac") return "ac";
            if (unitOfMeasure == "MT/ac") return "ac";
            if (unitOfMeasure == "oz/ac") return "ac";
            if (unitOfMeasure == "Plants/ac") return "ac";
            if (unitOfMeasure == "Plants/ha") return "ha";
            if (unitOfMeasure == "plants/sq.ft.") return "sq.ft.";
            if (unitOfMeasure == "pt/ac") return "ac";
            if (unitOfMeasure == "qt/ac") return "ac";
            if (unitOfMeasure == "Seeds/ac") return "ac";
            if (unitOfMeasure == "Seeds/ha") return "ha";
            if (unitOfMeasure == "T/Ac") return "Ac";
            if (unitOfMeasure == "T/ha") return "ha";
            if (unitOfMeasure == "g/ac") return "ac";

            return string.Empty;
        }


        /// <summary>
        /// Returns "ac" or "ha" when the unit starts with either, ignoring case; otherwise it
        /// returns the second part. For example, "ac/jug" gives "ac", "lb/ha" gives "ha", and
        /// "ml/bu" gives "bu" even though that is not an area. Null, empty, or a unit without
        /// exactly one '/' gives "".
        /// </summary>
        public static string AreaUnitFromRateUnit(string rateUnit)
        {
            if (string.IsNullOrEmpty(rateUnit))
            {
                return "";
            }

            var parts = rateUnit.Split('/');
            if (parts.Length == 2)
            {
                // form x/y (e.g. ac/cs, gm/ac)

                // form ac/x or ha/x
                if (String.Equals(parts[0], "ac", StringComparison.OrdinalIgnoreCase)
                    || String.Equals(parts[0], "ha", StringComparison.OrdinalIgnoreCase))
                {
                    return parts[0];
                }

                // form x/ac or x/ha
                return parts[1];
            }

            // can't parse rate unit
            return "";
        }

        /// <summary>
        /// Works out cost per areaUnit. It first converts cost into the rate's own unit, then
        /// combines that with the rate according to the rate unit's shape. A missing rate or cost,
        /// a non-positive converted cost or rate, or a malformed unit returns null.
        /// </summary>
        public static decimal? AreaCostFromRateAndCost(decimal? rate, string rateUnit,
            decimal? cost, string costUnit, string areaUnit,
            decimal? density = null, decimal? bushelToTonne = null)
        {
            decimal? rateCost = null;

            if (!rate.HasValue || !cost.HasValue)
                return null;

            /// convert cost to rateCost using rateUnit
            rateCost = ConvertUnitToRateUnit(cost, costUnit, rateUnit, density);

            // A null rateCost compares as false here, so failed conversions fall through to the
            // null return.
            if (rateCost > decimal.Zero)
            {
                var parts = rateUnit.Split('/');
                if (parts.Length == 2 && rate > decimal.Zero)
                {
                    var rateAreaUnit = parts[1];

                    // form ac/x or ha/x
                    if (String.Equals(parts[0], "ac", StringComparison.OrdinalIgnoreCase)
                        || String.Equals(parts[0], "ha", StringComparison.OrdinalIgnoreCase))
                    {
                        rateAreaUnit = parts[0];
                        // Area per unit: cost per area is the cost per container divided by the
                        // area one container covers. For example, 20 per jug at 4 ac/jug gives 5
                        // per acre, which is then converted from "ac" to areaUnit.
                        return Unit.Convert(areaUnit, rateAreaUnit, rateCost.Value / rate.Value, density ?? 0);
                    }
                    else // form x/ac or x/ha
                    {
                        // Unit per area: for example, 2 lb/ac at 3 per lb gives 6 per acre, which
                        // is then converted to the requested area unit.
                        return Unit.Convert(areaUnit, rateAreaUnit, rate.Value * rateCost.Value, density ?? 0);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Calculate total material given application rate and area.
        /// </summary>
        /// <param name="rate">Material application rate</param>
        /// <param name="rateUnit">Material application unit</param>
        /// <param name="area">Total area</param>
        /// <param name="areaUnit">Area unit</param>
        /// <returns>Total material application</returns>
        public static Unit TotalFromRateAndArea(decimal? rate, string rateUnit, decimal? area, string areaUnit,
            decimal? density = null, decimal? bushelToTonne = null, decimal? sprayVolume = null, string sprayVolumeUnit = null)
        {
            // Stays nullable because area is nullable. A null area makes total null, and the Unit
            // then records an amount of zero.
            decimal? total = decimal.Zero;

            // convert rate to area (for spray volume calculation)
            var rateAreaRate = ConvertRateUnitToAreaUnit(rate, rateUnit, areaUnit, sprayVolume, sprayVolumeUnit);

            // Only positive factors proceed. A null or zero factor from ConvertRateUnitToAreaUnit,
            // including a malformed rate unit, ends in an empty Unit.
            if (rateAreaRate > decimal.Zero)
            {
                var parts = rateUnit.Split('/');
                var unitOfMeasure = parts[0];

                // form ac/x or ha/x
                if (String.Equals(parts[0], "ac", StringComparison.OrdinalIgnoreCase)
                    || String.Equals(parts[0], "ha", StringComparison.OrdinalIgnoreCase))
                {
                    // Area per unit: the result is counted in containers. For example, 100 ac at
                    // 20 ac/jug gives 100 / 20 = 5 units of "jug".
                    unitOfMeasure = parts[1];
                    total = area / rateAreaRate;
                }
                else // form x/ac or x/ha
                {
                    // Unit per area: for example, 2 gal/ac over 100 ac gives 200 "gal".
                    total = rateAreaRate * area;
                }

                return new Unit { Amount = total ?? 0, UnitOfMeasure = unitOfMeasure, Density = density ?? 0, BushelToTonne = bushelToTonne ?? 0 };

            }

            return new Unit();
        }     

        /// <summary>
        /// Calculate rate given total amount and area of a material.
        /// </summary>
        /// <param name="material">Total of material applied</param>
        /// <param name="materialUnit">material unit</param>
        /// <param name="area">Total area covered</param>
        /// <param name="areaUnit">area unit</param>
        /// <param name="rateUnit">rate unit</param>
        /// <returns>Material application rate converted to rate unit</returns>
        public static decimal? CalculateRateFromMaterialAndArea(
            decimal? material, string materialUnit,
            decimal? area, string areaUnit, string rateUnit,
            decimal? sprayVolume = null, string sprayVolumeUnit = null)
        {
            // Converting a value of one yields the bare area factor, which the raw rate is then
            // divided by.
            int ixdaTixUnitValue = 1; // use 1 as value for conversion

            // Null rate units and zero area return zero rather than dividing. A null area is not
            // caught here and carries null through the arithmetic.
            if (rateUnit == null || area == decimal.Zero)
                return decimal.Zero; // can't calculate

            var rateParts = rateUnit.Split('/');
            if (rateParts.Length == 2)
            {
                var rateUnitPart = rateParts[0]; // unit part of rate unit (the x of x/y)

                decimal? rate;

                // This shape test is case-sensitive, unlike the ignore-case tests in the other
                // methods, so "AC/jug" takes the unit-per-area branch.
                if (rateUnitPart == "ha" || rateUnitPart == "ac")
                {
                    // rate is form ac/x or ha/x
                    if (material == decimal.Zero)
                        return decimal.Zero; // can't calculate
                    // Area per unit divides area by material. For example, 100 ac over 5 jugs
                    // gives 20 ac/jug. A material of zero returned zero just above.
                    rate = area / material;
                }
                else
                {
                    // rate is form x/ac or x/ha
                    rate = material / area;
                }

                // convert raw rate (in terms of rate form) to rate unit form
                rate = ConvertUnitToRateUnit(rate, materialUnit, rateUnit);

                // convert rate area to the given area unit
                var rateAreaRate = ConvertRateUnitToAreaUnit(ixdaTixUnitValue, rateUnit, areaUnit, sprayVolume, sprayVolumeUnit);

                // A null or non-positive factor returns zero. A null rate from the unit conversion
                // makes the result null.
                if (rateAreaRate > decimal.Zero)
                {
                    return rate / rateAreaRate;
                }

                return decimal.Zero;
            }

            return decimal.Zero;
        }

        /// <summary>
        /// Converts an amount expressed in fromUnit into the numerator unit of rateUnit. For "ac/x"
        /// rates, the roles are switched so that the conversion runs between the caller's unit and
        /// the rate's denominator. Returns null for a null amount, an empty rate unit, or a unit
        /// without exactly one '/'.
        /// </summary>
        public static decimal? ConvertUnitToRateUnit(decimal? amount, string fromUnit, string rateUnit, decimal? density = null)
        {
            if (amount == null || string.IsNullOrEmpty(rateUnit))
                return null;

            var rateParts = rateUnit.Split('/');
            // rateUnit must be in form x/x or there's a problem
            if (rateParts.Length == 2)
            {
                var toUnit = rateParts[0];

                // form ac/x or ha/x
                if (string.Equals(rateParts[0], "ac", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(rateParts[0], "ha", StringComparison.OrdinalIgnoreCase))
                {
                    // For "ac/jug" with fromUnit "cs", this becomes toUnit "cs" and fromUnit
                    // "jug".
                    toUnit = fromUnit;
                    fromUnit = rateParts[1];
                }
                // Weight-to-volume pairs need density. Without it the method returns null instead
                // of calling Unit.Convert.
                if (Unit.IsWeight(fromUnit) && Unit.IsVolume(toUnit))
                {
                    if (density == null)
                    {
                        return null;
                    }
                    return Unit.Convert("lb", fromUnit, amount.Value) * Unit.Convert(toUnit, "gal", density.Value);
                }
                // The target unit is passed first, the reverse of the argument order ConvertRate
                // uses.
                return Unit.Convert(toUnit, fromUnit, amount.Value, density ?? 0);
            }

            return null; // can't convert
        }


        /// <summary>
        /// Converts a rate unit to an area unit. This is called to calculcate rates and totals. In
        /// some cases, the rate units need conversions beyond just the units of both elements.
        /// For instance, when computing a rate unit x/gal, to get ac/gal, conversion of gal to
        /// ac requires use of the spray volume.
        /// </summary>
        public static decimal? ConvertRateUnitToAreaUnit(
            decimal? rate, string rateUnit, string areaUnit, decimal? sprayVolume = null, string sprayVolumeUnit = null)
        {
            // Returns the factor for applying a rate over areaUnit. It returns null for empty
            // units, and also for a unit without exactly one '/'.
            if (string.IsNullOrEmpty(rateUnit) || string.IsNullOrEmpty(areaUnit))
                return null;

            var parts = rateUnit.Split('/');
            // rateUnit must be in form x/x or there's a problem
            if (parts.Length == 2)
            {
                var toUnit = areaUnit;
                var fromUnit = parts[1];

                // form ac/x or ha/x
                if (string.Equals(parts[0], "ac", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(parts[0], "ha", StringComparison.OrdinalIgnoreCase))
                {
                    // Area per unit: the conversion goes from the requested area unit to the
                    // rate's own "ac" or "ha".
                    toUnit = parts[0];
                    fromUnit = areaUnit;
                }

                // Volume denominators such as "100gal" go through the spray volume, but only when
                // both spray values are supplied. Otherwise they fall through to a plain unit
                // conversion.
                if (IsRatePerVolume(fromUnit) && sprayVolume != null && sprayVolumeUnit != null)
                {
                    return CalculateFromSprayVolume(rate, fromUnit, sprayVolume, sprayVolumeUnit);
                }
                // form x/ac or x/ha
                return Unit.Convert(toUnit, fromUnit, rate.Value);
            }

            return null; // can't convert
        }

        /// <summary>
        /// Matches four volume denominators, ignoring case by lowercasing first.
        /// </summary>
        public static bool IsRatePerVolume(string dUnit)
        {
            dUnit = dUnit.ToLower();
            return dUnit == "100gal" || dUnit == "gal" ||
                    dUnit == "100l" || dUnit == "l";
        }

        /// <summary>
        /// given a denominator unit (e.g. 100gal), calculate the corresponding acre area
        /// using the spray volume.   e.g. to convert fl oz/100gal to fl oz/acre, one needs
        /// to know the spray volume
        /// </summary>
        public static decimal? CalculateFromSprayVolume(decimal? sVal, string dUnit,
            decimal? sprayVolume, string sprayVolumeUnit)
        {
            // Returns null when either spray value is missing. It also returns null for any spray
            // unit other than "gal" and for any denominator outside the four handled below.
            if (sprayVolume == null || string.IsNullOrEmpty(sprayVolumeUnit))
                return null;

            dUnit = dUnit.ToLower();
            var sUnit = sprayVolumeUnit.ToLower();
            var sVolume = sprayVolume.Value;
            // fl oz/100gal to fl oz/gal * gal/100gal * 
            if (dUnit == "100gal")
            {
                if (sUnit == "gal")
                {
                    // For example, 8 fl oz/100gal with a 50 gal spray volume gives 8 × 50 / 100 =
                    // 4.
                    return sVal.GetValueOrDefault() * (sVolume / 100m); // e.g. sVol 50gal/ac * fl oz/100gal => fl oz/ac
                }
            }
            else if (dUnit == "100l")
            {
                if (sUnit == "gal")
                {
                    // The spray volume is first turned into litres with Unit.Convert, then divided
                    // by 100 to match the "100l" denominator.
                    return sVal.GetValueOrDefault() * (Unit.Convert("gal", "l", sVolume) / 100m);
                }
            }
            else if (dUnit == "gal")
            {
                if (sUnit == "gal")
                {
                    // The rate is per single gallon, so it is multiplied by the whole spray
                    // volume. A null sVal counts as zero.
                    return sVal.GetValueOrDefault() * sVolume;
                }
            }
            else if (dUnit == "l")
            {
                if (sUnit == "gal")
                {
                    return sVal.GetValueOrDefault() * (Unit.Convert("gal", "l", sVolume));
                }
            }

            return null;
        }

        /// <summary>
        /// Maps a bare unit back to a full rate unit using exact, case-sensitive matches. "Plants"
        /// and "plants" therefore map to different units, and "ac" maps to "bags/ac". Some results,
        /// such as "T(DM)" and "Bale", contain no '/'. Unknown input returns an empty string.
        /// </summary>
        public static string UnitOfMeasureFromRate(string rate)
        {
            if (rate == "cs") return "ac/cs";
            if (rate == "jug") return "ac/jug";
            if (rate == "pouch") return "ac/pouch";
            if (rate == "tote") return "ac/tote";
            if (rate == "bag") return "ac/bag";
            if (rate == "ac") return "bags/ac";
            if (rate == "bu") return "bu/ac";
            if (rate == "cwt") return "cwt/ac";
            if (rate == "fl oz") return "fl oz/ac";
            if (rate == "fl. oz") return "fl oz/acre";
            if (rate == "g") return "g/100kg";
            if (rate == "gal") return "gal/ac";
            if (rate == "gm") return "gm/ac";
            if (rate == "kg") return "kg/ac";
            if (rate == "l") return "l/ac";
            if (rate == "lb") return "lb/ac";
            if (rate == "ml") return "ml/100 meters";
            if (rate == "MT") return "MT/ac";
            if (rate == "oz") return "oz/ac";
            if (rate == "Plants") return "Plants/ac";
            if (rate == "plants") return "plants/sq.ft.";
            if (rate == "pt") return "pt/ac";
            if (rate == "qt") return "qt/ac";
            if (rate == "Seeds") return "Seeds/ac";
            if (rate == "T") return "T/Ac";
            if (rate == "T(DM)") return "T(DM)";
            if (rate == "Bale") return "Bale";
            if (rate == "ksds") return "ksds/ac";

            return string.Empty;
        }

        /// <summary>
        /// <para>Builds a rate unit from a unit of measure</para> 
        /// value returned will be ac/x for container units, x/ac otherwise
        /// </summary>
        public static string RateUnitFromUnitOfMeasure(string unitOfMeasure)
        {
            // Container names compare ignoring case, and the caller's spelling is kept, so "JUG"
            // becomes "ac/JUG".
            if (string.Equals(unitOfMeasure, "cs",  StringComparison.OrdinalIgnoreCase) ||
                string.Equals(unitOfMeasure, "jug", StringComparison.OrdinalIgnoreCase) ||
                string.Equals(unitOfMeasure, "pouch", StringComparison.OrdinalIgnoreCase) ||
                string.Equals(unitOfMeasure, "tote", StringComparison.OrdinalIgnoreCase) ||
                string.Equals(unitOfMeasure, "bag", StringComparison.OrdinalIgnoreCase))
            {
                return "ac/" + unitOfMeasure;
            }

            // Every other value gets the per-acre suffix. Because a null string concatenates as
            // empty, null becomes "/ac".
            return unitOfMeasure + "/ac";
        }
    }
}
