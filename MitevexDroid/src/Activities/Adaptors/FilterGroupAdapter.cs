using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// A filter screen's expandable list of groups (filter_group_row: a title and a checkbox) of
    /// checkable rows (filter_child_row). A row's filterCheckbox is checked when its item is
    /// selected, a group's when all its items are; a change of a row's checkbox is reported with its
    /// item. The filters say what an item's name, id and selection are.
    /// </summary>
    public abstract class FilterGroupAdapter<T> : BaseExpandableListAdapter where T : class
    {
        /// <summary>
        /// A group of the filter: its title and its items.
        /// </summary>
        public class FilterGroup
        {
            public string Title { get; set; }
            public List<T> Items { get; set; }
        }

        public List<FilterGroup> ItemGroups = new List<FilterGroup>();
        protected readonly Activity context;
        private readonly int? textSize;
        private readonly Action<CheckBox, T> itemChecked;

        protected FilterGroupAdapter(Activity context, int? textSize, Action<CheckBox, T> itemChecked)
        {
            this.context = context;
            this.textSize = textSize;
            this.itemChecked = itemChecked;
        }

        protected abstract string NameOf(T item);

        protected abstract long IdOf(T item);

        protected abstract bool IsSelected(int groupPosition, T item);

        public override int GroupCount
        {
            get { return ItemGroups.Count; }
        }

        public override bool HasStableIds
        {
            get { return true; }
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return ItemGroups[groupPosition].Items.Count;
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return IdOf(ItemGroups[groupPosition].Items[childPosition]);
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.filter_group_row, null);
            var group = ItemGroups[groupPosition];

            var title = view.FindViewById<TextView>(Resource.Id.txtFilterGroupTitle);
            if (textSize != null)
            {
                title.TextSize = textSize.Value;
            }
            title.Text = group.Title;
            // The group's box follows its rows; the screen flips it when the group is tapped.
            view.FindViewById<CheckBox>(Resource.Id.filterCheckbox).Checked = group.Items.Count > 0 && group.Items.All(x => IsSelected(groupPosition, x));

            return view;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var view = convertView;
            CheckableRowViewHolder<T> holder;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.filter_child_row, null);
                holder = new CheckableRowViewHolder<T>(view, Resource.Id.filterCheckbox, Resource.Id.txtFilterName, itemChecked, textSize);
                view.Tag = holder;
            }
            else
            {
                holder = (CheckableRowViewHolder<T>)view.Tag;
            }

            var item = ItemGroups[groupPosition].Items[childPosition];
            holder.Bind(item, NameOf(item), IsSelected(groupPosition, item));
            return view;
        }
    }
}
