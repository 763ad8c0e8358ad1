/*
 * Converts quantities between weight, volume, area, depth, seed-count and bushel units, and
 * derives purchase-to-applied conversion factors from stored unit and material records. A Unit
 * instance carries an amount, its unit string, and the density and bushel factor that cross-domain
 * conversions need. ToUnit and TryToUnit hand these to the static Convert, which normalizes
 * spellings through GetUnitOfMeasureToYieldUnit, routes bushels through metric tonnes, and then
 * lets ConvertInternal walk a long chain of string tests where the first matching pair wins. Area
 * pairs are delegated to ConvertArea, which also backs the square-metre display and storage
 * helpers. A result of 0 stands for an unsupported pair, and TryToUnit and CanConvert rely on
 * that; the factor methods at the end look units up by abbreviation or ID, compare their domains,
 * and in the material overload read the current farm from ViewModelBag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core.Util
{
	public class Unit
	{
		public enum AreaUnits { ac, ha }

		public enum UnitOfVolme { lb, kg }

		/// <summary>
		/// The quantity expressed in UnitOfMeasure; TryToUnit treats a positive Amount that
		/// converts to 0 as a failed conversion.
		/// </summary>
		public decimal Amount;

		/// <summary>
		/// Passed to Convert for volume-to-weight pairs, where it multiplies a gallon figure to
		/// give pounds; zero, the default, makes those routes return 0 and keeps the
		/// weight-to-volume routes from applying.
		/// </summary>
		public decimal Density;

		/// <summary>
		/// Divisor that turns bushels into metric tonnes and multiplier for the reverse; when it is
		/// zero, every conversion between bu and a different unit returns 0.
		/// </summary>
		public decimal BushelToTonne;

		/// <summary>
		/// Starts empty; an empty unit converts to 0 unless the target is also empty, because equal
		/// names return the amount unchanged.
		/// </summary>
		public string UnitOfMeasure = string.Empty;

		public const double acresToSquareMeteres = 4046.85642;
		public const double feetToMeteres = 0.3048;
		public const double acresToSquareFeet = 43560;

		#region Creations

		/// <summary>
		/// Missing rate, density or units-at-rate become 0 through GetValueOrDefault, and the Unit
		/// itself is built by ProductRate.ToUnit through the overload below.
		/// </summary>
		public static Unit FromRate(string unitOfMeasure, decimal? rate, decimal? density, decimal? unitsAtRate)
		{
			return FromRate(new ProductRate
			{
				RateUnit = unitOfMeasure,
				Rate = rate.GetValueOrDefault(),
				Density = density.GetValueOrDefault(),
				UnitsAtRate = unitsAtRate.GetValueOrDefault()
			});
		}

		public static Unit FromRate(ProductRate productRate)
		{
			return productRate.ToUnit();
		}

		/// <summary>
		/// Leaves Density and BushelToTonne at zero, so conversions that need either, such as gal
		/// to MT or bu to kg, give 0 for the resulting Unit.
		/// </summary>
		public static Unit FromAmount(string unitOfMeasure, decimal? amount)
		{
			return new Unit
			{
				UnitOfMeasure = unitOfMeasure,
				Amount = amount.GetValueOrDefault()
			};
		}

		/// <summary>
		/// Like the overload above but also carries density and bushel factor; null values become
		/// 0, which disables the conversions that depend on them.
		/// </summary>
		public static Unit FromAmount(string unitOfMeasure, decimal? amount, decimal? density, decimal? bushelToTonne = null)
		{
			return new Unit
			{
				UnitOfMeasure = unitOfMeasure,
				Amount = amount.GetValueOrDefault(),
				Density = density.GetValueOrDefault(),
				BushelToTonne = bushelToTonne.GetValueOrDefault()
			};
		}
		#endregion
		#region Conversions

		/// <summary>
		/// The returned Unit holds only the new unit and the converted amount; Density and
		/// BushelToTonne are reset to zero, so converting that result again across bushels or
		/// between volume and weight yields 0. An unsupported pair gives Amount 0 rather than an
		/// exception.
		/// </summary>
		public Unit ToUnit(string newUnitOfMeasure)
		{
			return new Unit
			{
				UnitOfMeasure = newUnitOfMeasure,
				Amount = Convert(UnitOfMeasure, newUnitOfMeasure, Amount, Density, BushelToTonne)
			};
		}

		/// <summary>
		/// Works on the unit passed by reference, not on this instance; the reference is replaced
		/// only on success, so on false the caller keeps the original object.
		/// </summary>
		public bool TryToUnit(string newUnitOfMeasure, ref Unit unit)
		{
			var convertedUnit = unit.ToUnit(newUnitOfMeasure);
			// A positive amount that converts to 0 marks an unsupported pair or a missing density
			// or bushel factor. Zero or negative amounts skip this test and always succeed.
			if (unit.Amount > 0 && convertedUnit.Amount == 0)
			{
				return false;
			}
			unit = convertedUnit;
			return true;
		}

        /// <summary>
        /// Probes with an amount of 1 so that a 0 result can only mean failure: gal to MT with no
        /// density converts 1 gal to 0 and returns false, while lb to kg gives 0.45359237 and
        /// returns true.
        /// </summary>
        public static bool CanConvert(string unitOfMeasure, string newUnitOfMeasure, decimal? density = null, decimal? bushelToTonne = null)
        {
            var unit = FromAmount(unitOfMeasure, 1, density, bushelToTonne);
            var convertedUnit = unit;
            return convertedUnit.TryToUnit(newUnitOfMeasure, ref convertedUnit);
        }

		/// <summary>
		/// Both names are normalized first, so display spellings such as lbs, ton, t and g are
		/// accepted. Pairs involving bu are handled here with bushelToTonne; every other pair goes
		/// to ConvertInternal with a null density treated as 0.
		/// </summary>
		public static decimal Convert(string fromUnit, string toUnit, decimal value, decimal? density = null, decimal? bushelToTonne = null)
		{
			fromUnit = CleanUnit(fromUnit);
			toUnit = CleanUnit(toUnit);

			//Bu applications will be converted into MT (Tonne) and weight conversions proceeds.
			if (string.Equals(fromUnit, "bu", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(toUnit, "bu", StringComparison.OrdinalIgnoreCase))
			{
				// Two bushel units return the value untouched even when the bushel factor is zero.
				if (string.Equals(fromUnit, toUnit, StringComparison.OrdinalIgnoreCase))
					return value;

				//Invalid bushel to tonne factor
				if (bushelToTonne.GetValueOrDefault() == 0)
					return 0;

				if (string.Equals(fromUnit, "bu", StringComparison.OrdinalIgnoreCase))
				{
					// Bushels are divided by the factor to give metric tonnes, then converted
					// onward: 100 bu with a factor of 40 gives 2.5 MT, so bu to kg returns 2500.
					return ConvertInternal("MT", toUnit, value / bushelToTonne.GetValueOrDefault(), 0);
				}
				else
				{
					// The reverse path goes into metric tonnes first and multiplies by the factor:
					// 2500 kg is 2.5 MT, and with a factor of 40 that is 100 bu. Density is 0 on
					// both paths, so volume units on either side of a bushel conversion give 0.
					return ConvertInternal(fromUnit, "MT", value, 0) * bushelToTonne.GetValueOrDefault();
				}
			}

			return ConvertInternal(fromUnit, toUnit, value, density.GetValueOrDefault());
		}

		/// <summary>
		/// The blocks below are tested in order and the first block that returns decides the
		/// result; a pair no block handles falls through to 0. Several targets, such as kg and l,
		/// are tested in more than one block, so reordering blocks can change which formula serves
		/// a pair.
		/// </summary>
		private static decimal ConvertInternal(string fromUnit, string toUnit, decimal value, decimal density = 0)
		{
			// Equal names, including two nulls, return the value unchanged before the empty check;
			// the test ignores case, so "KG" to "kg" needs no factor.
			if (string.Equals(fromUnit, toUnit, StringComparison.OrdinalIgnoreCase))
				return value;

			// Only one side can be null or empty at this point, and such a pair converts to 0.
			if (string.IsNullOrEmpty(fromUnit) || string.IsNullOrEmpty(toUnit))
				return 0;

			// for weight conversions
			if (string.Equals(toUnit, "MT", StringComparison.OrdinalIgnoreCase))
			{
				// Weight routes go through lb or kg where no direct helper exists: 16 oz to MT
				// becomes 1 lb through OzToLb and then 0.00045359237 MT through LbToMt.
				if (string.Equals(fromUnit, "lb", StringComparison.OrdinalIgnoreCase))
				{
					return LbToMt(value);
				}
				if (string.Equals(fromUnit, "oz", StringComparison.OrdinalIgnoreCase))
				{
					return LbToMt(OzToLb(value));
				}
				if (string.Equals(fromUnit, "kg", StringComparison.OrdinalIgnoreCase))
				{
					return KgToMt(value);
				}
				if (string.Equals(fromUnit, "T", StringComparison.OrdinalIgnoreCase))
				{
					return TToMt(value);
				}
				if (string.Equals(fromUnit, "cwt", StringComparison.OrdinalIgnoreCase))
				{
					return LbToMt(CwtToLb(value));
				}
				if (string.Equals(fromUnit, "gm", StringComparison.OrdinalIgnoreCase))
				{
					return KgToMt(GmToKg(value));
				}
				if (string.Equals(fromUnit, "g", StringComparison.OrdinalIgnoreCase))
				{
					return KgToMt(GmToKg(value));

				}
			}
			// 2000 lb gives 1 T through LbToT, and 1 MT gives 1.10231 T through MtToT.
			if (string.Equals(toUnit, "T", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "lb", StringComparison.OrdinalIgnoreCase))
				{
					return LbToT(value);
				}
				if (string.Equals(fromUnit, "oz", StringComparison.OrdinalIgnoreCase))
				{
					return LbToT(OzToLb(value));
				}
				if (string.Equals(fromUnit, "kg", StringComparison.OrdinalIgnoreCase))
				{
					return KgToT(value);
				}
				if (string.Equals(fromUnit, "MT", StringComparison.OrdinalIgnoreCase))
				{
					return MtToT(value);
				}
				if (string.Equals(fromUnit, "cwt", StringComparison.OrdinalIgnoreCase))
				{
					return LbToT(CwtToLb(value));
				}
				if (string.Equals(fromUnit, "gm", StringComparison.OrdinalIgnoreCase))
				{
					return KgToT(GmToKg(value));
				}
				if (string.Equals(fromUnit, "g", StringComparison.OrdinalIgnoreCase))
				{
					return KgToT(GmToKg(value));

				}
			}
			// 1 T gives 2000 lb through TToLb, and 1 cwt gives 100 lb through CwtToLb.
			if (string.Equals(toUnit, "lb", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "oz", StringComparison.OrdinalIgnoreCase))
				{
					return OzToLb(value);
				}
				if (string.Equals(fromUnit, "kg", StringComparison.OrdinalIgnoreCase))
				{
					return KgToLb(value);
				}
				if (string.Equals(fromUnit, "MT", StringComparison.OrdinalIgnoreCase))
				{
					return MtToLb(value);
				}
				if (string.Equals(fromUnit, "cwt", StringComparison.OrdinalIgnoreCase))
				{
					return CwtToLb(value);
				}
				if (string.Equals(fromUnit, "T", StringComparison.OrdinalIgnoreCase))
				{
					return TToLb(value);
				}
				if (string.Equals(fromUnit, "gm", StringComparison.OrdinalIgnoreCase))
				{
					return KgToLb(GmToKg(value));
				}
				if (string.Equals(fromUnit, "g", StringComparison.OrdinalIgnoreCase))
				{
					return KgToLb(GmToKg(value));

				}
			}
			if (string.Equals(toUnit, "kg", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "lb", StringComparison.OrdinalIgnoreCase))
				{
					return LbToKg(value);
				}
				if (string.Equals(fromUnit, "oz", StringComparison.OrdinalIgnoreCase))
				{
					return LbToKg(OzToLb(value));
				}
				if (string.Equals(fromUnit, "MT", StringComparison.OrdinalIgnoreCase))
				{
					return MtToKg(value);
				}
				if (string.Equals(fromUnit, "gm", StringComparison.OrdinalIgnoreCase))
				{
					return GmToKg(value);
				}
				if (string.Equals(fromUnit, "g", StringComparison.OrdinalIgnoreCase))
				{
					return GmToKg(value);

				}
				if (string.Equals(fromUnit, "cwt", StringComparison.OrdinalIgnoreCase))
				{
					return LbToKg(CwtToLb(value));
				}
				if (string.Equals(fromUnit, "T", StringComparison.OrdinalIgnoreCase))
				{
					return TToKg(value);
				}
			}
			// Grams from pounds use LbToGm's factor of 453.592, so 2 lb gives 907.184 gm, while kg
			// to gm multiplies by exactly 1000.
			if (string.Equals(toUnit, "gm", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "lb", StringComparison.OrdinalIgnoreCase))
				{
					return LbToGm(value);
				}
				if (string.Equals(fromUnit, "oz", StringComparison.OrdinalIgnoreCase))
				{
					return LbToGm(OzToLb(value));
				}
				if (string.Equals(fromUnit, "MT", StringComparison.OrdinalIgnoreCase))
				{
					return MtToGm(value);
				}
				if (string.Equals(fromUnit, "kg", StringComparison.OrdinalIgnoreCase))
				{
					return KgToGm(value);
				}
				if (string.Equals(fromUnit, "cwt", StringComparison.OrdinalIgnoreCase))
				{
					return LbToGm(CwtToLb(value));
				}
				if (string.Equals(fromUnit, "T", StringComparison.OrdinalIgnoreCase))
				{
					return TToGm(value);
				}
			}
			// Ounce targets are reached through pounds: 1 kg gives 2.20462262 lb and then
			// 35.27396192 oz.
			if (string.Equals(toUnit, "oz", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "lb", StringComparison.OrdinalIgnoreCase))
				{
					return LbToOz(value);
				}
				if (string.Equals(fromUnit, "kg", StringComparison.OrdinalIgnoreCase))
				{
					return LbToOz(KgToLb(value));
				}
				if (string.Equals(fromUnit, "MT", StringComparison.OrdinalIgnoreCase))
				{
					return LbToOz(MtToLb(value));
				}
				if (string.Equals(fromUnit, "cwt", StringComparison.OrdinalIgnoreCase))
				{
					return LbToOz(CwtToLb(value));
				}
				if (string.Equals(fromUnit, "gm", StringComparison.OrdinalIgnoreCase) || string.Equals(fromUnit, "g", StringComparison.OrdinalIgnoreCase))
				{
					return LbToOz(KgToLb(GmToKg(value)));
				}
				if (string.Equals(fromUnit, "T", StringComparison.OrdinalIgnoreCase))
				{
					return LbToOz(TToLb(value));
				}
			}
			// Hundredweight targets are reached through pounds: 1 MT gives 2204.62262 lb and then
			// 22.0462262 cwt.
			if (string.Equals(toUnit, "cwt", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "oz", StringComparison.OrdinalIgnoreCase))
				{
					return LbToCwt(OzToLb(value));
				}
				if (string.Equals(fromUnit, "kg", StringComparison.OrdinalIgnoreCase))
				{
					return LbToCwt(KgToLb(value));
				}
				if (string.Equals(fromUnit, "MT", StringComparison.OrdinalIgnoreCase))
				{
					return LbToCwt(MtToLb(value));
				}
				if (string.Equals(fromUnit, "lb", StringComparison.OrdinalIgnoreCase))
				{
					return LbToCwt(value);
				}
				if(string.Equals(fromUnit, "gm", StringComparison.OrdinalIgnoreCase))
				{
					return LbToCwt(KgToLb(GmToKg(value)));
				}
				if(string.Equals(fromUnit, "g", StringComparison.OrdinalIgnoreCase))
				{
					return LbToCwt(KgToLb(GmToKg(value)));
				}
			}

			//for volume conversions
			if (string.Equals(fromUnit, "l", StringComparison.OrdinalIgnoreCase))
			{
				// In the two l blocks go by each helper's arithmetic rather than its name: l to mm
				// calls hammToL, which divides by 10000, and l to Ml calls LtoMl, which divides by
				// 1,000,000. Any other target for l continues to the gallon block below.
				if (string.Equals(toUnit, "mm", StringComparison.OrdinalIgnoreCase))
				{
					return hammToL(value);
				}
				if (string.Equals(toUnit, "ha·mm", StringComparison.OrdinalIgnoreCase))
				{
                    return hammToL(value);
				}
				if (string.Equals(toUnit, "ac·in", StringComparison.OrdinalIgnoreCase))
				{
					return acinToL(value);
				}
				// Ordinal comparison keeps "Ml" and "ml" apart, so the case of the M chooses
				// between dividing by 1,000,000 and multiplying by 1000.
				if (string.Equals(toUnit, "Ml", StringComparison.Ordinal))
				{
					return LtoMl(value);
				}
				if (string.Equals(toUnit, "ml", StringComparison.Ordinal))
				{
					return Ltoml(value);
				}
			}
			// The same pairs with l as the target: 2 Ml gives 2,000,000 through MltoL, and 500 ml
			// gives 0.5 through mlToL.
			if (string.Equals(toUnit, "l", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "mm", StringComparison.OrdinalIgnoreCase))
				{
					return Ltohamm(value);
				}
				if (string.Equals(fromUnit, "ha·mm", StringComparison.OrdinalIgnoreCase))
				{
                    return Ltohamm(value);
				}
				if (string.Equals(fromUnit, "ac·in", StringComparison.OrdinalIgnoreCase))
				{
					return LToacin(value);
				}
				if (string.Equals(fromUnit, "Ml", StringComparison.Ordinal))
				{
					return MltoL(value);
				}
				if (string.Equals(fromUnit, "ml", StringComparison.Ordinal))
				{
					return mlToL(value);
				}
			}

			// decitom - dt

			if (string.Equals(toUnit, "dt", StringComparison.OrdinalIgnoreCase))
			{
				// Only kg and dt are related: 250 kg to dt gives 2.5 through dtToKg, and 2.5 dt to
				// kg gives 250 through kgTodt.
				if (string.Equals(fromUnit, "kg", StringComparison.OrdinalIgnoreCase))
				{
					return dtToKg(value);
				}
			}
			// Reached for dt to kg because the earlier kg block does not test dt.
			if (string.Equals(toUnit, "kg", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "dt", StringComparison.OrdinalIgnoreCase))
				{
					return kgTodt(value);
				}
			}

			// Gallons act as the hub: the source volume is first rewritten into gallons, then the
			// target is produced from gallons, so 1 qt to pt gives 0.25 gal and then 2 pt.
			if (string.Equals(fromUnit, "gal", StringComparison.OrdinalIgnoreCase) || string.Equals(fromUnit, "fl oz", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(fromUnit, "qt", StringComparison.OrdinalIgnoreCase) || string.Equals(fromUnit, "pt", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(fromUnit, "ml", StringComparison.OrdinalIgnoreCase) || string.Equals(fromUnit, "l", StringComparison.OrdinalIgnoreCase))
			{
				// value is overwritten in place, so when the target is not a volume unit, the
				// density blocks further down see the gallon figure rather than the original
				// amount.
				if (string.Equals(fromUnit, "fl oz", StringComparison.OrdinalIgnoreCase))
				{
					value = FlOzToGal(value);
				}
				if (string.Equals(fromUnit, "qt", StringComparison.OrdinalIgnoreCase))
				{
					value = QtToGal(value);
				}
				if (string.Equals(fromUnit, "pt", StringComparison.OrdinalIgnoreCase))
				{
					value = PtToGal(value);
				}
				if (string.Equals(fromUnit, "l", StringComparison.OrdinalIgnoreCase))
				{
					value = LToGal(value);
				}
				// These ordinal tests separate "ml" and "mL" from "Ml", although the entry test
				// above ignores case.
				if (string.Equals(fromUnit, "ml", StringComparison.Ordinal) || string.Equals(fromUnit, "mL", StringComparison.Ordinal))
				{
					value = MlToGal(value);
				}
				if (string.Equals(fromUnit, "Ml", StringComparison.Ordinal))
				{
					value = MLToGal(value);
				}

				// Hence GAL is base Unit, data is converted into gal
				if (string.Equals(toUnit, "gal", StringComparison.OrdinalIgnoreCase))
				{
					return value;
				}
				if (string.Equals(toUnit, "fl oz", StringComparison.OrdinalIgnoreCase))
				{
					return GalToFlOz(value);
				}
				if (string.Equals(toUnit, "qt", StringComparison.OrdinalIgnoreCase))
				{
					return GalToQt(value);
				}
				if (string.Equals(toUnit, "pt", StringComparison.OrdinalIgnoreCase))
				{
					return GalToPt(value);
				}
				if (string.Equals(toUnit, "l", StringComparison.OrdinalIgnoreCase))
				{
					return GalToL(value);
				}
				if (string.Equals(toUnit, "ml", StringComparison.Ordinal))
				{
					return GalToMl(value);
				}
				if (string.Equals(toUnit, "Ml", StringComparison.Ordinal))
				{
					return GalToML(value);
				}
			}

			// for conversions from volume to weight and vice versa with given density
			if (string.Equals(fromUnit, "gal", StringComparison.OrdinalIgnoreCase) && string.Equals(toUnit, "MT", StringComparison.OrdinalIgnoreCase))
			{
				// Density is applied per gallon as pounds: 10 gal at density 8 gives 80 lb and
				// then about 0.0362874 MT. A zero density gives 0.
				return LbToMt(value * density);
			}
			if (string.Equals(fromUnit, "gal", StringComparison.OrdinalIgnoreCase) && string.Equals(toUnit, "T", StringComparison.OrdinalIgnoreCase))
			{
				return LbToT(value * density);
			}
			// For l the value arriving here was already turned into gallons by the hub block, so
			// 10 l at density 8 becomes 2.64172052 gal, 21.13376416 lb and about 0.0095861 MT.
			if (string.Equals(fromUnit, "l", StringComparison.OrdinalIgnoreCase) && string.Equals(toUnit, "MT", StringComparison.OrdinalIgnoreCase))
			{
				return LbToMt(value * density);
			}
			if (string.Equals(fromUnit, "l", StringComparison.OrdinalIgnoreCase) && string.Equals(toUnit, "T", StringComparison.OrdinalIgnoreCase))
			{
				return LbToT(value * density);
			}
			// The reverse needs a positive density and a target written exactly "l" or "gal",
			// because == is case-sensitive: 1 MT at density 8 gives 2204.62262 / 8 = 275.5778275
			// gal.
			if (string.Equals(fromUnit, "MT", StringComparison.OrdinalIgnoreCase) && density > 0)
			{
				if (toUnit == "l")
				{
					return GalToL(MtToLb(value) / density);
				}
				if (toUnit == "gal")
				{
					return MtToLb(value) / density;
				}
			}
			// 1 T at density 8 gives 2000 / 8 = 250 gal, or 946.352945 l after GalToL.
			if (string.Equals(fromUnit, "T", StringComparison.OrdinalIgnoreCase) && density > 0)
			{
				if (toUnit == "l")
				{
					return GalToL(TToLb(value) / density);
				}
				if (toUnit == "gal")
				{
					return TToLb(value) / density;
				}
			}

			//for Area conversions
			if (string.Equals(fromUnit, "ac", StringComparison.OrdinalIgnoreCase) || string.Equals(fromUnit, "ha", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(fromUnit, "m2", StringComparison.OrdinalIgnoreCase))
			{
				// Only ac, ha and m2 sources are routed to ConvertArea, which returns 0 for
				// targets it does not list; sqm and sqf sources do not reach it from here and fall
				// through to 0.
				return ConvertArea(fromUnit, toUnit, value);
			}

			//for By-Area Depth conversions
			if (string.Equals(toUnit, "mm", StringComparison.OrdinalIgnoreCase))
			{
				// Inches to mm rounds to two places, so 1 inch gives 25.40, while gal to mm goes
				// through GalToInches and InchesToMm without rounding; the gal tests are
				// case-sensitive.
				if (string.Equals(fromUnit, "inches", StringComparison.OrdinalIgnoreCase))
				{
					return InchToMm(value);
				}
				if (string.Equals(fromUnit, "gal", StringComparison.Ordinal))
				{
					return InchesToMm(GalToInches(value));
				}
			}
			if (string.Equals(toUnit, "inches", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "mm", StringComparison.OrdinalIgnoreCase))
				{
					return MmToInch(value);
				}
				if (string.Equals(fromUnit, "gal", StringComparison.Ordinal))
				{
					return GalToInches(value);
				}
			}
			// cm and inches relate only to each other, with two-place rounding: 1 inch gives 2.54
			// cm.
			if (string.Equals(toUnit, "cm", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "inches", StringComparison.OrdinalIgnoreCase))
				{
					return InchToCm(value);
				}
			}
			if (string.Equals(toUnit, "inches", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "cm", StringComparison.OrdinalIgnoreCase))
				{
					return CmToInch(value);
				}
			}

			//Hhandling Seeds
			if (string.Equals(toUnit, "ksds", StringComparison.OrdinalIgnoreCase))
			{
				// Seeds and plants scale by 1000 against ksds: 2500 Seeds or plants give 2.5 ksds,
				// and 2.5 ksds give 2500 of either. Seeds and plants are not converted into each
				// other and give 0.
				if (string.Equals(fromUnit, "Seeds", StringComparison.OrdinalIgnoreCase))
				{
					return SeedsToKiloSeeds(value);
				}
				if (string.Equals(fromUnit, "plant", StringComparison.OrdinalIgnoreCase) || string.Equals(fromUnit, "plants", StringComparison.OrdinalIgnoreCase))
				{
					return PlantsToKiloSeeds(value);
				} 
			}
			if (string.Equals(toUnit, "Seeds", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "ksds", StringComparison.OrdinalIgnoreCase))
				{
					return KiloSeedsToSeeds(value);
				}
			}

			//Hhandling Seeds
			if (string.Equals(toUnit, "plant", StringComparison.OrdinalIgnoreCase) || string.Equals(toUnit, "plants", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "ksds", StringComparison.OrdinalIgnoreCase))
				{
					return KiloSeedsToPlants(value);
				}
			}

			// 0 is the shared signal for an unsupported pair, relied on by TryToUnit and
			// CanConvert.
			return 0;
		}

		/// <summary>
		/// Maps display spellings back to the names ConvertInternal tests; unknown names, including
		/// null, pass through unchanged.
		/// </summary>
		private static string CleanUnit(string unit)
		{
			return GetUnitOfMeasureToYieldUnit(unit);
		}

		/// <summary>
		/// Converts Db Area (square meters) to Display Area Preferred Unit 
		/// </summary>
		public static decimal ConvertToDisplayArea(string unit, decimal value)
		{
			// The source is always square metres, and the result is rounded to four places away
			// from zero before HighPrecisionValue is applied, so 10000 m2 to ac gives 2.4711.
			return Math.Round(ConvertArea("m2", unit, value), 4, MidpointRounding.AwayFromZero).HighPrecisionValue();
		}

		/// <summary>
		/// Null stays null rather than becoming 0, here and in the nullable overloads below.
		/// </summary>
		public static decimal? ConvertToDisplayArea(string unit, decimal? value)
		{
			if (!value.HasValue)
				return null;
			return ConvertToDisplayArea(unit, value.Value);
		}

		/// <summary>
		/// Converts between any two area names ConvertArea knows, without rounding; unsupported
		/// pairs give 0.
		/// </summary>
		public static decimal? ConvertToPlantsArea(string fromUnit, string toUnit, decimal? areaValue)
		{
			if (!areaValue.HasValue)
				return null;
			return ConvertArea(fromUnit, toUnit, areaValue.Value);
		}

		/// <summary>
		/// To Convert Display Area Preferred Unit (e.g. Acres) to Db Area square meters
		/// </summary>
		public static decimal ConvertToDbArea(string unit, decimal value)
		{
			// Goes in the opposite direction to ConvertToDisplayArea and does not round: 2 ac
			// gives 8093.7128448 m2.
			return ConvertArea(unit, "m2", value);
		}

		public static decimal? ConvertToDbArea(string unit, decimal? value)
		{
			if (!value.HasValue)
				return null;
			return ConvertToDbArea(unit, value.Value);
		}

		/// <summary>
		/// Converts Db Area Cost per area unit (e.g. $120/Acre) to Display Area Cost Preferred Unit (e.g. $12/ha)
		/// </summary>
		public static decimal? ConvertToDisplayAreaCost(string unit, string costUnit, decimal? value)
		{
			if (!value.HasValue)
				return null;
			// ConvertArea is applied to the cost as if it were an area amount; results of 1 or
			// more keep two decimals and smaller ones keep four, so 12.3456 becomes 12.35 while
			// 0.123456 becomes 0.1235.
			if (ConvertArea(unit, costUnit, value.Value) >= 1)
				return Math.Round(ConvertArea(unit, costUnit, value.Value), 2, MidpointRounding.AwayFromZero);
			else
				return Math.Round(ConvertArea(unit, costUnit, value.Value), 4, MidpointRounding.AwayFromZero);
		}

		/// <summary>
		/// Each pair uses one fixed multiplier or divisor, and ac to m2 and m2 to ac use the same
		/// constant, so those two are exact inverses.
		/// </summary>
		private static decimal ConvertArea(string fromUnit, string toUnit, decimal value)
		{
			// Equality ignores case, so "HA" to "ha" returns the value with no factor.
			if (string.Equals(fromUnit, toUnit, StringComparison.OrdinalIgnoreCase))
				return value;

			//to Ha
			if (string.Equals(toUnit, "ha", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "ac", StringComparison.OrdinalIgnoreCase))
				{
					// 1 ac gives 0.40468564224 ha, and 5000 m2 gives 0.5 ha.
					return value * 0.40468564224m;
				}
				if (string.Equals(fromUnit, "m2", StringComparison.OrdinalIgnoreCase) || string.Equals(fromUnit, "sqm", StringComparison.OrdinalIgnoreCase))
				{
					return value * 0.0001m;
				}
				if (string.Equals(fromUnit, "sqf", StringComparison.OrdinalIgnoreCase))
				{
					return value * 0.0000092903m;
				}
			}
			else if (string.Equals(toUnit, "ac", StringComparison.OrdinalIgnoreCase))
			{
				if (string.Equals(fromUnit, "ha", StringComparison.OrdinalIgnoreCase))
				{
					return value / 0.40468564224m;
				}
				if (string.Equals(fromUnit, "m2", StringComparison.OrdinalIgnoreCase) || string.Equals(fromUnit, "sqm", StringComparison.OrdinalIgnoreCase))
				{
					return value / 4046.8564224m;
				}
				if (string.Equals(fromUnit, "sqf", StringComparison.OrdinalIgnoreCase))
				{
					// 87120 sqf gives 2 ac.
					return value / 43560;
				}
			}
			else if ( string.Equals(toUnit, "m2", StringComparison.OrdinalIgnoreCase) || string.Equals(toUnit, "sqm", StringComparison.OrdinalIgnoreCase))
			{
                if (string.Equals(fromUnit, "ac", StringComparison.OrdinalIgnoreCase))
                {
                    return value * 4046.8564224m;
                }
                if (string.Equals(fromUnit, "ha", StringComparison.OrdinalIgnoreCase))
                {
                    return value * 10000;
                }
                if (string.Equals(fromUnit, "sqf", StringComparison.OrdinalIgnoreCase))
                {
                    return value * 0.092903m;
                }
			}
            else if (string.Equals(toUnit, "sqf", StringComparison.OrdinalIgnoreCase))
            {
                if (string.Equals(fromUnit, "ac", StringComparison.OrdinalIgnoreCase))
                {
                    return value * 43560;
                }
                if (string.Equals(fromUnit, "ha", StringComparison.OrdinalIgnoreCase))
                {
                    return value * 107639;
                }
                if (string.Equals(fromUnit, "sqm", StringComparison.OrdinalIgnoreCase) || string.Equals(fromUnit, "m2", StringComparison.OrdinalIgnoreCase))
                {
                    return value * 10.7639m;
                }
            }

			// Any other pair, including one with a single null name, returns 0.
			return 0;
		}

		/// <summary>
		/// Tests the name exactly as given, ignoring case but with no normalization, so "lbs" and
		/// "g" are not weights unless first passed through GetUnitOfMeasureToYieldUnit; bu counts
		/// as a weight here.
		/// </summary>
		public static bool IsWeight(string unit)
		{
			return string.Equals(unit, "gm", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(unit, "oz", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(unit, "lb", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(unit, "kg", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(unit, "MT", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(unit, "T", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(unit, "cwt", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(unit, "bu", StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// The same exact-name test for volume units, again without normalization.
		/// </summary>
		public static bool IsVolume(string unit)
		{
			return string.Equals(unit, "gal", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(unit, "l", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(unit, "fl oz", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(unit, "pt", StringComparison.OrdinalIgnoreCase) ||
				string.Equals(unit, "ml", StringComparison.OrdinalIgnoreCase);
		}

		#endregion

		#region Private Static Helpers
		// Weight Conversions
		/* USA and CAD tonne = metric tonne = 2204.62 lbs */

		private static decimal MtToT(decimal? amount)
		{
			// Factors are written as an integer over a power of ten, so 1 MT gives 1.10231 T and 1
			// T gives 0.907185 MT; multiplying first keeps the product exact until the single
			// division, and a decimal product beyond about 7.9e28 throws OverflowException.
			return amount.GetValueOrDefault() * 110231 / 100000;
		}

		private static decimal TToLb(decimal? amount)
		{
			return amount.GetValueOrDefault() * 2000;
		}

		private static decimal TToMt(decimal? amount)
		{
			return amount.GetValueOrDefault() * 907185 / 1000000;
		}

		// Volume Cnversions
		private static decimal FlOzToGal(decimal? amount)
		{
			// 128 fl oz gives exactly 1 gal, since 128 × 78125 = 10,000,000.
			return amount.GetValueOrDefault() * 78125 / 10000000;
		}
		private static decimal GalToFlOz(decimal? amount)
		{
			return amount.GetValueOrDefault() * 128;
		}

		private static decimal QtToGal(decimal? amount)
		{
			return amount.GetValueOrDefault() * 0.25m;
		}
		private static decimal GalToQt(decimal? amount)
		{
			return amount.GetValueOrDefault() * 4;
		}

		private static decimal PtToGal(decimal? amount)
		{
			return amount.GetValueOrDefault() * 0.125m;
		}
		private static decimal GalToPt(decimal? amount)
		{
			return amount.GetValueOrDefault() * 8;
		}

		private static decimal LToGal(decimal? amount)
		{
			// 1 l gives 0.264172052 gal; GalToL below uses 3.78541178, so a round trip through
			// both lands close to, but not exactly on, the starting value.
			return amount.GetValueOrDefault() * 264172052 / 1000000000;
		}

		private static decimal MLToGal(decimal? amount)
		{
			return amount.GetValueOrDefault() * 264172;
		}

		private static decimal GalToL(decimal? amount)
		{
			return amount.GetValueOrDefault() * 378541178 / 100000000;
		}

		private static decimal MlToGal(decimal? amount)
		{
			// The leading zeros do not change the integer literal, so 1 ml gives 0.000264172052
			// gal, a thousandth of LToGal's result.
			return amount.GetValueOrDefault() * 000264172052 / 1000000000000;
		}

		private static decimal GalToMl(decimal? amount)
		{
			return amount.GetValueOrDefault() * 378541178 / 100000;
		}

		private static decimal GalToML(decimal? amount)
		{
			return amount.GetValueOrDefault() * 37854 / 10000000000;
		}


		private static decimal OzToLb(decimal? amount)
		{
			return amount.GetValueOrDefault() * 0.0625m;
		}

		private static decimal LbToOz(decimal? amount)
		{
			return amount.GetValueOrDefault() * 16;
		}

		private static decimal LbToMt(decimal? amount)
		{
			// 1 lb gives 0.00045359237 MT, and LbToKg below gives a thousand times that.
			return amount.GetValueOrDefault() * 45359237 / 100000000000;
		}

		private static decimal LbToT(decimal? amount)
		{
			return amount.GetValueOrDefault() * 0.0005m;
		}

		private static decimal MtToLb(decimal? amount)
		{
			return amount.GetValueOrDefault() * 220462262 / 100000;
		}

		private static decimal LbToKg(decimal? amount)
		{
			return amount.GetValueOrDefault() * 45359237 / 100000000;
		}

		private static decimal KgToLb(decimal? amount)
		{

			return amount.GetValueOrDefault() * 220462262 / 100000000;
		}

		private static decimal KgToMt(decimal? amount)
		{
			return amount.GetValueOrDefault() / 1000;
		}

		private static decimal MtToKg(decimal? amount)
		{
			return amount.GetValueOrDefault() * 1000;
		}

		private static decimal TToKg(decimal? amount)
		{
			return amount.GetValueOrDefault() * 907185 / 1000;
		}

		private static decimal GmToKg(decimal? amount)
		{
			return amount.GetValueOrDefault() / 1000;
		}

		private static decimal KgToT(decimal? amount)
		{
			return amount.GetValueOrDefault() * 110231131 / 100000000000;
		}

		private static decimal LbToCwt(decimal? amount)
		{
			return amount.GetValueOrDefault() * 0.01m;
		}

		private static decimal CwtToLb(decimal? amount)
		{
			return amount.GetValueOrDefault() * 100;
		}

		// Area by Depth
		private static decimal InchToMm(decimal? amount)
		{
			// The depth helpers round to two places away from zero: 1 inch gives 25.40 mm, and 10
			// mm gives 0.39 inches.
			return Math.Round(amount.GetValueOrDefault() / 0.039370m, 2, MidpointRounding.AwayFromZero);
		}
		private static decimal MmToInch(decimal? amount)
		{
			return Math.Round(amount.GetValueOrDefault() * 0.039370m, 2, MidpointRounding.AwayFromZero);
		}

		private static decimal InchToCm(decimal? amount)
		{
			return Math.Round(amount.GetValueOrDefault() / 0.393701m, 2, MidpointRounding.AwayFromZero);
		}

		private static decimal CmToInch(decimal? amount)
		{
			return Math.Round(amount.GetValueOrDefault() * 0.393701m, 2, MidpointRounding.AwayFromZero);
		}

		private static decimal LbToGm(decimal? amount)
		{
			return amount.GetValueOrDefault() * 453592 / 1000;
		}

		private static decimal MtToGm(decimal? amount)
		{
			return amount.GetValueOrDefault() * 1000000;
		}

		private static decimal TToGm(decimal? amount)
		{
			return amount.GetValueOrDefault() * 907185;
		}

		private static decimal KgToGm(decimal? amount)
		{
			return amount.GetValueOrDefault() * 1000;
		}
		#endregion

		/// <summary>
		/// 180 degrees gives Math.PI, and ToDegree maps it back.
		/// </summary>
		public static double ToRadian(double angle)
		{
			return (System.Math.PI * angle) / 180.0;
		}
		public static double ToDegree(double angle)
		{
			return (angle * (180.0 / System.Math.PI));
		}

		/// <summary>
		/// 10 ft gives 3.048 m through feetToMeteres.
		/// </summary>
		public static double FeetToMeters(double feet)
		{
			return feet * feetToMeteres;
		}

		/// <summary>
		/// 87120 sq ft gives 2 acres through acresToSquareFeet.
		/// </summary>
		public static double SquareFeetToAcres(double sqFeet)
		{
			return sqFeet / acresToSquareFeet;
		}

		//We need this converter for precise conversion. Treat this as last resort
        // Uses the centralized area conversion instead of calculating the square root of sqM directly.
		public static double AcresToMeters(double acres)
		{
            // Returns the side length in metres of a square with the given acreage: 1 acre gives
            // about 63.61, the square root of 4046.8564224 m2. A NaN, infinite or very large
            // double throws OverflowException when converted to decimal.
            return System.Math.Sqrt(System.Convert.ToDouble(ConvertArea("ac", "m2", System.Convert.ToDecimal(acres))));
		}

		//Converter for converting area from One Uint to Another. Especially used in Planting module
		public static decimal HectaresToAcres(decimal hectares)
		{
			// Rounded to two places away from zero: 1 ha gives 2.47, and 10 ha gives 24.71.
			return Math.Round(ConvertArea("ha", "ac", hectares), 2, MidpointRounding.AwayFromZero);
		}
		#region Seeds, PLants and Ksds
		// Plants-per-square-mile and Seeds-per-square-mile
		private static decimal SeedsToKiloSeeds(decimal? seeds)
		{
			// The seed helpers scale by 0.001 or 1000 without rounding; seeds and plants share the
			// same factors.
			return seeds.GetValueOrDefault() * 0.001m;
		}

		private static decimal PlantsToKiloSeeds(decimal? plants)
        {
			return plants.GetValueOrDefault() * 0.001m;
		}

		private static decimal KiloSeedsToSeeds(decimal? seeds)
		{
			return seeds.GetValueOrDefault() * 1000;
		}

		private static decimal KiloSeedsToPlants(decimal? plants)
		{
			return plants.GetValueOrDefault() * 1000;
		}


        private static decimal hammToL(decimal? hamm)
        {
            return hamm.GetValueOrDefault() / 10000;
        }

        private static decimal LToacin(decimal? LValue)
        {
            return LValue.GetValueOrDefault() * 102790153 / 1000;
        }

        private static decimal Ltohamm(decimal? LValue)
        {
            return LValue.GetValueOrDefault() * 10000;
        }

        private static decimal MltoL(decimal? MlValue)
        {
            return MlValue.GetValueOrDefault() * 1000000;
        }

        private static decimal LtoMl(decimal? LValue)
        {
            return LValue.GetValueOrDefault() / 1000000;
        }

        private static decimal mlToL(decimal? mLValue)
        {
            return mLValue.GetValueOrDefault() / 1000;
        }

        private static decimal Ltoml(decimal? LValue)
        {
            return LValue.GetValueOrDefault() * 1000;
        }

        private static decimal acinToL(decimal? acin)
        {
            return acin.GetValueOrDefault() / 102790.153m;
        }

        private static decimal dtToKg(decimal? value)
        {
            return value.GetValueOrDefault() / 100;
        }
        private static decimal kgTodt(decimal? value)
        {
            return value.GetValueOrDefault() * 100;
        }
        #endregion

        private static decimal InchesToMm(decimal? amount)
        {
            // Multiplies by 25.4 with no rounding, unlike InchToMm, and is called only after
            // GalToInches in the gal depth route.
            return amount.GetValueOrDefault() * 25.4m;
        }

        private static decimal GalToInches(decimal? amount)
        {
            return amount.GetValueOrDefault() / 27154.2857m;
        }
        #region Abbreviation Cleaning Adapters

        /// <summary>
        /// Turns internal names into display abbreviations. The tests run one after another, but no
        /// output matches a later test, so at most one mapping applies; unlisted names, including
        /// null, return unchanged.
        /// </summary>
        public static string GetUnitOfMeasureAbbrev(string unit)
		{
			if (string.Equals(unit, "lb", StringComparison.OrdinalIgnoreCase))
			{
				unit = "lbs";
			}
			if (string.Equals(unit, "seed", StringComparison.OrdinalIgnoreCase))
			{
				unit = "S";
			}
			if (string.Equals(unit, "seeds", StringComparison.OrdinalIgnoreCase))
			{
				unit = "S";
			}
			if (string.Equals(unit, "ksds", StringComparison.OrdinalIgnoreCase))
			{
				unit = "kS";
			}
			// Only a capital T becomes ton, whereas MT in any case becomes t, which
			// GetUnitOfMeasureToYieldUnit reads back as MT.
			if (string.Equals(unit, "T", StringComparison.Ordinal))
			{
				unit = "ton";
			}
			if (string.Equals(unit, "T(DM)", StringComparison.OrdinalIgnoreCase))
			{
				unit = "ton";
			}
			if (string.Equals(unit, "MT", StringComparison.OrdinalIgnoreCase))
			{
				unit = "t";
			}
			if (string.Equals(unit, "gm", StringComparison.OrdinalIgnoreCase))
			{
				unit = "g";
			}
			if (string.Equals(unit, "bags", StringComparison.OrdinalIgnoreCase))
			{
				unit = "bag";
			}

			return unit;
		}
        // While getting Abbreviations of unit is Lbs and ton to will save the unit as lb and T because, conversion support only lb and T
		public static string GetUnitOfMeasureToYieldUnit(string unit)
		{
			// Largely undoes GetUnitOfMeasureAbbrev: lb, T, MT and gm round-trip (lb → lbs → lb),
			// while seeds comes back as Seeds and T(DM) as T. The t test is ordinal, so only
			// lowercase t means MT, and because ton is tested first, "TON" becomes T.
			if (string.Equals(unit, "lbs", StringComparison.OrdinalIgnoreCase))
			{
				unit = "lb";
			}
			else if (string.Equals(unit, "S", StringComparison.OrdinalIgnoreCase))
			{
				unit = "Seeds";
			}
			else if (string.Equals(unit, "kS", StringComparison.OrdinalIgnoreCase))
			{
				unit = "ksds";
			}
			else if (string.Equals(unit, "ton", StringComparison.OrdinalIgnoreCase))
			{
				unit = "T";
			}
			else if (string.Equals(unit, "t", StringComparison.Ordinal))
			{
				unit = "MT";
			}
			else if (string.Equals(unit, "g", StringComparison.OrdinalIgnoreCase))
			{
				unit = "gm";
			}
			else if (string.Equals(unit, "bag", StringComparison.OrdinalIgnoreCase))
			{
				unit = "bags";
			}
			return unit;
		}

		/// <summary>
		/// Picks whichever of g and gm appears among the units derived from the rate units, keeping
		/// the spelling passed in when it appears itself. Matches are exact and case-sensitive, and
		/// a null array or any other unit returns the input unchanged.
		/// </summary>
		public static string CleanGramUnits(string unit, string[] rateUnits)
		{
			if (rateUnits != null)
			{
				List<string> unitOfMeasure = rateUnits.Select(x => ProductRate.UnitOfMeasureFromRateUnit(x)).ToList();
				if (unit == "g")
				{
					if (unitOfMeasure.Contains(unit))
					{
						return unit;
					}
					else if (unitOfMeasure.Contains("gm"))
					{
						return "gm";
					}
				}

				else if (unit == "gm")
				{
					if (unitOfMeasure.Contains(unit))
					{
						return unit;
					}
					else if (unitOfMeasure.Contains("g"))
					{
						return "g";
					}
				}

			}
			return unit;
		}
		#endregion

		/// <summary>
		/// Null stays null; otherwise the value is scaled by a fixed factor, so 10 gives 1.19826.
		/// </summary>
		public static double? GetConvertedDensity(double? density)
		{
			if (density == null)
				return null;
			return density.Value * 0.119826;
		}

		/// <summary>
		/// Any supplied density routes to the density overload, which itself falls back to the
		/// plain lookup unless a weight purchase meets a volume application.
		/// </summary>
		public static double GetConversionFactor(string purchaseUnit, string appliedUnit, double? density)
		{
			if (density.HasValue)
			{
				return GetConversionFactorWithDensity(purchaseUnit, appliedUnit, density.Value);
			}
			return GetConversionFactor(purchaseUnit, appliedUnit);
		}

		/// <summary>
		/// This method is to handle any volume to weight unit conversion using density
		/// </summary>
		public static double GetConversionFactorWithDensity(string purchaseUnit, string appliedUnit, double density)
		{
			double volumeConversionFactor = 1;

			// The purchase unit is normalized before the weight test, but the applied unit is
			// tested as given.
			if (IsWeight(GetUnitOfMeasureToYieldUnit(purchaseUnit)))
			{
				if (IsVolume(appliedUnit))
				{
					// The density number is converted as if it were an amount of the applied unit
					// into gallons, and the factor is the purchase-to-lbs factor divided by that
					// figure. A density of 0 makes galValue 0, and the double division then yields
					// infinity or NaN instead of throwing.
					var galValue = (double)Convert(appliedUnit, "gal", System.Convert.ToDecimal(density));
					volumeConversionFactor = GetConversionFactor(purchaseUnit, GetUnitOfMeasureAbbrev("lb")) / galValue;
				}
				else
				{
					volumeConversionFactor = GetConversionFactor(purchaseUnit, appliedUnit);
				}
			}
			else
			{
				volumeConversionFactor = GetConversionFactor(purchaseUnit, appliedUnit);
			}
			return volumeConversionFactor;
		}

		/// <summary>
		/// Conversion using units present in dbo.unitOfMeasure,
		/// </summary>
		public static double GetConversionFactor(string purchaseUnit, string appliedUnit)
		{
			// Starts at 0, so unknown units, different domains or a zero applied conversion all
			// return 0.
			double conversionFactor = 0;
			// Identical strings, compared ordinally and with case, return 1 without any lookup,
			// even for names that no record has.
			if (purchaseUnit == appliedUnit)
			{
				return 1;
			}

			// Both abbreviations are looked up as given, with no normalization.
			Mitevex.Core.DataModel.UnitOfMeasure unit = Mitevex.Core.DataModel.UnitOfMeasure.GetByAbbrev(purchaseUnit);
			Mitevex.Core.DataModel.UnitOfMeasure fertUnit = Mitevex.Core.DataModel.UnitOfMeasure.GetByAbbrev(appliedUnit);

			if (unit != null && fertUnit != null)
			{
				var value1 = unit.Conversion;
				var value2 = fertUnit.Conversion;
				try
				{
					// Only units in the same non-null domain are related, and the factor is the
					// ratio of their stored conversions: a purchase conversion of 1000 against an
					// applied conversion of 1 gives 1000.
					if (unit.DomainID != null && fertUnit.DomainID != null && unit.DomainID == fertUnit.DomainID && !value2.Equals(0))
					{
						conversionFactor = value1 / value2;
					}
				}
				catch
				{
					// Any exception during the comparison or division leaves the factor at 0.
					conversionFactor = 0;
				}
			}
			return conversionFactor;

		}

		#region Get Conversion Factors through MaterialUOMID and PurchaseUom/AppliedUOM
		/// <summary>
		/// This method will help us to get the factor for a given MaterialUofMID
		/// </summary>
		public static double GetConversionFactor(string purchaseUnitString, string appliedUnitString, int? productId, int MaterialType, double? density=null, bool? cfUnit=false, bool? isFertilizer=false)
		{
            #region Get Correct Unit Retrieval (Uniqueness Violation problem in DB Fix)
            // The material is found through the organization of the current farm in ViewModelBag,
            // the material type and the product ID, with a missing ID treated as 0; the first
            // record returned is used, and a null list leaves materialObj null.
            List<Material> materiallist = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), MaterialType, productId.GetValueOrDefault(), true);
            Material materialObj = materiallist?.FirstOrDefault();
            #endregion
			string purchaseUnit;
			string applUnit;
			// With a material and cfUnit true, the caller's unit strings are used as given; for
			// fertilizers the purchase unit is replaced by the material's own purchase unit
			// abbreviation when that unit is found.
			if (materialObj != null && cfUnit != null && cfUnit.Value)
			{
				purchaseUnit = purchaseUnitString;
				applUnit= appliedUnitString;

				if (isFertilizer != null && isFertilizer.Value)
				{
					var purUnit = Mitevex.Core.DataModel.UnitOfMeasure.GetUnitByID(materialObj.PurchaseUofMID);
					if (purUnit != null)
						purchaseUnit =  purUnit.Abbrev;
				}
			} else
			{
				// Otherwise both strings become display abbreviations, the applied one after
				// passing through ProductRate.UnitOfMeasureFromRateUnit.
				purchaseUnit = GetUnitOfMeasureAbbrev(purchaseUnitString);
				applUnit = GetUnitOfMeasureAbbrev(ProductRate.UnitOfMeasureFromRateUnit(appliedUnitString));
			}

			double conversionFactor;
			// When both requested units, after UnitOfMeasure.UnitCorrection, are non-empty and
			// equal the material's own purchase and applied unit abbreviations exactly, the factor
			// stored on the material is returned. Any mismatch or missing unit record falls back
			// to the unit-based calculation with the given density.
			if (materialObj != null)
            {

				var pUnit = string.Empty;
				var materialpUnit = Mitevex.Core.DataModel.UnitOfMeasure.GetUnitByID(materialObj.PurchaseUofMID);
				if (materialpUnit != null)
				{
					var matUnit = materialpUnit;
					pUnit = matUnit.Abbrev;
				}
				var aUnit = string.Empty;
				var unitofMeas = Mitevex.Core.DataModel.UnitOfMeasure.GetUnitByID(materialObj.AppliedUofMID);
				if (unitofMeas != null)
				{
					var uofMeas = unitofMeas;
					aUnit = uofMeas.Abbrev;
				}

				purchaseUnit = Mitevex.Core.DataModel.UnitOfMeasure.UnitCorrection(purchaseUnit);
				applUnit = Mitevex.Core.DataModel.UnitOfMeasure.UnitCorrection(applUnit);

				if (!string.IsNullOrEmpty(purchaseUnit) && !string.IsNullOrEmpty(applUnit) && purchaseUnit.Equals(pUnit, StringComparison.Ordinal) && applUnit.Equals(aUnit, StringComparison.Ordinal))
					conversionFactor = materialObj.ConversionFactor;
				else
					conversionFactor = GetConversionFactor(purchaseUnit, applUnit, density);
			}
			else
			{
				conversionFactor = GetConversionFactor(purchaseUnit, applUnit, density);
			}
			// This will safeguard from a divide by zero error
			if (double.IsInfinity(conversionFactor))
				conversionFactor = 0;
			return conversionFactor;
		}
		#endregion

		/// <summary>
		/// Method will return the base unit for a given UnitOfMeasure
		/// </summary>
		public static string GetBaseUnitForApplied(string unitApplied)
		{
			// Returns an empty string when the abbreviation is unknown or its record has no
			// domain; otherwise it returns the base unit of that domain.
			string baseUnit = string.Empty;
			unitApplied = GetUnitOfMeasureAbbrev(unitApplied);
			var unit = Mitevex.Core.DataModel.UnitOfMeasure.GetByAbbrev(unitApplied);

			if (unit != null)
			{
				if (unit.DomainID != null)
				{
					baseUnit = Mitevex.Core.DataModel.UnitOfMeasure.GetBaseUnitByDomainID(unit.DomainID.Value);
				}
			}
			return baseUnit;
		}

		/// <summary>
		/// Method will convert the applied rate(any rate unit) to unit of Measure base unit
		/// </summary>
		public static double ConvertRateToBaseUnit(double? rate, string rateUnit)
		{
			// A null or empty rate unit, or one whose unit has no record, gives 0.
			if (!string.IsNullOrEmpty(rateUnit))
			{
				var unit = GetUnitOfMeasureAbbrev(ProductRate.UnitOfMeasureFromRateUnit(rateUnit));
				Mitevex.Core.DataModel.UnitOfMeasure unitOfMeasure = Mitevex.Core.DataModel.UnitOfMeasure.GetByAbbrev(unit);
				if (unitOfMeasure != null)
				{
					// The rate is first re-expressed per hectare in the same unit through
					// ProductRate.ConvertRate, after a trip through a string to reach decimal, and
					// is then multiplied by the unit's stored conversion.
					ProductRate pRate = ProductRate.ConvertRate(rateUnit, unit + "/ha", MitevexConvert.ToDecimal((rate.GetValueOrDefault()).ToString()), null, null);
					return unitOfMeasure.Conversion * (double)pRate.Rate;
				}
                
			}
			return 0;
		}

		/// <summary>
		/// Method will convert the base unit of measure to required unit (any unit)
		/// </summary>
		public static double ConvertRateFromBaseUnit(string toUnit, string baseUnit, double? rateInBaseUnit)
		{
			//getting the units from string
			var uomUnit = GetUnitOfMeasureAbbrev(ProductRate.UnitOfMeasureFromRateUnit(toUnit));
			var baseUOM = GetUnitOfMeasureAbbrev(ProductRate.UnitOfMeasureFromRateUnit(baseUnit));
			var baseArea = ProductRate.AreaUnitFromRateUnit(toUnit);
			Mitevex.Core.DataModel.UnitOfMeasure uom = Mitevex.Core.DataModel.UnitOfMeasure.GetByAbbrev(uomUnit);
			// Reverses the steps of ConvertRateToBaseUnit: the base rate is moved to the target's
			// area unit with ProductRate.ConvertRate and then divided by the target unit's stored
			// conversion. An unknown target unit gives 0.
			if (uom != null)
			{
				// first thing is to convert the rates
				ProductRate productRate = ProductRate.ConvertRate(baseUnit, baseUOM + "/" + baseArea, MitevexConvert.ToDecimal((rateInBaseUnit.GetValueOrDefault()).ToString()), null, null);
				// converting into applied 
				return (double)productRate.Rate / uom.Conversion;
			}
			return 0;
		}

		public static string GetNH3Unit(string baseUnit)
		{
			// Matches are exact and case-sensitive, and a null baseUnit throws
			// NullReferenceException because Equals is called on it. This method yields the
			// abbreviation form lbs, while GetNH3CFUnit below yields lb for conversion lookups.
			if (baseUnit.Equals("lbs(N)"))
			{
				baseUnit = "lbs";
			}
			else if (baseUnit.Equals("kg(N)"))
			{
				baseUnit = "kg";
			}
			return baseUnit;
		}
		public static string GetNH3CFUnit(string baseUnit)
		{
			if (baseUnit.Equals("lbs(N)"))
			{
				baseUnit = "lb";
			}
			else if (baseUnit.Equals("kg(N)"))
			{
				baseUnit = "kg";
			}
			return baseUnit;
		}

		/// <summary>
		/// Adds the (N) marker to four plain rate units, and GetNH3CFRateUnit removes it again:
		/// "kg/ha" → "kg(N)/ha" → "kg/ha", and "lb/ac" → "lbs(N)/ac" → "lb/ac". Other spellings and
		/// cases are returned unchanged, and null throws as above.
		/// </summary>
		public static string GetNH3DiplayRateUnit(string rateUnit)
		{
			if (rateUnit.Equals("lb/ac"))
			{
				rateUnit = "lbs(N)/ac";
			}
			else if (rateUnit.Equals("lb/ha"))
			{
				rateUnit = "lbs(N)/ha";
			}
			else if (rateUnit.Equals("kg/ac"))
			{
				rateUnit = "kg(N)/ac";
			}
			else if (rateUnit.Equals("kg/ha"))
			{
				rateUnit = "kg(N)/ha";
			}
			return rateUnit;
		}
		public static string GetNH3CFRateUnit(string rateUnit)
		{
			if (rateUnit.Equals("lbs(N)/ac"))
			{
				rateUnit = "lb/ac";
			}
			else if (rateUnit.Equals("lbs(N)/ha"))
			{
				rateUnit = "lb/ha";
			}
			else if (rateUnit.Equals("kg(N)/ac"))
			{
				rateUnit = "kg/ac";
			}
			else if (rateUnit.Equals("kg(N)/ha"))
			{
				rateUnit = "kg/ha";
			}
			return rateUnit;
		}

		/// <summary>
		/// Compares domain IDs with null propagation, so two null units, or a null unit and a unit
		/// without a domain, count as the same domain.
		/// </summary>
		public static bool AreUnitsBelongToSameDomain(Mitevex.Core.DataModel.UnitOfMeasure appliedUnit, Mitevex.Core.DataModel.UnitOfMeasure purchasedUnit) {
			return appliedUnit?.DomainID == purchasedUnit?.DomainID;
		}
	}
}
