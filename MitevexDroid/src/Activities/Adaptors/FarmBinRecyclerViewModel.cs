/*
 * Wraps a bin transaction header so a header-and-children list can read its child items and
 * whether it may collapse.
 */
using Mitevex.Core.ViewModel;

namespace Mitevex.Droid.Activities.Adaptors
{
    public class FarmBinRecyclerViewModel : IHeaderObject
    {
        public FarmBinTransactionViewModel.FarmBinTransactionHeaderViewModel Model { get; private set; }

        public FarmBinRecyclerViewModel(FarmBinTransactionViewModel.FarmBinTransactionHeaderViewModel model)
        {
            this.Model = model;
        }

        public object[] ChildItems
        {
            get
            {
                return this.Model.Items;
            }
        }

        public bool IsCollapsable
        {
            get
            {
                // Reset headers cannot be collapsed.
                return !this.Model.IsReset;
            }
        }

    }
}
