using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Mitevex.Core
{
    /// <summary>
    /// Legend information for an overlay
    /// </summary>
    public abstract class LegendInformation
    {
        /// <summary>
        /// Returns how many colour swatches this legend entry draws.
        /// </summary>
        public abstract int Count();
        /// <summary>
        /// Represents description associated with Legend
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Represents value attached after display value,
        /// ex: +
        /// </summary>
        public string PostFix { get; } = "";

        /// <summary>
        /// Represents value attached before display value, ex: <
        /// ex: <
        /// </summary>
        public string PreFix { get; } = "";

        /// <summary>
        /// Create an instance of legend
        /// </summary>
        /// <param name="description"></param>
        /// <param name="postFix"></param>
        /// <param name="preFix"></param>
        public LegendInformation(string description, string postFix = "", string preFix = "")
        {
            // Description holds the raw value in the base unit from LegendUnitMap, for example
            // Fahrenheit or inches. Display code parses it with the invariant culture, so numbers
            // in it must use '.' as the decimal point.
            Description = description;
            PostFix = postFix;
            PreFix = preFix;
        }

        /// <summary>
        /// Convert value based on metric settings
        /// </summary>
        /// <param name="appSetting"></param>
        /// <param name="legendType"></param>
        /// <param name="valueToConvert"></param>
        /// <returns></returns>
        private double GetConvertedValue(AccountSettingsViewModel appSetting, LegendType legendType, double valueToConvert)
        {
            double valueInPrefferedUnit = valueToConvert;
            if (PremiumWeatherConstants.LegendUnitMap.ContainsKey(legendType))
            {
                var legendUnit = PremiumWeatherConstants.LegendUnitMap[legendType];
                // Units are matched by exact string against LegendUnitMap, so renaming a unit
                // there silently turns off conversion for that legend type.
                if (legendUnit == "F")
                {
                    if (appSetting.TemperatureMetric.GetValueOrDefault(false))
                    {
                        valueInPrefferedUnit = (double)MitevexConvert.ToCelcius((decimal)valueToConvert);
                    }
                }
                else if (legendUnit == "Mph")
                {
                    if (appSetting.SpeedMetric.GetValueOrDefault(false))
                    {
                        valueInPrefferedUnit = (double)MitevexConvert.ToKmph((decimal)valueToConvert);
                    }
                }
                else if (legendUnit == "inches")
                {
                    if (appSetting.DistanceMetric.GetValueOrDefault(false))
                    {
                        // Only precipitation values, stored in inches, take this branch. Because
                        // LegendValueRounding gives these types 2 places, a 0.01 inch entry shows
                        // as about 0.25 once converted to mm.
                        valueInPrefferedUnit = (double)Util.Unit.Convert(legendUnit, "mm", (decimal)valueToConvert, null, null);
                    }
                }
            }
            return valueInPrefferedUnit;
        }

        /// <summary>
        /// Represents value need to be displayed to end user
        /// </summary>
        /// <param name="appSetting"></param>
        /// <param name="legendType"></param>
        /// <returns></returns>
        public string GetDisplayValue(AccountSettingsViewModel appSetting, LegendType legendType)
        {
            var returnValue = "";
            double convertTovalue;
            if (Double.TryParse(Description, NumberStyles.Number, CultureInfo.InvariantCulture, out convertTovalue))
            {
                // Legend types without an entry, such as Moisture and Radar, fall back to 1
                // decimal place. For example, "2.5" on the Moisture scale stays "2.5".
                var rounding = PremiumWeatherConstants.LegendValueRounding.ContainsKey(legendType) ? PremiumWeatherConstants.LegendValueRounding[legendType] : 1;
                var convertedValueToPreferredUnit = GetConvertedValue(appSetting, legendType, convertTovalue);
                // The parse uses the invariant culture but the output uses the current culture, so
                // "-37.5" can show as "-37,5" on a comma-decimal device. The prefix and postfix
                // wrap the rounded number, so "15.0" with "+" shows as "15+".
                returnValue = PreFix + (Math.Round(convertedValueToPreferredUnit, rounding)).ToString(CultureInfo.CurrentCulture) + PostFix;
            }
            else if(Description.Split('-').Length == 2)
            {
                var values = Description.Split('-');
                var startTemp = values[0];
                var endTemp = values[1];
                double startTempValue, endTempValue;
                // These parses use the invariant culture, like the single-value branch. The range
                // is neither rounded nor given its postfix, so a converted "12-18" mph can show
                // long decimals in km/h.
                if(Double.TryParse(startTemp, NumberStyles.Number, CultureInfo.InvariantCulture, out startTempValue) && Double.TryParse(endTemp, NumberStyles.Number, CultureInfo.InvariantCulture, out endTempValue))
                {
                    returnValue = PreFix + GetConvertedValue(appSetting, legendType, startTempValue).ToString(CultureInfo.CurrentCulture) + "-" + GetConvertedValue(appSetting, legendType, endTempValue).ToString(CultureInfo.CurrentCulture);
                }
            }
            else
            {
                returnValue = PreFix + Description + PostFix;
            }
            // Returns "" when a two-part description does not parse as two numbers.
            return returnValue;
        }

        
    }

}
