using System.Collections.Generic;
using Mitevex.Core.Util;

namespace Mitevex.Core
{
    /// <summary>
    /// Extension helpers shared by the core, the pages and the app.
    /// </summary>
    public static class CommonExtensions
    {
        /// <summary>
        /// The text of a string key in the current language, through the platform's translation
        /// service; the key itself when there is none.
        /// </summary>
        public static string CoreTranslate(this string key)
        {
            return TranslateHelper.Instance.Translate(key);
        }

        /// <summary>
        /// The same value with its trailing zeros dropped, so that it prints with every
        /// significant digit and no more (2.5000 gives 2.5).
        /// </summary>
        public static decimal HighPrecisionValue(this decimal value)
        {
            return value / 1.0000000000000000000000000000m;
        }

        public static double HighPrecisionValue(this double value)
        {
            return (double)((decimal)value).HighPrecisionValue();
        }

        public static int RoundToClosestInteger(this decimal value)
        {
            return MitevexConvert.RoundToClosestInteger(value);
        }

        public static int RoundToClosestInteger(this double value)
        {
            return MitevexConvert.RoundToClosestInteger(value);
        }

        public static bool IsNullOrEmpty<T>(this ICollection<T> collection)
        {
            return collection == null || collection.Count == 0;
        }

        public static string GetUnitOfMeasureToYieldUnit(this string unit)
        {
            return Unit.GetUnitOfMeasureToYieldUnit(unit);
        }

        public static decimal? ConvertRateUnitToAreaUnit(this decimal? rate, string rateUnit, string areaUnit, decimal? sprayVolume = null, string sprayVolumeUnit = null)
        {
            return ProductRate.ConvertRateUnitToAreaUnit(rate, rateUnit, areaUnit, sprayVolume, sprayVolumeUnit);
        }

        public static string RemoveColorAlphaComponent(this string color)
        {
            return UtilHelper.RemoveColorAlphaComponent(color);
        }
    }
}
