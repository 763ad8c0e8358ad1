using System.Collections.Generic;

namespace Mitevex.Core
{
    /// <summary>
    /// A group of swatches that share one label, such as the hail levels. Hex is never set here, so
    /// it stays null; the colours come from Legends.
    /// </summary>
    public class GroupedLegendIformation : LegendInformation
    {
        /// <summary>
        /// Represents the individual legends in this group
        /// </summary>
        public List<SingleLegendIformation> Legends { get; } = new List<SingleLegendIformation>();

        public string Hex { get; }

        /// <summary>
        /// Creates an instance of GroupedLegendIformation with given 
        /// </summary>
        /// <param name="singleLegendIformations"></param>
        /// <param name="description"></param>
        /// <param name="postFix"></param>
        public GroupedLegendIformation(List<SingleLegendIformation> singleLegendIformations, string description, string postFix = "") : base(description, postFix)
        {
            // Keeps the caller's list rather than a copy. Passing null makes Count() throw.
            this.Legends = singleLegendIformations;
        }

        public override int Count()
        {
            return Legends.Count;
        }
    }
}
