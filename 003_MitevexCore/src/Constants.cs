using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Mitevex.Core
{
    /// <summary>
    /// Fixed lists and lookups shared by the core and the app. The value lists hold the values
    /// that are stored; where the app shows them they go through their translation.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Time units of re-entry and pre-harvest intervals: index 0 goes with unit 2004
        /// (UnitOfMeasureEnum.Day), index 1 with unit 2003 (UnitOfMeasureEnum.Hour).
        /// </summary>
        public static readonly string[] DaysHours = { "Days", "Hours" };

        /// <summary>
        /// Removing every match leaves the digits of a grid title ("B12" gives "12").
        /// </summary>
        public static readonly Regex ALL_CHAR_REGEX = new Regex("[^0-9]");

        /// <summary>
        /// Removing every match leaves the letters of a grid title ("B12" gives "B").
        /// </summary>
        public static readonly Regex ALL_INT_REGEX = new Regex("[0-9]");

        /// <summary>
        /// A grid column title made of Z's only, the last before the title grows by a letter.
        /// </summary>
        public static readonly Regex ALL_Z_REGEX = new Regex("^Z+$");

        /// <summary>
        /// Android 's and Java's time origin.
        /// </summary>
        public static readonly DateTime AndroidStartDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Soil moisture grades as stored, and at the same index the string key of their label.
        /// </summary>
        public static readonly string[] SoilMoistureRatings = { "1", "2", "3", "4", "5" };
        public static readonly string[] SoilMoistureRatingsTags = { "soilMoistureVeryDry", "soilMoistureDry", "soilMoistureAdequate", "soilMoistureWet", "soilMoistureVeryWet" };
        public static readonly string SoilMoistureRatingsDefaultTag = "soilMoistureAdequate";

        /// <summary>
        /// Units of an irrigation or rainfall amount: index 0 for US units, 1 for metric.
        /// </summary>
        public static readonly string[] IrrigationAmountUnit = { "inches", "mm" };

        /// <summary>
        /// Premium weather contour overlays: high then low temperature; growing degree days named
        /// "GDD &lt;base&gt;" (the base is the second word); precipitation.
        /// </summary>
        public static readonly string[] PremiumWeatherTemperatureOverlays = { "High Temperature", "Low Temperature" };
        public static readonly string[] PremiumWeatherGDDOverlaysForC = { "GDD 0", "GDD 5", "GDD 10" };
        public static readonly string[] PremiumWeatherGDDOverlaysForF = { "GDD 32", "GDD 41", "GDD 50" };
        public static readonly string[] PremiumWeatherPrecipitationOverlays = { "Precipitation" };

        /// <summary>
        /// The premium weather date filters: the last 24 hours, 7 days, 30 days, and a custom
        /// range (last).
        /// </summary>
        public static readonly string[] PremiumWeatherDateFilters = { "last24Hours", "last7Days", "last30Days", "customRange" };

        /// <summary>
        /// Spray application types; on Canadian farms the first two are shown as "Foliar ...".
        /// </summary>
        public static readonly string[] ApplicationType = { "Ground", "Aerial", "Chemigation", "Other" };

        /// <summary>
        /// How a seeding stands to the field's crop (SeedDetail Primary 1, 2, 3); without the
        /// first when another seeding is already the primary one.
        /// </summary>
        public static readonly string[] SeededAs = { "Primary", "Underseeded / Refuge", "Second Crop" };
        public static readonly string[] SeededAsPrimaryDisabled = { "Underseeded / Refuge", "Second Crop" };

        /// <summary>
        /// Units that may stand after the "/" of a rate.
        /// </summary>
        public static readonly string[] AreaUnits = { "ac", "ha" };

        /// <summary>
        /// Units a fertilizer inventory is kept in.
        /// </summary>
        public static readonly string[] FertilizerUnits = { "lb", "ton", "gal", "kg", "tonne", "L" };

        /// <summary>
        /// FarmMaster.frm_unit_system values, as FarmMasterUnitSystem.
        /// </summary>
        public enum UnitSystem
        {
            US = 0,
            METRIC = 1
        }

        /// <summary>
        /// Currency codes (FarmMaster.frm_currency_code) and their symbols.
        /// </summary>
        public static readonly Dictionary<string, string> CurrencySymbols = new Dictionary<string, string>
        {
            { "USD", "$" },
            { "CAD", "$" },
            { "AUD", "$" },
            { "NZD", "$" },
            { "EUR", "€" },
            { "GBP", "£" },
            { "BRL", "R$" },
            { "ZAR", "R" }
        };

        /// <summary>
        /// Time zone ids (FarmMaster.frm_timezone) and their names.
        /// </summary>
        public static readonly Dictionary<string, string> TimeZones = new Dictionary<string, string>
        {
            { "Pacific/Honolulu", "Hawaii" },
            { "America/Anchorage", "Alaska" },
            { "America/Los_Angeles", "Pacific Time (US & Canada)" },
            { "America/Denver", "Mountain Time (US & Canada)" },
            { "America/Phoenix", "Arizona" },
            { "America/Regina", "Saskatchewan" },
            { "America/Chicago", "Central Time (US & Canada)" },
            { "America/New_York", "Eastern Time (US & Canada)" },
            { "America/Halifax", "Atlantic Time (Canada)" },
            { "America/St_Johns", "Newfoundland" },
            { "America/Sao_Paulo", "Brasilia" },
            { "Europe/London", "London" },
            { "Europe/Paris", "Central European Time" },
            { "Africa/Johannesburg", "South Africa" },
            { "Australia/Perth", "Perth" },
            { "Australia/Adelaide", "Adelaide" },
            { "Australia/Sydney", "Sydney" },
            { "Pacific/Auckland", "Auckland" }
        };

        /// <summary>
        /// Work order operation type ids (SessionTask.tsk_cf_operation_type_id, as
        /// WorkOrderOperationType) and their names.
        /// </summary>
        public static readonly Dictionary<int, string> WorkOrderOperationTypeNameDic = new Dictionary<int, string>();

        static readonly string[] WindDirections = { "N", "NNE", "NE", "ENE", "E", "ESE", "SE", "SSE", "S", "SSW", "SW", "WSW", "W", "WNW", "NW", "NNW" };

        static Constants()
        {
            foreach (WorkOrderOperationType type in Enum.GetValues(typeof(WorkOrderOperationType)))
                WorkOrderOperationTypeNameDic[(int)type] = type.ToString();
        }

        /// <summary>
        /// The 16-point compass name of a direction in degrees (0 is north, 22.5 degrees a step).
        /// </summary>
        public static string GetWindDirection(int degrees)
        {
            int index = (int)Math.Round(((degrees % 360) + 360) % 360 / 22.5) % 16;
            return WindDirections[index];
        }

        /// <summary>
        /// The degrees of a 16-point compass name; 0 (north) for a name it does not know.
        /// </summary>
        public static int GetWindDirectionDegree(string direction)
        {
            int index = Array.IndexOf(WindDirections, direction);
            return index < 0 ? 0 : (int)Math.Round(index * 22.5);
        }
    }
}
