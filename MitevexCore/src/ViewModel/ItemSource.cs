/*
 * Pairs a list of items with a flag, set by the caller, that marks whether the list needs
 * refreshing.
 */
using Mitevex.Core.DataModel;
using System.Collections.Generic;

namespace Mitevex.Core.ViewModel
{
    public class ItemSource<T>
    {
        public List<T> Items { get; set; }

        public bool NeedRefresh = true;

        public ItemSource(List<T> items,bool needRefresh)
        {
            Items = items;
            NeedRefresh = needRefresh;
        }

    }
}
