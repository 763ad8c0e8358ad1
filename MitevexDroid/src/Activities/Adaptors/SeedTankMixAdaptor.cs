/*
 * Supplies the seed version of the tank-mix list. It builds SeedTankMixViewHolder rows from the
 * seed group layout and binds each one to its Items entry, while the shared base handles counts,
 * ids and touch callbacks.
 */
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using AndroidX.RecyclerView.Widget;
using Android.App;
using Android.Views;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class SeedTankMixAdaptor : TankMixAdaptor<SeedApplicationTankMixGroupViewModel, SeedTankMixViewModel, SeedDetailLightViewModel>
    {
        public SeedTankMixAdaptor(Activity context, IEnumerable<SeedTankMixViewModel> items)
            : base(context, items)
        {
            // With the flag false, EnableHide returns false for every row, so seed tank mixes
            // cannot be swiped away; SingleItemLayout is left unset.
            HideEnabled = false;
        }

        public override void BindViewHolder(int position, RecyclerView.ViewHolder viewHolder)
        {
            var holder = viewHolder as SeedTankMixViewHolder;
            holder?.Bind(Items[position], true, true, 0);
        }

        /* <Summary>
        * Factory method that instantiates our ViewHolder type and specify the view to inflate
        * <Returns>Our Viewholder with our inflated layout and LogEntry tankMix</Returns>
        */
        public override RecyclerView.ViewHolder GetViewHolder(ViewGroup parent, int viewType)
        {
            return new SeedTankMixViewHolder(
                LayoutInflater.From(parent.Context).Inflate(Resource.Layout.seed_tankmix_group_item, parent, false),
                context) { GroupTankMixClicked = position => { OnTankMixClicked?.Invoke(Items[position]); } };
        }
    }
}
