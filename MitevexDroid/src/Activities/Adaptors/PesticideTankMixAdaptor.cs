/*
 * Supplies the pesticide version of the tank-mix list. The shared TankMixAdaptor base handles
 * counts, ids and swipe callbacks, while this subclass picks the row layout, builds
 * PesticideTankMixGroupAdaptorViewHolder rows and binds each one to its Items entry.
 */
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using AndroidX.RecyclerView.Widget;
using Android.App;
using Android.Views;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class PesticideTankMixAdaptor : TankMixAdaptor<ProductApplicationTankMixGroupViewModel,
        ProductApplicationTankMixViewModel,
        PesticideApplicationViewModel>
    {
        public PesticideTankMixAdaptor(Activity context, IEnumerable<ProductApplicationTankMixViewModel> items)
            : base(context, items)
        {
            // EnableHide in the base returns this flag, so every pesticide row can be swiped to
            // hide, and a dismissal raises OnTankMixHidden.
            HideEnabled = true;
            SingleItemLayout = Resource.Layout.pesticide_tankmix_single_item;
        }

        public override void BindViewHolder(int position, RecyclerView.ViewHolder viewHolder)
        {
            var holder = viewHolder as PesticideTankMixGroupAdaptorViewHolder;
            // A holder of any other type is left unbound instead of throwing.
            holder?.Bind(Items[position], true, true);
        }

        /* <Summary>
        * Factory method that instantiates our ViewHolder type and specify the view to inflate
        * <Returns>Our Viewholder with our inflated layout and LogEntry tankMix</Returns>
        */
        public override RecyclerView.ViewHolder GetViewHolder(ViewGroup parent, int viewType)
        {
            return new PesticideTankMixGroupAdaptorViewHolder(
                LayoutInflater.From(parent.Context).Inflate(Resource.Layout.pesticide_tankmix_group_item, parent, false),
                context) { GroupTankMixClicked = position => { OnTankMixClicked?.Invoke(Items[position]); } };
        }
    }
}
