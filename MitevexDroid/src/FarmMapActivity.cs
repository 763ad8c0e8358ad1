using Android.App;
using Android.Content.PM;
using Android.OS;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities;

namespace Mitevex.Droid
{
    /// <summary>
    /// Displays the farm map: the farm's fields, weather and machines, or with the extra ShowAllFarms the
    /// fields of all the account's farms (the advisor's map).
    /// </summary>
    [Activity(Label = "@string/tile_farm_map", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, HardwareAccelerated = true)]
    public class FarmMapActivity : MitevexFormsBaseActivity
    {
        public const string ShowAllFarms = "ShowAllFarms";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            OnPreInitCreate(savedInstanceState);

            bool allFarms = Intent.GetBooleanExtra(ShowAllFarms, false);
            // The page reads the farm's vehicle settings (ShowAssets) as it is built; a farm without its
            // phone-local row gets it first, with Insert's defaults.
            var assetSettings = new AssetSettingsViewModel();
            if (!allFarms && !assetSettings.GetByFarmId(ViewModelBag.FarmMasterId))
            {
                assetSettings.Insert();
            }
            var rootPage = new Braverix.CoreUi.FarmMasterMapView(allFarms, true, !allFarms, allFarms ? AnalyticsManager.FarmMapScreen.CrmMap : AnalyticsManager.FarmMapScreen.FarmMap);

            base.OnCreate(savedInstanceState, rootPage);
        }

        /// <summary>
        /// As FleetActivity: the map page is re-initialised after the filter is applied, so it shows the
        /// chosen vehicles, and its title is copied onto the navigation page.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (navPage != null && navPage.CurrentPage is Braverix.CoreUi.FarmMasterMapView)
            {
                (navPage.CurrentPage as Braverix.CoreUi.FarmMasterMapView).InitUIForAppearing();
                // posted after the page's own queued update (a filter's crop year), which sets its title
                Xamarin.Forms.Device.BeginInvokeOnMainThread(() => this.navPage.Title = this.navPage.CurrentPage.Title);
            }
        }
    }
}
