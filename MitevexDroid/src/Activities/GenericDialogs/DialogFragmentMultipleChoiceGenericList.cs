/*
 * A multiple-choice list dialog whose selection is kept in the caller's SelectedItems list.
 * OnCreateView takes a snapshot of that list, checks the matching rows, and sets up the buttons
 * for the access level. Each row tap copies the ListView's check state into SelectedItems. Clear
 * empties the list, Done sorts it and calls back after closing, and Cancel restores the snapshot
 * in the same list object.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.GenericDialogs
{
    /// <summary>
    /// A list to check several items in. SelectedItems is the caller's own list of checked
    /// positions and is changed in place; Done closes and calls ItemSelected, Cancel closes and
    /// puts the selection back as it was. Read only (no edit access) shows the selection only.
    /// </summary>
    public class DialogFragmentMultipleChoiceGenericList : MitevexDialogFragment
    {
        private View view;
        private ListView lvList;
        /// <summary>
        /// Set only by the parameterised constructor; the parameterless one leaves the dialog
        /// editable with no Clear button.
        /// </summary>
        private readonly bool isReadOnly;
        private readonly bool showClearButton;
        private List<int> originalSelection;

        public string Title { get; set; }
        public string[] Items { get; set; }
        public List<int> SelectedItems { get; set; }
        public Action ItemSelected { get; set; }

        public DialogFragmentMultipleChoiceGenericList() { }

        public DialogFragmentMultipleChoiceGenericList(AccessType accessType, bool showClearButton)
        {
            // Any access type other than Edit makes the dialog read-only.
            isReadOnly = accessType != AccessType.Edit;
            this.showClearButton = showClearButton;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.DialogFragmentMultipleChoiceGenericList, container, true);
            if (!string.IsNullOrEmpty(Title))
            {
                ActivityHelper.setTitle(Dialog.Window, Title);
            }
            // A null list is replaced by a new one, which the caller then reads back through
            // SelectedItems.
            SelectedItems = SelectedItems ?? new List<int>();
            // A copy, so that Cancel can restore the selection after taps have changed
            // SelectedItems.
            originalSelection = new List<int>(SelectedItems);

            lvList = view.FindViewById<ListView>(Resource.Id.lvMultipleChoiceList);
            lvList.ChoiceMode = ChoiceMode.Multiple;
            // Null Items gives an empty list.
            lvList.Adapter = new ArrayAdapter<string>(Activity, Android.Resource.Layout.SimpleListItemMultipleChoice, new List<string>(Items ?? new string[0]));
            foreach (var position in SelectedItems)
            {
                lvList.SetItemChecked(position, true);
            }
            lvList.ItemClick += List_ItemClick;
            // A disabled list ignores taps, so a read-only selection cannot change.
            lvList.Enabled = !isReadOnly;

            // Done is hidden when read-only; Cancel stays and only restores the unchanged
            // selection.
            ActivityHelper.HookUpButton(view, Done, Resource.Id.btnMultipleChoiceDone).Visibility = isReadOnly ? ViewStates.Gone : ViewStates.Visible;
            ActivityHelper.HookUpButton(view, Cancel, Resource.Id.btnMultipleChoiceCancel);
            ActivityHelper.HookUpButton(view, Clear, Resource.Id.btnMultipleChoiceClear).Visibility =
                showClearButton && !isReadOnly ? ViewStates.Visible : ViewStates.Gone;
            return view;
        }

        private void List_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The ListView has already toggled the row, so its check state decides. The Contains
            // guard keeps positions unique.
            if (lvList.IsItemChecked(e.Position))
            {
                if (!SelectedItems.Contains(e.Position))
                {
                    SelectedItems.Add(e.Position);
                }
            }
            else
            {
                SelectedItems.Remove(e.Position);
            }
        }

        private void Clear(object sender, EventArgs e)
        {
            SelectedItems.Clear();
            // The view's checks are cleared too, and the rows are redrawn to match.
            lvList.ClearChoices();
            ((BaseAdapter)lvList.Adapter).NotifyDataSetChanged();
        }

        private void Done(object sender, EventArgs e)
        {
            // Positions in list order, as the caller builds its label from them.
            SelectedItems.Sort();
            // For example, checks made in the order 4, 0, 2 become [0, 2, 4].
            Dismiss();
            // The callback takes no arguments; the caller reads SelectedItems, which is already
            // sorted.
            ItemSelected?.Invoke();
        }

        private void Cancel(object sender, EventArgs e)
        {
            // The list is refilled in place so that a caller still holding the same list object
            // sees the restored selection.
            SelectedItems.Clear();
            SelectedItems.AddRange(originalSelection);
            Dismiss();
        }
    }
}
