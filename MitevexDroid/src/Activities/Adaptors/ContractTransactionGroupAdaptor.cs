/*
 * Shows a contract's bin transactions in an expandable list, either grouped by source name with a
 * converted volume total in each header, or as one headerless group. RefreshData rebuilds
 * ItemGroups from the items array, and every other member indexes into ItemGroups, so it must run
 * again after items or isGrouped change. Child rows reuse a ViewHolder, which shares the adaptor's
 * checkedIds set so that ticks survive when rows are recycled. The check callback is invoked only
 * for changes the user makes, not for those made while binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Android.Content.Res;
using Mitevex.Core.Util;
using Java.Lang;
using Mitevex.Droid.Util;
using Mitevex.Core;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class ContractTransactionGroupAdaptor : BaseExpandableListAdapter
    {
        public FarmBinTransactionViewModel[] items;
        public List<SearchGroupViewModel> ItemGroups;
        /// <summary>
        /// Called with the CheckBox whenever the user changes a tick on a child row.
        /// </summary>
        private Action<CheckBox> ItemWasChecked;
        public string FontToUse = "OpenSans-Regular.ttf";
        public string GroupedProperty;
        public string ContractUnit;
        public decimal BushelToTonne;
        private bool isReadOnly;
        private bool isGrouped;
        private Activity context;
        /// <summary>
        /// Ids of the ticked transactions. It is owned by the adaptor and handed to every
        /// ViewHolder, so a recycled row shows the tick of the item it is bound to rather than the
        /// tick of the item it showed before.
        /// </summary>
        private HashSet<int> checkedIds = new HashSet<int>();

        public ContractTransactionGroupAdaptor(Activity context, FarmBinTransactionViewModel[] items, Action<CheckBox> receivedCheck, string contractUnit, decimal bushelToTonne, bool isGrouped, AccessType accessType)
        {
            this.context = context;
            this.items = items;
            ItemWasChecked = receivedCheck;
            GroupedProperty = "ToText";
            ContractUnit = contractUnit;
            BushelToTonne = bushelToTonne;
            this.isGrouped = isGrouped;
            // ItemGroups is built here before any view is requested. isReadOnly is set afterwards
            // because RefreshData does not read it.
            RefreshData();
            
            // Only ADMERA access leaves the checkboxes editable. Every other access type makes the
            // rows read-only.
            if (accessType == AccessType.ADMERA)
            {
                this.isReadOnly = false;
            }
            else
            {
                this.isReadOnly = true;
            }
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Child ids are the transaction ids, which HasStableIds relies on.
            return ItemGroups[groupPosition].Items[childPosition].Id;
        }

        public FarmBinTransactionViewModel GetItem(int groupPosition, int childPosition)
        {
            // Gives the typed transaction, since GetChild returns null.
            return ItemGroups[groupPosition].Items[childPosition] as FarmBinTransactionViewModel;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return ItemGroups[groupPosition].Items.Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            // The cast assumes each group holds only FarmBinTransactionViewModel items, which
            // RefreshData guarantees.
            var item = ItemGroups[groupPosition].Items[childPosition] as FarmBinTransactionViewModel;
            ViewHolder holder;
            var view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.bin_transaction_child_list_item, null);
                holder = new ViewHolder();
                holder.Initialize(view, FontToUse, ItemWasChecked);
                holder.CheckedIds = checkedIds;
                view.Tag = holder;
                // The read-only look is applied once, when the row is inflated. A recycled row
                // keeps it because isReadOnly does not change afterwards.
                if (isReadOnly)
                    ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.lnrCheckbox));
            }
            holder = (ViewHolder)view.Tag;
            // A missing entered unit defaults to "bu", and the item is changed in place.
            if (string.IsNullOrEmpty(item.VolEnteredUnits))
                item.VolEnteredUnits = "bu";
            // Net volume is preferred. Volume is used when net volume is null or zero. For
            // example, NetVolume null and Volume 6000 gives 6000, which is treated as pounds and
            // converted to ContractUnit.
            var v = item.NetVolume ?? 0;
            if (v == 0)
                v = item.Volume ?? 0;
            var vHome = Unit.Convert("lb", ContractUnit, v, null, bushelToTonne: item.BushelToTonne);
            holder.ItemId = item.Id;
            // SearchDate must not be null, because Bind reads date.Value.
            holder.Bind(item.SearchDate, vHome, item.VolEnteredUnits, ContractUnit, item.Ticket, BushelToTonne, item.Protein ?? 0, item.Moisture ?? 0, item.Locked);
            view.Id = item.Id;
            return view;
        }

        /// <summary>
        /// Inflates a fresh group view and a fresh child view instead of finding the row on screen.
        /// The returned state therefore comes from checkedIds through Bind, not from a visible
        /// checkbox.
        /// </summary>
        public bool GetChildChecked(int groupPosition, int childPosition, ExpandableListView lv)
        {
            var view = GetGroupView(groupPosition, true, null, lv);
            var child = GetChildView(groupPosition, childPosition, false, null, view as ViewGroup);
            var box = child.FindViewById<CheckBox>(Resource.Id.CheckBox);
            var txt = child.FindViewById<TextView>(Resource.Id.Volume);
            return box.Checked;
        }

        void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null) ItemWasChecked(sender as CheckBox);
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return 0;
        }

        /// <summary>
        /// When grouped, a new header is inflated on every call and convertView is not reused.
        /// </summary>
        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            View view = convertView;
            if (isGrouped)
            {
                   // Title, Total and Unit come from RefreshData, which sets Unit to ContractUnit.
                   var group = ItemGroups[groupPosition];
                view = context.LayoutInflater.Inflate(Resource.Layout.bin_transaction_group_list_item, null);
                var txtTitle = view.FindViewById<TextView>(Resource.Id.Title);
                var txtTotal = view.FindViewById<TextView>(Resource.Id.Total);
                var txtUnit = view.FindViewById<TextView>(Resource.Id.Unit);
                txtTitle.Text = group.Title;
                ActivityHelper.SetFont(txtTitle, FontToUse);
                var v = Unit.Convert(group.Unit, ContractUnit, group.Total, bushelToTonne: BushelToTonne);
                // A zero total is written as "0" because the "#.##" format would give empty text
                // for zero. For example, 1234.567 shows as "1234.57".
                if (v == 0)
                    txtTotal.Text = "0 " + ContractUnit;
                else
                    txtTotal.Text = v.ToString("#.##") + " " + ContractUnit;
                ActivityHelper.SetFont(txtTotal, FontToUse);
                if (isReadOnly)
                    ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.lnrCheckbox));
            }
            else
            {
                // When ungrouped, the single group gets an empty FrameLayout, so no header row is
                // visible.
                var box = new FrameLayout(context);
                view = box;
            }
            return view;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override int GroupCount
        {
            get { return ItemGroups.Count; }
        }

        public override bool HasStableIds
        {
            get { return true; }
        }

        public void RefreshData()
        {
            // A new list replaces the old one on every call, so groups and totals never accumulate
            // across refreshes.
            ItemGroups = new List<SearchGroupViewModel>();
            if (isGrouped)
            {
                foreach (var item in items)
                {
                    // Groupable takes the FromId of the first item seen with a given title. A null
                    // FromId becomes "0".
                    var groupId = (item.FromId ?? 0).ToString();
                    var title = item.FromExpandedName;
                    // Groups are matched by title, so two sources that share an expanded name fall
                    // into one group.
                    var group = ItemGroups.FirstOrDefault(x => x.Title == title);
                    if (group == null)
                    {
                        group = new SearchGroupViewModel(title) { Groupable = groupId };
                        ItemGroups.Add(group);
                    }
                    group.Items.Add(item);
                    // This uses the same net-volume fallback and pound conversion as GetChildView,
                    // so a header total equals the sum of the volumes shown in its rows.
                    var v = item.NetVolume ?? 0;
                    if (v == 0)
                        v = item.Volume ?? 0;
                    var vHome = Unit.Convert("lb", ContractUnit, v, bushelToTonne: item.BushelToTonne);
                    group.Total += vHome;
                    group.Unit = ContractUnit;
                }
            }
            else
            {
                // Ungrouped mode puts all items into one untitled group. Its Total stays
                // unchanged.
                var group = new SearchGroupViewModel("");
                foreach (var item in items)
                {
                    group.Items.Add(item);
                }
                ItemGroups.Add(group);
            }
        }

        class ViewHolder : Java.Lang.Object
        {
            TextView txtDateDay;
            TextView txtDateWeekDay;
            TextView txtDateMonth;
            TextView txtInfoTime;
            TextView txtVolume;
            TextView txtUnits;
            TextView txtInfo3;
            TextView txtProtein;
            TextView txtMoisture;
            TextView txtMoisturePercent;
            TextView txtProteinPercent;
            CheckBox box;
            Action<CheckBox> Checked;
            public HashSet<int> CheckedIds;
            public int ItemId;
            /// <summary>
            /// True while Bind sets the checkbox, so that box_CheckedChange ignores that change.
            /// </summary>
            bool binding;
            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd)
            {
                txtDateDay = view.FindViewById<TextView>(Resource.Id.date);
                txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.DayOfWeek);
                txtDateMonth = view.FindViewById<TextView>(Resource.Id.Month);
                txtInfoTime = view.FindViewById<TextView>(Resource.Id.Info2);
                txtVolume = view.FindViewById<TextView>(Resource.Id.Volume);
                ActivityHelper.SetFont(txtVolume, fontToUse);
                txtUnits = view.FindViewById<TextView>(Resource.Id.Units);
                ActivityHelper.SetFont(txtUnits, fontToUse);
                txtInfo3 = view.FindViewById<TextView>(Resource.Id.Info3);
                ActivityHelper.SetFont(txtInfo3, fontToUse);
                txtProtein = view.FindViewById<TextView>(Resource.Id.Protein);
                ActivityHelper.SetFont(txtProtein, fontToUse);
                txtProteinPercent = view.FindViewById<TextView>(Resource.Id.ProteinPercent);
                ActivityHelper.SetFont(txtProteinPercent, fontToUse);
                txtMoisture = view.FindViewById<TextView>(Resource.Id.Moisture);
                ActivityHelper.SetFont(txtMoisture, fontToUse);
                txtMoisturePercent = view.FindViewById<TextView>(Resource.Id.MoisturePercent);
                ActivityHelper.SetFont(txtMoisturePercent, fontToUse);
                box = view.FindViewById<CheckBox>(Resource.Id.CheckBox);
                Checked = chkd;
                box.CheckedChange += box_CheckedChange;
            }
            public void Bind(DateTime? date, decimal volume, string units, string contractUnit, string ticket, decimal bushelToTonne, decimal protein, decimal moisture, bool locked)
            {
                // Shows the day as two digits, the abbreviated month, the full weekday and a
                // 12-hour time, all from the same date.
                txtDateDay.Text = date.Value.ToString("dd");
                txtDateMonth.Text = date.Value.ToString("MMM");
                txtDateWeekDay.Text = date.Value.ToString("dddd");
                txtInfoTime.Text = date.Value.ToString("h:mm tt");
                // Zero is special-cased because "#.##" formats zero as empty text.
                if (volume == 0)
                    txtVolume.Text = "0";
                else
                    txtVolume.Text = volume.ToString("#.##");
                txtUnits.Text = contractUnit;
                txtInfo3.Text = ticket;
                txtProtein.Text = string.Format("{0:n1}", protein);
                txtMoisture.Text = string.Format("{0:n1}", moisture);
                // Protein and its percent sign are hidden when the value formats as "0.0". This
                // also hides small values that round to zero with one decimal place.
                if (txtProtein.Text == "0.0")
                {
                    txtProtein.Visibility = ViewStates.Gone;
                    txtProteinPercent.Visibility = ViewStates.Gone;
                }
                else
                {
                    txtProtein.Visibility = ViewStates.Visible;
                    txtProteinPercent.Visibility = ViewStates.Visible;
                }
                if (txtMoisture.Text == "0.0")
                {
                    txtMoisture.Visibility = ViewStates.Gone;
                    txtMoisturePercent.Visibility = ViewStates.Gone;
                }
                else
                {
                    txtMoisture.Visibility = ViewStates.Visible;
                    txtMoisturePercent.Visibility = ViewStates.Visible;
                }

                // A locked transaction cannot be ticked or unticked, but an existing tick from
                // checkedIds is still shown.
                if (locked)
                    box.Enabled = false;
                else
                    box.Enabled = true;

                binding = true;
                // The tick comes from the shared set, using the ItemId assigned just before Bind.
                // Raising the binding flag stops this assignment from adding or removing ids or
                // calling the callback.
                box.Checked = CheckedIds != null && CheckedIds.Contains(ItemId);
                binding = false;

            }

            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                // Changes made during Bind are ignored. A user change updates the shared set
                // first, so the callback sees the set already current.
                if (binding) return;
                if (CheckedIds != null)
                {
                    if (e.IsChecked)
                        CheckedIds.Add(ItemId);
                    else
                        CheckedIds.Remove(ItemId);
                }
                if (Checked != null) Checked(sender as CheckBox);
            }
        }
    }
}
