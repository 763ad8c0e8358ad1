/*
 * Filters an expandable list adaptor's items by its FilterText and hands the matches back to it.
 * PerformFiltering ignores the constraint it is given. It reads the adaptor's items and
 * FilterText, and it stores the result in pendingMatches instead of in the returned FilterResults.
 * PublishResults then copies pendingMatches into the adaptor's matchItems and refreshes the view.
 * getFilteredResult runs the same matching synchronously without publishing anything.
 */
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Android.Widget;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Mitevex.Droid.Activities.Misc
{
    class GenericMultiSearchExpandableListFilter : Filter
    {
        private WeedGenericDateGroupedAdaptor adaptor;
        /// <summary>
        /// A single empty FilterResults is reused for every call, because the matches travel
        /// through pendingMatches instead.
        /// </summary>
        private FilterResults fr;
        private ISearchable[] pendingMatches;

        public GenericMultiSearchExpandableListFilter(WeedGenericDateGroupedAdaptor adaptor)
        {
            this.adaptor = adaptor;
            fr = new FilterResults();
        }

        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            List<ISearchable> items = new List<ISearchable>();
            // This is the default result: when FilterText is set but items is null, the current
            // matchItems is kept unchanged.
            pendingMatches = adaptor.matchItems;
            if (string.IsNullOrEmpty(adaptor.FilterText))
            {
                pendingMatches = adaptor.items;
                return fr;
            }
            else
            {
                if (adaptor.items != null)
                {
                    for (int i = 0; i < adaptor.items.Count(); i++)
                    {
                        
                        // The match is case-insensitive and can come from either display value,
                        // skipping whichever is null. For example, FilterText "ab" matches an item
                        // whose DisplayValue2 is "CAB".
                        if ((adaptor.items[i].DisplayValue1 != null && adaptor.items[i].DisplayValue1.ToLower().Contains(adaptor.FilterText.ToLower())) 
                            || (adaptor.items[i].DisplayValue2 != null && adaptor.items[i].DisplayValue2.ToLower().Contains(adaptor.FilterText.ToLower())))
                        {
                            items.Add(adaptor.items[i]);
                        }
                    }
                    pendingMatches = items.ToArray();
                }
            }
            return fr;
        }

        // Handle UI updates
        protected override void PublishResults(ICharSequence constraint, FilterResults results)
        {
            adaptor.matchItems = pendingMatches;
            adaptor.NotifyDataSetChanged();
        }

        /// <summary>
        /// Filters on the calling thread and returns the matches.
        /// </summary>
        public ISearchable[] getFilteredResult()
        {
            // The constraint is ignored, so passing null is fine; the result is read straight from
            // pendingMatches.
            PerformFiltering(null);
            return pendingMatches;
        }
    }
}
