/*
 * Shows the current farm's equipment activities as a list, newest first. FindViews makes sure the
 * shared filter dictionary exists. Bind attaches the adaptor and then starts LoadSummaries, which
 * refreshes the service token, asks the cloud synchronizer for the filtered summaries on a worker
 * thread and deserializes the JSON reply. ShowSummaries stores that list in the summaries field,
 * and Summary_ItemClick reads it by position to pass the chosen summary to the detail screen
 * through ViewModelBag. The filter menu item opens FilterActivity for a result, and an OK result
 * reloads the list with the filters it left in ViewModelBag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.WorkOrder;
using Mitevex.Droid.Util;
using Mitevex.Sync;
using Newtonsoft.Json;

namespace Mitevex.Droid.Activities
{
    /// <summary>
    /// The farm's equipment activities (machine tasks recorded by the farm's equipment), read from
    /// the farm-data service with the filters of ViewModelBag.selectedEquipmentActivityFilters
    /// (set in FilterActivity). A tap opens the task (EquipmentActivityTaskDetailView).
    /// </summary>
    [Activity(Label = "@string/equipmentActivityTitle", ParentActivity = typeof(FarmMasterActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class EquipmentSummaryListActivity : MitevexActivity
    {
        /// <summary>
        /// Request code given to StartActivityForResult for the filter screen and checked again in
        /// OnActivityResult.
        /// </summary>
        private const int FilterRequestCode = 2010;

        private RecyclerView rvSummaries;
        private TextView tvEmpty;
        private EquipmentSummaryListAdaptor adaptor;
        /// <summary>
        /// The list now on screen. ShowSummaries hands the adaptor this same reference, and
        /// Summary_ItemClick looks up tapped positions here.
        /// </summary>
        private List<EquipmentActivitySummaryViewModel> summaries = new List<EquipmentActivitySummaryViewModel>();

        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.EquipmentSummaryList);
            rvSummaries = view.FindViewById<RecyclerView>(Resource.Id.rvEquipmentSummaryList);
            rvSummaries.SetLayoutManager(new LinearLayoutManager(this));
            tvEmpty = view.FindViewById<TextView>(Resource.Id.tvEquipmentSummaryListEmpty);
            // LoadSummaries passes this dictionary straight to the service call. It is created
            // empty here when no filter screen has set one yet.
            if (ViewModelBag.selectedEquipmentActivityFilters == null)
            {
                ViewModelBag.selectedEquipmentActivityFilters = new Dictionary<FilterType, int>();
            }
        }

        public override void GetData()
        {
            // The list comes from the service; it is loaded after the screen is bound.
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            adaptor = new EquipmentSummaryListAdaptor(rvSummaries);
            adaptor.ItemClick = Summary_ItemClick;
            rvSummaries.SetAdapter(adaptor);
            // Loading starts only after the adaptor exists, because ShowSummaries writes
            // adaptor.Items and would throw on a null adaptor.
            LoadSummaries();
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        /// <summary>
        /// Reads the filtered equipment activities of the farm from the service.
        /// </summary>
        private async void LoadSummaries()
        {
            // When offline, the service is not called: a short notice appears and the list is
            // cleared, so the empty text shows.
            if (!ActivityHelper.IsConnectedToInternet(this))
            {
                Toast.MakeText(this, GetString(Resource.String.nointernetconnection), ToastLength.Short).Show();
                ShowSummaries(new List<EquipmentActivitySummaryViewModel>());
                return;
            }
            // The dialog is dismissed in finally, so a failing token refresh or sync call does not
            // leave it on screen.
            pdLoading.Show();
            List<EquipmentActivitySummaryViewModel> loaded = new List<EquipmentActivitySummaryViewModel>();
            try
            {
                var cloudSync = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration,
                    Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
                // A farm without a CfOrgId is requested with id 0.
                long adsFarmId = ViewModelBag.GetCurrentFarm().CfOrgId ?? 0;
                // The service takes the farm's ADS token, which the adaptor's refresh may not have kept yet.
                await cloudSync.RefreshADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);
                // The synchronizer call runs on a worker thread. The await resumes on the UI
                // thread, so ShowSummaries can touch views.
                SyncResult result = await Task.Run(() => cloudSync.SynchronizeEquipmenActivitySummaryAsyncWithADSToken(adsFarmId, ViewModelBag.FarmMasterId, ViewModelBag.selectedEquipmentActivityFilters));
                // Only a successful result with a non-empty body is parsed. In every other case,
                // and when the JSON yields null, the empty list stays.
                if (result != null && result.IsSuccess && !string.IsNullOrEmpty(result.ResponseMessage))
                {
                    loaded = JsonConvert.DeserializeObject<List<EquipmentActivitySummaryViewModel>>(result.ResponseMessage) ?? loaded;
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged, and the screen goes on to show whatever was loaded, which
                // is an empty list if parsing never finished.
                BraverixLogger.DefaultLogger.LogException(ex);
            }
            finally
            {
                pdLoading.Dismiss();
            }
            // Items with a later StartDateUTC come first, so a task starting at 10:00 sits above
            // one starting at 08:00 on the same day.
            ShowSummaries(loaded.OrderByDescending(x => x.StartDateUTC).ToList());
        }

        private void ShowSummaries(List<EquipmentActivitySummaryViewModel> items)
        {
            summaries = items;
            adaptor.Items = summaries;
            tvEmpty.Visibility = summaries.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        private void Summary_ItemClick(int position)
        {
            // Ignores a position that no longer exists after a reload; for example, position 5
            // when the new list has 3 items.
            if (position < 0 || position >= summaries.Count)
            {
                return;
            }
            // The detail screen reads the chosen summary from ViewModelBag, not from the intent.
            ViewModelBag.CurrentEquipmentActivitySummary = summaries[position];
            StartActivity(new Intent(this, typeof(EquipmentActivityTaskDetailView)));
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            MenuInflater.Inflate(Resource.Menu.equipment_summary_list_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                case Resource.Id.menu_equipment_summary_filter:
                    var intent = new Intent(this, typeof(FilterActivity));
                    intent.PutExtra("FilterScreen", ActivityHelper.FilterScreen.EquipmentActivity.ToString());
                    // The filter screen takes the string resources' names and looks them up itself.
                    intent.PutStringArrayListExtra("FilterItemList", new List<string>
                    {
                        "equipmentSummaryFilterCrop", "equipmentSummaryFilterField",
                        "equipmentSummaryFilterVehicle", "equipmentSummaryFilterVerified"
                    });
                    // The filter types are given in the same order as the label names above.
                    intent.PutStringArrayListExtra("FilterTypeItemList", new List<string>
                    {
                        FilterType.Crop.ToString(), FilterType.Field.ToString(), FilterType.Vehicle.ToString(),
                        FilterType.EquipmentActivityVerification.ToString()
                    });
                    StartActivityForResult(intent, FilterRequestCode);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // A cancelled filter screen leaves the current list as it is; only an OK result
            // reloads from the service.
            if (requestCode == FilterRequestCode && resultCode == Result.Ok)
            {
                LoadSummaries();
            }
        }
    }
}
