using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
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
    public class EquipmentFilterAdapter : FilterGroupAdapter<IViewModel>
    {
        public EquipmentFilterAdapter(Activity context, Dictionary<string, List<string>> groupDictionary, List<AssetTypeViewModel> assetTypes, List<AssetGroupViewModel> assetGroups, int textSize, Action<CheckBox, IViewModel> itemChecked)
            : base(context, textSize, itemChecked)
        {
            foreach (var entry in groupDictionary)
            {
                if (entry.Key == FilterType.EquipmentType.ToString())
                {
                    ItemGroups.Add(new FilterGroup
                    {
                        Title = context.GetString(Resource.String.filter_group_equipment_types),
                        Items = (assetTypes ?? new List<AssetTypeViewModel>()).Where(x => entry.Value.Contains(x.Name)).Select(ToViewModel).ToList()
                    });
                }
                else
                {
                    ItemGroups.Add(new FilterGroup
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

        protected override string NameOf(IViewModel item)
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

        protected override long IdOf(IViewModel item)
        {
            return item.Id;
        }

        protected override bool IsSelected(int groupPosition, IViewModel item)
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
    }
}
