/*
 * Lists the current farm's crop input purchases of one kind for the crop year, summed per product.
 * GetData picks the title and the loader from ViewModelBag.FarmExpenseTypeId, and Bind fills the
 * list and shows the empty message. A tapped row stores its product id in ViewModelBag before
 * opening that product's purchase list. The menu reuses an existing menu resource as a single add
 * button, whose access is checked when the menu is created.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Braverix.CoreUi;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.CropInput
{
    /// <summary>
    /// The crop inputs of one kind (ViewModelBag.FarmExpenseTypeId: 1 fertilizer, 2 seed, 3
    /// pesticide) bought for the farm in the crop year, one row per product with its totals. A tap
    /// opens the product's purchases (CropInputSubListActivity, ViewModelBag.FarmExpenseProductId).
    /// The add of the menu, as the purchase list's, opens CropInputDetailsActivity for a new purchase
    /// of the kind, so a kind's first purchase is entered here.
    /// </summary>
    [Activity(Label = "@string/cropInputList", ParentActivity = typeof(CropInputSummaryActivity), ConfigurationChanges = ConfigChanges.FontScale | ConfigChanges.ScreenSize)]
    public class CropInputSummaryListActivity : MitevexActivity
    {
        private ListView lvSummaries;
        private TextView tvEmpty;
        private List<FarmExpenseSummaryViewModel> summaries = new List<FarmExpenseSummaryViewModel>();
        /// <summary>
        /// Set only when the options menu is created; OnOptionsItemSelected reads this stored value
        /// rather than checking access again.
        /// </summary>
        private AccessType accessType;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.CropInputSummaryList);
            lvSummaries = ActivityHelper.HookUpListView(view, Summary_ItemClick, null, Resource.Id.lvCropInputSummaryList);
            tvEmpty = view.FindViewById<TextView>(Resource.Id.tvCropInputSummaryListEmpty);
            listView = lvSummaries;
        }

        public override void GetData()
        {
            // A type id other than the three kinds leaves both the title and the previous
            // summaries unchanged.
            switch (ViewModelBag.FarmExpenseTypeId)
            {
                case (int)CropInputType.Fertilizer:
                    Title = GetString(Resource.String.cropInputFertilizers);
                    summaries = FarmExpenseSummaryViewModel.GetFertilizerSummaries(ViewModelBag.FarmMasterId, ViewModelBag.CropYear);
                    break;
                case (int)CropInputType.Seed:
                    Title = GetString(Resource.String.cropInputSeeds);
                    summaries = FarmExpenseSummaryViewModel.GetSeedSummaries(ViewModelBag.FarmMasterId, ViewModelBag.CropYear);
                    break;
                case (int)CropInputType.Pesticide:
                    Title = GetString(Resource.String.cropInputPesticides);
                    summaries = FarmExpenseSummaryViewModel.GetPesticideSummaries(ViewModelBag.FarmMasterId, ViewModelBag.CropYear);
                    break;
            }
            // A loader may return null; replacing it with an empty list keeps Bind's count from
            // failing.
            summaries = summaries ?? new List<FarmExpenseSummaryViewModel>();
        }

        public override void GetRefreshableData()
        {
            GetData();
        }

        public override void Bind()
        {
            lvSummaries.Adapter = new CropInputSummaryAdaptor(this, summaries, null, false);
            tvEmpty.Visibility = summaries.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        public override void ReBind()
        {
            Bind();
        }

        public override void Refresh()
        {
        }

        private void Summary_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Row positions match the summaries list, which the adapter received in the same
            // order.
            ViewModelBag.FarmExpenseProductId = summaries[e.Position].ProductId;
            StartActivity(new Intent(this, typeof(CropInputSubListActivity)));
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Item 0 becomes the add button with an add icon, and item 1 is hidden.
            MenuInflater.Inflate(Resource.Menu.confirm_select_all_menu, menu);
            this.menu = menu;
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Add));
            menu.GetItem(1).SetVisible(false);
            accessType = new AuthorizationManager().CheckAccountAndResourceAccess(AccessResources.CropInputs, ViewModelBag.AccountAccessName,
                ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), null);
            // Without write access the add icon is dimmed to alpha 100 of 255 but left visible.
            menu.GetItem(0).Icon.SetAlpha(accessType != AccessType.Write ? 100 : 255);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Resource.Id.add)
            {
                // Without write access the tap is consumed and nothing opens.
                if (accessType == AccessType.Write)
                {
                    // Both ids are cleared to 0 so the details screen starts a new purchase. The
                    // kind of purchase stays in FarmExpenseTypeId.
                    ViewModelBag.FarmExpenseId = 0;
                    ViewModelBag.FarmExpenseProductId = 0;
                    StartActivity(typeof(CropInputDetailsActivity));
                }
                return true;
            }
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }
    }
}
