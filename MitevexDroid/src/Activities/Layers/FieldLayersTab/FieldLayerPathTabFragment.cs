/*
 * Lets the user pick several field paths, and in report mode also report paths, from two
 * multiple-choice lists, and writes the choice into the shared LayersParcelableOutput when Save is
 * called. Outside report mode the second list stays hidden, the list's own checked rows are the
 * record, and Save stores their positions. In report mode, FillFieldPathAndFieldReportPaths loads
 * view models for the two lists, and UpdateLayersParcelableOutput rebuilds three id lists from the
 * input and checks the matching rows. Click handlers attached in OnResume then keep those lists
 * current, and Save copies them out. Each path is keyed by Id, or by FptId when Id is 0 and FptId
 * is set.
 */
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Mitevex.Droid.Util;
using Mitevex.Core.DataModel;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Mitevex.Droid.Activities.Layers.FieldLayersTab
{
    class FieldLayerPathTabFragment : Fragment, IFieldLayerTab
    {
        readonly LayersParcelableInput _inputObject;
        readonly LayersParcelableOutput _layersParcelableOutput;
        private ListView _lvFieldPaths;
        private ListView _lvReportPaths;

        /// <summary>
        /// In report mode this holds chosen report paths and field paths keyed by Id.
        /// </summary>
        private List<int> selectReportPathId = new List<int>();
        /// <summary>
        /// Holds field paths chosen in report mode that are keyed by FptId.
        /// </summary>
        private List<int> selectFieldPathId = new List<int>();
        /// <summary>
        /// The union of both id lists: the input's selectedPathsIds is read into it, and the click
        /// handlers test membership against it.
        /// </summary>
        private List<int> selectPathIds = new List<int>();
        /// <summary>
        /// Field paths for report mode, built from the current field's path records for the crop
        /// year. The click handler assumes row i of the first list is Paths[i], so both must keep
        /// the same order.
        /// </summary>
        public List<FieldReportPathViewModel> Paths;
        /// <summary>
        /// The current field report's paths; row i of the second list is taken to be
        /// FieldReportPaths[i].
        /// </summary>
        public List<FieldReportPathViewModel> FieldReportPaths;

        public FieldLayerPathTabFragment(LayersParcelableInput inputObject, LayersParcelableOutput layersParcelableOutput)
        {
            _inputObject = inputObject;
            _layersParcelableOutput = layersParcelableOutput;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View vw = inflater.Inflate(Resource.Layout.fragment_two_list_view_with_multiple_select, container, false);
            // Passing null means no click handler is attached here. Outside report mode the
            // selection lives only in the list's checked state, which Save reads back.
            _lvFieldPaths = vw.HookUpListView(null, new ArrayAdapter<string>(Context, Android.Resource.Layout.SimpleListItemMultipleChoice, _inputObject.FieldPaths), Resource.Id.lv1);
            _lvFieldPaths.ChoiceMode = ChoiceMode.Multiple;


            LinearLayout ll2 = vw.FindViewById<LinearLayout>(Resource.Id.ll2);
            ll2.Visibility = ViewStates.Gone;

            TextView tvPathTitle = vw.FindViewById<TextView>(Resource.Id.tvPathTitle);
            tvPathTitle.Text = FieldTranslationHelper.TranslateFieldString("fieldPaths", inflater.Context);

            if (_inputObject.ShowReportPaths)
            {
                ll2.Visibility = ViewStates.Visible;
                _lvReportPaths = vw.HookUpListView(null, new ArrayAdapter<string>(Context, Android.Resource.Layout.SimpleListItemMultipleChoice, _inputObject.ReportPaths), Resource.Id.lv2);
                _lvReportPaths.ChoiceMode = ChoiceMode.Multiple;
                // Must run before UpdateLayersParcelableOutput below, which walks Paths and
                // FieldReportPaths; both stay null until this fills them.
                FillFieldPathAndFieldReportPaths();
            }
            // Called on every view creation. In report mode, selectPathIds is replaced from the
            // input and the per-source id lists are rebuilt from it.
            UpdateLayersParcelableOutput();
            return vw;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Handlers are only used in report mode. They are attached on resume and removed on
            // pause so that repeated resumes do not stack duplicate handlers.
            if (_inputObject.ShowReportPaths)
            {
                _lvReportPaths.ItemClick += lvReportPaths_ItemClick;
                _lvFieldPaths.ItemClick += lvPaths_ItemClick;
            }
        }

        public override void OnPause()
        {
            base.OnPause();
            if (_inputObject.ShowReportPaths)
            {
                _lvReportPaths.ItemClick -= lvReportPaths_ItemClick;
                _lvFieldPaths.ItemClick -= lvPaths_ItemClick;
            }
        }

        private void FillFieldPathAndFieldReportPaths()
        {
            Paths = new List<FieldReportPathViewModel>();
            FieldReportPaths = new List<FieldReportPathViewModel>();
            // A null result from either lookup leaves the matching list empty instead of null.
            List<FieldReportPathViewModel> FieldPath = new FieldReportPathViewModel().GetByFieldReportId(ViewModelBag.FieldReportId);
            if (FieldPath != null)
            {
                FieldReportPaths.AddRange(FieldPath);
            }

            List<FieldPath> tempPath = new FieldReportPathViewModel().GetByFieldId(ViewModelBag.CurrentField.Id, ViewModelBag.CropYear);
            if (tempPath != null)
            {
                foreach (var item in tempPath)
                {
                    FieldReportPathViewModel tempFPVM = new FieldReportPathViewModel();
                    // Only FptId, name and data are copied from each record before FromViewModel
                    // is called.
                    tempFPVM.FptId = item.fpt_id;
                    tempFPVM.Name = item.fpt_name;
                    tempFPVM.Data = item.fpt_data;
                    tempFPVM.FromViewModel();
                    Paths.Add(tempFPVM);
                }
            }
        }
        /// <summary>
        /// Toggles the tapped field path in the selection lists; an empty Paths list makes taps do
        /// nothing.
        /// </summary>
        private void lvPaths_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (Paths.Count > 0)
            {

                // The key tested against selectPathIds is Id, or FptId when Id is 0 and FptId is
                // set. For example, a row with Id 0 and FptId 12 is looked up as 12.
                int tempSaveId = Paths[e.Position].Id;
                if (Paths[e.Position].Id == 0 && Paths[e.Position].FptId != null)
                {
                    tempSaveId = (int)Paths[e.Position].FptId;
                }


                if (selectPathIds.Contains(tempSaveId))//If already in list remove
                {
                    if (Paths[e.Position].Id == 0 && Paths[e.Position].FptId != null)
                    {
                        selectPathIds.Remove((int)Paths[e.Position].FptId);
                        if (selectFieldPathId.Contains((int)Paths[e.Position].FptId))
                        {
                            selectFieldPathId.Remove((int)Paths[e.Position].FptId);
                        }
                        else
                        {
                            selectPathIds.Add((int)Paths[e.Position].FptId);
                            selectFieldPathId.Add((int)Paths[e.Position].FptId);
                        }
                        return;
                    }
                    selectPathIds.Remove(Paths[e.Position].Id);
                    selectReportPathId.Remove(Paths[e.Position].Id);
                }
                else//If not in list add to list
                {
                    // When adding, a path keyed by FptId goes to selectFieldPathId and any other
                    // path goes to selectReportPathId; both also join selectPathIds.
                    if (Paths[e.Position].Id == 0 && Paths[e.Position].FptId != null)
                    {
                        selectPathIds.Add((int)Paths[e.Position].FptId);
                        selectFieldPathId.Add((int)Paths[e.Position].FptId);
                        return;
                    }
                    selectPathIds.Add(Paths[e.Position].Id);
                    selectReportPathId.Add(Paths[e.Position].Id);
                }
            }
        }
        /// <summary>
        /// Toggles the tapped report path using the same keying as field paths. For example, a row
        /// with Id 5 that is not yet chosen is added to selectPathIds and selectReportPathId, and a
        /// second tap removes it from both.
        /// </summary>
        private void lvReportPaths_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (FieldReportPaths.Count > 0)
            {
                int tempSaveId = FieldReportPaths[e.Position].Id;
                if (FieldReportPaths[e.Position].Id == 0 && FieldReportPaths[e.Position].FptId != null)
                {
                    tempSaveId = (int)FieldReportPaths[e.Position].FptId;
                }

                if (selectPathIds.Contains(tempSaveId))//If already in list remove
                {
                    if (FieldReportPaths[e.Position].Id == 0 && FieldReportPaths[e.Position].FptId != null)
                    {
                        selectPathIds.Remove((int)FieldReportPaths[e.Position].FptId);
                        selectFieldPathId.Remove((int)FieldReportPaths[e.Position].FptId);
                        return;
                    }
                    selectPathIds.Remove(FieldReportPaths[e.Position].Id);
                    selectReportPathId.Remove(FieldReportPaths[e.Position].Id);
                }
                else//If not in list add to list
                {
                    if (FieldReportPaths[e.Position].Id == 0 && FieldReportPaths[e.Position].FptId != null)
                    {
                        selectPathIds.Add((int)FieldReportPaths[e.Position].FptId);
                        selectFieldPathId.Add((int)FieldReportPaths[e.Position].FptId);
                        return;
                    }
                    selectPathIds.Add(FieldReportPaths[e.Position].Id);
                    selectReportPathId.Add(FieldReportPaths[e.Position].Id);
                }
            }
        }

        /// <summary>
        /// In report mode FillFieldPathAndFieldReportPaths must already have run, because both path
        /// lists and the report ListView are used here.
        /// </summary>
        void UpdateLayersParcelableOutput()
        {
            if (_inputObject.ShowReportPaths)
            {
                // Selections are matched by Id, or by FptId for a field path whose Id is 0.
                selectPathIds = new List<int>(_inputObject.selectedPathsIds);
                selectReportPathId = new List<int>();
                selectFieldPathId = new List<int>();


                for (int i = 0; i < FieldReportPaths.Count; i++)
                {
                    // For example, with input ids [5, 12] and FieldReportPaths[1].Id equal to 5,
                    // row 1 of the report list is checked and 5 is added to selectReportPathId.
                    if (selectPathIds.Contains(FieldReportPaths[i].Id))
                    {
                        _lvReportPaths.SetItemChecked(i, true);
                        selectReportPathId.Add(FieldReportPaths[i].Id);
                    }
                }

                for (int i = 0; i < Paths.Count; i++)
                {
                    // Field paths keyed by FptId are recorded in selectFieldPathId, others in
                    // selectReportPathId.
                    bool byFptId = Paths[i].Id == 0 && Paths[i].FptId != null;
                    int pathKey = byFptId ? (int)Paths[i].FptId : Paths[i].Id;
                    // Continuing the example, Paths[0] with Id 0 and FptId 12 gives key 12, so row
                    // 0 of the field list is checked and 12 goes to selectFieldPathId.
                    if (selectPathIds.Contains(pathKey))
                    {
                        _lvFieldPaths.SetItemChecked(i, true);
                        if (byFptId)
                        {
                            selectFieldPathId.Add(pathKey);
                        }
                        else
                        {
                            selectReportPathId.Add(pathKey);
                        }
                    }
                }
            }
            else
            {
                if (_inputObject.selectedFieldPathIds != null)
                {
                    for (int i = 0; i < _inputObject.selectedFieldPathIds.Length; i++)
                    {
                        // Outside report mode the stored ids are used directly as row positions,
                        // matching what Save writes in that mode.
                        _lvFieldPaths.SetItemChecked(_inputObject.selectedFieldPathIds[i], true);
                    }
                }
            }
        }

        public void Save()
        {
            if (_inputObject.ShowReportPaths)
            {
                // Report mode hands over the three lists built by the click handlers and
                // UpdateLayersParcelableOutput as arrays.
                _layersParcelableOutput.selectedReportPathsIds = selectReportPathId.ToArray();
                _layersParcelableOutput.selectedFieldPathsIds = selectFieldPathId.ToArray();
                _layersParcelableOutput.selectedPathsIds = selectPathIds.ToArray();
            }
            else
            {
                List<int> selectPaths = new List<int>();
                // CheckedItemPositions is sparse, so every row is probed. For example, with rows 0
                // and 2 checked in a three-row list, the saved ids are [0, 2].
                SparseBooleanArray selected = _lvFieldPaths.CheckedItemPositions;
                for (var i = 0; i < _lvFieldPaths.Count; i++)
                {
                    if (selected.Get(i))
                    {
                        selectPaths.Add(i);
                    }
                }
                _layersParcelableOutput.selectedFieldPathsIds = selectPaths.ToArray();
            }
        }

        public void UpdateSelectedItem()
        {

        }

        public void InitializeItems()
        {

        }

        public void SetUpListViewAdaptor()
        {

        }

        public FieldLayerActivityNew.LayersTab Tab
        {
            get { return FieldLayerActivityNew.LayersTab.Path; }
        }
    }
}
