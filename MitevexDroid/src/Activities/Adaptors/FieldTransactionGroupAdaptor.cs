/*
 * Feeds an Android expandable list with farm bin transactions, grouped either by destination name
 * or by ticket. Each group header shows a volume total, and each row shows date, volume, unit,
 * label, protein and moisture for one transaction. The caller constructs the adapter with the
 * transactions and must call RefreshData with a grouping before the list reads from it, because
 * ItemGroups is built only there. Each recycled row's ViewHolder is wired once to a callback that
 * records the row's transaction id in checkedIds, and every bind restores the checkbox from that
 * set without firing the callback. Binding the final row also signals ListViewLoaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Widget;
using Mitevex.Core.ViewModel;
using AndroidX.Core.Content;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Mitevex.Core;
using Mitevex.Droid.Util;
using Mitevex.Droid.Activities.GenericDialogs;

namespace Mitevex.Droid.Activities.Adaptors
{
	public class FieldTransactionGroupAdaptor : BaseExpandableListAdapter
    {
        /// <summary>
        /// RefreshData regroups from this array on every call, so assigning a new array takes
        /// effect only after RefreshData runs again.
        /// </summary>
        public FarmBinTransactionViewModel[] items;
        public List<SearchGroupViewModel> ItemGroups;
        Action<CheckBox> ItemWasChecked;
        /// <summary>
        /// Invoked from GetChildView whenever the last row of the last group is bound. That can
        /// happen more than once as that row scrolls back into view.
        /// </summary>
        Action ListViewLoaded;
        public string FontToUse= "OpenSans-Regular.ttf";
        /// <summary>
        /// Set by RefreshData and read while binding rows to choose the row label.
        /// </summary>
        public FilterGroupType GroupedProperty;
        public bool isReadOnly;
        Activity context;
        /// <summary>
        /// Ids of the transactions the user has checked. Keeping this state here instead of in the
        /// recycled views lets it survive scrolling and regrouping, because ids do not depend on
        /// group or row positions.
        /// </summary>
        HashSet<int> checkedIds = new HashSet<int>();

        public FieldTransactionGroupAdaptor(
            Activity context,
            FarmBinTransactionViewModel[] items,
            Action<CheckBox> receivedCheck,
            Action ListViewLoaded, AccessType accessType)
        {
            this.context = context;
            this.items = items;
            this.ItemWasChecked = receivedCheck;
            this.ListViewLoaded = ListViewLoaded;

            // Only ReadAndWrite leaves rows editable. Every other access type restyles rows and
            // headers as read-only.
            if (accessType == AccessType.ReadAndWrite)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }

        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Row ids are transaction ids, the same value stored in layout.Id and in checkedIds.
            return ItemGroups[groupPosition].Items[childPosition].Id;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return ItemGroups[groupPosition].Items.Count;
        }



        public FarmBinTransactionViewModel GetItem(int groupPosition, int childPosition)
        {
            // The as cast gives null when the stored item is not a FarmBinTransactionViewModel.
            // GetChildChecked treats that case as unchecked.
            return ItemGroups[groupPosition].Items[childPosition] as FarmBinTransactionViewModel;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
                FarmBinTransactionViewModel a = ItemGroups[groupPosition].Items[childPosition] as FarmBinTransactionViewModel;

                ViewHolder holder;
                var layout = convertView;
                if (layout == null)
                {

                    layout = context.LayoutInflater.Inflate(Resource.Layout.transaction_item_row, null);

                    if (isReadOnly)
                    {
                        ActivityHelper.SetViewForReadOnly(layout.FindViewById<LinearLayout>(Resource.Id.llExpandRow));
                    }

                    holder = new ViewHolder();
                    // The callback captures the view, not a transaction, and reads row.Id when the
                    // box changes. Because layout.Id is reset on every bind, the id recorded
                    // belongs to whichever transaction the recycled view currently shows.
                    var row = layout;
                    holder.Initialize(layout, FontToUse, cb =>
                    {
                        if (cb.Checked)
                            checkedIds.Add(row.Id);
                        else
                            checkedIds.Remove(row.Id);
                        ItemWasChecked?.Invoke(cb);
                    });
                    layout.Tag = holder;
                }

                holder = (ViewHolder)layout.Tag;
                
                var unit = string.Empty;
                // ToType must be non-null. Bin destinations use the bin's capacity unit and
                // contract destinations use the contract's unit, but only when ToId is set;
                // otherwise unit stays empty.
                if (a.ToType.ToLower() == "bin")
                {
                    if (a.ToId.HasValue)
                        unit = a.CapacityUnits;
                }
                else if (a.ToType.ToLower() == "contract")
                {
                    if (a.ToId.HasValue)
                        unit = a.ToContractUnit;
                }

                // Fallback unit is "bu" when a bushel-to-tonne factor is present, else "Lbs". For
                // example, a contract row with no ToId and BushelToTonne 0 shows "Lbs".
                if (string.IsNullOrEmpty(unit))
                {
                    if (a.BushelToTonne > 0)
                        unit = "bu";
                    else
                        unit = "Lbs";
                }

                var volume = a.Volume ?? 0;
                // Volume is stored in pounds. Non-weight units show the stored number unchanged.
                // Weight units are converted from "lb", passing the bushel-to-tonne factor when
                // the transaction has one.
                if (!Core.Util.Unit.IsWeight(unit))
                {
                    volume = a.Volume ?? 0.00M;
                }
                else if (a.BushelToTonne > 0)
                {
                    volume = Core.Util.Unit.Convert("lb", unit, a.Volume ?? 0, null, a.BushelToTonne);
                }
                else
                {
                    //volume in lbs
                    volume = Core.Util.Unit.Convert("lb", unit, a.Volume ?? 0, null, null);
                }


                var label = a.Ticket;
                // When grouped by ticket the group title already names the ticket, so the row
                // label shows the destination name in its place.
                if (GroupedProperty == FilterGroupType.Ticket)
                {
                    label = a.ToExpandedName;

                }

                // Null protein and moisture are passed as zero, which Bind then hides.
                holder.Bind(a.SearchDate, volume, unit, label, a.Protein ?? 0.0M, a.Moisture ?? 0.0M, a.Locked);
                layout.Id = a.Id;
                // layout.Id is set before the checkbox is restored, and SetChecked suppresses the
                // callback. Rebinding a recycled row therefore never adds or removes ids in
                // checkedIds.
                holder.SetChecked(checkedIds.Contains(a.Id));
                // When the current farm's company id matches this one CompanyId value, rows whose
                // transaction has both VecSrc and Usr filled get the highlight background.
                if (ViewModelBag.GetCurrentFarm().CmpId == (int)CompanyId.Sytato &&
                    (!string.IsNullOrEmpty(a.VecSrc) && !string.IsNullOrEmpty(a.Usr)))
                    layout.SetBackgroundColor(new Android.Graphics.Color(ContextCompat.GetColor(this.context, Resource.Color.veritrakHighlight)));
                // call a listener on the last child of the last group to inform the activity that the list view is fully loaded
                if (groupPosition == ItemGroups.Count-1 && childPosition == this.GetChildrenCount(groupPosition) - 1 && ListViewLoaded != null)
                    ListViewLoaded();
                return layout;
        }

        /// <summary>
        /// Returns the checked state the user set for the row's transaction, as recorded when its
        /// checkbox changed.
        /// </summary>
        public bool GetChildChecked(int groupPosition, int childPosition, ExpandableListView lv)
        {
            // The result comes only from checkedIds. It reflects the state recorded on user
            // changes whether or not the row is currently on screen.
            var item = GetItem(groupPosition, childPosition);

            return item != null && checkedIds.Contains(item.Id);

        }

        void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null)
            {
                ItemWasChecked((CheckBox)sender);
            }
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
            View view = convertView;
            SearchGroupViewModel vm = ItemGroups[groupPosition];

            // Headers are inflated fresh on every call rather than reused from convertView.
            view = context.LayoutInflater.Inflate(Resource.Layout.expandable_group_item_row, null);
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llExpandRow));
            }
            var lbl = view.FindViewById<TextView>(Next.Resource.Id.categoryTitle);
            var lblTotal = view.FindViewById<TextView>(Next.Resource.Id.txtGroupTotal);
            lbl.Text = vm.Title;
            // For this company id, group titles may wrap onto a second line.
            if (Mitevex.Core.ViewModel.ViewModelBag.GetCurrentFarm().CmpId == (int)CompanyId.Sytato)
            {
                lbl.SetMaxLines(2);
                lbl.SetSingleLine(false);
            }

            // Most units use a whole-number grouped format, e.g. 1234.6 shows "1,235". MT, T and
            // Troughs keep up to three decimals, e.g. 12.5 shows "12.5". RefreshData always gives
            // a group a non-empty Unit, so these Equals calls have a value to compare.
            string unitOfMeasureFormat = "###,###,###";

            if (vm.Unit.Equals("MT", StringComparison.OrdinalIgnoreCase) || vm.Unit.Equals("T", StringComparison.OrdinalIgnoreCase) || vm.Unit.Equals("Troughs", StringComparison.OrdinalIgnoreCase))
                unitOfMeasureFormat = "###,###,##0.###";

            lblTotal.Text = vm.Total.ToString(unitOfMeasureFormat) + " " + vm.Unit;
            
            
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

        public void RefreshData(FilterGroupType groupBy)
        {
            // Stored first so GetChildView labels rows to match the grouping built here.
            GroupedProperty = groupBy;

            // Starting from a new list means each call rebuilds every group and total from items;
            // nothing carries over from the previous grouping.
            ItemGroups = new List<SearchGroupViewModel>();

                foreach (var tran in items)
                {

                        //grouping by bin or by contract identify the group
                        string groupableId = tran.ToId.GetValueOrDefault(0).ToString();
                        // Groups are keyed by title, not by id. Transactions with the same
                        // destination name, or the same ticket when grouping by ticket, share a
                        // group, and groups appear in the order of their first transaction.
                        var title = tran.ToExpandedName;
                        // Every grouping other than Ticket uses the destination name as the
                        // group title.
                        if (groupBy == FilterGroupType.Ticket)
                        {
                            var ticketNumber = "";
                            if (!string.IsNullOrEmpty(tran.Ticket))
                            {
                                ticketNumber = tran.Ticket; 
                            }

                            // Transactions without a ticket all share one group, titled with the
                            // prefix followed by a space.
                            title = context.GetString(Next.Resource.String.group_ticket_title_prefix) + " " + ticketNumber;
                        }
                        
                        //find or create group
                        var group = ItemGroups.FirstOrDefault(x => x.Title == title);
                        if (group == null)
                        {
                            group = new SearchGroupViewModel(title);
                            // Groupable records the first transaction's ToId, or "0" when it has
                            // none; later transactions in the group do not change it.
                            group.Groupable = groupableId;
                            ItemGroups.Add(group);
                        }

                        group.Items.Add(tran);

                        //set unit
                        if (group.Unit == null)
                        {
                            // The group's unit comes from the first transaction that supplies one,
                            // using the same bin and contract rules as the rows. Once a unit or
                            // the fallback has been set, later transactions keep it.
                            if (tran.ToType.ToLower() == "bin")
                            {
                                if (tran.ToId.HasValue)
                                    group.Unit = tran.CapacityUnits;
                            }
                            else if (tran.ToType.ToLower() == "contract")
                            {
                                if (tran.ToId.HasValue)
                                    group.Unit = tran.ToContractUnit;
                            }
                        }

                        // This fallback works as in GetChildView and guarantees every group a
                        // non-empty Unit, which GetGroupView depends on.
                        if (string.IsNullOrEmpty(group.Unit))
	                    {
		                    if (tran.BushelToTonne > 0)
			                    group.Unit = "bu";
		                    else
			                    group.Unit = "Lbs";
	                    }


                        // Each volume is added in the group's unit. Non-weight units add the raw
                        // number. Weight units convert from pounds, using the transaction's own
                        // bushel-to-tonne factor when it has one.
                        if (!Core.Util.Unit.IsWeight(group.Unit))
                        {
                            group.Total += tran.Volume ?? 0.00M;
                        }
                        else if (tran.BushelToTonne > 0)
                        {
                            group.Total += Core.Util.Unit.Convert("lb", group.Unit, tran.Volume ?? 0, null, tran.BushelToTonne);
                        }
                        else
                        {
                            //volume in lbs
                            group.Total += Core.Util.Unit.Convert("lb", group.Unit, tran.Volume ?? 0, null, null);
                        }

                }
            
            //remove any groups that have no items under them 
            for (int i = ItemGroups.Count - 1; i >= 0; i--)
            {
                // Iterating backward keeps RemoveAt from shifting groups not yet checked.
                if (ItemGroups[i].Items.Count() == 0)
                    ItemGroups.RemoveAt(i);
            }

        }

        /// <summary>
        /// Caches a transaction row's child views and the checkbox callback so they are reused
        /// across binds of the same view.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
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
            /// <summary>
            /// True only while SetChecked changes the box, so the change event raised by a
            /// programmatic set is ignored.
            /// </summary>
            bool binding;

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd)
            {

                txtDateDay = view.FindViewById<TextView>(Resource.Id.txtDateDay);
                txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.txtDateWeekDay);
                txtDateMonth = view.FindViewById<TextView>(Resource.Id.txtDateMonth);
                txtInfoTime = view.FindViewById<TextView>(Resource.Id.txtInfoTime);
                txtVolume = view.FindViewById<TextView>(Resource.Id.txtVolume);
                txtUnits = view.FindViewById<TextView>(Resource.Id.txtUnits);
                txtInfo3 = view.FindViewById<TextView>(Resource.Id.txtInfo3);
                txtProtein = view.FindViewById<TextView>(Resource.Id.txtProtein);
                txtMoisture = view.FindViewById<TextView>(Resource.Id.txtMoisture);
                txtMoisturePercent = view.FindViewById<TextView>(Resource.Id.txtMoisturePercent);
                txtProteinPercent = view.FindViewById<TextView>(Resource.Id.txtProteinPercent);
                box = view.FindViewById<CheckBox>(Resource.Id.cbTrans);
                Checked = chkd;
                box.CheckedChange += box_CheckedChange;

            }

            public void Bind(DateTime? date, decimal volume, string units,string ticket, decimal protein, decimal moisture, bool locked)
            {
                // date must have a value. It fills day, month, weekday and time, e.g. "05", "Mar",
                // "Tuesday", "3:07 PM" in an English culture.
                txtDateDay.Text = date.Value.ToString("dd");
                txtDateMonth.Text = date.Value.ToString("MMM");
                txtDateWeekDay.Text = date.Value.ToString("dddd");
                txtInfoTime.Text = date.Value.ToString("h:mm tt");
                string unitOfMeasureFormat = "###,###,###";

                if (units.Equals("MT", StringComparison.OrdinalIgnoreCase) || units.Equals("T", StringComparison.OrdinalIgnoreCase) || units.Equals("Troughs", StringComparison.OrdinalIgnoreCase))
                    unitOfMeasureFormat = "###,###,##0.###";

                txtVolume.Text = volume.ToString(unitOfMeasureFormat);

                txtUnits.Text = units;
                txtInfo3.Text = ticket;
                // Company-specific styling gives smaller label text that may wrap to two lines; it
                // is applied on every bind.
                if (ViewModelBag.GetCurrentFarm().CmpId == (int)CompanyId.Sytato){
                    txtInfo3.TextSize = 10;
                    txtInfo3.SetSingleLine(false);
                    txtInfo3.SetMaxLines(2);
                }
                // Protein shows one decimal and moisture two, the default for "n". A value is
                // hidden when its formatted text reads as zero. For example, protein 0.04 formats
                // as "0.0", so it is hidden along with its percent label.
                txtProtein.Text = string.Format("{0:n1}", protein);
                txtMoisture.Text = string.Format("{0:n}", moisture);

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

                if (txtMoisture.Text == "0.00")
                {
                    txtMoisture.Visibility = ViewStates.Gone;
                    txtMoisturePercent.Visibility = ViewStates.Gone;
                }
                else
                {
                    txtMoisture.Visibility = ViewStates.Visible;
                    txtMoisturePercent.Visibility = ViewStates.Visible;
                }
                
                // Locked transactions keep their checkbox visible but disabled, so the user cannot
                // change their checked state.
                if (locked)
                {
                    box.Enabled = false;
                }
                else
                {
                    box.Enabled = true;
                }


            }

           

            public void SetChecked(bool isChecked)
            {
                // The flag brackets the assignment because setting Checked raises CheckedChange
                // right away when the state differs.
                binding = true;
                box.Checked = isChecked;
                binding = false;
            }

            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {

                // Only changes made by the user reach the callback, which updates checkedIds and
                // notifies the caller.
                if (Checked != null && !binding)
                {
                    Checked((CheckBox)sender);
                }
                
            }
        }
    }
}
