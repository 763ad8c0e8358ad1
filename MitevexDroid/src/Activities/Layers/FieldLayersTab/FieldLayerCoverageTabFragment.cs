/*
 * Lists the current field's task coverages for single selection and records the chosen coverage's
 * TaskId in the shared LayersParcelableOutput. A blank entry at position 0 stands for no coverage.
 * The constructor copies the incoming coverage id to the output, OnCreateView loads the list and
 * builds the adapter, and OnResume calls SetUpListViewAdaptor to restore the selection. The list
 * is refreshed only when the hosting activity is not syncing and the device is online; otherwise a
 * message is shown instead. Choosing a real coverage moves the overlay back to the outline
 * boundary and clears the imagery choice.
 */
using System.Collections.Generic;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Fragment = AndroidX.Fragment.App.Fragment;
using ListView = Android.Widget.ListView;

namespace Mitevex.Droid.Activities.Layers.FieldLayersTab
{
    class FieldLayerCoverageTabFragment : Fragment, IFieldLayerTab
    {
        readonly LayersParcelableInput _inputObject;
        readonly LayersParcelableOutput _layersParcelableOutput;

        ListView _lvTaskCoverages;
        TaskCoverageListAdaptor _coverageAdaptor;

        TextView tvSyncMessage;

        /// <summary>
        /// This is null when the fragment is not attached to a FieldLayerActivityNew;
        /// SetUpListViewAdaptor reads isSyncing through it.
        /// </summary>
        private FieldLayerActivityNew FieldLayerActivity
        {
            get { return this.Activity as FieldLayerActivityNew; }
        }

        List<FieldTaskCoverageViewModel> TaskCoverages = new List<FieldTaskCoverageViewModel>();

        public FieldLayerCoverageTabFragment(LayersParcelableInput inputObject, LayersParcelableOutput layersParcelableOutput)
        {
            _inputObject = inputObject;
            _layersParcelableOutput = layersParcelableOutput;
            UpdateLayersParcelableOutput();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_list_view_with_single_select_and_normal_text, container, false);
            // Must run before the adapter is built, so the adapter gets the rebuilt list with the
            // blank entry at index 0.
            InitializeItems();
            _coverageAdaptor = new TaskCoverageListAdaptor(Context as Android.App.Activity, Resources, TaskCoverages, 0);
            _lvTaskCoverages = view.HookUpListView(ListItemSelected, _coverageAdaptor, Resource.Id.listViewWithSingleSelect);

            tvSyncMessage = view.FindViewById<TextView>(Resource.Id.tvSyncMessage);

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();

            SetUpListViewAdaptor();
        }

        public void SetUpListViewAdaptor()
        {
            // Returns early while the fragment has no view, since the message text view and the
            // list only come from OnCreateView.
            if (View == null)
                return;

            tvSyncMessage.Visibility = ViewStates.Gone;

            // Syncing is checked first, so the sync message takes priority even when the device is
            // online.
            if (FieldLayerActivity.isSyncing)
            {
                tvSyncMessage.Visibility = ViewStates.Visible;
                tvSyncMessage.Text = GetString(Resource.String.IsSyncingMessage);
            }
            else if (ActivityHelper.IsConnectedToInternet(Context))
            {
                // Position 0 is the blank entry, used when no coverage id is stored.
                // UpdateListView below also writes the output. For example, with list [blank, A,
                // B] and a stored id matching B, position 2 is passed: the overlay returns to the
                // outline boundary, imagery is cleared, and B's TaskId is stored again.
                int selectedPosition = 0;

                if (_layersParcelableOutput.selectedCoverageId != null)
                {
                    // FindIndex returns -1 when the stored id is not in the list; the placeholder
                    // entry is used in that case.
                    selectedPosition = TaskCoverages.FindIndex(obj => obj.TaskId == _layersParcelableOutput.selectedCoverageId);
                    if (selectedPosition < 0)
                        selectedPosition = 0;
                }

                // Coverage adapter
                UpdateListView(selectedPosition);
                _lvTaskCoverages.SmoothScrollToPosition(selectedPosition);
            }
            else
            {
                tvSyncMessage.Visibility = ViewStates.Visible;
                tvSyncMessage.Text = GetString(Resource.String.internetAccessMessagePlural);
            }
        }

        public void Save()
        {
        }

        public void UpdateSelectedItem()
        {
            if (_coverageAdaptor == null)
                return;

            // An id that is not in the list gives -1 from FindIndex, and that value is passed to
            // the adapter as is.
            if (_layersParcelableOutput.selectedCoverageId != null)
            {
                var selectedIndex = TaskCoverages.FindIndex(obj => obj.TaskId == _layersParcelableOutput.selectedCoverageId);
                _coverageAdaptor.selectedCoverageId = selectedIndex;
            }
            else
                _coverageAdaptor.selectedCoverageId = 0;

            _coverageAdaptor.NotifyDataSetChanged();
        }

        public FieldLayerActivityNew.LayersTab Tab
        {
            get { return FieldLayerActivityNew.LayersTab.Coverage; }
        }

        /// <summary>
        /// Applies a row choice to both the output and the adapter. Position 0 keeps the boundary
        /// and imagery choices, while any other position resets them. The stored coverage id is
        /// always overwritten with the row's TaskId, including the blank entry's.
        /// </summary>
        void UpdateListView(int currentSelection)
        {
            // reset boundary and imagery selection if coverage selected 
            if (currentSelection != 0)
            {
                _layersParcelableOutput.selectedMapOverlayIndex = _inputObject.outlineBoundaryIndex;
                _layersParcelableOutput.selectedImageryId = null;
            }

            _layersParcelableOutput.selectedCoverageId = TaskCoverages[currentSelection].TaskId;

            _coverageAdaptor.selectedCoverageId = currentSelection;
            _coverageAdaptor.NotifyDataSetChanged();
        }

        void ListItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            UpdateListView(e.Position);
        }

        void UpdateLayersParcelableOutput()
        {
            // Cleared first so that a null input id leaves the output null rather than keeping a
            // value already in the shared output.
            _layersParcelableOutput.selectedCoverageId = null;            
            if (_inputObject.selectedCoverageId != null)
            {
                _layersParcelableOutput.selectedCoverageId = _inputObject.selectedCoverageId;
            }
        }

        public void InitializeItems()
        {
            // Cleared before refilling because OnCreateView can run again for the same fragment,
            // which would otherwise duplicate the entries.
            TaskCoverages.Clear();
            // The blank view model at index 0 moves each loaded coverage to position i+1, which is
            // why position 0 means no coverage.
            TaskCoverages.Add(new FieldTaskCoverageViewModel());            
            TaskCoverages.AddRange(new FieldTaskCoverageViewModel().GetByCFFieldId(ViewModelBag.CurrentField));
        }
    }
}
