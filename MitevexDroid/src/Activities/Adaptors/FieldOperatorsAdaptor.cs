/*
 * Shows operators in an expandable list. Each group is a header with an optional checkbox, and
 * each child is an operator's full name with a checkbox. Groups maps group id to name, and
 * GroupedItems maps a name to that group's operators. Both are read by position with ElementAt, so
 * a group position must mean the same entry in each. Child and group views are inflated fresh on
 * every call. Checkbox Tags carry positions that the handlers turn back into a group id and a
 * FarmContactId for the caller's callbacks. selectedGroupIds lets the caller pre-check group
 * boxes.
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
using Mitevex.Core.DataModel;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class FieldOperatorsAdaptor : BaseExpandableListAdapter
    {
        private Activity context;
        /// <summary>
        /// Receives the checkbox and the group id from Groups.
        /// </summary>
        private Action<CheckBox, int> GroupChecked;
        /// <summary>
        /// Receives the checkbox, the group id and the operator's FarmContactId.
        /// </summary>
        private Action<CheckBox, int, int> ItemChecked;
        private String FontToUse;

        /// <summary>
        /// GroupCount and all child lookups use this dictionary's entry order.
        /// </summary>
        public Dictionary<String, List<OperatorGroupModel>> GroupedItems = new Dictionary<String, List<OperatorGroupModel>>();
        private Dictionary<int, String> Groups = new Dictionary<int, String>();
        /// <summary>
        /// Group ids whose header checkbox is checked each time the header is drawn.
        /// </summary>
        public List<int> selectedGroupIds = new List<int>();

        public FieldOperatorsAdaptor(Activity context, Dictionary<int, String> Groups, Dictionary<String, List<OperatorGroupModel>> GroupItems, Action<CheckBox, int> GroupChecked, Action<CheckBox, int, int> ItemChecked)
        {
            FontToUse = "OpenSans-Regular.ttf";
            this.context = context;
            this.GroupedItems = GroupItems;
            this.GroupChecked = GroupChecked;
            this.ItemChecked = ItemChecked;
            this.Groups = Groups;
        }

        public override int GroupCount
        {
            get { return GroupedItems.Count; }
        }

        /// <summary>
        /// True because ids come from the data: group ids from Groups keys and child ids from
        /// FarmContactId.
        /// </summary>
        public override bool HasStableIds
        {
            get { return true; }
        }

        /// <summary>
        /// Returns no data object; the views read GroupedItems directly.
        /// </summary>
        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }
        public override long GetChildId(int groupPosition, int childPosition)
        {
            // ElementAt walks the dictionary from its start on every call, so the cost grows with
            // the position.
            var myOperatorGroup = GroupedItems.ElementAt(groupPosition).Value.ElementAt(childPosition);
            return myOperatorGroup.FarmContactId;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return GroupedItems.ElementAt(groupPosition).Value.Count;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var myOperatorGroup = GroupedItems.ElementAt(groupPosition).Value.ElementAt(childPosition);
            // convertView is ignored, so every call builds a new row and a new checkbox.
            View child = context.LayoutInflater.Inflate(Resource.Layout.group_item_layout, null);
            TextView tv = child.FindViewById<TextView>(Resource.Id.txtVar2);
            ActivityHelper.SetFont(tv, FontToUse);
            tv.Text = myOperatorGroup.FirstName + " " + myOperatorGroup.LastName;
            child.FindViewById<TextView>(Resource.Id.txtVar3).Visibility = ViewStates.Gone;
            CheckBox box = child.FindViewById<CheckBox>(Resource.Id.checkbox);
            // Stores the position pair as text, for example "2,0", which ItemCheckBoxChange splits
            // back into group 2 and child 0.
            box.Tag = groupPosition.ToString() + "," + childPosition.ToString();
            // Removing before adding keeps a single subscription on this box.
            box.CheckedChange -= ItemCheckBoxChange;
            box.CheckedChange += ItemCheckBoxChange;
            box.Clickable = true;
            // Only ever checks the box. If the box was not already checked, this raises
            // ItemCheckBoxChange, which reports the operator to the caller.
            if (myOperatorGroup.IsSelected)
            {
                box.Checked = true;
            }
            return child;
        }

        private void ItemCheckBoxChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            String[] tags = ((String)((CheckBox)sender).Tag).Split(',');
            var groupPos = Int32.Parse(tags[0]);
            var childPos = Int32.Parse(tags[1]);
            var myOperatorGroup = GroupedItems.ElementAt(Int32.Parse(tags[0])).Value.ElementAt(Int32.Parse(tags[1]));

            if (ItemChecked != null)
            {
                // The group id comes from Groups at the same position that picked the operator in
                // GroupedItems.
                ItemChecked((CheckBox)sender, Groups.ElementAt(groupPos).Key, myOperatorGroup.FarmContactId);
            }
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }
        public override long GetGroupId(int groupPosition)
        {
            return Groups.ElementAt(groupPosition).Key;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            View v = convertView;
            var operatorGroup = Groups.ElementAt(groupPosition);

            // The header is always inflated fresh, whatever convertView holds.
            v = context.LayoutInflater.Inflate(Resource.Layout.header_layout, null);
            TextView groupName = v.FindViewById<TextView>(Resource.Id.txtVar1);

            CheckBox groupBox = v.FindViewById<CheckBox>(Resource.Id.checkbox);
            groupBox.Visibility = ViewStates.Gone;
            // The group checkbox is shown only when a session task exists and is not IsBrimeto.
            // Otherwise it stays Gone.
            if (Core.ViewModel.ViewModelBag.CurrentSessionTask != null)
            {
                if (!Core.ViewModel.ViewModelBag.CurrentSessionTask.IsBrimeto)
                {
                    groupBox.Visibility = ViewStates.Visible;
                    groupBox.Tag = groupPosition;
                    groupBox.Clickable = true;
                    groupBox.CheckedChange -= GroupCheckChanged;
                    groupBox.CheckedChange += GroupCheckChanged;
                }
            }

            // These steps run for every group, whether or not the box was made visible above.
            groupBox.Tag = groupPosition;
            groupBox.Clickable = true;
            groupBox.CheckedChange -= GroupCheckChanged;
            groupBox.CheckedChange += GroupCheckChanged;
            // If any step below throws, the method returns null instead of a header view.
            try
            {
                if (Braverix.CoreUi.AppTheme.Instance.IsMitevexTheme)
                {
                    v.SetBackgroundResource(Resource.Color.AC_PrimaryColor);
                    groupName.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.backgroundColor)));
                }
                else
                {
                    v.SetBackgroundResource(Resource.Color.AC_TileColor);
                    groupName.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.AC_PrimaryColor)));
                }
                groupName.Text = operatorGroup.Value;
                ActivityHelper.SetFont(groupName, FontToUse);

                // Setting Checked here raises GroupCheckChanged if the box was not already
                // checked.
                if (selectedGroupIds.Contains(operatorGroup.Key))
                {
                    groupBox.Checked = true;
                }

                return v;
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// Turns the position in the checkbox Tag back into the group id from Groups and passes it
        /// to GroupChecked.
        /// </summary>
        private void GroupCheckChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            int groupPos = Int32.Parse((string)((CheckBox)sender).Tag);
            var operatorGroup = Groups.ElementAt(groupPos);
            if (GroupChecked != null)
            {
                GroupChecked(sender as CheckBox, operatorGroup.Key);
            }
        }

        /// <summary>
        /// Every operator row can be selected.
        /// </summary>
        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }
    }
}
