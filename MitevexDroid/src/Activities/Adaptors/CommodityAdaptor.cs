/*
 * Lists farm commodities, one row per FarmCommodityViewModel, showing area, yield, price,
 * production, revenue and change figures. GetView inflates a row only when no recycled view is
 * given, styles the row as read-only when the adaptor lacks write access, and stores a ViewHolder
 * in the row's Tag. Every call then rebinds that holder to the item at the current position. The
 * holder keeps the bound item so its checkbox click handler can update IsSelected and report
 * through ItemChecked and ItemSelected.
 */
using System;
using AndroidX.Core.Content;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Math = System.Math;
using Square.Picasso;
using Android.Text;
using Android.Graphics;
using Android.Graphics.Drawables;
using Java.Lang;
using Color = Android.Graphics.Color;
using String = System.String;
using Object = Java.Lang.Object;
using Android.Content;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class CommodityAdaptor : BaseAdapter<ISearchable>
    {
        public FarmCommodityViewModel[] items;
        private Android.App.Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";
        public string FontToUseBold = "OpenSans-Bold.ttf";
        /// <summary>
        /// ItemChecked and ItemSelected are copied into each holder when its row is inflated. Set
        /// them before the list first draws, because later changes reach only rows inflated
        /// afterwards.
        /// </summary>
        public Action<CheckBox> ItemChecked;
        public Action<int> ItemSelected;
        /// <summary>
        /// Any access type other than Write makes the adaptor read-only.
        /// </summary>
        private bool isReadOnly;

        public CommodityAdaptor(Android.App.Activity context, FarmCommodityViewModel[] items, AccessType accessType)
        {
            this.context = context;
            this.items = items;
            if (accessType == AccessType.Write)
                this.isReadOnly = false;
            else
                this.isReadOnly = true;
        }

        public override long GetItemId(int position)
        {
            // Row ids are commodity Ids, and position must fall within items.
            return this.items[position].Id;
        }

        public override ISearchable this[int position] => this.items[position];

        public override bool AreAllItemsEnabled()
        {
            return true;
        }

        public override bool IsEnabled(int position)
        {
            // Rows stay enabled even when the adaptor is read-only.
            return true;
        }

        public override int Count => this.items.Length;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var i = items[position];

            ViewHolder holder;
            var view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.CommodityItem, null);
                // Read-only styling is applied only at inflation. The flag is fixed for the
                // adaptor's lifetime, so recycled rows already carry it.
                if (this.isReadOnly)
                    ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llCommodityItemLayout));
                holder = new ViewHolder();
                holder.Initialize(view, this.FontToUse, this.FontToUseBold, this.ItemChecked, this.ItemSelected);
                view.Tag = holder;
            }

            holder = (ViewHolder)view.Tag;
            holder.Bind(i, context);

            view.Id = i.Id;

            return view;
        }

        /// <summary>
        /// Caches a commodity row's views and the item it currently shows. Bind replaces that item
        /// on each recycle, so the click handler always acts on the row's current commodity.
        /// </summary>
        private class ViewHolder : Object
        {
            private Action<CheckBox> Checked;
            private Action<int> itemSelected;
            private FarmCommodityViewModel Fc;
            private CheckBox box;
            private TextView txtName;
            private TextView txtName2;
            private TextView txtAcres;
            private TextView txtYield;
            private TextView txtPrice;
            private TextView txtActualAcres;
            private TextView txtActualYield;
            private TextView txtExpProductionTitle;
            private TextView txtExpProduction;
            private TextView txtBudgetedPrice;
            private TextView txtPriceChangeTitle;
            private TextView txtPriceChange;
            private TextView txtGrossRevenueTitle;
            private TextView txtGrossRevenue;
            private TextView txtChangeTitle;
            private TextView txtChange;
            private ImageView ivPriceChange;
            private ImageView ivChange;
            private View vColor;

            public void Initialize(View view, string fontToUse, string fontToUseBold, Action<CheckBox> chkd, Action<int> itemSelected)
            {
                // Captions use the regular font, and value fields use the bold one.
                txtAcres = view.FindViewById<TextView>(Resource.Id.txtAcres);
                txtAcres.SetFont(fontToUse);
                txtYield = view.FindViewById<TextView>(Resource.Id.txtYield);
                txtYield.SetFont(fontToUse);
                txtPrice = view.FindViewById<TextView>(Resource.Id.txtPrice);
                txtPrice.SetFont(fontToUse);
                txtExpProductionTitle = view.FindViewById<TextView>(Resource.Id.txtExpProductionTitle);
                txtExpProductionTitle.SetFont(fontToUse);
                txtPriceChangeTitle = view.FindViewById<TextView>(Resource.Id.txtPriceChangeTitle);
                txtPriceChangeTitle.SetFont(fontToUse);
                txtGrossRevenueTitle = view.FindViewById<TextView>(Resource.Id.txtGrossRevenueTitle);
                txtGrossRevenueTitle.SetFont(fontToUse);
                txtChangeTitle = view.FindViewById<TextView>(Resource.Id.txtChangeTitle);
                txtChangeTitle.SetFont(fontToUse);
                vColor = view.FindViewById<View>(Resource.Id.v_color);

                txtName = view.FindViewById<TextView>(Resource.Id.txtName);
                txtName.SetFont(fontToUseBold);
                txtName2 = view.FindViewById<TextView>(Resource.Id.txtName2);
                txtName2.SetFont(fontToUseBold);
                txtActualAcres = view.FindViewById<TextView>(Resource.Id.txtActualAcres);
                txtActualAcres.SetFont(fontToUseBold);
                txtActualYield = view.FindViewById<TextView>(Resource.Id.txtActualYield);
                txtActualYield.SetFont(fontToUseBold);
                txtExpProduction = view.FindViewById<TextView>(Resource.Id.txtExpProduction);
                txtExpProduction.SetFont(fontToUseBold);
                txtBudgetedPrice = view.FindViewById<TextView>(Resource.Id.txtBudgetedPrice);
                txtBudgetedPrice.SetFont(fontToUseBold);
                txtPriceChange = view.FindViewById<TextView>(Resource.Id.txtPriceChange);
                txtPriceChange.SetFont(fontToUseBold);
                txtGrossRevenue = view.FindViewById<TextView>(Resource.Id.txtGrossRevenue);
                txtGrossRevenue.SetFont(fontToUseBold);
                txtChange = view.FindViewById<TextView>(Resource.Id.txtChange);
                txtChange.SetFont(fontToUseBold);

                ivPriceChange = view.FindViewById<ImageView>(Resource.Id.imgPriceChange);
                ivChange = view.FindViewById<ImageView>(Resource.Id.imgChange);


                box = view.FindViewById<CheckBox>(Resource.Id.checkbox);
                Checked = chkd;
                // The checkbox uses Click rather than CheckedChange. Bind sets box.Checked for
                // each item, and that programmatic change raises no Click, so only user taps reach
                // the handler.
                box.Click += box_CheckedChange;
                this.itemSelected = itemSelected;
            }

            public void Bind(FarmCommodityViewModel item, Android.App.Activity context)
            {
                // Fc is replaced on every bind, so the click handler sees the commodity this row
                // shows now.
                Fc = item;
                txtName.Text = item.CropString;
                txtName2.Text = item.Description;
                // Commodities with fields assigned show actual area and yield, while others show
                // budgeted values. Yields use two decimals, so 1234.5 shows as "1,234.50",
                // followed by the unit.
                if (item.HasFieldsAssigned)
                {
                    // The caption resource is looked up by the name GetAreaTag returns. If that
                    // name has no string resource, GetIdentifier returns 0 and GetString throws.
                    this.txtAcres.Text = context.Resources.GetString(context.Resources
                        .GetIdentifier(ViewModelBag.GetAreaTag("targetAcres"), "string", context.PackageName));
                    this.txtYield.Text = context.Resources.GetString(Resource.String.yield);
                    this.txtActualAcres.Text = (item.DisplayActualArea ?? 0).ToString();
                    this.txtActualYield.Text = (item.ActualYield ?? 0).ToString("#,##0.00") + " " + item.YieldUnitString;
                }
                else
                {
                    txtAcres.Text = context.Resources.GetString(context.Resources
                        .GetIdentifier(ViewModelBag.GetAreaTag("budgetedAcres"), "string", context.PackageName));
                    txtYield.Text = context.Resources.GetString(Resource.String.budgeted_yield);
                    txtActualAcres.Text = (item.DisplayAreaBudgeted ?? 0).ToString();
                    txtActualYield.Text = (item.YieldBudgeted ?? 0).ToString("#,##0.00") + " " + item.YieldUnitString;
                }

                if (item.HasFuturesSymbol)
                {
                    this.txtPrice.Text = context.Resources.GetString(Resource.String.futures_last);
                    // FLast must be set whenever HasFuturesSymbol is true. A null last price shows
                    // as 0.00.
                    this.txtBudgetedPrice.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + (item.FLast.fup_last ?? 0).ToString("#,##0.00") + " / " + item.BudgetUnit;
                }
                else
                {
                    this.txtBudgetedPrice.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + (item.PriceBudgeted ?? 0).ToString("#,##0.00") + " / " + item.BudgetUnit;
                    this.txtPrice.Text = context.Resources.GetString(Resource.String.default_budget_price);
                    // With no budgeted price, the caption switches to the futures label while the
                    // value still shows 0.00.
                    if ((item.PriceBudgeted ?? 0) == 0)
                    {
                        this.txtPrice.Text = context.Resources.GetString(Resource.String.futures_last);
                    }
                }
                // Production and gross revenue are whole numbers, price change has three decimals
                // and change has two. For example, 1234.6 production shows as "1,235".
                this.txtExpProduction.Text = (item.ExpProduction ?? 0).ToString("#,##0") + " " + item.BudgetUnit;
                this.txtPriceChange.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + (item.FChange ?? 0).ToString("#,##0.000");

                this.txtGrossRevenue.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + (item.GrossRevenue ?? 0).ToString("#,##0");
                this.txtChange.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + (item.Change ?? 0).ToString("#,##0.00");

                // A null FChange is treated as zero, matching the 0.000 shown above. The same
                // applies to Change below.
                if (item.FChange > 0)
                {
                    this.txtPriceChange.SetTextColor(Color.ParseColor("#8BC541"));
                    this.ivPriceChange.Visibility = ViewStates.Visible;
                    this.ivPriceChange.SetImageDrawable(ContextCompat.GetDrawable(context, Resource.Drawable.commodity_arrow_up));
                }
                else if ((item.FChange ?? 0) == 0)
                {
                    this.txtPriceChange.SetTextColor(Color.ParseColor("#000000"));
                    // Invisible, not Gone, keeps the arrow's space in the layout.
                    this.ivPriceChange.Visibility = ViewStates.Invisible;
                }
                else
                {
                    this.txtPriceChange.SetTextColor(Color.Red);
                    this.ivPriceChange.Visibility = ViewStates.Visible;
                    this.ivPriceChange.SetImageDrawable(ContextCompat.GetDrawable(context, Resource.Drawable.commodity_arrow_down));

                }

                // As with FChange, every branch sets both the color and the arrow visibility, so
                // rebinding a recycled row leaves no arrow from the previous commodity.
                if (item.Change > 0)
                {
                    this.txtChange.SetTextColor(Color.ParseColor("#8BC541"));
                    this.ivChange.Visibility = ViewStates.Visible;
                    this.ivChange.SetImageDrawable(ContextCompat.GetDrawable(context, Resource.Drawable.commodity_arrow_up));
                }
                else if ((item.Change ?? 0) == 0)
                {
                    this.txtChange.SetTextColor(Color.ParseColor("#000000"));
                    this.ivChange.Visibility = ViewStates.Invisible;
                }
                else
                {
                    this.txtChange.SetTextColor(Color.Red);
                    this.ivChange.Visibility = ViewStates.Visible;
                    this.ivChange.SetImageDrawable(ContextCompat.GetDrawable(context, Resource.Drawable.commodity_arrow_down));

                }

                // An empty Color leaves the swatch background as it was. A non-empty value must be
                // a form Color.ParseColor accepts, such as "#8BC541", or the call throws.
                if (!System.String.IsNullOrEmpty(item.Color))
                {
                    vColor.Background = new ColorDrawable(Color.ParseColor(item.Color));
                }

                // The checkbox state is set on every bind from IsSelected, so a recycled row shows
                // its current item's selection.
                if (this.Fc.IsSelected)
                {
                    this.box.Checked = true;
                }
                else
                {
                    this.box.Checked = false;
                }
            }

            /// <summary>
            /// ItemChecked runs first, while IsSelected still holds the old value. IsSelected is
            /// updated afterwards and then ItemSelected receives the Id.
            /// </summary>
            private void box_CheckedChange(object sender, EventArgs e)
            {
                if (Checked != null)
                {
                    Checked(sender as CheckBox);
                }
                if (box.Checked)
                {
                    // A check on an item that is already selected sends no ItemSelected. An
                    // uncheck always clears the flag and notifies, so listeners must read
                    // IsSelected to tell a selection from a deselection.
                    if (!this.Fc.IsSelected)
                    {
                        this.Fc.IsSelected = true;
                        if (itemSelected != null)
                        {
                            itemSelected(this.Fc.Id);
                        }
                    }
                }
                else
                {
                    this.Fc.IsSelected = false;
                    if (itemSelected != null)
                    {
                        itemSelected(this.Fc.Id);
                    }
                }
            }
        }
    }
}
