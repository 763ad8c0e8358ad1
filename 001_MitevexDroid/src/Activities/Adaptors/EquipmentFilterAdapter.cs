using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// The equipment filter: a group per entry of the group dictionary, in its order (the asset
    /// types under FilterType.EquipmentType, the asset groups under the other key), each
    /// with the groups or types it names. A row's filterCheckbox is checked when its name is among
    /// the selected equipment groups or types in ViewModelBag, a group's when all its rows are; a
    /// change of a row's checkbox is reported with its view model.
    /// </summary>
    public class EquipmentFilterAdapter : BaseExpandableListAdapter
    {
        /// <summary>
        /// A group of the equipment filter: its title and its asset groups or asset types.
        /// </summary>
        public class EquipmentGroup
        {
            public string Title { get; set; }
            public List<IViewModel> Items { get; set; }
        }

        public List<EquipmentGroup> ItemGroups;
        private readonly Activity context;
        private readonly int textSize;
        private readonly Action<CheckBox, IViewModel> itemChecked;

        public EquipmentFilterAdapter(Activity context, Dictionary<string, List<string>> groupDictionary, List<AssetTypeViewModel> assetTypes, List<AssetGroupViewModel> assetGroups, int textSize, Action<CheckBox, IViewModel> itemChecked)
        {
            this.context = context;
            this.textSize = textSize;
            this.itemChecked = itemChecked;
            ItemGroups = new List<EquipmentGroup>();

            foreach (var entry in groupDictionary)
            {
                if (entry.Key == FilterType.EquipmentType.ToString())
                {
                    ItemGroups.Add(new EquipmentGroup
                    {
                        Title = context.GetString(Resource.String.filter_group_equipment_types),
                        Items = (assetTypes ?? new List<AssetTypeViewModel>()).Where(x => entry.Value.Contains(x.Name)).Select(ToViewModel).ToList()
                    });
                }
                else
                {
                    ItemGroups.Add(new EquipmentGroup
                    {
                        Title = context.GetString(Resource.String.filter_group_equipment_groups),
                        Items = (assetGroups ?? new List<AssetGroupViewModel>()).Where(x => entry.Value.Contains(x.Name)).Select(ToViewModel).ToList()
                    });
                }
            }
        }

        /// <summary>
        /// The screen handles the rows as view models and tells groups from types by their class.
        /// </summary>
        private static IViewModel ToViewModel(AssetTypeViewModel type)
        {
            return type;
        }

        private static IViewModel ToViewModel(AssetGroupViewModel group)
        {
            return group;
        }

        private static string NameOf(IViewModel item)
        {
            if (item is AssetGroupViewModel)
            {
                return (item as AssetGroupViewModel).Name;
            }
            if (item is AssetTypeViewModel)
            {
                return (item as AssetTypeViewModel).Name;
            }
            return null;
        }

        private static bool IsSelected(IViewModel item)
        {
            if (item is AssetGroupViewModel)
            {
                return ViewModelBag.selectedEquipmentsGroup != null && ViewModelBag.selectedEquipmentsGroup.Contains(NameOf(item));
            }
            if (item is AssetTypeViewModel)
            {
                return ViewModelBag.selectedEquipmentsType != null && ViewModelBag.selectedEquipmentsType.Contains(NameOf(item));
            }
            return false;
        }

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
            return ItemGroups[groupPosition].Items[childPosition].Id;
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
            title.TextSize = textSize;
            title.Text = group.Title;
            // The group's box follows its rows; the screen flips it when the group is tapped.
            view.FindViewById<CheckBox>(Resource.Id.filterCheckbox).Checked = group.Items.Count > 0 && group.Items.All(IsSelected);

            return view;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            var view = convertView;
            ViewHolder holder;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.filter_child_row, null);
                holder = new ViewHolder();
                holder.Initialize(view, textSize, itemChecked);
                view.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)view.Tag;
            }

            var item = ItemGroups[groupPosition].Items[childPosition];
            holder.Bind(item, NameOf(item), IsSelected(item));
            return view;
        }

        private class ViewHolder : Java.Lang.Object
        {
            private CheckBox box;
            private TextView txtFilterName;
            private IViewModel item;
            private bool binding;

            public void Initialize(View view, int textSize, Action<CheckBox, IViewModel> itemChecked)
            {
                box = view.FindViewById<CheckBox>(Resource.Id.filterCheckbox);
                txtFilterName = view.FindViewById<TextView>(Resource.Id.txtFilterName);
                txtFilterName.TextSize = textSize;
                // The row reports the view model bound last, so a reused row reports its own.
                box.CheckedChange += (s, e) =>
                {
                    if (!binding && item != null)
                    {
                        itemChecked?.Invoke(box, item);
                    }
                };
            }

            public void Bind(IViewModel item, string name, bool isSelected)
            {
                this.item = item;
                txtFilterName.Text = name;
                binding = true;
                box.Checked = isSelected;
                binding = false;
            }
        }
    }
}
