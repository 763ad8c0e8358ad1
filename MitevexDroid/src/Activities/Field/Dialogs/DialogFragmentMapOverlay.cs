/*
 * Shows a dialog with two lists: a single-choice list of boundary names and a multi-choice list of
 * path names, both filled from string arrays the caller sets before showing it. Tapping a boundary
 * passes the tap to BoundarySelected and the row's text to StringSelected, then shades that row.
 * Save gathers the checked path positions, passes them to SaveClicked and closes the dialog.
 * OnCreateView restores earlier choices from SelectedItem and SelectedPaths, and isShowing is
 * cleared on every way the dialog closes.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Mitevex.Droid.Activities.Adaptors;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
    public class DialogFragmentMapOverlay : MitevexDialogFragment
    {
        View view;
        ListView lvBoundaries, lvPaths;
        Button save, dismiss;
        public bool isShowing = false;
        bool isReadOnly = false;
        public Action<Object, AdapterView.ItemClickEventArgs> BoundarySelected { get; set; }

        public Action<Object, EventArgs, List<int>> SaveClicked { get; set; }

        public Action<string> StringSelected { get; set; }

        public string[] Boundaries { get; set; }

        public string[] Paths { get; set; }

        public string Title { get; set; }

        public int? ArrayId { get; set; }

        public string SelectedItem { get; set; }

        public List<int> SelectedPaths { get; set; }

        public DialogFragmentMapOverlay() { }

        /// <summary>
        /// Only AccessType.ReadWrite makes the dialog editable; every other value makes it
        /// read-only. The parameterless constructor leaves isReadOnly false.
        /// </summary>
        public DialogFragmentMapOverlay(AccessType accessType)
        {
            if (accessType == AccessType.ReadWrite)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            view = inflater.Inflate(Resource.Layout.OverlayListFragment, container, true);
            // A string-array resource id, when set, replaces whatever Boundaries the caller
            // assigned.
            if (ArrayId.HasValue)
            {
                Boundaries = Resources.GetStringArray(ArrayId.Value);
            }

            ActivityHelper.setTitle(Dialog.Window, Title);

            Dialog.Window.SetSoftInputMode(SoftInput.AdjustPan);

            lvBoundaries = ActivityHelper.HookUpListView(view, boundarySelected, new ArrayAdapter<string>(inflater.Context, Resource.Layout.list_item_single_selection_checked, Boundaries), Resource.Id.list);
            // The path list gets no click handler. In multiple choice mode the ListView toggles
            // the check mark itself, and Save reads it back.
            lvPaths = ActivityHelper.HookUpListView(view, null, new ArrayAdapter<string>(inflater.Context, Resource.Layout.list_item_multi_selection_checked, Paths), Resource.Id.listPaths);
            lvPaths.ChoiceMode = ChoiceMode.Multiple;
            save = ActivityHelper.HookUpButton(view, Save, Resource.Id.OverlaySave);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.OverlayCancel);

            // Restoring selections has to come after both lists are built, because SetSelectedItem
            // and SetItemChecked act on them.
            if (!string.IsNullOrEmpty(SelectedItem))
            {
                SetSelectedItem();
            }
            // Read-only mode disables Save but leaves Cancel usable, so the dialog can still be
            // closed.
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.activity_fieldscout_ly));
                save.Enabled = false;
                dismiss.Enabled = true;
            }

            // SelectedPaths holds row positions, not ids: for example, [0, 2] checks the first and
            // third path.
            if (SelectedPaths != null)
            {
                for (int i = 0; i < SelectedPaths.Count; i++)
                {
                    lvPaths.SetItemChecked(SelectedPaths[i], true);
                }
            }
            return view;
        }

        /// <summary>
        /// Checks every boundary row whose text equals SelectedItem; the loop does not stop at the
        /// first match.
        /// </summary>
        void SetSelectedItem()
        {
            for (int i = 0; i < Boundaries.Length; i++)
            {
                if (Boundaries[i] == SelectedItem)
                {
                    lvBoundaries.SetItemChecked(i, true);
                }
            }
        }

        /// <summary>
        /// CheckedItemPositions reports false for rows that were never checked, so only checked
        /// positions are collected. With four paths and rows 1 and 3 checked, SaveClicked receives
        /// [1, 3]. The callback runs before Dismiss.
        /// </summary>
        void Save(Object sender, EventArgs e)
        {
            List<int> selectedPaths = new List<int>();

            SparseBooleanArray checkedItems = lvPaths.CheckedItemPositions;

            for (int i = 0; i < lvPaths.Count; i++)
            {
                if (checkedItems.Get(i) == true)
                {
                    selectedPaths.Add(i);
                }
            }
            if (SaveClicked != null)
            {
                SaveClicked(sender, e,selectedPaths);
            }
            Dismiss();
            isShowing = false;
        }

        void Cancel(Object sender, EventArgs e)
        {
            Dismiss();
            isShowing = false;
        }

        /// <summary>
        /// Acts only after OnCreateView has stored the inflated view.
        /// </summary>
        public void boundarySelected(Object obj, AdapterView.ItemClickEventArgs args)
        {
            if (view != null)
            {
                if (BoundarySelected != null)
                {
                    BoundarySelected(obj, args);
                }

                if (StringSelected != null)
                {
                    StringSelected(Boundaries[args.Position].ToString());
                }
                // GetChildAt indexes only the visible rows, while args.Position indexes the whole
                // list, so the clicked row is taken from args.View.
                for (int i = 0; i < lvBoundaries.ChildCount; i++)
                {
                    // Every visible row is reset to white first, so only the tapped row stays
                    // gray.
                    lvBoundaries.GetChildAt(i).SetBackgroundColor(Android.Graphics.Color.White);
                }
                args.View.SetBackgroundColor(Android.Graphics.Color.LightGray);
            }
        }

        /// <summary>
        /// Clears isShowing for every dismissal, including ones not made through Save or Cancel.
        /// </summary>
        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            isShowing = false;
        }
    }
}
