/*
 * Shows fields in an expandable list grouped by DisplayValue2, with one check box per field and a
 * tick icon on each group header. RefreshData builds ItemGroups from the items array and runs once
 * in the constructor; it must run again after items change, since every count, id and view reads
 * ItemGroups. A child's checked state comes from whether the _selected list contains its Id. The
 * adapter never edits that list itself; box changes are reported to the constructor's callback
 * with the check box and the field. Group headers are colored according to the app theme.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using AndroidX.Core.Content;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using Mitevex.Droid.Util;
using Android.Graphics;
using Android.Graphics.Drawables;
using System.Linq.Expressions;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Adaptors
{
    // The adapter for the grouped work order field filter.
    public class WorkOrderFieldFilterAdapter : BaseExpandableListAdapter
    {
        // a place to hold our work order items
        public ISearchable[] items;
        public List<SearchGroupViewModel> ItemGroups;
        // our activity context
        Activity context;
        string FontToUse = "OpenSans-Regular.ttf";
        int textSize;
        public List<int> _selected;
        private Action<CheckBox, ISearchable> ItemWasChecked;

        /// <summary>
        /// The field list is copied into an array, so later changes to the caller's list are not
        /// seen; _selected is kept by reference and read again on each child bind.
        /// </summary>
        public WorkOrderFieldFilterAdapter(Activity context, List<FieldDetailLightViewModel> items, int textSize, List<int> selected, Action<CheckBox, ISearchable> receivedCheck)
        {
            this.context = context;
            this.items = items.ToArray();
            this.textSize = textSize;
            this._selected = selected;
            ItemWasChecked = receivedCheck;
            RefreshData();
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        // return the item id
        public override long GetChildId(int groupPosition, int childPosition)
        {
            // A child's id is its field's Id.
            return ItemGroups[groupPosition].Items[childPosition].Id;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return ItemGroups[groupPosition].Items.Count;
        }

        /// <summary>
        /// Sums the child counts of the first groupCount groups, e.g. groups of 2, 1 and 3 fields
        /// with groupCount 2 give 3; groupCount must not exceed GroupCount.
        /// </summary>
        public int GetAllChildrenCount(int groupCount)
        {
            var count = 0;
            for (int i = 0; i < groupCount; i++)
            {
                count += ItemGroups[i].Items.Count;
            }
            return count;
        } 


        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            ISearchable item = ItemGroups[groupPosition].Items[childPosition];

            ViewHolder holder;
            var view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.NewReportAnswerRow, null);
                holder = new WorkOrderFieldFilterAdapter.ViewHolder();
                holder.Initialize(view, FontToUse, ItemWasChecked, context);
                view.Tag = holder;

                // The tick icons are set only when a row is inflated; a recycled row keeps the
                // ones it already has.
                var orange = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.accent_orange));
                var blue = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.complementary_blue));

                // set up checkbox/download icon pair
                var stateListDrawable = new StateListDrawable();
                var off_drawable = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols.tick_line, 20, blue);
                var on_drawable = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols.tick_check_line, 20, orange);

                // The checked entry comes before the empty state set, which matches every state,
                // so that checked boxes show the orange tick.
                stateListDrawable.AddState(new int[] { Android.Resource.Attribute.StateChecked }, on_drawable);
                stateListDrawable.AddState(new int[] { }, off_drawable);

                var box = view.FindViewById<CheckBox>(Resource.Id.grd_box_agrTask);
                box.SetButtonDrawable(stateListDrawable);

            }

            holder = (ViewHolder)view.Tag;

            // Bind sets the box from _selected, and changing Checked can raise CheckedChange and
            // so call the callback for the bound field.
            holder.Bind(item, _selected);
            // The row's Id follows the field's Id, so a recycled row takes the Id of its new
            // field.
            view.Id = item.Id;
            return view;
        }

        private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (ItemWasChecked != null)
                ItemWasChecked((CheckBox)sender, null);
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
            SearchGroupViewModel item = ItemGroups[groupPosition];
            // A new header row is inflated on each call; convertView is not reused.
            view = context.LayoutInflater.Inflate(Resource.Layout.SearchPacker2GroupListRow, null);
            var desc1 = view.FindViewById<TextView>(Resource.Id.txt_var1);
            var group_layout = view.FindViewById<LinearLayout>(Resource.Id.p2G_layoutGroup);
            // The layout has both a group and an item section, and headers show only the group
            // section.
            view.FindViewById<LinearLayout>(Resource.Id.p2G_layoutItem).Visibility = ViewStates.Gone;
            group_layout.Visibility = ViewStates.Visible;
            var box = view.FindViewById<CheckBox>(Resource.Id.grd_box_agrTask);
            var blue = new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.comp_dark_blue));


            // set up checkbox/download icon pair
            var stateListDrawable = new StateListDrawable();
            var off_drawable = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols.tick_line, 20, blue);
            // Unlike child rows, both tick states of a header use the same dark blue.
            var on_drawable = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols.tick_check_line, 20, blue);

            stateListDrawable.AddState(new int[] { Android.Resource.Attribute.StateChecked }, on_drawable);
            stateListDrawable.AddState(new int[] { }, off_drawable);

            box.SetButtonDrawable(stateListDrawable);

            // The 52 pixel left margin is applied only when the box has LinearLayout parameters.
            var param = (box.LayoutParameters as LinearLayout.LayoutParams);
            if (param != null)
            {
                param.LeftMargin = 52;
                box.LayoutParameters = param;
            }

            try
            {
                // The Mitevex theme gets a dark row with dark blue text; any other theme gets a
                // light row with dark text.
                if (AppTheme.Instance.IsMitevexTheme == true)
                {
                    view.SetBackgroundResource(Resource.Color.ListRowDarkBackground);
                    desc1.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.comp_dark_blue))); //dark blue
                }
                else
                {
                    view.SetBackgroundResource(Resource.Color.ListRowLightBackground);
                    desc1.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.ListRowDarkBackground))); // dark
                }

                desc1.Text = item.Title;
                ActivityHelper.SetFont(desc1, FontToUse);


                return view;
            }
            catch (Exception)
            {
                // If styling throws, no header view is returned.
                return null;
            }
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override int GroupCount
        {
            get
            {
                return ItemGroups.Count;

            }
        }

        public override bool HasStableIds
        {
            get { return true; }
        }

        public void RefreshData()
        {
            //will go through and add all the unique entries to a group, then add all the items to the group.
            ItemGroups = new List<SearchGroupViewModel>();
            // Groups are created once per distinct DisplayValue2, in order of first appearance,
            // e.g. fields with "North", "South", "North" give a North group with two fields and a
            // South group with one.
            foreach (var item in items.Select(x => x.DisplayValue2).Distinct().ToList())
            {
                ItemGroups.Add(new SearchGroupViewModel(item));
            }

            foreach (var item in items)
            {
                for (var i = 0; i < ItemGroups.Count; i += 1)
                {
                    // Each field goes into the first group whose Title equals its DisplayValue2;
                    // the break stops it from being added twice.
                    if (item.DisplayValue2 == ItemGroups[i].Title)
                    {
                        ItemGroups[i].Items.Add(item);
                        break;
                    }
                }
            }
        }


        class ViewHolder : Java.Lang.Object
        {
            TextView txtVar2;
            TextView txtVar3;
            CheckBox box;
            Action<CheckBox, ISearchable> Checked;
            ISearchable item;

            public void Initialize(View view, string fontToUse, Action<CheckBox, ISearchable> chkd, Activity activity)
            {
                txtVar2 = view.FindViewById<TextView>(Resource.Id.txt_var2);
                ActivityHelper.SetFont(txtVar2, fontToUse);
                txtVar3 = view.FindViewById<TextView>(Resource.Id.txt_var3);
                ActivityHelper.SetFont(txtVar3, fontToUse);
                txtVar3.Visibility = ViewStates.Gone;

                box = view.FindViewById<CheckBox>(Resource.Id.grd_box_agrTask);
                // Child rows show the p2G_layoutGroup section and hide p2I_layoutGroup.
                var itemLayout = view.FindViewById<LinearLayout>(Resource.Id.p2G_layoutGroup);
                view.FindViewById<LinearLayout>(Resource.Id.p2I_layoutGroup).Visibility = ViewStates.Gone;
                itemLayout.Visibility = ViewStates.Visible;



                Checked = chkd;
                box.CheckedChange += box_CheckedChange;
            }

            public void Bind(ISearchable item, List<int> selected)
            {
                // item is set before Checked changes because the handler passes it to the
                // callback.
                this.item = item;
                txtVar2.Text = item.DisplayValue1;

                // The box is checked only when selected contains the field's Id, so the selection
                // is kept by Id and not by row position.
                if (selected.Contains(item.Id))
                    box.Checked = true;
                else
                    box.Checked = false;
            }

            /// <summary>
            /// Reports the box and the bound field without changing any selection state; updating
            /// _selected is left to the callback.
            /// </summary>
            private void box_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                if (Checked != null)
                    Checked((CheckBox)sender, item);
            }
        }
    }
}
