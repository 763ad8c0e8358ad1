/*
 * Shows a dialog for choosing which paths go with a field report: a single-choice boundary list
 * plus two multi-choice lists, one built from FieldReportPaths and one from Paths. The caller
 * supplies both path lists and selectPathIds before showing it, and OnCreateView checks the rows
 * whose keys are already in selectPathIds. Each tap on a path row keeps three id lists in step
 * with the check marks. selectPathIds holds every chosen key, selectFieldPathId the FptId values
 * used for rows whose Id is 0, and selectReportPathId the plain Ids. Save hands these three lists
 * to SaveClicked and closes.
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
using System.Linq;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
    public class DialogFragmentMapOverlayForReport : MitevexDialogFragment
    {
        View view;
        /// <summary>
        /// Both lists must be assigned before OnCreateView. Their Name values become the rows in
        /// list order, so a row position indexes straight into the list.
        /// </summary>
        public List<FieldReportPathViewModel> Paths, FieldReportPaths;
        /// <summary>
        /// The click handlers fill this with the FptId values of chosen rows whose own Id is 0.
        /// </summary>
        public List<int> selectFieldPathId = new List<int>();
        /// <summary>
        /// Plain Id values of chosen rows, filled both in OnCreateView and by the click handlers.
        /// </summary>
        public List<int> selectReportPathId = new List<int>();
        /// <summary>
        /// The full set of chosen keys. It is never created here, so the caller must assign it, and
        /// it is changed in place as rows are tapped.
        /// </summary>
        public List<int> selectPathIds;
        public List<int> visiblePaths = new List<int>();
        ListView lvBoundaries, lvReportPaths, lvPaths;
        Button save, dismiss;
        public bool isShowing = false;
        bool isReadOnly = false;
        public Action<Object, AdapterView.ItemClickEventArgs> BoundarySelected { get; set; }

        public Action<Object, EventArgs, List<int>, List<int>, List<int>> SaveClicked { get; set; }

        public Action<string> StringSelected { get; set; }

        public string[] Boundaries { get; set; }

        public string Title { get; set; }

        public int? ArrayId { get; set; }

        public string SelectedItem { get; set; }

        public List<int> SelectedPaths { get; set; }

        public DialogFragmentMapOverlayForReport() { }

        /// <summary>
        /// AccessType.ReadWrite keeps the dialog editable; any other value makes it read-only.
        /// </summary>
        public DialogFragmentMapOverlayForReport(AccessType accessType)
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

            view = inflater.Inflate(Resource.Layout.DialogViewFieldPaths, container, true);

            if (ArrayId.HasValue)
            {
                Boundaries = Resources.GetStringArray(ArrayId.Value);
            }

            ActivityHelper.setTitle(Dialog.Window, Title);

            Dialog.Window.SetSoftInputMode(SoftInput.AdjustPan);

            lvBoundaries = ActivityHelper.HookUpListView(view, boundarySelected, new ArrayAdapter<string>(inflater.Context, Resource.Layout.list_item_single_selection_checked, Boundaries), Resource.Id.list);
            // Both path lists use the same pattern. HookUpListView gets no handler, and a separate
            // ItemClick handler is added so the id lists follow each check toggle.
            lvReportPaths = ActivityHelper.HookUpListView(view, null, new ArrayAdapter<string>(inflater.Context, Resource.Layout.list_item_multi_selection_checked, FieldReportPaths.Select(x => x.Name).ToArray()), Resource.Id.listReportPaths);
            lvReportPaths.ChoiceMode = ChoiceMode.Multiple;
            lvReportPaths.ItemClick += lvReportPaths_ItemClick;

            lvPaths = ActivityHelper.HookUpListView(view, null, new ArrayAdapter<string>(inflater.Context, Resource.Layout.list_item_multi_selection_checked, Paths.Select(x => x.Name).ToArray()), Resource.Id.listPaths);
            lvPaths.ChoiceMode = ChoiceMode.Multiple;
            lvPaths.ItemClick += lvPaths_ItemClick;
            

            save = ActivityHelper.HookUpButton(view, Save, Resource.Id.OverlaySave);
            dismiss = ActivityHelper.HookUpButton(view, Cancel, Resource.Id.OverlayCancel);
            TextView textView = view.FindViewById<TextView>(Resource.Id.txtViewFieldPaths);
            textView.Text = FieldTranslationHelper.TranslateFieldString("fieldPaths", inflater.Context);
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.activity_fieldscout_ly));
                save.Enabled = false;
                dismiss.Enabled = true;
            }
            // Pre-checks rows whose Id is already in selectPathIds. A row with Id 0 and an FptId
            // is matched on its FptId instead.
            for (int i = 0; i < FieldReportPaths.Count; i++)
            {
                int key = FieldReportPaths[i].Id == 0 && FieldReportPaths[i].FptId.HasValue ? FieldReportPaths[i].FptId.Value : FieldReportPaths[i].Id;
                if (selectPathIds.Contains(key))
                {
                    lvReportPaths.SetItemChecked(i, true);
                    // Only rows matched on their own Id are recorded in selectReportPathId. A row
                    // matched on its FptId is checked but is not added to selectFieldPathId here.
                    if (key == FieldReportPaths[i].Id)
                        selectReportPathId.Add(key);
                }
            }
            // Rows in Paths are matched on Id alone, and each match is recorded in
            // selectReportPathId.
            for (int i = 0; i < Paths.Count; i++)
            {
                if (selectPathIds.Contains(Paths[i].Id))
                {
                    lvPaths.SetItemChecked(i, true);
                    selectReportPathId.Add(Paths[i].Id);
                }
            }
            return view;
        }

        /// <summary>
        /// The key is FptId for a row with Id 0 and an FptId, and Id otherwise. A key not yet
        /// chosen is added and one already chosen is removed. FptId keys go to selectFieldPathId
        /// and Id keys to selectReportPathId; the early returns stop an FptId key from reaching the
        /// Id list. Example: tapping a row with Id 0 and FptId 12 while 12 is absent adds 12 to
        /// selectPathIds and selectFieldPathId.
        /// </summary>
        private void lvReportPaths_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (FieldReportPaths.Count > 0)
            {
                var id = FieldReportPaths[e.Position].Id;
                if (FieldReportPaths[e.Position].Id == 0)
                {
                    if(FieldReportPaths[e.Position].FptId.HasValue)
                    {
                        id = FieldReportPaths[e.Position].FptId.Value;
                    }
                }
                if (!selectPathIds.Contains(id))
                {

                    if (FieldReportPaths[e.Position].Id == 0)
                    {
                        if (FieldReportPaths[e.Position].FptId.HasValue)
                        {
                            selectPathIds.Add(FieldReportPaths[e.Position].FptId.Value);
                            selectFieldPathId.Add(FieldReportPaths[e.Position].FptId.Value);

                            return;
                        }
                    }
                   
                    selectPathIds.Add(FieldReportPaths[e.Position].Id);
                    selectReportPathId.Add(FieldReportPaths[e.Position].Id);
                }
                else
                {
                    if (FieldReportPaths[e.Position].Id == 0)
                    {
                        if (FieldReportPaths[e.Position].FptId.HasValue)
                        {
                            selectPathIds.Remove(FieldReportPaths[e.Position].FptId.Value);
                            selectFieldPathId.Remove(FieldReportPaths[e.Position].FptId.Value);

                            return;
                        }
                    }
                   
                    selectPathIds.Remove(FieldReportPaths[e.Position].Id);
                    selectReportPathId.Remove(FieldReportPaths[e.Position].Id);
                }

            }
        }

        /// <summary>
        /// Uses the same key rules as lvReportPaths_ItemClick, applied to the Paths list.
        /// </summary>
        private void lvPaths_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if(Paths.Count > 0)
            {
                var id = Paths[e.Position].Id;
                if (Paths[e.Position].Id == 0)
                {
                    if (Paths[e.Position].FptId.HasValue)
                    {
                        id = Paths[e.Position].FptId.Value;
                    }
                }
                if (!selectPathIds.Contains(id))
                {

                    if (Paths[e.Position].Id == 0)
                    {
                        if (Paths[e.Position].FptId.HasValue)
                        {
                            selectPathIds.Add(Paths[e.Position].FptId.Value);
                            selectFieldPathId.Add(Paths[e.Position].FptId.Value);

                            return;
                        }
                    }

                    selectPathIds.Add(Paths[e.Position].Id);
                    selectReportPathId.Add(Paths[e.Position].Id);
                }
                else
                {
                    if (Paths[e.Position].Id == 0)
                    {
                        if (Paths[e.Position].FptId.HasValue)
                        {
                            selectPathIds.Remove(Paths[e.Position].FptId.Value);
                            // An FptId key that was chosen but is not in selectFieldPathId, such
                            // as one from the caller's initial selectPathIds, is put back into
                            // selectPathIds and is also added to selectFieldPathId.
                            if (selectFieldPathId.Contains(Paths[e.Position].FptId.Value))
                            {
                                selectFieldPathId.Remove(Paths[e.Position].FptId.Value);
                            }
                            else
                            {
                                selectPathIds.Add(Paths[e.Position].FptId.Value);
                                selectFieldPathId.Add(Paths[e.Position].FptId.Value);
                            }
                            
                            return;
                        }
                    }

                    selectPathIds.Remove(Paths[e.Position].Id);
                    selectReportPathId.Remove(Paths[e.Position].Id);
                }
            }
        }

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
            // SaveClicked receives the same selectPathIds, selectFieldPathId and
            // selectReportPathId list objects held by this dialog, in that order, before the
            // dialog is dismissed.
            if (SaveClicked != null)
            {
                
                SaveClicked(sender, e,selectPathIds,selectFieldPathId,selectReportPathId);
            }
            Dismiss();
            isShowing = false;
        }

        void Cancel(Object sender, EventArgs e)
        {
            Dismiss();
            isShowing = false;
        }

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
                for (int i = 0; i < lvBoundaries.ChildCount; i++)
                {
                    lvBoundaries.GetChildAt(i).SetBackgroundColor(Android.Graphics.Color.White);
                }
                // GetChildAt counts only the rows on screen, so the tapped row is found by
                // subtracting FirstVisiblePosition. With position 15 and row 12 at the top, child
                // 3 is shaded.
                lvBoundaries.GetChildAt(args.Position - lvBoundaries.FirstVisiblePosition).SetBackgroundColor(Android.Graphics.Color.LightGray);
            }
        }
        

        /// <summary>
        /// Clears isShowing for every dismissal, not just Save and Cancel.
        /// </summary>
        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
            isShowing = false;
        }
    }
}
