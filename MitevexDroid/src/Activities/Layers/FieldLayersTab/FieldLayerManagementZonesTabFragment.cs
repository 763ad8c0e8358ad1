/*
 * Shows the management zones from FieldLayerManagementZonesViewModel as a list, plus a checkbox
 * that toggles zone labels. The single selection is tracked by each item's IsSelected flag rather
 * than by the ListView's checked state. The constructor seeds the output's zone id and label flag
 * from the input. OnCreateView marks the matching item and shows the checkbox only when a zone is
 * chosen, and clicks write the zone id to the output immediately. Row 0 stands for no zone and is
 * stored as id 0, while choosing any other row moves the overlay to the outline boundary.
 */
using System;
using Mitevex.Core.ViewModel;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Mitevex.Droid.Util;
using Fragment = AndroidX.Fragment.App.Fragment;
using ListView = Android.Widget.ListView;

namespace Mitevex.Droid.Activities.Layers.FieldLayersTab
{
    class FieldLayerManagementZonesTabFragment : Fragment, IFieldLayerTab
    {
        private readonly LayersParcelableInput _inputObject;
        private readonly LayersParcelableOutput _layersParcelableOutput;

        private FieldLayerManagementZonesViewModel _viewModel;

        private ListView _listView;
        private TasManagementZonesListAdaptor _adaptor;
        private CheckBox cbShowZoneLabel;

        public FieldLayerManagementZonesTabFragment(LayersParcelableInput inputObject, LayersParcelableOutput layersParcelableOutput)
        {
            _inputObject = inputObject;
            _layersParcelableOutput = layersParcelableOutput;
            _layersParcelableOutput.selectedManagementZoneId = _inputObject.selectedManagementZoneId;
            _layersParcelableOutput.ShowZoneLabel = _inputObject.ShowZoneLabel;
            // The view model is given the input zone id, but the selection flags are recomputed
            // from the output's id in OnCreateView.
            _viewModel = new FieldLayerManagementZonesViewModel(_inputObject.selectedManagementZoneId);
        }


        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_list_view_with_display, container, false);

            // Flags are rebuilt from the output on every view creation instead of being kept from
            // an earlier view; every item whose ZoneId equals the stored id is marked.
            _viewModel.Items.ForEach(x =>
            {
                x.IsSelected = x.ZoneId == _layersParcelableOutput.selectedManagementZoneId;
            });

            _adaptor = new TasManagementZonesListAdaptor(Activity, _viewModel.Items);
            _listView = view.HookUpListView(ListItemSelected, _adaptor, Resource.Id.listViewWithSingleSelect);

            cbShowZoneLabel = view.FindViewById<CheckBox>(Resource.Id.cbViewDetails);
            cbShowZoneLabel.Checked = _layersParcelableOutput.ShowZoneLabel;
            cbShowZoneLabel.Text = GetString(Resource.String.lblMapSeeZoneLabels);

            // The label toggle is shown only while a zone is chosen; a zone id of 0 means none.
            cbShowZoneLabel.Visibility = _layersParcelableOutput.selectedManagementZoneId == 0
                ? ViewStates.Gone : ViewStates.Visible;

            return view;
        }

        public override void OnStart()
        {
            base.OnStart();
            // The handler is attached and detached in matching lifecycle calls, so a restarted
            // fragment does not add a second handler that would write the flag twice.
            cbShowZoneLabel.Click += ZoneLabelSelected;
        }
        public override void OnStop()
        {
            base.OnStop();
            cbShowZoneLabel.Click -= ZoneLabelSelected;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // The adapter is disposed with the view; OnCreateView builds a new one the next time.
            _adaptor?.Dispose();
        }

        private void ListItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Clears the previously flagged item before flagging the tapped one, keeping a single
            // selected item; FindIndex gives -1 when none is flagged, which the check skips. For
            // example, with item 1 flagged, tapping row 3 unflags item 1, flags item 3, stores
            // item 3's ZoneId, moves the overlay to the outline boundary and shows the checkbox.
            var currentItem = _viewModel.Items.FindIndex(x => x.IsSelected);
            if (currentItem != e.Position)
            {
                if (currentItem >= 0) _viewModel.Items[currentItem].IsSelected = false;
                _viewModel.Items[e.Position].IsSelected = true;
            }
            
            if (e.Position != 0)
            {
                _layersParcelableOutput.selectedMapOverlayIndex = _inputObject.outlineBoundaryIndex;
                _layersParcelableOutput.selectedManagementZoneId = _viewModel.Items[e.Position].ZoneId;
                cbShowZoneLabel.Visibility = ViewStates.Visible;
            }
            else
            {
                // Row 0 is stored as zone id 0, whatever that row's own ZoneId is.
                _layersParcelableOutput.selectedManagementZoneId = 0;
                cbShowZoneLabel.Visibility = ViewStates.Gone;
            }
            _adaptor.NotifyDataSetChanged();            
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
            // The adapter and checkbox only exist after OnCreateView, so earlier calls are
            // ignored.
            if (_adaptor == null)
                return;

            _viewModel.Items.ForEach(x =>
            {
                x.IsSelected = x.ZoneId == _layersParcelableOutput.selectedManagementZoneId;
            });
            cbShowZoneLabel.Checked = _layersParcelableOutput.ShowZoneLabel;
            _adaptor.NotifyDataSetChanged();
        }

        private void ZoneLabelSelected(object sender, EventArgs e)
        {
            // The sender is the checkbox this handler is attached to in OnStart.
            CheckBox ddl = (CheckBox)sender;
            _layersParcelableOutput.ShowZoneLabel = ddl.Checked;
        }

        public FieldLayerActivityNew.LayersTab Tab
        {
            get { return FieldLayerActivityNew.LayersTab.ManagementZones; }
        }
    }
}
