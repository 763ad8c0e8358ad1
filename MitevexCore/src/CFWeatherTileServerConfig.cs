/*
 * Fetches a weather tile index from the sync server and picks the tile URL template for the user's
 * chosen overlay. The constructor maps that option through PremiumWeatherConstants and stores the
 * position. RefreshTileUrls must be awaited before TileUrls or GetWeatherSourceOptions give
 * results, because both depend on the parsed index kept in JsonContents. A source is picked in
 * this order: the data source stored in the view model if one is set, otherwise the first
 * non-global source whose extent holds the position and has the option, otherwise global.
 * BuildImageUrl then fills a chosen template with zoom, x and y.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Mitevex.Core.DataModel;
using Newtonsoft.Json.Linq;

namespace Mitevex.Core
{
    public class CFWeatherTileServerConfig
    {
        /// <summary>
        /// Mapped option key used to look up layers; stays null when the selected option is not in
        /// the options map.
        /// </summary>
        public string CurrentOption; //Selected by the user
        /// <summary>
        /// Source whose layer supplied the URL; stays null when no layer matched.
        /// </summary>
        public string CurrentWeatherSource;
        /// <summary>
        /// Null until RefreshTileUrls runs; afterwards a list of at most one URL, possibly empty.
        /// </summary>
        public List<String> TileUrls;

        double? CurrentLatitude;
        double? CurrentLongitude;

        string BaseURL;
        /// <summary>
        /// Parsed tile index; null before the fetch and after any failure during it.
        /// </summary>
        JObject JsonContents;

        public CFWeatherTileServerConfig(string SelectedOption, double? Latitude, double? Longitude)
        {
            CurrentLatitude = Latitude;
            CurrentLongitude = Longitude;
            BaseURL = SysAppSettings.GetSettings().SyncServerUrl;

            if (PremiumWeatherConstants.PremiumWeatherOverlaysOptions.ContainsKey(SelectedOption))
            {
                CurrentOption = PremiumWeatherConstants.PremiumWeatherOverlaysOptions[SelectedOption];
            }
        }

        public async System.Threading.Tasks.Task RefreshTileUrls()
        {
            // Fetches only once per instance; an empty list from a failed fetch is not null, so
            // later calls do not retry.
            if (TileUrls == null)
            {
               TileUrls = await GetWeatherLayerBaseURL();
            } 
        }

        /// <summary>
        /// Path order is zoom, x, y and nothing is inserted after baseUrl, so it must end with a
        /// separator: base "tiles/", X=3, Y=5, Z=7 gives "tiles/7/3/5.png".
        /// </summary>
        public string BuildImageUrl(string baseUrl, int X, int Y, int Z)
        {
            return string.Format("{0}{1}/{2}/{3}.png", baseUrl, Z, X, Y);
        }

        /// <summary>
        /// Lists the sources whose layer has the current option; gives an empty array until the
        /// index has loaded.
        /// </summary>
        public string[] GetWeatherSourceOptions()
        {
            var lstUrls=new List<string>();

            if (JsonContents != null)
            {

                //Add all sources that have the selected attribute
                foreach (var weatherSource in PremiumWeatherConstants.WeatherDataSource.Where(x => x != "global").Select(x => x).ToList())
                {
                    if (GetLayerBySource(weatherSource) != null)
                    {
                        lstUrls.Add(weatherSource);
                    }
                }

                //Sort list in language order of the sources
                lstUrls.Sort((x, y) => string.Compare(x.CoreTranslate(), y.CoreTranslate()));

                //Insert Global at the first position
                if (GetLayerBySource("global") != null)
                {
                    // Inserted after sorting so global stays first whatever the translated names
                    // are.
                    lstUrls.Insert(0, "global");
                }
            }

            return lstUrls.ToArray();
        }

        private async System.Threading.Tasks.Task<List<string>> GetWeatherLayerBaseURL()
        {
            try
            {
                // Relative path, resolved against the BaseAddress set in GetHttpClient.
                string requestUri = "/v1/weather/tileindex";
                using (var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, requestUri))
                {
                    using (var httpClient = GetHttpClient(BaseURL, ViewModel.ViewModelBag.AccountKey, "AgriDataMobile"))
                    {
                        using (var response = await httpClient.SendAsync(request, System.Threading.CancellationToken.None))
                        {
                            if (response.IsSuccessStatusCode)
                            {
                                string result = await response.Content.ReadAsStringAsync();
                                // Stored before any selection so GetWeatherSourceOptions can use
                                // the index later.
                                JsonContents = JObject.Parse(result);

                                var availableUrls = new List<string>();

                                // A stored data source takes precedence over the position.
                                if (string.IsNullOrEmpty(ViewModel.ViewModelBag.CurrentPremiumWeatherDataSource))
                                {
                                    // Pick by checking the current farm (location) if no data source is defined
                                    availableUrls = GetByLocation();
                                }
                                else
                                {
                                    // Pick by data source
                                    availableUrls = GetBySource(ViewModel.ViewModelBag.CurrentPremiumWeatherDataSource);
                                }

                                //If no options found yet, finally check in Global
                                if (availableUrls.Count == 0)
                                {
                                    // Use Global
                                    var layer = JsonContents["display_intervals"][0]["layers"]["global"];
                                    // If global lacks the option too, control falls through to the
                                    // empty list.
                                    if (layer != null && layer[CurrentOption] != null)
                                    {
                                        CurrentWeatherSource = "global";
                                        return new List<string>() { layer[CurrentOption]["tile_url"].ToString() };
                                    }
                                }
                                else
                                {
                                    //Return some options based on location/source
                                    return availableUrls;
                                }
                            } // success
                        } // response
                    } // httpclient
                } // request
            }
            catch (System.Exception ex)
            {
                // Cleared on any exception, including parse errors or missing keys, so
                // GetWeatherSourceOptions returns nothing.
                JsonContents = null;
                BraverixLogger.DefaultLogger.LogException(ex);
            }

            // Reached on a non-success status, on an exception, or when no layer matched.
            return new List<string>();
        }

        /// <summary>
        /// Walks sources in WeatherDataSource order and keeps only the first one that matches.
        /// </summary>
        private List<string> GetByLocation()
        {
            var domainExtents = JsonContents["domain_extents"];

            var availableUrls = new List<string>();

            foreach (var extent in PremiumWeatherConstants.WeatherDataSource.Where(x => x != "global").Select(x => x).ToList())
            {
                // A source with no extent entry gives null here, which CheckLocation rejects.
                var location = domainExtents[extent];
                var layer = GetLayerBySource(extent);

                if (this.CheckLocation(location) && layer != null && layer[this.CurrentOption] != null)
                {
                    CurrentWeatherSource = extent;
                    availableUrls = new List<string>() { layer[this.CurrentOption]["tile_url"].ToString() };
                    break;
                }
            }

            return availableUrls;
        }

        /// <summary>
        /// Matches only non-global entries of WeatherDataSource; a stored "global" yields an empty
        /// list, and the caller then tries global itself.
        /// </summary>
        private List<string> GetBySource(string source)
        {
            var availableUrls = new List<string>();

            foreach (var weatherSource in PremiumWeatherConstants.WeatherDataSource.Where(x => x != "global").Select(x => x).ToList())
            {
                if (source == weatherSource)
                {
                    //Check if the source is available
                    var layer = GetLayerBySource(weatherSource);

                    // A non-null layer already has the current option, since GetLayerBySource
                    // checks it.
                    if (layer != null)
                    {
                        CurrentWeatherSource = weatherSource;
                        availableUrls = new List<string>() { layer[this.CurrentOption]["tile_url"].ToString() };
                        break;
                    }
                }
            }

            return availableUrls;
        }

        private JToken GetLayerBySource(string option)
        {
            // Only the first display interval is consulted.
            var layer = JsonContents["display_intervals"][0]["layers"][option];

            if (layer != null && layer[this.CurrentOption] != null)
            {
                return layer;
            }

            return null;
        }

        /// <summary>
        /// Expects the extent as [[lat1,long1],[lat2,long2]] with the first corner as the minimum,
        /// and bounds are inclusive. A missing position counts as 0. For example, the extent
        /// [[20,-130],[55,-60]] with position 40,-100 gives true.
        /// </summary>
        private bool CheckLocation(JToken location)
        {
            if (location != null)
            {
                var lat1 = Double.Parse(location[0][0].ToString());
                var long1 = Double.Parse(location[0][1].ToString());

                var lat2 = Double.Parse(location[1][0].ToString());
                var long2 = Double.Parse(location[1][1].ToString());

                if (lat1 <= CurrentLatitude.GetValueOrDefault() && CurrentLatitude.GetValueOrDefault() <= lat2 && long1 <= CurrentLongitude.GetValueOrDefault() && CurrentLongitude.GetValueOrDefault() <= long2)
                {
                    return true;
                }

            }

            return false;
        }


        /// <summary>
        /// Returns a new client on each call, which the caller disposes through its using block.
        /// The timeout is three minutes and the cache max-age is 3600 seconds.
        /// </summary>
        System.Net.Http.HttpClient GetHttpClient(string baseUrl, string token, string authHeaderName)
        {
            var client = new System.Net.Http.HttpClient(new ModernHttpClient.NativeMessageHandler())
            {
                BaseAddress = new System.Uri(baseUrl),
                Timeout = new System.TimeSpan(0, 3, 0),
            };

            var cache = new CacheControlHeaderValue
            {
                MaxAge = System.TimeSpan.FromSeconds(3600)
            };
            client.DefaultRequestHeaders.CacheControl = cache;

            // With no token, no Authorization header is sent; otherwise authHeaderName is the
            // scheme and the token its parameter.
            if (token != null)
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(authHeaderName, token);
            }

            return client;
        }
    }
}
