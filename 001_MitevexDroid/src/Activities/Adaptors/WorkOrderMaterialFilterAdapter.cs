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
    /// The work-order material filter: three groups, chemicals (0), fertilizers (1) and seeds (2),
    /// each with its materials. A row's filterCheckbox is checked when the material is among the
    /// selected work-order materials in ViewModelBag, a group's when all its materials are; a
    /// change of a material's checkbox is reported with the material.
    /// </summary>
    public class WorkOrderMaterialFilterAdapter : BaseExpandableListAdapter
    {
        /// <summary>
        /// A group of the material filter: its title and its materials.
        /// </summary>
        public class MaterialGroup
        {
            public string Title { get; set; }
            public List<FilterInfo> Items { get; set; }
        }

        public List<MaterialGroup> ItemGroups;
        private readonly Activity context;
        private readonly Action<CheckBox, FilterInfo> itemChecked;

        public WorkOrderMaterialFilterAdapter(Activity context, List<FilterInfo> seeds, List<FilterInfo> fertilizers, List<FilterInfo> chemicals, Action<CheckBox, FilterInfo> itemChecked)
        {
            this.context = context;
            this.itemChecked = itemChecked;
            ItemGroups = new List<MaterialGroup>
            {
                new MaterialGroup { Title = context.GetString(Resource.String.filter_group_chemicals), Items = chemicals ?? new List<FilterInfo>() },
                new MaterialGroup { Title = context.GetString(Resource.String.filter_group_fertilizers), Items = fertilizers ?? new List<FilterInfo>() },
                new MaterialGroup { Title = context.GetString(Resource.String.filter_group_seeds), Items = seeds ?? new List<FilterInfo>() }
            };
        }

        /// <summary>
        /// The selected work-order materials of a group, in ViewModelBag.
        /// </summary>
        private static List<FilterInfo> SelectedFor(int groupPosition)
        {
            switch (groupPosition)
            {
                case 0:
                    return ViewModelBag.selectedWorkOrderChemicals;
                case 1:
                    return ViewModelBag.selectedWorkOrderFertilizers;
                default:
                    return ViewModelBag.selectedWorkOrderSeeds;
            }
        }

        private static bool IsSelected(int groupPosition, FilterInfo item)
        {
            var selected = SelectedFor(groupPosition);
            return selected != null && selected.Contains(item);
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

            view.FindViewById<TextView>(Resource.Id.txtFilterGroupTitle).Text = group.Title;
            // The group's box follows its materials; the screen flips it when the group is tapped.
            view.FindViewById<CheckBox>(Resource.Id.filterCheckbox).Checked = group.Items.Count > 0 && group.Items.All(x => IsSelected(groupPosition, x));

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
                holder.Initialize(view, itemChecked);
                view.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)view.Tag;
            }

            var item = ItemGroups[groupPosition].Items[childPosition];
            holder.Bind(item, IsSelected(groupPosition, item));
            return view;
        }

        private class ViewHolder : Java.Lang.Object
        {
            private CheckBox box;
            private TextView txtFilterName;
            private FilterInfo item;
            private bool binding;

            public void Initialize(View view, Action<CheckBox, FilterInfo> itemChecked)
            {
                box = view.FindViewById<CheckBox>(Resource.Id.filterCheckbox);
                txtFilterName = view.FindViewById<TextView>(Resource.Id.txtFilterName);
                // The row reports the material bound last, so a reused row reports its own.
                box.CheckedChange += (s, e) =>
                {
                    if (!binding && item != null)
                    {
                        itemChecked?.Invoke(box, item);
                    }
                };
            }

            public void Bind(FilterInfo item, bool isSelected)
            {
                this.item = item;
                txtFilterName.Text = item.DisplayValue;
                binding = true;
                box.Checked = isSelected;
                binding = false;
            }
        }
    }
}
