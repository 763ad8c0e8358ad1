/*
 * Groups a flat list of time tracker entries into month headers for an ExpandableListView, newest
 * month first, with each month's entries also newest first. RefreshData rebuilds ItemGroups from
 * the items given to the constructor, and every group and child callback indexes into ItemGroups,
 * so it must be rebuilt before the list reads it again. Child rows are recycled through a nested
 * holder kept in the view's Tag, while each group header shows the month and the summed hours of
 * its entries. Read-only mode comes from the access type and restyles both kinds of row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Core;
using Square.Picasso;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class TimeTrackerListAdaptor : BaseExpandableListAdapter
    {
        /// <summary>
        /// Source entries exactly as passed in; ItemGroups is derived from them by RefreshData.
        /// </summary>
        private List<TimeTrackerItemSummaryViewModel> items;
        public List<TimeTrackerItemSummaryViewModel> ItemGroups;
        Activity context;
        public string FontToUse = "OpenSans-Regular.ttf";
        bool isReadOnly;

        public TimeTrackerListAdaptor(Activity context, List<TimeTrackerItemSummaryViewModel> items, AccessType accessType)
            : base()
        {
            this.context = context;
            this.items = items;
            RefreshData();

            // Any access type other than FullAccess makes every row read-only.
            if (accessType == AccessType.FullAccess)
                this.isReadOnly = false;
            else
                this.isReadOnly = true;
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return 0;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return ItemGroups[groupPosition].items.Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var item = ItemGroups[groupPosition].items[childPosition];

            ViewHolder view;
            // Only a newly inflated cell gets read-only styling and a new holder; a recycled cell
            // already carries both, with the holder in its Tag.
            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.time_tracker_cell, null);
                if(isReadOnly)
                    ActivityHelper.SetViewForReadOnly(convertView.FindViewById<LinearLayout>(Resource.Id.time_tracker_cell_container));
                view = new ViewHolder();
                view.Initialize(convertView, FontToUse);
                convertView.Tag = view;


            }
            view = (ViewHolder)convertView.Tag;
            view.Bind(item.Date, item.TotalSeconds);

            return convertView;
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
            var item = ItemGroups[groupPosition];
            double totalSeconds = 0;

            // A new header is inflated on every call rather than reusing convertView, so read-only
            // styling is applied again each time.
            view = context.LayoutInflater.Inflate(Resource.Layout.time_tracker_groupheader, null);
            TextView txtDate = view.FindViewById<TextView>(Resource.Id.txtGroupHeaderMonth);
            TextView txtTotalHours = view.FindViewById<TextView>(Resource.Id.txtGroupHeaderHours);
            txtDate.Text = item.month.ToString("MMMM") + " " + item.month.ToString("yyyy");

            //Set the total hours
            foreach (var sItem in item.items)
            {
                totalSeconds = totalSeconds + sItem.TotalSeconds;
            }
            // Hours come from the summed seconds of the month's entries; for example, entries of
            // 3600 and 1800 seconds give 5400 seconds, shown as "1.50h".
            TimeSpan t = TimeSpan.FromSeconds(totalSeconds);
            txtTotalHours.Text = t.TotalHours.ToString("#0.00") + "h";

            if(isReadOnly)
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.group_header_row));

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

        class ViewHolder : Java.Lang.Object
        {
            TextView txtDate, txtTime;

            public void Initialize(View view, String fontToUse)
            {
                txtDate = view.FindViewById<TextView>(Resource.Id.txtDate);
                txtTime = view.FindViewById<TextView>(Resource.Id.txtTime);
            }

            public void Bind(DateTime? Date, double TotalSeconds)
            {
                txtDate.Text = Date.Value.ToString("MMMM") + " " + Date.Value.ToString("dd") + ", " + Date.Value.ToString("yyyy");
                // Seconds become decimal hours with two places; for example, 9000 / 3600 = 2.5,
                // shown as "2.50h".
                txtTime.Text = (TotalSeconds / 3600).ToString("#0.00") + "h";
            }
        }

        /// <summary>
        /// Returns the entry date behind a child row, using the same group and child indexes as
        /// GetChildView.
        /// </summary>
        public DateTime GetDate(int groupPosition, int childPosition)
        {
            return ItemGroups[groupPosition].items[childPosition].Date;
        }

        /// <summary>
        /// Rebuilds ItemGroups in three passes: one group per distinct year and month among the
        /// items, then each item appended to the group with the same month and year, then the
        /// groups ordered by month, newest first. With a null or empty item list, ItemGroups ends
        /// up empty.
        /// </summary>
        public void RefreshData()
        {
            ItemGroups = new List<TimeTrackerItemSummaryViewModel>();

            if (this.items != null && this.items.Count() > 0)
            {

                foreach (var item in this.items)
                {
                    // A group already exists for this entry when any group's month matches both
                    // its year and its month; a new group is added only when none does.
                    var check = ItemGroups.Where(x => x.month.Year == item.Date.Year && x.month.Month == item.Date.Month).ToList();
                    if (check == null || (check != null && check.Count == 0))
                        ItemGroups.Add(new TimeTrackerItemSummaryViewModel(item.Date));
                }

                foreach (var item in this.items)
                {
                    for (int i = 0; i < ItemGroups.Count; i++)
                    {
                        if (item.Date.Month == ItemGroups[i].month.Month)
                        {
                            if (item.Date.Year == ItemGroups[i].month.Year)
                            {
                                ItemGroups[i].items.Add(item);
                            }
                        }

                        // Each group is re-sorted by date, newest first, after every item is
                        // placed, so the order holds whatever order the items arrive in.
                        ItemGroups[i].items = ItemGroups[i].items.OrderBy(o => o.Date).Reverse().ToList();
                    }
                }

                ItemGroups = ItemGroups.OrderBy(o => o.month).Reverse().ToList();
            }
            // Walking backwards lets RemoveAt drop a group without shifting the indexes that are
            // still to be checked.
            for (int i = (ItemGroups.Count - 1); i >= 0; i--)
            {
                //Remove the group if empty. The remove should not happen while the data is being added.
                if (ItemGroups[i].items.Count == 0)
                {
                    ItemGroups.RemoveAt(i);
                }
            }
        }



    }
}
