/*
 * Narrows a single-text search adaptor's items to those whose DisplayValue1 contains the adaptor's
 * FilterText. PerformFiltering builds the matches and parks them in pendingMatches with
 * Interlocked.Exchange. PublishResults takes that value and sets pendingMatches back to null in
 * one step. It then assigns the value to the adaptor's matchItems, if it is not null, and
 * refreshes the list. The returned FilterResults is always empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Java.Lang;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Android.Widget;

namespace Mitevex.Droid.Activities.Misc
{
    /// <summary>
    /// Arbitrary list filter
    /// </summary>
    public class GenericSimpleSingleTextFilter : Filter
    {
        private GenericSimpleSingleTextWithSearchAdaptor adaptor;
        /// <summary>
        /// This holds matches between PerformFiltering and PublishResults. Null means there is
        /// nothing new to publish.
        /// </summary>
        private ISearchable[] pendingMatches;

        public GenericSimpleSingleTextFilter(GenericSimpleSingleTextWithSearchAdaptor adaptor) : base()
        {
            this.adaptor = adaptor;
        }

        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            FilterResults returnObj = new FilterResults();
            List<ISearchable> items = new List<ISearchable>();

            if (string.IsNullOrEmpty(adaptor.FilterText))
            {                 
                // An empty filter shows all items. If items is itself null, null is stored, and
                // PublishResults then keeps the existing matchItems.
                Interlocked.Exchange(ref pendingMatches, adaptor.items);
                return returnObj;
            }
            if (adaptor.items != null)
            {
                // The comparison lowercases both sides. For example, FilterText "Ab" against
                // DisplayValue1 "CAB" gives "cab" contains "ab", which is a match.
                for (int i = 0; i < adaptor.items.Count(); i++)
                {
                    // Null entries and entries with a null DisplayValue1 are skipped.
                    if (adaptor.items[i] != null && adaptor.items[i].DisplayValue1 != null && adaptor.items[i].DisplayValue1.ToLower().Contains(adaptor.FilterText.ToLower()))
                    {
                        items.Add(adaptor.items[i]);
                    }
                }
                // When items is null, nothing is stored here, so only a value left pending from an
                // earlier run can be published.
                Interlocked.Exchange(ref pendingMatches, items.ToArray());
            }

            return returnObj;
        }

        // Handle UI updates
        protected override void PublishResults(ICharSequence constraint, Filter.FilterResults results)
        {
            // The take-and-clear ensures that a given set of matches is published at most once.
            ISearchable[] matches = Interlocked.Exchange(ref pendingMatches, null);
            if (matches != null)
                adaptor.matchItems = matches;
            adaptor.NotifyDataSetChanged();
        }
    }
}
