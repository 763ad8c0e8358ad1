/*
 * Shows the history of one permanent crop on one tab. Observation type 0 shows a task summary
 * list, and any other type shows that type's observation responses. The crop id and the type are
 * stored in the Arguments bundle, so a fragment that Android recreates gets them back in OnCreate.
 * OnCreateView inflates the layout only once and then starts LoadData. LoadData fetches the data
 * on a background thread, then filters it, then binds the matching adapter. The task list is
 * filtered by ViewModelBag.selectedWorkOrderOperations, and this filter runs again on every resume
 * after the first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android;
using Mitevex.Core;
using Android.App;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using System.Threading.Tasks;

namespace Mitevex.Droid
{
    public class VineStatusHistoryFragment : AndroidX.Fragment.App.Fragment
    {
        RecyclerView recyclerView;
        int ObservationType;
        long PermanentCropId;
        protected View view;
        List<PermanentCropHistorySummaryViewModel> UnFilteredTasks;
        List<PermanentCropHistorySummaryViewModel> FilteredTasks;
        List<ObservationResponseViewModel> Responses;
        ObservationTypeViewModel model = new ObservationTypeViewModel();
        public List<ObservationTypeOptionViewModel> ObservationOptions = new List<ObservationTypeOptionViewModel>();
        ProgressDialog pdLoading;
        bool isFirstTime = true;

        /// <summary>
        /// Android calls this parameterless constructor when it recreates the fragment, so the
        /// state must come from Arguments.
        /// </summary>
        public VineStatusHistoryFragment()
        {
        }

        public VineStatusHistoryFragment(long permanentCropId, int observationType)
        {
            this.ObservationType = observationType;
            this.PermanentCropId = permanentCropId;
            var args = new Bundle();
            args.PutLong("permanentCropId", permanentCropId);
            args.PutInt("observationType", observationType);
            this.Arguments = args;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (this.Arguments != null)
            {
                this.PermanentCropId = this.Arguments.GetLong("permanentCropId");
                this.ObservationType = this.Arguments.GetInt("observationType");
            }
            // These options are passed to VineStatusRecyclerAdapter in Bind when the type is not
            // 0.
            this.ObservationOptions = ObservationTypeOptionViewModel.GetByTypeId(this.ObservationType);
        }

        public override void OnResume()
        {
            base.OnResume();
            // The first resume is skipped because LoadData applies the filter once the data has
            // arrived. At that point UnFilteredTasks may still be null.
            if (!isFirstTime)
            {
                this.ApplyFilter();
            }
            isFirstTime = false;
        }

        void ApplyFilter()
        {
            // Only the task list is filtered; observation responses are shown unfiltered.
            if (ObservationType == 0)
            {
                // An empty selection means that all tasks are shown. A copy is taken so that
                // FilteredTasks never shares the cached list.
                if (ViewModelBag.selectedWorkOrderOperations.Count == 0)
                {
                    FilteredTasks = UnFilteredTasks.ToList();
                }
                else
                {
                    // Keeps each task whose OperationTypeId equals the Id of any selected
                    // operation. For example, with selected ids 3 and 7, only tasks with operation
                    // type 3 or 7 remain.
                    FilteredTasks = UnFilteredTasks.Where(x => ViewModelBag.selectedWorkOrderOperations.Any(filter => filter.Id == x.OperationTypeId))
                .ToList() ?? new List<PermanentCropHistorySummaryViewModel>();
                }

                // During the first load no adapter is set yet, so this is skipped and Bind then
                // builds the adapter from FilteredTasks.
                if (recyclerView.GetAdapter() is VineTaskListRecyclerAdapter adapter)
                {
                    adapter.Tasks = FilteredTasks;
                    adapter.NotifyDataSetChanged();
                }
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The view is cached on the fragment. When it comes back from the back stack, the same
            // list is reused and the data is not loaded again.
            if (view == null)
            {                
                view = inflater.Inflate(Resource.Layout.crop_vine_status_history_fragment, container, false);
                recyclerView = view.FindViewById<RecyclerView>(Resource.Id.rvReport);
                var layoutManager = new LinearLayoutManager(this.Activity, LinearLayoutManager.Vertical, false);
                recyclerView.SetLayoutManager(layoutManager);

                var dividerItemDecoration = new DividerItemDecoration(this.Activity, layoutManager.Orientation);
                // The divider color is read from the theme's listItemDividerColor attribute.
                Color dividerColor = this.Activity.ObtainStyledAttributes(null,
                Resource.Styleable.CustomTheme)
                .GetColor(Resource.Styleable.CustomTheme_listItemDividerColor, Resource.Color.listItemDividerColor);
                dividerItemDecoration.Drawable = new ColorDrawable(dividerColor);
                recyclerView.AddItemDecoration(dividerItemDecoration);
                recyclerView.SetItemAnimator(new DefaultItemAnimator());

                pdLoading = new ProgressDialog(this.Activity);
                this.pdLoading.SetMessage(GetString(Resource.String.lblLoading));
                this.pdLoading.SetCancelable(false);
                LoadData();
            }

            return view;
        }

        /// <summary>
        /// This is async void, so the caller does not wait for it. Bind must run after ApplyFilter
        /// so that the new adapter receives the filtered list.
        /// </summary>
        async void LoadData()
        {
            await GetData();
            ApplyFilter();
            Bind();
        }

        void Bind()
        {
            RecyclerView.Adapter adapter;
            if (ObservationType == 0)
            {
                adapter = new VineTaskListRecyclerAdapter(this.Activity, FilteredTasks);
            }
            else
            {
                adapter = new VineStatusRecyclerAdapter(this.Activity, Responses, this.ObservationOptions, this.model.IsMultipleSelect);
            }

            recyclerView.SetAdapter(adapter);
        }

        /// <summary>
        /// The loading dialog is shown before the background work and hidden after it finishes. The
        /// view-model queries run inside Task.Run, off the UI thread.
        /// </summary>
        async Task GetData()
        {
            pdLoading.Show();
            await Task.Run(
               delegate
               {
                   if (ObservationType == 0)
                   {
                       // Tasks are queried only once for each fragment instance. Later calls keep
                       // the cached list.
                       if (this.UnFilteredTasks == null)
                       {
                           UnFilteredTasks = PermanentCropHistorySummaryViewModel.GetbyPermanentCropId(ViewModelBag.FarmMasterId, PermanentCropId, ViewModelBag.FieldDetailId, ViewModelBag.CropYear)
                                ?? new List<PermanentCropHistorySummaryViewModel>();
                           FilteredTasks = UnFilteredTasks.ToList();
                       }
                   }
                   else
                   {
                       // This loads the type's definition, and Bind uses its IsMultipleSelect.
                       this.model.Get(ObservationType);
                       this.Responses = ObservationResponseViewModel.GetFullHistoryByPermanentCropId(PermanentCropId, ObservationType);
                   }
               }
           );
            pdLoading.Hide();
        }
    }
}
