/*
 * Feeds a list of session materials into recycled row views, one SessionMaterialViewModel per row.
 * GetView inflates a row and its ViewHolder only when no view is offered for reuse, and keeps the
 * holder in the view's Tag. On every call it then reapplies the read-only panel state and binds
 * the date, material name, rate and cost through the holder. Whether a row's checkbox can be
 * ticked depends on the adapter's isReadOnly flag and on the viewOnlySessions map, looked up by
 * the item's session ID; SetViewOnlySessionsData swaps that map for later calls. Tick changes go
 * out through the ItemWasChecked callback, and ListViewLoaded runs whenever the last position is
 * bound.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.OS;
using Android.Graphics;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using System.Collections.Generic;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class FieldIrrigationAdaptor : BaseAdapter<SessionMaterialViewModel>
    {

        /// <summary>
        /// Backing array for Count, the indexer, GetItemId and GetView; a row's position is its
        /// index here, so replacing or reordering the array changes which item each position shows.
        /// </summary>
        public SessionMaterialViewModel[] items;
        public Color TextColor;
        Activity context;
        public Action<CheckBox> ItemWasChecked;
        /// <summary>
        /// Read only in GetView when a row is first inflated, so changing FontToUse or TextSize
        /// after rows exist reaches only rows inflated later.
        /// </summary>
        public string FontToUse = "OpenSans-Regular.ttf";
        /// <summary>
        /// The constructor sets 0, and Initialize ignores any value not above zero, so the layout's
        /// own sizes stay unless this is set before rows are created.
        /// </summary>
        public int TextSize;
        public bool isReadOnly = false;
        /// <summary>
        /// Maps a session ID to whether that session is view-only; a session absent from the map
        /// counts as editable. It is read on every GetView, so it must not be null.
        /// </summary>
        private Dictionary<long, bool> viewOnlySessions;
        private Action ListViewLoaded;
        /// <summary>
        /// Captured once at construction and never reassigned, so every row this adapter inflates
        /// uses the same value.
        /// </summary>
        private bool isCostComponentEnabled;
        public FieldIrrigationAdaptor(Activity context, SessionMaterialViewModel[] items, Dictionary<long, bool> viewOnlySessions, Action<CheckBox> checkChanged, bool isReadOnly, Action ListViewLoaded)
        {
            ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            TextSize = 0;
            this.isReadOnly = isReadOnly;
            this.viewOnlySessions = viewOnlySessions;
            this.ListViewLoaded = ListViewLoaded;
            this.isCostComponentEnabled = AccessCheckHelper.CostComponentsAccessEnabled;

        }

        public override long GetItemId(int position)
        {
            // The list's item ID comes from the model's ID member, while GetView sets the row
            // view's own Id from its Id member.
            return items[position].ID;
        }

        public override SessionMaterialViewModel this[int position]
        {
            get
            {
                return items[position];
            }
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
            get
            {
                return items.Length;
            }
        }


        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            ViewHolder holder;

            var view = convertView;

            if (view == null) // otherwise create a new one
            {

                // Inflated without a parent, so the layout root's layout parameters are not
                // applied from the list.
                view = context.LayoutInflater.Inflate(Resource.Layout.listview_7f_r3, null);
                holder = new ViewHolder();
                holder.Initialize(view, FontToUse, ItemWasChecked, TextSize, this.isReadOnly);
                view.Tag = holder;

                // Cost visibility is set only on a freshly inflated view; recycled views keep it,
                // which holds because the flag never changes for this adapter.
                if (!isCostComponentEnabled)
                {
                    view.FindViewById(Resource.Id.txtCost).Visibility = ViewStates.Gone;
                }

            }
            // Reached for new and recycled views alike; a recycled view's holder already points at
            // its widgets, so only binding follows.
            holder = (ViewHolder)view.Tag;

            view.Id = item.Id;
            // A session missing from the map gives false. For example, a map holding session 7
            // mapped to true makes rows of session 7 view-only and leaves rows of session 8
            // editable.
            var viewOnly = false;
            if (viewOnlySessions.ContainsKey(item.SessionID))
            {
                viewOnly = viewOnlySessions[item.SessionID];
            }

            // Both branches set the panel because a recycled view may carry the other state;
            // isReadOnly is public, so it can also change between calls.
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.Panel1));
            }
            else
            {
                ActivityHelper.SetViewForWriteOnly(view.FindViewById<LinearLayout>(Resource.Id.Panel1));
            }

            // Copied before Bind, which reads the holder's flag to decide whether the checkbox can
            // be enabled.
            holder.isReadOnly = isReadOnly;
            holder.Bind(item.SessionEndDateTime, item.MaterialName, item.DisplayTargetRate, item.DisplayTargetRateUnit, item.DisplayTotalCostPerArea, item.SessionID, viewOnly);

            // Runs whenever GetView is asked for the last position, which can happen more than
            // once; with zero items it never runs.
            if (position == Count-1)
            {
                ListViewLoaded?.Invoke();
            }

            return view;
        }

        private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null)
            {
                ItemWasChecked((CheckBox)sender);
            }
        }

        public void SetViewOnlySessionsData(Dictionary<long, bool> viewOnlySessions)
        {
            this.viewOnlySessions = viewOnlySessions;
        }

        /// <summary>
        /// Holds the widgets of one inflated row so rebinding skips FindViewById; it extends
        /// Java.Lang.Object because View.Tag stores only Java objects.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            TextView txtDateDay;
            TextView txtDateWeekDay;
            TextView txtDateMonth;
            TextView txtSeedOrder;
            View underOrderSpaceView;
            TextView txtDescription;
            TextView txtRate;
            TextView txtCost;
            CheckBox box;
            Action<CheckBox> Checked;
            public bool isReadOnly;

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd, int TextSize,bool isReadOnly)
            {
                txtDateDay = view.FindViewById<TextView>(Resource.Id.txtDate);
                txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.txtDay);
                txtDateMonth = view.FindViewById<TextView>(Resource.Id.txtMonth);
                txtDescription = view.FindViewById<TextView>(Resource.Id.txtVar2);
                // Fonts go to the description, rate, cost and seed-order text; the three date
                // fields keep the layout's font.
                ActivityHelper.SetFont(txtDescription, fontToUse);
                txtRate = view.FindViewById<TextView>(Resource.Id.txtRate);
                ActivityHelper.SetFont(txtRate, fontToUse);
                txtCost = view.FindViewById<TextView>(Resource.Id.txtCost);
                ActivityHelper.SetFont(txtCost, fontToUse);
                txtSeedOrder = view.FindViewById<TextView>(Resource.Id.txtVar5);
                ActivityHelper.SetFont(txtSeedOrder, fontToUse);
                underOrderSpaceView = view.FindViewById(Resource.Id.order_space);
                box = view.FindViewById<CheckBox>(Resource.Id.checkBox1);
                Checked = chkd;
                // Subscribed once per inflated view, so a recycled row never gains a second
                // handler.
                box.CheckedChange += new EventHandler<CompoundButton.CheckedChangeEventArgs>(box_CheckedChange);
                this.isReadOnly = isReadOnly;
                // Seed order and its spacer are hidden here, and nothing in Bind shows them again.
                txtSeedOrder.Visibility = underOrderSpaceView.Visibility = ViewStates.Gone;
                // Only the description, rate and cost take the custom size; the date fields and
                // seed order keep theirs.
                if (TextSize > 0)
                {
                    txtDescription.TextSize = TextSize;
                    txtRate.TextSize = TextSize;
                    txtCost.TextSize = TextSize;
                }

            }

            public void Bind(DateTime? DisplayValue1, string DisplayValue2, decimal rate,string rateUnit,decimal? cost, long? sessionId,bool viewOnly)
            {
                // Without a date, the date fields are cleared so a recycled row shows none.
                if (DisplayValue1.HasValue)
                {
                    // Formats use the current culture: "dd" is a two-digit day (5 gives "05"),
                    // "MMM" the short month name and "dddd" the full weekday name.
                    txtDateDay.Text = DisplayValue1.Value.ToString("dd");
                    txtDateMonth.Text = DisplayValue1.Value.ToString("MMM");
                    txtDateWeekDay.Text = DisplayValue1.Value.ToString("dddd");
                }
                else
                {
                    txtDateDay.Text = string.Empty;
                    txtDateMonth.Text = string.Empty;
                    txtDateWeekDay.Text = string.Empty;
                }

                txtDescription.Text = DisplayValue2 ?? "";

                // F2 always gives two decimals, then a space and the unit: a rate of 12.5 prints
                // as "12.50" followed by the unit.
                txtRate.Text = (rate.ToString("F2") ?? string.Empty)+" "+rateUnit;
                // The pattern drops trailing zeros: with comma grouping, 1234.5 shows as "1,234.5"
                // and 20 as "20"; a null cost leaves only the currency symbol and a space.
                txtCost.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() +" "+
                    (cost.HasValue ? cost.Value.ToString("#,##0.##") : string.Empty);

                // Read-only disables every checkbox; otherwise only rows of view-only sessions are
                // disabled.
                if (isReadOnly)
                {
                    box.Enabled = false;
                }
                else
                {
                    box.Enabled = !viewOnly;
                }
                // A recycled row does not keep the tick of the record it showed before.
                box.Checked = false;

            }

            /// <summary>
            /// Android raises CheckedChange for programmatic changes too, so this also fires when
            /// Bind clears a ticked recycled row, and Checked then receives that box.
            /// </summary>
            private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (Checked != null)
                {
                    Checked((CheckBox)sender);
                }
            }


        }
    }

}
