/*
 * Shows soil tests in an expandable list grouped by test date. RefreshData rebuilds ItemGroups
 * from analyticsItems, and every count, id and view lookup reads ItemGroups, so RefreshData must
 * run again whenever analyticsItems changes. Child rows show a test's zone, description and depth
 * with a checkbox. Group rows show the date with a checkbox that is ticked only when all tests of
 * that date are selected. Selection lives in the static SoilTestLightViewModel.selectedSoilIds:
 * the adapter reads it, and user changes go out through the checkbox callback supplied by the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Graphics.Drawables;


using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core;


namespace Mitevex.Droid.Activities.Adaptors
{
    public class SoilAnalyticsAdapter : BaseExpandableListAdapter
    {
        /// <summary>
        /// Date groups built by RefreshData; each entry holds its tests in items.
        /// </summary>
        public List<SoilTestLightViewModel> ItemGroups;

        public string FontToUse = "OpenSans-Regular.ttf";
        public List<SoilTestLightViewModel> analyticsItems;
        private Action<CheckBox> ItemWasChecked;

        private Activity context;
        private bool isReadOnly;
        /// <summary>
        /// analyticsItems must not be null, because RefreshData enumerates it before the
        /// constructor returns; isReadOnly is fixed here for the adapter's lifetime.
        /// </summary>
        public SoilAnalyticsAdapter(Activity context, List<SoilTestLightViewModel> analyticsItems, Action<CheckBox> receivedCheck, AccessType accessType)
            : base()
        {
            this.context = context;
            this.analyticsItems = analyticsItems;
            ItemWasChecked = receivedCheck;
            RefreshData();
            if (accessType == AccessType.Editable)
            {
                this.isReadOnly = false;
            } else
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
            // Uses the soil test's own Id, the same value GetChildView later assigns to the row
            // view's Id.
            return ItemGroups[groupPosition].items[childPosition].Id;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return ItemGroups[groupPosition].items.Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var item = ItemGroups[groupPosition].items[childPosition];


                ViewHolder holder;
                var view = convertView;
                // Read-only styling and font setup happen only when a row is inflated. A recycled
                // row keeps them from its first use, which holds because isReadOnly never changes.
                if (view == null)
                {

                    view = context.LayoutInflater.Inflate(Resource.Layout.soil_analytic_item, null);
                    var cbOption = view.FindViewById<CheckBox>(Resource.Id.cbOption);

                    if (isReadOnly)
                    {
                        ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.mainContainer));
                    }

                    holder = new ViewHolder();
                    holder.Initialize(view, FontToUse, ItemWasChecked);

                    view.Tag = holder;
                }

                holder = (ViewHolder)view.Tag;

            // Tests without a zone bind with empty code and colour. The holder then clears the
            // zone text, so a previous row's zone is not shown.
            if (item.SoilZonId != null)
                holder.Bind(item.Id, item.TestDesc, item.DepthStart, item.DepthEnd, item.SoilZonId, item.ZonCode, item.ZonColor);
            else holder.Bind(item.Id, item.TestDesc, item.DepthStart, item.DepthEnd, null, "", "");

            view.Id = item.Id;
                return view;
		}

        void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var checkBox = (CheckBox)sender;
            if (ItemWasChecked != null)
            {
                ItemWasChecked(checkBox);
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
            var view = convertView;
            var test = ItemGroups[groupPosition];

            GroupViewHolder holder;
            if (view == null)
            {

                view = context.LayoutInflater.Inflate(Resource.Layout.soil_analytic_group_View, null);

                holder = new GroupViewHolder();
                holder.Initialize(view, FontToUse);

                view.Tag = holder;
            }
            holder = (GroupViewHolder)view.Tag;
            try
            {
                // Starts true, so a group with no tests shows as ticked, and any single unselected
                // test clears it; for tests with ids 3 and 7 while selectedSoilIds holds only 3,
                // the box shows unticked.
                var isAllSelected = true;
                foreach (var item in test.items)
                {
                    if (!SoilTestLightViewModel.selectedSoilIds.Contains(item.Id))
                    {
                        isAllSelected = false;
                    }
                }
                // A group without a date falls back to the default DateTime and shows as
                // 0001-01-01.
                holder.Bind(groupPosition, test.TestDate.GetValueOrDefault().ToString("yyyy-MM-dd"), isAllSelected);

                if (isReadOnly)
                {
                    ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.mainContainer));
                }

                return view;
            }
            catch { return null; }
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
            ItemGroups = new List<SoilTestLightViewModel>();
            // Yields the distinct dates in the order they first appear in analyticsItems; a null
            // date forms its own group.
            var dateGroup = analyticsItems.GroupBy(x => new { x.TestDate }).Select(x => new { x.Key.TestDate }).ToList();
            for (var i = 0; i < dateGroup.Count; i++)
            {
                // Each group object carries its date, with null turned into the default DateTime,
                // and collects its tests in items.
                ItemGroups.Add(new SoilTestLightViewModel(dateGroup[i].TestDate.GetValueOrDefault()));
                foreach (var test in analyticsItems)
                {
                    // Uses nullable comparison, so null-dated tests join the null group; for tests
                    // dated A, B, A the result is two groups, A holding the first and third test
                    // and B the second.
                    if (test.TestDate == dateGroup[i].TestDate)
                    {
                        ItemGroups[i].items.Add(test);
                    }
                }
            }
            // Walks backwards so RemoveAt does not shift entries still to be checked.
            for (var i = ItemGroups.Count - 1; i >= 0; i--)
            {
                if (ItemGroups[i].items.Count == 0)
                {
                    ItemGroups.RemoveAt(i);
                }
            }
        }
        /// <summary>
        /// Holds the date text and the group checkbox; no change handler is attached here, so Bind
        /// only reflects the current selection.
        /// </summary>
        private class GroupViewHolder : Java.Lang.Object
        {
            private TextView tv;
            private CheckBox cbOption;

            public void Initialize(View view, string fontToUse)
            {
                this.tv = view.FindViewById<TextView>(Resource.Id.tv);
                ActivityHelper.SetFont(tv, fontToUse);
                cbOption = view.FindViewById<CheckBox>(Resource.Id.cbOption);


            }
            public void Bind(int groupPosition, string date, bool allSelected)
            {
                tv.Text = date;
                if (allSelected)
                {
                    cbOption.Checked = true;
                }
                else
                {
                    cbOption.Checked = false;
                }

            }
        }

        /// <summary>
        /// Keeps the zone, description and depth fields of a child row and forwards user checkbox
        /// changes to the adapter's callback.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            TextView txtZone;
            TextView txtVar2;
            TextView txtVar3;
            CheckBox box;

            Action<CheckBox> Checked;
            bool binding;

            public void Initialize(View view, string fontToUse, Action<CheckBox> chkd)
            {
                txtZone = view.FindViewById<TextView>(Resource.Id.txtZone);
                ActivityHelper.SetFont(txtZone, fontToUse);
                txtVar2 = view.FindViewById<TextView>(Resource.Id.txtVar2);
                ActivityHelper.SetFont(txtVar2, fontToUse);
                txtVar3 = view.FindViewById<TextView>(Resource.Id.txtVar3);
                ActivityHelper.SetFont(txtVar3, fontToUse);


                box = view.FindViewById<CheckBox>(Resource.Id.cbOption);

                Checked = chkd;

                // The handler is attached once per inflated view, not per Bind. Changes made by
                // Bind itself do not raise the callback.
                box.CheckedChange += new EventHandler<Android.Widget.CompoundButton.CheckedChangeEventArgs>(box_CheckedChange);
            }

            public void Bind(int id, string desc, int? depthStart, int? depthEnd, int? zoneId, string zoneCode, string zoneColor)
            {


                if (zoneId != null)
                {
                    txtZone.Text = zoneCode;
                    // The colour string goes through Color.ParseColor; a null or empty string
                    // gives a white background.
                    if (zoneColor != null && zoneColor != "")
                        txtZone.SetBackgroundColor(Color.ParseColor(zoneColor));
                    else txtZone.SetBackgroundColor(Color.White);

                }
                else
                {
                    txtZone.Text = string.Empty;
                    txtZone.SetBackgroundColor(Color.White);
                }
                txtVar2.Text = desc;
                // Depths of 0 and 6 give 0-6 followed by a double quote; a single missing depth
                // prints as empty, so 0 and null give 0- followed by the quote.
                txtVar3.Text = depthStart.ToString() + "-" + depthEnd.ToString() + '\"';

                // The text is cleared entirely only when both depths are missing.
                if (depthStart == null && depthEnd == null)
                    txtVar3.Text = string.Empty;
                // The flag stays set while Checked is assigned from selectedSoilIds, which is how
                // box_CheckedChange tells these changes apart from a user tap.
                binding = true;
                    if (Mitevex.Core.ViewModel.SoilTestLightViewModel.selectedSoilIds.Contains(id))
                {
                    box.Checked = true;
                }
                else
                {
                    box.Checked = false;
                }
                binding = false;

            }

            void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                // Ignores changes made during Bind; otherwise passes the checkbox to the callback
                // given at Initialize.
                if (binding) return;
                var checkBox = (CheckBox)sender;
                if (Checked != null)
                {
                    Checked(checkBox);
                }
            }
        }
    }
}
