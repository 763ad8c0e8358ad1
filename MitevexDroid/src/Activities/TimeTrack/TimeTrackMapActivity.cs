/*
 * Hosts the time-tracking map fragment for one date and for either a BrireBexId or a farm contact,
 * all read from the launching intent. OnCreate normalizes the ids and the date, applies the layout
 * and then adds the map fragment, reusing one already registered under the map tag. Back presses,
 * including the toolbar home button, ask the fragment to remove its map before the normal back
 * handling runs.
 */
using System;
using Android.App;
using Android.OS;
using Android.Gms.Maps;
using Android.Views;
using Android.Content.PM;
using Mitevex.Droid.Util;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;

namespace Mitevex.Droid.Activities.TimeTrack
{
    [Activity(Label = "@string/timeTrackerMap", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
        WindowSoftInputMode = SoftInput.AdjustResize, ParentActivity = typeof(TimeTrackHome))]
    public class TimeTrackMapActivity : MitevexFragmentActivity
    {
        private TimeTrackMapFragment mapFragment;
        DateTime SelectedDate = DateTime.Now;
        int? farmContactId;
        int? brireBexId;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            brireBexId = Intent.GetIntExtra("BrireBexId", 0);
            farmContactId = Intent.GetIntExtra("FarmContactId", 0);
            // Only one id is kept. BrireBexId 5 with FarmContactId 12 leaves farmContactId null.
            // BrireBexId 0 leaves brireBexId null and farmContactId as read, which may itself be
            // 0.
            if (brireBexId != 0)
                farmContactId = null;
            else
                brireBexId = null;
            string d = this.Intent.GetStringExtra("date");
            if (!string.IsNullOrEmpty(d))
            {
                // The date extra is parsed with the current culture. LoadMapFragment later writes
                // it out for the fragment with ToLongDateString, which also depends on culture.
                SelectedDate = Convert.ToDateTime(d, System.Threading.Thread.CurrentThread.CurrentCulture);
            }
            else
            {
                SelectedDate = DateTime.Now;
            }
            InitView();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            if (mapFragment != null)
            {
                mapFragment.RemoveMapFragment();
            }
            base.OnBackPressed();
        }

        /// <summary>
        /// Inits the view and loads the map fragment
        /// </summary>
        public void InitView()
        {
            ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.single_fragment_no_padding);
            LoadMapFragment();
        }

        void LoadMapFragment()
        {
            TimeTrackMapFragment restoredFragment = SupportFragmentManager.FindFragmentByTag("map") as TimeTrackMapFragment;
            // A fragment already registered under the map tag, such as one restored with the
            // activity, is reused instead of adding a second copy.
            if (restoredFragment != null)
            {
                mapFragment = restoredFragment;
                return;
            }
            FragmentTransaction fragmentTransaction = SupportFragmentManager.BeginTransaction();
            if (mapFragment == null)
            {
                Bundle args = new Bundle();
                // A null id is passed to the fragment as 0.
                args.PutInt("BrireBexId", brireBexId ?? 0);
                args.PutInt("FarmContactId", farmContactId ?? 0);
                args.PutString("date", SelectedDate.ToLongDateString());
                mapFragment = new TimeTrackMapFragment();
                mapFragment.Arguments = args;
            }
            fragmentTransaction.Add(Resource.Id.page_content, mapFragment, "map");
            fragmentTransaction.Commit();
        }
    }
}
