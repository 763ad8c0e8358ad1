/*
 * Backs a top-level ExpandableListView of filter groups. Each group row has a check box, and each
 * child row is a whole nested SecondLevelExpandableListView that GetChildView builds with an
 * EquipmentActivityFilterAdaptor. FirstLevelGroups and FirstLevelGroupItems are read by position.
 * The group's value is then the key into SecondLevelGroupItems and ThirdLevelGroupItems, whose
 * entries are paired with each other by index. All nested lists share expandedGropuIndices and
 * selectedItemIds, and the three callbacks are handed down to every nested adapter. Clicks on
 * nested child rows come back through OnChildClick.
 */
using Android.Content;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Mitevex.Droid.Util;
using Android.Graphics;
using Braverix.CoreUi;
using Android.Graphics.Drawables;
using Mitevex.Sync;
using System;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class EquipmentActivityThreeLevelFilterAdaptor : BaseExpandableListAdapter, ExpandableListView.IOnChildClickListener
    {
        /// <summary>
        /// The activity used to inflate rows and resolve colors; it is also passed to every nested
        /// list and adapter.
        /// </summary>
        private Activity context;

        /// <summary>
        /// Read only by position through ElementAt, so its groups must be in the same order and of
        /// the same number as FirstLevelGroups. Each inner dictionary's count is that group's
        /// child-row count.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> FirstLevelGroupItems = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// The key is the group id, which GetGroupId parses and selectedItemIds is matched against.
        /// The value is both the label shown and the lookup key into the second- and third-level
        /// dictionaries.
        /// </summary>
        private Dictionary<string, string> FirstLevelGroups = new Dictionary<string, string>();
        private Dictionary<string, Dictionary<string, string>> SecondLevelGroupItems;
        /// <summary>
        /// For each group value, the list at index i holds the items under the i-th entry of
        /// SecondLevelGroupItems for that value, so it needs at least that many lists.
        /// </summary>
        private Dictionary<string, List<List<EquipmentActivityFilterSyncResult.FieldItemViewModel>>> ThirdLevelGroupItems;
        private List<ExpandableListView> FieldSecondLevelListViews = new List<ExpandableListView>();
        /// <summary>
        /// Holds nested group positions, not ids, and one list serves every nested list. If group 1
        /// is expanded in one nested list, group 1 of any nested list built later is expanded too.
        /// </summary>
        private List<int> expandedGropuIndices = new List<int>();
        /// <summary>
        /// Applied to group labels through ActivityHelper.SetFont when each group row is bound.
        /// </summary>
        public string FontToUse = "OpenSans-Regular.ttf";
        /// <summary>
        /// When true, group rows get the colorPrimaryLight background, which replaces the theme
        /// background set just before it.
        /// </summary>
        private bool isSecondLevel;
        private Action<CheckBox, string> SecondLevelItemClicked;
        private Action<CheckBox, string, string> GroupChecked;
        private Action<CheckBox, string, string> ItemChecked;
        /// <summary>
        /// First-level group ids found here start checked. The first entry alone decides which
        /// nested groups GetChildView expands.
        /// </summary>
        private List<string> selectedItemIds;

        /// <summary>
        /// Keeps references to the caller's collections as passed, so later changes to them show in
        /// rows drawn afterwards.
        /// </summary>
        public EquipmentActivityThreeLevelFilterAdaptor(Activity context,
            Dictionary<string, string> Groups,
            Dictionary<string, Dictionary<string, string>> GroupItems,
            Dictionary<string, Dictionary<string, string>> SecondLevelGroupItems,
            Dictionary<string, List<List<EquipmentActivityFilterSyncResult.FieldItemViewModel>>> ThirdLevelGroupItems,
            Action<CheckBox, string, string> GroupChecked,
            Action<CheckBox, string, string> ItemChecked,
            Action<CheckBox, string> SecondLevelItemClicked,
            List<string> selectedItemIds
            )
        {
            this.context = context;
            this.FirstLevelGroupItems = GroupItems;
            this.FirstLevelGroups = Groups;
            this.SecondLevelGroupItems = SecondLevelGroupItems;
            this.ThirdLevelGroupItems = ThirdLevelGroupItems;
            this.GroupChecked = GroupChecked;
            this.SecondLevelItemClicked = SecondLevelItemClicked;
            this.ItemChecked = ItemChecked;
            this.selectedItemIds = selectedItemIds;
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        /// <summary>
        /// The child's key must parse as a long. For example, the key "42" gives id 42, while a
        /// non-numeric key throws a FormatException.
        /// </summary>
        public override long GetChildId(int groupPosition, int childPosition)
        {
            return (long.Parse(FirstLevelGroupItems.ElementAt(groupPosition).Value.ElementAt(childPosition).Key));
        }

        public override int GetChildrenCount(int groupPosition)
        {
            return FirstLevelGroupItems.ElementAt(groupPosition).Value.Count;
        }

        /// <summary>
        /// Ignores convertView, so every call builds and configures a fresh nested list, even for
        /// the same row.
        /// </summary>
        public override Android.Views.View GetChildView(int groupPosition, int childPosition, bool isLastChild, Android.Views.View convertView, ViewGroup parent)
        {
            KeyValuePair<string, string> child = FirstLevelGroupItems.ElementAt(groupPosition).Value.ElementAt(childPosition);
            string parentId = FirstLevelGroupItems.ElementAt(groupPosition).Key;
            string groupId = FirstLevelGroups.ElementAt(groupPosition).Value;

            SecondLevelExpandableListView expandableListView = new SecondLevelExpandableListView(context);
            Dictionary<string, Dictionary<string, string>> data = new Dictionary<string, Dictionary<string, string>>();

            // Looks up by the group's value, not its key, and throws a KeyNotFoundException if
            // that value is missing.
            Dictionary<string, string> noneZeroGroupItem = SecondLevelGroupItems[groupId];
            for (int i = 0; i < noneZeroGroupItem.Count; i++)
            {
                // Pairs by index: for i = 1, the second-level entry at position 1 takes
                // ThirdLevelGroupItems[groupId][1].
                List<EquipmentActivityFilterSyncResult.FieldItemViewModel> childItems = ThirdLevelGroupItems[groupId][i];
                string noneZeroItemId = noneZeroGroupItem.ElementAt(i).Value;
                Dictionary<string, string> childData = new Dictionary<string, string>();
                for (int j = 0; j < childItems.Count; j++)
                {
                    childData.Add(childItems[j].Id.ToString(), childItems[j].Name);
                }
                data.Add(noneZeroItemId, childData);
            }

            // The nested group keys in data are the values of noneZeroGroupItem. Sorting one by
            // value and the other by key therefore gives both the same order: values "B", "A"
            // become A, B in each, so nested position i refers to the same group in both.
            noneZeroGroupItem = noneZeroGroupItem.OrderBy(x => x.Value).ToDictionary(entry => entry.Key, entry => entry.Value);
            data = data.OrderBy(x => x.Key).ToDictionary(entry => entry.Key, entry => entry.Value);
            expandableListView.SetGroupIndicator(null);

            // Forwards the shared callbacks and the shared selection list unchanged, so a nested
            // adapter reports through the same delegates as this one.
            var adapter = new EquipmentActivityFilterAdaptor(context, noneZeroGroupItem, data, GroupChecked, ItemChecked, SecondLevelItemClicked, selectedItemIds, true, groupId);
            expandableListView.SetAdapter(adapter);

            // These handlers keep the shared index list in step with what the user opens and
            // closes in any nested list.
            expandableListView.GroupCollapse += (object sender, ExpandableListView.GroupCollapseEventArgs args) =>
            {
                if (expandedGropuIndices.Contains(args.GroupPosition))
                    expandedGropuIndices.Remove(args.GroupPosition);
            };

            expandableListView.GroupExpand += (object sender, ExpandableListView.GroupExpandEventArgs args) =>
            {
                if (!expandedGropuIndices.Contains(args.GroupPosition))
                    expandedGropuIndices.Add(args.GroupPosition);
            };

            // Restores remembered expansions on the rebuilt list. ExpandGroup raises GroupExpand,
            // and the Contains check there keeps indices from being added twice.
            for (int i = 0; i < expandableListView.ExpandableListAdapter.GroupCount; i++)
            {
                if (expandedGropuIndices.Contains(i))
                    expandableListView.ExpandGroup(i);
            }

            // Expands every nested group whose items contain the first selected id. For example,
            // if selectedItemIds[0] is "7" and the nested group at position 2 holds item "7",
            // group 2 opens.
            if (selectedItemIds != null && selectedItemIds.Count > 0)
            {
                for (int i = 0; i < data.Count; i++)
                {
                    if (data.ElementAt(i).Value.Keys.Contains(selectedItemIds[0]))
                    {
                        expandableListView.ExpandGroup(i);
                    }
                }
            }
            expandableListView.Divider = ActivityHelper.GetDrawableFromAttribute(Resource.Attribute.divider, context);
            // Routes clicks on nested child rows back to this adapter's OnChildClick.
            expandableListView.SetOnChildClickListener(this);
            // Each call appends a new entry, including each rebuild of a row already shown.
            FieldSecondLevelListViews.Add(expandableListView);
            return expandableListView;
        }


        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return (long.Parse(FirstLevelGroups.ElementAt(groupPosition).Key));
        }

        /// <summary>
        /// Reuses convertView when one is given, so the check box drawable below is set only on
        /// rows inflated here.
        /// </summary>
        public override Android.Views.View GetGroupView(int groupPosition, bool isExpanded, Android.Views.View convertView, ViewGroup parent)
        {
            Android.Views.View childView = convertView;
            KeyValuePair<string, string> child = FirstLevelGroups.ElementAt(groupPosition);
            Android.Graphics.Color fontColor = new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.midfiltergreyfont));

            if (!AppTheme.Instance.IsMitevexTheme)
            {
                fontColor = new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.darkgreyfont));
            }

            if (childView == null)
            {
                childView = context.LayoutInflater.Inflate(Resource.Layout.ListItem, null);
                var checkBox = childView.FindViewById<CheckBox>(Resource.Id.box1);
                StateListDrawable background = new StateListDrawable();
                Drawable checkedImage = ActivityHelper.GetImageDrawable(this.context, TabsFontIconSymbols.RightArrowSelected, 20, fontColor);
                Drawable noneCheckedImage = ActivityHelper.GetImageDrawable(this.context, TabsFontIconSymbols.RightArrowNormal, 20, fontColor);
                // A StateListDrawable uses the first state that matches. The empty state matches
                // anything, so it must stay last as the fallback.
                background.AddState(new int[] { Android.Resource.Attribute.StateChecked }, noneCheckedImage);
                background.AddState(new int[] { }, checkedImage);
                checkBox.SetButtonDrawable(background);
            }

            TextView textView = childView.FindViewById<TextView>(Resource.Id.textView1);
            LinearLayout layout1 = childView.FindViewById<LinearLayout>(Resource.Id.filterGroupOne);
            LinearLayout layout2 = childView.FindViewById<LinearLayout>(Resource.Id.filterGroupTwo);

            layout2.Visibility = Android.Views.ViewStates.Gone;
            layout1.Visibility = Android.Views.ViewStates.Visible;

            CheckBox box = childView.FindViewById<CheckBox>(Resource.Id.box1);

            try
            {
                if (AppTheme.Instance.IsMitevexTheme)
                {
                    childView.SetBackgroundResource(Resource.Color.white);
                    textView.SetTextColor(new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.midfiltergreyfont)));
                }
                else
                {
                    childView.SetBackgroundResource(Resource.Color.nearlywhite);
                    textView.SetTextColor(new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.white)));
                }

                textView.Text = child.Value;
                ActivityHelper.SetFont(textView, FontToUse);
                // Stores the row position, which GroupCheckChanged reads to find the group.
                box.Tag = groupPosition;
                box.Clickable = true;
                // Removing before adding leaves exactly one subscription when a recycled view is
                // bound again.
                box.CheckedChange -= GroupCheckChanged;
                box.CheckedChange += GroupCheckChanged;

                // Shows the folder icon while the group is expanded and the arrow while it is
                // collapsed.
                Drawable leftIconDrawable = ActivityHelper.GetImageDrawable(context, isExpanded ? TabsFontIconSymbols.Folder_3_7 : TabsFontIconSymbols.RightArrow_3_7, 32, fontColor);
                Android.Views.View leftico = childView.FindViewById<ImageView>(Resource.Id.ledtIcon);
                leftico.Visibility = ViewStates.Visible;
                leftico.SetBackgroundDrawable(leftIconDrawable);

                // The handler is already attached at this point, so restoring a selected group
                // raises the group-checked callback. A box left checked by a recycled row is
                // cleared without raising it.
                if ((selectedItemIds.Contains(child.Key)))
                {
                    box.Checked = true;
                }
                else
                {
                    box.CheckedChange -= GroupCheckChanged;
                    box.Checked = false;
                    box.CheckedChange += GroupCheckChanged;
                }

                if (isSecondLevel)
                {
                    childView.SetBackgroundColor(new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(context, Resource.Color.colorPrimaryLight)));
                }
                return childView;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Recovers the group from the check box Tag and passes its id and label to GroupChecked
        /// together with the box.
        /// </summary>
        private void GroupCheckChanged(object sender, CompoundButton.CheckedChangeEventArgs e)
        {

            int groupPosition = int.Parse((string)((CheckBox)sender).Tag);
            KeyValuePair<string, string> child = FirstLevelGroups.ElementAt(groupPosition);
            if (ItemChecked != null)
                GroupChecked((CheckBox)sender, child.Key, child.Value);

        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }


        /// <summary>
        /// The count comes from FirstLevelGroupItems, while labels and ids come from
        /// FirstLevelGroups, so the two must have equal sizes.
        /// </summary>
        public override int GroupCount
        {
            get { return FirstLevelGroupItems.Count; }
        }

        public override bool HasStableIds
        {
            get { return true; }
        }

        /// <summary>
        /// Returns the live list itself, so the caller sees later additions.
        /// </summary>
        internal List<ExpandableListView> GetChildListViews()
        {
            return FieldSecondLevelListViews;
        }

        /// <summary>
        /// Serves the nested lists. It looks up box1 in the clicked row, passes it and the id as a
        /// string to SecondLevelItemClicked, and returns true so the click counts as handled.
        /// </summary>
        public bool OnChildClick(ExpandableListView parent, Android.Views.View clickedView, int groupPosition, int childPosition, long id)
        {
            var box = clickedView.FindViewById<CheckBox>(Resource.Id.box1);
            SecondLevelItemClicked?.Invoke(box, id.ToString());
            return true;
        }

        /// <summary>
        /// Only swaps the reference: rows already drawn stay as they are until they are bound
        /// again.
        /// </summary>
        internal void UpdateSelectedItems(List<string> selectedItemIds)
        {
            this.selectedItemIds = selectedItemIds;
        }
    }
}
