/*
 * Builds maps from a view-model type's public property names to the display labels carried by
 * Sortable or Groupable attributes, found by reflection. Both methods walk the properties the same
 * way and differ only in the attribute type they match and the label they read. A type with no
 * matching attributes yields an empty map.
 */
using Mitevex.Core.ViewModel;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Mitevex.Droid.Util
{
    public static class AdaptorHelper
    {
        public static Dictionary<string, string> GetSortableProperties (Type ViewModel)
        {
            Dictionary<string, string> sortableMap = new Dictionary<string, string>();
            PropertyInfo [] array = ViewModel.GetProperties();
            foreach (var property in array)
            {
                foreach (var customAttribute in property.GetCustomAttributes(false))
                {
                    // The comparison is on the exact type, so an attribute class derived from
                    // Sortable is not picked up. Properties without a Sortable attribute are left
                    // out of the map.
                    if (customAttribute.GetType() == typeof(Sortable))
                    {
                        string displayName = ((Sortable)customAttribute).DisplayName;
                        // Add throws ArgumentException if the same property name is added twice.
                        sortableMap.Add(property.Name, displayName);
                    }
                }
            }
            return sortableMap;
        }

        public static Dictionary<string, string> GetGroupableProperties(Type ViewModel)
        {
            Dictionary<string, string> groupableMap = new Dictionary<string, string>();
            PropertyInfo[] array = ViewModel.GetProperties();
            foreach (var property in array)
            {
                foreach (var customAttribute in property.GetCustomAttributes(false))
                {
                    if (customAttribute.GetType() == typeof(Groupable))
                    {
                        // Groupable supplies LocalizedDisplayName rather than DisplayName.
                        // Matching is otherwise the same, on the exact type only.
                        string displayName = ((Groupable)customAttribute).LocalizedDisplayName;
                        groupableMap.Add(property.Name, displayName);
                    }
                }
            }
            return groupableMap;
        }

    }
}
