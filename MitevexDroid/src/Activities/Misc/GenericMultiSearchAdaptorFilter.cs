/*
 * Narrows a GenericMultiSearchAdaptor's items to those containing its FilterText, compared
 * case-insensitively. PerformFiltering, which Android's Filter runs on a worker thread, computes
 * the matches and stores them in pendingMatches. PublishResults, which runs on the UI thread,
 * takes them out, assigns them to the adaptor's matchItems and then notifies the adaptor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Util;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Mitevex.Droid.Activities.Misc
{
    public class GenericMultiSearchAdaptorFilter : Filter
    {
        private Mitevex.Droid.Activities.Adaptors.GenericMultiSearchAdaptor adaptor;
        /// <summary>
        /// Passes matches between the two threads; Interlocked.Exchange makes sure each stored
        /// array is taken only once, and a newer filtering pass replaces an array not yet
        /// published.
        /// </summary>
        private ISearchable[] pendingMatches;
        public GenericMultiSearchAdaptorFilter(Mitevex.Droid.Activities.Adaptors.GenericMultiSearchAdaptor adaptor): base()
        {
            this.adaptor = adaptor;
        }

        /// <summary>
        /// Works from the adaptor's FilterText, not from constraint. The matches, or all items for
        /// empty text, are applied in PublishResults. The returned FilterResults is always left empty.
        /// </summary>
        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            FilterResults returnObj = new FilterResults();
            List<ISearchable> searchables = new List<ISearchable>();

            if (string.IsNullOrEmpty(adaptor.FilterText))
            {

                Interlocked.Exchange(ref pendingMatches, adaptor.items);
                return returnObj;
            }
            else
            {

                if (adaptor.items != null)
                {
                    for (int i = 0; i < adaptor.items.Count(); i++)
                    {
                        ISearchable searchable = adaptor.items[i];

                        // A chemical is tested first on any of its active ingredient descriptions.
                        // Other items, and chemicals with no match there, are tested on
                        // DisplayValue1 and then DisplayValue2. Example: the text "ab" matches a
                        // DisplayValue2 of "xABy".
                        if (searchable is ChemicalSearchObject cso && cso.ActiveIngredientsDescriptions.Any(aid => aid.ToLower().Contains(adaptor.FilterText.ToLower())))
                            searchables.Add(searchable);
                        else if (searchable.DisplayValue1 != null && searchable.DisplayValue1.ToLower().Contains(adaptor.FilterText.ToLower()) ||
                                (searchable.DisplayValue2 != null && searchable.DisplayValue2.ToLower().Contains(adaptor.FilterText.ToLower())))
                            searchables.Add(searchable);
                    }

                    // When items is null nothing is stored, so PublishResults keeps the previous
                    // matchItems and only refreshes the list.
                    Interlocked.Exchange(ref pendingMatches, searchables.ToArray());
                }


                return returnObj;
            }
        }

        /// <summary>
        /// Applies any matches found during filtering, then refreshes the list.
        /// </summary>
        protected override void PublishResults(Java.Lang.ICharSequence constraint, FilterResults results)
        {
            ISearchable[] matches = Interlocked.Exchange(ref pendingMatches, null);
            if (matches != null)
                adaptor.matchItems = matches;
            adaptor.NotifyDataSetChanged();
        }
    }
}
