/*
 * Lists the current farm's commodities for one crop year under a pager of crop years. GetData
 * loads the farm's year summaries for ViewModelBag.CropYear, sorts them by year and picks out the
 * commodities of the matching year. Bind builds the pager from those years, moves it to the crop
 * year's page and fills the list. Turning a page writes the new year back to ViewModelBag.CropYear
 * and swaps the list without reloading. A tapped commodity is handed on through ViewModelBag
 * before the market position screen opens.
 */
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
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Commodity
{
    /// <summary>
    /// The farm's commodities by crop year: the years (with their totals) in a pager and the
    /// year's commodities under it. A commodity opens its market position (MarketPositionSheet,
    /// ViewModelBag.CommodityId).
    /// </summary>
    [Activity(Label = "@string/commodityListTitle", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class CommodityListActivity : MitevexActivity
    {
        private ViewPager vpYears;
        private ListView lvCommodities;
        private TextView tvEmpty;
        private FarmMasterViewModel farmMaster;
        /// <summary>
        /// Kept sorted by year, so a pager page index is also an index into this list.
        /// </summary>
        private List<FarmCommodityYearSummaryViewModel> years = new List<FarmCommodityYearSummaryViewModel>();
        private List<FarmCommodityViewModel> commodities = new List<FarmCommodityViewModel>();

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.CommodityList);
            vpYears = view.FindViewById<ViewPager>(Resource.Id.vpCommodityListYears);
            vpYears.PageSelected += Year_PageSelected;
            lvCommodities = ActivityHelper.HookUpListView(view, Commodity_ItemClick, null, Resource.Id.lvCommodityList);
            tvEmpty = view.FindViewById<TextView>(Resource.Id.tvCommodityListEmpty);
            listView = lvCommodities;
        }

        public override void GetData()
        {
            farmMaster = ViewModelBag.GetCurrentFarm();
            farmMaster.GetCommoditiesForList(ViewModelBag.CropYear);
            years = (farmMaster.commodityYearSummaries ?? new List<FarmCommodityYearSummaryViewModel>()).OrderBy(x => x.Year).ToList();
            // With no summary for the crop year the list is empty rather than null, so
            // BindCommodities can always count it.
            commodities = years.FirstOrDefault(x => x.Year == ViewModelBag.CropYear)?.FarmCommodities ?? new List<FarmCommodityViewModel>();
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            vpYears.Adapter = new CommodityPagerAdaptor(this, vpYears, years.ToArray());
            // FindIndex gives -1 when the crop year has no summary, and the pager is then left on
            // its current page. For example, years 2022, 2023 and 2024 with crop year 2023 give
            // page 1.
            var position = years.FindIndex(x => x.Year == ViewModelBag.CropYear);
            // Moving the page raises PageSelected, and the handler returns at once because that
            // page's year already equals the crop year.
            if (position >= 0 && vpYears.CurrentItem != position)
            {
                vpYears.CurrentItem = position;
            }
            BindCommodities();
        }

        private void BindCommodities()
        {
            lvCommodities.Adapter = new CommodityAdaptor(this, commodities.ToArray(), accessType);
            tvEmpty.Visibility = commodities.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        private void Year_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {
            // Ignores positions past the loaded years and a re-selection of the year already
            // shown, so the list is rebuilt only when the year really changes.
            if (e.Position >= years.Count || years[e.Position].Year == ViewModelBag.CropYear)
            {
                return;
            }
            ViewModelBag.CropYear = years[e.Position].Year;
            commodities = years[e.Position].FarmCommodities ?? new List<FarmCommodityViewModel>();
            BindCommodities();
        }

        private void Commodity_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The adapter was built from this same list in the same order, so the row position
            // indexes it directly.
            var commodity = commodities[e.Position];
            ViewModelBag.CommodityId = commodity.Id;
            ViewModelBag.CommodityString = commodity.Description;
            StartActivity(new Intent(this, typeof(MarketPositionSheet)));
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
    }
}
