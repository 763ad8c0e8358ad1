/*
 * Drives an expandable list of farm bin transactions, grouped either by destination name or by
 * ticket. RefreshData must run before the list is shown, because ItemGroups stays null until then.
 * It rebuilds the groups from the items array in first-seen order and works out each group's
 * display unit and running total, converting amounts through AmountInUnit. Group headers are
 * inflated fresh on every call and tinted from the first transaction's map colour. Child rows are
 * recycled through a ViewHolder that shows the date, vine count and two tonnage estimates. The
 * holder passes the checkbox or map button widget itself to the callbacks supplied by the caller.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Mitevex.Core.ViewModel;
using System.Linq;
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Droid.Util;
using Android.Graphics;
using Android.App;
using Android.Content;
using Mitevex.Core.Util;
using AndroidX.Core.Content;
using Braverix.CoreUi;
using Android.Media;

namespace Mitevex.Droid.Activities.Adaptors
{

    public class FieldTransactionPickAdaptor : BaseExpandableListAdapter
    {
        /// <summary>
        /// Source transactions; edits to this array reach the list only after the next RefreshData.
        /// </summary>
        public FarmBinTransactionViewModel[] items;
        /// <summary>
        /// Null until RefreshData runs. Every group it builds receives at least one item, and
        /// GetGroupView depends on that when it reads Items[0].
        /// </summary>
        public List<SearchGroupViewModel> ItemGroups;
        System.Action<CheckBox> ItemWasChecked;
        System.Action<ImageButton> MapButtonSelected;
        System.Action ListViewLoaded;
        public FilterGroupType GroupedProperty;
        public bool isReadOnly;
        Activity context;
        /// <summary>
        /// Copied into each holder when that holder is built, so changing it later affects only
        /// rows inflated afterwards.
        /// </summary>
        public double? AverageClusterCountOfField = 0;
        public FieldTransactionPickAdaptor(Activity context, FarmBinTransactionViewModel[] items, System.Action<CheckBox> receivedCheck, System.Action<ImageButton> receivedMapClick, System.Action ListViewLoaded, AccessType accessType, double? averageClusterCountofField)
        {
            this.context = context;
            this.items = items;
            this.ItemWasChecked = receivedCheck;
            this.MapButtonSelected = receivedMapClick;
            this.ListViewLoaded = ListViewLoaded;
            if (accessType == AccessType.Write)
            {
                this.isReadOnly = false;
            }
            else
            {
                this.isReadOnly = true;
            }
            this.AverageClusterCountOfField = averageClusterCountofField;
        }
        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Child ids are transaction ids, which makes them independent of a row's position.
            return this.ItemGroups[groupPosition].Items[childPosition].Id;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return this.ItemGroups[groupPosition].Items.Count;
        }
        public FarmBinTransactionViewModel GetItem(int groupPosition, int childPosition)
        {
            // Returns null when the stored item is not a FarmBinTransactionViewModel.
            return this.ItemGroups[groupPosition].Items[childPosition] as FarmBinTransactionViewModel;
        }
        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {

            var item = this.ItemGroups[groupPosition].Items[childPosition] as FarmBinTransactionViewModel;
            ViewHolder holder;
            var view = convertView;

            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.FarmSearchItemView, null);
                // Read-only styling is applied once per inflated row; a recycled row keeps it.
                if (this.isReadOnly)
                    ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.viewForReadOnly));

                holder = new ViewHolder();
                holder.Initialize(context, view, ItemWasChecked, MapButtonSelected, AverageClusterCountOfField);
                view.Tag = holder;
            }
            holder = (ViewHolder)view.Tag;
            holder.Bind(item);
            // The row view carries the transaction id, so code holding the row can find its
            // transaction.
            view.Id = item.Id;

            // This runs every time the final child of the final group is bound, so scrolling it
            // back into view invokes the callback again.
            if (groupPosition == ItemGroups.Count - 1 && childPosition == GetChildrenCount(groupPosition) - 1 && this.ListViewLoaded != null)
            {//We are loading the last item of the entire list, if available tell adaptor
                ListViewLoaded?.Invoke();
            }
            return view;

        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return 0;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var view = convertView;
            var group = this.ItemGroups[groupPosition];

            // convertView is ignored here, so every call inflates a new header view.
            view = context.LayoutInflater.Inflate(Resource.Layout.FarmSearchHeaderView, null);
            if (this.isReadOnly)
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.viewForReadOnly));
            var header = view.FindViewById<TextView>(Resource.Id.txtVar1);
            header.Text = group.Title;
            header.SetMaxLines(2);
            header.SetSingleLine(false);
            // The header colour comes from the group's first transaction only; a null MapColor
            // leaves the layout's own background.
            var firstChildTransaction = this.ItemGroups[groupPosition].Items[0] as FarmBinTransactionViewModel;
            if (firstChildTransaction.MapColor != null)
            {
                view.SetBackgroundColor(ActivityHelper.CalculatePathColor(firstChildTransaction.MapColor));
            }
            // Only ticket grouping centres the header text; every other grouping aligns it left.
            if (this.GroupedProperty == FilterGroupType.Ticket)
            {
                header.Gravity = GravityFlags.Center;

            }
            else
            {
                header.Gravity = GravityFlags.Left;
            }
            return view;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override int GroupCount
        {
            get { return this.ItemGroups.Count; }
        }

        public override bool HasStableIds
        {
            get { return true; }
        }

        public void RefreshData(FilterGroupType groupBy)
        {
            this.GroupedProperty = groupBy;
            // The groups are rebuilt from scratch on each call, so earlier totals and units never
            // carry over.
            this.ItemGroups = new List<SearchGroupViewModel>();


            foreach (var item in items)
            {
                // A null ToId gives "0". Groupable is taken from whichever item creates the group,
                // so later items with other destination ids do not change it.
                var id = item.ToId.GetValueOrDefault(0).ToString();

                var title = item.ToExpandedName;

                if (groupBy == FilterGroupType.Ticket)
                {
                    // Transactions with a null or empty ticket all fall into one group titled "".
                    title = string.IsNullOrEmpty(item.Ticket) ? "" : item.Ticket;
                }

                // Groups are matched by exact title, so two destinations with the same expanded
                // name share one group.
                var group = this.ItemGroups.FirstOrDefault(x => x.Title == title);

                if (group == null)
                {
                    group = new SearchGroupViewModel(title) { Groupable = id };
                    this.ItemGroups.Add(group);
                }

                group.Items.Add(item);
                // Captured before this item can change the unit, so a switch can be detected
                // below.
                var previousUnit = group.Unit;

                // Bin and contract destinations replace the group unit with their own. The last
                // matching transaction decides the unit.
                if (item.ToType.ToLower() == "bin" && item.ToId.HasValue)
                {
                    group.Unit = item.CapacityUnits;
                }
                else if (item.ToType.ToLower() == "contract" && item.ToId.HasValue)
                {
                    group.Unit = item.ToContractUnit;
                }

                if (string.IsNullOrEmpty(group.Unit))
                {
                    // This fallback applies only while the unit is still empty: "bu" when the item
                    // has a positive bushel-to-tonne factor, otherwise "Lbs".
                    if (item.BushelToTonne > 0)
                    {
                        group.Unit = "bu";
                    }
                    else
                    {
                        group.Unit = "Lbs";
                    }
                }

                // A changed unit restates the earlier items' total in the new unit.
                if (!string.IsNullOrEmpty(previousUnit) && previousUnit != group.Unit)
                {
                    // For example, if a group's first two items were summed in "bu" and a third
                    // bin item sets the unit to its capacity unit, both earlier items are summed
                    // again in the new unit. The third item is then added on the next line.
                    group.Total = group.Items.Take(group.Items.Count - 1).OfType<FarmBinTransactionViewModel>().Sum(x => AmountInUnit(x, group.Unit));
                }

                // Each item adds its amount in the group's current unit, so the total is always in
                // the unit that was last decided.
                group.Total += AmountInUnit(item, group.Unit);
            }

            // The loop walks backwards so that RemoveAt does not shift indices it has not visited
            // yet.
            for (var i = this.ItemGroups.Count - 1; i >= 0; i--)
            {
                if (this.ItemGroups[i].Items.Count() == 0)
                {
                    this.ItemGroups.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// For non-weight units the stored Volume is returned unchanged, with null counting as 0.
        /// For weight units Volume is treated as pounds and converted, using the bushel-to-tonne
        /// factor only when it is positive.
        /// </summary>
        private static decimal AmountInUnit(FarmBinTransactionViewModel item, string unit)
        {
            if (!Core.Util.Unit.IsWeight(unit))
            {
                return item.Volume ?? 0.00M;
            }

            if (item.BushelToTonne > 0)
            {
                return Core.Util.Unit.Convert("lb", unit, item.Volume ?? 0, bushelToTonne: item.BushelToTonne);
            }

            return Core.Util.Unit.Convert("lb", unit, item.Volume ?? 0);
        }
        class ViewHolder : Java.Lang.Object
        {
            TextView txtDate;
            TextView txtVinesCount;
            TextView bulkAverageEstimate;
            TextView localizesEstimate;
            double? AverageClusterCount = 0;
            ImageButton ivMapButton;
            CheckBox box;
            int transactionId;
            System.Action<CheckBox> Checked;
            System.Action<ImageButton> mapButtonSelected;
            Activity activity;

            public void Initialize(Activity activity, View view, System.Action<CheckBox> chkd, System.Action<ImageButton> mapButtonSelected, double? averageclusterCountOfField)
            {
                txtDate = view.FindViewById<TextView>(Resource.Id.txtDate);
                txtVinesCount = view.FindViewById<TextView>(Resource.Id.txtVinesCount);
                bulkAverageEstimate = view.FindViewById<TextView>(Resource.Id.bulkAverageEstimate);
                localizesEstimate = view.FindViewById<TextView>(Resource.Id.localizesEstimate);
                box = view.FindViewById<CheckBox>(Resource.Id.chk);
                // The click handler is hooked once per holder and passes the button it receives as
                // sender.
                ivMapButton = ActivityHelper.HookUpImageButton(view, MapButtonClick, Resource.Id.ivMapButton);
                var iconColor = new Color(ContextCompat.GetColor(activity, Resource.Color.white));
                ivMapButton.SetImageDrawable(BitmapUtils.GetTileImage(activity, TabsFontIconSymbols.Globe, Resource.Color.white, null, iconColor));
                ivMapButton.SetBackgroundResource(Resource.Drawable.style_red_button_background);
                Checked = chkd;
                this.mapButtonSelected = mapButtonSelected;
                this.activity = activity;
                // Fixed when the holder is built and used for every transaction later bound to
                // this row.
                this.AverageClusterCount = averageclusterCountOfField;

                // Attached once per holder. It also fires when Bind clears the box, which passes
                // that checkbox to the callback.
                box.CheckedChange += box_CheckedChange;

            }

            public void Bind(FarmBinTransactionViewModel transaction)
            {
                var date = transaction.SearchDate;
                var isLocked = transaction.Locked;
                // A null date clears the date a recycled row showed for another transaction.
                if (date != null)
                {
                    txtDate.Text = string.Format("{0}\n{1}", date.Value.ToString("dddd"), date.Value.ToString("MMM dd, yyyy"));
                }
                else
                {
                    txtDate.Text = string.Empty;
                }

                //estimates
                txtVinesCount.Text = transaction.PermanentCropTransactionCount.ToString() + " " + activity.GetString(Resource.String.Vines);

                // A row recycled for another transaction drops the tick it showed (the callback
                // still reads the row's previous id); bound again to its own, it keeps it.
                if (transaction.Id != transactionId)
                {
                    box.Checked = false;
                    transactionId = transaction.Id;
                }

                // A locked transaction disables the box but does not clear a tick it already has.
                if (isLocked)
                {
                    box.Enabled = false;
                }
                else
                {
                    box.Enabled = true;
                }

                // The localized estimate uses this transaction's own average cluster count, while
                // the block estimate uses the field-wide average given to the holder. Both are
                // shown in tons.
                var localEstimate = transaction.GetLocalizedEstimate(transaction.PermanentCropAvgCluster);
                var BulkAvgEstimate = transaction.GetBlockEstimate(this.AverageClusterCount);
                
                localizesEstimate.Text = activity.GetString(Resource.String.localize_estimate) + " " + localEstimate.ToString() + " Tons";
                bulkAverageEstimate.Text = activity.GetString(Resource.String.bulk_average_estimate) + " " + BulkAvgEstimate.ToString() + " Tons";

            }
            public void MapButtonClick(object sender, System.EventArgs e)
            {
                // With no callback supplied, map clicks are ignored.
                if (mapButtonSelected != null)
                {
                    mapButtonSelected((ImageButton)sender);
                }
            }
            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                // With no callback supplied, check changes are ignored.
                if (Checked != null)
                {
                    Checked((CheckBox)sender);
                }
            }

        }
    }
}
