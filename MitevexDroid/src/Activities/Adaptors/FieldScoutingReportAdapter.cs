/*
 * Feeds an Android expandable list with field scouting reports sorted into recency groups, and
 * shows each report as a row with a checkbox. The constructor wraps the caller's reports in a
 * holder view model and calls RefreshData. RefreshData builds up to six dated groups into
 * ItemGroups and drops the empty ones. The list then reads group and row counts, ids and views
 * from ItemGroups. Each row's ViewHolder keeps the report it last bound, so ticking a box writes
 * IsSelected back into that report before the checkbox is passed to the caller's callback.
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

namespace Mitevex.Droid.Activities.Adaptors
{
    public  class FieldScoutingReportAdapter : BaseExpandableListAdapter
    {
        /// <summary>
        /// RefreshData replaces this list on every call. Group positions index into it after empty
        /// groups are removed, so position 0 is the newest non-empty bucket, not necessarily the
        /// first bucket.
        /// </summary>
        public List<FarmFieldReportViewModel> ItemGroups;
        Action<CheckBox> ItemWasChecked;
        public string FontToUse= "OpenSans-Regular.ttf";
        /// <summary>
        /// Holds the caller's reports in its items property. RefreshData reads them from here, so
        /// changing these items and calling RefreshData again regroups the list.
        /// </summary>
        FarmFieldReportViewModel farmFieldReport;

        private Activity context;
        private bool isReadOnly;
        
        public FieldScoutingReportAdapter(
            Activity context,
            List<FarmFieldReportViewModel> items,
            Action<CheckBox> receivedCheck, AccessType accessType)
        {
            // context must be assigned before RefreshData runs, because the group titles come from
            // its string resources.
            this.context = context;
            farmFieldReport = new FarmFieldReportViewModel();
            farmFieldReport.items = items;
            this.ItemWasChecked = receivedCheck;
            this.RefreshData();
            // Any access type other than ReadAndWrite makes the adapter read-only. That restyles
            // each newly inflated row and every group header.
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
            // Row ids are the report ids, the same value that GetChildView puts on the row view.
            return ItemGroups[groupPosition].items[childPosition].Id;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return ItemGroups[groupPosition].items.Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
			 // This local shadows the farmFieldReport field and holds only the single report for
			 // this row.
			 FarmFieldReportViewModel farmFieldReport = ItemGroups[groupPosition].items[ childPosition];
            ViewHolder holder;
            var layout = convertView;

            // A recycled convertView already carries its ViewHolder in Tag and its read-only
            // styling. Inflation and holder setup therefore happen only for new views, while the
            // binding below runs on every call.
            if (layout == null)
            {
                layout = context.LayoutInflater.Inflate(Resource.Layout.field_scouting_report_layout, null);

                if (isReadOnly)
                {
                    ActivityHelper.SetViewForReadOnly(layout.FindViewById<LinearLayout>(Resource.Id.llExpandRow));
                }

                holder = new ViewHolder();
                holder.Initialize(layout, FontToUse, ItemWasChecked);
                layout.Tag = holder;
            }

            holder = (ViewHolder)layout.Tag;

            holder.Bind(farmFieldReport.Date, farmFieldReport.FarmName, farmFieldReport.FieldName, farmFieldReport.CropDesc, farmFieldReport.Variety, farmFieldReport.Stage, farmFieldReport);

            layout.Id = farmFieldReport.Id;
			return layout;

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
            FarmFieldReportViewModel farmFieldReport = ItemGroups[groupPosition];

            // Header views are inflated fresh on each call rather than reused from convertView.
            view = context.LayoutInflater.Inflate(Resource.Layout.expanded_item_row, null);

            var lbl = view.FindViewById<TextView>(Next.Resource.Id.categoryTitle);
            lbl.Text = farmFieldReport.Title;

            Util.ActivityHelper.SetFont(lbl, FontToUse);

            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llExpandRow));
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
            // Six buckets are created in a fixed order so the loop below can address them by index
            // 0 to 5 before any are removed.
            ItemGroups = new List<FarmFieldReportViewModel>();

            ItemGroups.Add(new FarmFieldReportViewModel(context.GetString(Next.Resource.String.group_title_today)));
            ItemGroups.Add(new FarmFieldReportViewModel(context.GetString(Next.Resource.String.group_title_yesterday)));
            ItemGroups.Add(new FarmFieldReportViewModel(context.GetString(Next.Resource.String.group_title_last_week)));
            ItemGroups.Add(new FarmFieldReportViewModel(context.GetString(Next.Resource.String.group_title_two_week)));
            ItemGroups.Add(new FarmFieldReportViewModel(context.GetString(Next.Resource.String.group_title_month)));
            ItemGroups.Add(new FarmFieldReportViewModel(context.GetString(Next.Resource.String.group_title_overmonth)));

            if (farmFieldReport.items != null && farmFieldReport.items.Count() > 0)
            {
                foreach (var c in farmFieldReport.items)
                {
                    // Boundaries are rolling 24-hour spans measured back from the current time,
                    // not calendar days. For a report dated 3 days ago: it is not after now minus
                    // 1 day and not at or after now minus 2 days. It is at or after now minus 7
                    // days and before now minus 2, so it goes to index 2.
                    if (c.Date > DateTime.Now.AddDays(-1))
                        ItemGroups[0].items.Add(c);
                    else if (c.Date >= DateTime.Now.AddDays(-2) && c.Date < DateTime.Now.AddDays(-1))
                        ItemGroups[1].items.Add(c);
                    else if (c.Date >= DateTime.Now.AddDays(-7) && c.Date < DateTime.Now.AddDays(-2))
                        ItemGroups[2].items.Add(c);
                    else if (c.Date >= DateTime.Now.AddDays(-14) && c.Date < DateTime.Now.AddDays(-7))
                        ItemGroups[3].items.Add(c);
                    else if (c.Date >= DateTime.Now.AddDays(-30) && c.Date < DateTime.Now.AddDays(-14))
                        ItemGroups[4].items.Add(c);
                    else if (c.Date < DateTime.Now.AddDays(-30))
                        ItemGroups[5].items.Add(c);
                }
            }

            //remove any headings that have no reports under them 
            for (int i = ItemGroups.Count - 1; i >= 0; i--)
            {
                // Iterating from the end means RemoveAt never shifts a group that has not been
                // checked yet.
                if (ItemGroups[i].items.Count == 0)
                    ItemGroups.RemoveAt(i);
            }
        }

        /// <summary>
        /// Caches a row's child views in the view's Tag. It also keeps the report the row is
        /// currently bound to, so checkbox changes update the right object after the view is
        /// recycled.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {

            TextView txtDateDay;
            TextView txtDateWeekDay;
            TextView txtDateMonth;
            TextView txtFirstName;
            TextView txtFieldName;
            TextView txtCropDesc;
            TextView txtStage;
            CheckBox box;
            Action<CheckBox> Checked;
			    FarmFieldReportViewModel Ffr;


            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd)
            {

                txtDateDay = view.FindViewById<TextView>(Resource.Id.txtDateDay);
                txtDateWeekDay = view.FindViewById<TextView>(Resource.Id.txtDateWeekDay);
                txtDateMonth = view.FindViewById<TextView>(Resource.Id.txtDateMonth);
                txtFirstName = view.FindViewById<TextView>(Resource.Id.txtFirstName);
                txtFieldName = view.FindViewById<TextView>(Resource.Id.txtFieldName);
                txtCropDesc = view.FindViewById<TextView>(Resource.Id.txtCropDesc);
                txtStage = view.FindViewById<TextView>(Resource.Id.txtStage);
                box = view.FindViewById<CheckBox>(Resource.Id.cbReport);
				Checked = chkd;
                // The handler is attached once per inflated view. Rebinding swaps Ffr rather than
                // adding more handlers.
                box.CheckedChange += box_CheckedChange;
            }

            public void Bind(DateTime? DisplayValue1, string firstName, string fieldName, string cropDesc,string variety, string stage,FarmFieldReportViewModel ffr)
            {
			  // Ffr is assigned before the checkbox is set. A change event raised by setting
			  // Checked below therefore updates this report, not the one previously bound to the
			  // recycled view.
			  Ffr = ffr;

                // Date must have a value. The formats give day of month, abbreviated month and
                // full weekday, e.g. "05", "Mar", "Tuesday" in an English culture.
                txtDateDay.Text = DisplayValue1.Value.ToString("dd");
                txtDateMonth.Text = DisplayValue1.Value.ToString("MMM");
                txtDateWeekDay.Text = DisplayValue1.Value.ToString("dddd");
                txtFirstName.Text = firstName;
                txtFieldName.Text = fieldName;
                // Crop and variety share one line joined by " - ", e.g. "Wheat - Durum".
                txtCropDesc.Text = cropDesc + " - " + variety;
                txtStage.Text = stage;


                //set checkboxes
                if (ffr.IsSelected)
                {
                    // Restores the stored selection. Setting Checked raises CheckedChange when the
                    // state differs, so the handler below also runs and passes the checkbox to the
                    // callback.
                    box.Checked = true;
                }
                else
                {
                    box.Checked = false;
                }
            }

            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                //saves box checked state in the object too, needed for persistence when the view is redrawn / refreshed
                if (box.Checked)
                {

                    if (!Ffr.IsSelected)
                        Ffr.IsSelected = true;

                }
                else
                {
                    Ffr.IsSelected = false;
                }


                // The caller's callback runs after the report is updated, so it already sees
                // IsSelected matching the box.
                if (Checked != null)
                {
                    Checked((CheckBox)sender);
                }

            }

        }
    }
}
