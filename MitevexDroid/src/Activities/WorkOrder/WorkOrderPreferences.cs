/*
 * Stores work-order filter values in one private Android shared-preferences file, named
 * WorkOrderFilters, reached through a single lazily created instance. Each setter opens an editor,
 * writes one key and commits before returning. Integer lists are not stored as string sets but as
 * one comma-joined string. The static overloads apply the same encoding to any preferences object
 * passed in.
 */
using Android.Content;
using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Droid.Activities.WorkOrder
{
    class WorkOrderPreferences
    {
        private ISharedPreferences preference;
        private static WorkOrderPreferences? workOrderPreferences;

        /// <summary>
        /// The first call creates the instance and later calls return that same object, so every
        /// caller shares one preferences handle.
        /// </summary>
        public static WorkOrderPreferences GetInstance()
        {
            if (workOrderPreferences == null)
            {
                workOrderPreferences = new WorkOrderPreferences();
            }

            return workOrderPreferences;
        }

        private WorkOrderPreferences()
        {
            preference = Android.App.Application.Context.GetSharedPreferences("WorkOrderFilters", FileCreationMode.Private);
        }

        public void SetStringSetPreferences(string key, List<string> value)
        {
            var editor = preference.Edit();
            editor.PutStringSet(key, value);
            editor.Commit();
        }

        public void SetIntSetPreferences(string key, List<int> value)
        {
            SetIntSetPreferences(preference, key, value);
        }

        public void ResetPreferences() => preference.Edit().Clear().Commit();

        /// <summary>
        /// A missing key reads as 0.
        /// </summary>
        public int GetIntPreferences(string key)
        {
            return preference.GetInt(key, default);
        }

        public void SetIntPreferences(string key, int id)
        {
            var editor = preference.Edit();
            editor.PutInt(key, id);
            editor.Commit();
        }

        /// <summary>
        /// A missing key yields an empty list rather than null.
        /// </summary>
        public List<string>? GetStringSetPreferences(string key)
        {
            return preference.GetStringSet(key, new List<string>()).ToList();
        }

        public List<int>? GetIntSetPreferences(string key) => GetIntSetPreferences(preference, key);

        /// <summary>
        /// Reverses the comma encoding: "3,7" gives [3, 7], and an empty or missing value gives an
        /// empty list. Any piece that does not parse, such as "x" in "3,x", becomes 0.
        /// </summary>
        public static List<int> GetIntSetPreferences(ISharedPreferences preferences, string key)
        {
            var list = preferences.GetString(key, "");
            List<int> temp = new List<int>();
            if (list.Length != 0)
            {
                temp = list.Split(",").Select(value => int.TryParse(value, out var result) ? result : default).ToList();
            }

            return temp;
        }

        public static void SetIntSetPreferences(ISharedPreferences preference, string key, List<int> value)
        {
            var editor = preference.Edit();

            var temp = "";
            // An empty list is written as an empty string, which the reader turns back into an
            // empty list.
            if (value.Count() != 0)
            {
                temp = string.Join(",", value.ToArray());
            }

            editor.PutString(key, temp);
            editor.Commit();
        }

        public static List<string>? GetStringSetPreferences(ISharedPreferences preference, string key)
        {
            return preference.GetStringSet(key, new List<string>()).ToList();
        }

        public void ResetPrefernce(string key)
        {
            SetStringSetPreferences(key, null);
        }

        /// <summary>
        /// Removes the key whatever type its value has; when the key is absent nothing is written.
        /// </summary>
        public void RemoveStringPrefernce(string key)
        {
            var editor = preference.Edit();
            if (preference.Contains(key))
            {
                editor.Remove(key);
                editor.Commit();
            }
        }

        public bool ContainsStringPrefernce(string key)
        {
            return preference.Contains(key);
        }

        public void SetBoolPreferences(string key, bool value)
        {
            var editor = preference.Edit();
            editor.PutBoolean(key, value);
            editor.Commit();
        }

        /// <summary>
        /// A missing key reads as false.
        /// </summary>
        public bool GetBoolPreferences(string key)
        {
            return preference.GetBoolean(key, false);
        }
    }
}
