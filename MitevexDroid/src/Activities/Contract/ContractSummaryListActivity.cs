/*
 * Shows the farm's contracts for one contract year, summed per commodity, with the year chosen on
 * a pager. FindViews reads the mode flags from the intent and makes sure ViewModelBag.ContractYear
 * is set. GetData then builds the list of years the account may see and loads the summaries for
 * the chosen year, and Bind puts the pager on that year's page. A page change updates
 * ViewModelBag.ContractYear, reloads the summaries and rebuilds the menu. A tapped commodity opens
 * its contract list, and in selection mode that list's result is passed straight back up.
 * ViewModelBag.ContractYear is the shared value that the pager, the access checks and the empty
 * message all read.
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
using AndroidX.ViewPager.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Contract
{
    /// <summary>
    /// The farm's contracts of a contract year summed per commodity (FarmMasterViewModel.GetContracts),
    /// one page per year. A commodity opens its contracts (ContractListActivity, filtered by
    /// ViewModelBag.ContractCropTypeId and ContractCommodityDesc). Started with "Selection" (from a
    /// transaction) it passes the chosen contract's "Id" and "Direction" back to its caller.
    /// </summary>
    [Activity(Label = "@string/contractSummaryList", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class ContractSummaryListActivity : MitevexActivity
    {
        /// <summary>
        /// Request code for the contract list started in selection mode; OnActivityResult forwards
        /// only results that carry it.
        /// </summary>
        private const int ContractListIntent = 3201;

        private FarmMasterViewModel master;
        private List<ContractProductDashboardViewModel> summaries = new List<ContractProductDashboardViewModel>();
        /// <summary>
        /// Every candidate year before access filtering. contractYearsList holds the years actually
        /// shown, and page positions refer to that list.
        /// </summary>
        private int[] years = new int[0];
        private List<int> contractYearsList = new List<int>();
        /// <summary>
        /// Index in contractYearsList of the year being shown.
        /// </summary>
        private int yearIndex;
        private ListView lvSummaries;
        private TextView txtNoneFound;
        private ViewPager vp;
        private bool IsSelection = false;
        /// <summary>
        /// SourcePageBin and SourcePageHarvest choose which resource is checked for year access,
        /// and both are passed on to the contract list.
        /// </summary>
        private bool IsSourcePageBin = false;
        private bool IsSourcePageHarvest = false;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.ContractSummaryList);
            lvSummaries = view.FindViewById<ListView>(Resource.Id.lvContractSummaries);
            lvSummaries.ItemClick += lvSummaries_ItemClick;
            txtNoneFound = ActivityHelper.FindTextView(view, Resource.Id.txtNoneFound);
            vp = view.FindViewById<ViewPager>(Resource.Id.cropYears);
            vp.PageSelected += vp_PageSelected;
            IsSelection = Intent.GetBooleanExtra("Selection", false);
            IsSourcePageBin = Intent.GetBooleanExtra("SourcePageBin", false);
            IsSourcePageHarvest = Intent.GetBooleanExtra("SourcePageHarvest", false);
            if (IsSelection)
            {
                // The caller's contract year is taken only in selection mode. A value of 0,
                // meaning the extra is absent, keeps the year already stored in ViewModelBag.
                int contractYear = Intent.GetIntExtra("ContractYear", 0);
                if (contractYear != 0)
                    ViewModelBag.ContractYear = contractYear;
            }
            // When no contract year is set yet, the crop year is used, so the first open shows the
            // current crop year.
            if (ViewModelBag.ContractYear == 0)
                ViewModelBag.ContractYear = ViewModelBag.CropYear;
        }

        public override void GetData()
        {
            master = ViewModelBag.GetCurrentFarm();
            master.PopulateYears();
            LoadYears();
            // When every year has been filtered out, the stored contract year is loaded directly
            // instead.
            master.GetContracts(contractYearsList.Count > 0 ? contractYearsList[yearIndex] : ViewModelBag.ContractYear);
            summaries = master.contractSummaries.ToList();
        }

        public override void GetRefreshableData()
        {
            // Returns if GetData has not run yet, since LoadYears and GetContracts both need the
            // farm.
            if (master == null)
                return;
            LoadYears();
            master.GetContracts(contractYearsList.Count > 0 ? contractYearsList[yearIndex] : ViewModelBag.ContractYear);
            summaries = master.contractSummaries.ToList();
        }

        /// <summary>
        /// The years that have contracts, the current crop year and the chosen contract year, less
        /// the years the account may not see; yearIndex is the chosen year's page.
        /// </summary>
        private void LoadYears()
        {
            master.GetContractYears();
            // Copied into a new list so that adding years never changes master.ContractYears.
            var contractYears = new List<int>(master.ContractYears ?? new List<int>());
            if (!contractYears.Contains(ViewModelBag.CropYear))
                contractYears.Add(ViewModelBag.CropYear);
            if (!contractYears.Contains(ViewModelBag.ContractYear))
                contractYears.Add(ViewModelBag.ContractYear);
            // Sorted so the pages run in year order. For example, contract years 2023 and 2025
            // with crop year 2024 and contract year 2024 give 2023, 2024, 2025.
            contractYears.Sort();
            years = contractYears.ToArray();

            contractYearsList = years.ToList();
            // Harvest takes precedence over bin when both flags are set; with neither flag set,
            // the contract resource is checked.
            int resourceId = IsSourcePageHarvest ? 11 : (IsSourcePageBin ? 2 : 3);
            // Loops over the array and removes from the separate list, so removing items during
            // the loop does not disturb it.
            foreach (var year in years)
            {
                var access = new AuthorizationManager().CheckAccountAndResourceAccess(resourceId, ViewModelBag.AccountAccessName, year, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
                // A forbidden year is dropped. In the example above, forbidding 2023 leaves 2024
                // and 2025, and yearIndex becomes 0.
                if (access == AccessType.Forbidden)
                    contractYearsList.Remove(year);
            }

            // If the chosen contract year is not among the visible years, the first page is used.
            yearIndex = 0;
            for (int x = 0; x < contractYearsList.Count; x++)
            {
                if (contractYearsList[x] == ViewModelBag.ContractYear)
                {
                    yearIndex = x;
                    break;
                }
            }
        }

        public override void Bind()
        {
            vp.Adapter = new ContractListPagerAdaptor(this, vp, contractYearsList.ToArray());
            // Set after the adapter is assigned, so the page exists when it is selected.
            vp.CurrentItem = yearIndex;
            BindWithoutPager();
            if (IsSelection)
                Title = GetString(Resource.String.lblSelectContract);
        }

        public override void ReBind()
        {
            Bind();
        }

        private void BindWithoutPager()
        {
            lvSummaries.Adapter = new ContractSummaryAdaptor(this, summaries.ToArray());
            if (summaries.Count == 0)
            {
                txtNoneFound.Visibility = ViewStates.Visible;
                // The message names the year from ViewModelBag.ContractYear.
                txtNoneFound.Text = GetString(Resource.String.noContractsIn) + " " + ViewModelBag.ContractYear.ToString();
            }
            else
            {
                txtNoneFound.Visibility = ViewStates.Gone;
            }
        }

        public override void Refresh()
        {
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // In selection mode no menu is inflated, so add and filter are not offered while a
            // contract is being picked.
            if (!IsSelection)
            {
                MenuInflater.Inflate(Resource.Menu.list_menu_with_filter, menu);
                // Item 0 is add and item 1 is the filter, following the order in the menu
                // resource.
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.SymbolPlus));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.SymbolNotesPerson));
                // Without edit access for the current contract year, add is dimmed to alpha 100 of
                // 255 but stays visible.
                menu.GetItem(0).Icon.SetAlpha(ContractAccess() == AccessType.Edit ? 255 : 100);
            }
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_add:
                    // Access is checked again when add is tapped; without edit access the item is
                    // disabled instead of opening the edit screen.
                    if (ContractAccess() == AccessType.Edit)
                    {
                        // A ContractId of 0 opens the edit screen for a new contract.
                        ViewModelBag.ContractId = 0;
                        StartActivity(typeof(ContractEditActivity));
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.menu_filter:
                    ActivityHelper.SpawnGenericList(this, GetString(Resource.String.lblFilter), Constants.GetContractStatus(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CmpId), FilterSelected, ViewModelBag.ContractStatus, AccessType.Edit);
                    return true;
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        private AccessType ContractAccess()
        {
            // Checks contract access for the year in ViewModelBag.ContractYear, so the result
            // changes with the page shown.
            return new AuthorizationManager().CheckAccountAndResourceAccess(3, ViewModelBag.AccountAccessName, ViewModelBag.ContractYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
        }

        private void FilterSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The status is taken from the same list the picker shows, indexed by the tapped row.
            // The years and summaries are then reloaded and the pager is rebuilt.
            ViewModelBag.ContractStatus = Constants.GetContractStatus(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CmpId)[e.Position];
            GetRefreshableData();
            Bind();
        }

        private void lvSummaries_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var summary = summaries[e.Position];
            // The contract list reads the commodity from ViewModelBag, not from the intent.
            ViewModelBag.ContractCropTypeId = summary.CropTypeId;
            ViewModelBag.ContractCommodityDesc = summary.CropDescription;
            var intent = new Intent(this, typeof(ContractListActivity));
            if (IsSelection)
            {
                // The mode flags and the year travel with the intent, so the contract list stays
                // in selection mode for the same year and access rules.
                intent.PutExtra("Selection", true);
                intent.PutExtra("SourcePageBin", IsSourcePageBin);
                intent.PutExtra("SourcePageHarvest", IsSourcePageHarvest);
                intent.PutExtra("ContractYear", ViewModelBag.ContractYear);
                StartActivityForResult(intent, ContractListIntent);
            }
            else
            {
                StartActivity(intent);
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == ContractListIntent && resultCode == Result.Ok && data != null)
            {
                // The chosen contract goes back to the screen that asked for one.
                SetResult(Result.Ok, data);
                Finish();
            }
        }

        private void vp_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            // Page positions index contractYearsList, the same array the pager adaptor was built
            // from.
            ViewModelBag.ContractYear = contractYearsList[e.Position];
            yearIndex = e.Position;
            master.GetContracts(ViewModelBag.ContractYear);
            summaries = master.contractSummaries.ToList();
            // Rebuilds the menu so the add icon's alpha reflects access for the newly selected
            // year.
            InvalidateOptionsMenu();
            // Only the list is rebound, because the pager already shows the selected page.
            BindWithoutPager();
        }
    }
}
