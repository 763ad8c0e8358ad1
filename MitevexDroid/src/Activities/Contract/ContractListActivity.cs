/*
 * Shows one crop type and commodity's contracts in an expandable list, under a ViewPager of years
 * that chooses which year's contracts are loaded. FindViews reads the intent flags and the
 * starting year, GetData builds the year list and loads contracts, and Bind builds both adapters.
 * That order matters: GetData reads contractYear and the selection flags set in FindViews, and
 * Bind needs yearsList and yearIndex from GetData. ViewModelBag.ContractYear is the shared
 * selected year; page changes, status filtering and refreshes reload contracts for it and rebind
 * only the list. In selection mode a child tap returns the contract id to the caller instead of
 * opening its details.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Views;
using AndroidX.ViewPager.Widget;
using System.Collections.Generic;
using Android.Graphics.Drawables;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Core;
using Mitevex.Droid.Util;
using Mitevex.Core.DataModel;
using System.Linq;
using System;
using Braverix.CoreUi;
using Android.Graphics;

namespace Mitevex.Droid.Activities.Contract
{
    [Activity(Label = "@string/contractList", ParentActivity = typeof(ContractSummaryListActivity))]
    public class ContractListActivity : MitevexActivity
    {
        /// <summary>
        /// Current farm's view model; GetContracts fills its contractSummaries, which FilterItems
        /// reads.
        /// </summary>
        private FarmMasterViewModel master;
        /// <summary>
        /// Holds zero or one summary, the one matching the bag's crop type id and commodity
        /// description; it is what the list adapter shows.
        /// </summary>
        private List<ContractProductDashboardViewModel> summaries;
        /// <summary>
        /// Crop name looked up from ContractCropTypeId, used only in the "none found" text; stays
        /// null when the id is not positive or has no match.
        /// </summary>
        private string cropType;
        private string Direction = "Destination";
        /// <summary>
        /// Sorted contract years plus the crop year and contract year, before access filtering.
        /// </summary>
        int[] years;
        /// <summary>
        /// The years left after removing forbidden ones; pager page N shows yearsList[N], so this
        /// list and the pager must stay in step.
        /// </summary>
        List<int> yearsList;
        /// <summary>
        /// A new list built from master.ContractYears, so adding the crop year or contract year
        /// here leaves the farm's own list unchanged.
        /// </summary>
        List<int> ContractYears;
        /// <summary>
        /// Index into yearsList of the year being shown.
        /// </summary>
        int yearIndex;
        int contractYear;
        TextView txtNoneFound;
        ExpandableListView lvContracts = null;
        ContractAdaptor adaptor;
        ViewPager vp;
        bool IsSelection = false;
        bool IsSourcePageBin = false;
        bool IsSourcePageHarvest = false;
        /// <summary>
        /// Set by the first list bind; until then GetRefreshableData does nothing.
        /// </summary>
        bool initialBound = false;
        AuthorizationManager authorizationManager = null;
        /// <summary>
        /// Result of the last VerifyAccessType call, for the bag's contract year; it decides
        /// whether the add item works.
        /// </summary>
        AccessType accessType;
        /// <summary>
        /// Kept so a page change can update the add item's state.
        /// </summary>
        IMenu menu;

        public override void FindViews()
        {
            // VerifyAccessType runs here against the bag's contract year before the intent's year
            // is read below.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.content_pager_list);
            VerifyAccessType();
            lvContracts = ActivityHelper.HookUpExpandableListView(view, lvContracts_ItemClick, null, Resource.Id.exContractList);
            // The group arrow is hidden because BindWithoutPager expands every group and
            // lvContracts_GroupClick stops groups collapsing.
            lvContracts.SetGroupIndicator(null);
            lvContracts.ItemLongClick += lvContracts_ItemLongClick;
            lvContracts.GroupClick += lvContracts_GroupClick;
            vp = FindViewById<ViewPager>(Resource.Id.cropYears);
            vp.PageSelected += vp_PageSelected;
            IsSelection = Intent.GetBooleanExtra("Selection", false);
            IsSourcePageBin = Intent.GetBooleanExtra("SourcePageBin", false);
            IsSourcePageHarvest = Intent.GetBooleanExtra("SourcePageHarvest", false);
            contractYear = Intent.GetIntExtra("ContractYear", ViewModelBag.ContractYear);
            // When the intent lacks "ContractYear", the default makes this equal the bag value;
            // a passed-in nonzero year is kept, and a zero one falls back to the bag, then CropYear.
            if (contractYear == 0 && ViewModelBag.ContractYear != 0)
            {
                contractYear = ViewModelBag.ContractYear;
            }
            else if (contractYear == 0)
            {
                contractYear = ViewModelBag.CropYear;
            }
            txtNoneFound = ActivityHelper.FindTextView(view, Resource.Id.txtNoneFound);
        }

        public override void GetData()
        {
            // In selection mode the year resolved in FindViews replaces the bag's year; otherwise
            // the bag's year stays, with zero falling back to CropYear in both branches.
            if (IsSelection)
            {
                ViewModelBag.ContractYear = contractYear;
                if (ViewModelBag.ContractYear == 0)
                {
                    ViewModelBag.ContractYear = ViewModelBag.CropYear;
                }
            }
            else
            {
                if (ViewModelBag.ContractYear == 0)
                {
                    ViewModelBag.ContractYear = ViewModelBag.CropYear;
                }                    
            }
            // Starts empty so VerifyAccessForYears has an array to work from even when no year
            // list is built below.
            years = new int[] { };
            master = ViewModelBag.GetCurrentFarm();
            master.PopulateYears();
            master.GetContractYears();
            ContractYears = new List<int>(master.ContractYears);
            if (ViewModelBag.ContractCropTypeId > 0)
            {
                CodeCropType crop = ViewModelBag.GetSessionCodeCropTypes().FirstOrDefault(x => x.cct_id == ViewModelBag.ContractCropTypeId);
                if (crop != null)
                    cropType = crop.cct_name;
            }
            summaries = new List<ContractProductDashboardViewModel>();
            // Clears any contract selected earlier before the list is reloaded.
            ViewModelBag.CurrentContract = null;
            if (ContractYears != null)
            {
                // Makes sure the crop year and the selected year each get a page. For example,
                // contract years {2021, 2023} with CropYear 2024 and ContractYear 2022 become
                // {2021, 2023, 2024}, then {2021, 2022, 2023, 2024}.
                if (!ContractYears.Contains(ViewModelBag.CropYear))
                {
                    ContractYears.Add(ViewModelBag.CropYear);
                }
                ContractYears.Sort();
                years = ContractYears.ToArray();
                if (!years.Contains(ViewModelBag.ContractYear))
                {
                    ContractYears.Add(ViewModelBag.ContractYear);
                    ContractYears.Sort();
                    years = ContractYears.ToArray();
                }
            }
            VerifyAccessForYears();
            yearIndex = 0;
            // Falls back to index 0 when the contract year was filtered out as forbidden; if every
            // year is forbidden yearsList is empty and no contracts are loaded.
            for (int x = 0; x < yearsList.Count; x++)
            {
                if (yearsList[x] == ViewModelBag.ContractYear)
                {
                    yearIndex = x;
                    break;
                }
            }

            if (yearsList.Count > 0)
            {
                // Loads only the selected page's year; other years are loaded when their page is
                // chosen.
                master.GetContracts(yearsList[yearIndex]);
                FilterItems();
            }
        }

        private void FilterItems()
        {
            //filter contracts        
            summaries.Clear();
            if (master.contractSummaries != null && master.contractSummaries.Count > 0)
            {
                // FirstOrDefault keeps only the first summary matching both the crop type id and
                // the exact commodity description, so other commodities of the same crop type are
                // not shown.
                var summary = master.contractSummaries.FirstOrDefault(x => x.CropTypeId == ViewModelBag.ContractCropTypeId && x.CropDescription == ViewModelBag.ContractCommodityDesc);
                if (summary != null)
                {
                    if (summary.Contracts != null)
                    {
                        // Sorts by buyer name ignoring case, then by contract number, and writes
                        // the sorted list back into the farm's summary object.
                        summary.Contracts = summary.Contracts.OrderBy(x => x.BuyerName, System.StringComparer.OrdinalIgnoreCase).ThenBy(x => x.ContractNum).ToList();
                    }
                    summaries.Add(summary);
                }
            }         
        }

        public override void GetRefreshableData()
        {
            // Nothing is reloaded until initialBound is set; the year rebuild mirrors GetData so a year
            // added elsewhere gets its own page.
            if (initialBound)
            {
                if (master != null)
                {
                    if (ContractYears != null)
                    {
                        if (!ContractYears.Contains(ViewModelBag.CropYear))
                        {
                            ContractYears.Add(ViewModelBag.CropYear);
                        }
                        ContractYears.Sort();
                        years = ContractYears.ToArray();
                        if (!years.Contains(ViewModelBag.ContractYear))
                        {
                            ContractYears.Add(ViewModelBag.ContractYear);
                            ContractYears.Sort();
                            years = ContractYears.ToArray();
                        }
                    }
                    VerifyAccessForYears();
                    yearIndex = 0;
                    for (int x = 0; x < yearsList.Count; x++)
                    {
                        if (yearsList[x] == ViewModelBag.ContractYear)
                        {
                            yearIndex = x;
                            break;
                        }
                    }
                }
                //Refresh Items                
                if (yearsList.Count > 0)
                {
                    master.GetContracts(yearsList[yearIndex]);
                    FilterItems();
                }
            }
        }

        public override void Bind()
        {
            //Pager        
            ContractListPagerAdaptor cropYearPagerAdapter = new ContractListPagerAdaptor(this, vp, yearsList.ToArray());
            vp.Adapter = cropYearPagerAdapter;
            // Opens on the selected year's page, or on the first page when that year was
            // forbidden.
            vp.CurrentItem = yearIndex;
            BindWithoutPager();
            if (IsSelection)
            {
                Title = GetString(Resource.String.lblSelectContract);
            }
        }

        public override void ReBind()
        {
            // Rebuilds the pager as well as the list, unlike the page-change and filter paths.
            Bind();
        }

        public void BindWithoutPager()
        {
            // A new adapter is built each time from a snapshot array of summaries.
            adaptor = new ContractAdaptor(this, summaries.ToArray(), null);
            lvContracts.SetAdapter(adaptor);
            ActivityHelper.ExpandExpandableListViewGroups(lvContracts);
            initialBound = true;
            if (summaries == null || (summaries != null && summaries.Count == 0))
            {
                txtNoneFound.Visibility = ViewStates.Visible;
                // The message joins two resource strings with cropType and the bag's year; a null
                // cropType adds nothing between the spaces.
                txtNoneFound.Text = GetString(Resource.String.noneOf) + " " + cropType + " " + GetString(Resource.String.forContractsIn) + " " + ViewModelBag.ContractYear.ToString();
            }
            else
            {
                txtNoneFound.Visibility = ViewStates.Gone;
            }
        }

        public void StatusFilterChanged()
        {
            // Reloads the pager's year, yearsList[yearIndex], rather than the bag's contract year,
            // so the filter applies to the page currently shown.
            if (yearsList.Count > 0)
            {
                master.GetContracts(yearsList[yearIndex]);
                FilterItems();
            }
            BindWithoutPager();
        }

        public override void Refresh()
        {
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // In selection mode no menu is inflated, so there is no add or filter item, only the
            // selection title.
            if (!IsSelection)
            {
                MenuInflater.Inflate(Resource.Menu.list_menu_with_filter, menu);
                // Icons are set by position in the inflated menu, so these indexes depend on the
                // item order in list_menu_with_filter.
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.SymbolPlus));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.SymbolNotesPerson));
                VerifyAccessType();
                // Alpha 100 only dims the add icon without disabling it; the click handler
                // disables it when a tap comes without Edit access.
                if (accessType != AccessType.Edit)
                {
                    menu.GetItem(0).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(0).Icon.SetAlpha(255);
                }
            }
            else
            {
                Title = GetString(Resource.String.lblSelectContract);
            }
            // Stored for vp_PageSelected, which can only update the add item after the menu
            // exists.
            this.menu = menu;
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_add:
                    if (accessType == AccessType.Edit)
                    {
                        ViewModelBag.ContractId = 0;
                        StartActivity(typeof(ContractEditActivity));
                    }
                    else
                    {
                        // Stays disabled until vp_PageSelected enables it again on the next page
                        // change.
                        item.SetEnabled(false);
                    }
                    return true;
                case Resource.Id.menu_filter:
                    // Offers the contract status list for this farm and company, with the current
                    // ViewModelBag.ContractStatus passed in; FilterSelected handles the choice.
                    ActivityHelper.SpawnGenericList(this, GetString(Resource.String.lblFilter), Constants.GetContractStatus(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CmpId), FilterSelected, ViewModelBag.ContractStatus, AccessType.Edit);
                    return true;
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        private void FilterSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Builds the status list again and indexes it by the tapped position, so it has to
            // match the list that was shown.
            ViewModelBag.ContractStatus = Constants.GetContractStatus(ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CmpId)[e.Position];
            StatusFilterChanged();
        }

        private void lvContracts_ItemClick(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            if (IsSelection)
            {
                // Returns the tapped child row id as "Id", with Direction, to the activity that
                // started this one.
                Intent intent = new Intent(this, typeof(ContractListActivity));
                intent.PutExtra("Id", Convert.ToInt32(e.Id));
                intent.PutExtra("Direction", Direction);
                SetResult(Result.Ok, intent);
                Finish();
            }
            else
            {
                ViewModelBag.ContractId = Convert.ToInt32(e.Id);
                StartActivity(typeof(ContractDetailActivity));
            }
        }

        private void lvContracts_ItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            if (!IsSelection)
            {
                // Only rows built as horizontal LinearLayouts open the editor, using the view's Id
                // as the contract id; other row views are ignored.
                if (e.View is LinearLayout)
                {
                    if (((LinearLayout)e.View).Orientation == Orientation.Horizontal)
                    {
                        ViewModelBag.ContractId = Convert.ToInt32(e.View.Id);
                        StartActivity(typeof(ContractEditActivity));
                    }
                }
            }
        }

        private void lvContracts_GroupClick(object sender, ExpandableListView.GroupClickEventArgs e)
        {
            // Marking the click handled stops a group header tap from collapsing its contracts.
            e.Handled = true;
        }

        private void vp_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            // Page positions index yearsList, so the chosen page sets the bag's year directly.
            ViewModelBag.ContractYear = yearsList[e.Position];
            if (ViewModelBag.ContractYear == 0)
            {
                ViewModelBag.ContractYear = ViewModelBag.CropYear;
            }
            // Access is checked again because it depends on the newly selected year.
            VerifyAccessType();
            if (!IsSelection && menu != null)
            {
                // Re-enables the add item in case a denied tap disabled it on an earlier year.
                menu.GetItem(0).SetEnabled(true);
                if (accessType != AccessType.Edit)
                {
                    menu.GetItem(0).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(0).Icon.SetAlpha(255);
                }
            }
            // GetRefreshableData finds the new year's index and reloads its contracts;
            // BindWithoutPager then redraws only the list, leaving the pager and its position as
            // they are.
            GetRefreshableData();
            BindWithoutPager();
        }

        private void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();            
            // Checks access code 3 for the bag's contract year; a null company id is passed as 0.
            accessType = authorizationManager.CheckAccountAndResourceAccess(3, ViewModelBag.AccountAccessName, ViewModelBag.ContractYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
            if (accessType != AccessType.Edit)
            {
                //Any non-Edit account should not be able to edit
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.AddButton));
            }
        }

        private void VerifyAccessForYears()
        {
            // Copies years so that forbidden years can be removed from yearsList while the loop
            // below still walks the full array.
            yearsList = years.ToList<int>().ToList();
            // When opened from the bin page the bin check replaces the contract check, so bin
            // callers see only years their bin access allows.
            if (years != null && years.Count() > 0)
            {
                for (int i = 0; i < years.Count(); i++)
                {
                    // Each year is checked with code 3 first. The bin and harvest checks below
                    // replace that result, and when both flags are set the harvest check (code 11)
                    // wins.
                    AccessType access = new AuthorizationManager().CheckAccountAndResourceAccess(3, ViewModelBag.AccountAccessName, years[i], ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
                    if (IsSourcePageBin)
                    {
                        access = new AuthorizationManager().CheckAccountAndResourceAccess(2, ViewModelBag.AccountAccessName, years[i], ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
                    }
                    if(IsSourcePageHarvest)
                    {
                        access = new AuthorizationManager().CheckAccountAndResourceAccess(11, ViewModelBag.AccountAccessName, years[i], ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
                    }
                    if (access == AccessType.Forbidden)
                    {
                        // For example, with years {2022, 2023, 2024} and 2023 forbidden, yearsList
                        // becomes {2022, 2024}, and year 2024 then has index 1.
                        yearsList.Remove(years[i]);
                    }
                }
            }
        }
    }
}
