/*
 * Binds an array of seed detail view models to list rows, and reuses recycled rows through a
 * holder stored in each view's Tag. GetView inflates a row and sets up a holder only when it has
 * no view to reuse. For every row it then works out the per-session view-only flag, applies
 * read-only or writable styling and passes the item's values to the holder's Bind. Seed order
 * access and cost access are read once in the constructor and used for every row, while the
 * view-only dictionary can be replaced later.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Android.Gms.Maps;
using Mitevex.Core.DataModel;
using Mitevex.Core;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Positions map directly to indices in items, so Count, the indexer and GetItemId all read the
    /// same array and must stay in step with it.
    /// </summary>
    public class FieldSeedAdapter : BaseAdapter<SeedDetailViewModel>
    {

        public SeedDetailViewModel[] items;
        public Color TextColor;
        Activity context;
        bool HasSeedOrderModuleAccess;
        /// <summary>
        /// Maps a session id to whether its rows are view only; an item with no session, or with a
        /// session missing from the map, is treated as editable.
        /// </summary>
        Dictionary<long, bool> viewOnlySessions;
        public Action<CheckBox> ItemWasChecked;
        /// <summary>
        /// Applied to the description, rate, cost and seed order text only when a row is first
        /// created, so a change reaches only rows inflated afterwards.
        /// </summary>
        public string FontToUse = "OpenSans-Regular.ttf";

        /// <summary>
        /// Zero keeps the layout's own text sizes; a positive value is applied to description, rate
        /// and cost, but only when a row is first created.
        /// </summary>
        public int TextSize;
        bool isCostComponentEnabled = false;
        public bool isReadOnly;

        /// <summary>
        /// Invoked every time the last position is bound, including when that row is bound again
        /// later.
        /// </summary>
        Action ListViewLoaded = null;

        public FieldSeedAdapter(Activity context, SeedDetailViewModel[] items, Dictionary<long, bool> viewOnlySessions
            , Action<CheckBox> checkChanged, int numColumns, bool useDate, bool isReadOnly, Action ListViewLoaded)
            : base()
        {
            ItemWasChecked = checkChanged;
            this.context = context;
            this.items = items;
            this.viewOnlySessions = viewOnlySessions;
            TextSize = 0;
            this.isReadOnly = isReadOnly;
            // Checked once here, so every row shows or hides the seed order column according to
            // this single result for the adapter's whole life.
            HasSeedOrderModuleAccess = Mitevex.Core.DataModel.ModuleAccessView.CheckAccess("MDL-SEED-ORDER",
               ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());

            this.ListViewLoaded = ListViewLoaded;
            isCostComponentEnabled = AccessCheckHelper.CostComponentsAccessEnabled;
        }

        public override long GetItemId(int position)
        {
            return items[position].Id;
        }

        public override SeedDetailViewModel this[int position]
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
            get { return items.Length; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            ViewHolder holder;
            View view = convertView;


            // A recycled view already carries a holder in Tag with its fonts, sizes and listener
            // in place, so only new views need this setup.
            if (view == null) // no view to re-use, create new
            {

                view = context.LayoutInflater.Inflate(Resource.Layout.FieldSeedListItem, null);

                holder = new ViewHolder();
                holder.Initialize(view, HasSeedOrderModuleAccess, FontToUse, ItemWasChecked, TextSize, isReadOnly);

                view.Tag = holder;

                //Hide cost if cost component is not enabled
                if (!isCostComponentEnabled)
                {
                    // Done only at creation; the flag is fixed at construction, so a recycled row
                    // keeps the right visibility.
                    view.FindViewById<TextView>(Resource.Id.txtSeedCost).Visibility = Android.Views.ViewStates.Gone;
                }
            }

            holder = (ViewHolder)view.Tag;

            // Set on every bind because a recycled row may last have shown a different item.
            view.Id = item.Id;

            bool viewOnly = false;
            // Example: SessionId 7 with the map {7: true} gives viewOnly true; SessionId 7 missing
            // from the map, or a null SessionId, leaves it false.
            if (item.SessionId.HasValue)
            {

                if (viewOnlySessions.ContainsKey(item.SessionId.Value))
                {
                    viewOnly = viewOnlySessions[item.SessionId.Value];
                }
            }

            // isReadOnly is public and may change between binds, so the styling and the holder's
            // copy are refreshed on every row, not only on new ones.
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.FieldSeedListItemContr));
            }
            else
            {
                ActivityHelper.SetViewForWriteOnly(view.FindViewById<LinearLayout>(Resource.Id.FieldSeedListItemContr));
            }
            holder.isReadOnly = isReadOnly;

            holder.Bind(item.SearchDate, item.SeedOrder, item.DisplayValue2, item.DisplayValue3, item.DisplayRate
                , item.Cost, item.UnitString, item.SessionId, viewOnly);

            if (position == this.Count - 1 && ListViewLoaded != null)
            {
                ListViewLoaded();
            }

            return view;
        }

        void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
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

        private class ViewHolder : Java.Lang.Object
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

            /// <summary>
            /// Looks up the row's child views once and keeps references to them. It also subscribes
            /// the holder's own handler to the checkbox, which gives one subscription per created
            /// row.
            /// </summary>
            public void Initialize(View view, bool hasSeedOrderModuleAccess, string fontToUse, Action<CheckBox> chkd
                , int TextSize, bool isReadOnly)
            {
                txtDateDay = view.FindViewById<TextView>(Resource.Id.txtDateDay);
                txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.txtDateWeekDay);
                txtDateMonth = view.FindViewById<TextView>(Resource.Id.txtDateMonth);

                txtDescription = view.FindViewById<TextView>(Resource.Id.txtSeedDescription);
                ActivityHelper.SetFont(txtDescription, fontToUse);

                txtRate = view.FindViewById<TextView>(Resource.Id.txtRate);
                ActivityHelper.SetFont(txtRate, fontToUse);

                txtCost = view.FindViewById<TextView>(Resource.Id.txtSeedCost);
                ActivityHelper.SetFont(txtCost, fontToUse);

                txtSeedOrder = view.FindViewById<TextView>(Resource.Id.txtSeedOrder);
                ActivityHelper.SetFont(txtSeedOrder, fontToUse);

                underOrderSpaceView = view.FindViewById(Resource.Id.UnderSoView);

                box = view.FindViewById<CheckBox>(Resource.Id.chk);

                Checked = chkd;
                box.CheckedChange += box_CheckedChange;

                this.isReadOnly = isReadOnly;

                // The seed order text and the spacer under it are always shown or hidden together.
                txtSeedOrder.Visibility = underOrderSpaceView.Visibility = hasSeedOrderModuleAccess ? Android.Views.ViewStates.Visible : Android.Views.ViewStates.Gone;

                if (TextSize > 0)
                {
                    txtDescription.TextSize = TextSize;
                    txtRate.TextSize = TextSize;
                    txtCost.TextSize = TextSize;
                }
            }

            public void Bind(DateTime? DisplayValue1, int? seedOrder, string DisplayValue2, string DisplayValue3, double? rate, decimal? cost, string unitString, long? sessionId, bool viewOnly)
            {
           
                // The formats follow the current culture: a day of month of 5 gives "05", and the
                // month and weekday come out as an abbreviated month name and a full day name.
                if (DisplayValue1.HasValue)
                {
                    txtDateDay.Text = DisplayValue1.Value.ToString("dd");
                    txtDateMonth.Text = DisplayValue1.Value.ToString("MMM");
                    txtDateWeekDay.Text = DisplayValue1.Value.ToString("dddd");
                }
                else
                {
                    txtDateDay.Text = null;
                    txtDateMonth.Text = null;
                    txtDateWeekDay.Text = null;
                }
                
                // Example: "Corn" and "Hybrid" give "Corn  •  Hybrid"; if either is empty only the
                // other text remains, so no separator is ever left dangling.
                txtDescription.Text = DisplayValue3 + (string.IsNullOrEmpty(DisplayValue2)  || string.IsNullOrEmpty(DisplayValue3) ? string.Empty : "  •  ") + DisplayValue2;
                // Example: rate 30 with unit "kg/ha" gives "30 kg/ha"; a null rate leaves " kg/ha"
                // with a leading space.
                txtRate.Text = (rate.HasValue ? rate.Value.ToString() : string.Empty) + " " + unitString;
                // Example: cost 1234.5 gives "1,234.5" after the symbol under a culture with comma
                // grouping; a null cost leaves only the symbol and a trailing space.
                txtCost.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + (cost.HasValue ? cost.Value.ToString("#,##0.##") : string.Empty);

                // In read-only mode every checkbox is disabled; otherwise only rows from view-only
                // sessions are disabled.
                if (isReadOnly)
                {
                    box.Enabled = false;
                }
                else
                {

                    box.Enabled = !viewOnly;
                }

                // Cleared without raising the callback so a recycled row does not keep an old tick.
                box.CheckedChange -= box_CheckedChange;
                box.Checked = false;
                box.CheckedChange += box_CheckedChange;


                // Cleared when there is no value, so a recycled row does not show the previous
                // item's order.
                if (seedOrder.HasValue)
                {
                    txtSeedOrder.Text = seedOrder.Value.ToString();
                }
                else
                {

                    txtSeedOrder.Text = null;
                }
            }


            /// <summary>
            /// Forwards the checkbox to the callback given in Initialize. It runs for any change to
            /// Checked while subscribed, which is why Bind detaches it around its reset.
            /// </summary>
            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (Checked != null)
                {
                    Checked((CheckBox)sender);
                }
            }
        }

    }

}
