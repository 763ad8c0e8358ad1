/*
 * Shows the management zones of the current field layer as a single-choice list and writes the
 * chosen zone into the current soil sampling job held in ViewModelBag. OnCreateView builds the
 * view model and adapter from the remembered zone id. The list's click handler then moves the
 * IsSelected flag, updates the job and logs an analytics event. When the job already holds sampled
 * points, it also offers to clear them. The selected zone id survives recreation through the saved
 * instance state bundle.
 */
using System;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Mitevex.Droid.Activities.Layers;
using Mitevex.Droid.Util;
using System.Linq;
using Mitevex.Core.SoilSampling;

namespace Mitevex.Droid.Activities.Field.SoilSampling
{
    public class FieldLayerZoneFragment : AndroidX.Fragment.App.Fragment
    {
        FieldLayerManagementZonesViewModel _viewModel;
        ListView _listView;
        TasManagementZonesListAdaptor _adaptor;
        /// <summary>
        /// Zone to highlight; 0 unless passed to the constructor or restored from the bundle.
        /// </summary>
        int _selectedZoneId;

        public FieldLayerZoneFragment()
        {
        }

        public FieldLayerZoneFragment(int selectedZoneId)
        {
            _selectedZoneId = selectedZoneId;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // On recreation Android builds the fragment through the empty constructor, so the id
            // given to the other constructor is lost and must come back from the bundle written in
            // OnSaveInstanceState.
            if (savedInstanceState != null)
            {
                _selectedZoneId = savedInstanceState.GetInt("_selectedZoneId");
            }

            var view = inflater.Inflate(Resource.Layout.LayersSelectSingleLayerLayout, container, false);

            //nothing currently selected
            view.FindViewById<CheckBox>(Resource.Id.cb_selected).Visibility = ViewStates.Gone;

            _viewModel = new FieldLayerManagementZonesViewModel(_selectedZoneId, false, true);

            // Only the item whose ZoneId matches is marked; if none matches, the list starts with
            // nothing selected.
            _viewModel.Items.ForEach(x => x.IsSelected = x.ZoneId == _selectedZoneId);

            _adaptor = new TasManagementZonesListAdaptor(Context as Activity, _viewModel.Items);

            _listView = ActivityHelper.HookUpListView(view, ListItemSelected, _adaptor, Resource.Id.listView1);

            return view;
        }

        public const string ZONE_ID = "ZoneId";

        public const string SHOW_ZONE_LABEL = "ShowZoneLabel";

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutInt("_selectedZoneId", _selectedZoneId);
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            _adaptor?.Dispose();
        }

        private void ListItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // FindIndex gives -1 when no item is selected, so the old flag is cleared only for a
            // real index; tapping the row that is already selected leaves the flags as they are.
            int currentIndexOfSelectedItem = _viewModel.Items.FindIndex(x => x.IsSelected);
            if (currentIndexOfSelectedItem != e.Position)
            {
                if (currentIndexOfSelectedItem >= 0)
                    _viewModel.Items[currentIndexOfSelectedItem].IsSelected = false;

                _viewModel.Items[e.Position].IsSelected = true;
            }

            _selectedZoneId = _viewModel.Items[e.Position].ZoneId;
            // The job, the analytics event and the sampled-point check are touched only when the
            // zone actually changes.
            if(ViewModelBag.CurrentSoilSamplingJob.ZoneId!=_selectedZoneId)
            {
                ViewModelBag.CurrentSoilSamplingJob.ZoneId = _selectedZoneId;
				FAService.GetGASInstance().Track_App_Event(AnalyticsManager.SoilSamplingSelectZone(ViewModelBag.CurrentSoilSamplingJob.FldId, 
                    ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), 
                    ViewModelBag.CurrentSoilSamplingJob.Id,_selectedZoneId));
                // Checking for any sample point already present in job
                if (GridManipulationUtils.GridPointsListFromGridObjectMatrix(ViewModelBag.CurrentSoilSamplingJob.GridContainerInstance.TotalGridObjects).Any(x => 
                x.CurrentState == GridPoint.State.Sampled))
                {
                    // remove old sample points from withing a grid
                    ActivityHelper.ShowYesNoAlertDialog(Activity, () =>
                   {
                       // Choosing to clear walks every cell of the two-dimensional grid between
                       // its lower and upper bounds and keeps only points still Queued, so Sampled
                       // points and any other non-Queued points are dropped.
                       var arrObject = ViewModelBag.CurrentSoilSamplingJob.GridContainerInstance.TotalGridObjects;
                       int upper_1 = arrObject.GetUpperBound(0);
                       int upper_2 = arrObject.GetUpperBound(1);
                       for (int i_1 = arrObject.GetLowerBound(0); i_1 <= upper_1; i_1++)
                       {
                           for (int i_2 = arrObject.GetLowerBound(1); i_2 <= upper_2; i_2++)
                           {
                               GridObject p = arrObject[i_1, i_2];
                               p.GridPoints = p.GridPoints.Where(x => x.CurrentState == GridPoint.State.Queued).ToList();
                           }
                       }
                   }, () =>
                   {
                       //Nothing
                   }, GetString(Resource.String.NewZoneSelection), GetString(Resource.String.ClearPoint), GetString(Resource.String.keepPoint), GetString(Resource.String.flash_show_ok), true);
                }
                // Redraws the rows so the moved IsSelected flags show; this runs only on a zone
                // change.
                _adaptor.NotifyDataSetChanged();
            }
        }
    }
}
