/*
 * Shows summary figures for one material: total quantity, average rate, unit cost, cost per area
 * and total cost. There is also an optional list of ingredients. The figures come from
 * materialDetails when it is set, otherwise from displayTankMixInrediant. The caller assigns one
 * of them, with Title and CloseText, before showing the dialog. The three cost rows are hidden
 * when cost component access is off. That access flag is read once, in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Mitevex.AutoSync;
using Mitevex.Core;
using Mitevex.Core.Model;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Util;
using Android.Locations;
using Android.Runtime;
using Android.Graphics;
using Android.Graphics.Drawables;
using AndroidX.DrawerLayout.Widget;
using System.Timers;
using System.Linq.Expressions;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class DialogFragmentWorkOrderSummaryDetails : MitevexDialogFragment
    {
        public SummaryViewModel.MaterialDetails materialDetails;
        public TankMixIngredientViewModel displayTankMixInrediant;
        private View view;
        public string Title;
        public string CloseText;
        TextView tvTotalQuantity, tvAverageRate, tvUnitCost, tvCostPerArea, tvTotalCost;
        public Activity CurrentActivity { get; set; }
        private readonly List<ActiveIngridientViewModel> _ingredients;
        private bool isCostComponentEnabled;
        /// <summary>
        /// The ingredients list may be null or empty; either way the ingredients section is hidden.
        /// The cost access flag is read here, so later changes to it do not affect this instance.
        /// </summary>
        public DialogFragmentWorkOrderSummaryDetails(List<ActiveIngridientViewModel> ingredients)
        {
            _ingredients = ingredients;
            isCostComponentEnabled = AccessCheckHelper.CostComponentsAccessEnabled;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ActivityHelper.setTitle(Dialog.Window, Title);
            view = inflater.Inflate(Resource.Layout.layout_summary_details_summary, container, true);
            Dialog.Window.SetSoftInputMode(SoftInput.AdjustResize);
            tvTotalQuantity = view.FindViewById<TextView>(Resource.Id.tv_total_quantity);
            tvAverageRate = view.FindViewById<TextView>(Resource.Id.tv_wo_average_rate);
            tvUnitCost = view.FindViewById<TextView>(Resource.Id.tv_unit_cost);
            tvCostPerArea = view.FindViewById<TextView>(Resource.Id.tv_cost_per_area);
            tvTotalCost = view.FindViewById<TextView>(Resource.Id.tv_total_cost);
            // materialDetails takes precedence. If both sources are null, every figure keeps the
            // text from the layout.
            if (materialDetails != null)
            {
                // Each figure is filled only when its value is present; a missing value leaves
                // that view's layout text. For example, quantity 12.5 with units "L" shows "12.5
                // L".
                if (materialDetails.QuantityUsed.HasValue)
                {
                    tvTotalQuantity.Text = string.Format("{0} {1}", materialDetails.QuantityUsed, materialDetails.CostPerUnitUnits);
                }
                if (materialDetails.AverageRate.HasValue)
                {
                    tvAverageRate.Text = string.Format("{0} {1}", materialDetails.AverageRate, materialDetails.RateUnit);
                }
                if (materialDetails.AverageCostPerUnit.HasValue)
                {
                    // With currency symbol "$", cost 3.2 and units "L", this shows "$ 3.2/L".
                    tvUnitCost.Text = string.Format("{0} {1}{2}{3}", ViewModelBag.GetCurrentFarmCurrencySymbol(), materialDetails.AverageCostPerUnit, "/", materialDetails.CostPerUnitUnits);
                }
                if (materialDetails.AverageCostPerArea.HasValue)
                {
                    // The area unit comes from ViewModelBag, not from materialDetails.
                    tvCostPerArea.Text = string.Format("{0} {1}{2}{3}", ViewModelBag.GetCurrentFarmCurrencySymbol(), materialDetails.AverageCostPerArea, "/", ViewModelBag.GetAreaUnit());
                }
                if (materialDetails.TotalCost.HasValue)
                {
                    tvTotalCost.Text = string.Format("{0} {1}", ViewModelBag.GetCurrentFarmCurrencySymbol(), materialDetails.TotalCost);
                }
            }
            else if (displayTankMixInrediant != null)
            {
                // GetSummaryValues is called before the five string properties are read. Those
                // strings are copied into the views as they are, without the formatting used for
                // materialDetails.
                displayTankMixInrediant.GetSummaryValues();
                tvTotalQuantity.Text = displayTankMixInrediant.Quantity;
                tvAverageRate.Text = displayTankMixInrediant.AvgRate;
                tvUnitCost.Text = displayTankMixInrediant.UnitCost;
                tvCostPerArea.Text = displayTankMixInrediant.CostPerArea;
                tvTotalCost.Text = displayTankMixInrediant.TotalCost;
            }
            // The returned button is kept as a TextView only to set its label from CloseText.
            TextView dismiss = ActivityHelper.HookUpButton(view, DismissPressed, Resource.Id.btn_close);
            dismiss.Text = CloseText;

            // The null-conditional Any compared with true treats both a null list and an empty
            // list as "no ingredients".
            if (_ingredients?.Any() == true)
            {
                var ingredientsView = view.FindViewById<RecyclerView>(Resource.Id.rv_ingredients);
                ingredientsView.SetLayoutManager(new LinearLayoutManager(inflater.Context, LinearLayoutManager.Vertical, false));
                // The second argument to IngredientListAdapter is true.
                ingredientsView.SetAdapter(new IngredientListAdapter(_ingredients, true));

                var decoration = new DividerItemDecoration(inflater.Context, DividerItemDecoration.Vertical);
                // The dividers between ingredient rows use the colour resource line_color.
                decoration.Drawable = new ColorDrawable(new Android.Graphics.Color(ContextCompat.GetColor(inflater.Context, Resource.Color.line_color)));
                ingredientsView.AddItemDecoration(decoration);
            }
            else
            {
                // Both the label and its container are hidden, so no empty header remains.
                view.FindViewById(Resource.Id.txt_ingredients_label).Visibility = ViewStates.Gone;
                view.FindViewById(Resource.Id.llh_ingredients).Visibility = ViewStates.Gone;
            }
            // The cost rows are hidden even if values were filled in above.
            if (!isCostComponentEnabled)
            {
                view.FindViewById(Resource.Id.llh_wo_unit_cost).Visibility = ViewStates.Gone;
                view.FindViewById(Resource.Id.llh_wo_cost_per_area).Visibility = ViewStates.Gone;
                view.FindViewById(Resource.Id.layout_wo_total_cost).Visibility = ViewStates.Gone;
            }
            return view;
        }

        private void DismissPressed(object sender, System.EventArgs e)
        {
            Dismiss();
        }
    }
}
