using System;
using System.Collections.Generic;
using Android.App;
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
    public class WorkOrderMaterialFilterAdapter : FilterGroupAdapter<FilterInfo>
    {
        public WorkOrderMaterialFilterAdapter(Activity context, List<FilterInfo> seeds, List<FilterInfo> fertilizers, List<FilterInfo> chemicals, Action<CheckBox, FilterInfo> itemChecked)
            : base(context, null, itemChecked)
        {
            ItemGroups.Add(new FilterGroup { Title = context.GetString(Resource.String.filter_group_chemicals), Items = chemicals ?? new List<FilterInfo>() });
            ItemGroups.Add(new FilterGroup { Title = context.GetString(Resource.String.filter_group_fertilizers), Items = fertilizers ?? new List<FilterInfo>() });
            ItemGroups.Add(new FilterGroup { Title = context.GetString(Resource.String.filter_group_seeds), Items = seeds ?? new List<FilterInfo>() });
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

        protected override string NameOf(FilterInfo item)
        {
            return item.DisplayValue;
        }

        protected override long IdOf(FilterInfo item)
        {
            return item.Id;
        }

        protected override bool IsSelected(int groupPosition, FilterInfo item)
        {
            var selected = SelectedFor(groupPosition);
            return selected != null && selected.Contains(item);
        }
    }
}
