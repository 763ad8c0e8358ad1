/*
 * Loads the first farm's settings into display properties for a setup screen and fetches the
 * country list from the data center. The constructor reads FarmMaster and maps the farm's timezone
 * and currency codes through the Constants lookup tables. GetCountryList is a separate call that
 * must be awaited to fill CountryList.
 */
using Mitevex.Core.DataModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Mitevex.Core.ViewModel
{
    public class BrimetoIDSetupViewModel
    {
        /// <summary>
        /// Starts empty and is filled only when GetCountryList completes, keyed by ISO code with
        /// the country name as the value.
        /// </summary>
        public Dictionary<string, string> CountryList = new Dictionary<string, string>();
        public long? OrgId { get; set; }
        public string OrgName { get; set; }
        public string Country { get; set; }        
        public string TimeZone { get; set; }
        public String UnitsMeasure { get; set; }
        public string CurrencySymbol { get; set; }
        /// <summary>
        /// True only when the farm's unit system is metric; UnitsMeasure holds the matching
        /// translated label.
        /// </summary>
        public bool UnitMeasureId { get; set; }
        public BrimetoIDSetupViewModel()
        {
            var farm = new FarmMaster();
            // Uses the first id from GetFarmIds; LINQ First throws InvalidOperationException when
            // there are no farms.
            farm = (FarmMaster)farm.Get(FarmMaster.GetFarmIds().First());
            this.OrgId = farm.frm_cf_org_id;
            this.OrgName = farm.frm_farm_name;
            this.Country = farm.frm_country;
            // Maps the stored timezone key to its display value, and FirstOrDefault leaves
            // TimeZone null when the key is not in the table; the currency line below works the
            // same way.
            this.TimeZone = GetTimeZonesList().Where(x => x.Key == farm.frm_timezone).Select(x => x.Value).FirstOrDefault();
            this.CurrencySymbol = GetCurrenySymbolList().Where(x => x.Key == farm.frm_currency_code).Select(x => x.Value).FirstOrDefault();            
            if (farm.frm_unit_system == (int?)Constants.UnitSystem.METRIC)
            {
                this.UnitMeasureId = true;
                this.UnitsMeasure = CommonExtensions.CoreTranslate("metric");
            }
            else
            {
                // Any other unit system, including a null one, falls through to the US label.
                this.UnitMeasureId = false;               
                this.UnitsMeasure = CommonExtensions.CoreTranslate("countryUS");
            }          

        }
        public Dictionary<string, string> GetCurrenySymbolList()
        {

            return Constants.CurrencySymbols;
        }

        public Dictionary<string, string> GetTimeZonesList()
        {

            return Constants.TimeZones;
        }

        

        public List<string> GetUnitOfMeasureList()
        {
            return new List<string>() { CommonExtensions.CoreTranslate("metric"), CommonExtensions.CoreTranslate("countryUS") };
        }

        public async Task<Dictionary<string, string>> GetCountryList()
        {
            var countryDic = new Dictionary<string, string>();
            
            var uri = SysAppSettings.GetSettings().DataCenterUrl + "/OrgAdministration/v1/Countries";

            using (var httpClient = new HttpClient(new ModernHttpClient.NativeMessageHandler()))
            using (var response = await httpClient.GetAsync(uri))
            {
                if (response.IsSuccessStatusCode)
                {
                    // The body is read as a JSON array of objects that carry isoCode and name
                    // properties.
                    var result = JsonConvert.DeserializeObject(await response.Content.ReadAsStringAsync());
                    foreach (var country in (JArray)result)
                    {
                        try
                        {
                            // A duplicate or null isoCode makes Add throw; the exception is
                            // logged, that entry is skipped and the loop goes on.
                            countryDic.Add(country.Value<string>("isoCode"), country.Value<string>("name"));
                        }catch(Exception ex)
                        {
                            BraverixLogger.DefaultLogger.LogException(ex);
                        }
                    }
                }
            }

            // Replaced even when the request did not succeed, in which case CountryList becomes
            // empty.
            this.CountryList = countryDic;

            return countryDic;
        }


    }
}
