/*
 * Holds one day's weather for a location, either mapped to and from a stored WeatherData record or
 * filled live from the web weather service. The live path fetches current conditions, fills fields
 * from the JSON and stamps RecordedUTC. It then raises either WeatherRetrievedEvent or
 * WeatherNotRetrievedEvent, so callers subscribe before awaiting it. Temperature lives in two
 * backing fields, Celsius and Fahrenheit, and AvgTemp reads or writes whichever one the session's
 * account settings select. Insert, Update and Delete act on the private model, which comes from
 * the IDataModel constructor, Get or Insert.
 */
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using ModernHttpClient;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Globalization;

namespace Mitevex.Core.ViewModel
{
    public class WeatherDataViewModel : IViewModel
    {
        /// <summary>
        /// This is the record the persistence calls act on. It stays null for a default-constructed
        /// instance until Get or Insert sets it.
        /// </summary>
        private IDataModel model { get; set; }
        /// <summary>
        /// This Celsius average is the only temperature copied to and from WeatherData.
        /// </summary>
        private decimal? avgTempC { get; set; }
        /// <summary>
        /// This Fahrenheit average is set only by the AvgTemp setter or the live fetch, never from
        /// the stored record.
        /// </summary>
        private decimal? avgTempF { get; set; }

        public int Id { get; set; }
        public DateTime Date { get; set; }
        public int LocationId { get; set; }
        /// <summary>
        /// Reads Celsius when TemperatureMetric is true, and Fahrenheit when it is false or null.
        /// The value is rounded to whole degrees, so 21.6 shows as 22, and null stays null. The
        /// setter writes only the selected backing field and leaves the other unchanged.
        /// </summary>
        public decimal? AvgTemp
        {
            get
            {
                if (accountSettings.TemperatureMetric != null && (bool)accountSettings.TemperatureMetric)
                {
                    return (avgTempC == null) ? avgTempC : Math.Round(avgTempC.GetValueOrDefault(), 0);
                }
                return (avgTempF == null) ? avgTempF : Math.Round(avgTempF.GetValueOrDefault(), 0);
            }
            set
            {
                if (accountSettings.TemperatureMetric != null && (bool)accountSettings.TemperatureMetric)
                {
                    avgTempC = (value == null) ? value : Math.Round(value.GetValueOrDefault(), 0);
                }
                else
                {
                    avgTempF = (value == null) ? value : Math.Round(value.GetValueOrDefault(), 0);
                }
            }
        }
        public decimal? MinTemp { get; set; }
        public decimal? MaxTemp { get; set; }
        public decimal? Precip { get; set; }
        public decimal? AccumPrecip { get; set; }
        public decimal? AvgHumidity { get; set; }
        public decimal? Gdd { get; set; }
        public decimal? WindSpeed { get; set; }
        public decimal? WindDirection { get; set; }
        public decimal? PenEt { get; set; }
        public string Condition { get; set; }
        public string WindDirection16Pt { get; set; }
        public decimal? WindGustSpeed { get; set; }
        public DateTime? RecordedUTC { get; set; }
        public string SoilType { get; set; }
        public string SoilCondition { get; set; }
        public int? WeatherCode { get; set; }
        public string DisplayCondition
        {
            get { return PremiumWeatherViewModel.LocalizeWeather(Condition); }
        }

        /// <summary>
        /// Fetched once per instance as a field initializer, before either constructor body runs.
        /// AvgTemp consults it on every get and set.
        /// </summary>
        AccountSettingsViewModel accountSettings = ViewModelBag.GetSessionAccountSettings();

        public WeatherDataViewModel()
        {

        }

        public WeatherDataViewModel(IDataModel model)
        {
            this.model = model;
            ToViewModel(model);
        }

        /// <summary>
        /// Copies only fields that exist on WeatherData, and a model of any other type leaves the
        /// instance unchanged. Condition, wind gust, 16-point direction, RecordedUTC, the soil
        /// fields and the Fahrenheit temperature are not set here.
        /// </summary>
        public void ToViewModel(IDataModel model)
        {
            var weatherData = model as WeatherData;
            if (weatherData != null)
            {
                Id = weatherData.wet_id;
                Date = weatherData.wet_date;
                LocationId = weatherData.wes_location_id;
                avgTempC = weatherData.wet_avg_temp;
                MinTemp = weatherData.wet_min_temp;
                MaxTemp = weatherData.wet_max_temp;
                Precip = weatherData.wet_precip;
                AccumPrecip = weatherData.wet_accum_precip;
                AvgHumidity = weatherData.wet_avg_humidity;
                Gdd = weatherData.wet_gdd;
                WindSpeed = weatherData.wet_wind_speed;
                WindDirection = weatherData.wet_wind_direction;
                PenEt = weatherData.wet_pen_et;
                WeatherCode = weatherData.wet_weather_code;
            }
        }

        public void FromViewModel(IDataModel model)
        {
            var weatherData = model as WeatherData;
            if (weatherData != null)
            {
                weatherData.wet_id = this.Id;
                weatherData.wet_date = Date;
                weatherData.wes_location_id = LocationId;
                weatherData.wet_avg_temp = avgTempC;
                weatherData.wet_min_temp = MinTemp;
                weatherData.wet_max_temp = MaxTemp;
                weatherData.wet_precip = Precip;
                weatherData.wet_accum_precip = AccumPrecip;
                weatherData.wet_avg_humidity = AvgHumidity;
                weatherData.wet_gdd = Gdd;
                weatherData.wet_wind_speed = WindSpeed;
                weatherData.wet_wind_direction = WindDirection;
                weatherData.wet_pen_et = PenEt;
                weatherData.wet_weather_code = WeatherCode;
            }
        }

        /// <summary>
        /// Builds a fresh WeatherData from the current values, separate from the private model,
        /// using the same mapping as FromViewModel(model).
        /// </summary>
        public IDataModel FromViewModel()
        {
            var wed = new WeatherData();
            FromViewModel(wed);

            return wed;
        }

        public void Get(int Id)
        {
            model = new WeatherData().Get(Id);
            ToViewModel(model);
        }

        /// <summary>
        /// Requests current conditions for a point. The outcome is reported only through the two
        /// events, not through a return value or a thrown exception.
        /// </summary>
        public async Task GetWeatherDataFromLocation(double Lat, double Lon, DateTimeOffset localDateTime)
        {
            try
            {
                // format the location's local datetime for the request
                var dateString = localDateTime.ToString("yyyy-MM-dd HH:mm:ss tt zzz", CultureInfo.InvariantCulture);
                // Encoding is needed because the formatted date contains spaces, colons and a plus
                // or minus offset sign.
                var urlDate = WebUtility.UrlEncode(dateString);

                var envUrl = SysEnvironmentUrl.GetCurrentSysEnvironmentUrl();
                // Coordinates are rounded to four decimals and written with the invariant culture,
                // so the decimal separator is always a dot. For example, 43.123456 becomes
                // 43.1235.
                var americasDataUrl = string.Format("{0}mvc/WeatherApi/Conditions?lat={1}&lon={2}&farmId={3}&localDateTime={4}",
                    envUrl, Math.Round(Lat, 4).ToString(CultureInfo.InvariantCulture), Math.Round(Lon, 4).ToString(CultureInfo.InvariantCulture), ViewModelBag.FarmMasterId, urlDate);

                using (var client = new HttpClient(new NativeMessageHandler()))
                {
                    using (HttpResponseMessage response = await client.GetAsync(americasDataUrl))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            var result = await response.Content.ReadAsStringAsync();

                            // Takes the first entry of data.current_condition. A missing key or an
                            // empty array throws, and control ends in the catch block.
                            var data = JObject.Parse(result)["data"]["current_condition"][0];

                            int code = 0;
                            // Double quotes are stripped before each parse. An unparseable weather
                            // code falls back to 0, while unparseable numeric fields further down
                            // keep their previous values.
                            if(int.TryParse(data["weatherCode"].ToString().Replace("\"", ""), out code)){
                                WeatherCode = code;
                            }
                            else{
                                WeatherCode = 0;
                            }

                            decimal temp;
                            if(decimal.TryParse(data["temp_C"].ToString().Replace("\"", ""), out temp)){
                                avgTempC =  temp;
                            }

                            if(decimal.TryParse(data["temp_F"].ToString().Replace("\"", ""), out temp)){
                                avgTempF =  temp;
                            }

                            // Condition and the 16-point wind direction are stored as text without
                            // any parsing.
                            Condition = data["weatherDesc"][0]["value"].ToString().Replace("\"", "");

                            decimal newVal ;
                            if(decimal.TryParse(data["winddirDegree"].ToString().Replace("\"", ""), out newVal)){
                                WindDirection = newVal;
                            }

                            if(decimal.TryParse(data["windspeedKmph"].ToString().Replace("\"", ""), out newVal)){
                                WindSpeed = newVal;
                            }

                            WindDirection16Pt = data["winddir16Point"].ToString().Replace("\"", "");

                            if(decimal.TryParse(data["humidity"].ToString().Replace("\"", ""), out newVal)){
                                AvgHumidity = newVal;
                            }
                            
                            // Stamped with the device clock at the time of the fetch, not with a
                            // time taken from the response.
                            RecordedUTC = DateTime.UtcNow;

                            WeatherRetrieved();
                        }
                        else
                        {
                            WeatherNotRetrieved();
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including network errors and missing JSON fields, is logged and
                // reported as not retrieved. Fields already set before the failure keep their new
                // values.
                BraverixLogger.DefaultLogger.LogException(ex);
                WeatherNotRetrieved();
            }
        }

        public event EventHandler WeatherRetrievedEvent;
        /// <summary>
        /// Raises the event only when a handler is attached.
        /// </summary>
        private void WeatherRetrieved()
        {
            if (WeatherRetrievedEvent != null)
            {
                WeatherRetrievedEvent(this, EventArgs.Empty);
            }
        }

        public event EventHandler WeatherNotRetrievedEvent;
        private void WeatherNotRetrieved()
        {
            if (WeatherNotRetrievedEvent != null)
            {
                WeatherNotRetrievedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Creates an empty WeatherData when no model exists yet, then copies the current values
        /// into it before inserting.
        /// </summary>
        public void Insert()
        {
            if (this.model == null)
                this.model = new WeatherData();

            FromViewModel(this.model);
            model.Insert();
        }

        /// <summary>
        /// Needs the model set by the IDataModel constructor, Get or Insert, because FromViewModel
        /// ignores a null model.
        /// </summary>
        public void Update()
        {
            FromViewModel(this.model);
            model.Update();
        }

        public void Delete()
        {
            model.Delete();
        }
    }
}
