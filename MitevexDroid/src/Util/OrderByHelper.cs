using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Mitevex.Droid.Util
{
    /// <summary>
    /// Sorts a list by one of its items' properties (or fields) given by name, ascending.
    /// </summary>
    public static class OrderByHelper
    {
        public static IEnumerable<T> OrderBy<T>(this IEnumerable<T> items, string memberName)
        {
            var property = typeof(T).GetProperty(memberName, BindingFlags.Public | BindingFlags.Instance);
            if (property != null)
                return items.OrderBy(x => property.GetValue(x, null));
            var field = typeof(T).GetField(memberName, BindingFlags.Public | BindingFlags.Instance);
            if (field != null)
                return items.OrderBy(x => field.GetValue(x));
            throw new System.ArgumentException("No member " + memberName + " on " + typeof(T).Name, nameof(memberName));
        }
    }
}
