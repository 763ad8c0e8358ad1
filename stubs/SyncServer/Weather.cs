// Stand-in for the farm-data web service's weather calls (SysEnvironmentUrl + "mvc/WeatherApi/"): a job's
// conditions (Conditions), the current, daily and hourly conditions (CurrentHourlyConditions), the daily
// forecast (DailyConditions) and the period contours of a farm (PremiumWeather*Contours), answered from the
// seed's weather rows: WeatherStation {wes_id, wes_name, wes_lat, wes_lon} and WeatherData (the app's
// WeatherData columns at a station, wes_location_id, in Celsius, km/h and mm, dated in the place's local
// time by wet_date, or by wet_day: days from the day the store was seeded; plus wet_condition, the sky's
// description, and wet_precip_prob, the chance of precipitation in %). A place is answered by the nearest
// station within StationReach; the weather of a day is that day's rows. The weather tile index (SyncServerUrl
// v1/weather/tileindex) lists the weather overlay tiles, which the blank tile/ route serves.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace SyncServer
{
    public static partial class Program
    {
        const double StationReachKm = 50;
        static readonly string[] Compass = { "N", "NNE", "NE", "ENE", "E", "ESE", "SE", "SSE", "S", "SSW", "SW", "WSW", "W", "WNW", "NW", "NNW" };

        static void AddWeatherRoutes()
        {
            Route("GET", "mvc/WeatherApi/Conditions", (c, m) => WeatherConditions(c));
            Route("GET", "mvc/WeatherApi/CurrentHourlyConditions", (c, m) => WeatherCurrentHourly(c));
            Route("GET", "mvc/WeatherApi/DailyConditions", (c, m) => WeatherDaily(c));
            Route("GET", "mvc/WeatherApi/PremiumWeather(HighTemperature|LowTemperature|Gdd|Precipitation)Contours", (c, m) => WeatherContours(c, m.Groups[1].Value));
            Route("GET", "v1/weather/tileindex", (c, m) => WeatherTileIndex(c));
        }

        /// <summary>The weather tile sources and the extents they cover ([[lat1, lon1], [lat2, lon2]]).</summary>
        static readonly (string Source, double[] Extent)[] WeatherTileSources =
        {
            ("global", new double[] { -90, -180, 90, 180 }), ("southerncanada", new double[] { 41, -141, 60, -52 }),
            ("contigus", new double[] { 24, -125, 50, -66 }), ("westerneurope", new double[] { 35, -11, 60, 20 }),
            ("australia", new double[] { -44, 112, -10, 154 }),
        };

        /// <summary>The weather overlay layers every source draws.</summary>
        static readonly string[] WeatherTileLayers =
        {
            "precip_acc_last_24hr", "precip_acc_next_24hr", "hail_last_24hr", "air_temp", "air_temp_max_last_24hr", "air_temp_min_last_24hr",
            "radar", "soil_moisture", "soil_temp", "wind_speed", "wind_speed_max_next_24hr",
        };

        /// <summary>
        /// v1/weather/tileindex: the tile index, domain_extents (each source's extent) and display_intervals[0].layers
        /// (per source, per layer, its tile_url: the folder under this server's blank tile/ route that holds the
        /// layer's {z}/{x}/{y}.png tiles).
        /// </summary>
        static Task WeatherTileIndex(HttpContext c)
        {
            var tiles = c.Request.Scheme + "://" + c.Request.Host + c.Request.PathBase + "/tile/weather/";
            var extents = new JObject();
            var layers = new JObject();
            foreach (var (source, extent) in WeatherTileSources)
            {
                extents[source] = new JArray(new JArray(extent[0], extent[1]), new JArray(extent[2], extent[3]));
                layers[source] = new JObject(WeatherTileLayers.Select(l => new JProperty(l, new JObject { ["tile_url"] = tiles + source + "/" + l + "/" })));
            }
            return Json(c, new JObject { ["domain_extents"] = extents, ["display_intervals"] = new JArray(new JObject { ["layers"] = layers }) });
        }

        static double QueryNumber(HttpContext c, string name)
        {
            return double.Parse(c.Request.Query[name], NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        /// <summary>A weather row's local time: its wet_date, else wet_day days after the day the store was seeded.</summary>
        static DateTime WeatherTime(JObject row)
        {
            if (row["wet_date"] != null && row["wet_date"].Type != JTokenType.Null)
                return DateTime.Parse((string)row["wet_date"], CultureInfo.InvariantCulture, DateTimeStyles.None);
            var seeded = DateTime.Parse(Db.Meta("seeded"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind).ToLocalTime().Date;
            return seeded.AddDays((double)row["wet_day"]);
        }

        static double DistanceKm(double lat1, double lon1, double lat2, double lon2)
        {
            double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLon = (lon2 - lon1) * r;
            var a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Pow(Math.Sin(dLon / 2), 2);
            return 12742 * Math.Asin(Math.Sqrt(a));
        }

        /// <summary>The station nearest the place, within StationReachKm, or null.</summary>
        static JObject NearestStation(double lat, double lon)
        {
            return Db.All("WeatherStation")
                .Select(s => (Station: s, Km: DistanceKm(lat, lon, (double)s["wes_lat"], (double)s["wes_lon"])))
                .Where(x => x.Km <= StationReachKm).OrderBy(x => x.Km).Select(x => x.Station).FirstOrDefault();
        }

        /// <summary>The station's rows with their local times, in time order.</summary>
        static List<(DateTime Time, JObject Row)> StationRows(JObject station)
        {
            return Db.All("WeatherData").Where(x => (int)x["wes_location_id"] == (int)station["wes_id"])
                .Select(x => (Time: WeatherTime(x), Row: x)).OrderBy(x => x.Time).ToList();
        }

        static double? Number(JObject row, string column)
        {
            var token = row[column];
            return token == null || token.Type == JTokenType.Null ? (double?)null : (double)token;
        }

        static string Whole(double? value)
        {
            return value == null ? null : Math.Round(value.Value, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture);
        }

        static double? Fahrenheit(double? celsius) => celsius * 9 / 5 + 32;
        static double? Miles(double? km) => km * 0.621371;
        static string Compass16(double? degrees) => degrees == null ? null : Compass[(int)Math.Round(degrees.Value / 22.5) % 16];
        static JArray Description(JObject row) => new JArray(new JObject { ["value"] = (string)row["wet_condition"] ?? "" });

        /// <summary>The place's offset from UTC in whole hours, by its longitude (solar time).</summary>
        static int OffsetHours(double lon) => (int)Math.Round(lon / 15);

        /// <summary>
        /// Sunrise and sunset (UTC) of a day at a place, by NOAA's sunrise equation; a day without sunset or
        /// sunrise gets the whole day or none.
        /// </summary>
        static (DateTime Rise, DateTime Set) SunTimes(DateTime day, double lat, double lon)
        {
            double g = 2 * Math.PI / 365 * (day.DayOfYear - 1), r = Math.PI / 180;
            var eqTime = 229.18 * (0.000075 + 0.001868 * Math.Cos(g) - 0.032077 * Math.Sin(g) - 0.014615 * Math.Cos(2 * g) - 0.040849 * Math.Sin(2 * g));
            var decl = 0.006918 - 0.399912 * Math.Cos(g) + 0.070257 * Math.Sin(g) - 0.006758 * Math.Cos(2 * g) + 0.000907 * Math.Sin(2 * g)
                       - 0.002697 * Math.Cos(3 * g) + 0.00148 * Math.Sin(3 * g);
            var cosHa = Math.Cos(90.833 * r) / (Math.Cos(lat * r) * Math.Cos(decl)) - Math.Tan(lat * r) * Math.Tan(decl);
            var ha = Math.Acos(Math.Max(-1, Math.Min(1, cosHa))) / r;
            var noon = 720 - 4 * lon - eqTime;
            return (day.Date.AddMinutes(noon - 4 * ha), day.Date.AddMinutes(noon + 4 * ha));
        }

        /// <summary>
        /// One day of a station: the extremes and sums of its rows, and the sky and wind of the row nearest noon.
        /// </summary>
        static JObject WeatherDay(DateTime day, List<(DateTime Time, JObject Row)> rows)
        {
            var midday = rows.OrderBy(x => Math.Abs((x.Time - day.AddHours(12)).TotalMinutes)).First().Row;
            var max = rows.Select(x => Number(x.Row, "wet_max_temp") ?? Number(x.Row, "wet_avg_temp")).Max();
            var min = rows.Select(x => Number(x.Row, "wet_min_temp") ?? Number(x.Row, "wet_avg_temp")).Min();
            var precip = rows.Sum(x => Number(x.Row, "wet_precip") ?? 0);
            return new JObject
            {
                ["max_temp_C"] = Whole(max), ["max_temp_F"] = Whole(Fahrenheit(max)),
                ["min_temp_C"] = Whole(min), ["min_temp_F"] = Whole(Fahrenheit(min)),
                ["weatherCode"] = (string)midday["wet_weather_code"], ["weatherDesc"] = Description(midday),
                ["probOfPrecip"] = Whole(rows.Max(x => Number(x.Row, "wet_precip_prob")) ?? 0),
                ["windSpeedKmph"] = Whole(Number(midday, "wet_wind_speed")), ["windSpeedMiles"] = Whole(Miles(Number(midday, "wet_wind_speed"))),
                ["windDirDegrees"] = Whole(Number(midday, "wet_wind_direction")), ["windDir16Point"] = Compass16(Number(midday, "wet_wind_direction")),
                ["humidity"] = Whole(rows.Average(x => Number(x.Row, "wet_avg_humidity")) ?? 0),
                ["precipitationMm"] = Math.Round(precip, 1), ["precipitationIn"] = Math.Round(precip / 25.4, 2),
            };
        }

        /// <summary>
        /// Conditions?lat&amp;lon&amp;farmId&amp;localDateTime ("yyyy-MM-dd HH:mm:ss tt zzz"): the place's row of
        /// that local day nearest that time, as data.current_condition[0]; 404 when the place has none that day.
        /// </summary>
        static Task WeatherConditions(HttpContext c)
        {
            var station = NearestStation(QueryNumber(c, "lat"), QueryNumber(c, "lon"));
            var asked = ((string)c.Request.Query["localDateTime"] ?? "").Split(' ');
            var time = DateTime.ParseExact(asked[0] + " " + asked[1], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            var row = station == null ? null : StationRows(station).Where(x => x.Time.Date == time.Date)
                .OrderBy(x => Math.Abs((x.Time - time).TotalMinutes)).Select(x => x.Row).FirstOrDefault();
            if (row == null) return Text(c, 404, "No weather for that place and day");
            var temp = Number(row, "wet_avg_temp");
            var current = new JObject
            {
                ["weatherCode"] = (string)row["wet_weather_code"], ["weatherDesc"] = Description(row),
                ["temp_C"] = Whole(temp), ["temp_F"] = Whole(Fahrenheit(temp)),
                ["windspeedKmph"] = Whole(Number(row, "wet_wind_speed")), ["windspeedMiles"] = Whole(Miles(Number(row, "wet_wind_speed"))),
                ["winddirDegree"] = Whole(Number(row, "wet_wind_direction")), ["winddir16Point"] = Compass16(Number(row, "wet_wind_direction")),
                ["humidity"] = Whole(Number(row, "wet_avg_humidity")), ["precipMM"] = Number(row, "wet_precip"),
            };
            return Json(c, new JObject { ["data"] = new JObject { ["current_condition"] = new JArray(current) } });
        }

        /// <summary>
        /// DailyConditions?lat&amp;lon&amp;days&amp;farmId: the place's days from today, at most days of them, as a
        /// list of the app's ForecastOption.
        /// </summary>
        static Task WeatherDaily(HttpContext c)
        {
            double lat = QueryNumber(c, "lat"), lon = QueryNumber(c, "lon");
            var station = NearestStation(lat, lon);
            var days = new JArray();
            if (station != null)
                foreach (var day in StationRows(station).Where(x => x.Time.Date >= DateTime.Today).GroupBy(x => x.Time.Date).Take(int.Parse(c.Request.Query["days"])))
                {
                    var option = WeatherDay(day.Key, day.ToList());
                    var sun = SunTimes(day.Key, lat, lon);
                    option["date"] = day.Key.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                    option["sunrise"] = sun.Rise.AddHours(OffsetHours(lon)).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    option["sunset"] = sun.Set.AddHours(OffsetHours(lon)).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    days.Add(option);
                }
            return Json(c, days);
        }

        /// <summary>
        /// CurrentHourlyConditions?lat&amp;lon&amp;farmId: the place's row of today nearest now (data.current_condition), its
        /// days from today (dataDaily, at most 7) and its rows from today (dataHourly), with times in UTC and the
        /// place's offset (data.request[0].local_offset_hours).
        /// </summary>
        static Task WeatherCurrentHourly(HttpContext c)
        {
            double lat = QueryNumber(c, "lat"), lon = QueryNumber(c, "lon");
            var station = NearestStation(lat, lon);
            var rows = station == null ? new List<(DateTime Time, JObject Row)>() : StationRows(station).Where(x => x.Time.Date >= DateTime.Today).ToList();
            if (rows.Count == 0) return Text(c, 404, "No weather for that place from today");
            var offset = OffsetHours(lon);
            var now = rows.OrderBy(x => x.Time.Date != DateTime.Today).ThenBy(x => Math.Abs((x.Time - DateTime.Now).TotalMinutes)).First().Row;
            var daily = new JArray();
            foreach (var day in rows.GroupBy(x => x.Time.Date).Take(7))
            {
                var item = WeatherDay(day.Key, day.ToList());
                var sun = SunTimes(day.Key, lat, lon);
                item["date"] = day.Key.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                item["sunrise"] = sun.Rise.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                item["sunset"] = sun.Set.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                daily.Add(item);
            }
            var hourly = new JArray(rows.Select(x =>
            {
                var utc = x.Time.AddHours(-offset);
                var sun = SunTimes(utc.Date, lat, lon);
                double? temp = Number(x.Row, "wet_avg_temp"), precip = Number(x.Row, "wet_precip") ?? 0;
                return new JObject
                {
                    ["date"] = utc.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                    ["temp_C"] = Whole(temp), ["temp_F"] = Whole(Fahrenheit(temp)), ["weatherCode"] = (string)x.Row["wet_weather_code"],
                    ["windSpeedKmph"] = Whole(Number(x.Row, "wet_wind_speed")), ["windSpeedMiles"] = Whole(Miles(Number(x.Row, "wet_wind_speed"))),
                    ["windDirDegrees"] = Whole(Number(x.Row, "wet_wind_direction")), ["windDir16Point"] = Compass16(Number(x.Row, "wet_wind_direction")),
                    ["probOfPrecip"] = Whole(Number(x.Row, "wet_precip_prob")),
                    ["precipitationLiquidMm"] = precip.Value.ToString(CultureInfo.InvariantCulture), ["precipitationSolidMm"] = "0",
                    ["precipitationLiquidIn"] = Math.Round(precip.Value / 25.4, 2).ToString(CultureInfo.InvariantCulture), ["precipitationSolidIn"] = "0",
                    ["isDayTime"] = (utc >= sun.Rise && utc < sun.Set).ToString(),
                };
            }));
            var current = new JObject
            {
                ["humidity"] = Whole(Number(now, "wet_avg_humidity")), ["weatherDesc"] = Description(now),
                ["windspeedKmph"] = Whole(Number(now, "wet_wind_speed")), ["windspeedMiles"] = Whole(Miles(Number(now, "wet_wind_speed"))),
                ["winddir16Point"] = Compass16(Number(now, "wet_wind_direction")),
            };
            return Json(c, new JObject
            {
                ["data"] = new JObject
                {
                    ["request"] = new JArray(new JObject { ["local_offset_hours"] = offset.ToString(CultureInfo.InvariantCulture) }),
                    ["current_condition"] = new JArray(current),
                },
                ["dataDaily"] = new JObject { ["current_condition_daily"] = daily },
                ["dataHourly"] = new JObject { ["current_condition_hourly"] = hourly },
            });
        }

        /// <summary>
        /// PremiumWeather{HighTemperature|LowTemperature|Gdd|Precipitation}Contours?startDate&amp;endDate (UTC,
        /// "yyyy-MM-dd h:mm tt")&amp;tempUnit|precipUnit[&amp;gddBaseUnit]&amp;cropYear&amp;farmId: one GeoJSON polygon
        /// (a cell around the station) per station near the farm or its fields of that crop year, with the period's
        /// highest high, lowest low, growing degree days above the base or precipitation total in the asked unit,
        /// and a fill from blue (least) to red (most).
        /// </summary>
        static Task WeatherContours(HttpContext c, string kind)
        {
            var en = new CultureInfo("en-US");
            var from = DateTime.Parse(c.Request.Query["startDate"], en, DateTimeStyles.AssumeUniversal).Date;
            var to = DateTime.Parse(c.Request.Query["endDate"], en, DateTimeStyles.AssumeUniversal).Date;
            string farmId = c.Request.Query["farmId"], cropYear = c.Request.Query["cropYear"];
            bool fahrenheit = c.Request.Query["tempUnit"] == "F", inches = c.Request.Query["precipUnit"] == "inches";
            var places = Db.All(Collections.Collection("FarmMaster")).Where(x => (string)x["frm_id"] == farmId).Select(x => (x["frm_gps_lat"], x["frm_gps_long"]))
                .Concat(Db.All(Collections.Collection("FieldDetail")).Where(x => (string)x["fld_frm_id"] == farmId && (string)x["fld_crop_year"] == cropYear)
                    .Select(x => (x["fld_gps_lat"], x["fld_gps_long"])))
                .Where(p => p.Item1 != null && p.Item1.Type != JTokenType.Null && p.Item2 != null && p.Item2.Type != JTokenType.Null)
                .Select(p => (Lat: double.Parse((string)p.Item1, CultureInfo.InvariantCulture), Lon: double.Parse((string)p.Item2, CultureInfo.InvariantCulture))).ToList();
            var values = new List<(JObject Station, double Value)>();
            foreach (var station in Db.All("WeatherStation").Where(s => places.Any(p => DistanceKm(p.Lat, p.Lon, (double)s["wes_lat"], (double)s["wes_lon"]) <= StationReachKm)))
            {
                var days = StationRows(station).Where(x => x.Time.Date >= from && x.Time.Date <= to).GroupBy(x => x.Time.Date).Select(d => WeatherDay(d.Key, d.ToList())).ToList();
                if (days.Count == 0) continue;
                Func<JObject, string, double> unit = (d, column) => (double)d[column + (fahrenheit ? "_F" : "_C")];
                double value;
                if (kind == "HighTemperature") value = days.Max(d => unit(d, "max_temp"));
                else if (kind == "LowTemperature") value = days.Min(d => unit(d, "min_temp"));
                else if (kind == "Gdd") value = days.Sum(d => Math.Max(0, (unit(d, "max_temp") + unit(d, "min_temp")) / 2 - double.Parse(c.Request.Query["gddBaseUnit"], CultureInfo.InvariantCulture)));
                else value = days.Sum(d => (double)d[inches ? "precipitationIn" : "precipitationMm"]);
                values.Add((station, Math.Round(value, 1)));
            }
            var property = kind == "HighTemperature" ? "highTemperature" : kind == "LowTemperature" ? "lowTemperature" : kind == "Gdd" ? "degreeDays" : "precipitation";
            double least = values.Count == 0 ? 0 : values.Min(x => x.Value), most = values.Count == 0 ? 0 : values.Max(x => x.Value);
            var polygons = new JArray(values.Select(x =>
            {
                double lat = (double)x.Station["wes_lat"], lon = (double)x.Station["wes_lon"], d = 0.05;
                var t = most > least ? (x.Value - least) / (most - least) : 0;
                var color = string.Format("#{0:x2}{1:x2}{2:x2}", (int)(0x2c + t * (0xd7 - 0x2c)), (int)(0x7b + t * (0x19 - 0x7b)), (int)(0xb6 + t * (0x1c - 0xb6)));
                var ring = new JArray(new[] { (lon - d, lat - d), (lon + d, lat - d), (lon + d, lat + d), (lon - d, lat + d), (lon - d, lat - d) }
                    .Select(p => new JArray(p.Item1, p.Item2)));
                return new JObject
                {
                    ["geometry"] = new JObject { ["type"] = "Polygon", ["coordinates"] = new JArray { ring } },
                    ["properties"] = new JObject { [property] = x.Value.ToString(CultureInfo.InvariantCulture), ["colorFill"] = color, ["colorStroke"] = color },
                };
            }));
            return Json(c, polygons);
        }
    }
}
