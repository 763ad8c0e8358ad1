/*
 * Shows the field's boundaries as a single-select list and writes the chosen boundary index and
 * zone-label flag into a LayersParcelableOutput that the other layer tabs also write to. The
 * constructor seeds the output from the input before any view exists. OnCreateView builds the
 * adapter and restores the checked row, and each click updates the output at once. Picking a row
 * other than the outline boundary clears the imagery, coverage and management zone choices. The
 * other tabs do the reverse: when they pick a real item, they move the overlay back to the outline
 * boundary.
 */
using System.Linq;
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
    class FieldLayerBoundaryTabFragment : Fragment, IFieldLayerTab
    {
        ListView _lvBoundaries;
        readonly LayersParcelableInput _inputObject;
        readonly LayersParcelableOutput _layersParcelableOutput;
        LayerBoundaryAdapter _boundaryAdaptor;
        public FieldLayerBoundaryTabFragment(LayersParcelableInput inputObject, LayersParcelableOutput layersParcelableOutput)
        {
            _inputObject = inputObject;
            _layersParcelableOutput = layersParcelableOutput;
            // These are copied in the constructor, so the output holds the input's choices even if
            // this tab's view is never created.
            _layersParcelableOutput.selectedMapOverlayIndex = _inputObject.selectedMapIndex;
            _layersParcelableOutput.ShowZoneLabel = _inputObject.ShowZoneLabel;
            _layersParcelableOutput.selectedFieldPathsIds = _inputObject.selectedFieldPathIds;
        }



        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_list_view_with_single_select, container, false);
            // The adapter reports zone-label toggles through this callback, and the callback
            // writes them straight to the output.
            _boundaryAdaptor = new LayerBoundaryAdapter(this.Context as Android.App.Activity, _inputObject.Boundaries.ToList(), _inputObject.BoundaryType.ToList(), isSelected => ZoneLabelSelected(isSelected));
            _lvBoundaries = view.HookUpListView(this.ListItemSelected, _boundaryAdaptor, Resource.Id.listViewWithSingleSelect);
            _lvBoundaries.ChoiceMode = ChoiceMode.Single;
            // Restores the earlier row; the adapter gets the same index below so that its own
            // highlight matches the list's checked state.
            _lvBoundaries.SetItemChecked(_layersParcelableOutput.selectedMapOverlayIndex, true);

            // Boundary adaptor
            _boundaryAdaptor.SelectedPosition = _layersParcelableOutput.selectedMapOverlayIndex;
            _boundaryAdaptor.ShowZoneLabel = _layersParcelableOutput.ShowZoneLabel;
            _boundaryAdaptor.NotifyDataSetChanged();

            return view;
        }

        private void ListItemSelected(object arg1, AdapterView.ItemClickEventArgs e)
        {
            // Other layer choices are kept only when the outline boundary row is tapped. For
            // example, with outlineBoundaryIndex 0, tapping row 2 sets the imagery and coverage
            // ids to null and the zone id to 0.
            if (e.Position != _inputObject.outlineBoundaryIndex)
            {
                _layersParcelableOutput.selectedImageryId = null;
                _layersParcelableOutput.selectedCoverageId = null;
                _layersParcelableOutput.selectedManagementZoneId = 0;
            }

            _layersParcelableOutput.selectedMapOverlayIndex = e.Position;
            _lvBoundaries.SetItemChecked(e.Position, true);
            // Any tap turns the adapter's zone label display back on, but the output's
            // ShowZoneLabel is left unchanged.
            _boundaryAdaptor.ShowZoneLabel = true;
            _boundaryAdaptor.SelectedPosition = e.Position;
            _boundaryAdaptor.NotifyDataSetChanged();            
        }

        private void ZoneLabelSelected(bool isSelected)
        {
            _layersParcelableOutput.ShowZoneLabel = isSelected;
        }

        public void InitializeItems()
        {
           
        }

        public void SetUpListViewAdaptor()
        {
        }

        public void Save()
        {
        }

        public void UpdateSelectedItem()
        {
            // The adapter is only created in OnCreateView, so calls that arrive before the view
            // exists do nothing.
            if (_boundaryAdaptor == null)
                return;
            _lvBoundaries.SetItemChecked(_layersParcelableOutput.selectedMapOverlayIndex, true);
            _boundaryAdaptor.SelectedPosition = _layersParcelableOutput.selectedMapOverlayIndex;
            _boundaryAdaptor.ShowZoneLabel = _layersParcelableOutput.ShowZoneLabel;
            _boundaryAdaptor.NotifyDataSetChanged();
        }

        public FieldLayerActivityNew.LayersTab Tab
        {
            get { return FieldLayerActivityNew.LayersTab.Boundary; }
        }
    }
}
