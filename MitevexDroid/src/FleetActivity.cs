/*
 * Hosts a Xamarin.Forms fleet vehicle list page inside an Android activity, alongside a dialog
 * fragment subclass. OnCreate runs the pre-init step before building the page and handing it to
 * the base class. OnResume re-initialises a map page at the top of the navigation stack and copies
 * its title. OnRestart resets platform and path defaults, then restores view model state.
 */
using Android.App;
using AndroidX.Fragment.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using APP = Xamarin.Forms.Application;
using Mitevex.Droid.Activities;
using Mitevex.Droid.Util;

namespace Mitevex.Droid
{
    /// <summary>
    /// Displays the app's Fleet Vehicles screen.
    /// </summary>
    [Activity(Label = "@string/fleet", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, HardwareAccelerated = true)]
    public class FleetActivity : MitevexFormsBaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            OnPreInitCreate(savedInstanceState);

            Braverix.CoreUi.FleetVehicleListPage rootPage = new Braverix.CoreUi.FleetVehicleListPage();

            // The base OnCreate takes the page as its root, so the page is built before this call.
            base.OnCreate(savedInstanceState, rootPage);
        }

        protected override void OnResume()
        {
            base.OnResume();

            //If this method is being invoked to return to the map page, refresh the title.
            if (navPage != null && navPage.CurrentPage != null && navPage.CurrentPage is Braverix.CoreUi.FarmMasterMapView)
            {
                (navPage.CurrentPage as Braverix.CoreUi.FarmMasterMapView).InitUIForAppearing();
                // Keeps the navigation bar title matching the map page being returned to.
                this.navPage.Title = this.navPage.CurrentPage.Title;
            }
        }

        protected override void OnRestart()
        {
            base.OnRestart();
            // Defaults are reset before the saved view model state is restored.
            ActivityHelper.SetPlatformAndPathDefaults();
            Mitevex.Core.ViewModel.ViewModelBag.RetreiveState();
        }

    }

    /// <summary>
    /// Adds no behaviour, and its OnCreate only calls the base DialogFragment.
    /// </summary>
    public class MitevexDialogFragment : DialogFragment
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
       
    }
}
