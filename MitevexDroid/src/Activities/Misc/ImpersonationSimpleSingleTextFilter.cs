/*
 * Filters an impersonation adaptor's users by whether Username contains the adaptor's FilterText,
 * ignoring case. The matches go through pendingMatches. PerformFiltering stores them with
 * Interlocked.Exchange. PublishResults takes them out, resetting the field to null, and assigns
 * them to the adaptor's matchItems before refreshing. The FilterResults objects carry no data.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Graphics;
using Android.Widget;
using Java.Lang;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Sync;

namespace Mitevex.Droid.Activities.Misc
{
    /// <summary>
    /// Arbitrary list filter
    /// </summary>
    public class ImpersonationSimpleSingleTextFilter : Filter
    {
        private ImpersonationSingleTextWithSearchAdaptor adaptor;
        // Set by PerformFiltering, applied on the UI thread by PublishResults.
        private ImpersonationUserInfo[] pendingMatches;

        public ImpersonationSimpleSingleTextFilter(ImpersonationSingleTextWithSearchAdaptor adaptor) : base()
        {
            this.adaptor = adaptor;
        }

        protected override FilterResults PerformFiltering(ICharSequence constraint)
        {
            FilterResults returnObj = new FilterResults();
            List<ImpersonationUserInfo> items = new List<ImpersonationUserInfo>();

            if (string.IsNullOrEmpty(adaptor.FilterText))
            {
                
                // An empty filter restores the full user list. A null items array becomes null
                // here, and PublishResults then leaves matchItems unchanged.
                Interlocked.Exchange(ref pendingMatches, adaptor.items);
                return returnObj;
            }
            // A null or empty items array stores nothing, so the last published matches stay on
            // screen.
            if (adaptor.items != null && adaptor.items.Count() > 0)
            {
                for (int i = 0; i < adaptor.items.Count(); i++)
                {
                    // Null entries are skipped. Only Username is compared, with both sides
                    // lowercased.
                    if (adaptor.items[i] != null && adaptor.items[i].Username.ToLower().Contains(adaptor.FilterText.ToLower()))
                    {
                        items.Add(adaptor.items[i]);
                    }
                }
                Interlocked.Exchange(ref pendingMatches, items.ToArray());
            }

            return returnObj;
        }

        // Handle UI updates
        protected override void PublishResults(ICharSequence constraint, Filter.FilterResults results)
        {
            // Taking the value and nulling it in one step keeps the same array from being applied
            // twice.
            ImpersonationUserInfo[] matches = Interlocked.Exchange(ref pendingMatches, null);
            if (matches != null)
                adaptor.matchItems = matches;
            adaptor.NotifyDataSetChanged();
        }
    }
}
