/*
 * Static lookup tables that drive the weather overlay legends. An overlay key such as "airTemp"
 * resolves through WeatherLegendTypeMap to a LegendType, which picks its colour list from
 * LegendTypeValueMap, its base unit from LegendUnitMap and its decimal places from
 * LegendValueRounding; the last two are read by LegendInformation.GetDisplayValue. Every
 * LegendType named in WeatherLegendTypeMap has an entry in LegendTypeValueMap, so that chain
 * resolves for all twelve overlay keys. Values are stored in F, Mph and inches and converted only
 * when the matching metric flag is set; "%" and "dBZ" pass through, and types missing from
 * LegendValueRounding, such as Radar and Moisture, round to 1 place.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Mitevex.Core
{
    /// <summary>
    /// Each SingleLegendIformation pairs a colour hex with a description, and GetDisplayValue picks
    /// its text from that string. "15.0" with postfix "+" in Preceiptation parses, rounds to 2
    /// places and prints "15+" when DistanceMetric is off. "T" neither parses nor splits into two
    /// parts on '-', so it is shown as written. "12-18" in WindAlerts fails the single parse and
    /// takes the range branch, while "-40" in Temperature parses first and never reaches the split.
    /// Hail entries have empty descriptions and so show empty text; their group labels carry the
    /// text, with Count giving 5 for each of the first five groups and 1 for "extreme".
    /// </summary>
    public static class PremiumWeatherConstants
    {
        /// <summary>
        /// Maps each overlay key to its own identifier string. It holds the same eleven keys as
        /// PremiumWeatherOverlays without "none", so indexing it with "none" throws
        /// KeyNotFoundException and callers must handle that key first. Keys use the default
        /// case-sensitive string comparer, so "AirTemp" would not match "airTemp". airTempMax,
        /// airTempMin and soilTemp all share LegendType.Temperature in WeatherLegendTypeMap, yet
        /// each has a distinct string here, so the legend alone cannot tell them apart.
        /// </summary>
        public static Dictionary<string, string> PremiumWeatherOverlaysOptions = new Dictionary<string, string>
        {
            {"precipHistory", "precip_acc_last_24hr"},
            {"precipForcast", "precip_acc_next_24hr"},
            {"hailHistory", "hail_last_24hr"},
            {"airTemp", "air_temp"},
            {"airTempMax", "air_temp_max_last_24hr"},
            {"airTempMin", "air_temp_min_last_24hr"},
            {"radar", "radar"},
            {"soilMoisture", "soil_moisture"},
            {"soilTemp", "soil_temp"},
            {"windSpeed", "wind_speed"},
            {"windSpeedMax", "wind_speed_max_next_24hr"}
        };

        /// <summary>
        /// A single static array of data source region identifiers shared by all callers; the
        /// entries are plain strings matched exactly as written.
        /// </summary>
        public static string[] WeatherDataSource = {"global", "southerncanada", "contigus", "westerneurope", "australia"};
        /// <summary>
        /// Every overlay key, with "none" first. Its twelve entries are exactly the keys of
        /// WeatherLegendTypeMap, so each one resolves to a LegendType, but only the other eleven
        /// appear in PremiumWeatherOverlaysOptions.
        /// </summary>
        public static string[] PremiumWeatherOverlays = {"none", "precipHistory", "precipForcast", "hailHistory", "airTemp", "airTempMax", "airTempMin", "radar", "soilMoisture", "soilTemp", "windSpeed", "windSpeedMax" };

        /// <summary>
        /// Map given overlay to associated legend type
        /// </summary>
        public static Dictionary<string, LegendType> WeatherLegendTypeMap = new Dictionary<string, LegendType>()
        {            
            {"none", LegendType.None},
            {"precipHistory", LegendType.Preceiptation},
            {"precipForcast", LegendType.PrecipitationAlerts},
            {"hailHistory", LegendType.Hail},
            {"airTemp", LegendType.Temperature},
            {"airTempMax", LegendType.Temperature},
            {"airTempMin", LegendType.Temperature},
            {"radar", LegendType.Radar},
            {"soilMoisture", LegendType.Moisture},
            {"soilTemp", LegendType.Temperature},
            {"windSpeed", LegendType.WindSpeed},
            {"windSpeedMax", LegendType.WindAlerts}
        };

        /// <summary>
        /// Map given legend type to legend unit
        /// </summary>
        public static Dictionary<LegendType, string> LegendUnitMap = new Dictionary<LegendType, string>() {
            {LegendType.Preceiptation, "inches"},
            {LegendType.PrecipitationAlerts, "inches"},
            {LegendType.Temperature, "F"},
            {LegendType.WindSpeed, "Mph"},
            {LegendType.Moisture, "%"},
            {LegendType.Radar, "dBZ"},
            {LegendType.WindAlerts, "Mph"}
        };

        /// <summary>
        /// Map given legend type to rounding places
        /// </summary>
        public static Dictionary<LegendType, int> LegendValueRounding = new Dictionary<LegendType, int>()
        {
            {LegendType.Preceiptation, 2},
            {LegendType.PrecipitationAlerts, 2},
            {LegendType.Temperature, 1},
            {LegendType.WindSpeed, 1},
        };

        /// <summary>
        /// Map legend type to legend information
        /// </summary>
        public static Dictionary<LegendType, List<LegendInformation>> LegendTypeValueMap = new Dictionary<LegendType, List<LegendInformation>>()
        {
            {LegendType.Temperature, new List<LegendInformation>{
                new SingleLegendIformation("#FFFFFF", "-40"),
                new SingleLegendIformation("#FBF5FB", "-37.5"),
                new SingleLegendIformation("#F8ECF8", "-35"),
                new SingleLegendIformation("#F8E0F8", "-32.5"),
                new SingleLegendIformation("#F8D4F8", "-30"),
                new SingleLegendIformation("#F8C2F8", "-27.5"),
                new SingleLegendIformation("#F8B0F8", "-25"),
                new SingleLegendIformation("#F896F8", "-22.5"),
                new SingleLegendIformation("#F87CF8", "-20"),
                new SingleLegendIformation("#F860F8", "-17.5"),
                new SingleLegendIformation("#F844F8", "-15"),
                new SingleLegendIformation("#C635D0", "-12.5"),
                new SingleLegendIformation("#9426A8", "-10"),
                new SingleLegendIformation("#A826BC", "-7.5"),
                new SingleLegendIformation("#BC26D0", "-5"),
                new SingleLegendIformation("#C635E4", "-2.5"),
                new SingleLegendIformation("#D044F8", "0"),
                new SingleLegendIformation("#BC44F8", "2.5"),
                new SingleLegendIformation("#A844F8", "5"),
                new SingleLegendIformation("#8844F8", "7.5"),
                new SingleLegendIformation("#6844F8", "10"),
                new SingleLegendIformation("#4044F8", "12.5"),
                new SingleLegendIformation("#1844F8", "15"),
                new SingleLegendIformation("#1854F9", "17.5"),
                new SingleLegendIformation("#1964FA", "20"),
                new SingleLegendIformation("#197DFA", "22.5"),
                new SingleLegendIformation("#1996FA", "25"),
                new SingleLegendIformation("#19B4FA", "27.5"),
                new SingleLegendIformation("#19D2FA", "30"),
                new SingleLegendIformation("#0CE6FA", "32.5"),
                new SingleLegendIformation("#00FAFA", "35"),
                new SingleLegendIformation("#10FB7D", "37.5"),
                new SingleLegendIformation("#20FC00", "40"),
                new SingleLegendIformation("#8DF100", "42.5"),
                new SingleLegendIformation("#FAE600", "45"),
                new SingleLegendIformation("#FAD200", "47.5"),
                new SingleLegendIformation("#FABE00", "50"),
                new SingleLegendIformation("#FAAF00", "52.5"),
                new SingleLegendIformation("#FAA000", "55"),
                new SingleLegendIformation("#FA9100", "57.5"),
                new SingleLegendIformation("#FA8200", "60"),
                new SingleLegendIformation("#FA7300", "62.5"),
                new SingleLegendIformation("#FA6400", "65"),
                new SingleLegendIformation("#FA4B00", "67.5"),
                new SingleLegendIformation("#FA3200", "70"),
                new SingleLegendIformation("#FA1900", "72.5"),
                new SingleLegendIformation("#FA0000", "75"),
                new SingleLegendIformation("#E10000", "77.5"),
                new SingleLegendIformation("#C80000", "80"),
                new SingleLegendIformation("#AF0000", "82.5"),
                new SingleLegendIformation("#960000", "85"),
                new SingleLegendIformation("#821111", "87.5"),
                new SingleLegendIformation("#6E2323", "90"),
                new SingleLegendIformation("#733434", "92.5"),
                new SingleLegendIformation("#784646", "95"),
                new SingleLegendIformation("#7D5757", "97.5"),
                new SingleLegendIformation("#826969", "100"),
                new SingleLegendIformation("#877A7A", "102.5"),
                new SingleLegendIformation("#8C8C8C", "105"),
                new SingleLegendIformation("#737373", "107.5"),
                new SingleLegendIformation("#5A5A5A", "110"),
                new SingleLegendIformation("#464646", "112.5"),
                new SingleLegendIformation("#323232", "115"),
            }},
            {LegendType.None, new List<LegendInformation>()},
            {LegendType.Preceiptation, new List<LegendInformation>{
                new SingleLegendIformation("#B4C3D2", "T"),
                new SingleLegendIformation("#96B9D2", "0.01"),
                new SingleLegendIformation("#78AADC", "0.02"),
                new SingleLegendIformation("#699BE1", "0.03"),
                new SingleLegendIformation("#5A8CE6", "0.04"),
                new SingleLegendIformation("#4B73EB", "0.05"),
                new SingleLegendIformation("#3255FA", "0.06"),
                new SingleLegendIformation("#2337FC", "0.07"),
                new SingleLegendIformation("#141EFF", "0.08"),
                new SingleLegendIformation("#00FF00", "0.1"),
                new SingleLegendIformation("#00F000", "0.12"),
                new SingleLegendIformation("#04E104", "0.15"),
                new SingleLegendIformation("#08C308", "0.2"),
                new SingleLegendIformation("#0CA50C", "0.25"),
                new SingleLegendIformation("#108210", "0.3"),
                new SingleLegendIformation("#55AA21", "0.35"),
                new SingleLegendIformation("#9BCD32", "0.4"),
                new SingleLegendIformation("#CDCD19", "0.45"),
                new SingleLegendIformation("#FFFF00", "0.5"),
                new SingleLegendIformation("#FCEB00", "0.6"),
                new SingleLegendIformation("#FAD700", "0.7"),
                new SingleLegendIformation("#F7BE00", "0.8"),
                new SingleLegendIformation("#F7AF00", "0.9"),
                new SingleLegendIformation("#F5A000", "1"),
                new SingleLegendIformation("#F58200", "1.1"),
                new SingleLegendIformation("#F06400", "1.25"),
                new SingleLegendIformation("#960000", "1.5"),
                new SingleLegendIformation("#AF0000", "1.75"),
                new SingleLegendIformation("#C80000", "2"),
                new SingleLegendIformation("#E10500", "2.5"),
                new SingleLegendIformation("#FA0A00", "3"),
                new SingleLegendIformation("#E10F3C", "3.5"),
                new SingleLegendIformation("#D41158", "4"),
                new SingleLegendIformation("#CD1473", "4.5"),
                new SingleLegendIformation("#AF1996", "5"),
                new SingleLegendIformation("#911EB9", "6"),
                new SingleLegendIformation("#A53CC3", "7"),
                new SingleLegendIformation("#B95FCD", "8"),
                new SingleLegendIformation("#DCA2DC", "9"),
                new SingleLegendIformation("#F082F0", "10"),
                new SingleLegendIformation("#F741F5", "11"),
                new SingleLegendIformation("#FF00FF", "12"),
                new SingleLegendIformation("#CD00CD", "15.0","+"),
            }},
            {LegendType.WindSpeed, new List<LegendInformation>{
                new SingleLegendIformation("#00FAFA", "0"),
                new SingleLegendIformation("#0CE6FA", "2.5"),
                new SingleLegendIformation("#19D2FA", "5"),
                new SingleLegendIformation("#19B4FA", "7.5"),
                new SingleLegendIformation("#1996FA", "10"),
                new SingleLegendIformation("#186DF9", "12.5"),
                new SingleLegendIformation("#1844F8", "15"),
                new SingleLegendIformation("#0C797C", "17.5"),
                new SingleLegendIformation("#00AF00", "20"),
                new SingleLegendIformation("#10D500", "22.5"),
                new SingleLegendIformation("#20FC00", "25"),
                new SingleLegendIformation("#8DF100", "27.5"),
                new SingleLegendIformation("#FAE600", "30"),
                new SingleLegendIformation("#FAB400", "32.5"),
                new SingleLegendIformation("#FA8200", "35"),
                new SingleLegendIformation("#FC4100", "37.5"),
                new SingleLegendIformation("#FF0000", "40"),
                new SingleLegendIformation("#FB227C", "45"),
                new SingleLegendIformation("#F844F8", "50","+"),
            }},
            {LegendType.Moisture, new List<LegendInformation>{
                new SingleLegendIformation("#6E2323", "0"),
                new SingleLegendIformation("#C80000", "2.5"),
                new SingleLegendIformation("#FA3200", "5"),
                new SingleLegendIformation("#FA6400", "7.5"),
                new SingleLegendIformation("#FA8200", "10"),
                new SingleLegendIformation("#FAA000", "12.5"),
                new SingleLegendIformation("#FABE00", "15"),
                new SingleLegendIformation("#FAE600", "17.5"),
                new SingleLegendIformation("#20FC00", "20"),
                new SingleLegendIformation("#00FAFA", "22.5"),
                new SingleLegendIformation("#19D2FA", "25"),
                new SingleLegendIformation("#1996FA", "27.5"),
                new SingleLegendIformation("#1964FA", "30"),
                new SingleLegendIformation("#1844F8", "32.5"),
                new SingleLegendIformation("#6844F8", "35"),
                new SingleLegendIformation("#A844F8", "37.5"),
                new SingleLegendIformation("#D044F8", "40"),
                new SingleLegendIformation("#BC26D0", "42.5","+"),
            }},
            {LegendType.Hail, new List<LegendInformation>{
                new GroupedLegendIformation(new List<SingleLegendIformation>(){
                    new SingleLegendIformation("#FFFF00", ""),
                    new SingleLegendIformation("#FFE800", ""),
                    new SingleLegendIformation("#FFD200", ""),
                    new SingleLegendIformation("#FFBB00", ""),
                    new SingleLegendIformation("#FFA500", "")},"minimal"),
                new GroupedLegendIformation(new List<SingleLegendIformation>(){
                    new SingleLegendIformation("#FF8F00", ""),
                    new SingleLegendIformation("#F77200", ""),
                    new SingleLegendIformation("#EF5500", ""),
                    new SingleLegendIformation("#E73900", ""),
                    new SingleLegendIformation("#DF1C00", "")},"slight"),
                new GroupedLegendIformation(new List<SingleLegendIformation>(){
                    new SingleLegendIformation("#D70000", ""),
                    new SingleLegendIformation("#DF0033", ""),
                    new SingleLegendIformation("#E70066", ""),
                    new SingleLegendIformation("#EF0099", ""),
                    new SingleLegendIformation("#F700CC", "")},"possible"),
                new GroupedLegendIformation(new List<SingleLegendIformation>(){
                    new SingleLegendIformation("#FF00FF", ""),
                    new SingleLegendIformation("#EB11F4", ""),
                    new SingleLegendIformation("#D722EA", ""),
                    new SingleLegendIformation("#C334DF", ""),
                    new SingleLegendIformation("#AF45D5", "")},"likely"),
                new GroupedLegendIformation(new List<SingleLegendIformation>(){
                    new SingleLegendIformation("#9B57CB", ""),
                    new SingleLegendIformation("#A46DCA", ""),
                    new SingleLegendIformation("#AD84C9", ""),
                    new SingleLegendIformation("#B69AC9", ""),
                    new SingleLegendIformation("#BFB1C8", "")},"severe"),
                new GroupedLegendIformation(new List<SingleLegendIformation>(){
                    new SingleLegendIformation("#C8C8C8", "")},"extreme"),
            }},
            {LegendType.WindAlerts, new List<LegendInformation>{
                new SingleLegendIformation("#00FF00", "12", "" , "<"),
                new SingleLegendIformation("#FFFF00", "12-18"),
                new SingleLegendIformation("#FF0000", "18-24"),
                new SingleLegendIformation("#FF00FF", "24", "" , ">"),
            }},
            {LegendType.PrecipitationAlerts, new List<LegendInformation>{
                new SingleLegendIformation("#B4C3D2", "T"),
                new SingleLegendIformation("#96B9D2", "0.01"),
                new SingleLegendIformation("#78AADC", "0.02"),
                new SingleLegendIformation("#5A8CE6", "0.04"),
                new SingleLegendIformation("#3255FA", "0.06"),
                new SingleLegendIformation("#141EFF", "0.08"),
                new SingleLegendIformation("#00FF00", "0.1"),
                new SingleLegendIformation("#04E104", "0.15"),
                new SingleLegendIformation("#08C308", "0.2"),
                new SingleLegendIformation("#0CA50C", "0.25"),
                new SingleLegendIformation("#108210", "0.3"),
                new SingleLegendIformation("#9BCD32", "0.4"),
                new SingleLegendIformation("#FFFF00", "0.5"),
                new SingleLegendIformation("#FAD700", "0.75"),
                new SingleLegendIformation("#F5A500", "1"),
                new SingleLegendIformation("#F06400", "1.25"),
                new SingleLegendIformation("#960000", "1.5"),
                new SingleLegendIformation("#C80000", "2"),
                new SingleLegendIformation("#FA0A00", "3"),
                new SingleLegendIformation("#CD1473", "4"),
                new SingleLegendIformation("#911EB9", "6"),
                new SingleLegendIformation("#B95FCD", "8"),
                new SingleLegendIformation("#F082F0", "10"),
                new SingleLegendIformation("#FF00FF", "12"),
                new SingleLegendIformation("#CD00CD", "15.0","+"),
            }},
            {LegendType.Radar, new List<LegendInformation>{
                new SingleLegendIformation("#00FF80", "1"),
                new SingleLegendIformation("#00FF80", "3"),
                new SingleLegendIformation("#00FF80", "5"),
                new SingleLegendIformation("#00FF4C", "7"),
                new SingleLegendIformation("#00FF19", "9"),
                new SingleLegendIformation("#00F400", "11"),
                new SingleLegendIformation("#00DE00", "13"),
                new SingleLegendIformation("#00C800", "15"),
                new SingleLegendIformation("#00B400", "17"),
                new SingleLegendIformation("#00A000", "19"),
                new SingleLegendIformation("#008C00", "21"),
                new SingleLegendIformation("#007800", "23"),
                new SingleLegendIformation("#006400", "25"),
                new SingleLegendIformation("#005000", "27"),
                new SingleLegendIformation("#003C00", "29"),
                new SingleLegendIformation("#2A5200", "31"),
                new SingleLegendIformation("#7E9200", "33"),
                new SingleLegendIformation("#D2D200", "35"),
                new SingleLegendIformation("#E4E400", "37"),
                new SingleLegendIformation("#F6F600", "39"),
                new SingleLegendIformation("#FFEA00", "41"),
                new SingleLegendIformation("#FFC000", "43"),
                new SingleLegendIformation("#FF9600", "45"),
                new SingleLegendIformation("#FF6E00", "47"),
                new SingleLegendIformation("#FF4600", "49"),
                new SingleLegendIformation("#F42800", "51"),
                new SingleLegendIformation("#DE1400", "53"),
                new SingleLegendIformation("#C80000", "55"),
                new SingleLegendIformation("#B40000", "57"),
                new SingleLegendIformation("#A00000", "59"),
                new SingleLegendIformation("#AB0033", "61"),
                new SingleLegendIformation("#D50099", "63"),
                new SingleLegendIformation("#FF00FF", "65"),
                new SingleLegendIformation("#D722EA", "67"),
                new SingleLegendIformation("#AF45D5", "69"),
                new SingleLegendIformation("#A770CD", "71"),
                new SingleLegendIformation("#BFA3D2", "73"),
                new SingleLegendIformation("#D7D7D7", "75"),
            }},
        };
    }
}
