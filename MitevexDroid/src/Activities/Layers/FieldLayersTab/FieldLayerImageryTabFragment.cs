/*
 * Lists the imagery orders of the current field's grown crop for the current crop year as a
 * single-select list, with a blank entry at position 0. The chosen order's OrderId is recorded as
 * selectedImageryId in the shared LayersParcelableOutput. The constructor copies the incoming
 * imagery id to the output, OnCreateView loads the orders and builds the adapter, and OnResume
 * calls SetUpListViewAdaptor to restore the highlighted row. The list is refreshed only when the
 * hosting activity is not syncing and the device is online. Choosing a real order moves the
 * overlay back to the outline boundary and clears the coverage choice.
 */
using System.Collections.Generic;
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
    class FieldLayerImageryTabFragment : Fragment, IFieldLayerTab
    {
        LayersParcelableInput _inputObject;
        LayersParcelableOutput _layersParcelableOutput;
        ListView _lvCropImageries;
        CropImageriesListAdaptor _imageryAdaptor;       
        
        TextView tvSyncMessage;

        /// <summary>
        /// This is null when the fragment is not attached to a FieldLayerActivityNew;
        /// SetUpListViewAdaptor reads isSyncing through it.
        /// </summary>
        private FieldLayerActivityNew FieldLayerActivity
        {
            get { return this.Activity as FieldLayerActivityNew; }
        }

        List<FieldImageryOrderViewModel> ImageryOrders = new List<FieldImageryOrderViewModel>();

        public FieldLayerImageryTabFragment(LayersParcelableInput inputObject, LayersParcelableOutput layersParcelableOutput)
        {
            _inputObject = inputObject;
            _layersParcelableOutput = layersParcelableOutput;
            UpdateLayersParcelableOutput();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_list_view_with_single_select_and_normal_text, container, false);
            // Runs before the adapter is built so that the adapter receives the rebuilt list with
            // its blank first entry.
            InitializeItems();
            _imageryAdaptor = new CropImageriesListAdaptor(Context as Android.App.Activity, Resources, ImageryOrders, 0);
            _lvCropImageries = view.HookUpListView(this.ListItemSelected, _imageryAdaptor, Resource.Id.listViewWithSingleSelect);
            // Single choice lets the ListView keep only one checked row; the adapter's
            // selectedImageryId drives its own highlight.
            _lvCropImageries.ChoiceMode = ChoiceMode.Single;
            tvSyncMessage = view.FindViewById<TextView>(Resource.Id.tvSyncMessage);

            return view;
        }
        public override void OnResume()
        {
            base.OnResume();
            SetUpListViewAdaptor();
        }

        private void ListItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Single select where only one can be selected, the last select item this handler
            this.UpdateListView(e.Position);
        }

        void UpdateLayersParcelableOutput()
        {
            // Cleared first so that a null input id leaves the output null instead of keeping an
            // existing value.
            _layersParcelableOutput.selectedImageryId = null;
            if (_inputObject.selectedImageryId != null)
            {
                _layersParcelableOutput.selectedImageryId = _inputObject.selectedImageryId;
            }
        }

        /// <summary>
        /// Any position other than 0 moves the overlay to the outline boundary and clears the
        /// coverage id. The imagery id and highlight are only written for a position inside the
        /// list, but the adapter is redrawn either way.
        /// </summary>
        void UpdateListView(int currentSelection)
        {

            // reset boundary if imagery selected   
            if (currentSelection != 0)
            {
                _layersParcelableOutput.selectedMapOverlayIndex = _inputObject.outlineBoundaryIndex;
                _layersParcelableOutput.selectedCoverageId = null;
            }

            if (currentSelection >= 0 && currentSelection < ImageryOrders.Count)
            {
                _layersParcelableOutput.selectedImageryId = ImageryOrders[currentSelection].OrderId;
                _imageryAdaptor.selectedImageryId = currentSelection;
            }
            _imageryAdaptor.NotifyDataSetChanged();
        }

        public void InitializeItems()
        {
            ImageryOrders.Clear();
            // The blank entry at index 0 stands for no imagery, so the loaded orders start at
            // position 1.
            ImageryOrders.Add(new FieldImageryOrderViewModel());
            ImageryOrders.AddRange(new FieldImageryOrderViewModel().GetAllByFieldId(ViewModelBag.CurrentField.CfGrownCropId, ViewModelBag.CropYear));
        }

        public void SetUpListViewAdaptor()
        {
            if (View == null)
                return;

            tvSyncMessage.Visibility = ViewStates.Gone;

            // Syncing is checked before connectivity, so the sync message wins even when the
            // device is online.
            if (FieldLayerActivity.isSyncing)
            {
                tvSyncMessage.Visibility = ViewStates.Visible;
                tvSyncMessage.Text = GetString(Resource.String.IsSyncingMessage);
            }
            else if (ActivityHelper.IsConnectedToInternet(Context))
            {
                int selectedPosition = 0;

                // For example, with list [blank, X, Y] and a stored id equal to Y's OrderId,
                // FindIndex gives 2. UpdateListView then stores Y's id, highlights row 2 and the
                // list scrolls to it. An id that is not found gives -1.
                if (_layersParcelableOutput.selectedImageryId != null)
                {
                    selectedPosition = ImageryOrders.FindIndex(obj => obj.OrderId == _layersParcelableOutput.selectedImageryId);
                }

                if (_imageryAdaptor != null)
                {
                    UpdateListView(selectedPosition);
                    _lvCropImageries.SmoothScrollToPosition(selectedPosition);
                }

                _lvCropImageries.Visibility = ViewStates.Visible;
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
            if (_imageryAdaptor == null)
                return;

            // An id that is not in the list gives -1 from FindIndex, which is handed to the
            // adapter unchanged.
            if (_layersParcelableOutput.selectedImageryId != null)
            {
                var selectedIndex = ImageryOrders.FindIndex(obj => obj.OrderId == _layersParcelableOutput.selectedImageryId);
                _imageryAdaptor.selectedImageryId = selectedIndex;
            }
            else
                 _imageryAdaptor.selectedImageryId = 0;

            _imageryAdaptor.NotifyDataSetChanged();
        }

        public FieldLayerActivityNew.LayersTab Tab
        {
            get { return FieldLayerActivityNew.LayersTab.Imagery; }
        }
    }
}
