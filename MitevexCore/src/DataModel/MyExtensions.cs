using System.Collections.Generic;
using System.Linq;

namespace Mitevex.Core.DataModel
{
    /// <summary>
    /// Helpers for building SQLite queries.
    /// </summary>
    public static class MyExtensions
    {
        // Returns a comma separated list. Used for where clauses in Sqlite.
        public static string GetWhereClassInputForInt<T>(this List<T> list)
        {
            // An empty list gives an empty string, which makes an IN () clause.
            return string.Join(",", list.Select(x => string.Format("{0}", x)));
        }
    }
}
