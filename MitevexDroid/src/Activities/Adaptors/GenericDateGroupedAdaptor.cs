/*
 * Builds ItemGroups from the items once, in the constructor. Every count, id and row is then
 * served from those groups, never from items directly. A subclass can call Group again with a
 * narrower set, which replaces ItemGroups wholesale. Each row's check box carries its group and
 * child position in its Tag, and one shared handler turns that back into an item for
 * ItemWasChecked. GroupTitle is the hook for changing header text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Searchable items grouped by the day of their SearchDate, newest day first (items without a
    /// date last): the group header is the day, a row shows DisplayValue1 and DisplayValue2.
    /// With showCheckBoxes each row has a check box whose changes go to ItemWasChecked.
    /// </summary>
    public class GenericDateGroupedAdaptor : BaseExpandableListAdapter
    {
        /// <summary>
        /// Kept as given, with null turned into an empty array. Group reads only the set passed to
        /// it, so changing this field alone changes nothing on screen.
        /// </summary>
        public ISearchable[] items;
        /// <summary>
        /// Each Group call replaces this with a new list, and all positions used by the views index
        /// into it.
        /// </summary>
        public List<SearchGroupViewModel> ItemGroups = new List<SearchGroupViewModel>();
        /// <summary>
        /// Public, so it can be replaced after construction. The handler reads it at the moment of
        /// each change, and when it is null the change is dropped.
        /// </summary>
        public Action<CheckBox, ISearchable> ItemWasChecked;

        protected readonly Activity context;
        private readonly bool showCheckBoxes;

        public GenericDateGroupedAdaptor(Activity context, ISearchable[] items, Action<CheckBox, ISearchable> itemWasChecked, bool showCheckBoxes)
        {
            this.context = context;
            this.items = items ?? new ISearchable[0];
            ItemWasChecked = itemWasChecked;
            this.showCheckBoxes = showCheckBoxes;
            Group(this.items);
        }

        /// <summary>
        /// The title of the group of a date.
        /// </summary>
        protected virtual string GroupTitle(DateTime? date)
        {
            // Uses the current culture's long date pattern. The group of items without a date gets
            // an empty title.
            return date.HasValue ? date.Value.Date.ToString("D") : string.Empty;
        }

        protected void Group(IEnumerable<ISearchable> shown)
        {
            ItemGroups = new List<SearchGroupViewModel>();
            // The key is the calendar day, or null when there is no SearchDate. Ordering by
            // HasValue descending puts dated days before the null group, and the days then run
            // newest first. For example, items on 3 and 5 March plus one undated item give 5
            // March, then 3 March, then the untitled group.
            foreach (var day in shown.GroupBy(x => x.SearchDate?.Date).OrderByDescending(x => x.Key.HasValue).ThenByDescending(x => x.Key))
            {
                var group = new SearchGroupViewModel(GroupTitle(day.Key));
                // Within a day, later times come first, and equal times are ordered by
                // DisplayValue1.
                foreach (var item in day.OrderByDescending(x => x.SearchDate).ThenBy(x => x.DisplayValue1))
                {
                    group.Items.Add(item);
                }
                ItemGroups.Add(group);
            }
        }

        public override int GroupCount => ItemGroups.Count;

        /// <summary>
        /// Group ids are positions, which change whenever the groups are rebuilt.
        /// </summary>
        public override bool HasStableIds => false;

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
            // A child's id is the item's own Id, not its position.
            return ItemGroups[groupPosition].Items[childPosition].Id;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.GenericDateGroupedHeader, null);
            view.FindViewById<TextView>(Resource.Id.txtGenericDateGroupedHeader).Text = ItemGroups[groupPosition].Title;
            return view;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.GenericDateGroupedItem, null);
            var item = ItemGroups[groupPosition].Items[childPosition];
            view.FindViewById<TextView>(Resource.Id.txtGenericDateGroupedMain).Text = item.DisplayValue1;
            var txtSub = view.FindViewById<TextView>(Resource.Id.txtGenericDateGroupedSub);
            txtSub.Text = item.DisplayValue2;
            // An empty second value hides its text view, so the row shrinks to a single line.
            txtSub.Visibility = string.IsNullOrEmpty(item.DisplayValue2) ? ViewStates.Gone : ViewStates.Visible;

            var checkBox = view.FindViewById<CheckBox>(Resource.Id.cbGenericDateGrouped);
            checkBox.Visibility = showCheckBoxes ? ViewStates.Visible : ViewStates.Gone;
            // A reused view can move to another group and child, so the box stores its current
            // position as text, such as "2,5", which the handler parses back.
            checkBox.Tag = groupPosition + "," + childPosition;
            // Removing the handler before adding it keeps a reused view at one subscription, so
            // each change calls the handler exactly once.
            checkBox.CheckedChange -= CheckBox_CheckedChange;
            checkBox.CheckedChange += CheckBox_CheckedChange;
            return view;
        }

        private void CheckBox_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var position = ((View)sender).Tag.ToString().Split(',');
            // Positions index the current ItemGroups, so the item is resolved when the box
            // changes, not when the row was drawn.
            var item = ItemGroups[int.Parse(position[0])].Items[int.Parse(position[1])];
            ItemWasChecked?.Invoke((CheckBox)sender, item);
        }
    }
}
