/*
 * Builds an object of type T from a string-keyed dictionary. Each key is matched, ignoring case,
 * to a property of T through its JsonProperty name or its own name, and the value is then set by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace Mitevex.Core.Util
{
    public static class DictionaryClassConverter
    {
        public static T CreateFromDictionary<T>(Dictionary<string, object> dictionary) where T : new()
        {
            var type = typeof(T);

            var obj = new T();
            var properties = type.GetRuntimeProperties();

            foreach (var item in dictionary)
            {
                // The first property whose JsonProperty name or plain name matches wins, and keys
                // with no match are ignored; because both sides are lowered, "zoneId" matches a
                // property named ZoneId.
                var foundedProp = properties.FirstOrDefault(x =>
                {
                    var jsonPropertyAttribute = x.GetCustomAttribute<JsonPropertyAttribute>();
                    if (jsonPropertyAttribute != null && jsonPropertyAttribute.PropertyName != null && jsonPropertyAttribute.PropertyName.ToLower() == item.Key.ToLower())
                    {
                        return true;
                    }
                    if (x.Name.ToLower() == item.Key.ToLower())
                    {
                        return true;
                    }
                    return false;
                });
                try
                {
                    // Values are assigned as they are, without conversion, so a long 5 for an int
                    // property makes SetValue throw; that key is then logged and skipped while the
                    // remaining keys are still set.
                    foundedProp?.SetValue(obj, item.Value);
                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
            }

            return obj;
        }
    }
}
