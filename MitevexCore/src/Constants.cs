using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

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

        /// <summary>
        /// The screens of a field task (the bundle value under CurrentState), as the list screens and
        /// FieldSummaryFragment send and read them ("Seed", "Fertilizer", ...).
        /// </summary>
        public const string SeedState = "Seed";
        public const string FertilizerState = "Fertilizer";
        public const string PesticideState = "Pesticide";
        public const string ProductAppState = "ProductApp";
        public const string WaterState = "Water";
        public const string HarvestState = "Harvest";
        public const string OtherExpenseState = "OtherExpense";

        /// <summary>
        /// Bundle and intent keys.
        /// </summary>
        public const string CurrentState = "CurrentState";
        public const string ChangeOperationTypeTag = "ChangeOperationType";
        public const string AllowActualToAddFields = "AllowActualToAddFields";
        public const string ShouldStopReceiverConnectionKey = "ShouldStopReceiverConnection";

        /// <summary>
        /// The module code of permanent crops (ModuleAccessView.mod_code).
        /// </summary>
        public const string PERMANENT_CROP_MODULE = "MDL-PERMANENT-CROP";

        /// <summary>
        /// The zoom levels the premium weather tiles exist for.
        /// </summary>
        public const int PremiumWeatherMinZ = 3;
        public const int PremiumWeatherMaxZ = 12;

        /// <summary>
        /// Temperature units: index 0 Fahrenheit, 1 Celsius.
        /// </summary>
        public static readonly string[] TemperatureUnits = { "°F", "°C" };
        public static readonly string[] WindSpeedUnits = { "mph", "km/h", "m/s" };
        public static readonly string[] SoilTypes = { "Sand", "Loamy Sand", "Sandy Loam", "Loam", "Silt Loam", "Silt", "Clay Loam", "Silty Clay", "Clay" };
        public static readonly string[] SoilMoisturePercentages = { "0%", "10%", "20%", "30%", "40%", "50%", "60%", "70%", "80%", "90%", "100%" };

        /// <summary>
        /// String keys of the crop condition labels.
        /// </summary>
        public static readonly string[] CropConditionTags = { "cropConditionExcellent", "cropConditionGood", "cropConditionFair", "cropConditionPoor", "cropConditionVeryPoor" };

        /// <summary>
        /// Plant survey choices (potato fields).
        /// </summary>
        public static readonly string[] TuberAppearances = { "Hooks", "Tuber Initiation", "Bulking", "Maturity" };
        public static readonly string[] VineLengths = { "6", "12", "18", "24", "30", "36" };
        public static readonly string[] HillShapes = { "Flat", "Round", "Peaked" };
        public static readonly string[] GroundCover = { "0%", "25%", "50%", "75%", "100%" };

        /// <summary>
        /// How a seeding went into the ground.
        /// </summary>
        public static readonly string[] SeededOnto = { "Stubble", "Summerfallow", "Tilled", "Sod" };

        /// <summary>
        /// Units of the seeding details.
        /// </summary>
        public static readonly string[] SeedIssuedOutUnits = { "lb", "kg", "bu", "bags", "units" };
        public static readonly string[] SeedSpacingUnits = { "in", "cm" };
        public static readonly string[] SeedTkwUnits = { "g" };
        public static readonly string[] SeedPlantsSqrFootUnits = { "plants/ft2", "plants/m2" };

        /// <summary>
        /// Rate units of potato storage products.
        /// </summary>
        public static readonly string[] PotatoStorageProductRateUnits = { "oz/ton", "lb/ton", "fl oz/ton", "ml/tonne", "g/tonne", "l/tonne" };

        /// <summary>
        /// Spray application types of display work orders.
        /// </summary>
        public static readonly string[] ApplicationTypesForDisplayWorkOrders = { "Ground", "Aerial", "Chemigation" };

        /// <summary>
        /// Irrigation kinds: the FarmEvent detail codes (evt_detail) FarmEventViewModel reads.
        /// </summary>
        public enum IrrigationType
        {
            Rain = 21,
            Irrigation = 10
        }

        public static readonly Dictionary<string, string> IrrigationDetails = new Dictionary<string, string>
        {
            { "Rain", "Rain" },
            { "Irrigation", "Irrigation" }
        };

        public static readonly string[] IrrigationSource = { "Well", "River", "Canal", "Reservoir", "Municipal" };

        /// <summary>
        /// Quarter (the compass points of a legal land location), section, township, range and
        /// meridian choices of a bin's land location.
        /// </summary>
        public static readonly string[] WindDirections = { "N", "NNE", "NE", "ENE", "E", "ESE", "SE", "SSE", "S", "SSW", "SW", "WSW", "W", "WNW", "NW", "NNW" };
        public static readonly string[] SecList = Enumerable.Range(1, 36).Select(x => x.ToString()).ToArray();
        public static readonly string[] TwpList = Enumerable.Range(1, 126).Select(x => x.ToString()).ToArray();
        public static readonly string[] RngList = Enumerable.Range(1, 34).Select(x => x.ToString()).ToArray();
        public static readonly string[] MerList = { "W1", "W2", "W3", "W4", "W5", "W6" };

        /// <summary>
        /// Where a bin transaction comes from (label and stored type) and goes to.
        /// </summary>
        public static readonly string[] TransactionOriginDisplays = { "Field", "Bin", "Contract" };
        public static readonly Dictionary<string, string> TransactionOrigins = new Dictionary<string, string>
        {
            { "Field", "Field" },
            { "Bin", "Bin" },
            { "Contract", "Contract" }
        };
        public static readonly string[] TransactionDestinations = { "Bin", "Contract" };

        /// <summary>
        /// String keys of the filter sections of the storage, farm file and work order lists.
        /// </summary>
        public static readonly string[] StorageFilterStringTags = { "cropYear", "crop", "binType" };
        public static readonly string[] FarmFileFilterStringTags = { "type", "year", "field" };
        public static readonly Dictionary<string, string> ContractFilterStringTags = new Dictionary<string, string>
        {
            { "CropYear", "cropYear" },
            { "Crop", "crop" },
            { "Status", "status" },
            { "ContractType", "contractType" }
        };
        public static readonly Dictionary<string, string> WorkOrderFilterStringTags = new Dictionary<string, string>
        {
            { "Crop", "equipmentSummaryFilterCrop" },
            { "Operation", "operation" },
            { "Preference", "settings" },
            { "FieldSelection", "fields" },
            { "WorkOrderTypes", "type" },
            { "Resources", "equipment" },
            { "Materials", "materials" },
            { "CropSequence", "sequence" },
            { "HarvestData", "harvests" }
        };

        /// <summary>
        /// Weather condition names and their codes (WeatherCodes).
        /// </summary>
        public static readonly Dictionary<string, int> WeatherConditionsDictionary = Enum.GetNames(typeof(WeatherCodes))
            .ToDictionary(x => x, x => (int)Enum.Parse(typeof(WeatherCodes), x));

        /// <summary>
        /// Path colour names and the annotation drawable of each.
        /// </summary>
        public static readonly Dictionary<string, string> ColorDictionary = new Dictionary<string, string>
        {
            { "blue", "annotation_blue" },
            { "red", "annotation_red" },
            { "green", "annotation_green" },
            { "yellow", "annotation_yellow" },
            { "orange", "annotation_orange" },
            { "purple", "annotation_purple" }
        };

        /// <summary>
        /// The notification types the app subscribes to, by RemoteNotificationType name.
        /// </summary>
        public static readonly Dictionary<string, JObject> RemoteNotificationTypeDic = new[]
            { RemoteNotificationType.Grower, RemoteNotificationType.PurchaseOrder, RemoteNotificationType.User, RemoteNotificationType.YearImport }
            .ToDictionary(x => x, x => new JObject { ["NotificationType"] = x });

        /// <summary>
        /// The statuses a contract of the farm can have; the first is a new contract's.
        /// </summary>
        public static string[] GetContractStatus(int farmId, int? cmpId)
        {
            return new[] { "Open", "Closed" };
        }

        /// <summary>
        /// Spray volume units in the account's volume unit per the area unit.
        /// </summary>
        public static List<string> GetSprayVolumeUnits(Mitevex.Core.ViewModel.AccountSettingsViewModel accountSettings, string areaUnit)
        {
            bool metric = accountSettings != null && accountSettings.VolumeMetric.GetValueOrDefault(false);
            return metric ? new List<string> { "l/" + areaUnit } : new List<string> { "gal/" + areaUnit };
        }

        /// <summary>
        /// Application types offered on a farm: with the "Foliar" labels of Canadian farms.
        /// </summary>
        public static string[] DisplayApplicationType(int cmpId)
        {
            if (cmpId == (int)CountryCode.Canada)
                return ApplicationType.Select((x, i) => i < 2 ? "Foliar " + x : x).ToArray();
            return ApplicationType;
        }

        /// <summary>
        /// Date ranges to filter by: the crop year, the last 7 and 30 days, and all time.
        /// </summary>
        public static Dictionary<string, Tuple<DateTime, DateTime>> GetTimeFilterValue(int cropYear)
        {
            var today = DateTime.Today;
            return new Dictionary<string, Tuple<DateTime, DateTime>>
            {
                { cropYear.ToString(), Tuple.Create(new DateTime(cropYear, 1, 1), new DateTime(cropYear, 12, 31, 23, 59, 59)) },
                { "last7Days".CoreTranslate(), Tuple.Create(today.AddDays(-7), today.AddDays(1).AddTicks(-1)) },
                { "last30Days".CoreTranslate(), Tuple.Create(today.AddDays(-30), today.AddDays(1).AddTicks(-1)) },
                { "all".CoreTranslate(), Tuple.Create(DateTime.MinValue, DateTime.MaxValue) }
            };
        }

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

        /// <summary>
        /// The sections of the work order and equipment summaries.
        /// </summary>
        public enum SummarySection
        {
            Farm, Field, Operators, Assets, Vehicles, Implements, Materials, Seeds, Seed, Chemicals, Fertilizer, Water, SoilPlacements, Other,
            TotalTime, TotalCost,
            ChemicalApplicationPerformance, EmergenceByRange, ProcessPerformance, WorkOrderSummary,
            // The equipment activity screen reads the equipment summary (EquipmentActivityDetailsViewModel) under these names.
            CostAllocation = Implements, CostRecap = TotalCost, LaborProductivity = Operators, MachineTimePerUnitArea = Vehicles, MaterialsPerUnitArea = Materials
        }

        /// <summary>
        /// The terms of use page opened in the browser (beside the mobile privacy page).
        /// </summary>
        public const string BRAVERIXTermsPage = "http://www.fieldvendor.example/mobileterms";

        /// <summary>
        /// The states of a contact's operator sign-in on the display, as the contact screen shows
        /// them (its enabled and disabled texts).
        /// </summary>
        public static readonly string[] OperatorStatus = { "Enabled", "Disabled" };
    }
}
