/*
 * Shows the total spent on fertilizer, seed and pesticides for the current farm and crop year,
 * with a pager to move between years. GetData takes the farm's years, reverses them, drops those
 * the account has no access to, and aligns ViewModelBag.CropYear with the list. Bind then builds
 * the pager and fills in the totals. Choosing a page writes its year back to ViewModelBag.CropYear
 * and recomputes the totals. Tapping a category stores its type in ViewModelBag.FarmExpenseTypeId
 * before opening the list screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using AndroidX.ViewPager.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Android.Text;
using Android.Graphics;

namespace Mitevex.Droid.Activities.CropInput
{
	[Activity(Label = "@string/cropInputList", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.FontScale | ConfigChanges.ScreenSize)]
	public class CropInputSummaryActivity : MitevexActivity
	{
        /// <summary>
        /// The farm's years in reversed order, before access filtering.
        /// </summary>
        private int[] years = null;
        /// <summary>
        /// The years the pager actually shows; yearIndex indexes into this list.
        /// </summary>
        private List<int> yearsList = null;
        private int yearIndex = 0;
		private bool initialBound = false;
		private FarmMasterViewModel master;

        private RelativeLayout rlPesticide;
        private RelativeLayout rlSeed;
        private RelativeLayout rlFertilizer;

        private TextView txtPesticideTotal;
        private TextView txtSeedTotal;
        private TextView txtFertilizerTotal;
        private ViewPager vp;

        public CropInputSummaryActivity()
		{
			Threadit = false;
		}
		// bug found 5.1.1 -> 5.1.3 (tested OK) -> 5.2.2 (pre-release OK) -> 5.2.3 (tested OK)
		// this caused a javaReference crash for bind without the pager.
		//https://developer.xamarin.com/guides/android/platform_features/tips_and_tricks/troubleshooting_common_issues/#android_java_objectdisposedexception:_cannot_access_a_disposed_object._object_name:_.27java.jniobjecthandle.27.
		public CropInputSummaryActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

        public override void FindViews()
        {
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.CropInputSummaryV2);

            rlPesticide = FindViewById<RelativeLayout>(Resource.Id.rlPesticides);
            rlSeed = FindViewById<RelativeLayout>(Resource.Id.rlSeed);
            rlFertilizer = FindViewById<RelativeLayout>(Resource.Id.rlFertilizers);

            // Each category tile stores its type in ViewModelBag, where the list screen reads it.
            rlPesticide.Click += (a, b) =>
            {
                ViewModelBag.FarmExpenseTypeId = (int)CropInputType.Pesticide;
                StartActivity(typeof(CropInputSummaryListActivity));
            };

            rlSeed.Click += (a, b) =>
            {
                ViewModelBag.FarmExpenseTypeId = (int)CropInputType.Seed;
                StartActivity(typeof(CropInputSummaryListActivity));
            };

            rlFertilizer.Click += (a, b) =>
            {
                ViewModelBag.FarmExpenseTypeId = (int)CropInputType.Fertilizer;
                StartActivity(typeof(CropInputSummaryListActivity));
            };

            txtFertilizerTotal = FindViewById<TextView>(Resource.Id.txtToatalSpentFertilizers);
            txtSeedTotal = FindViewById<TextView>(Resource.Id.txtToatalSpentSeed);
            txtPesticideTotal = FindViewById<TextView>(Resource.Id.txtToatalSpentPesticides);

            vp = FindViewById<ViewPager>(Resource.Id.vpCropInput);
            vp.PageSelected += vp_PageSelected;
        }
        public override void GetData()
		{
			master = ViewModelBag.GetCurrentFarm();
			// Starts empty, so a farm without years still yields an empty list.
			years = new int[0];
			if (master.Years != null)
			{
				years = master.Years.ToArray();
                // Reversal flips the stored order, so A, B, C becomes C, B, A.
                years = years.Reverse().ToArray();
			}

            VerifyAccessForYears();

			// Finds the current CropYear in the filtered list and keeps index 0 if it is absent;
			// with a list of C, A and a CropYear of B, yearIndex stays 0 and CropYear becomes C.
			yearIndex = 0;
			for (int i = 0; i < yearsList.Count; i++)
			{
				if (yearsList[i] == ViewModelBag.CropYear)
				{
					yearIndex = i;
					break;
				}
			}
			// With no accessible years, CropYear is left unchanged.
			if (yearsList.Count > 0)
			{
				ViewModelBag.CropYear = yearsList[yearIndex];
			}
		}

		public override void GetRefreshableData()
		{
		}

		public override void Bind()
		{
			// The pager is rebuilt on each Bind and moved to yearIndex.
			var adaptor = new CropInputSummaryPagerAdaptor(this, vp, yearsList.ToArray());
            vp.Adapter = adaptor;
            vp.CurrentItem = yearIndex;
			if (!initialBound)
			{
				BindWithoutPager();
			}

			InvalidateOptionsMenu();

            CalculateTotalSpent();
		}

		public void BindWithoutPager()
		{
		}

        public override void ReBind()
        {
            // Re-aligns yearIndex to CropYear, which another screen may have changed, using the
            // existing yearsList without filtering again; a year not in the list falls back to
            // index 0.
            yearIndex = 0;
            for (int i = 0; i < yearsList.Count; i++)
            {
                if (yearsList[i] == ViewModelBag.CropYear)
                {
                    yearIndex = i;
                    break;
                }
            }
            Bind();
		}

        public override void Refresh ()
        {
            
        }

        private bool IsFilterSet()
        {
            return ViewModelBag.IsShowRetiredSelected;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				// Up navigation finishes the activity directly.
				case Android.Resource.Id.Home:
					Finish();
					return true;
			}

			return base.OnOptionsItemSelected(item);
		}

        private void vp_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            // Position indexes yearsList, the same list the pager adapter was built from.
            var year = yearsList[e.Position];
            yearIndex = e.Position;
            ViewModelBag.CropYear = year;

            BindWithoutPager();

            CalculateTotalSpent();
        }

        private void CalculateTotalSpent()
        {
            bool showEstimateIfZero = true;
          

            // The {0:n0} format groups thousands and drops decimals, so a total of 12345.6 shows
            // as 12,346 after the currency symbol and a space, with separators set by the current
            // culture.
            txtFertilizerTotal.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + string.Format("{0:n0}", FarmExpense.GetTotalValueForFertilizer(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, showEstimateIfZero));
            txtSeedTotal.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + string.Format("{0:n0}", FarmExpense.GetTotalValueForSeed(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, showEstimateIfZero));
            txtPesticideTotal.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + string.Format("{0:n0}", FarmExpense.GetTotalValueForPesticide(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, showEstimateIfZero));
        }

        private void VerifyAccessForYears()
        {
            yearsList = new List<int>();
            yearsList = years.ToList();

            if (years != null && years.Count() > 0)
            {
                // Each year is checked on its own; looping over years while removing from the
                // yearsList copy keeps the loop index valid.
                for (int i = 0; i < years.Count(); i++)
                {
                    AuthorizationManager authorizationManager = new AuthorizationManager();
                    var accessType = authorizationManager.CheckAccountAndResourceAccess(
                        AccessResources.CropInputs,
                        ViewModelBag.AccountAccessName,
                        years[i],
                        ViewModelBag.FarmMasterId,
                        ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                        null);

                    // Only NoAccess removes a year; read-only years stay visible.
                    if (accessType == AccessType.NoAccess)
                    {
                        yearsList.Remove(years[i]);
                    }
                }
            }
        }
    }
}
