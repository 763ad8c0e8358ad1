/*
 * Sends analytics events when weather views are opened. Both events use the name
 * content_weatherInformation and carry string metadata that the resolved analytics service
 * receives.
 */
using System;
using System.Collections.Generic;
using Mitevex.Core.ViewModel;

namespace Mitevex.Core
{
    public class PremiumWeatherAnalytics
    {
        /// <summary>
        /// content_details records premium_access or no_premium_access, and the org id is read from
        /// the current farm, so a farm must be selected before this is called.
        /// </summary>
        public static void FarmMasterWeatherAccessed(bool isPremiumWeatherOrg)
        {
            Dictionary<string, string> tEventMeta = new Dictionary<string, string>() {
                { "content_action", "view" },
                { "content_data", "weather_information" },
                { "content_details", string.Format("{0}",isPremiumWeatherOrg ?  "premium_access" : "no_premium_access") },
                { "content_value", "from_weather" },
                { "content_org_id", ViewModelBag.CurrentFarm.CfOrgId.ToString() },
            };
            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_weatherInformation", tEventMeta));
        }

        /// <summary>
        /// Sends the same kind of event as the farm version, adding the field id but leaving out
        /// content_value.
        /// </summary>
        public static void FieldHourlyWeatherAccessed(int fieldId, bool isPremiumWeatherOrg)
        {
            Dictionary<string, string> tEventMeta = new Dictionary<string, string>() {
                { "content_action", "view" },
                { "content_data", "hourly_weather" },
                { "content_details", string.Format("{0}",isPremiumWeatherOrg ?  "premium_access" : "no_premium_access") },
                { "content_org_id", ViewModelBag.CurrentFarm.CfOrgId.ToString() },
                { "content_field_id", fieldId.ToString() },
            };
            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(new Tuple<string, Dictionary<string, string>>("content_weatherInformation", tEventMeta));
        }
    }
}
