/*
 * Binds the generic tank-mix dialog to seed application groups with a SeedTankMixAdaptor, and
 * hides the list_item text in the shared header after it is inflated and before the base class
 * inserts it.
 */
using Mitevex.Core;
using System.Collections.Generic;
using Mitevex.Droid.Activities.Adaptors;
using Android.Views;
using Android.Widget;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class SeedDialogFragment : DialogFragmentTankMix<SeedApplicationTankMixGroupViewModel, SeedTankMixViewModel, SeedDetailLightViewModel>
    {
        public override void CreateAdaptor(List<SeedTankMixViewModel> values)
        {
            adapter = new SeedTankMixAdaptor(context, values);
        }

        public override void OnHeaderCreated()
        {
            var hideText = headerView.FindViewById<TextView>(Resource.Id.list_item); // Hide this text
            hideText.Visibility = ViewStates.Gone;                       
        }
    }
}
