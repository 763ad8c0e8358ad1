/*
 * Shows one equipment activity (task): its cost and time summary, expandable lists for labour,
 * machine and material costs, and a map with the field boundary and tile-based coverage layers.
 * OnCreate finds the views and starts GetData, which fetches the details off the UI thread, builds
 * the cost totals and then either does the first full Bind or rebinds only the lists and coverage.
 * The map is set up asynchronously, so Bind and OnMapReady each draw the boundary only once both
 * the data and the map are ready. Session filtering goes to a separate activity, and its result
 * re-runs GetData over the chosen sessions. Coverage overlays are keyed by session id, or by "All"
 * when every session is selected, and they are removed before new ones are added.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Android.App;
using Activity = Android.App.Activity;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.Content;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Droid.Util;
using Newtonsoft.Json;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Layers;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Core.KML;
using Braverix.CoreUi;
using Java.IO;
using Android.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core.TileServer;
using static Mitevex.Core.ViewModel.SummaryViewModel;
using Mitevex.Sync;

namespace Mitevex.Droid.Activities
{
    [Activity(Label = "@string/equipmentActivityTitle", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden, ParentActivity= typeof(EquipmentSummaryListActivity))]
    public class EquipmentActivityTaskDetailView : MitevexMapActivity, ExpandableListView.IOnGroupClickListener, IOnMapReadyCallback
    {
        /// <summary>
        /// Summary header fields for the total task time and cost. BindAdaptorAndHeaderViews fills
        /// them on every bind.
        /// </summary>
        TextView txtTaskTimeValue;
        TextView txtTaskCostValue;
        /// <summary>
        /// Expandable list for the labour, machine-time and cost-allocation sections. Its adaptor
        /// is created on the first bind and refreshed after that.
        /// </summary>
        ExpandableListView lvWONonMaterials;
        MultiSessionWOReportAdaptor lvWONonMaterialAdaptor;
        ExpandableListView lvWOMaterials; 
        MSWOReportMaterialAdaptor lvWOMaterialAdaptor;
        /// <summary>
        /// Per-category material rows, copied from the view model's filtered lists in GetData. They
        /// are replaced with empty lists when loading leaves them null, so the Count checks in the
        /// bind code always have a list.
        /// </summary>
        List<MaterialDetails> seedsList;
        List<MaterialDetails> chemicalList;
        List<MaterialDetails> soilPlacementsList;
        List<MaterialDetails> waterList;
       
        /// <summary>
        /// Material cost taken from FilteredSessionsTotalTaskCost. It is stored as the TotalCost of
        /// the first extra MaterialsPerUnitArea row added in GetData.
        /// </summary>
        decimal materialTotalCostPerArea;
        EquipmentActivityDetailsViewModel taskDetailViewModel;
        PolygonGroup getBoundaryPolygon;
        LatLngBounds bounds;
        /// <summary>
        /// Starts with an empty list for each summary section, so section lookups by key work
        /// before any data arrives. GetData replaces the whole dictionary with the view model's
        /// EquipmentSummary.
        /// </summary>
        private Dictionary<Constants.SummarySection, List<MultiSessionSummaryDetailViewModel>> EquipmentActivityDetails = new Dictionary<Constants.SummarySection, List<MultiSessionSummaryDetailViewModel>>
        {
            { Constants.SummarySection.WorkOrderSummary, new List<MultiSessionSummaryDetailViewModel>() },
            { Constants.SummarySection.CostRecap, new List<MultiSessionSummaryDetailViewModel>() },
            { Constants.SummarySection.CostAllocation, new List<MultiSessionSummaryDetailViewModel>() },
            { Constants.SummarySection.LaborProductivity, new List<MultiSessionSummaryDetailViewModel>() },
            { Constants.SummarySection.MachineTimePerUnitArea, new List<MultiSessionSummaryDetailViewModel>() },
            { Constants.SummarySection.MaterialsPerUnitArea, new List<MultiSessionSummaryDetailViewModel>() },
            { Constants.SummarySection.EmergenceByRange, new List<MultiSessionSummaryDetailViewModel>() },
            { Constants.SummarySection.ProcessPerformance, new List<MultiSessionSummaryDetailViewModel>() },
            { Constants.SummarySection.ChemicalApplicationPerformance, new List<MultiSessionSummaryDetailViewModel>() }
        };

        /// <summary>
        /// Boundary polygon groups keyed by crop year. CreatePolygons adds only the first group
        /// drawn for a year.
        /// </summary>
        Dictionary<int, PolygonGroup> PolygonGroups = new Dictionary<int, PolygonGroup>();

        /// <summary>
        /// Live coverage tile overlays, keyed by session id or by "All". RemoveOverlaysFromMap
        /// removes each one from the map and empties the dictionary before new overlays are added,
        /// because Dictionary.Add throws on a key that is already there.
        /// </summary>
        Dictionary<string, TileOverlay> mTileOverlays = new Dictionary<string, TileOverlay>();
        /// <summary>
        /// Index into sensorList and coverageLayerOptions; -1 means no layer is chosen yet. GetData
        /// sets it to the default sensor only while it is -1, and ClearOverlaysFromMap sets it back
        /// to -1.
        /// </summary>
        int selectedCoverageLayerOption = -1;
        /// <summary>
        /// Session ids shown on screen. The first load fills it with every session; after that only
        /// OnActivityResult changes it, with the filter screen's result.
        /// </summary>
        List<string> selectedSessionIds = new List<string>();
        TextView tvCFFInfo;
        TextView tvSessionTime;
        TextView tvLegendName;
        TextView tvSessionInfo;
        TextView txtCffInfo;
        TextView txtFieldArea;
        TextView txtTaskDate;
        TextView tvSessionsArea;
        ImageView ivLegend;
        RelativeLayout rlLayerNameDisplay;
        RelativeLayout rlLayerInfo;
        RelativeLayout rlSeparator;
        RelativeLayout rlDetailLayout;

        private AccountSettingsViewModel accountSettings = null;
        private CloudSynchronizer cloudSync = null;
        /// <summary>
        /// Sensor names copied from sensorList in the same order, so a position picked in the
        /// options list is also a valid sensorList index.
        /// </summary>
        private string[] coverageLayerOptions = null;
        private FieldDetailViewModel fieldDetail = null;
        ScrollView llScrollView;

        ImageButton btnVerified;
        ImageButton btnLocked;
        /// <summary>
        /// Set by Bind. It tells GetData whether to do the full first bind or only a refresh, and
        /// tells OnMapReady whether the data is ready to draw.
        /// </summary>
        private bool dataBound = false;
        /// <summary>
        /// Each read first asks cloudSync to refresh the token and then returns the saved one.
        /// Every tile and legend config built below therefore triggers a refresh call, and
        /// cloudSync must already exist (it is created in GetData).
        /// </summary>
        public string SavedToken
        {
            get
            {
                cloudSync.RefreshADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);
              return TileServerHelper.GetSavedToken(ViewModelBag.FarmMasterId);
            }
        }
        /// <summary>
        /// MapsInitializer runs before the layout is inflated, so map classes can be used when
        /// FindViews hooks up the map fragment. GetData then starts loading without waiting for the
        /// map.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MapsInitializer.Initialize(this);
            view = this.PerformDefaultActivityFunctions(Resource.Layout.TaskDetailView);
            FindViews();
            GetData();
        }

        /// <summary>
        /// Caches every view reference, wires the separator toggle and the coverage-options button,
        /// and finally starts the asynchronous map setup.
        /// </summary>
        public void FindViews()
        {
            txtTaskTimeValue = FindViewById<TextView>(Resource.Id.task_detail_single_session_summary_task_time_value);
            txtTaskCostValue = FindViewById<TextView>(Resource.Id.task_detail_single_session_summary_task_cost_value);
            lvWONonMaterials = view.HookUpExpandableListView(null, null, Resource.Id.task_detail_wo_non_materials_list_view);
            this.SetExpandableGroupIndicator(lvWONonMaterials, Resource.Drawable.ic_expanded_32dp, true);
            lvWOMaterials = view.HookUpExpandableListView(null, null, Resource.Id.task_detail_wo_material_list_view);
            this.SetExpandableGroupIndicator(lvWOMaterials, Resource.Drawable.ic_expanded_32dp, true);
            tvCFFInfo = FindViewById<TextView>(Resource.Id.cff_info);
            tvSessionTime = FindViewById<TextView>(Resource.Id.task_session_time);
            tvSessionInfo = FindViewById<TextView>(Resource.Id.tvSessionInfo);
            txtCffInfo=FindViewById<TextView>(Resource.Id.cff_info_text);
            txtFieldArea = FindViewById<TextView>(Resource.Id.field_area);
            txtTaskDate = FindViewById<TextView>(Resource.Id.task_detail_single_session_summary_task_date_value);
            tvSessionsArea = FindViewById<TextView>(Resource.Id.task_session_area);
            tvLegendName = FindViewById<TextView>(Resource.Id.tvLegendName);
            ivLegend = FindViewById<ImageView>(Resource.Id.ivLegend);
            view.HookUpImageView(ShowLayerOptions, Resource.Id.task_detail_coverage_options, null);
            rlLayerInfo = FindViewById<RelativeLayout>(Resource.Id.rlLayerInfo);
            rlLayerNameDisplay = FindViewById<RelativeLayout>(Resource.Id.rlLayerNameDisplay);
            rlDetailLayout = FindViewById<RelativeLayout>(Resource.Id.rlDetailLayout);
            rlSeparator = FindViewById<RelativeLayout>(Resource.Id.rlSeparator);
            // Tapping the separator switches between the detail panel and the map legend/layer
            // panels. When the details are hidden, the layer-name panel appears only if sessions
            // are selected, and the legend panel only if there is also coverage data.
            rlSeparator.Click += delegate (object s, EventArgs args)
            {
                if (rlDetailLayout.Visibility == ViewStates.Visible)
                {
                    if (selectedSessionIds.Count > 0)
                    {
                        rlLayerNameDisplay.Visibility = ViewStates.Visible;
                        if (taskDetailViewModel.isCoverageDataPresent)
                        {
                            rlLayerInfo.Visibility = ViewStates.Visible;
                        }
                    }
                    rlDetailLayout.Visibility = ViewStates.Gone;
                }
                else
                {
                    rlLayerNameDisplay.Visibility = ViewStates.Gone;
                    rlLayerInfo.Visibility = ViewStates.Gone;
                    rlDetailLayout.Visibility = ViewStates.Visible;
                   
                }
            };
            llScrollView = view.FindViewById<ScrollView>(Resource.Id.llScrollView);
            btnVerified = view.HookUpImageButton( null, Resource.Id.btn_is_verified);
            btnLocked = view.HookUpImageButton(null, Resource.Id.btn_is_locked);

            InitMapFragment();
            
        }

        /// <summary>
        /// async void, so callers do not wait for it and errors thrown after the await are not
        /// returned to them. It runs on the first load and again each time the session filter
        /// changes; the cloudSync null check tells the two apart.
        /// </summary>
        public async void GetData()
        {
            var pdLoading = new ProgressDialog(this);
            pdLoading.SetMessage(this.GetString(Resource.String.braverixSearching));
            pdLoading.SetCancelable(false);
            pdLoading.Show();
            bool parseSuceed = false;
            VerifyAccessType();
            // Loading runs off the UI thread behind a non-cancelable dialog. Inside the task no
            // views are touched; they are updated after the await returns to the calling context.
            await Task.Run(async () =>
            {
                try
                {
                    // A null cloudSync marks the first run. It builds the synchronizer, fills the
                    // view model from the cached summary and downloads the full details. Later
                    // runs only re-filter the data already loaded.
                    if (cloudSync == null)
                    {
                        accountSettings = ViewModelBag.GetSessionAccountSettings();
                        cloudSync = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
                        fieldDetail = ViewModelBag.CurrentField;
                        if (fieldDetail == null)
                        { fieldDetail = new FieldDetailViewModel(); }
                        taskDetailViewModel = new EquipmentActivityDetailsViewModel();
                        taskDetailViewModel.FillDetailsFromSummaryObject(ViewModelBag.CurrentEquipmentActivitySummary);
                        SyncResult eaDetails = await cloudSync.SynchronizeEquipmenActivityDetailsAsyncWithADSToken(ViewModelBag.FarmMasterId, Guid.Parse(taskDetailViewModel.TaskID));
                       
                        // parseSuceed stays false unless the sync succeeds, returns a non-empty
                        // message and the message parses. Any of these failures makes the code
                        // after the await close the activity.
                        if (eaDetails.IsSuccess)
                        {
                            if (!string.IsNullOrEmpty(eaDetails.ResponseMessage))
                            {
                                parseSuceed = taskDetailViewModel.FillEquipmentActivityDetails(eaDetails.ResponseMessage, ViewModelBag.CurrentEquipmentActivitySummary);
                                if (parseSuceed)
                                {
                                    // On first load every session counts as selected, so the first
                                    // bind shows the whole task.
                                    selectedSessionIds = taskDetailViewModel.SessionsList.Select(x => x.SessionID).ToList();
                                    if (taskDetailViewModel.isCoverageDataPresent)
                                    {
                                        coverageLayerOptions = new string[taskDetailViewModel.sensorList.Count];
                                        for (int i = 0; i < taskDetailViewModel.sensorList.Count; i++)
                                        {
                                            coverageLayerOptions[i] = taskDetailViewModel.sensorList[i].Name;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Later runs only narrow the loaded details to selectedSessionIds, with no
                        // network call, so they always count as parsed.
                        parseSuceed = true;
                        taskDetailViewModel.FilterDetailsBasedOnSelectedSessions(selectedSessionIds);
                    }
                    if (selectedCoverageLayerOption == -1)
                    {
                        if (taskDetailViewModel.isCoverageDataPresent)
                        {
                            selectedCoverageLayerOption = taskDetailViewModel.GetDefaultSensorIndex();
                        }
                    }
                    EquipmentActivityDetails = taskDetailViewModel.EquipmentSummary;
                    seedsList = taskDetailViewModel.FilteredSeeds;
                    soilPlacementsList = taskDetailViewModel.FilteredFertilizers;
                    chemicalList = taskDetailViewModel.FilteredPesticides;
                    waterList = taskDetailViewModel.FilteredWater;
                    materialTotalCostPerArea = (decimal) taskDetailViewModel.FilteredSessionsTotalTaskCost;
                    // The CostRecap total is the sum of the cost-allocation, labour and machine
                    // section totals plus all material costs. For example, section totals of 100,
                    // 50 and 25 and materials of 40 give a recap of 215.
                    var costAllocationData = GetTotalCostByNonMaterialSection(EquipmentActivityDetails[Constants.SummarySection.CostAllocation]);
                    costAllocationData += GetTotalCostByNonMaterialSection(EquipmentActivityDetails[Constants.SummarySection.LaborProductivity]);
                    costAllocationData += GetTotalCostByNonMaterialSection(EquipmentActivityDetails[Constants.SummarySection.MachineTimePerUnitArea]);
                    costAllocationData += GetMaterialTotalCost();
                    // Two rows are added to the materials section: the first carries the material
                    // cost figure, the second is left empty. Both are passed to the materials
                    // adaptor.
                    EquipmentActivityDetails[Constants.SummarySection.MaterialsPerUnitArea].Add(new MultiSessionSummaryDetailViewModel
                    { TotalCost = materialTotalCostPerArea });
                    EquipmentActivityDetails[Constants.SummarySection.MaterialsPerUnitArea].Add(new MultiSessionSummaryDetailViewModel());
                    EquipmentActivityDetails[Constants.SummarySection.CostRecap].Add(new MultiSessionSummaryDetailViewModel
                    { TotalCost = costAllocationData});

                    if (chemicalList.Count > 0)
                    {
                        // Builds active-ingredient models from each chemical's product id, name
                        // and average rate. Each chemical gets the first model whose ProductId
                        // matches; chemicals with no match keep their current value.
                        var models = ProductActiveIngredientsViewModel.GetModelList(chemicalList.Select(x => new ProductActiveIngredientsParameter
                        {
                            Id = x.ProductId.GetValueOrDefault(),
                            Description = x.MaterialName,
                            Rate = x.AverageRate
                        }
                        ).ToList());

                        foreach (var pa in chemicalList)
                        {
                            var ingredient = models.FirstOrDefault(x => x.ProductId == pa.ProductId);
                            if (ingredient != null)
                            {
                                pa.ProductActiveIngredientsViewModel = ingredient;
                            }
                        }

                        // Runs after GetMaterialTotalCost, so the copy of the first chemical
                        // inserted at index 0 is not counted in the material total.
                        chemicalList.Insert(0, chemicalList[0]);
                    }
                    
                }

                catch (Exception ex)
                {
                    // Errors are only logged. parseSuceed keeps whatever value it had when the
                    // error was thrown, and the null checks below still run, so the bind code gets
                    // empty lists.
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
                if (seedsList == null)
                {
                    seedsList = new List<MaterialDetails>();
                }
                if (chemicalList == null)
                {
                    chemicalList = new List<MaterialDetails>();
                }
                if (soilPlacementsList == null)
                {
                    soilPlacementsList = new List<MaterialDetails>();
                }
                if (waterList == null)
                {
                    waterList = new List<MaterialDetails>();
                }
            });
            // The full Bind runs once, on the first successful load. Every other run rebinds the
            // lists and headers and reloads coverage for the current selection.
            if (!dataBound && parseSuceed)
            {
                Bind();

            }
            else
            {
                BindAdaptorAndHeaderViews();
                LoadEquipmentActivityCoverageOnMap(selectedSessionIds);
                // With the detail panel collapsed, the legend panels are shown again after a
                // refresh, matching the separator's collapsed state.
                if (rlDetailLayout.Visibility == ViewStates.Gone && selectedSessionIds.Count > 0)
                {
                    rlLayerInfo.Visibility = ViewStates.Visible;
                    rlLayerNameDisplay.Visibility = ViewStates.Visible;
                }
            }
            pdLoading.Dismiss();
            // The dialog is dismissed first. After a failed load a toast is shown and the activity
            // closes after a two-second delay.
            if (!parseSuceed)
            {
                Toast.MakeText(this, GetString(Resource.String.mapTaskData), ToastLength.Short).Show();
                await Task.Delay(2000);
                Finish();
            }

        }
        /// <summary>
        /// dataBound is set first so that an OnMapReady arriving later draws the boundary. If the
        /// map is already ready, the boundary is drawn at the end of this method instead. Either
        /// way it is drawn once both are ready.
        /// </summary>
        public void Bind()
        {
            dataBound = true;
            Title = taskDetailViewModel.TaskName ?? "";
            FindViewById(Resource.Id.rlLayerNameDisplay).Visibility = ViewStates.Gone;
            FindViewById(Resource.Id.rlLayerInfo).Visibility = ViewStates.Gone;
            BindAdaptorAndHeaderViews();
            view.FindViewById<ImageView>(Resource.Id.task_detail_re_sync_icon).SetFieldThumbnail(fieldDetail.Id, fieldDetail.ImageSourcePath, fieldDetail.CropYear);
           
            var green = new Color(ContextCompat.GetColor(this, Resource.Color.physical_green));
            var detailIconTypeFace = Typeface.CreateFromAsset(Assets, "fonts/" + TabsFontIcons.FontFileName);
            int size = AndroidUtility.ConvertDpToPixels(Resources, 20);
            var gray = new Color(ContextCompat.GetColor(this, Resource.Color.task_detail_medium_gray));
            // The verified icon is the green approved glyph when the task is verified and the gray
            // verify glyph when it is not. The lock icon is green in both states; only the glyph
            // changes.
            if (taskDetailViewModel.isVerified)
            {
                btnVerified.SetImageDrawable(BitmapUtils.GetDrawable(new[] { ((char)TabsFontIconSymbols.Approved).ToString() }, this, size, size, new[] { size }, detailIconTypeFace, new[] { 2 }, null, Color.Transparent, green));
            }
            else
            {
                btnVerified.SetImageDrawable(BitmapUtils.GetDrawable(new[] { ((char)TabsFontIconSymbols.Verify).ToString() }, this, size, size, new[] { size }, detailIconTypeFace, new[] { 2 }, null, Color.Transparent, gray));
            }

            if (taskDetailViewModel.isLocked)
            {
                btnLocked.SetImageDrawable(BitmapUtils.GetDrawable(new[] { ((char)TabsFontIconSymbols.Field).ToString() }, this, size, size, new[] { size }, detailIconTypeFace, new[] { 2 }, null, Color.Transparent, green));
            }
            else
            {
                btnLocked.SetImageDrawable(BitmapUtils.GetDrawable(new[] { ((char)TabsFontIconSymbols.Unlock).ToString() }, this, size, size, new[] { size }, detailIconTypeFace, new[] { 2 }, null, Color.Transparent, green));
            }
            if (map != null)
            {
                DisplayBoundaryAndEquipmentActivityOnMap();
            }

        }


        public override void GetRefreshableData()
        {

        }

        /// <summary>
        /// Only the session filter action stays visible; the delete, yield formula map and save
        /// field items are hidden for this screen.
        /// </summary>
        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.EquiActivityDetail_Menu, menu);
            this.menu = menu;
            this.menu.FindItem(Resource.Id.task_detail_filter).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.FilterSessions));
            this.menu.FindItem(Resource.Id.task_detail_delete).SetVisible(false);
            this.menu.FindItem(Resource.Id.task_detail_yield_formula_map).SetVisible(false);
            this.menu.FindItem(Resource.Id.task_detail_save_field).SetVisible(false);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                // Hands the loaded view model to the filter screen through ViewModelBag and sends
                // the current selection as JSON. Request code 1 is the code OnActivityResult
                // checks for.
                case Resource.Id.task_detail_filter:

                    ViewModelBag.CurrentEquipmentActivityDetails = taskDetailViewModel;
                    var intent = new Intent(this, typeof(EquipmentSessionFilterActivity));
                    intent.PutExtra("SessionList", JsonConvert.SerializeObject(selectedSessionIds));
                    StartActivityForResult(intent, 1);
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // The result is applied only for request code 1 with Ok. GetData re-runs only when the
            // returned list differs; SequenceEqual compares order too, so the same ids in a new
            // order also trigger a reload.
            if (requestCode == 1 && resultCode == Result.Ok)
            {

                var sessions = JsonConvert.DeserializeObject<List<string>>(data.GetStringExtra("SessionList"));
                if (!selectedSessionIds.SequenceEqual(sessions))
                {
                    selectedSessionIds.Clear();
                    selectedSessionIds.AddRange(sessions);
                    GetData();
                }
            }
        }

        /// <summary>
        /// Orientation and keyboard changes are declared in ConfigurationChanges, so the activity
        /// is not recreated. The expandable-list indicator bounds are recalculated here for the new
        /// width, including the nested child list when the materials adaptor exists.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            this.SetExpandableListViewIndicatorBounds(lvWONonMaterials);
            if (lvWOMaterialAdaptor != null)
            {
                this.SetExpandableListViewIndicatorBounds(lvWOMaterials);
                var childListView = lvWOMaterialAdaptor.GetChildListView();
                if (childListView != null)
                {
                    this.SetExpandableListViewIndicatorBounds(childListView);
                }
            }
        }

        /// <summary>
        /// Runs at the start of each GetData and hides the task cost row when the cost component is
        /// not enabled.
        /// </summary>
        public override void VerifyAccessType()
        {
            VerifyAccessTypeForCost();
            if (!isCostComponentEnabled)
            {
                FindViewById<LinearLayout>(Resource.Id.task_detail_single_session_summary_task_cost_name).Visibility = ViewStates.Gone;
            }
        }

        #region IOnGroupClickListener

        /// <summary>
        /// Passes the clicked group to the height helper. Returning false leaves the list's own
        /// expand/collapse handling in place.
        /// </summary>
        public bool OnGroupClick(ExpandableListView parent, View clickedView, int groupPosition, long id)
        {
            ActivityHelper.SetExpandableListViewHeight(parent, groupPosition);
            return false;
        }

        #endregion
        /// <summary>
        /// Sums TotalCost from index 1 on, so the first item is never counted, and an empty list
        /// gives 0. For example, items costing 5, 10 and 20 give 30.
        /// </summary>
        private decimal GetTotalCostByNonMaterialSection(List<MultiSessionSummaryDetailViewModel> items)
        {
            decimal totalcost = new decimal();

            if (items.FirstOrDefault() != null)
            {
                for (int i = 1; i < items.Count; i++)
                {
                    totalcost += items[i].TotalCost;
                }
            }
            return totalcost;
        }

        /// <summary>
        /// Adds the TotalCost of every seed, fertilizer, water and chemical row, with null costs
        /// counted as 0.
        /// </summary>
        private decimal GetMaterialTotalCost()
        {
            decimal materialTotalCost = new decimal();

            materialTotalCost += seedsList.Select(x => x.TotalCost.GetValueOrDefault()).Sum();
            materialTotalCost += soilPlacementsList.Select(x => x.TotalCost.GetValueOrDefault()).Sum();
            materialTotalCost += waterList.Select(x => x.TotalCost.GetValueOrDefault()).Sum();

            for (int i = 0; i < chemicalList.Count; i++)
            {
                materialTotalCost += chemicalList[i].TotalCost.GetValueOrDefault();
            }

            return materialTotalCost;
        }

        /// <summary>
        /// The map is requested only when the fragment raises MapDrawCompleted. That forwards the
        /// saved state to the fragment and then calls GetMapAsync, which ends in OnMapReady.
        /// </summary>
        private void InitMapFragment()
        {
            mapFragment = (TouchableMap)SupportFragmentManager.FindFragmentById(
                   Resource.Id.map);
            mapFragment.MapDrawCompleted += (sender, e) =>
            {
                mapFragment.OnCreate(e.savedInstanceState);
                mapFragment.GetMapAsync(this);
            };
            
        }

        /// <summary>
        /// Only the first map is kept; later callbacks are ignored, so setup and drawing happen
        /// once.
        /// </summary>
        public void OnMapReady(GoogleMap map)
        {
            if (this.map == null)
            {
                this.map = map;
                isMapReady = true;
                SetupMapFragment();
                if (dataBound)
                {
                    DisplayBoundaryAndEquipmentActivityOnMap();
                }
            }
        }
        private void SetupMapFragment()
        {
            if (null != mapFragment && map != null)
            {

                map.MapType = GoogleMap.MapTypeHybrid;
                map.UiSettings.MyLocationButtonEnabled = false;
                map.UiSettings.ZoomControlsEnabled = false;
                map.UiSettings.ZoomGesturesEnabled = true;
                map.UiSettings.CompassEnabled = true;
                // Touches on the map surface are routed to Surface_Touched, so the surrounding
                // scroll view does not take over map gestures.
                mapFragment.Surface.Touched += Surface_Touched;
            }
        }

        private void Surface_Touched(object sender, MotionEvent e)
        {
            // Stops the enclosing ScrollView from intercepting this touch sequence, so drags pan
            // the map instead of scrolling the page.
            llScrollView.RequestDisallowInterceptTouchEvent(true);
        }

        /// <summary>
        /// Reads the boundary data on a worker thread, then draws on the UI thread. Saved field
        /// boundaries take priority: they are drawn and centered. Without them, the KML boundary is
        /// loaded into fieldDetail and used when it has a center; that branch also positions the
        /// camera and loads the coverage overlays.
        /// </summary>
        private void DisplayBoundaryAndEquipmentActivityOnMap()
        {
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    
                    FieldBoundaryViewModel fb = new FieldBoundaryViewModel(fieldDetail.Id, fieldDetail.CropYear);
                
                    List<FieldBoundaryViewModel> fbvm = FieldBoundaryViewModel.GetAllByFieldId(fieldDetail.Id, fieldDetail.CropYear);

                    if (fbvm == null || fbvm.Count == 0)
                    {
                        fieldDetail.KmlLayers = KmlUtil.GetBoundaryKmlLayers(fieldDetail.Id,
                        ViewModelBag.CropYear, out fieldDetail.BoundaryCenter);
                    }
                    var polygonOptions = new PolygonOptions();
                    RunOnUiThread(() =>
                    {
                        // The map can be missing by the time this runs on the UI thread; in that
                        // case nothing is drawn.
                        if (mapFragment == null || (mapFragment != null && map == null))
                        {
                            return;
                        }
                        map.Clear();
                        if (fbvm != null && fbvm.Count > 0)

                        {
                            var polygonGroup = KmlUtil.CreateExistingFieldPolygons(this, fbvm[0].GetFieldBoundaryData(), map, "#8DF2F0", true);
                            if (polygonGroup != null)
                            {
                                KmlUtil.CenterFieldPolygons(polygonGroup, map);
                            }
                        }
                        else if (fieldDetail.BoundaryCenter != null)
                        {
                            ViewModelBag.CurrentZoom = 13.3f;
                            CreatePolygons();
                            if (bounds != null)
                            {
                                try
                                {
                                    // NewLatLngBounds with padding only throws when the map has
                                    // not been laid out yet. The fallback passes the screen size
                                    // explicitly, with the same 20-pixel padding.
                                    map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, 20));
                                }
                                catch (Exception ex)
                                {
                                    BraverixLogger.DefaultLogger.WriteLine(ex);
                                    map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, this.Resources.DisplayMetrics.WidthPixels, this.Resources.DisplayMetrics.HeightPixels, 20));
                                }
                               
                            }
                            LoadEquipmentActivityCoverageOnMap(selectedSessionIds);
                        }
                    });

                }
                catch (Exception ex)
                {
                    ErrorLogger.Error(ex);
                }
            });
            thread.Start();
        }

        /// <summary>
        /// Draws each KML layer whose type is "boundary" (case-insensitive), clearing the map
        /// first. If there are several, the last one drawn sets bounds. Its polygon group is cached
        /// per crop year, but only when that year has no entry yet.
        /// </summary>
        private void CreatePolygons()
        {
            if (fieldDetail.KmlLayers != null)
            {

                foreach (var kml in fieldDetail.KmlLayers.Values)
                {
                    if (kml.Type.ToLower() == "boundary")
                    {

                        if (map != null)
                        {
                            map.Clear();
                        }
                        getBoundaryPolygon = KmlUtil.CreateBoundaryPolygons(this, map, (KmlObject)kml, false);
                        bounds = getBoundaryPolygon.innerBounds;
                        if (!PolygonGroups.ContainsKey(ViewModelBag.CropYear))
                        {
                            PolygonGroups.Add(ViewModelBag.CropYear, getBoundaryPolygon);
                        }
                        getBoundaryPolygon.ShowPolygons();
                    }
                }
            }
        }

        /// <summary>
        /// Coverage needs a connection and at least one selected session. Otherwise overlays are
        /// cleared and the layer choice is reset, and a toast is shown only when offline. Without
        /// coverage data a toast is shown and the current overlays stay.
        /// </summary>
        private void LoadEquipmentActivityCoverageOnMap(List<string> sessionIds)
        {
            if (!ActivityHelper.IsConnectedToInternet(this) || (sessionIds.Count == 0))
            {
                ClearOverlaysFromMap();
                if (!ActivityHelper.IsConnectedToInternet(this))
                {
                    Toast.MakeText(this, GetString(Resource.String.coverageLayerUnavailable), ToastLength.Short).Show();
                }
                return;
            }
            if (!taskDetailViewModel.isCoverageDataPresent)
            {
                Toast.MakeText(this, GetString(Resource.String.taskDetailNoCoverageData), ToastLength.Short).Show();
                return;
            }
            RemoveOverlaysFromMap();
            CenterTaskCoverageOnMap();
            DownloadLegend();
            // When every session is selected, one overlay with key "All" is requested for the
            // whole task. Otherwise there is one overlay per selected session, keyed by its id.
            // Both use the chosen sensor.
            if (AreAllSelectionsSelected())
            {
                var serverConfig = (new CFTaskCoverageTileServerConfig(SysAppSettings.GetSettings().CFTileUrl,
                  SavedToken, taskDetailViewModel.TaskID, taskDetailViewModel.sensorList[selectedCoverageLayerOption]));
                TileOverlayOptions toOpts = new TileOverlayOptions();
                toOpts.InvokeTileProvider(new FieldTaskCoverageTileProvider(serverConfig));
                mTileOverlays.Add("All", map.AddTileOverlay(toOpts));
            }
            else
            {
                foreach (var session in sessionIds)
                {
                    var serverConfig = (new CFTaskCoverageTileServerConfig(SysAppSettings.GetSettings().CFTileUrl,
                   SavedToken, taskDetailViewModel.TaskID, session, taskDetailViewModel.sensorList[selectedCoverageLayerOption]));

                    TileOverlayOptions toOpts = new TileOverlayOptions();
                    toOpts.InvokeTileProvider(new FieldTaskCoverageTileProvider(serverConfig));
                    mTileOverlays.Add(session, map.AddTileOverlay(toOpts));
                }
            }
        }
        /// <summary>
        /// Moves the camera to the coverage box only when all four min/max coordinates are
        /// non-zero, with 40 pixels of padding and the same fallback used for the boundary when the
        /// map has no layout yet.
        /// </summary>
        private void CenterTaskCoverageOnMap()
        {
            if (taskDetailViewModel.MinPoint.Latitude != 0 && taskDetailViewModel.MinPoint.Longitude != 0
                  && taskDetailViewModel.MaxPoint.Latitude != 0 && taskDetailViewModel.MaxPoint.Longitude != 0)
            {

                var builder = new LatLngBounds.Builder();
                builder.Include(new LatLng(taskDetailViewModel.MinPoint.Latitude, taskDetailViewModel.MinPoint.Longitude));
                builder.Include(new LatLng(taskDetailViewModel.MaxPoint.Latitude, taskDetailViewModel.MaxPoint.Longitude));
               
                LatLngBounds bounds = builder.Build();
                try
                {
                    map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, 40));
                }
                 catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.WriteLine(ex);
                    map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, this.Resources.DisplayMetrics.WidthPixels, this.Resources.DisplayMetrics.HeightPixels, 40));

                    }
                }
            }
                    
            /// <summary>
            /// Builds the legend request for the chosen sensor at screen width, then loads the
            /// image into ivLegend. Clearing the image first keeps the previous legend from showing
            /// while the new one loads.
            /// </summary>
            private void DownloadLegend()
        {
            var serverConfig = (new CFTaskCoverageTileServerConfig(SysAppSettings.GetSettings().CFTileUrl,
                SavedToken, taskDetailViewModel.TaskID, taskDetailViewModel.sensorList[selectedCoverageLayerOption]));
            // isImperial ends true only when DistanceMetric has the value true; a null or false
            // value gives false.
            var isImperial = true;
            if (!accountSettings.DistanceMetric.GetValueOrDefault(false))
            {
                isImperial = false;
            }
            ivLegend.SetImageResource(0);
            BitmapUtils.DownloadImageUsingPicasso(this, serverConfig.LegendUrlForImagery((uint)GetLegendSize(), false, isImperial), ivLegend);
            tvLegendName.Text = taskDetailViewModel.sensorList[selectedCoverageLayerOption].Name;
        }
        /// <summary>
        /// Callback from the layer options list. It stores the picked index and redraws coverage
        /// for the current sessions.
        /// </summary>
        private void CoverageOptionSelected(int position)
        {
            selectedCoverageLayerOption = position;
            LoadEquipmentActivityCoverageOnMap(selectedSessionIds);
        }

        /// <summary>
        /// Hides both legend panels, removes all overlays and resets the layer choice, so the next
        /// GetData picks the default sensor again.
        /// </summary>
        private void ClearOverlaysFromMap()
        {
            rlLayerInfo.Visibility = ViewStates.Gone;
            rlLayerNameDisplay.Visibility = ViewStates.Gone;
            RemoveOverlaysFromMap();
            selectedCoverageLayerOption = -1;
        }

        private void RemoveOverlaysFromMap()
        {
            foreach (KeyValuePair<string, TileOverlay> e in mTileOverlays)
            {
                e.Value.Remove();
            }
            mTileOverlays.Clear();
        }

        /// <summary>
        /// Opens the layer picker with the sensor names, marks the current index as selected, and
        /// reports the choice to CoverageOptionSelected.
        /// </summary>
        private void ShowLayerOptions()
        {
            var viewModel = new FieldTaskCoverageViewModel();
            viewModel.TaskId = taskDetailViewModel.TaskID;
            viewModel.sensorInfo = taskDetailViewModel.sensorList;
            this.SpawnCoverageLayerOptionsGenericList(GetString(Resource.String.coverageLayerTitle), coverageLayerOptions, CoverageOptionSelected, selectedCoverageLayerOption,viewModel);
        }

      

        /// <summary>
        /// Returns the display width in pixels, used as the legend size. Before Honeycomb it falls
        /// back to the older Width property.
        /// </summary>
        private int GetLegendSize()
        {
            var display = this.WindowManager.DefaultDisplay;
            var Width = 0;
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb)
            {
                Android.Graphics.Point size = new Android.Graphics.Point();
                display.GetSize(size);
                Width = size.X;
            }
            else
            {
                Width = display.Width;  // deprecated
            }

            return Width;
        }

        /// <summary>
        /// Compares counts only. For example, 3 selected out of 3 sessions returns true, and the
        /// map then shows one combined overlay.
        /// </summary>
        private bool AreAllSelectionsSelected()
        {
            var sessionIds = taskDetailViewModel.SessionsList.Select(x => x.SessionID).ToList();
            if (selectedSessionIds.Count == sessionIds.Count)
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// Each adaptor is created on the first bind; later binds pass the new data to the existing
        /// adaptor and notify it. A list is hidden when all of its sections or material categories
        /// are empty.
        /// </summary>
        private void BindAdaptorAndHeaderViews()
        {
            if (EquipmentActivityDetails[Constants.SummarySection.LaborProductivity].Count == 0 && EquipmentActivityDetails[Constants.SummarySection.MachineTimePerUnitArea].Count == 0
                && EquipmentActivityDetails[Constants.SummarySection.CostAllocation].Count == 0)
            {
                lvWONonMaterials.Visibility = ViewStates.Gone;
            }
            else
            {
                if (lvWONonMaterialAdaptor == null)
                {
                    lvWONonMaterialAdaptor = new MultiSessionWOReportAdaptor(this, EquipmentActivityDetails[Constants.SummarySection.LaborProductivity], EquipmentActivityDetails[Constants.SummarySection.MachineTimePerUnitArea], EquipmentActivityDetails[Constants.SummarySection.CostAllocation]);
                    lvWONonMaterials.SetAdapter(lvWONonMaterialAdaptor);
                    lvWONonMaterials.Visibility = ViewStates.Visible;
                    lvWONonMaterials.SetOnGroupClickListener(this);
                    ActivityHelper.CollapseExpandableListViewGroups(lvWONonMaterials);
                    ActivityHelper.SetExpandableListViewHeight(lvWONonMaterials);
                }

                else
                {
                    lvWONonMaterialAdaptor.RefreshData(EquipmentActivityDetails[Constants.SummarySection.LaborProductivity], EquipmentActivityDetails[Constants.SummarySection.MachineTimePerUnitArea], EquipmentActivityDetails[Constants.SummarySection.CostAllocation]);
                    lvWONonMaterialAdaptor.NotifyDataSetChanged();
                    lvWONonMaterials.Visibility = ViewStates.Visible;
                    ActivityHelper.SetExpandableListViewHeight(lvWONonMaterials);
                }

            }
            //Materials

            if (chemicalList.Count == 0 && soilPlacementsList.Count == 0 && seedsList.Count == 0 && waterList.Count == 0)
            {

                lvWOMaterials.Visibility = ViewStates.Gone;
            }
            else
            {
                if (lvWOMaterialAdaptor == null)
                {
                    lvWOMaterialAdaptor = new MSWOReportMaterialAdaptor(this, chemicalList, soilPlacementsList, seedsList, waterList, EquipmentActivityDetails[Constants.SummarySection.MaterialsPerUnitArea]);
                    lvWOMaterials.SetAdapter(lvWOMaterialAdaptor);
                    ActivityHelper.CollapseExpandableListViewGroups(lvWOMaterials);
                    ActivityHelper.SetExpandableListViewHeight(lvWOMaterials);
                    lvWOMaterials.SetOnGroupClickListener(this);
                }
                else
                {

                    lvWOMaterialAdaptor.RefeshData(chemicalList, soilPlacementsList, seedsList, waterList, EquipmentActivityDetails[Constants.SummarySection.MaterialsPerUnitArea]);
                    lvWOMaterialAdaptor.NotifyDataSetChanged();
                    lvWOMaterials.Visibility = ViewStates.Visible;
                    ActivityHelper.SetExpandableListViewHeight(lvWOMaterials);
                }
            }




            //Summary Fields Bindings
            if (EquipmentActivityDetails[Constants.SummarySection.CostRecap].Count > 0)
            {

                // The task cost shown is the TotalCost of the first CostRecap entry, formatted
                // with "N" after the farm currency symbol.
                txtTaskCostValue.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + EquipmentActivityDetails[Constants.SummarySection.CostRecap].First().TotalCost.ToString("N");



            }
            txtTaskTimeValue.Text = taskDetailViewModel.FilteredSessionsTotalHours.ToString("#,##0.##") + " " + this.GetString(Resource.String.hr);
            tvCFFInfo.Text = txtCffInfo.Text = taskDetailViewModel.ClientName + " - " + taskDetailViewModel.FarmName + " - " + taskDetailViewModel.FieldName;

            tvSessionTime.Text = taskDetailViewModel.FilteredSessionsStartTime.ToString("g") + " - " + taskDetailViewModel.FilteredSessionsEndtime.ToString("g");
            tvSessionInfo.Text = string.Format("{0} {1}  {2} {3}", taskDetailViewModel.FilteredSessionsArea, ViewModelBag.GetAreaUnit(), taskDetailViewModel.FilteredSessionsTotalHours.ToString("N"), this.GetString(Resource.String.hr));
            txtFieldArea.Text = string.Format("{0} {1}",taskDetailViewModel.FieldArea, ViewModelBag.GetAreaUnit());
            // The date range is shown only when neither the start nor the end time is
            // DateTime.MaxValue; otherwise the field is cleared.
            if (taskDetailViewModel.FilteredSessionsStartTime!=DateTime.MaxValue && taskDetailViewModel.FilteredSessionsEndtime !=DateTime.MaxValue)
            {
                txtTaskDate.Text = "Time: " + taskDetailViewModel.FilteredSessionsStartTime.ToString("g") + " - " + taskDetailViewModel.FilteredSessionsEndtime.ToString("g");
            }
            else
            {
                txtTaskDate.Text = string.Empty;
            }
            tvSessionsArea.Text = string.Format("{0}: {1} {2}", this.GetString(Resource.String.TaskArea),taskDetailViewModel.FilteredSessionsArea, ViewModelBag.GetAreaUnit());
        }
    }
}
