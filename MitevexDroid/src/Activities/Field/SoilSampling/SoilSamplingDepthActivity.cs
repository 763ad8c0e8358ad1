/*
 * Edits the sampling-depth list. OnCreate reads SETTING_KEY, lets SetViewModel choose
 * settingViewModel, picks the depth unit from the account settings, and binds the depths list to
 * SamplingDepthAdapter. Adding or removing a depth changes that same list and then calls
 * StoreDepths, which writes the joined string and the unit to the view model and refreshes the
 * adapter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    /// <summary>
    /// The sampling depths of the soil-sampling settings (the app's settings, or the current job's
    /// grid when SETTING_KEY is false): a list of "from - to" depths, each removable, and a new
    /// depth added from two numbers. They are kept in GridSettingsViewModel.SamplingDepth as
    /// "from-to" pairs joined by commas, in the account's depth unit, and saved on leaving.
    /// </summary>
    [Activity(Label = "@string/samplingDepths", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class SoilSamplingDepthActivity : SoilSamplingBaseActivity
    {
        private ListView lvDepths;
        private EditText etDepthFrom;
        private EditText etDepthTo;
        private List<string> depths = new List<string>();
        private SamplingDepthAdapter adapter;
        private string depthUnit;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.SoilSamplingDepth);
            isAppSetting = Intent.GetBooleanExtra(SETTING_KEY, false);
            SetViewModel();

            var accountSettings = ViewModelBag.GetSessionAccountSettings();
            // A missing DepthMetric setting counts as false, so depths are shown in inches.
            depthUnit = accountSettings.DepthMetric.GetValueOrDefault(false) ? GetString(Resource.String.cm_caps) : GetString(Resource.String.in_caps);
            FindViewById<TextView>(Resource.Id.tv_depth_unit).Text = GetString(Resource.String.depthcap) + " (" + depthUnit + ")";

            lvDepths = FindViewById<ListView>(Resource.Id.lv_depths);
            etDepthFrom = FindViewById<EditText>(Resource.Id.et_depth_from);
            etDepthTo = FindViewById<EditText>(Resource.Id.et_depth_to);
            FindViewById<Button>(Resource.Id.btn_add_depth).Click += AddDepth_Click;

            // The adapter is given this same list, so changes made to depths appear after
            // NotifyDataSetChanged.
            depths = settingViewModel.DisplaySamplingDepths;
            adapter = new SamplingDepthAdapter(this, Resource.Layout.SamplingDepthCell, depths);
            adapter.RemoveClick = RemoveDepth_Click;
            lvDepths.Adapter = adapter;
        }

        private void AddDepth_Click(object sender, EventArgs e)
        {
            // Both numbers are parsed in the current culture. "From" must be at least zero and
            // "to" must be greater than "from": 0 and 6 is accepted, while 6 and 6 or 8 and 6 are
            // refused with a toast and the fields kept.
            if (!decimal.TryParse(etDepthFrom.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var from)
                || !decimal.TryParse(etDepthTo.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var to)
                || from < 0 || to <= from)
            {
                Toast.MakeText(this, GetString(Resource.String.invalidSamplingDepth), ToastLength.Short).Show();
                return;
            }
            // Formatted with the invariant culture, so from 0 and to 6.5 gives "0 - 6.5" in every
            // locale.
            var depth = from.ToString(CultureInfo.InvariantCulture) + " - " + to.ToString(CultureInfo.InvariantCulture);
            // A depth already in the list is not added again, but the fields are cleared either
            // way.
            if (!depths.Contains(depth))
            {
                depths.Add(depth);
                StoreDepths();
            }
            etDepthFrom.Text = string.Empty;
            etDepthTo.Text = string.Empty;
        }

        private void RemoveDepth_Click(object sender, EventArgs e, int position)
        {
            // Positions outside the list are ignored.
            if (position >= 0 && position < depths.Count)
            {
                depths.RemoveAt(position);
                StoreDepths();
            }
        }

        private void StoreDepths()
        {
            // An empty list is stored as null. Otherwise spaces are dropped and the entries are
            // joined, so "0 - 6" and "6 - 12" become "0-6,6-12".
            settingViewModel.SamplingDepth = depths.Count == 0
                ? null
                : string.Join(",", depths.Select(x => x.Replace(" ", string.Empty)));
            // The unit shown on the screen is stored with every change.
            settingViewModel.SamplingDepthUnit = depthUnit;
            adapter.NotifyDataSetChanged();
        }
    }
}
