using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.Interfaces;
using Mitevex.Droid.Util;
using AndroidX.RecyclerView.Widget;
using Android.App;
using Android.Views;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Shared RecyclerView adapter for tank-mix lists. Subclasses provide the holder type and the
    /// binding, and this base handles swipe hide through ItemTouchHelperAdapter.
    /// </summary>
    public abstract class TankMixAdaptor<G, T, E> : RecyclerView.Adapter, ItemTouchHelperAdapter
        where G : ITankMixGroup<T, E>
        where T : ITankMixViewModel<E>
        where E : IMaterialTankMix
    {
        // Underlying data set
        public List<T> Items;

        // our base activity context
        public Activity context;

        // Action to be carried out when item clicked
        public Action<T> OnTankMixClicked;

        public Action<T> OnTankMixHidden;

        public int SingleItemLayout;

        protected bool HideEnabled { get; set; }

        public TankMixAdaptor(Activity context, IEnumerable<T> items)
        {
            this.context = context;
            // The items are copied into a new list, so later changes to the caller's sequence are
            // not seen.
            Items = items.ToList();
        }

        public override int ItemCount => Items.Count;

        public override long GetItemId(int position)
        {
            // Item ids are the application ids.
            return Items[position].ApplicationId;
        }

        /* <Summary>
        * Replaces the contents of a view
        * <Param name="position">The position of the tankMix item within our adapter </Param>
        */
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Positions past the end are skipped instead of throwing.
            if (position < Items.Count)
            {
                BindViewHolder(position, holder);
            }
        }

        public abstract void BindViewHolder(int position, RecyclerView.ViewHolder viewHolder);

        /* <Summary>
        * Factory method that instantiates our ViewHolder type and specify the view to inflate
        * <Returns>Our Viewholder with our inflated layout and LogEntry tankMix</Returns>
        */
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return GetViewHolder(parent, viewType);
        }

        public abstract RecyclerView.ViewHolder GetViewHolder(ViewGroup parent, int viewType);

        public bool OnItemMove(int fromPosition, int toPosition)
        {
            // Not implemented as we don't want to move items
            return false;
        }

        public void OnItemDismiss(int position)
        {
            // The item is only reported to OnTankMixHidden. It is not removed from Items, and no
            // notify call is made here.
            OnTankMixHidden?.Invoke(Items[position]);
        }

        public void OnItemDropped()
        {
        }

        /// <summary>
        /// The index is ignored, so hiding is enabled or disabled for all rows at once.
        /// </summary>
        public bool EnableHide(int index)
        {
            return HideEnabled;
        }
    }
}
