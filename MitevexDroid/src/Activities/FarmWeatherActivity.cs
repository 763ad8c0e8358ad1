/*
 * Shows a daily weather forecast for the current farm. GetData reads the farm from ViewModelBag
 * and fetches forecast options for its GPS latitude, longitude and id while the loading dialog is
 * shown. Bind then lists them through FarmWeatherAdapter. Refresh and rebind do nothing, so the
 * list is fetched only through GetData.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities
{
    /// <summary>
    /// The weather tile's screen: the daily forecast (PremiumWeatherViewModel.GetForecastOptionFromLocation,
    /// 14 days) for the current farm's location, listed with FarmWeatherAdapter.
    /// </summary>
    [Activity(Label = "@string/tab_weather", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class FarmWeatherActivity : MitevexActivity
    {
        private ListView lvWeather;
        /// <summary>
        /// Starts empty, so a Bind that runs before the forecast arrives shows an empty list
        /// instead of failing on null.
        /// </summary>
        private List<PremiumWeatherViewModel.ForecastOption> forecast = new List<PremiumWeatherViewModel.ForecastOption>();

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FarmWeather);
            lvWeather = view.FindViewById<ListView>(Resource.Id.lvFarmWeather);
        }

        /// <summary>
        /// Asks for the forecast with the loading dialog up, so Init leaves Bind to the answer.
        /// </summary>
        public override async void GetData()
        {
            var farm = ViewModelBag.GetCurrentFarm();
            pdLoading.Show();
            // The loading dialog stays up until this awaited call returns, and Bind runs only
            // after the list has been replaced.
            forecast = await new PremiumWeatherViewModel().GetForecastOptionFromLocation(farm.GpsLat, farm.GpsLong, farm.Id);
            pdLoading.Dismiss();
            Bind();
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            // A new adapter is built each time, on the list held at that moment.
            lvWeather.Adapter = new FarmWeatherAdapter(this, forecast);
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The action bar's up arrow behaves like the back key.
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
