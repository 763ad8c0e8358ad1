/*
 * Fetches weather data from the server's WeatherApi endpoints and shapes it into objects for
 * display. GetWeatherDataFromLocation parses one JSON response into a current-condition summary
 * and an hourly list with sunrise and sunset marker rows, and stores both in the public fields.
 * GetPremiumWeatherPolygonDataFromServer picks a contour endpoint from the selected overlay and
 * the account's units, then deserializes polygons through LatLonJsonConverter and raises one of
 * two events. GetForecastOptionFromLocation deserializes a daily forecast list directly, and
 * LocalizeWeather maps English condition text to resource strings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

using ModernHttpClient;

using Mitevex.Core.Interfaces;

namespace Mitevex.Core.ViewModel
{
	public class PremiumWeatherViewModel
	{
		/// <summary>
		/// Replaced by GetWeatherDataFromLocation on each successful parse, and returned as the
		/// first item of its tuple.
		/// </summary>
		public PremiumWeatherCurrentlyCondition currentCondition = new PremiumWeatherCurrentlyCondition();
		/// <summary>
		/// GetWeatherDataFromLocation appends to this list and does not clear it first, so calling
		/// it twice on one instance accumulates rows from both responses.
		/// </summary>
		public List<PremiumWeatherHourlyCondition> hourlyConditions = new List<PremiumWeatherHourlyCondition>();
		
		/// <summary>
		/// Set from each successful polygon response; it can become null when the body holds no
		/// usable polygons.
		/// </summary>
		public List<Polygon> polygonData = new List<Polygon>();
		public event EventHandler PolygonDataRetrieved;
		public event EventHandler PolygonDataNotRetrieved;

		/// <summary>
		/// Hour rows carry the forecast values; Sunrise and Sunset rows are markers with only Type,
		/// Date (a "hh:mm tt" time) and DayDate set.
		/// </summary>
		public enum PremiumWeatherHourlyConditionType
		{
			Hour,
			Sunrise,
			Sunset,
			DateChanged
		}

		public class PremiumWeatherCurrentlyCondition
		{
			public string maxTemp_C { get; set; }

			public string minTemp_C { get; set; }

			public string maxTemp_F { get; set; }

			public string minTemp_F { get; set; }

			public string weatherCode { get; set; }

			public string condition { get; set; }

			public string windspeedMiles { get; set; }

			public string windspeedKmph { get; set; }

			public string humidity { get; set; }

			public string sunrise { get; set; }

			public string sunset { get; set; }

			public string maxPrecip { get; set; }

			public string windDirection { get; set; }

			/// <summary>
			/// Hours to add to server times to get the location's local time, from
			/// local_offset_hours.
			/// </summary>
			public double timeOffSet { get; set; }
		}

		public class PremiumWeatherHourlyCondition
		{
			public string temp_C { get; set; }

			public string temp_F { get; set; }

			public string imageCode { get; set; }

			public string probOfPrecip { get; set; }

			public string windSpeedMiles { get; set; }

			public string windSpeedKmph { get; set; }

			public string windDirDegrees { get; set; }

			public string windDirection { get; set; }

			/// <summary>
			/// Local calendar date of the row after the time offset is applied; the day grouping in
			/// GetWeatherDataFromLocation compares against it.
			/// </summary>
			public DateTime DayDate { get; set; }

			/// <summary>
			/// For Hour rows this is the raw "MM/dd/yyyy HH:mm:ss" server string; for marker rows
			/// it is a formatted local time.
			/// </summary>
			public string Date { get; set; }

			public decimal precipitationLiquidMm { get; set; }

			public decimal precipitationSolidMm { get; set; }

			public decimal precipitationLiquidIn { get; set; }

			public decimal precipitationSolidIn { get; set; }

			public double timeOffSet { get; set; }

			public bool isDayTime { get; set; }

			public PremiumWeatherHourlyConditionType Type { get; set; }
		}

		public async Task<Tuple<PremiumWeatherCurrentlyCondition, List<PremiumWeatherHourlyCondition>>> GetWeatherDataFromLocation(double Lat, double Lon)
		{
			try
			{
				string baseurl = SysEnvironmentUrl.GetCurrentSysEnvironmentUrl();
				// Invariant culture keeps '.' as the decimal separator, so 45.5 is sent as "45.5"
				// even on devices that write "45,5".
				string Latitude = Lat.ToString(CultureInfo.InvariantCulture);
				string Longitude = Lon.ToString(CultureInfo.InvariantCulture);
				string url = string.Format(@"{0}mvc/WeatherApi/CurrentHourlyConditions?lat={1}&lon={2}&farmId={3}", baseurl, Latitude, Longitude, ViewModelBag.FarmMasterId);

				using (HttpClient httpClient = new HttpClient(new NativeMessageHandler()))
				{
					using (HttpResponseMessage response = await httpClient.GetAsync(url))
					{
						if (response.IsSuccessStatusCode)
						{
							string newWeatherData = await response.Content.ReadAsStringAsync();
							JObject o = JObject.Parse(newWeatherData);

							#region times offset
							double timeOffSet = 0;

							// A missing or unparseable offset leaves timeOffSet at 0, so times are
							// used unshifted; a missing "data" object instead throws and ends in
							// the catch.
							double.TryParse((string) o["data"]["request"][0]["local_offset_hours"], NumberStyles.Any, CultureInfo.InvariantCulture, out timeOffSet);
							#endregion
 
							#region Fill Currently And Hourly Conditions

							List<PremiumWeatherCurrentlyCondition> _currentConditions = new List<PremiumWeatherCurrentlyCondition>();

							var daily = o["dataDaily"]["current_condition_daily"][0];
							// Both cursors walk their JSON arrays with Next; the hourly cursor is
							// shared across days, so each day picks up where the previous one
							// stopped.
							var hourly = o["dataHourly"]["current_condition_hourly"].First;

							int i = 0;

							// One pass per day batch, capped at seven passes by the counter below.
							while (daily != null)
							{
								var item_Daily = new PremiumWeatherCurrentlyCondition();

								item_Daily.timeOffSet = timeOffSet;
								item_Daily.maxTemp_C = (string) daily["max_temp_C"];

								item_Daily.minTemp_C = (string) daily["min_temp_C"];
								item_Daily.maxTemp_F = (string) daily["max_temp_F"];
								item_Daily.minTemp_F = (string) daily["min_temp_F"];
								item_Daily.weatherCode = (string)daily["weatherCode"];

								item_Daily.windspeedMiles = (string) daily["windSpeedMiles"];
								item_Daily.windspeedKmph = (string) daily["windSpeedKmph"];

								item_Daily.windDirection = (string)daily["windDir16Point"];

								item_Daily.maxPrecip = (string) daily["probOfPrecip"];

								// condition is the first weatherDesc entry, translated by
								// LocalizeWeather.
								item_Daily.condition = LocalizeWeather((string) daily["weatherDesc"][0]["value"]);

								item_Daily.humidity = (string) daily["humidity"];
								item_Daily.sunrise = (string) daily["sunrise"];
								item_Daily.sunset = (string) daily["sunset"];

								// Kept unshifted; it is compared with the local DayDate of the
								// last hourly row to decide whether to move to the next daily
								// entry.
								DateTime day = DateTime.ParseExact((string) daily["date"], "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);

								_currentConditions.Add(item_Daily);

								// Shifted by the same offset as the hourly times so the sunrise
								// and sunset checks compare local times.
								DateTime sunrise = DateTime.ParseExact(item_Daily.sunrise, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture).AddHours(timeOffSet);
								DateTime sunset = DateTime.ParseExact(item_Daily.sunset, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture).AddHours(timeOffSet);

								while (hourly != null)
								{
									var item_Hourly = new PremiumWeatherHourlyCondition();

									item_Hourly.temp_C = (string) hourly["temp_C"];
									item_Hourly.temp_F = (string) hourly["temp_F"];
									item_Hourly.imageCode = (string) hourly["weatherCode"];

									item_Hourly.windSpeedMiles = (string) hourly["windSpeedMiles"];

									item_Hourly.windSpeedKmph = (string) hourly["windSpeedKmph"];

									item_Hourly.windDirDegrees = (string) hourly["windDirDegrees"];
									item_Hourly.probOfPrecip = (string) hourly["probOfPrecip"];

									item_Hourly.windDirection = (string)hourly["windDir16Point"];

									// en-US parsing reads "0.3" as 0.3 on any device culture; a
									// missing field gives a null string, which Convert.ToDecimal
									// turns into 0.
									item_Hourly.precipitationLiquidMm = Convert.ToDecimal((string) hourly["precipitationLiquidMm"], new CultureInfo("en-US"));
									item_Hourly.precipitationSolidMm = Convert.ToDecimal((string) hourly["precipitationSolidMm"], new CultureInfo("en-US"));
									item_Hourly.precipitationLiquidIn = Convert.ToDecimal((string) hourly["precipitationLiquidIn"], new CultureInfo("en-US"));
									item_Hourly.precipitationSolidIn = Convert.ToDecimal((string) hourly["precipitationSolidIn"], new CultureInfo("en-US"));

									item_Hourly.Date = (string) hourly["date"];

									DateTime tempDate = DateTime.ParseExact(item_Hourly.Date, "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture).AddHours(timeOffSet);

									item_Hourly.DayDate = tempDate.Date;

									item_Hourly.timeOffSet = timeOffSet;
									// Expects "True" or "False" in any case; a missing field
									// becomes false.
									item_Hourly.isDayTime = Convert.ToBoolean((string)hourly["isDayTime"]);

									item_Hourly.Type = PremiumWeatherHourlyConditionType.Hour;

									// Markers are only added once the list has rows, so a sunrise
									// or sunset is never placed before the first hourly row.
									if (hourlyConditions.Any())
									{
										// A marker goes just before the first row at or within one
										// hour after the event: with sunrise 06:42 and a 07:00
										// row, 07:00 >= 06:42 and 06:00 < 06:42, so "06:42 AM" is
										// inserted ahead of 07:00.
										if (tempDate >= sunrise && tempDate.AddHours(-1) < sunrise)
										{
											hourlyConditions.Add(new PremiumWeatherHourlyCondition
											{
												Type = PremiumWeatherHourlyConditionType.Sunrise,
												Date = sunrise.ToString("hh:mm tt"),
												DayDate = sunrise.Date
											});
										}

										if (tempDate >= sunset && tempDate.AddHours(-1) < sunset)
										{
											hourlyConditions.Add(new PremiumWeatherHourlyCondition
											{
												Type = PremiumWeatherHourlyConditionType.Sunset,
												Date = sunset.ToString("hh:mm tt"),
												DayDate = sunset.Date
											});
										}
									}

									hourlyConditions.Add(item_Hourly);
									hourly = hourly.Next;

									// A local hour of 23 ends the day batch; the cursor has
									// already advanced, so the next pass starts at the following
									// hour.
									if (tempDate.Hour >= 23)
									{
										break;
									}
								}

								i++;
								// Counts passes, not distinct days, so passes that repeat a daily
								// entry also use up the seven.
								if (i == 7)
								{
									break;
								}

								// The daily entry advances only when the last row's local date
								// equals its date exactly, which holds only when the daily date's
								// time part is midnight; otherwise the same entry is reused for
								// the next batch and added again to _currentConditions.
								if (day == hourlyConditions.Last().DayDate)
								{
									daily = daily.Next;
								}
							}

							#endregion
							// Live humidity, wind and description come from
							// data.current_condition, while the min/max and precipitation come
							// from the first daily entry; sunrise, sunset, weatherCode and
							// timeOffSet stay unset here.
							currentCondition = new PremiumWeatherCurrentlyCondition
							{
								humidity = o["data"]["current_condition"][0]["humidity"].ToString(),
								
								maxTemp_C = _currentConditions.First().maxTemp_C,
								minTemp_C = _currentConditions.First().minTemp_C,
								maxTemp_F = _currentConditions.First().maxTemp_F,
								minTemp_F = _currentConditions.First().minTemp_F,

								windspeedKmph = o["data"]["current_condition"][0]["windspeedKmph"].ToString(),
								windspeedMiles = o["data"]["current_condition"][0]["windspeedMiles"].ToString(),

								maxPrecip = _currentConditions.First().maxPrecip,

								windDirection = o["data"]["current_condition"][0]["winddir16Point"].ToString(),
								condition = LocalizeWeather(o["data"]["current_condition"][0]["weatherDesc"][0]["value"].ToString())
							};

							// The returned objects are the same instances held in the two fields.
							return new Tuple<PremiumWeatherCurrentlyCondition, List<PremiumWeatherHourlyCondition>>(currentCondition, hourlyConditions);
						}
					}
				}
			}
			catch (Exception ex)
			{
				BraverixLogger.DefaultLogger.LogException(ex);
			}

			// Reached on a non-success status or after any exception has been logged, so callers
			// get null rather than a partial result.
			return null;
		}

		/// <summary>
		/// Builds a resource key by lowercasing and turning '/' and ' ' into '_', so "Patchy
		/// rain/snow" looks up "patchy_rain_snow".
		/// </summary>
		public static string LocalizeWeather(string nonLocalizedCondition)
		{
			if (string.IsNullOrEmpty(nonLocalizedCondition))
			{
				return null;
			}

			string originalValue = nonLocalizedCondition;

			IResourceResolver resource = ServiceLocator.Resolve<IResourceResolver>();

			if (nonLocalizedCondition.ToLower().Contains("/"))
			{
				nonLocalizedCondition = nonLocalizedCondition.ToLower().Replace("/", "_");
			}

			string localizedCondition = resource.GetString(nonLocalizedCondition.ToLower().Replace(" ", "_"));
			// A resolver result equal to the key is treated as having no translation, so the
			// caller gets the original text unchanged.
			if (localizedCondition == nonLocalizedCondition.ToLower().Replace(" ", "_"))
			{
				return originalValue;
			}

			if (!string.IsNullOrEmpty(localizedCondition))
			{
				return localizedCondition;
			}

			// Only reached when the resolver returns null or empty; the value is then the input
			// text, lowercased with '_' for '/' when it contained a slash, and with spaces not
			// replaced.
			return nonLocalizedCondition;
		}

		public async Task GetPremiumWeatherPolygonDataFromServer()
		{
			// Does nothing, and raises no event, when no overlay is chosen or the first entry of
			// PremiumWeatherOverlays is selected.
			if (ViewModelBag.CurrentPremiumWeatherOverlay != null && ViewModelBag.CurrentPremiumWeatherOverlay != PremiumWeatherConstants.PremiumWeatherOverlays[0])
			{
				AccountSettingsViewModel settingsVM = new AccountSettingsViewModel();
				// Supplies TemperatureMetric and VolumeMetric; a null setting counts as false,
				// which selects Fahrenheit and inches.
				settingsVM.GetAllSettings(ViewModelBag.AccountId);

				string baseurl = SysEnvironmentUrl.GetCurrentSysEnvironmentUrl();

				string action = string.Empty;
				string additionalParameter = string.Empty;

				CultureInfo info = new CultureInfo("en-US");

				// A missing start or end date falls back to now, converted to UTC and written with
				// en-US AM/PM text in the "yyyy-MM-dd h:mm tt" pattern.
				string start = (ViewModelBag.PremiumWeatherPolygonStartDate ?? DateTime.Now).ToUniversalTime().ToString("yyyy-MM-dd h:mm tt", info);
				string end = (ViewModelBag.PremiumWeatherPolygonEndDate ?? DateTime.Now).ToUniversalTime().ToString("yyyy-MM-dd h:mm tt", info);

				if (ViewModelBag.CurrentPremiumWeatherOverlay == Constants.PremiumWeatherTemperatureOverlays[0])
				{
					action = "PremiumWeatherHighTemperatureContours";
					if (settingsVM.TemperatureMetric.GetValueOrDefault(false))
					{
						additionalParameter = "tempUnit=C";
					}
					else
					{
						additionalParameter = "tempUnit=F";
					}
				}
				else if (ViewModelBag.CurrentPremiumWeatherOverlay == Constants.PremiumWeatherTemperatureOverlays[1])
				{
					action = "PremiumWeatherLowTemperatureContours";
					if (settingsVM.TemperatureMetric.GetValueOrDefault(false))
					{
						additionalParameter = "tempUnit=C";
					}
					else
					{
						additionalParameter = "tempUnit=F";
					}
				}
				else if (Constants.PremiumWeatherGDDOverlaysForC.Contains(ViewModelBag.CurrentPremiumWeatherOverlay) || Constants.PremiumWeatherGDDOverlaysForF.Contains(ViewModelBag.CurrentPremiumWeatherOverlay))
				{
					action = "PremiumWeatherGddContours";
					if (settingsVM.TemperatureMetric.GetValueOrDefault(false))
					{
						// The second space-separated word of the overlay name becomes gddBaseUnit;
						// this runs before the try block, so an overlay name with no space throws
						// out of this method instead of raising PolygonDataNotRetrieved.
						additionalParameter = "tempUnit=C" + "&gddBaseUnit=" + ViewModelBag.CurrentPremiumWeatherOverlay.Split(' ')[1];
					}
					else
					{
						additionalParameter = "tempUnit=F" + "&gddBaseUnit=" + ViewModelBag.CurrentPremiumWeatherOverlay.Split(' ')[1];
					}
				}
				else if (ViewModelBag.CurrentPremiumWeatherOverlay == Constants.PremiumWeatherPrecipitationOverlays[0])
				{
					action = "PremiumWeatherPrecipitationContours";
					if (settingsVM.VolumeMetric.GetValueOrDefault(false))
					{
						additionalParameter = "precipUnit=mm";
					}
					else
					{
						additionalParameter = "precipUnit=inches";
					}
				}

				try
				{
					string url = string.Format(@"{0}mvc/WeatherApi/{1}?startDate={2}&endDate={3}&{4}&cropYear={5}&farmId={6}", baseurl, action, start, end, additionalParameter, ViewModelBag.CropYear, ViewModelBag.FarmMasterId);

					using (HttpClient httpClient = new HttpClient(new NativeMessageHandler()))
					{
						using (HttpResponseMessage response = await httpClient.GetAsync(url))
						{
							if (response.IsSuccessStatusCode)
							{
								// GetPremiumWeatherPolygonData returns null for an empty,
								// unparseable or empty-array body, and PolygonDataRetrieved is
								// still raised, so handlers must allow polygonData to be null.
								polygonData = GetPremiumWeatherPolygonData(await response.Content.ReadAsStringAsync());
								if (PolygonDataRetrieved != null)
								{
									PolygonDataRetrieved(this, EventArgs.Empty);
								}
							}
							else
							{
								if (PolygonDataNotRetrieved != null)
								{
									PolygonDataNotRetrieved(this, EventArgs.Empty);
								}
							}
						}
					}
				}
				catch
				{
					if (PolygonDataNotRetrieved != null)
					{
						PolygonDataNotRetrieved(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>
		/// Created once by InitializeJsonSetting and reused by every later deserialization on this
		/// instance.
		/// </summary>
		JsonSerializerSettings setting;
		/// <summary>
		/// Returns null, not an empty list, for empty content, a JSON error (which is logged) or a
		/// list with no items.
		/// </summary>
		public List<Polygon> GetPremiumWeatherPolygonData(string content)
		{
			string polygonData = string.Empty;

			if (!string.IsNullOrEmpty(content))
			{
				polygonData = content;
			}

			if (!string.IsNullOrEmpty(polygonData))
			{
				try
				{
					InitializeJsonSetting();

					var tempPolygonData = JsonConvert.DeserializeObject<List<Polygon>>(polygonData, setting);
					if (tempPolygonData != null && tempPolygonData.Count > 0)
					{
						return tempPolygonData;   
					}
				}
				catch (Exception ex)
				{
					BraverixLogger.DefaultLogger.LogException(ex);
					return null;
				}
			}

			return null;
		}

        /// <summary>
        /// Polygon, PolygonGeometry and Properties mirror the JSON by property name; the
        /// coordinates go through LatLonJsonConverter.
        /// </summary>
        public class Polygon
        {
            public PolygonGeometry geometry { get; set; }
            public Properties properties { get; set; }
        }

        public class PolygonGeometry
        {
            public string type { get; set; }
			public List<List<PremiumWeatherPolygonData>> coordinates { get; set; }
        }

		public class Properties
		{
			public string precipitation { get; set; }
			public string lowTemperature { get; set; }
			public string highTemperature { get; set; }
			public string degreeDays { get; set; }
			public string colorFill { get; set; }
			public string colorStroke { get; set; }
		}

		public class PremiumWeatherPolygonData
		{
			public PremiumWeatherPolygonData() { }

			/// <summary>
			/// Takes latitude first, while the JSON pairs give longitude first; the converter swaps
			/// them when calling this.
			/// </summary>
			public PremiumWeatherPolygonData(double lat, double lon)
			{
				this.lat = lat;
				this.lon = lon;
			}

			public double lon { get; set; }
			public double lat { get; set; }
		}

		/// <summary>
		/// Yields one [label, colorFill] pair per polygon that has properties and at least one
		/// coordinate list; skipped polygons make the result shorter than the input, and a null
		/// input gives an empty list.
		/// </summary>
		public List<string[]> GetPremiumWeatherPolygonProperties(List<Polygon> currentPremiumWeatherPolygonData)
		{
			List<string[]> premiumWeatherPolygonsProperties = new List<string[]>();

			if (currentPremiumWeatherPolygonData != null)
			{
				foreach (var polygon in currentPremiumWeatherPolygonData)
				{
					if (polygon != null && polygon.geometry != null && polygon.geometry.coordinates != null && polygon.geometry.coordinates.Count > 0 && polygon.properties != null)
					{
						premiumWeatherPolygonsProperties.Add(new string[] { this.GetLayerPropertyValue(polygon.properties), polygon.properties.colorFill });
					}
				}
			}

			return premiumWeatherPolygonsProperties;
		}

		/// <summary>
		/// Picks the first non-empty value in the order degree days, high temperature, low
		/// temperature, precipitation, and returns null if all are empty.
		/// </summary>
		private string GetLayerPropertyValue(Properties properties)
		{
			if (!string.IsNullOrEmpty(properties.degreeDays))
			{
				return properties.degreeDays;
			}
			else if(!string.IsNullOrEmpty(properties.highTemperature))
			{
				return properties.highTemperature;
			}
			else if (!string.IsNullOrEmpty(properties.lowTemperature))
			{
				return properties.lowTemperature;
			}
			else if (!string.IsNullOrEmpty(properties.precipitation))
			{
				return properties.precipitation;
			}

			return null;
		}

		public void InitializeJsonSetting()
		{
			if (setting == null)
			{
				setting = new JsonSerializerSettings();
				setting.Converters.Add(new LatLonJsonConverter());
			}
		}

		class LatLonJsonConverter : JsonConverter
		{
			public override bool CanConvert(Type objectType)
			{
				// Only the nested coordinate list type is handled, so every other member uses
				// default deserialization.
				return (objectType == typeof(List<List<PremiumWeatherPolygonData>>));
			}

			/// <summary>
			/// Accepts two depths: [[[lon,lat],...]] puts ring i into result[i], while
			/// [[[[lon,lat],...]],...] flattens every ring of every polygon into result[j] in
			/// order. Pairs are stored as lat,lon; in the first form only pairs whose first number
			/// is a JSON float are kept, so integer-typed values like 10 are skipped.
			/// </summary>
			public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
			{
				var result = (List<List<PremiumWeatherPolygonData>>)Activator.CreateInstance(objectType);

				JArray ar = JArray.Load(reader);

				int j = -1;
				for (int i = 0; i < ar.Count; i++)
				{
					foreach (var coordinate in ar[i])
					{
						// Counts every element seen across all outer entries, so the two depths
						// must not be mixed in one array.
						j++;
						if (coordinate.Count() >= 2)
						{
							if (coordinate[0].Type == JTokenType.Float)
							{
								// A new list is added only when the count matches the index, so
								// every earlier entry must already have produced a list or the
								// indexer below throws.
								if (result.Count == i)
								{
									result.Add(new List<PremiumWeatherPolygonData>());
								}

								result[i].Add(new PremiumWeatherPolygonData((double)coordinate[1], (double)coordinate[0]));
							}
							else if (coordinate[0].Type == JTokenType.Array)
							{
								if (result.Count == j)
								{
									result.Add(new List<PremiumWeatherPolygonData>());
								}

								// Clears any points already stored at this index before the ring's
								// pairs are added.
								result[j].Clear();

								foreach (var tempCoordinate in coordinate)
								{
									if (tempCoordinate.Count() == 2)
									{
										result[j].Add(new PremiumWeatherPolygonData((double)tempCoordinate[1], (double)tempCoordinate[0]));
									}
								}
							}
						}
					}
				}

				return result;
			}

			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
			{
				// Writes one point as [lon, lat], the reverse of the stored lat/lon order.
				var coordinate = value as PremiumWeatherPolygonData;

				var ar = new JArray();
				ar.Add(coordinate.lon);
				ar.Add(coordinate.lat);

				ar.WriteTo(writer);
			}
		}

		/// <summary>
		/// Filled by name from the DailyConditions response; the object-typed members keep whatever
		/// JSON value the server sends.
		/// </summary>
		public class ForecastOption
		{
			public DateTime date { get; set; }
			public string max_temp_C { get; set; }
			public string max_temp_F { get; set; }
			public string min_temp_C { get; set; }
			public string min_temp_F { get; set; }
			public string weatherCode { get; set; }
			public double probOfPrecip { get; set; }
			public string windSpeedMiles { get; set; }
			public string windSpeedKmph { get; set; }
			public object windDirDegrees { get; set; }
			public string windDir16Point { get; set; }
			public object sunrise { get; set; }
			public object sunset { get; set; }
			public string image { get; set; }
			public double humidity { get; set; }
			public double precipitationMm { get; set; }
			public double precipitationIn { get; set; }
		}

		/// <summary>
		/// lat and lon are inserted as given, so the caller controls their format; 14 days are
		/// always requested.
		/// </summary>
		public async Task<List<ForecastOption>> GetForecastOptionFromLocation(string lat, string lon, int farmId)
		{
			try
			{
				string baseurl = SysEnvironmentUrl.GetCurrentSysEnvironmentUrl();
				string url = string.Format(@"{0}mvc/weatherApi/DailyConditions?lat={1}&lon={2}&days=14&farmId={3}", baseurl, lat, lon, farmId);

				using (HttpClient httpClient = new HttpClient(new NativeMessageHandler()))
				{
					using (HttpResponseMessage response = await httpClient.GetAsync(url))
					{
						if (response.IsSuccessStatusCode)
						{
							string newWeatherData = await response.Content.ReadAsStringAsync();

							// A body of JSON null deserializes to null and is returned as is.
							var forecastOptions = JsonConvert.DeserializeObject<List<ForecastOption>>(newWeatherData);
							
							return forecastOptions;
						}
					}
				}
			}
			catch (Exception ex)
			{
				BraverixLogger.DefaultLogger.LogException(ex);
			}

			// Non-success or a logged exception yields an empty list, unlike
			// GetWeatherDataFromLocation, which returns null.
			return new List<ForecastOption>();
		}
	}
}
