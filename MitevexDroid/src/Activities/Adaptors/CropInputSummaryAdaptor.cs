/*
 * Lists crop input expense summaries, one row per product, using one of two row layouts depending
 * on whether it serves the sub-list screen. GetView creates an ExpenseViewHolder only for a new
 * row and rebinds it every time. Bind stores the product id in the active-ingredients label's Tag,
 * and the adaptor's OnClick uses that id to find the product and open a dialog listing its active
 * ingredients. SetItems replaces the list contents in place and tells the list to redraw.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using System.Linq;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Core;
using AndroidX.Core.Content;
using Android.OS;
using Android.Net;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class CropInputSummaryAdaptor : BaseAdapter<FarmExpenseSummaryViewModel>, View.IOnClickListener
    {
        public List<FarmExpenseSummaryViewModel> items;
        Activity context;
        public string FontToUse;
        public Action<CheckBox> ItemWasChecked;

        /// <summary>
        /// Chooses the row layout and whether Bind colours the product name by retirement status.
        /// </summary>
        public bool isCropInputSubListActivity;
        

        public CropInputSummaryAdaptor(Activity context, List<FarmExpenseSummaryViewModel> items, Action<CheckBox> checkChanged, bool isCropInputSubListActivity)
        {
            this.ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            this.isCropInputSubListActivity = isCropInputSubListActivity;
            this.FontToUse = "OpenSans-Regular.ttf";
        }
        public override long GetItemId(int position)
        {
            // Row ids are product ids, and the same id is written into the row view's Id in
            // GetView.
            return items[position].ProductId;
        }

        public override FarmExpenseSummaryViewModel this[int position]
        {
            get { return items[position]; }
        }

        public override bool AreAllItemsEnabled()
        {
            return true;
        }

        public override bool IsEnabled(int position)
        {
            return true;
        }

        public override int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// Refills the same list object instead of replacing it. newItems must be a different list
        /// from items, because Clear runs before AddRange.
        /// </summary>
        public void SetItems(List<FarmExpenseSummaryViewModel> newItems)
        { 
            items.Clear();
            items.AddRange(newItems);          
            this.NotifyDataSetChanged();
        }
        
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            ExpenseViewHolder holder;
            View view = convertView;
            if (view == null)          
            {               
                // The two layouts must both contain the views that ExpenseViewHolder looks up. The
                // active-ingredients label is optional, and its absence is handled.
                if (!isCropInputSubListActivity)
                    view = context.LayoutInflater.Inflate(Resource.Layout.crop_input_expense_list_item, null);
                else
                    view = context.LayoutInflater.Inflate(Resource.Layout.crop_input_expense_child_product_list_item, null);
 
                holder = new ExpenseViewHolder();
                holder.Initialize(view, FontToUse, ItemWasChecked);
                
                view.Tag = holder;
                // The click listener is set once, at inflation. The product it opens is chosen by
                // the Tag that Bind refreshes, so a recycled row still opens the right product.
                view.FindViewById<TextView>(Resource.Id.txtActiveIngredients)?.SetOnClickListener(this);
            }
            view.Id = item.ProductId;
            holder = (ExpenseViewHolder)view.Tag;

            holder.Bind(item, isCropInputSubListActivity, context);

            return view;
        }

        void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null) ItemWasChecked(sender as CheckBox);
        }

        public void OnClick(View v)
        {           
            // First throws when no item has the tagged ProductId, for example after SetItems has
            // removed that product.
            var item = items.First(x => x.ProductId == (int)v.Tag);
            // The dialog title is the product name from the active-ingredients model, not
            // ProductDesc.
            var dialog = new DialogFragmentActiveIngredients(item.ProductActiveIngridientsViewModel.ActiveIngredientViewModels, false) { Title = item.ProductActiveIngridientsViewModel.ProductName };
            dialog.Show(context.FragmentManager, "dialog");
        }

        class ExpenseViewHolder : Java.Lang.Object
        {
            TextView txtProduct;
            TextView txtCategory;
            TextView txtAvRate;
            TextView txtTotal;
            TextView txtAvUnitCost;
            TextView txtAmount;
            TextView txtApplied;
            TextView txtBalance;
            TextView txtActiveIngredients;

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd)
            {
                txtProduct = view.FindViewById<TextView>(Resource.Id.txtProduct);
                Util.ActivityHelper.SetFont(txtProduct, fontToUse);
                txtCategory = view.FindViewById<TextView>(Resource.Id.txtCategory);
                Util.ActivityHelper.SetFont(txtCategory, fontToUse);
                txtAvRate = view.FindViewById<TextView>(Resource.Id.txtAvRate);
                Util.ActivityHelper.SetFont(txtAvRate, fontToUse);
                txtTotal = view.FindViewById<TextView>(Resource.Id.txtTotal);
                Util.ActivityHelper.SetFont(txtTotal, fontToUse);
                txtAvUnitCost = view.FindViewById<TextView>(Resource.Id.txtAvUnitCost);
                Util.ActivityHelper.SetFont(txtAvUnitCost, fontToUse);
                txtAmount = view.FindViewById<TextView>(Resource.Id.txtAmount);
                Util.ActivityHelper.SetFont(txtAmount, fontToUse);
                txtApplied = view.FindViewById<TextView>(Resource.Id.txtApplied);
                Util.ActivityHelper.SetFont(txtApplied, fontToUse);
                txtBalance = view.FindViewById<TextView>(Resource.Id.txtBalance);
                Util.ActivityHelper.SetFont(txtBalance, fontToUse);
                txtActiveIngredients = view.FindViewById<TextView>(Resource.Id.txtActiveIngredients);
                if (txtActiveIngredients != null)
                    Util.ActivityHelper.SetFont(txtActiveIngredients, fontToUse);
            }

            public void Bind(FarmExpenseSummaryViewModel model, bool isCropInputSubListActivity, Activity context)
            {
                if (!isCropInputSubListActivity)
                {
                    // On the main list, a retired material is marked with " *" and shown in grey,
                    // while other products are shown in mid green. On the sub-list, the colour is
                    // left as the layout sets it.
                    if (model.isMaterialRetired == true)
                    {
                        txtProduct.Text = model.ProductDesc + " *";
                        txtProduct.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.grey));
                    }
                    else
                    {
                        txtProduct.Text = model.ProductDesc;
                        txtProduct.SetTextColor(ContextCompat.GetColorStateList(context, Resource.Color.mid_green));
                    }
                }
                else
                    txtProduct.Text = model.ProductDesc;

                txtCategory.Text = model.ProductGroupDesc;
                // The average rate uses three decimals, while the other quantities use two. For
                // example, 1.5 litres shows as "1.500 L" when the unit is "L".
                txtAvRate.Text = string.Format("{0:n3}", model.AppliedRateAvg) + " " + model.AppliedRateAvgUnit;

                // Money values use the current farm's currency symbol and a thousands separator.
                // For example, 1234.5 shows as the symbol followed by "1,234.50".
                txtTotal.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + model.TotalInvoicedSum.ToString("#,##0.00");
                txtApplied.Text = string.Format("{0:n2}", model.AppliedTotal) + " " + model.AppliedTotalUnit;
                txtAvUnitCost.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + model.InvoiceAvg.ToString("#,##0.00") + " /" + model.InvoiceAvgUnit;
                txtAmount.Text = string.Format("{0:n2}", model.QuantitySum) + " " + model.QuantitySumUnit;
                txtBalance.Text = string.Format("{0:n2}", model.Balance) + " " + model.BalanceUnit;
                
                if (txtActiveIngredients != null)
                {
                    txtActiveIngredients.Tag = model.ProductId;
                    // The label is shown only when the product has at least one active ingredient.
                    // A null model or an empty list hides it.
                    if (model.ProductActiveIngridientsViewModel?.ActiveIngredientViewModels?.Any() == true)
                    {
                        txtActiveIngredients.Visibility = ViewStates.Visible;
                        // The singular text is used for exactly one ingredient and the plural text
                        // for more. For example, three ingredients show as "3" followed by the
                        // plural text.
                        var agentString = model.ProductActiveIngridientsViewModel.ActiveIngredientViewModels.Count > 1 ? txtActiveIngredients.Resources.GetString(Resource.String.cropinput_detail_activeingredients) : txtActiveIngredients.Resources.GetString(Resource.String.cropinput_detail_activeingredient);
                        txtActiveIngredients.Text = $"{model.ProductActiveIngridientsViewModel.ActiveIngredientViewModels.Count} {agentString}";
                    }
                    else
                    {
                        txtActiveIngredients.Visibility = ViewStates.Gone;
                    }
                    
                }
            }

            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {

            }
        }
    }
}
