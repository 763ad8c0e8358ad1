/*
 * Edits the commodity whose id is in ViewModelBag.CommodityId. GetData loads it, wraps it in a
 * view model and reads the sale units that are not deleted. Bind shows the numbers as
 * culture-formatted text and shows the sale unit's name. Picking a sale unit changes the view
 * model at once, but nothing is stored until Save copies the view model back into the commodity
 * and calls Update. Without Edit access the views are made read-only, the save item is hidden and
 * the picker does not open.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Commodity
{
    /// <summary>
    /// Edits the commodity ViewModelBag.CommodityId (its description, budgeted yield, price and
    /// area, basis, futures symbol and sale unit) and saves it to the farm's database. Opened
    /// from the market position sheet, which reloads the commodity when it comes back.
    /// </summary>
    [Activity(Label = "@string/commodityEdit", ParentActivity = typeof(MarketPositionSheet), ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class CommodityEditActivity : MitevexActivity
    {
        private FarmCommodity commodity;
        private FarmCommodityViewModel commodityViewModel;
        /// <summary>
        /// The array starts out empty so the sale-unit lookups work before GetData runs.
        /// </summary>
        private FarmCommoditySaleUnit[] saleUnits = new FarmCommoditySaleUnit[0];

        private EditText etDescription;
        private EditText etYieldBudgeted;
        private EditText etPriceBudgeted;
        private EditText etAreaBudgeted;
        private EditText etBasis;
        private EditText etFutSymbol;
        private TextView txtSaleUnit;

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.CommodityEdit);
            etDescription = view.FindViewById<EditText>(Resource.Id.etCommodityDescription);
            etYieldBudgeted = view.FindViewById<EditText>(Resource.Id.etCommodityYieldBudgeted);
            etPriceBudgeted = view.FindViewById<EditText>(Resource.Id.etCommodityPriceBudgeted);
            etAreaBudgeted = view.FindViewById<EditText>(Resource.Id.etCommodityAreaBudgeted);
            etBasis = view.FindViewById<EditText>(Resource.Id.etCommodityBasis);
            etFutSymbol = view.FindViewById<EditText>(Resource.Id.etCommodityFutSymbol);
            txtSaleUnit = view.FindViewById<TextView>(Resource.Id.txtCommoditySaleUnit);
            txtSaleUnit.Click += (s, e) => SpawnSaleUnits();
            // The access check runs after the views are found, because the read-only setting is
            // applied to the inflated view.
            VerifyAccessType();
        }

        public override void VerifyAccessType()
        {
            // A null CmpId on the current farm is passed as 0.
            accessType = new AuthorizationManager().CheckAccountAndResourceAccess(AccessResources.Commodities, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault());
            if (accessType != AccessType.Edit)
                ActivityHelper.SetViewForReadOnly((ViewGroup)view);
        }

        public override void GetData()
        {
            commodity = (FarmCommodity)new FarmCommodity().Get(ViewModelBag.CommodityId);
            commodityViewModel = new FarmCommodityViewModel(commodity, false);
            // Deleted units are left out and the rest are ordered by csu_order. This one array
            // backs both the picker's names and the positions used in SaleUnitSelected.
            saleUnits = FarmCommoditySaleUnit.GetAll().Where(x => !x.csu_deleted).OrderBy(x => x.csu_order).ToArray();
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            etDescription.Text = commodityViewModel.Description;
            // Format shows a null value as an empty box and does not round other values.
            etYieldBudgeted.Text = Format(commodityViewModel.YieldBudgeted);
            etPriceBudgeted.Text = Format(commodityViewModel.PriceBudgeted);
            etAreaBudgeted.Text = Format(commodityViewModel.DisplayAreaBudgeted);
            etBasis.Text = Format(commodityViewModel.Basis);
            etFutSymbol.Text = commodityViewModel.FutSymbol;
            BindSaleUnit();
        }

        private void BindSaleUnit()
        {
            var unit = saleUnits.FirstOrDefault(x => x.csu_id == commodityViewModel.CsuId);
            // When no unit matches CsuId, including when none is set, the bushel label is shown.
            txtSaleUnit.Text = unit != null ? unit.csu_name : GetString(Resource.String.bushelUnit);
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        private void SpawnSaleUnits()
        {
            // Without Edit access, the sale unit cannot be changed.
            if (accessType != AccessType.Edit)
                return;
            var names = saleUnits.Select(x => x.csu_name).ToArray();
            // The current unit's name is passed to the list, or null when none matches.
            var current = saleUnits.FirstOrDefault(x => x.csu_id == commodityViewModel.CsuId)?.csu_name;
            ActivityHelper.SpawnGenericList(this, GetString(Resource.String.commoditySaleUnit), names, SaleUnitSelected, current);
        }

        private void SaleUnitSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position indexes saleUnits directly, because the names were built in the same
            // order.
            commodityViewModel.CsuId = saleUnits[e.Position].csu_id;
            BindSaleUnit();
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.common_menu_save, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, Braverix.CoreUi.TabsFontIconSymbols.SAVE));
            // The save item is shown only with Edit access.
            menu.GetItem(0).SetVisible(accessType == AccessType.Edit);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_save:
                    Save();
                    return true;
                case Android.Resource.Id.Home:
                    // Up closes the screen without saving and without asking.
                    Finish();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        private void Save()
        {
            if (string.IsNullOrWhiteSpace(etDescription.Text))
            {
                Toast.MakeText(this, GetString(Resource.String.commodityDescriptionRequired), ToastLength.Short).Show();
                return;
            }
            // A number that does not parse is refused with a message, as the other edit screens refuse one.
            var badNumber = new[] { etYieldBudgeted, etPriceBudgeted, etAreaBudgeted, etBasis }.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.Text) && Parse(x.Text) == null);
            if (badNumber != null)
            {
                badNumber.Error = GetString(Resource.String.wrongNumberFormatMessage);
                Toast.MakeText(this, badNumber.Error, ToastLength.Short).Show();
                return;
            }
            // Empty number boxes become null through Parse. For example, "1.5" in a culture that
            // uses a period gives 1.5, and "" gives null.
            commodityViewModel.Description = etDescription.Text.Trim();
            commodityViewModel.YieldBudgeted = Parse(etYieldBudgeted.Text);
            commodityViewModel.PriceBudgeted = Parse(etPriceBudgeted.Text);
            commodityViewModel.DisplayAreaBudgeted = Parse(etAreaBudgeted.Text);
            commodityViewModel.Basis = Parse(etBasis.Text);
            commodityViewModel.FutSymbol = string.IsNullOrWhiteSpace(etFutSymbol.Text) ? null : etFutSymbol.Text.Trim();
            // The view model, including a CsuId chosen in the picker, is copied into the commodity
            // before Update stores it.
            commodityViewModel.FromViewModel(commodity);
            commodity.Update();
            // The new description is left in ViewModelBag.CommodityString for the screen that
            // opened this one.
            ViewModelBag.CommodityString = commodityViewModel.Description;
            SetResult(Result.Ok);
            Finish();
        }

        private static string Format(decimal? value)
        {
            return value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : string.Empty;
        }

        /// <summary>
        /// NumberStyles.Number accepts a sign, group separators and a decimal point, but not a
        /// currency symbol or an exponent. In a culture using a period for decimals, "1,234.5"
        /// gives 1234.5 and "abc" gives null.
        /// </summary>
        private static decimal? Parse(string text)
        {
            decimal value;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                return value;
            return null;
        }
    }
}
