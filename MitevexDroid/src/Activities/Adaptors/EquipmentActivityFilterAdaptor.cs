/*
 * Feeds an expandable filter list whose group headers come from Groups and whose rows come from
 * GroupedItems, both read by position with ElementAt, so the two dictionaries must list their
 * groups in the same order. Any group whose display value is "Seed" shows one child that is a
 * whole nested list, driven by a second instance of this adaptor built from SecondLevelGroups and
 * SecondLevelGroupItems. Checkbox changes on rows and headers are passed to the ItemChecked and
 * GroupChecked callbacks, and child clicks in the nested list go to SecondLevelItemClicked.
 * selectedItemIds decides which boxes start checked each time a view is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class EquipmentActivityFilterAdaptor : BaseExpandableListAdapter, ExpandableListView.IOnChildClickListener
    {
        /// <summary>
        /// Applied through ActivityHelper.SetFont to both header and row text.
        /// </summary>
        public string FontToUse = "OpenSans-Regular.ttf";
        private Activity context;

        /// <summary>
        /// Receives the row checkbox and the clicked child's id as a string; raised from
        /// OnChildClick of the nested list.
        /// </summary>
        private Action<CheckBox, string> SecondLevelItemClicked;
        /// <summary>
        /// Receives the header checkbox, the group key and a display label that carries the client
        /// prefix in field-filter mode.
        /// </summary>
        private Action<CheckBox, string, string> GroupChecked;
        /// <summary>
        /// Receives the row checkbox, the item key and a label; see ItemCheckBoxChange for how the
        /// label is built.
        /// </summary>
        private Action<CheckBox, string, string> ItemChecked;
        /// <summary>
        /// Child keys and group keys are compared against this list; the adaptor reads it but never
        /// adds or removes entries.
        /// </summary>
        private List<string> selectedItemIds;
        /// <summary>
        /// Second-level group id to display value; the i-th entry pairs with
        /// SecondLevelGroupItems[0][i].
        /// </summary>
        private Dictionary<string, string> SecondLevelGroups;
        /// <summary>
        /// Only the first inner list is read; each of its dictionaries maps item id to display
        /// value for one second-level group.
        /// </summary>
        private List<List<Dictionary<string, string>>> SecondLevelGroupItems;

        /// <summary>
        /// Group key to (item key to display value). Item keys must parse as Int64 because
        /// GetChildId parses them.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> GroupedItems = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Group key to display value; keys must parse as Int64 for GetGroupId.
        /// </summary>
        private Dictionary<string, string> Groups = new Dictionary<string, string>();

        // Second level expandable list variables
        private ExpandableListView MaterialSecondLevelListView;
        /// <summary>
        /// Rebuilt, together with MaterialSecondLevelListView, on every call that renders a "Seed"
        /// child.
        /// </summary>
        private EquipmentActivityFilterAdaptor MaterialSecondLevelAdaptor;
        /// <summary>
        /// Set only for nested adaptors; gives their headers the transparent background in
        /// GetGroupView.
        /// </summary>
        private bool isSecondLevel;
        /// <summary>
        /// True whenever a clientName is supplied; shows header checkboxes and prefixes callback
        /// labels with the client name.
        /// </summary>
        private bool isFieldFilter;
        private string clientName;

        // Keep the track of expanded/collapsed groups
        private List<int> expandedGropuIndices = new List<int>();

        /// <summary>
        /// Stays true for the nine-argument constructor and is cleared by the one taking
        /// second-level data; controls the left indents and the header's left checkbox layout.
        /// </summary>
        private bool ShouldShowLeftSelection = true;

        /// <summary>
        /// Top-level constructor that also carries the nested "Seed" data; it gives no clientName,
        /// so isFieldFilter stays false.
        /// </summary>
        public EquipmentActivityFilterAdaptor(Activity context, Dictionary<string, string> Groups, Dictionary<string, Dictionary<string, string>> GroupItems, Action<CheckBox, string, string> GroupChecked, Action<CheckBox, string, string> ItemChecked, Action<CheckBox, string> SecondLevelItemClicked, List<string> selectedItemIds, Dictionary<string, string> SecondLevelGroups, List<List<Dictionary<string, string>>> SecondLevelGroupItems) : base()
        {
            this.context = context;
            this.GroupedItems = GroupItems;
            this.GroupChecked = GroupChecked;
            this.SecondLevelItemClicked = SecondLevelItemClicked;
            this.ItemChecked = ItemChecked;
            this.selectedItemIds = selectedItemIds;
            this.Groups = Groups;

            this.SecondLevelGroups = SecondLevelGroups;
            this.SecondLevelGroupItems = SecondLevelGroupItems;
            ShouldShowLeftSelection = false;
        }

        /// <summary>
        /// Used for nested lists (isSecondLevel true) and for field filters, where a non-null
        /// clientName turns on header checkboxes.
        /// </summary>
        public EquipmentActivityFilterAdaptor(Activity context, Dictionary<string, string> Groups, Dictionary<string, Dictionary<string, string>> GroupItems, Action<CheckBox, string, string> GroupChecked, Action<CheckBox, string, string> ItemChecked, Action<CheckBox, string> SecondLevelItemClicked, List<string> selectedItemIds, bool isSecondLevel, string clientName = null) : base()
        {
            this.context = context;
            this.GroupedItems = GroupItems;
            this.GroupChecked = GroupChecked;
            this.SecondLevelItemClicked = SecondLevelItemClicked;
            this.ItemChecked = ItemChecked;
            this.selectedItemIds = selectedItemIds;
            this.Groups = Groups;
            this.isSecondLevel = isSecondLevel;
            this.clientName = clientName;
            this.isFieldFilter = clientName != null;
        }

        /// <summary>
        /// Returns no object; rows are always looked up by position in GroupedItems instead.
        /// </summary>
        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // The stored key is parsed, e.g. "42" gives 42; a key that is not a number throws
            // FormatException.
            return Int64.Parse(GroupedItems.ElementAt(groupPosition).Value.ElementAt(childPosition).Key);
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return GroupedItems.ElementAt(groupPosition).Value.Count;
        }

        /// <summary>
        /// Ignores convertView and builds a new view on every call, so no state carries over from a
        /// recycled row.
        /// </summary>
        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var cellItem = GroupedItems.ElementAt(groupPosition).Value.ElementAt(childPosition);
            var cellKey = cellItem.Key;
            var cellValue = cellItem.Value;

            var groupName = GroupedItems.ElementAt(groupPosition).Key;
            // The name comes from GroupedItems but the value from Groups, which only match while
            // both keep the same order.
            var groupValue = Groups.ElementAt(groupPosition).Value;

            View view = null;
            TextView txtName;

            // A "Seed" group's child becomes a nested list instead of a checkbox row.
            if (groupValue == "Seed")
            {
                MaterialSecondLevelListView = new SecondLevelExpandableListView(context);

                var secondLevelGroupedItems = new Dictionary<string, Dictionary<string, string>>();
                // Second-level items are keyed by group display value, sorted by item value; two
                // groups with the same display value make Add throw.
                for (int i = 0; i < SecondLevelGroups.Count; i++)
                {
                    var sortedItems = SecondLevelGroupItems[0][i].OrderBy(x => x.Value).ToDictionary(entry => entry.Key, entry => entry.Value);
                    secondLevelGroupedItems.Add(SecondLevelGroups.ElementAt(i).Value, sortedItems);
                }
                // Groups are sorted by value and items by key, which is the same text, so position
                // i means the same group in both, e.g. values Wheat and Corn both end up as Corn,
                // Wheat.
                var sortedSecondLevelGroups = SecondLevelGroups.OrderBy(x => x.Value).ToDictionary(entry => entry.Key, entry => entry.Value);
                secondLevelGroupedItems = secondLevelGroupedItems.OrderBy(x => x.Key).ToDictionary(entry => entry.Key, entry => entry.Value);

                // Shares callbacks and the selection list with the outer adaptor; no clientName is
                // passed, so nested headers get no checkbox.
                MaterialSecondLevelAdaptor = new EquipmentActivityFilterAdaptor(context, sortedSecondLevelGroups, secondLevelGroupedItems, GroupChecked, ItemChecked, SecondLevelItemClicked, selectedItemIds, true);
                MaterialSecondLevelListView.SetAdapter(MaterialSecondLevelAdaptor);
                // expandedGropuIndices lives on the outer adaptor, so nested expansion state
                // survives the rebuild of the nested list.
                MaterialSecondLevelListView.GroupCollapse += (sender, args) =>
                {
                    if (expandedGropuIndices.Contains(args.GroupPosition))
                    {
                        expandedGropuIndices.Remove(args.GroupPosition);
                    }
                };
                MaterialSecondLevelListView.GroupExpand += (sender, args) =>
                {
                    if (!expandedGropuIndices.Contains(args.GroupPosition))
                    {
                        expandedGropuIndices.Add(args.GroupPosition);
                    }
                };
                BitmapUtils.SetExpandableGroupIndicator(context, MaterialSecondLevelListView, Resource.Drawable.arrow, true);

                ActivityHelper.SetExpandableListViewIndicatorBounds(context, MaterialSecondLevelListView);

                // Expand previously expanded groups.
                for (int i = 0; i < MaterialSecondLevelListView.ExpandableListAdapter.GroupCount; i++)
                {
                    // Restores expansion recorded before this rebuild.
                    if (expandedGropuIndices.Contains(i))
                    {
                        MaterialSecondLevelListView.ExpandGroup(i);
                    }
                }

                // Expand the group that holds the selected item.
                if (selectedItemIds != null && selectedItemIds.Count > 0)
                {
                    // Only the first selected id is looked up; every nested group holding it is
                    // expanded.
                    for (int i = 0; i < secondLevelGroupedItems.Count; i++)
                    {
                        if (secondLevelGroupedItems.ElementAt(i).Value.Keys.Contains(selectedItemIds[0]))
                        {
                            MaterialSecondLevelListView.ExpandGroup(i);
                        }
                    }
                }

                // The outer adaptor handles nested child clicks, so OnChildClick receives ids from
                // the nested adaptor's GetChildId.
                MaterialSecondLevelListView.SetOnChildClickListener(this);
                var attrs = new int[] { Resource.Attribute.dividerVertical };
                // The divider is the theme's dividerVertical drawable.
                Drawable drawable = context.ObtainStyledAttributes(attrs).GetDrawable(0);

                MaterialSecondLevelListView.SetChildDivider(drawable);
                view = MaterialSecondLevelListView;
            }
            else
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.field_item, null);

                LinearLayout leftCheckBoxLayout = view.FindViewById<LinearLayout>(Resource.Id.tv_field_LinearLayout);
                LinearLayout leftLogoLayout = view.FindViewById<LinearLayout>(Resource.Id.logoImageViewLayout);
                // Rows show a checkbox and never the logo.
                leftLogoLayout.Visibility = Android.Views.ViewStates.Gone;
                leftCheckBoxLayout.Visibility = Android.Views.ViewStates.Visible;

                var fieldCheckBox = view.FindViewById<CheckBox>(Resource.Id.fieldCheckBox);

                LinearLayout.LayoutParams checkBoxLayoutParam = fieldCheckBox.LayoutParameters as LinearLayout.LayoutParams;
                // The 110 indent applies only when ShouldShowLeftSelection is set; the edited
                // checkbox parameters are then given to the surrounding layout as well.
                if (checkBoxLayoutParam != null && this.ShouldShowLeftSelection)
                {
                    checkBoxLayoutParam.LeftMargin = 110;
                    leftCheckBoxLayout.LayoutParameters = checkBoxLayoutParam;
                }

                txtName = view.FindViewById<TextView>(Resource.Id.txt_name);
                ActivityHelper.SetFont(txtName, FontToUse);
                txtName.Text = cellValue;
                var txtArea = view.FindViewById<TextView>(Resource.Id.txt_area);
                txtArea.Visibility = ViewStates.Gone;
                // Stores "group,child", e.g. "2,5", which ItemCheckBoxChange splits back into
                // positions.
                fieldCheckBox.Tag = groupPosition.ToString() + "," + childPosition.ToString();

                // Removing before adding keeps the handler attached once.
                fieldCheckBox.CheckedChange -= ItemCheckBoxChange;
                fieldCheckBox.CheckedChange += ItemCheckBoxChange;

                // Checked and default states get separate icons in the brand colours.
                StateListDrawable res = new StateListDrawable();
                Drawable drawableChecked = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols.EquipmentCheckboxChecked, 20, new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.brand_medium_blue)));
                var drawableUnchecked = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols.EquipmentCheckboxBorderTwo, 20, new Android.Graphics.Color(ContextCompat.GetColor(context, Resource.Color.brand_navy_blue_three)));
                res.AddState(new[] { Android.Resource.Attribute.StateChecked }, drawableChecked);
                res.AddState(new int[] { }, drawableUnchecked);

                fieldCheckBox.SetButtonDrawable(res);

                // Because the handler is already attached, checking a selected item here raises
                // ItemChecked while the row is being built.
                if (selectedItemIds.Contains(cellKey))
                {
                    fieldCheckBox.Checked = true;
                }
            }
            return view;
        }

        /// <summary>
        /// Reads positions from the tag and reports the item; in field-filter mode the label is
        /// client-group-item, e.g. "North-Spray-Boom A".
        /// </summary>
        private void ItemCheckBoxChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var tag = ((CheckBox)sender).Tag.ToString().Split(',');
            var groupPosition = int.Parse(tag[0]);
            var childPosition = int.Parse(tag[1]);
            var item = GroupedItems.ElementAt(groupPosition).Value.ElementAt(childPosition);
            if (ItemChecked != null)
            {
                if (isFieldFilter)
                {
                    ItemChecked(((CheckBox)sender), item.Key, clientName + "-" + Groups.ElementAt(groupPosition).Value + "-" + item.Value);
                }
                else
                    ItemChecked(((CheckBox)sender), item.Key, item.Value);
            }
        }

        /// <summary>
        /// Returns no object; headers are read from Groups by position.
        /// </summary>
        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return Int64.Parse(Groups.ElementAt(groupPosition).Key);
        }

        /// <summary>
        /// Reuses convertView; the left checkbox drawables are set only when a header is first
        /// inflated.
        /// </summary>
        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var groupItem = Groups.ElementAt(groupPosition);
            var indicatorSelectedColor = new Color(ContextCompat.GetColor(context, Resource.Color.brand_medium_blue));
            // Non-Mitevex themes use brand_med_blue for the indicator and checkbox icons.
            if (!Braverix.CoreUi.AppTheme.Instance.IsMitevexTheme)
            {
                indicatorSelectedColor = new Color(ContextCompat.GetColor(context, Resource.Color.brand_med_blue));
            }
            if (convertView == null)
            {
                convertView = context.LayoutInflater.Inflate(Resource.Layout.field_group_header, null);
                if (ShouldShowLeftSelection)
                {
                    //Allocate new checkbox for left side
                    var fieldCheckBox = convertView.FindViewById<CheckBox>(Resource.Id.expandFieldCheckBox);

                    var res = new StateListDrawable();
                    var drawableChecked = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols.EquipmentCheckboxChecked, 20, indicatorSelectedColor);
                    var drawableUnchecked = ActivityHelper.GetImageDrawable(context, TabsFontIconSymbols.EquipmentCheckboxBorderTwo, 20, indicatorSelectedColor);
                    res.AddState(new[] { Android.Resource.Attribute.StateChecked }, drawableChecked);
                    res.AddState(new int[] { }, drawableUnchecked);

                    fieldCheckBox.SetButtonDrawable(res);
                }
            }

            var txtName = convertView.FindViewById<TextView>(Resource.Id.txt_name);
            var tv_LinearLayout = convertView.FindViewById<LinearLayout>(Resource.Id.tv_LinearLayout);
            var iv_LinearLayout = convertView.FindViewById<LinearLayout>(Resource.Id.iv_LinearLayout);
            iv_LinearLayout.Visibility = Android.Views.ViewStates.Gone;

            var checkBox = convertView.FindViewById<CheckBox>(Resource.Id.expandFieldCheckBox);
            var imgView = convertView.FindViewById<ImageView>(Resource.Id.iv_group);
            imgView.Visibility = ViewStates.Visible;
            // Shows ChevronRight when the group is expanded and ChevronDown when collapsed.
            Drawable drawable = ActivityHelper.GetImageDrawable(context, isExpanded ? TabsFontIconSymbols.ChevronRight : TabsFontIconSymbols.ChevronDown, 32, indicatorSelectedColor);

            imgView.SetBackgroundDrawable(drawable);
            if (ShouldShowLeftSelection)
            {
                tv_LinearLayout.Visibility = ViewStates.Visible;
                LinearLayout.LayoutParams checkImageViewParam = imgView.LayoutParameters as LinearLayout.LayoutParams;
                if (checkImageViewParam != null)
                {
                    checkImageViewParam.LeftMargin = 120;
                    imgView.LayoutParameters = checkImageViewParam;
                }
            }
            else
                tv_LinearLayout.Visibility = ViewStates.Gone;

            // Header checkbox stays hidden unless a clientName was given.
            checkBox.Visibility = ViewStates.Gone;
            if (isFieldFilter)
            {
                checkBox.Visibility = ViewStates.Visible;
                // The group position is parsed back by GroupCheckChanged.
                checkBox.Tag = groupPosition;
                checkBox.Clickable = true;
                // The handler is detached while a recycled box is cleared, so unchecking an
                // unselected group raises no GroupChecked.
                checkBox.CheckedChange -= GroupCheckChanged;
                if (!selectedItemIds.Contains(groupItem.Key))
                {
                    checkBox.Checked = false;
                }
                checkBox.CheckedChange += GroupCheckChanged;
                // The group box is cleared above while detached from the handler, and set to
                // checked here when selected.
                if (selectedItemIds.Contains(groupItem.Key))
                {
                    checkBox.Checked = true;
                }
            }

            // Any failure while styling drops to the empty catch, and the header is returned as
            // null.
            try
            {
                if (Braverix.CoreUi.AppTheme.Instance.IsMitevexTheme)
                {
                    convertView.SetBackgroundResource(Resource.Color.brand_navy_blue);
                    txtName.SetTextColor(new Color(ContextCompat.GetColor(context, Resource.Color.brand_medium_blue)));
                }
                else
                {
                    convertView.SetBackgroundResource(Resource.Color.brand_med_blue);
                    txtName.SetTextColor(new Color(ContextCompat.GetColor(context, Resource.Color.brand_navy_blue)));
                }

                txtName.Text = (groupItem.Value);
                ActivityHelper.SetFont(txtName, FontToUse);

                // Nested headers override the theme background with the transparent blue.
                if (isSecondLevel)
                {
                    convertView.SetBackgroundColor(new Color(ContextCompat.GetColor(context, Resource.Color.brand_med_blue_transparent)));
                }
                return convertView;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Reports the group at the tagged position; field filters prefix the value with the client
        /// name, e.g. "North-Spray".
        /// </summary>
        private void GroupCheckChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var tag = int.Parse(((CheckBox)sender).Tag.ToString());
            var group = Groups.ElementAt(tag);
            if (GroupChecked != null)
            {
                if (isFieldFilter)
                    GroupChecked((CheckBox)sender, group.Key, clientName + "-" + group.Value);
                else GroupChecked((CheckBox)sender, group.Key, group.Value);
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
                // Counted from GroupedItems while headers read Groups, so both need the same
                // number of entries.
                return this.GroupedItems.Count;
            }
        }

        public override bool HasStableIds
        {
            get
            {
                // Ids are the parsed dictionary keys, so keys must be unique within each level.
                return true;
            }
        }

        /// <summary>
        /// Gives the most recently built nested list, or null before any "Seed" child has been
        /// rendered.
        /// </summary>
        internal ExpandableListView GetChildListView()
        {
            return MaterialSecondLevelListView;
        }

        /// <summary>
        /// Passes the row checkbox and the nested child id to SecondLevelItemClicked; returning
        /// true marks the click as handled.
        /// </summary>
        public bool OnChildClick(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
        {
            var checkbox = clickedView.FindViewById<CheckBox>(Resource.Id.fieldCheckBox);
            if (SecondLevelItemClicked != null)
            {
                SecondLevelItemClicked(checkbox, id.ToString());
            }
            return true;
        }

        /// <summary>
        /// Replaces the list reference only; views already built keep their checked state until
        /// they are rebuilt.
        /// </summary>
        internal void UpdateSelectedItems(List<string> selectedItemIds)
        {
            this.selectedItemIds = selectedItemIds;
        }
    }
}
