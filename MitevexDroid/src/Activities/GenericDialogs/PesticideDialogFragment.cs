/*
 * Binds the generic tank-mix dialog to pesticide application groups by supplying a
 * PesticideTankMixAdaptor built with the context field, which must be set before the first resume.
 */
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    public class PesticideDialogFragment : DialogFragmentTankMix<ProductApplicationTankMixGroupViewModel, ProductApplicationTankMixViewModel, PesticideApplicationViewModel>
    {
        public override  void CreateAdaptor(List<ProductApplicationTankMixViewModel> values)
        {
            adapter = new PesticideTankMixAdaptor(context, values);
        }
    }
}
