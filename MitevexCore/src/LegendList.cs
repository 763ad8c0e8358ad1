/*
 * Pairs a legend type and unit string with a recursive list of child legend lists.
 */
using System.Collections.Generic;

namespace Mitevex.Core
{
    public class LegendList
    {
        public List<LegendList> LegendLists { get; set; }

        public LegendType LegendType { get; set; }

        public string Unit { get; set; }
    }
}
