/*
 * Declares a static list of database patch records, each carrying an order, a name, a date stamp
 * and SQL text.
 */
using System.Collections.Generic;
using Mitevex.Core.DataModel;

namespace Mitevex.Core.DatabasePatches
{
    public static partial class FarmDBPatches
    {
        /// <summary>
        /// The field is public and not readonly, so any caller can replace the list or edit its
        /// entries.
        /// </summary>
        public static List<DBPatch> Patches = new List<DBPatch>
        {
            new DBPatch
            {
                Order = 1,
                Name = "Initial", 
                Date = 20161117,
                SQL = @"",
            },
        };
    }
}
