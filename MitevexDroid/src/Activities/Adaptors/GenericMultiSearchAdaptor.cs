/*
 * Keeps three pieces of state: items (everything), matchItems (what the rows are drawn from) and
 * selectedItems (what is checked). Count and every row lookup read only matchItems. The filter is
 * created lazily and handed this adapter. Each row's check state is recomputed from selectedItems
 * every time it is drawn. The check box handler updates the selection, keeping only one item in
 * single-choice mode.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Misc;

namespace Mitevex.Droid.Activities.Adaptors
{
    /// <summary>
    /// Searchable rows (ISearchable: DisplayValue1 as the text, DisplayValue2 under it) for the
    /// search dialogs and lists. FilterText with Filter narrows matchItems (the rows shown); with
    /// ChoiceMode.Multiple, or a single choice shown as a check box, each row has a check box and
    /// the checked rows are selectedItems. ShowBalanceLayout shows each row's DisplayValue3 (its
    /// balance); ShowTankMixLayout marks rows that are tank mixes.
    /// </summary>
    public class GenericMultiSearchAdaptor : BaseAdapter<ISearchable>, IFilterable
    {
        public ISearchable[] items;
        /// <summary>
        /// Starts as the same array as items, so every item shows until a filter is applied.
        /// </summary>
        public ISearchable[] matchItems;
        /// <summary>
        /// Holds items rather than positions, so a row stays checked when filtering moves it.
        /// Contains and Remove rely on the items' equality.
        /// </summary>
        public List<ISearchable> selectedItems = new List<ISearchable>();
        public string FilterText { get; set; }

        private readonly Activity context;
        private readonly ChoiceMode mode;
        private readonly bool checkBoxWithSingleSelection;
        private readonly bool showBalanceLayout;
        private readonly bool showTankMixLayout;
        private Filter filter;

        public GenericMultiSearchAdaptor(Activity context, ISearchable[] items, ChoiceMode mode, bool checkBoxWithSingleSelection, bool showBalanceLayout, bool showTankMixLayout)
        {
            this.context = context;
            this.items = items ?? new ISearchable[0];
            this.matchItems = this.items;
            this.mode = mode;
            this.checkBoxWithSingleSelection = checkBoxWithSingleSelection;
            this.showBalanceLayout = showBalanceLayout;
            this.showTankMixLayout = showTankMixLayout;
        }

        public Filter Filter
        {
            // Created on first access, and the same instance serves every later search.
            get { return filter ?? (filter = new GenericMultiSearchAdaptorFilter(this)); }
        }

        public override ISearchable this[int position] => matchItems[position];

        /// <summary>
        /// A null matchItems counts as zero rows instead of throwing.
        /// </summary>
        public override int Count => matchItems?.Length ?? 0;

        public override long GetItemId(int position)
        {
            return matchItems[position].Id;
        }

        /// <summary>
        /// Multiple choice always shows the boxes. Single choice shows them only when
        /// checkBoxWithSingleSelection is set.
        /// </summary>
        private bool ShowsCheckBox => mode == ChoiceMode.Multiple || checkBoxWithSingleSelection;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? context.LayoutInflater.Inflate(Resource.Layout.GenericMultiSearchItem, null);
            var item = matchItems[position];

            var txtMain = view.FindViewById<TextView>(Resource.Id.txtGenericMultiSearchMain);
            var txtSub = view.FindViewById<TextView>(Resource.Id.txtGenericMultiSearchSub);
            var txtBalance = view.FindViewById<TextView>(Resource.Id.txtGenericMultiSearchBalance);
            var txtTankMix = view.FindViewById<TextView>(Resource.Id.txtGenericMultiSearchTankMix);
            var checkBox = view.FindViewById<CheckBox>(Resource.Id.cbGenericMultiSearch);

            txtMain.Text = item.DisplayValue1;
            txtSub.Text = item.DisplayValue2;
            txtSub.Visibility = string.IsNullOrEmpty(item.DisplayValue2) ? ViewStates.Gone : ViewStates.Visible;
            txtBalance.Text = item.DisplayValue3;
            txtBalance.Visibility = showBalanceLayout ? ViewStates.Visible : ViewStates.Gone;
            txtTankMix.Text = context.GetString(Resource.String.genericMultiSearchTankMix);
            // The label text is set on every row, but it shows only for SessionTankMixViewModel
            // items, and only when the tank mix layout is on.
            txtTankMix.Visibility = showTankMixLayout && item is SessionTankMixViewModel ? ViewStates.Visible : ViewStates.Gone;

            checkBox.Visibility = ShowsCheckBox ? ViewStates.Visible : ViewStates.Gone;
            // Reused views change position, so the box stores its current one for the handler to
            // read back.
            checkBox.Tag = position;
            // Unsubscribing before setting Checked stops that programmatic change from reaching
            // the handler. The re-add then leaves exactly one subscription per view.
            checkBox.CheckedChange -= CheckBox_CheckedChange;
            checkBox.Checked = selectedItems.Contains(item);
            checkBox.CheckedChange += CheckBox_CheckedChange;
            return view;
        }

        private void CheckBox_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            var position = (int)((View)sender).Tag;
            // A tag left over from a longer list can point past the current rows. For example,
            // position 8 after a filter has cut the list to 5. Such changes are ignored.
            if (position >= Count)
            {
                return;
            }
            var item = matchItems[position];
            if (e.IsChecked)
            {
                // A single choice shown as a check box keeps only the last checked row.
                if (mode != ChoiceMode.Multiple)
                {
                    // Clearing before adding leaves exactly one selected item when the mode is not
                    // Multiple.
                    selectedItems.Clear();
                }
                if (!selectedItems.Contains(item))
                {
                    selectedItems.Add(item);
                }
                if (mode != ChoiceMode.Multiple)
                {
                    // Redraws the rows so the previously checked box appears unchecked. Multiple
                    // mode needs no redraw because the other rows are unaffected.
                    NotifyDataSetChanged();
                }
            }
            else
            {
                // Removing an item that is not in the list does nothing.
                selectedItems.Remove(item);
            }
        }
    }
}
