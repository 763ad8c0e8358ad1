/*
 * Lets the user choose filter values for one FilterType at a time and keeps the choices in the
 * shared ViewModelBag that other screens read. GetData parses the intent extras and creates the
 * selection lists. Bind then loads the options on a worker thread, either through FillListData or,
 * on the EquipmentActivity screen, from a cloud sync result, and binds them on the UI thread.
 * Plain-list taps write to ViewModelBag at once, while taps on the expandable lists also record
 * group and child position pairs that OnBackPressed turns into ViewModelBag entries before Finish.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;
using System;
using System.Collections.Generic;
using Android.Views;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.FarmDocuments;
using Mitevex.Sync;
using Mitevex.Droid.Util;
using Mitevex.Droid.Activities.Adaptors;
using static Mitevex.Droid.Util.ActivityHelper;

namespace Mitevex.Droid.Activities.WorkOrder
{
    /// <summary>
    /// Declaring orientation and screen size as handled configuration changes means a rotation does
    /// not recreate the activity, so the loaded lists, adapters and recorded selections stay in
    /// memory. StateHidden keeps the soft keyboard closed when the screen opens.
    /// </summary>
    [Activity(Label = "@string/action_filter",ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.StateHidden )]
    public class FilterDetailActivity : MitevexActivity, ExpandableListView.IOnChildClickListener
    {
        List<Core.ViewModel.WorkOrderSummaryViewModel> workOrders;
        /// <summary>
        /// Material options for the Material filter, loaded in GetData and tagged Seed, Chemical or
        /// Fertilizer. Later handlers route each item by that tag. FillSelectedItemIndices searches
        /// these lists by equality to recover child positions from saved selections.
        /// </summary>
        List<FilterInfo> seeds;
        List<FilterInfo> chemicals;
        List<FilterInfo> fertilizers;
        /// <summary>
        /// Contract types copied from ViewModelBag in GetData. FillListData reduces them to
        /// distinct names for contractFilter.
        /// </summary>
        List<Core.ViewModel.FarmContractTypeViewModel> contractTypes;
        /// <summary>
        /// Adapters for the expandable material, field and equipment lists, created in
        /// BindListData. OnBackPressed resolves the recorded group and child positions through
        /// their ItemGroups, so a recorded pair only has meaning against the adapter that was bound
        /// when it was recorded.
        /// </summary>
        Adaptors.WorkOrderMaterialFilterAdapter materialAdaptor;
        Adaptors.WorkOrderFieldFilterAdapter fieldAdaptor;
        Adaptors.EquipmentFilterAdapter equipmentAdapter;

        /// <summary>
        /// A single-column list shared by every plain filter. BindListData and
        /// BindEquipmentFilterListData swap its adapter and choice mode for each filter type, and
        /// NormalListView_Click routes its taps.
        /// </summary>
        ListView lvFilters;
        /// <summary>
        /// The clear-filters row from the layout. FindViews hides it, and no code in this class
        /// shows it again.
        /// </summary>
        RelativeLayout rlClearFilters;
        /// <summary>
        /// Fields and farm file fields share lvFields. Materials and equipment each have their own
        /// expandable list, and lvEquipmentActivityFilter holds the synced options on the
        /// EquipmentActivity screen.
        /// </summary>
        ExpandableListView lvFields;
        ExpandableListView lvMaterials;
        ExpandableListView lvEquipments;
        ExpandableListView lvEquipmentActivityFilter;
        /// <summary>
        /// Starts empty and is replaced by FillListData for the FieldName filter. BindListData
        /// sorts it by grower and then by name before building the field adapter.
        /// </summary>
        List<Core.ViewModel.FieldDetailLightViewModel> fieldDetailList = new List<Core.ViewModel.FieldDetailLightViewModel>();
        int position;
        /// <summary>
        /// Parsed once from the FilterType intent extra in GetData. Most methods switch on it, so
        /// it has to be set before Bind or any click handler runs.
        /// </summary>
        FilterType filterType;
        /// <summary>
        /// The selected group and child lists below are parallel: entry i of a group list and entry
        /// i of the matching child list together name one checked row. OnBackPressed indexes both
        /// lists with the same i, so they must always stay the same length.
        /// </summary>
        public List<int> selectedExpandableGroupItemsForMaterials;
        public List<int> selectedExpandableGroupItemsForFields;
        public List<int> selectedExpandableGroupItemEquipment;
        public List<int> selectedExpandableChildItemsForMaterials;
        public List<int> selectedExpandableChildItemsForFields;
        public List<int> selectedExpandableChildItemEquipment;
        /// <summary>
        /// Each info list pairs a display name with an id. FillListData builds each one alongside a
        /// string list that the adapter shows. ItemClick maps a tapped row back to its info object
        /// by position, with an offset of one when the string list starts with an "all" row.
        /// </summary>
        private List<FilterInfo> cropFilterinfos;
        private List<FilterInfo> contractFilterinfos;
        private List<FilterInfo> vehicleFilterinfos;
        private List<FilterInfo> implementFilterinfos;
        private List<FilterInfo> operatorFilterinfos;
        private List<FilterInfo> operationFilterInfos;
        private List<FilterInfo> clientFilterInfos;
        private List<FilterInfo> farmFilterInfos;
        private List<FilterInfo> retiredFilterInfos;
        /// <summary>
        /// Display texts handed to the list adapters. cropFilters serves both the work order crop
        /// filter and the three bin crop modals, and in both uses row 0 is the "all" row.
        /// </summary>
        List<string> cropFilters;
        List<string> contractFilter;
        List<string> cropyearFilter;
        List<string> workOrderTypeFilter;
        List<string> vehicleFilters;
        List<string> implementFilters;
        List<string> operatorFilters;
        List<string> equipmentVerifyFilter;
        List<string> clientFilters;
        List<string> farmFilters;
        List<string> retiredFilters;
        /// <summary>
        /// Operation rows. The key is the display name shown in the list, the value is the
        /// operation Name, and the "all" row maps to itself.
        /// </summary>
        Dictionary<string, string> operationFilters;
        /// <summary>
        /// Which calling screen opened the filter, parsed from the optional FilterScreen extra. In
        /// Bind it chooses between the synced equipment path and the local path. In
        /// NormalListView_Click it chooses between single and multiple choice.
        /// </summary>
        FilterScreen filterScreenType;
        /// <summary>
        /// Farm document filters. documentFilter and fileYearFilter hold the raw values that
        /// ItemClick stores in ViewModelBag. documentStringFilter and fieldYearStringFilter hold
        /// the displayed texts, and the year texts start with an "all" row.
        /// </summary>
        private List<Core.ViewModel.FarmDocuments.FarmDocumentType> documentFilter;
        private List<int> fileYearFilter;
        private List<string> fieldYearStringFilter = new List<string>();
        private List<string> documentStringFilter = new List<string>();
        private List<int> fileFieldFilter;
        /// <summary>
        /// Null means "all crop years". The data queries receive no year filter while
        /// IsAllYearWOsSelected is set.
        /// </summary>
        private int? CropYear => Core.ViewModel.ViewModelBag.IsAllYearWOsSelected ? null : (int?)Core.ViewModel.ViewModelBag.CropYear;
        /// <summary>
        /// Asset groups and types for the Equipment filter. Both go to EquipmentFilterAdapter
        /// together with GroupDictionary, which holds their names under the FilterType names
        /// Equipment and EquipmentType.
        /// </summary>
        private List<Core.ViewModel.AssetGroupViewModel> assetGroups;
        private List<Core.ViewModel.AssetTypeViewModel> assetTypes;
        private Dictionary<string, List<string>> GroupDictionary = new Dictionary<string, List<string>>();
        /// <summary>
        /// Fields for the FarmFileField filter, loaded from FarmDocumentsViewModel. They are shown
        /// through the same field adapter type as work order fields, but saved into
        /// selectedFarmFileFields.
        /// </summary>
        private List<Core.ViewModel.FieldDetailLightViewModel> farmFieldDetailList;
        /// <summary>
        /// Two harvest rows built by FillListData. Their order fixes the HarvestFilterType mapping
        /// that the click handlers and BindListData use.
        /// </summary>
        List<string> harvestFilter = new List<string>();
        /// <summary>
        /// Created in GetData from the shared database, the sync configuration and the device
        /// position held in ViewModelBag. Bind uses it to fetch options for the EquipmentActivity
        /// screen.
        /// </summary>
        CloudSynchronizer cloudSync;
        /// <summary>
        /// The last sync result. After Bind, EquipmentFilterItemClick and
        /// BindEquipmentFilterListData index its Options directly, and the adapters receive its
        /// multi-level lists.
        /// </summary>
        EquipmentActivityFilterSyncResult filterSyncResult;
        string filterQuery;
        /// <summary>
        /// Holds either an EquipmentActivityFilterAdaptor or an
        /// EquipmentActivityThreeLevelFilterAdaptor, depending on filterType. Callers test the
        /// runtime type before casting.
        /// </summary>
        Android.Widget.BaseExpandableListAdapter equipmentActivityFilterAdaptor;
        /// <summary>
        /// The checkbox currently shown as chosen on the equipment screen. The next selection
        /// unchecks it. Null means no box is remembered.
        /// </summary>
        CheckBox lastSelectedEquipmentFilterCheckBox;
        /// <summary>
        /// Maps each sync group key to its display name. Bind sorts it by display name.
        /// </summary>
        Dictionary<string, string> GroupNames = new Dictionary<string, string>();

        /// <summary>
        /// Maps each group display name to an ordered map of option key and option text, with one
        /// entry per sync group.
        /// </summary>
        Dictionary<string, Dictionary<string, string>> EquipmentFilterGroupedItems = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// For the field tree, per group name, the second-level options and a list of field item
        /// lists, taken from the sync result at the group's index. The three-level adapter receives
        /// both.
        /// </summary>
        Dictionary<string, Dictionary<string, string>> SecondLevelGroups = new Dictionary<string, Dictionary<string, string>>();
        Dictionary<string, List<List<EquipmentActivityFilterSyncResult.FieldItemViewModel>>> ThirdLevelGroupItems = new Dictionary<string, List<List<EquipmentActivityFilterSyncResult.FieldItemViewModel>>>();
        /// <summary>
        /// Holds at most one id. UpdateSelectedItems rebuilds it, and the equipment adapters are
        /// given it to mark the chosen option.
        /// </summary>
        List<string> selectedItemIds = new List<string>();
        /// <summary>
        /// Rows for CropSequenceModal: an "all" row, then one text per available sequence.
        /// </summary>
        List<string> availablesequenceAsString = new List<string>();
      


        /// <summary>
        /// Backing field for AvailableCropSequences. It stays null until the property is first
        /// read.
        /// </summary>
        List<int> _availableCropSequences;

        /// <summary>
        /// An optional bin filter type passed to FarmBinCropFilter when the three bin crop lists
        /// are built.
        /// </summary>
        private int? BinFilterTypeId;

        /// <summary>
        /// Parameterless constructor used when Android creates the activity from an intent. It sets
        /// the base class's Threadit flag.
        /// </summary>
        public FilterDetailActivity()
        {
            Threadit = true;
        }

        /// <summary>
        /// Constructor that Xamarin.Android uses to wrap an existing Java instance. It adds nothing
        /// to the base constructor.
        /// </summary>
        public FilterDetailActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Inflates filter_detail and wires each list to its click handler. Group clicks are wired
        /// separately, because tapping a header toggles all of that group's children. The equipment
        /// activity list gets no handlers here.
        /// </summary>
        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.filter_detail);
            lvFilters = view.HookUpListView(NormalListView_Click, null,
                Resource.Id.filterTypesListView);
            // The divider comes from a theme attribute, so it follows the current theme.
            lvFilters.Divider = GetDrawableFromAttribute(Resource.Attribute.filterListDivider, this);
            rlClearFilters = view.FindViewById<RelativeLayout>(Resource.Id.clearCheckboxLayout);
            rlClearFilters.Visibility = Android.Views.ViewStates.Gone;
            lvFields = view.HookUpExpandableListView(ListViewField_Click, null, Resource.Id.fieldExpListView);
            lvFields.GroupClick += LvFields_GroupClick;
            lvMaterials = view.HookUpExpandableListView(ListView_Click, null, Resource.Id.materialExpListView);
            lvMaterials.GroupClick += LvMaterials_GroupClick;
            lvEquipments = view.HookUpExpandableListView(ListViewEquipment_Click, null, Resource.Id.equipmentsExpListView);
            lvEquipments.GroupClick += LvEquipments_GroupClick;
            // No click handlers are attached here. BindEquipmentFilterListData later registers
            // this activity as the child click listener, once the synced data is bound.
            lvEquipmentActivityFilter = view.HookUpExpandableListView(null, null, Resource.Id.equipmentActivityFilterExpListView);
        }

        /// <summary>
        /// Reads the intent extras and prepares the state that Bind needs: the filter type and
        /// screen, the selection lists for the expandable filters, the material lists, the contract
        /// types, the cloud synchronizer and the bin filter type.
        /// </summary>
        public override void GetData()
        {
            var filterTag = string.Empty;
            position = Intent.GetIntExtra("Position", 0);
            string filter = Intent.GetStringExtra("FilterType");
            // filterTag names the string resource used as the screen title. When it is missing or
            // empty, the resource named filters is used instead. A name that matches no resource
            // makes GetIdentifier return 0, and GetString then throws.
            filterTag = Intent.GetStringExtra("filterTag");
            if (string.IsNullOrEmpty(filterTag))
            {
                filterTag = this.Resources.GetString(this.Resources.GetIdentifier("filters", "string", this.PackageName));
            }

            // Enum.Parse ignores case but throws if the FilterType extra is missing or unknown. A
            // caller must always pass a valid name.
            this.filterType = (FilterType)Enum.Parse(typeof(FilterType), filter, true);
            Title = this.Resources.GetString(this.Resources.GetIdentifier(filterTag, "string", this.PackageName));

            string filterScreen = Intent.GetStringExtra("FilterScreen");
            if (!string.IsNullOrEmpty(filterScreen))
            {
                // When no FilterScreen extra is passed, filterScreenType keeps the enum's default
                // value.
                this.filterScreenType = (FilterScreen)Enum.Parse(typeof(FilterScreen), filterScreen, true);
            }

            // Only the selection lists for the active filter type are created. OnBackPressed later
            // relies on the others being null to pick its branch.
            if (filterType == FilterType.FieldName || filterType == FilterType.FarmFileField)
            {
                selectedExpandableGroupItemsForFields = new List<int>();
                selectedExpandableChildItemsForFields = new List<int>();
            }
            else if (filterType == FilterType.Material)
            {
                // Material lists are loaded here, on the thread that calls GetData, rather than in
                // FillListData. CropYear is null while all years are selected, so the three
                // queries then cover every year.
                seeds = SeedDetailViewModel.GetAllSeedsForWorkOrder(Core.ViewModel.ViewModelBag.FarmMasterId, CropYear).Select(x => FilterInfo.GetFilterObject(x, FilterType.Seed)).ToList();
                fertilizers = SoilPlacementActualLightViewModel.GetAllFertilizersForWorkOrder(Core.ViewModel.ViewModelBag.FarmMasterId, CropYear).Select(x => FilterInfo.GetFilterObject(x, FilterType.Fertilizer)).ToList();
                chemicals = PesticideApplicationLightViewModel.GetAllPesticidesForWorkOrder(Core.ViewModel.ViewModelBag.FarmMasterId, CropYear).Select(x => FilterInfo.GetFilterObject(x, FilterType.Chemical)).ToList();
                selectedExpandableGroupItemsForMaterials = new List<int>();
                selectedExpandableChildItemsForMaterials = new List<int>();
            }
            else if (filterType == FilterType.FarmFileContractType)
            {
                // Shared contract types may be null before they are loaded. An empty list keeps
                // FillListData's Select from failing.
                contractTypes = Core.ViewModel.ViewModelBag.ContractTypes?.ToList();
                if (contractTypes == null)
                {
                    contractTypes = new List<Core.ViewModel.FarmContractTypeViewModel>();
                }
            }
            else if (filterType == FilterType.Equipment)
            {
                selectedExpandableGroupItemEquipment = new List<int>();
                selectedExpandableChildItemEquipment = new List<int>();
            }

            // The cloud synchronizer is created for every filter type, but it is only used when
            // filterScreenType is EquipmentActivity.
            cloudSync = new CloudSynchronizer(Core.DataModel.Database.Instance, Core.ViewModel.ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(Core.ViewModel.ViewModelBag.Latitude), Convert.ToDecimal(Core.ViewModel.ViewModelBag.Longitude));
           
            // An intent extra of 0 means no bin filter type was given, so 0 is mapped to null
            // before it reaches FarmBinCropFilter.
            BinFilterTypeId = Intent.GetIntExtra("BinFilterTypeId",0);
            if (BinFilterTypeId == 0)
            {
                BinFilterTypeId = null;
            }
        }

        public override void GetRefreshableData()
        {
        }

        /// <summary>
        /// Async void because it overrides a void lifecycle method. The data load runs on a worker
        /// thread and the views are bound back on the UI thread.
        /// </summary>
        public override async void Bind()
        {
            // Every list starts hidden. The bind step then shows only the one list that matches
            // the filter type.
            lvFilters.Visibility = Android.Views.ViewStates.Gone;
            lvMaterials.Visibility = Android.Views.ViewStates.Gone;
            lvFields.Visibility = Android.Views.ViewStates.Gone;
            lvEquipments.Visibility = Android.Views.ViewStates.Gone;
            lvEquipmentActivityFilter.Visibility = Android.Views.ViewStates.Gone;
            // An offline device only gets a toast. The load still runs, and the cloud sync result
            // falls back to an empty result if the call returns nothing usable.
            if (!ActivityHelper.IsConnectedToInternet(this))
            {
                Toast.MakeText(this, this.GetString(Resource.String.InternetIssue), ToastLength.Short).Show();
            }
            // The loading dialog stays open until the continuation dismisses it, on both the
            // success path and the fault path.
            pdLoading.Show();
            // Task.Run moves the database and network work off the UI thread. Nothing inside this
            // lambda touches views. Binding waits for the continuation below.
            await Task.Run(async () =>
            {
                
                if (this.filterScreenType == FilterScreen.EquipmentActivity)
                {
                    // CRMIsAllYear on the equipment screen makes no sync call. Its three fixed
                    // rows are built in the else branch.
                    if (filterType != FilterType.CRMIsAllYear)
                    {
                        // A farm with no CfOrgId is sent to the sync call as 0.
                        int adsFarmId = (int)(Core.ViewModel.ViewModelBag.CurrentFarm.CfOrgId ?? 0);
                        

                        // The synchronizer receives the filter type, the farm's CfOrgId and the
                        // farm master id. Its result supplies the GroupNames, Options and
                        // multi-level lists that the loop below reads.
                        var result = await cloudSync.SynchronizeEquipmenActivityFilterAsyncWithADSToken(filterType, adsFarmId, Core.ViewModel.ViewModelBag.FarmMasterId);
                        filterSyncResult = result as EquipmentActivityFilterSyncResult;
                        // A missing or wrong-typed sync result is replaced by an empty one, so the
                        // loops and binding below work on empty collections.
                        if (filterSyncResult == null)
                        {
                            filterSyncResult = new EquipmentActivityFilterSyncResult();
                        }

                        // Collects, for each group display name, the options to show under that
                        // group. The collection is sorted by key before it becomes
                        // EquipmentFilterGroupedItems.
                        var syncResuleSecondLevel = new Dictionary<string, Dictionary<string, string>>();

                        // Each item is a pair of group key and display name from the sync result.
                        // How its options are found depends on the filter type.
                        foreach (var item in filterSyncResult.GroupNames)
                        {
                            if (filterType == FilterType.Material)
                            {

                                // For materials, group i of GroupNames is paired with Options[i]
                                // by position. The groups are deduplicated by IndexOf, so equal
                                // group entries would map to the first match.
                                int matchedIndex = Array.IndexOf(filterSyncResult.GroupNames.ToArray(), item);
                                // The options are sorted by their display text and copied into a
                                // new dictionary, so the rows under a group appear in alphabetical
                                // order.
                                var updatedOptions = filterSyncResult.Options[matchedIndex].OrderBy(x => x.Value).ToDictionary(entry => entry.Key, entry => entry.Value);
                                // Dictionary.Add throws on a repeated group display name, which
                                // aborts the whole load.
                                syncResuleSecondLevel.Add(item.Value, updatedOptions);
                            }
                            else if (filterType == FilterType.FieldName)
                            {
                                int matchedIndex = Array.IndexOf(filterSyncResult.GroupNames.ToArray(), item);

                                // For fields, the second level only holds one placeholder entry.
                                // The real farm and field rows live in SecondLevelGroups and
                                // ThirdLevelGroupItems, both keyed by group name.
                                syncResuleSecondLevel.Add(item.Value, new Dictionary<string, string>() { { "-1", "tempfarmvalue" } });

                                // Add throws if two field groups share a display name. The
                                // exception faults the task, and the continuation then logs it
                                // without binding anything.
                                SecondLevelGroups.Add(item.Value, filterSyncResult.Options[matchedIndex]);
                                ThirdLevelGroupItems.Add(item.Value, filterSyncResult.MultiLevelFieldOptions[matchedIndex]);
                            }
                            else
                            {
                                // For the other filter types, an option list belongs to a group
                                // when the key of its first entry equals the group key. A group
                                // with no matching list gets an empty dictionary.
                                var matchedList = filterSyncResult.Options.FirstOrDefault(x => x.FirstOrDefault().Key == item.Key);
                                if (matchedList != null)
                                {
                                    var updatedOptions = matchedList.OrderBy(x => x.Value).ToDictionary(entry => entry.Key, entry => entry.Value);
                                    syncResuleSecondLevel.Add(item.Value, updatedOptions);
                                }
                                else
                                {
                                    syncResuleSecondLevel.Add(item.Value, new Dictionary<string, string>());
                                }
                            }
                        }

                        // Groups are sorted by display name, and the grouped items below are
                        // sorted by the same name key. ToDictionary in LINQ-to-objects keeps that
                        // order on enumeration, which the adapters rely on for row position.
                        GroupNames = filterSyncResult.GroupNames.OrderBy(x => x.Value).ToDictionary(entry => entry.Key, entry => entry.Value);

                        // The sorted order matters: BindEquipmentFilterListData expands groups by
                        // their ElementAt index.
                        EquipmentFilterGroupedItems = syncResuleSecondLevel.OrderBy(x => x.Key).ToDictionary(entry => entry.Key, entry => entry.Value);

                        if (filterType == FilterType.FieldName)
                        {
                            // Sorting the field dictionaries by the same key as
                            // EquipmentFilterGroupedItems keeps entry i of all three pointing at
                            // the same group name.
                            SecondLevelGroups = SecondLevelGroups.OrderBy(x => x.Key).ToDictionary(entry => entry.Key, entry => entry.Value);

                            ThirdLevelGroupItems = ThirdLevelGroupItems.OrderBy(x => x.Key).ToDictionary(entry => entry.Key, entry => entry.Value);
                        }
                    }
                    else
                    {
                        // The order of these three entries is fixed. BindEquipmentFilterListData
                        // checks the rows by index: 0 is all, 1 is yes, 2 is no.
                        equipmentVerifyFilter = new List<string>();
                        equipmentVerifyFilter.Add(GetString(Resource.String.filter_verified_equipment_all));
                        equipmentVerifyFilter.Add(GetString(Resource.String.filter_current_yes));
                        equipmentVerifyFilter.Add(GetString(Resource.String.filter_current_no));
                    }
                }
                else
                {
                    // Screens other than the equipment screen load their options from local data
                    // through FillListData.
                    FillListData();
                }

            }).ContinueWith(task =>
            {
                // The continuation runs whether the load succeeded or faulted. RunOnUiThread moves
                // the binding back to the UI thread, where views may be changed.
                RunOnUiThread(() =>
                {
                    // A faulted load logs the AggregateException and closes the dialog. Every list
                    // stays hidden, as set at the top of Bind.
                    if (task.IsFaulted)
                    {
                        BraverixLogger.DefaultLogger.LogException(task.Exception);
                        pdLoading.Dismiss();
                        return;
                    }
                    // The bind method must match the loader that ran: the equipment path reads the
                    // sync dictionaries, and the other path reads the lists from FillListData.
                    if (this.filterScreenType == FilterScreen.EquipmentActivity)
                    {
                        BindEquipmentFilterListData();
                    }
                    else
                    {
                        BindListData();
                    }

                    pdLoading.Dismiss();

                });
            });
        }
        /// <summary>
        /// Loaded once per activity instance and cached. Later changes to the crop year or farm are
        /// not picked up while the screen stays open.
        /// </summary>
        private List<int> AvailableCropSequences
        {
            get
            {
                // The query uses the current crop year and farm. A non-null result is kept for
                // later reads, and a null result is fetched again on the next read.
                if (_availableCropSequences == null)
                    _availableCropSequences = Core.DataModel.FieldDetail.GetAvailableCropSequences(Core.ViewModel.ViewModelBag.CropYear, Core.ViewModel.ViewModelBag.FarmMasterId);
                return _availableCropSequences;
            }
        }
        
        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        protected override void OnPause()
        {
            base.OnPause();
            // ViewModelBag is shared app state. It is saved on pause and restored on resume, so
            // selections made here persist when the activity is backgrounded.
            Core.ViewModel.ViewModelBag.SaveState();
        }

        protected override void OnResume()
        {
            base.OnResume();
            Core.ViewModel.ViewModelBag.RetreiveState();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                // Routes the Home button through OnBackPressed so that the selections are copied
                // into ViewModelBag before the screen closes.
                this.OnBackPressed();

                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Turns the recorded group and child position pairs into ViewModelBag entries for
        /// whichever expandable filter this screen shows, then closes the screen. Plain-list
        /// filters pass through every branch without changes, because their choices were saved on
        /// each tap.
        /// </summary>
        public override void OnBackPressed()
        {
            // Any exception while mapping positions to items is logged. Finish runs after the
            // catch, so the screen closes even when the mapping fails.
            try
            {
                // Only one of these branches runs, chosen by which selection lists GetData created
                // for the current filterType. The other lists stay null.
                if (selectedExpandableChildItemsForMaterials != null)
                {
                    for (int i = 0; i < selectedExpandableChildItemsForMaterials.Count; i++)
                    {
                        // The paired entries map back to adapter items. If the two lists drift
                        // apart in length or order, the catch below logs the error and the
                        // remaining items are skipped.
                        var item = materialAdaptor.ItemGroups[selectedExpandableGroupItemsForMaterials[i]].Items[selectedExpandableChildItemsForMaterials[i]];
                        // A null item is skipped. The filter tag set in GetData decides which
                        // ViewModelBag list receives the item, and the Contains checks keep
                        // duplicates out.
                        if (item != null)
                        {
                            if (item.filter == FilterType.Chemical)
                            {
                                if (!Core.ViewModel.ViewModelBag.selectedWorkOrderChemicals.Contains(item))
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderChemicals.Add(item);
                            }
                            else if (item.filter == FilterType.Fertilizer)
                            {
                                // A fertilizer with an empty display value is never added, unlike
                                // chemicals and seeds.
                                if (!String.IsNullOrEmpty(item.DisplayValue) && !Core.ViewModel.ViewModelBag.selectedWorkOrderFertilizers.Contains(item))
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderFertilizers.Add(item);
                            }
                            else if (item.filter == FilterType.Seed)
                            {
                                if (!Core.ViewModel.ViewModelBag.selectedWorkOrderSeeds.Contains(item))
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderSeeds.Add(item);
                            }

                        }
                    }
                }
                else if (selectedExpandableChildItemsForFields != null)
                {
                    for (int i = 0; i < selectedExpandableChildItemsForFields.Count; i++)
                    {
                        // Field items are stored by Id. Which list receives them depends on
                        // filterType, because lvFields serves both work order fields and farm file
                        // fields.
                        var item = fieldAdaptor.ItemGroups[selectedExpandableGroupItemsForFields[i]].Items[selectedExpandableChildItemsForFields[i]];
                        if (item != null)
                        {
                            switch (this.filterType)
                            {
                                case FilterType.FieldName:
                                    if (!Core.ViewModel.ViewModelBag.selectedWorkOrderFields.Contains(item.Id))
                                        Core.ViewModel.ViewModelBag.selectedWorkOrderFields.Add(item.Id);
                                    break;
                                case FilterType.FarmFileField:
                                    if (!Core.ViewModel.ViewModelBag.selectedFarmFileFields.Contains(item.Id))
                                        Core.ViewModel.ViewModelBag.selectedFarmFileFields.Add(item.Id);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                else if (selectedExpandableChildItemEquipment != null && selectedExpandableChildItemEquipment.Count() > 0 && selectedExpandableGroupItemEquipment?.Count() > 0)
                {
                    // This branch runs only when both equipment position lists are non-empty.
                    // Otherwise nothing is added for equipment.
                    for (int i = 0; i < selectedExpandableChildItemEquipment.Count; i++)
                    {
                        var item = equipmentAdapter.ItemGroups[selectedExpandableGroupItemEquipment[i]].Items[selectedExpandableChildItemEquipment[i]];
                        if (item != null)
                        {
                            string auxStr = string.Empty;
                            // Equipment groups and equipment types share one adapter, so the
                            // item's runtime type decides which ViewModelBag list receives its
                            // name. Entries are stored by name, not by id.
                            if (item is AssetGroupViewModel)
                            {
                                auxStr = (item as AssetGroupViewModel).Name;
                                if (!string.IsNullOrEmpty(auxStr) && !Core.ViewModel.ViewModelBag.selectedEquipmentsGroup.Contains(auxStr))
                                    Core.ViewModel.ViewModelBag.selectedEquipmentsGroup.Add(auxStr);
                            }
                            else if (item is AssetTypeViewModel)
                            {
                                auxStr = (item as AssetTypeViewModel).Name;
                                if (!string.IsNullOrEmpty(auxStr) && !Core.ViewModel.ViewModelBag.selectedEquipmentsType.Contains(auxStr))
                                    Core.ViewModel.ViewModelBag.selectedEquipmentsType.Add(auxStr);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
            // Selections are committed to ViewModelBag on the way out, both from the back button
            // and from the Home button through OnOptionsItemSelected.
            Finish();
        }

        /// <summary>
        /// Radio-style single choice is used for the MaterialList screen, for CFFRetired on the
        /// CFFList screen, and for HarvestTree on any screen. Everything else is multi-select.
        /// </summary>
        private void NormalListView_Click(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The equipment screen has its own handler, which only acts for Crop and CRMIsAllYear
            // on this list.
            if (filterScreenType == FilterScreen.EquipmentActivity)
            {
                EquipmentFilterItemClick(sender, e);
            }
            else if (filterScreenType == FilterScreen.MaterialList || (filterScreenType == FilterScreen.CFFList && (filterType == FilterType.CFFRetired)) || (filterType == FilterType.HarvestTree))
            {
                RaditioButtonClick(sender, e);
            }
            else
            {
                ItemClick(sender, e);
            }
        }

        /// <summary>
        /// Handles multi-select rows on the plain list. It toggles the row, applies the change to
        /// the ViewModelBag list for filterType, and then asks the adapter to redraw from
        /// ViewModelBag.
        /// </summary>
        private void ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Field filters use the expandable list and their own click handlers, so plain row
            // clicks for them are ignored here.
            if (this.filterType != FilterType.FieldName && this.filterType != FilterType.FarmFileField)
            {
                // The row text is kept for filters that store selections by text, such as contract
                // type, work order type and crop year.
                var item = ((e.View as CheckedTextView).Text).ToString();

                // The row's checked state is toggled by hand, and the cases below read the new
                // state.
                if (!(e.View as CheckedTextView).Checked)
                {
                    (e.View as CheckedTextView).Checked = true;
                }
                else
                {
                    (e.View as CheckedTextView).Checked = false;
                }

                switch (this.filterType)
                {
                    case FilterType.Crop:
                        // Row 0 is the "all" entry, so data index = row position - 1. For example,
                        // row 3 maps to cropFilterinfos[2].
                        if (e.Position == 0)
                        {
                            // Checking the "all" row replaces the selection with every crop info,
                            // so the saved list covers every row, including rows that are off
                            // screen.
                            if ((e.View as CheckedTextView).Checked)
                            {
                                Core.ViewModel.ViewModelBag.selectedWorkOrderCrops.Clear();
                                for (int i = 0; i < cropFilterinfos.Count; i++)
                                {
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderCrops.Add(cropFilterinfos[i]);
                                }
                                // Only rows currently laid out are touched. Off-screen rows are
                                // refreshed when UpdateSelectedItems runs after this switch.
                                for (int i = 1; i < lvFilters.ChildCount; i++)
                                {
                                    var child = lvFilters.GetChildAt(i) as CheckedTextView;
                                    if (child != null)
                                        child.Checked = true;
                                }
                            }
                            else
                            {
                                // Unchecking the "all" row empties the crop selection.
                                Core.ViewModel.ViewModelBag.selectedWorkOrderCrops.Clear();
                                for (int i = 1; i < lvFilters.ChildCount; i++)
                                {
                                    var child = lvFilters.GetChildAt(i) as CheckedTextView;
                                    if (child != null)
                                        child.Checked = false;
                                }
                            }
                        }
                        else if (e.Position - 1 < cropFilterinfos.Count)
                        {
                            // Taps on rows past the end of the info list fail the bound check
                            // above and change nothing.
                            var cropFilter = cropFilterinfos[e.Position - 1];
                            if ((e.View as CheckedTextView).Checked)
                            {
                                if (!Core.ViewModel.ViewModelBag.selectedWorkOrderCrops.Contains(cropFilter))
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderCrops.Add(cropFilter);
                            }
                            else
                            {
                                // Unchecking any single row also unchecks the "all" row.
                                var allItem = lvFilters.GetChildAt(0) as CheckedTextView;
                                if (allItem != null)
                                    allItem.Checked = false;
                                if (Core.ViewModel.ViewModelBag.selectedWorkOrderCrops.Contains(cropFilter))
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderCrops.Remove(cropFilter);
                            }
                        }
                        break;
                    case FilterType.Operation:
                        {
                            // Operations follow the same "all" row pattern as crops. Row 0 selects
                            // or clears everything, and row N maps to operationFilterInfos[N - 1].
                            if (e.Position == 0)
                            {
                                if ((e.View as CheckedTextView).Checked)
                                {
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderOperations.Clear();
                                    foreach (var oper in operationFilterInfos)
                                    {
                                        Core.ViewModel.ViewModelBag.selectedWorkOrderOperations.Add(oper);
                                    }
                                    for (int i = 1; i < lvFilters.ChildCount; i++)
                                    {
                                        var child = lvFilters.GetChildAt(i) as CheckedTextView;
                                        if (child != null)
                                            child.Checked = true;
                                    }
                                }
                                else
                                {
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderOperations.Clear();
                                    for (int i = 1; i < lvFilters.ChildCount; i++)
                                    {
                                        var child = lvFilters.GetChildAt(i) as CheckedTextView;
                                        if (child != null)
                                            child.Checked = false;
                                    }
                                }
                            }
                            else if (e.Position - 1 < operationFilterInfos.Count)
                            {
                                var operation = operationFilterInfos[e.Position - 1];
                                if ((e.View as CheckedTextView).Checked)
                                {
                                    if (!Core.ViewModel.ViewModelBag.selectedWorkOrderOperations.Contains(operation))
                                        Core.ViewModel.ViewModelBag.selectedWorkOrderOperations.Add(operation);
                                }
                                else
                                {
                                    var allItem = lvFilters.GetChildAt(0) as CheckedTextView;
                                    if (allItem != null)
                                        allItem.Checked = false;
                                    if (Core.ViewModel.ViewModelBag.selectedWorkOrderOperations.Contains(operation))
                                        Core.ViewModel.ViewModelBag.selectedWorkOrderOperations.Remove(operation);
                                }
                            }
                            break;
                        }
                    case FilterType.Vehicle:
                        // Vehicle, implement and operator lists have no "all" row, so the row
                        // position is the data index directly.
                        if (e.Position < vehicleFilterinfos.Count)
                        {
                            if ((e.View as CheckedTextView).Checked)
                            {
                                var vehilce = vehicleFilterinfos[e.Position];

                                if (!Core.ViewModel.ViewModelBag.selectedWorkOrderAssets.Contains(vehilce))
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderAssets.Add(vehilce);
                            }
                            else
                            {
                                var vehilce = vehicleFilterinfos[e.Position];

                                if (Core.ViewModel.ViewModelBag.selectedWorkOrderAssets.Contains(vehilce))
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderAssets.Remove(vehilce);
                            }
                        }
                        break;
                    case FilterType.Implement:
                        // The implement display list and implementFilterinfos both hold one entry
                        // per name, so the row position indexes the info list directly.
                        if (e.Position < implementFilterinfos.Count)
                        {
                            if ((e.View as CheckedTextView).Checked)
                            {
                                var implement = implementFilterinfos[e.Position];

                                if (!Core.ViewModel.ViewModelBag.selectedWorkOrderImplements.Contains(implement))
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderImplements.Add(implement);
                            }
                            else
                            {
                                var implement = implementFilterinfos[e.Position];

                                if (Core.ViewModel.ViewModelBag.selectedWorkOrderImplements.Contains(implement))
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderImplements.Remove(implement);

                            }
                        }
                        break;
                    case FilterType.Operator:
                        // Operators follow the vehicle pattern: there is no "all" row, and the row
                        // position indexes the info list directly.
                        if (e.Position < operatorFilterinfos.Count)
                        {
                            if ((e.View as CheckedTextView).Checked)
                            {
                                var Operator = operatorFilterinfos[e.Position];

                                if (!Core.ViewModel.ViewModelBag.selectedWorkOrderOperators.Contains(Operator))
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderOperators.Add(Operator);
                            }
                            else
                            {
                                var Operator = operatorFilterinfos[e.Position];

                                if (Core.ViewModel.ViewModelBag.selectedWorkOrderOperators.Contains(Operator))
                                    Core.ViewModel.ViewModelBag.selectedWorkOrderOperators.Remove(Operator);
                            }
                        }
                        break;
                    case FilterType.FarmFileContractType:
                        {
                            // For contract types, row 0 is the "all" row. Any other row saves its
                            // own display text, so a contract type is stored by name.
                            if (e.Position == 0)
                            {
                               if ((e.View as CheckedTextView).Checked)
                                {
                                    Core.ViewModel.ViewModelBag.selectedFieldContractType.Clear();
                                    // Starts at 1 to skip the "all" label stored at
                                    // contractFilter[0]. Only real contract names are saved as
                                    // selected.
                                    for (int i = 1; i < contractFilter.Count; i++)
                                    {
                                        Core.ViewModel.ViewModelBag.selectedFieldContractType.Add(contractFilter[i]);
                                    }
                                    for (int i = 1; i < lvFilters.ChildCount; i++)
                                    {
                                        var child = lvFilters.GetChildAt(i) as CheckedTextView;
                                        if (child != null)
                                            child.Checked = true;
                                    }
                                }
                                else
                                {
                                    Core.ViewModel.ViewModelBag.selectedFieldContractType.Clear();
                                    for (int i = 1; i < lvFilters.ChildCount; i++)
                                    {
                                        var child = lvFilters.GetChildAt(i) as CheckedTextView;
                                        if (child != null)
                                            child.Checked = false;
                                    }
                                }
                            }
                            else
                            {
                                // A tapped contract row is saved by its display text, with
                                // Contains keeping duplicates out.
                                if ((e.View as CheckedTextView).Checked)
                                {
                                    if (!Core.ViewModel.ViewModelBag.selectedFieldContractType.Contains(item))
                                        Core.ViewModel.ViewModelBag.selectedFieldContractType.Add(item);
                                }
                                else
                                {
                                    if (Core.ViewModel.ViewModelBag.selectedFieldContractType.Contains(item))
                                        Core.ViewModel.ViewModelBag.selectedFieldContractType.Remove(item);
                                    var allItem = lvFilters.GetChildAt(0) as CheckedTextView;
                                    if (allItem != null)
                                        allItem.Checked = false;
                                }
                            }
                            break;
                        }
                    // Crop year is single choice. Tapping the checked row re-checks it, so the
                    // selection can never become empty.
                    case FilterType.CRMCropYear:
                        if ((e.View as CheckedTextView).Checked)
                        {
                        }
                        else
                        {
                            (e.View as CheckedTextView).Checked = true;
                            // int.Parse is safe here because the rows come from numeric year
                            // values formatted with ToString.
                            Core.ViewModel.ViewModelBag.selectedCRMCropYear = int.Parse(item);
                        }
                        break;
                    case FilterType.WorkOrderType:
                        // Work order types are stored by their displayed label, open or closed, so
                        // the saved values follow the current string resources.
                        if ((e.View as CheckedTextView).Checked)
                        {
                            if (!Core.ViewModel.ViewModelBag.selectedWorkOrderType.Contains(item))
                                Core.ViewModel.ViewModelBag.selectedWorkOrderType.Add(item);
                        }
                        else
                        {
                            if (Core.ViewModel.ViewModelBag.selectedWorkOrderType.Contains(item))
                                Core.ViewModel.ViewModelBag.selectedWorkOrderType.Remove(item);
                        }
                        break;
                    case FilterType.FarmFileType:
                        {
                            // The document type list has no "all" row, so the row position indexes
                            // documentFilter directly. The code still unchecks row 0 as if it were
                            // "all".
                            var selectedItem = documentFilter[e.Position];
                            if ((e.View as CheckedTextView).Checked)
                            {
                                if (!Core.ViewModel.ViewModelBag.selectedFarmFileType.Contains(selectedItem))
                                    Core.ViewModel.ViewModelBag.selectedFarmFileType.Add(selectedItem);
                            }
                            else
                            {
                                if (Core.ViewModel.ViewModelBag.selectedFarmFileType.Contains(selectedItem))
                                    Core.ViewModel.ViewModelBag.selectedFarmFileType.Remove(selectedItem);
                                var allItem = lvFilters.GetChildAt(0) as CheckedTextView;
                                if (allItem != null)
                                    allItem.Checked = false;
                            }
                        }
                        break;
                    case FilterType.FarmFileYear:
                        {
                            // Years follow the "all" row pattern. Checking row 0 stores every
                            // value of fileYearFilter. Any other row maps to fileYearFilter[row -
                            // 1], so with three years, row 3 maps to fileYearFilter[2].
                            if (e.Position == 0)
                            {
                                if ((e.View as CheckedTextView).Checked)
                                {
                                    Core.ViewModel.ViewModelBag.selectedFarmFileYears.Clear();
                                    for (int i = 0; i < fileYearFilter.Count; i++)
                                    {
                                        Core.ViewModel.ViewModelBag.selectedFarmFileYears.Add(fileYearFilter[i]);
                                    }
                                    for (int i = 1; i < lvFilters.ChildCount; i++)
                                    {
                                        var child = lvFilters.GetChildAt(i) as CheckedTextView;
                                        if (child != null)
                                            child.Checked = true;
                                    }
                                }
                                else
                                {
                                    Core.ViewModel.ViewModelBag.selectedFarmFileYears.Clear();
                                    for (int i = 1; i < lvFilters.ChildCount; i++)
                                    {
                                        var child = lvFilters.GetChildAt(i) as CheckedTextView;
                                        if (child != null)
                                            child.Checked = false;
                                    }
                                }
                            }
                            else
                            {
                                var selectedItemYear = fileYearFilter[e.Position - 1];
                                if ((e.View as CheckedTextView).Checked)
                                {
                                    if (!Core.ViewModel.ViewModelBag.selectedFarmFileYears.Contains(selectedItemYear))
                                        Core.ViewModel.ViewModelBag.selectedFarmFileYears.Add(selectedItemYear);
                                }
                                else
                                {
                                    if (Core.ViewModel.ViewModelBag.selectedFarmFileYears.Contains(selectedItemYear))
                                        Core.ViewModel.ViewModelBag.selectedFarmFileYears.Remove(selectedItemYear);
                                    var allItem = lvFilters.GetChildAt(0) as CheckedTextView;
                                    if (allItem != null)
                                        allItem.Checked = false;
                                }
                            }
                        }
                        break;
                    case FilterType.CropModal:
                    {
                        // The three bin crop modals share one handler. They differ only in which
                        // ViewModelBag list is updated.
                        CropItemSelected(e, Core.ViewModel.ViewModelBag.selectedBinCrops);
                        break;
                    }
                    case FilterType.CropDescriptionModal:
                    {
                        CropItemSelected(e, Core.ViewModel.ViewModelBag.selectedCropDescriptions);
                        break;
                    }
                    case FilterType.CropVarietyModal:
                    {
                        CropItemSelected(e, Core.ViewModel.ViewModelBag.selectedCropVarieties);
                        break;
                    }
                    case FilterType.HarvestTree:
                        if ((e.View as CheckedTextView).Checked)
                        {
                            // HarvestFilterType values start at 1 for the first row: row 0 maps to
                            // 1 and row 1 maps to 2. The value 0 means no harvest filter.
                            Core.ViewModel.ViewModelBag.CurrentHarvestFilter = (HarvestFilterType)(e.Position + 1);
                         
                        }
                        else
                        {
                            var harvestType = (HarvestFilterType)(e.Position + 1);
                            if(Core.ViewModel.ViewModelBag.CurrentHarvestFilter == harvestType)
                            {
                                Core.ViewModel.ViewModelBag.CurrentHarvestFilter = 0;
                            }
                           
                        }
                        // Rebuilds the whole screen after every harvest change so the
                        // single-choice list reflects the new filter.
                        Bind();
                        break;
                    case FilterType.CropSequenceModal:
                        {
                            // Checking the "all" row fills CropSequenceFilter with every available
                            // sequence number, not with the displayed texts.
                            if (e.Position == 0)
                            {
                                if ((e.View as CheckedTextView).Checked)
                                {
                                    Core.ViewModel.ViewModelBag.CropSequenceFilter.Clear();
                                    for (int i = 0; i < AvailableCropSequences.Count; i++)
                                    {
                                        Core.ViewModel.ViewModelBag.CropSequenceFilter.Add(AvailableCropSequences[i]);
                                    }
                                    for (int i = 1; i < lvFilters.ChildCount; i++)
                                    {
                                        var child = lvFilters.GetChildAt(i) as CheckedTextView;
                                        if (child != null)
                                            child.Checked = true;
                                    }
                                }
                                else
                                {
                                    Core.ViewModel.ViewModelBag.CropSequenceFilter.Clear();
                                    for (int i = 1; i < lvFilters.ChildCount; i++)
                                    {
                                        var child = lvFilters.GetChildAt(i) as CheckedTextView;
                                        if (child != null)
                                            child.Checked = false;
                                    }
                                }
                            }
                            else
                            {
                                // Row 0 is "all", so row N maps to AvailableCropSequences[N - 1].
                                var modelY = e.Position - 1;
                                var item1 = AvailableCropSequences[modelY];
                                if ((e.View as CheckedTextView).Checked)
                                {
                                    if (!Core.ViewModel.ViewModelBag.CropSequenceFilter.Contains(item1))
                                    {
                                        
                                        Core.ViewModel.ViewModelBag.CropSequenceFilter.Add(item1);
                                    }
                                }
                                else
                                {
                                    if (Core.ViewModel.ViewModelBag.CropSequenceFilter.Contains(item1))
                                    {
                                        var allItem = lvFilters.GetChildAt(0) as CheckedTextView;
                                        if (allItem != null)
                                            allItem.Checked = false;
                                        // RemoveAll clears every copy of the value in case the
                                        // shared filter holds duplicates.
                                        Core.ViewModel.ViewModelBag.CropSequenceFilter.RemoveAll(x => x == item1);
                                    }
                                }
                            }
                        }
                        break;
                    case FilterType.WoCropYear:
                        // WoCropYear has one row. Its checked state becomes IsAllYearWOsSelected,
                        // which the CropYear property reads to drop the year from later queries.
                        if ((e.View as CheckedTextView).Checked)
                        {
                            if (!Core.ViewModel.ViewModelBag.IsAllYearWOsSelected)
                            {
                                Core.ViewModel.ViewModelBag.IsAllYearWOsSelected = true;
                            }
                        }
                        else
                        {
                            if (Core.ViewModel.ViewModelBag.IsAllYearWOsSelected)
                            {
                                Core.ViewModel.ViewModelBag.IsAllYearWOsSelected = false;
                            }
                        }
                        break;
                    case FilterType.CFFClient:
                        // Clients and farms have no "all" row, so the row position indexes the
                        // info list directly.
                        if (e.Position < clientFilterInfos.Count)
                        {
                            var client = clientFilterInfos[e.Position];
                            if ((e.View as CheckedTextView).Checked)
                            {
                                if (!Core.ViewModel.ViewModelBag.selectedCFFClients.Contains(client))
                                    Core.ViewModel.ViewModelBag.selectedCFFClients.Add(client);
                            }
                            else
                            {
                                if (Core.ViewModel.ViewModelBag.selectedCFFClients.Contains(client))
                                    Core.ViewModel.ViewModelBag.selectedCFFClients.Remove(client);
                            }
                        }
                        // Changing the client selection clears the farm selection, because the
                        // farm choices depend on which clients are selected.
                        Core.ViewModel.ViewModelBag.selectedCFFFarms?.Clear();
                        break;
                    case FilterType.CFFFarm:
                        // Farm selections are kept as FilterInfo objects. The displayed list holds
                        // either all grower farms or the farms of the selected clients, depending
                        // on how FillListData built it.
                        if (e.Position < farmFilterInfos.Count)
                        {
                            var farm = farmFilterInfos[e.Position];
                            if ((e.View as CheckedTextView).Checked)
                            {
                                if (!Core.ViewModel.ViewModelBag.selectedCFFFarms.Contains(farm))
                                    Core.ViewModel.ViewModelBag.selectedCFFFarms.Add(farm);
                            }
                            else
                            {
                                if (Core.ViewModel.ViewModelBag.selectedCFFFarms.Contains(farm))
                                    Core.ViewModel.ViewModelBag.selectedCFFFarms.Remove(farm);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            // Resyncs the adapter's checked state with ViewModelBag so that recycled rows draw
            // correctly.
            if (lvFilters.Adapter is DialogMultiChoiceAdapter)
            {
                (lvFilters.Adapter as DialogMultiChoiceAdapter).UpdateSelectedItems();
            }
        }

        /// <summary>
        /// Handles single-choice rows. Unlike ItemClick, it does not toggle the row. An unchecked
        /// tap on Deleted or CFFRetired does nothing.
        /// </summary>
        private void RaditioButtonClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (this.filterType == FilterType.Deleted)
            {
                if ((e.View as CheckedTextView).Checked)
                {
                    // Row 0 is "yes" (show retired) and row 1 is "no".
                    Core.ViewModel.ViewModelBag.IsShowRetiredSelected = e.Position == 0 ? true : false;
                }
            }
            else if (this.filterType == FilterType.CFFRetired)
            {
                // Taps past the two retired options are ignored.
                if (e.Position < retiredFilterInfos.Count)
                {
                    // Option 0 is yes and option 1 is no. The chosen FilterInfo is stored whole,
                    // and FillListData passes its IsTruOrFalse value to the client and farm
                    // queries.
                    var option = retiredFilterInfos[e.Position];
                    if ((e.View as CheckedTextView).Checked)
                    {
                        // Changing the retired option clears both the client and farm selections,
                        // since both lists are loaded according to this flag.
                        Core.ViewModel.ViewModelBag.selectedCFFRetired = option;
                        Core.ViewModel.ViewModelBag.selectedCFFFarms?.Clear();
                        Core.ViewModel.ViewModelBag.selectedCFFClients?.Clear();                        
                    }
                    
                }
            }
            else if (this.filterType == FilterType.HarvestTree)
            {
                // Row 0 becomes HarvestFilterType value 1, and row 1 becomes value 2. Unchecking
                // the row that matches the current filter resets it to None. Unchecking any other
                // row leaves the filter as it is.
                if ((e.View as CheckedTextView).Checked)
                {

                    Core.ViewModel.ViewModelBag.CurrentHarvestFilter = (HarvestFilterType)(e.Position + 1);
                   
                }
                else
                {
                    var harvestType = (HarvestFilterType)(e.Position + 1);
                    if (Core.ViewModel.ViewModelBag.CurrentHarvestFilter == harvestType)
                    {
                        Core.ViewModel.ViewModelBag.CurrentHarvestFilter = HarvestFilterType.None;
                    }
                }
            }
        }

        /// <summary>
        /// Handles plain-list taps on the EquipmentActivity screen. Only Crop and CRMIsAllYear are
        /// shown on the plain list there. The other filter types use the expandable adapters and
        /// their checkbox callbacks.
        /// </summary>
        private void EquipmentFilterItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var item = ((e.View as CheckedTextView).Text).ToString();

            switch (this.filterType)
            {
                case FilterType.Crop:
                    // The crop list is Options[0] only. The option is matched by its display text,
                    // so two crops with the same name resolve to the first one's key. If no text
                    // matches, the key is null and int.Parse throws.
                    var cropSeasonID = filterSyncResult.Options[0].Where(x => x.Value == item).FirstOrDefault().Key;
                    // A checked crop is saved three ways: as a query text, as a one-item
                    // selectedWorkOrderCrops list that holds the name with id 0, and as the crop
                    // season id under the Crop key of selectedEquipmentActivityFilters.
                    if ((e.View as CheckedTextView).Checked)
                    {
                        filterQuery = string.Format("cropSeasonID+eq+{0}",cropSeasonID);
                        Core.ViewModel.ViewModelBag.selectedWorkOrderCrops = new List<FilterInfo>();
                        Core.ViewModel.ViewModelBag.selectedWorkOrderCrops.Add(new FilterInfo(0, item, false, FilterType.FieldName));
                        if (Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters.ContainsKey(FilterType.Crop))
                        {
                            // Crop is single choice on this screen. The stored value is the crop
                            // season id, and the selected crop list is replaced with just this one
                            // name.
                            Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters[FilterType.Crop] = int.Parse(cropSeasonID);
                        }
                        else
                        {
                            Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters.Add(FilterType.Crop,int.Parse(cropSeasonID));
                        }
                    }
                    else
                    {
                        // Unchecking clears all three stores, leaving no crop filter.
                        filterQuery = null;
                        Core.ViewModel.ViewModelBag.selectedWorkOrderCrops.Clear();
                        Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters.Remove(FilterType.Crop);
                    }
                    break;
                case FilterType.CRMIsAllYear:
                    // The verification list is rebuilt on every tap. For the "all" row, the label
                    // is added and then cleared again further down. Choosing "all" therefore ends
                    // with an empty list and no CRMIsAllYear key.
                    Core.ViewModel.ViewModelBag.selectedEquipmentActivityVerification = new List<string>();
                    // The displayed "yes" and "no" labels are stored as the separate
                    // verified-equipment strings. BindEquipmentFilterListData matches those
                    // strings to check the rows again later.
                    if (item == GetString(Resource.String.filter_verified_equipment_all))
                    {
                        Core.ViewModel.ViewModelBag.selectedEquipmentActivityVerification.Add(item);
                    }
                    else if (item == GetString(Resource.String.filter_current_yes))
                    {
                        Core.ViewModel.ViewModelBag.selectedEquipmentActivityVerification.Add(GetString(Resource.String.filter_verified_equipment_yes));
                    }
                    else if (item == GetString(Resource.String.filter_current_no))
                    {
                        Core.ViewModel.ViewModelBag.selectedEquipmentActivityVerification.Add(GetString(Resource.String.filter_verified_equipment_no));

                    }
                    if (item != GetString(Resource.String.filter_verified_equipment_all))
                    {
                        if (!Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters.ContainsKey(FilterType.CRMIsAllYear))
                        {
                            // The key is seeded with -1, then immediately set to 1 for yes or 0
                            // for no. Choosing "all" or unchecking removes the key entirely.
                            Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters.Add(FilterType.CRMIsAllYear, -1);
                        }
                        // Yes stores 1 and no stores 0 under CRMIsAllYear. An unchecked tap on
                        // either one removes both the key and the verification text.
                        if ((e.View as CheckedTextView).Checked)
                        {
                            if (item == GetString(Resource.String.filter_current_yes))
                            {
                                Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters[FilterType.CRMIsAllYear] = 1;
                            }
                            else
                            {
                                Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters[FilterType.CRMIsAllYear] = 0;
                            }
                        }
                        else
                        {

                            Core.ViewModel.ViewModelBag.selectedEquipmentActivityVerification.Clear();
                            Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters.Remove(FilterType.CRMIsAllYear);
                        }
                    }
                    else
                    {
                        Core.ViewModel.ViewModelBag.selectedEquipmentActivityVerification.Clear();
                        Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters.Remove(FilterType.CRMIsAllYear);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shared handler for the three bin crop lists. Row 0 of cropFilters is the "all" entry,
        /// and it is never copied into the selected filters.
        /// </summary>
        private void CropItemSelected(AdapterView.ItemClickEventArgs e, List<string> filters)
        {
            // Selections are stored by display text, so they match only when the text is
            // identical.
            var selectedBinCrop = ((e.View as CheckedTextView).Text).ToString();
            if (e.Position == 0)
            {
                if ((e.View as CheckedTextView).Checked)
                {
                    // Checking "all" copies every crop text after row 0. For example, cropFilters
                    // of "all", A, B gives a selection of A and B.
                    filters.Clear();
                    for (int i = 1; i < cropFilters.Count; i++)
                    {
                        filters.Add(cropFilters[i]);
                    }
                    for (int i = 1; i < lvFilters.ChildCount; i++)
                    {
                        var child = lvFilters.GetChildAt(i) as CheckedTextView;
                        if (child != null)
                            child.Checked = true;
                    }
                }
                else
                {
                    filters.Clear();
                    for (int i = 1; i < lvFilters.ChildCount; i++)
                    {
                        var child = lvFilters.GetChildAt(i) as CheckedTextView;
                        if (child != null)
                            child.Checked = false;
                    }
                }
            }
            else
            {
                // Other rows add or remove their own text. Unchecking one of them also unchecks
                // the visible "all" row.
                if ((e.View as CheckedTextView).Checked)
                {
                    if (!filters.Contains(selectedBinCrop))
                    {
                        filters.Add(selectedBinCrop);
                    }
                }
                else
                {
                    var allItem = lvFilters.GetChildAt(0) as CheckedTextView;
                    if (allItem != null)
                        allItem.Checked = false;
                    if (filters.Contains(selectedBinCrop))
                    {
                        filters.Remove(selectedBinCrop);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles a field child's checkbox and records or drops its group and child position pair.
        /// ViewModelBag is changed separately, by the adapter callbacks and later by OnBackPressed.
        /// </summary>
        private void ListViewField_Click(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            try
            {
                // The child row's checkbox is looked up by its on-screen position. The view is
                // dereferenced before the null test, so a child scrolled off screen ends in the
                // catch below.
                var viewCheckBox = (lvFields.GetChildAt(ActivityHelper.getSelectedChildPositionForFields(lvFields, fieldAdaptor, e.GroupPosition, e.ChildPosition))).FindViewById<CheckBox>(Resource.Id.filterCheckbox);
                if (viewCheckBox != null)
                {
                    if (viewCheckBox.Checked)
                    {
                        viewCheckBox.Checked = false;
                    }
                    else
                    {
                        viewCheckBox.Checked = true;
                    }
                }
                if (viewCheckBox.Checked)
                {
                    // A checked child appends one pair, so the group list and the child list grow
                    // by one together.
                    selectedExpandableGroupItemsForFields.Add(e.GroupPosition);
                    selectedExpandableChildItemsForFields.Add(e.ChildPosition);
                }
                else
                {
                    // Unchecking finds the first pair with the same group and child, then removes
                    // both entries at that index so the two lists stay aligned.
                    for (int i = 0; i < selectedExpandableChildItemsForFields.Count; i++)
                    {
                        if (selectedExpandableGroupItemsForFields[i] == e.GroupPosition && selectedExpandableChildItemsForFields[i] == e.ChildPosition)
                        {
                            selectedExpandableGroupItemsForFields.RemoveAt(i);
                            selectedExpandableChildItemsForFields.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Toggles every child of a field group from its header. It updates the recorded pairs,
        /// then sets the checkboxes of the child rows below the header to the header's state.
        /// </summary>
        private void LvFields_GroupClick(object sender, ExpandableListView.GroupClickEventArgs e)
        {
            try
            {
                var targetedPositions = new List<int>();
                // The child count comes from the adapter. The header's row index comes from the
                // ActivityHelper position helper, and that index is also the starting point for
                // the child rows.
                int childc = fieldAdaptor.GetChildrenCount(e.GroupPosition);
                int selectedGrPosition = ActivityHelper.getSelectedGroupPositionForFields(lvFields, fieldAdaptor, e.GroupPosition);
                var viewGrCheckBox = (lvFields.GetChildAt(ActivityHelper.getSelectedGroupPositionForFields(lvFields, fieldAdaptor, e.GroupPosition))).FindViewById<CheckBox>(Resource.Id.filterCheckbox);
                // A group that already has selections is treated as a clear: all of its children
                // are removed, whatever state the header checkbox shows.
                if (viewGrCheckBox != null && !selectedExpandableGroupItemsForFields.Contains(e.GroupPosition))
                {
                    if (viewGrCheckBox.Checked)
                    {
                        viewGrCheckBox.Checked = false;
                    }
                    else
                    {
                        viewGrCheckBox.Checked = true;
                    }
                    for (int i = 0; i < childc; ++i)
                    {
                        if (viewGrCheckBox.Checked)
                        {
                            selectedExpandableGroupItemsForFields.Add(e.GroupPosition);
                            selectedExpandableChildItemsForFields.Add(i);
                        }
                        else
                        {
                            selectedExpandableGroupItemsForFields.Remove(e.GroupPosition);
                            selectedExpandableChildItemsForFields.Remove(i);
                        }
                    }
                }
                else
                {
                    if (viewGrCheckBox != null)
                    {
                        viewGrCheckBox.Checked = false;
                    }
                    for (int i = 0; i < childc; ++i)
                    {
                        selectedExpandableGroupItemsForFields.Remove(e.GroupPosition);
                        selectedExpandableChildItemsForFields.Remove(i);
                    }
                }

                // Children of an expanded group sit in the rows directly below the header. For
                // example, a header at row 4 with 3 children targets rows 5, 6 and 7.
                for (var i = 0; i < childc; i++)
                {
                    targetedPositions.Add(selectedGrPosition + 1);
                    ++selectedGrPosition;
                }

                // GetChildAt only returns rows that are currently laid out, so these indices
                // address rows on screen.
                for (var i = 0; i < targetedPositions.Count; i++)
                {
                    var t = (lvFields.GetChildAt(targetedPositions[i])).FindViewById<CheckBox>(Resource.Id.filterCheckbox);
                    if (t != null)
                    {
                        if (viewGrCheckBox.Checked)
                        {
                            t.Checked = true;
                        }
                        else
                        {
                            t.Checked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// The equipment version of the header toggle. It updates the equipment position pairs and
        /// mirrors the header state onto the visible child rows. Errors go to ErrorLogger instead
        /// of the default logger.
        /// </summary>
        private void LvEquipments_GroupClick(object sender, ExpandableListView.GroupClickEventArgs e)
        {
            try
            {
                var targetedPositions = new List<int>();
                int childc = equipmentAdapter.GetChildrenCount(e.GroupPosition);
                int selectedGrPosition = ActivityHelper.getSelectedGroupPositionForFields(lvEquipments, equipmentAdapter, e.GroupPosition);
                var viewGrCheckBox = (lvEquipments.GetChildAt(ActivityHelper.getSelectedGroupPositionForFields(lvEquipments, equipmentAdapter, e.GroupPosition))).FindViewById<CheckBox>(Resource.Id.filterCheckbox);
                // Equipment headers always flip their checkbox, and the children below follow the
                // header's new state.
                if (viewGrCheckBox != null && !selectedExpandableGroupItemEquipment.Contains(e.GroupPosition))
                {
                    viewGrCheckBox.Checked = !viewGrCheckBox.Checked;
                    for (int i = 0; i < childc; ++i)
                    {
                        if (viewGrCheckBox.Checked)
                        {
                            selectedExpandableGroupItemEquipment.Add(e.GroupPosition);
                            selectedExpandableChildItemEquipment.Add(i);
                        }
                        else
                        {
                            selectedExpandableGroupItemEquipment.Remove(e.GroupPosition);
                            selectedExpandableChildItemEquipment.Remove(i);
                        }
                    }
                }
                else
                {
                    if (viewGrCheckBox != null)
                    {
                        viewGrCheckBox.Checked = !viewGrCheckBox.Checked;
                    }
                    for (int i = 0; i < childc; ++i)
                    {
                        selectedExpandableGroupItemEquipment.Remove(e.GroupPosition);
                        selectedExpandableChildItemEquipment.Remove(i);
                    }
                }

                for (var i = 0; i < childc; i++)
                {
                    targetedPositions.Add(selectedGrPosition + 1);
                    ++selectedGrPosition;
                }

                for (var i = 0; i < targetedPositions.Count; i++)
                {
                    var t = (lvEquipments.GetChildAt(targetedPositions[i])).FindViewById<CheckBox>(Resource.Id.filterCheckbox);
                    if (t != null)
                    {
                        t.Checked = viewGrCheckBox.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.Error(ex);
            }
        }

        /// <summary>
        /// Toggles an equipment child's checkbox and records checked rows as group and child pairs,
        /// which OnBackPressed reads.
        /// </summary>
        private void ListViewEquipment_Click(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            try
            {
                var viewCheckBox = (lvEquipments.GetChildAt(ActivityHelper.getSelectedChildPositionForFields(lvEquipments, equipmentAdapter, e.GroupPosition, e.ChildPosition))).FindViewById<CheckBox>(Resource.Id.filterCheckbox);
                if (viewCheckBox != null)
                {
                    if (viewCheckBox.Checked)
                    {
                        viewCheckBox.Checked = false;
                    }
                    else
                    {
                        viewCheckBox.Checked = true;
                    }
                }
                if (viewCheckBox.Checked)
                {
                    selectedExpandableGroupItemEquipment.Add(e.GroupPosition);
                    selectedExpandableChildItemEquipment.Add(e.ChildPosition);
                }
                else
                {
                    // The group entry is removed only if a matching child entry was found, to keep
                    // the parallel lists the same length.
                    if (selectedExpandableChildItemEquipment.Remove(e.ChildPosition))
                        selectedExpandableGroupItemEquipment.Remove(e.GroupPosition);
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Toggles a material child's checkbox and records or removes its position pair. The
        /// child's row index comes from getSelectedChildPositionForMaterials.
        /// </summary>
        private void ListView_Click(object sender, ExpandableListView.ChildClickEventArgs e)
        {
            try
            {
                var viewCheckBox = (lvMaterials.GetChildAt(getSelectedChildPositionForMaterials(e.GroupPosition, e.ChildPosition))).FindViewById<CheckBox>(Resource.Id.filterCheckbox);
                if (viewCheckBox != null)
                {
                    if (viewCheckBox.Checked)
                    {
                        viewCheckBox.Checked = false;
                    }
                    else
                    {
                        viewCheckBox.Checked = true;
                    }
                }
                if (viewCheckBox.Checked)
                {
                    selectedExpandableGroupItemsForMaterials.Add(e.GroupPosition);
                    selectedExpandableChildItemsForMaterials.Add(e.ChildPosition);
                }
                else
                {
                    for (int i = 0; i < selectedExpandableChildItemsForMaterials.Count; i++)
                    {
                        if (selectedExpandableGroupItemsForMaterials[i] == e.GroupPosition && selectedExpandableChildItemsForMaterials[i] == e.ChildPosition)
                        {
                            selectedExpandableGroupItemsForMaterials.RemoveAt(i);
                            selectedExpandableChildItemsForMaterials.RemoveAt(i);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// The material version of the header toggle. It uses this class's own flat-position
        /// helpers instead of the ActivityHelper ones.
        /// </summary>
        private void LvMaterials_GroupClick(object sender, ExpandableListView.GroupClickEventArgs e)
        {
            try
            {
                var targetedPositions = new List<int>();
                int childc = materialAdaptor.GetChildrenCount(e.GroupPosition);
                // The header's row index is computed twice: once as the base for the child rows,
                // and once to find the header view.
                int selectedGrPosition = getSelectedGroupPositionForMaterials(e.GroupPosition);
                var viewGrCheckBox = (lvMaterials.GetChildAt(getSelectedGroupPositionForMaterials(e.GroupPosition))).FindViewById<CheckBox>(Resource.Id.filterCheckbox);
                if (viewGrCheckBox != null && !selectedExpandableGroupItemsForMaterials.Contains(e.GroupPosition))
                {
                    if (viewGrCheckBox.Checked)
                    {
                        viewGrCheckBox.Checked = false;
                    }
                    else
                    {
                        viewGrCheckBox.Checked = true;
                    }
                    for (int i = 0; i < childc; ++i)
                    {
                        if (viewGrCheckBox.Checked)
                        {
                            selectedExpandableGroupItemsForMaterials.Add(e.GroupPosition);
                            selectedExpandableChildItemsForMaterials.Add(i);
                        }
                        else
                        {
                            selectedExpandableGroupItemsForMaterials.Remove(e.GroupPosition);
                            selectedExpandableChildItemsForMaterials.Remove(i);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < childc; ++i)
                    {
                        selectedExpandableGroupItemsForMaterials.Remove(e.GroupPosition);
                        selectedExpandableChildItemsForMaterials.Remove(i);
                    }
                }

                for (var i = 0; i < childc; i++)
                {
                    targetedPositions.Add(selectedGrPosition + 1);
                    ++selectedGrPosition;
                }

                for (var i = 0; i < targetedPositions.Count; i++)
                {
                    var t = (lvMaterials.GetChildAt(targetedPositions[i])).FindViewById<CheckBox>(Resource.Id.filterCheckbox);
                    if (t != null)
                    {
                        if (viewGrCheckBox.Checked)
                        {
                            t.Checked = true;
                        }
                        else
                        {
                            t.Checked = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Adapter callback for field checkboxes, which writes straight into ViewModelBag. The
        /// selection lists in this class are updated separately by the click handlers.
        /// </summary>
        public void RecievedFieldExpListItemCheckClick(CheckBox sender, Core.ViewModel.ISearchable item)
        {
            // Exceptions here are logged and not rethrown. Unchecking removes the field id, and
            // checking adds it only if it is absent.
            try
            {
                if (!sender.Checked)
                {
                    if (Core.ViewModel.ViewModelBag.selectedWorkOrderFields.Contains(item.Id))
                    {
                        Core.ViewModel.ViewModelBag.selectedWorkOrderFields.Remove(item.Id);
                    }
                }
                else
                {
                    if (!Core.ViewModel.ViewModelBag.selectedWorkOrderFields.Contains(item.Id))
                    {
                        Core.ViewModel.ViewModelBag.selectedWorkOrderFields.Add(item.Id);
                        // Passes the same shared list reference back to the adapter so its checked
                        // state matches ViewModelBag.
                        fieldAdaptor._selected = Core.ViewModel.ViewModelBag.selectedWorkOrderFields;
                    }
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Works the same way as RecievedFieldExpListItemCheckClick, but for farm file fields,
        /// which are stored in selectedFarmFileFields.
        /// </summary>
        public void RecievedFileFieldExpListItemCheckClick(CheckBox sender, Core.ViewModel.ISearchable item)
        {
            try
            {
                if (!sender.Checked)
                {
                    if (Core.ViewModel.ViewModelBag.selectedFarmFileFields.Contains(item.Id))
                    {
                        Core.ViewModel.ViewModelBag.selectedFarmFileFields.Remove(item.Id);
                    }
                }
                else
                {
                    if (!Core.ViewModel.ViewModelBag.selectedFarmFileFields.Contains(item.Id))
                    {
                        Core.ViewModel.ViewModelBag.selectedFarmFileFields.Add(item.Id);
                        fieldAdaptor._selected = Core.ViewModel.ViewModelBag.selectedFarmFileFields;
                    }
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Adapter callback for material checkboxes. The item's filter tag, set when GetData built
        /// the lists, selects the seed, fertilizer or chemical list. The Contains checks keep
        /// repeats out of each list.
        /// </summary>
        public void RecievedExpListItemCheckClick(CheckBox sender, FilterInfo item)
        {
            try
            {
                if (!sender.Checked)
                {

                    if (item.filter == FilterType.Seed)
                    {
                        if (Core.ViewModel.ViewModelBag.selectedWorkOrderSeeds.Contains(item))
                            Core.ViewModel.ViewModelBag.selectedWorkOrderSeeds.Remove(item);
                    }
                    else if (item.filter == FilterType.Fertilizer)
                    {
                        if (Core.ViewModel.ViewModelBag.selectedWorkOrderFertilizers.Contains(item))
                            Core.ViewModel.ViewModelBag.selectedWorkOrderFertilizers.Remove(item);
                    }
                    else if (item.filter == FilterType.Chemical)
                    {
                        if (Core.ViewModel.ViewModelBag.selectedWorkOrderChemicals.Contains(item))
                            Core.ViewModel.ViewModelBag.selectedWorkOrderChemicals.Remove(item);
                    }
                }
                else
                {
                    if (item.filter == FilterType.Seed)
                    {
                        if (!Core.ViewModel.ViewModelBag.selectedWorkOrderSeeds.Contains(item))
                            Core.ViewModel.ViewModelBag.selectedWorkOrderSeeds.Add(item);
                    }
                    else if (item.filter == FilterType.Fertilizer)
                    {
                        if (!Core.ViewModel.ViewModelBag.selectedWorkOrderFertilizers.Contains(item))
                            Core.ViewModel.ViewModelBag.selectedWorkOrderFertilizers.Add(item);
                    }
                    else if (item.filter == FilterType.Chemical)
                    {
                        if (!Core.ViewModel.ViewModelBag.selectedWorkOrderChemicals.Contains(item))
                            Core.ViewModel.ViewModelBag.selectedWorkOrderChemicals.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the parallel group/child index lists from the selections saved in ViewModelBag.
        /// Entry i of the group list pairs with entry i of the child list. Selections that are no
        /// longer in the loaded lists (FindIndex returns -1) are dropped.
        /// </summary>
        public void FillSelectedItemIndices()
        {
            int index = -1;
            // Group indices follow the adapter's group order: chemicals are group 0, fertilizers
            // group 1 and seeds group 2. The adapter is built with seeds, fertilizers, chemicals,
            // so the group order is not the argument order.
            int idx = 2;
            selectedExpandableGroupItemsForMaterials = new List<int>();
            selectedExpandableChildItemsForMaterials = new List<int>();
            // For example, a saved seed found at seeds[4] adds group 2 and child 4 as one pair. A
            // saved seed that is missing from seeds adds nothing.
            for (int i = 0; i < Core.ViewModel.ViewModelBag.selectedWorkOrderSeeds.Count; ++i)
            {
                // FindIndex uses FilterInfo.Equals, so a match depends on how FilterInfo defines
                // equality, not on reference identity.
                index = seeds.FindIndex(x => x.Equals(Core.ViewModel.ViewModelBag.selectedWorkOrderSeeds[i]));
                if (index != -1)
                {
                    selectedExpandableGroupItemsForMaterials.Add(idx);
                    selectedExpandableChildItemsForMaterials.Add(index);
                }
            }
            idx = 1;
            index = -1;
            for (int i = 0; i < Core.ViewModel.ViewModelBag.selectedWorkOrderFertilizers.Count; ++i)
            {
                index = fertilizers.FindIndex(x => x.Equals(Core.ViewModel.ViewModelBag.selectedWorkOrderFertilizers[i]));
                if (index != -1)
                {
                    selectedExpandableGroupItemsForMaterials.Add(idx);
                    selectedExpandableChildItemsForMaterials.Add(index);
                }
            }
            idx = 0;
            index = -1;
            for (int i = 0; i < Core.ViewModel.ViewModelBag.selectedWorkOrderChemicals.Count; ++i)
            {
                index = chemicals.FindIndex(x => x.Equals(Core.ViewModel.ViewModelBag.selectedWorkOrderChemicals[i]));
                if (index != -1)
                {
                    selectedExpandableGroupItemsForMaterials.Add(idx);
                    selectedExpandableChildItemsForMaterials.Add(index);
                }
            }
        }

        /// <summary>
        /// Only unchecking is handled here. Checked equipment is added to ViewModelBag when the
        /// screen closes, in OnBackPressed.
        /// </summary>
        public void RecievedEquipmentItemCheckClick(CheckBox sender, Core.ViewModel.IViewModel item)
        {
            try
            {
                // Items that are neither an asset group nor an asset type are ignored. Checked
                // boxes fall through without any change here.
                if (!sender.Checked)
                {
                    if (item is AssetGroupViewModel)
                    {
                        if (Core.ViewModel.ViewModelBag.selectedEquipmentsGroup.Contains((item as AssetGroupViewModel).Name))
                        {
                            Core.ViewModel.ViewModelBag.selectedEquipmentsGroup.Remove((item as AssetGroupViewModel).Name);
                        }
                    }
                    else if (item is AssetTypeViewModel)
                    {
                        if (Core.ViewModel.ViewModelBag.selectedEquipmentsType.Contains((item as AssetTypeViewModel).Name))
                        {
                            Core.ViewModel.ViewModelBag.selectedEquipmentsType.Remove((item as AssetTypeViewModel).Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
        }

        /// <summary>
        /// Maps a material group and child to the row index that lvMaterials.GetChildAt expects.
        /// </summary>
        public int getSelectedChildPositionForMaterials(int groupPosition, int childPosition)
        {
            int flatPos = 0;

            for (int i = 0; i < groupPosition; i++)
                flatPos += materialAdaptor.GetChildrenCount(i);

            // Flat row index of a child in the expanded material list, relative to the first row
            // on screen. Each earlier group adds one header row plus its children, and the +1
            // skips this group's own header. For example, with group 0 holding 3 children, child 1
            // of group 1 is at 3 + 1 + 1 + 1 = 6, minus FirstVisiblePosition. This assumes every
            // earlier group is expanded, which the groups are when the material list is bound.
            return (flatPos + groupPosition + childPosition + 1 - lvMaterials.FirstVisiblePosition);
        }

        /// <summary>
        /// LvMaterials_GroupClick uses this to find the header checkbox and, from it, the rows
        /// beneath.
        /// </summary>
        public int getSelectedGroupPositionForMaterials(int groupPosition)
        {
            int flatPos = 0;
            for (int i = 0; i < groupPosition; i++)
                flatPos += materialAdaptor.GetChildrenCount(i);

            // Flat row index of a group header, relative to the first row on screen. It counts
            // every child of the earlier groups plus their headers. For example, with groups 0 and
            // 1 holding 3 and 2 children, group 2's header is at 5 + 2 = 7, minus
            // FirstVisiblePosition.
            return (flatPos + groupPosition - lvMaterials.FirstVisiblePosition);
        }

        /// <summary>
        /// Runs inside Bind's worker task and fills the lists that BindListData shows for the
        /// current filterType. Filter types with no case here, Material among them, load nothing in
        /// this method.
        /// </summary>
        private void FillListData()
        {
            switch (this.filterType)
            {
                case FilterType.FieldName:
                    // FieldName rows come from the work order fields for the current crop year and
                    // farm. A null CropYear means every year.
                    fieldDetailList  = Core.ViewModel.FieldDetailLightViewModel.GetAllWorkOrderFieldsByCropYearAndFarm(this.CropYear, Core.ViewModel.ViewModelBag.FarmMasterId);
                    break;
                case FilterType.Crop:
                    cropFilters = new List<string>();
                    cropFilters.Add(GetString(Resource.String.filter_all));
                    // A null result from the crop query becomes an empty list, which leaves only
                    // the "all" row.
                    var data = Core.DataModel.CodeCropType.GetFilterCropNamesForWorkOrder(Core.ViewModel.ViewModelBag.FarmMasterId, this.CropYear) ?? new List<Core.DataModel.CodeCropType>();
                    // Crops are grouped by name, and each group keeps the id of its first row, so
                    // crops sharing a name appear as one entry.
                    this.cropFilterinfos = data.GroupBy(x => x.cct_name).Select(x => new FilterInfo(x.FirstOrDefault().cct_id, x.FirstOrDefault().cct_name, false, FilterType.FieldName)).ToList();
                    // cropFilters holds the "all" row followed by the grouped names, so row N
                    // shows cropFilterinfos[N - 1].
                    cropFilters.AddRange(this.cropFilterinfos.Select(x => x.DisplayValue).ToList());
                    break;
                case FilterType.Operation:
                    operationFilters = new Dictionary<string, string>();
                    // The "all" row is both key and value. The keys are shown in order, so the
                    // "all" row is row 0 and row N maps to operationFilterInfos[N - 1].
                    operationFilters.Add(GetString(Resource.String.filter_all), GetString(Resource.String.filter_all));
                    // Operations are the standard operation types, with no farm or crop year
                    // passed to the query.
                    var ViewModelData = Core.ViewModel.OperationTypeViewModel.GetAllStandardOperationTypes();
                    this.operationFilterInfos = ViewModelData.Select(x => new FilterInfo(x.ID, x.DisplayName, false, FilterType.FieldName)).ToList();
                    foreach (Core.ViewModel.OperationTypeViewModel modalData in ViewModelData)
                    {
                        // Add throws on a repeated display name.
                        operationFilters.Add(modalData.DisplayName, modalData.Name);
                    }

                    break;
                case FilterType.Vehicle:
                    var data2 = Core.ViewModel.SessionViewModel.GetFilterAssetsForWorkOrder(Core.ViewModel.ViewModelBag.FarmMasterId, this.CropYear);
                    // Vehicles are not grouped, so each asset row keeps its own id even when names
                    // repeat.
                    vehicleFilters = data2.Select(x => x.AssetName).ToList();
                    this.vehicleFilterinfos= data2.Select(x => new FilterInfo(x.AssetId, x.AssetName, false, FilterType.FieldName)).ToList();
                    break;
                case FilterType.Implement:
                     var data3 = Core.ViewModel.SessionViewModel.GetFilterImplementsForWorkOrder(Core.ViewModel.ViewModelBag.FarmMasterId, this.CropYear);
                    // A null implement Id becomes 0 through GetValueOrDefault.
                    this.implementFilterinfos = data3.GroupBy(x => x.Name).Select(x => new FilterInfo(x.First().Id.GetValueOrDefault(), x.Key, false, FilterType.FieldName)).ToList();
                    implementFilters = data3.Select(x => x.Name).Distinct().ToList();
                    break;
                case FilterType.Operator:
                    var data4 = Core.ViewModel.SessionViewModel.GetFilterOperatorsForWorkOrder(Core.ViewModel.ViewModelBag.FarmMasterId, this.CropYear);
                    // Operator names and infos come from the same query in the same order, so row
                    // N matches operatorFilterinfos[N].
                    var temp4 = data4.Select(x => x.OperatorName).ToList();
                    this.operatorFilterinfos = data4.Select(x => new FilterInfo(x.OperatorId, x.OperatorName, false, FilterType.FieldName)).ToList();
                    operatorFilters = temp4;
                    break;
                case FilterType.CFFClient:
                    // Rows are grouped by ClientId. Each client takes the name and retired flag of
                    // its first row, and the clients are sorted by DisplayName. The query receives
                    // selectedCFFRetired.IsTruOrFalse.
                    var clients = Core.DataModel.ClientLight.GetByFarmId(
                        Core.ViewModel.ViewModelBag.FarmMasterId,
                        Core.ViewModel.ViewModelBag.selectedCFFRetired.IsTruOrFalse)
                        .GroupBy(x => x.ClientId)
                        .Select(x => new Core.ViewModel.Clients.ClientHeaderViewModel(false, false)
                        {
                            Id = x.Key,
                            Name = x.First().ClientName,
                            isRetired = x.First().isClientRetired,
                            Farms = x.GroupBy(gf => gf.GrowerFarmId)
                                .Select(gf => new Core.ViewModel.Clients.GrowerFarmHeaderViewModel(false, false)
                                {
                                    Id = gf.Key,
                                    Name = gf.First().GrowerFarmName,
                                    isRetired = gf.First().isFarmRetired
                                })
                                .Where(gf => gf.Id.HasValue)
                                .OrderBy(fa => fa.Name).ToList()
                        })
                        .OrderBy(cl => cl.DisplayName).ToList();
                    clientFilterInfos = new List<FilterInfo>();
                    clientFilters = new List<string>();
                    // clientFilterInfos and clientFilters are filled in one loop, so row N of the
                    // list matches clientFilterInfos[N].
                    foreach (var item in clients)
                    {
                        clientFilterInfos.Add(new FilterInfo(item.Id, item.DisplayName, false, FilterType.FieldName));
                        clientFilters.Add(item.DisplayName);
                    }                    
                    break;
                case FilterType.CFFFarm:
                    // With no clients selected, every grower farm is listed, sorted by farm name.
                    // Otherwise only the farms of the selected clients are listed.
                    if(Core.ViewModel.ViewModelBag.selectedCFFClients.Count() == 0)
                    {
                        // OrderByHelper sorts by the gfm_farm_name property, given by name. The
                        // displayed names and farmFilterInfos are both built from the sorted list,
                        // so they share its order.
                        var growerFarms = OrderByHelper.OrderBy(Core.DataModel.GrowerFarm.GetGrowersByFarmId(
                          Core.ViewModel.ViewModelBag.FarmMasterId,
                          Core.ViewModel.ViewModelBag.selectedCFFRetired.IsTruOrFalse), "gfm_farm_name")
                          .ToList();
                        var growerFarmNames = growerFarms.Select(x => x.gfm_farm_name).ToList();
                        farmFilterInfos = growerFarms.Select(x => new FilterInfo(
                            x.gfm_id,
                            x.gfm_farm_name,
                            false,
                            FilterType.FieldName)).ToList();
                        farmFilters = growerFarmNames;
                    }
                    else
                    {
                        UpdateFarmsByClients();
                    }

                    break;
                case FilterType.CFFRetired:
                case FilterType.Deleted:
                    retiredFilters = new List<string>() { GetString(Resource.String.filter_current_yes),
                                    GetString(Resource.String.filter_current_no) };
                    retiredFilterInfos = new List<FilterInfo>();
                    // Ids 1 and 2 line up with rows 0 and 1. Row 0 ("yes") carries true.
                    retiredFilterInfos.Add(new FilterInfo(1, retiredFilters[0], true, this.filterType));
                    retiredFilterInfos.Add(new FilterInfo(2, retiredFilters[1], false, this.filterType));
                    break;
                case FilterType.FarmFileContractType:
                    contractFilter = new List<string>();
                    contractFilter.Add(GetString(Resource.String.filter_all));
                    // Distinct drops repeated contract names, so each name appears once after the
                    // "all" row.
                    contractFilter.AddRange(contractTypes.Select(x => x.Name).Distinct().ToList());
                    break;
                case FilterType.CRMCropYear:
                    // Crop years have no "all" row. Each farm year is shown as its ToString text.
                    cropyearFilter = new List<string>();
                    var temp = Mitevex.Core.DataModel.FieldDetail.GetAllFarmYears();
                    cropyearFilter.AddRange(temp.Select(x => x.ToString()).ToList());
                    break;
                case FilterType.Equipment:
                    // Asset groups are loaded for the farm. Asset types are loaded with no farm
                    // argument. GroupDictionary is keyed by the FilterType names Equipment and
                    // EquipmentType.
                    assetGroups = AssetGroupViewModel.GetAll(Core.ViewModel.ViewModelBag.FarmMasterId);
                    assetTypes = AssetTypeViewModel.GetAll();
                    // Add throws if this runs twice in one instance, because the dictionary is a
                    // field that is never cleared.
                    GroupDictionary.Add(FilterType.Equipment.ToString(), assetGroups.Select(x => x.Name).ToList());
                    GroupDictionary.Add(FilterType.EquipmentType.ToString(), assetTypes.Select(x => x.Name).ToList());
                    break;
                case FilterType.WorkOrderType:
                    // Open comes first and closed second. ItemClick stores these labels, not their
                    // row index.
                    workOrderTypeFilter = new List<string>();
                    workOrderTypeFilter.Add(GetString(Resource.String.filter_workOrder_type_open));
                    workOrderTypeFilter.Add(GetString(Resource.String.filter_workOrder_type_closed));
                    break;
                case FilterType.FarmFileField:
                    farmFieldDetailList = Core.ViewModel.FarmDocumentsViewModel.GetAllFields();
                    fileFieldFilter = farmFieldDetailList.Select(x => x.Id).ToList();
                    break;
                case FilterType.FarmFileYear:
                    fileYearFilter = Core.ViewModel.FarmDocumentsViewModel.GetAllYears();
                    // An empty year selection is treated as "all years" and filled in before the
                    // list is bound.
                    if (!Core.ViewModel.ViewModelBag.selectedFarmFileYears.Any())
                        Core.ViewModel.ViewModelBag.selectedFarmFileYears.AddRange(fileYearFilter);
                    // fieldYearStringFilter is replaced on each load with the "all" row followed
                    // by the years as text, so row N shows fileYearFilter[N - 1].
                    fieldYearStringFilter = new List<string>();
                    fieldYearStringFilter.Add(GetString(Resource.String.filter_all));
                    fieldYearStringFilter.AddRange(fileYearFilter.Select(x => x.ToString()).ToList());
                    break;
                case FilterType.FarmFileType:
                    documentFilter = Core.ViewModel.FarmDocumentsViewModel.GetAllTypes();
                    // documentStringFilter is a field and is never cleared, so a second load would
                    // append the labels again.
                    documentStringFilter.AddRange(documentFilter.Select(x => x.DisplayName()).ToList());
                    break;
                case FilterType.CropModal:
                    // FarmBinCropFilter builds the three bin lists from BinFilterTypeId, which is
                    // null when no type was passed.
                    cropFilters = Core.ViewModel.FarmBinCropFilter.CreateFilterForCrops(BinFilterTypeId);
                    break;
                case FilterType.CropDescriptionModal:
                    cropFilters = Core.ViewModel.FarmBinCropFilter.CreateFilterForCropsDescriptions(BinFilterTypeId);
                    break;
                case FilterType.CropVarietyModal:
                    cropFilters = Core.ViewModel.FarmBinCropFilter.CreateFilterForCropVarieties(BinFilterTypeId);
                    break;
                case FilterType.HarvestTree:
                    // The list is cleared first, so a second Bind on the same instance does not
                    // add the two rows again.
                    harvestFilter.Clear();
                    harvestFilter.Add(GetString(Resource.String.harvest_unharvested_filter_harvested));
                    harvestFilter.Add(GetString(Resource.String.harvest_unharvested_filter_unharvested));
                    break;
                case FilterType.CropSequenceModal:

                    // "all" is always row 0. availablesequenceAsString is never cleared, so each
                    // row N maps to AvailableCropSequences[N - 1] only on the first load.
                    availablesequenceAsString.Add(GetString(Resource.String.filter_all));
                    if (AvailableCropSequences != null)
                        availablesequenceAsString.AddRange(AvailableCropSequences.Select(x=>$"{GetString(Resource.String.sequence)} - {x}").ToList());
                    break;
            }
        }

        /// <summary>
        /// Runs on the UI thread after the load. It shows the one list that fits filterType,
        /// chooses its adapter and, for single-choice filters, checks the saved row.
        /// </summary>
        private void BindListData()
        {
            switch (this.filterType)
            {
                case FilterType.FieldName:
                    lvFields.Visibility = Android.Views.ViewStates.Visible;
                    // Fields are ordered by grower and then by name. The adapter's group and child
                    // positions come from this order, and the selection indices below are rebuilt
                    // from it.
                    fieldAdaptor = new Adaptors.WorkOrderFieldFilterAdapter(this, fieldDetailList.OrderBy(x => x.GrowerName).ThenBy(x => x.Name).ToList(), 16,
                        Core.ViewModel.ViewModelBag.selectedWorkOrderFields, RecievedFieldExpListItemCheckClick);
                    lvFields.SetAdapter(fieldAdaptor);
                    

                    // Re-derives the parallel group and child index lists from the saved field
                    // ids, so a selection that is kept untouched is still written back on exit.
                    for (int gpos = 0; gpos < fieldAdaptor.ItemGroups.Count; gpos++)
                    {
                        var group = fieldAdaptor.ItemGroups[gpos];
                        for (int cpos = 0; cpos < group.Items.Count; cpos++)
                        {
                            var child = group.Items[cpos];
                            if (Core.ViewModel.ViewModelBag.selectedWorkOrderFields.Contains(child.Id))
                            {
                                selectedExpandableGroupItemsForFields.Add(gpos);
                                selectedExpandableChildItemsForFields.Add(cpos);
                            }
                        }
                    }
                    // Groups are expanded so every field is visible without tapping a header.
                    ActivityHelper.ExpandExpandableListViewGroups(lvFields);
                    break;
                case FilterType.Crop:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, cropFilters, 16, FilterType.Crop);
                    break;
                case FilterType.Operation:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, operationFilters.Keys.ToList(), 16, this.filterType);
                    break;
                case FilterType.Vehicle:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, vehicleFilters, 16, FilterType.Vehicle);
                    break;
                case FilterType.Implement:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, implementFilters, 16, this.filterType);
                    break;
                case FilterType.Operator:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, operatorFilters, 16, this.filterType);
                    break;
                case FilterType.CFFClient:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, clientFilters, 16, this.filterType);
                    break;
                case FilterType.CFFFarm:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, farmFilters, 16, this.filterType);
                    break;
                case FilterType.Material:
                    lvMaterials.Visibility = Android.Views.ViewStates.Visible;
                    // The adapter gets seeds, fertilizers and chemicals in that order, plus
                    // RecievedExpListItemCheckClick, which updates ViewModelBag when a material
                    // checkbox changes.
                    materialAdaptor = new Adaptors.WorkOrderMaterialFilterAdapter(this, seeds, fertilizers, chemicals,
                            RecievedExpListItemCheckClick);
                    lvMaterials.SetAdapter(materialAdaptor);
                    ActivityHelper.ExpandExpandableListViewGroups(lvMaterials);
                    break;
                case FilterType.FarmFileContractType:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, contractFilter, 16, this.filterType);
                    break;
                case FilterType.CRMCropYear:
                    {
                        lvFilters.Visibility = Android.Views.ViewStates.Visible;
                        // Crop year is single choice. The list mode is set to Single, and the
                        // saved year is found by its text and checked.
                        lvFilters.ChoiceMode = Android.Widget.ChoiceMode.Single;
                        var adap = new DialogSingleChoiceAdapter(this, cropyearFilter , 16);
                        lvFilters.Adapter = adap;
                        var _selected = ActivityHelper.GetSelectedItemListFromType(this.filterType, FilterScreen.WorkOrder);
                        // _selected[0] assumes the helper always returns at least one item for
                        // crop year.
                        int index1 = cropyearFilter.FindIndex(obj => obj == _selected[0]);
                        if (index1 != -1)
                        {
                            this.lvFilters.SetItemChecked(index1, true);
                        }
                        adap.NotifyDataSetChanged();
                        break;
                    }
                case FilterType.Equipment:
                    lvEquipments.Visibility = ViewStates.Visible;
                    // The equipment adapter gets the name dictionary, the types and groups, and
                    // RecievedEquipmentItemCheckClick as its checkbox callback.
                    equipmentAdapter = new Adaptors.EquipmentFilterAdapter(this, GroupDictionary,
                        assetTypes, assetGroups,
                        16,
                        RecievedEquipmentItemCheckClick);
                    lvEquipments.SetAdapter(equipmentAdapter);
                    ActivityHelper.ExpandExpandableListViewGroups(lvEquipments);
                    break;
                case FilterType.WorkOrderType:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, workOrderTypeFilter, 16, this.filterType);
                    break;
                case FilterType.FarmFileField:
                    lvFields.Visibility = Android.Views.ViewStates.Visible;
                    // Farm file fields use the same adapter and index rebuild as work order
                    // fields, but they read and write selectedFarmFileFields.
                    fieldAdaptor = new Adaptors.WorkOrderFieldFilterAdapter(this, farmFieldDetailList.OrderBy(x => x.GrowerName).ThenBy(x => x.Name).ToList(), 16,
                        Core.ViewModel.ViewModelBag.selectedFarmFileFields, RecievedFileFieldExpListItemCheckClick);
                    lvFields.SetAdapter(fieldAdaptor);
                    for (int gpos = 0; gpos < fieldAdaptor.ItemGroups.Count; gpos++)
                    {
                        var group = fieldAdaptor.ItemGroups[gpos];
                        for (int cpos = 0; cpos < group.Items.Count; cpos++)
                        {
                            var child = group.Items[cpos];
                            if (Core.ViewModel.ViewModelBag.selectedFarmFileFields.Contains(child.Id))
                            {
                                selectedExpandableGroupItemsForFields.Add(gpos);
                                selectedExpandableChildItemsForFields.Add(cpos);
                            }
                        }
                    }
                    ActivityHelper.ExpandExpandableListViewGroups(lvFields);
                    break;
                case FilterType.FarmFileYear:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, fieldYearStringFilter, 16, this.filterType);
                    break;
                case FilterType.FarmFileType:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, documentStringFilter, 16, this.filterType);
                    break;
                case FilterType.CropModal:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, cropFilters, 16, this.filterType);
                    break;
                case FilterType.CropDescriptionModal:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, cropFilters, 16, this.filterType);
                    break;
                case FilterType.CropVarietyModal:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, cropFilters, 16, this.filterType);
                    break;
                case FilterType.HarvestTree:
                    {
                        lvFilters.Visibility = Android.Views.ViewStates.Visible;
                        lvFilters.ChoiceMode = Android.Widget.ChoiceMode.Single;
                        // Harvest is single choice with two rows. While the filter is None, no row
                        // is checked.
                        lvFilters.Adapter = new DialogSingleChoiceAdapter(this, harvestFilter, 16);
                        if (Core.ViewModel.ViewModelBag.CurrentHarvestFilter!=HarvestFilterType.None)
                        {

                            // Converts the stored HarvestFilterType back to a row with value - 1,
                            // the inverse of the click handler.
                            var harvestType = (int)Core.ViewModel.ViewModelBag.CurrentHarvestFilter-1;
                            this.lvFilters.SetItemChecked(harvestType, true);
                           
                        }

                       
                        break;
                    }
                case FilterType.CropSequenceModal:
                   
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, availablesequenceAsString, 16, this.filterType);
                    break;
                case FilterType.WoCropYear:
                    lvFilters.Visibility = Android.Views.ViewStates.Visible;
                    // WoCropYear shows a single "all years" row. It is built here rather than in
                    // FillListData and stored in the workOrderTypeFilter field.
                    workOrderTypeFilter = new List<string>();
                    workOrderTypeFilter.Add(GetString(Resource.String.all_years));
                    lvFilters.Adapter = new DialogMultiChoiceAdapter(this, workOrderTypeFilter, 16, this.filterType);
                    break;
                case FilterType.Deleted:
                    {
                        lvFilters.Visibility = Android.Views.ViewStates.Visible;
                        lvFilters.ChoiceMode = Android.Widget.ChoiceMode.Single;
                        var adap = new DialogSingleChoiceAdapter(this, retiredFilters, 16);
                        lvFilters.Adapter = adap;
                        // Row 0 is "yes" and row 1 is "no", matching the order in retiredFilters.
                        int index = (Core.ViewModel.ViewModelBag.IsShowRetiredSelected) ? 0 : 1;
                        this.lvFilters.SetItemChecked(index, true);
                        adap.NotifyDataSetChanged();
                        break;
                    }
                case FilterType.CFFRetired:
                    {
                        lvFilters.Visibility = Android.Views.ViewStates.Visible;
                        lvFilters.ChoiceMode = Android.Widget.ChoiceMode.Single;
                        var adap = new DialogSingleChoiceAdapter(this, retiredFilters, 16);
                        lvFilters.Adapter = adap;
                        // The IsTruOrFalse value of the saved retired option picks row 0 for yes
                        // or row 1 for no.
                        int index = (Core.ViewModel.ViewModelBag.selectedCFFRetired.IsTruOrFalse) ? 0 : 1;
                        this.lvFilters.SetItemChecked(index, true);
                        adap.NotifyDataSetChanged();
                    }
                    break;
            }
        }

        /// <summary>
        /// Binds the synced options on the EquipmentActivity screen. Field names get the
        /// three-level adapter, and crop and verification use the plain single-choice list.
        /// Operations, vehicles, implements, operators and materials share the two-level adapter.
        /// </summary>
        private void BindEquipmentFilterListData()
        {
            int index = -1;
            switch (this.filterType)
            {
                case FilterType.FieldName:
                    // selectedItemIds is rebuilt before the adapter is created, so the adapter is
                    // built with ids that reflect the saved choice.
                    UpdateSelectedItems();
                    lvEquipmentActivityFilter.Visibility = ViewStates.Visible;
                    lvEquipmentActivityFilter.ChoiceMode = Android.Widget.ChoiceMode.Single;
                    // The three-level field adapter draws its own indicators, so the default group
                    // arrow is removed.
                    lvEquipmentActivityFilter.SetGroupIndicator(null);
                    // The three-level adapter receives the sorted group names, the second- and
                    // third-level dictionaries, the group, child and second-level click callbacks,
                    // and the current selected ids.
                    equipmentActivityFilterAdaptor = new Adaptors.EquipmentActivityThreeLevelFilterAdaptor(this,
                        GroupNames, EquipmentFilterGroupedItems, SecondLevelGroups, ThirdLevelGroupItems,
                        EquipmentFilterGroupCheckboxClick, EquipmentFilterChildCheckboxClick ,SecondLevelChildClick, selectedItemIds);
                    lvEquipmentActivityFilter.SetAdapter(equipmentActivityFilterAdaptor);
                    ActivityHelper.ExpandExpandableListViewGroups(lvEquipmentActivityFilter);
                    // Child clicks on this list go to OnChildClick on this activity.
                    lvEquipmentActivityFilter.SetOnChildClickListener(this);
                    break;
                case FilterType.Crop:
                    {
                        lvFilters.Visibility = Android.Views.ViewStates.Visible;
                        lvFilters.ChoiceMode = Android.Widget.ChoiceMode.Single;
                        // The crop list shows the texts of Options[0] in their dictionary order.
                        // EquipmentFilterItemClick maps a tapped text back to its key.
                        var cropOptions = filterSyncResult.Options[0].Values.ToList();
                        var adap = new DialogSingleChoiceAdapter(this, cropOptions, 16);
                        lvFilters.Adapter = adap;
                        // Crop selection is restored by matching the saved display name against
                        // the synced options.
                        var _selected = ActivityHelper.GetSelectedItemListFromType(this.filterType, FilterScreen.WorkOrder);
                        // When no crop was saved, nothing is checked.
                        if (_selected != null && _selected.Count > 0)
                        {
                            index = cropOptions.IndexOf(_selected[0]);
                            if (index != -1)
                            {
                                this.lvFilters.SetItemChecked(index, true);
                            }
                            adap.NotifyDataSetChanged();
                        }
                        break;
                    }
                case FilterType.CRMIsAllYear:
                    {
                        lvFilters.Visibility = Android.Views.ViewStates.Visible;
                        lvFilters.ChoiceMode = Android.Widget.ChoiceMode.Single;
                        var adap = new DialogSingleChoiceAdapter(this, equipmentVerifyFilter, 16);
                        lvFilters.Adapter = adap;
                        var _selected = ActivityHelper.GetSelectedItemListFromType(this.filterType, FilterScreen.WorkOrder);
                        
                        // Maps the saved verification string back to a row: all = 0, yes = 1, no =
                        // 2. An unknown value leaves nothing checked.
                        if (_selected[0] == GetString(Resource.String.filter_verified_equipment_all))
                        {
                            index = 0;
                        }
                        else if (_selected[0] == GetString(Resource.String.filter_verified_equipment_yes))
                        {
                            index = 1;
                        }
                        else if (_selected[0] == GetString(Resource.String.filter_verified_equipment_no))
                        {
                            index = 2;
                        }
                        if (index != -1)
                        {
                            this.lvFilters.SetItemChecked(index, true);
                        }
                        adap.NotifyDataSetChanged();
                        break;
                    }
                case FilterType.Operation:
                case FilterType.Vehicle:
                case FilterType.Implement:
                case FilterType.Operator:
                case FilterType.Material:
                    // Same preparation as the field case. The two-level adapter also receives the
                    // multi-level group names and options from the sync result.
                    UpdateSelectedItems();
                    lvEquipmentActivityFilter.Visibility = ViewStates.Visible;
                    lvEquipmentActivityFilter.ChoiceMode = Android.Widget.ChoiceMode.Single;
                    BitmapUtils.SetExpandableGroupIndicator(this, lvEquipmentActivityFilter, Resource.Drawable.filter_list_arrow_indicator, true);
                    equipmentActivityFilterAdaptor = new Adaptors.EquipmentActivityFilterAdaptor(this,
                        GroupNames, EquipmentFilterGroupedItems,
                        EquipmentFilterGroupCheckboxClick, EquipmentFilterChildCheckboxClick , SecondLevelChildClick,
                        selectedItemIds, filterSyncResult.MultiGroupNames, filterSyncResult.MultiLevelOptions);
                    lvEquipmentActivityFilter.SetAdapter(equipmentActivityFilterAdaptor);
                    // Groups start collapsed. A group opens only when it holds the selected id,
                    // and the group named "Seed" also opens whenever anything is selected.
                    ActivityHelper.CollapseExpandableListViewGroups(lvEquipmentActivityFilter);
                    // Only selectedItemIds[0] is checked, because UpdateSelectedItems stores at
                    // most one id.
                    if (selectedItemIds != null && selectedItemIds.Count > 0)
                    {
                        for (int i = 0; i < EquipmentFilterGroupedItems.Count; i++)
                        {
                            if (EquipmentFilterGroupedItems.ElementAt(i).Key == "Seed")
                                lvEquipmentActivityFilter.ExpandGroup(i);
                            if (EquipmentFilterGroupedItems.ElementAt(i).Value.Keys.Contains(selectedItemIds[0]))
                            {
                                lvEquipmentActivityFilter.ExpandGroup(i);
                            }
                        }
                    }
                    lvEquipmentActivityFilter.SetOnChildClickListener(this);
                    lvEquipmentActivityFilter.SetGroupIndicator(null);
                    break;
            }
        }

        /// <summary>
        /// Applies a checkbox change from the equipment adapters. On a check, it replaces the
        /// ViewModelBag list for the filter type with the chosen item and stores the id under the
        /// resolved key. On an uncheck, it clears both. It then refreshes selectedItemIds and
        /// passes them to the bound adapter.
        /// </summary>
        private void EquipmentFilterChildCheckboxClick(CheckBox checkbox, string childId, string childName)
        {
            try
            {
                var filter = filterType;
                // On the field tree, the level is read from the number of '-' separated parts in
                // the name. One part is a client, two a farm and three a field. Any other count
                // keeps FieldName, so names that contain extra dashes are treated as fields.
                if (filterType == FilterType.FieldName)
                {
                    // For example, a name with one dash splits into two parts and resolves to
                    // CFFFarm. The id is then stored under that key, while the field list is still
                    // replaced under the FieldName case.
                    var nameSplitted = childName.Split('-');
                    if (nameSplitted.Count() == 1)
                    {
                        filter = FilterType.CFFClient;
                    }
                    else if (nameSplitted.Count() == 2)
                    {
                        filter = FilterType.CFFFarm;
                    }
                    else if (nameSplitted.Count() == 3)
                    {
                        filter = FilterType.FieldName;
                    }
                }
                if (checkbox.Checked)
                {
                    // On the equipment screen each filter type holds a single choice, so its
                    // ViewModelBag list is replaced rather than appended to.
                    switch (this.filterType)
                    {
                        case FilterType.Operation:
                            // Each choice is saved as a FilterInfo with id 0 that carries only the
                            // name. The real id goes into selectedEquipmentActivityFilters below.
                            Core.ViewModel.ViewModelBag.selectedWorkOrderOperations = new List<FilterInfo>();
                            Core.ViewModel.ViewModelBag.selectedWorkOrderOperations.Add(new FilterInfo(0, childName, false, FilterType.FieldName));
                            break;
                        case FilterType.Vehicle:
                            Core.ViewModel.ViewModelBag.selectedWorkOrderAssets = new List<FilterInfo>();
                            Core.ViewModel.ViewModelBag.selectedWorkOrderAssets.Add(new FilterInfo(0, childName, false, FilterType.FieldName));
                            break;
                        case FilterType.Implement:
                            Core.ViewModel.ViewModelBag.selectedWorkOrderImplements = new List<FilterInfo>();
                            Core.ViewModel.ViewModelBag.selectedWorkOrderImplements.Add(new FilterInfo(0, childName, false, FilterType.FieldName));
                            break;
                        case FilterType.Operator:
                            Core.ViewModel.ViewModelBag.selectedWorkOrderOperators = new List<FilterInfo>();
                            Core.ViewModel.ViewModelBag.selectedWorkOrderOperators.Add(new FilterInfo(0, childName, false, FilterType.FieldName));
                            break;
                        case FilterType.Material:
                            Core.ViewModel.ViewModelBag.selectedWorkOrderFertilizers = new List<FilterInfo>();
                            Core.ViewModel.ViewModelBag.selectedWorkOrderFertilizers.Add(new FilterInfo(0, childName, false, FilterType.FieldName));
                            break;
                        case FilterType.FieldName:
                            Core.ViewModel.ViewModelBag.selectedWorkOrderFields = new List<int>();
                            // For fields, the id itself is kept in selectedWorkOrderFields. The
                            // name is kept as well, so UpdateSelectedItems can resolve the level
                            // again later.
                            Core.ViewModel.ViewModelBag.selectedWorkOrderFields.Add(Int32.Parse(childId));
                            Core.ViewModel.ViewModelBag.selectedEquipmentActivityFieldName = childName;
                            break;
                        default:
                            break;
                    }
                    if (Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters.ContainsKey(filter))
                    {
                        // childId must parse as an int, otherwise the exception is only logged as
                        // info and the selection is left half-applied.
                        Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters[filter] = int.Parse(childId);
                    }
                    else
                    {
                        Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters.Add(filter, int.Parse(childId));
                    }

                    // A checked box becomes the remembered one only when no box is remembered yet.
                    // Otherwise the group handler and SecondLevelChildClick manage the remembered
                    // box.
                    if (lastSelectedEquipmentFilterCheckBox == null)
                    {
                        lastSelectedEquipmentFilterCheckBox = checkbox;
                    }
                }
                else
                {
                    switch (this.filterType)
                    {
                        case FilterType.Operation:
                            Core.ViewModel.ViewModelBag.selectedWorkOrderOperations.Clear();
                            break;
                        case FilterType.Vehicle:
                            Core.ViewModel.ViewModelBag.selectedWorkOrderAssets.Clear();
                            break;
                        case FilterType.Implement:
                            Core.ViewModel.ViewModelBag.selectedWorkOrderImplements.Clear();
                            break;
                        case FilterType.Operator:
                            Core.ViewModel.ViewModelBag.selectedWorkOrderOperators.Clear();
                            break;
                        case FilterType.Material:
                            Core.ViewModel.ViewModelBag.selectedWorkOrderFertilizers.Clear();
                            break;
                        case FilterType.FieldName:
                            Core.ViewModel.ViewModelBag.selectedWorkOrderFields.Clear();
                            Core.ViewModel.ViewModelBag.selectedEquipmentActivityFieldName = null;
                            break;
                        default:
                            break;
                    }
                    // Removal uses the same resolved level as the check, so unchecking a farm
                    // removes only the CFFFarm entry.
                    Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters.Remove(filter);
                }
                UpdateSelectedItems();
                // Both adapter types take the refreshed id list. The cast picks the adapter
                // actually bound for this filter type.
                if (equipmentActivityFilterAdaptor is Adaptors.EquipmentActivityFilterAdaptor)
                {
                    (equipmentActivityFilterAdaptor as Adaptors.EquipmentActivityFilterAdaptor).UpdateSelectedItems(selectedItemIds);
                }
                else
                {
                    (equipmentActivityFilterAdaptor as Adaptors.EquipmentActivityThreeLevelFilterAdaptor).UpdateSelectedItems(selectedItemIds);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, at info level.
                Core.BraverixLogger.DefaultLogger.Info(ex.Message);
            }
        }

        /// <summary>
        /// Group checkboxes matter only on the field tree. There a checked group becomes the
        /// remembered box, and the previously remembered one is unchecked.
        /// </summary>
        private void EquipmentFilterGroupCheckboxClick(CheckBox checkbox, string groupId, string groupName)
        {
            try
            {
                // Group checkboxes only act as selectable items on the field tree, where clients
                // and farms can themselves be chosen. Only one checkbox stays checked across all
                // levels.
                if (filterType == FilterType.FieldName)
                {
                    if (checkbox.Checked)
                    {
                        if (lastSelectedEquipmentFilterCheckBox != null)
                        {
                            lastSelectedEquipmentFilterCheckBox.Checked = false;
                        }
                        lastSelectedEquipmentFilterCheckBox = checkbox;
                    }
                    else
                    {
                        lastSelectedEquipmentFilterCheckBox = null;
                    }
                    // After the remembered box is updated, the group is saved through the child
                    // handler with its id and name, so the number of dashes in the name decides
                    // its level.
                    EquipmentFilterChildCheckboxClick(checkbox, groupId, groupName);
                }
            }
            catch (Exception ex)
            {
                Core.BraverixLogger.DefaultLogger.Info(ex.Message);
            }
        }

        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Indicator bounds depend on the screen width. The activity handles rotation itself,
            // so they are recomputed here instead of on a restart.
            if (equipmentActivityFilterAdaptor != null)
            {
                ActivityHelper.SetExpandableListViewIndicatorBounds(this, lvEquipmentActivityFilter);
                // Only the two-level adapter exposes a nested child list whose indicators also
                // need new bounds.
                if (equipmentActivityFilterAdaptor is Adaptors.EquipmentActivityFilterAdaptor)
                {
                    var childEp = (equipmentActivityFilterAdaptor as Adaptors.EquipmentActivityFilterAdaptor).GetChildListView();
                    if (childEp != null)
                    {
                        ActivityHelper.SetExpandableListViewIndicatorBounds(this, childEp);
                    }
                }
            }
        }

        /// <summary>
        /// Child clicks on the equipment activity list come here. The row's checkbox is found in
        /// the clicked view and toggled by SecondLevelChildClick, with the row id passed as text.
        /// </summary>
        public bool OnChildClick(ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
        {
            var cb = clickedView.FindViewById<CheckBox>(Resource.Id.filterCheckbox);
            SecondLevelChildClick(cb,id.ToString());
            // Returning true consumes the click, so the list does not apply its own selection
            // handling.
            return true;
        }

        public void SecondLevelChildClick(CheckBox cb, string iD)
        {
            // When the row has no checkbox, nothing happens.
            if (cb != null)
            {
                // Tapping a checked item unchecks it. Tapping a new item unchecks the previous
                // one, which gives radio behavior across groups.
                if (cb.Checked)
                {
                    cb.Checked = false;
                    return;
                }
                if (lastSelectedEquipmentFilterCheckBox != null)
                {
                    lastSelectedEquipmentFilterCheckBox.Checked = false;
                }

                lastSelectedEquipmentFilterCheckBox = cb;

                cb.Checked = true;
            }
        }

        /// <summary>
        /// Builds the single id that should show as selected on the equipment screen. For fields,
        /// the level (client, farm or field) is worked out from the saved name the same way as on
        /// click.
        /// </summary>
        private void UpdateSelectedItems()
        {
            // A fresh list is made on each call. EquipmentFilterChildCheckboxClick hands the new
            // list to the bound adapter after calling this.
            selectedItemIds = new List<string>();
            var filter = filterType;
            string auxStr = null;
            if (filterType == FilterType.FieldName)
            {
                // For example, a saved name with one dash resolves to CFFFarm. If
                // selectedEquipmentActivityFilters holds 42 under CFFFarm, selectedItemIds becomes
                // the single text 42.
                var childN = Core.ViewModel.ViewModelBag.selectedEquipmentActivityFieldName;
                if (filterType == FilterType.FieldName && childN != null)
                {
                    var nameSplitted = childN.Split('-');
                    if (nameSplitted.Count() == 1)
                    {
                        filter = FilterType.CFFClient;
                    }
                    else if (nameSplitted.Count() == 2)
                    {
                        filter = FilterType.CFFFarm;
                    }
                    else if (nameSplitted.Count() == 3)
                    {
                        filter = FilterType.FieldName;
                    }
                }
            }
            // When no name was saved, filter stays FieldName, and the FieldName key is looked up.
            if (Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters.ContainsKey(filter))
            {
                auxStr = Core.ViewModel.ViewModelBag.selectedEquipmentActivityFilters[filter].ToString();
            }
            if (auxStr != null)
            {
                selectedItemIds.Add(auxStr);
            }
        }



        /// <summary>
        /// Lists only the farms of the clients in selectedCFFClients, using the ids from the saved
        /// FilterInfo objects. Names and infos are built from one query, so row N matches
        /// farmFilterInfos[N].
        /// </summary>
        private void UpdateFarmsByClients()
        {
            var selectedClientIds = Core.ViewModel.ViewModelBag.selectedCFFClients
                .Select(x => x.Id).ToList();

            // Farms are limited to the selected clients and follow the same retired flag as the
            // client list.
            var data = Core.DataModel.GrowerFarm.GetGrowersByClientIds(selectedClientIds, Core.ViewModel.ViewModelBag.selectedCFFRetired.IsTruOrFalse);
            var dataNames = data.Select(x => x.gfm_farm_name).ToList();
            this.farmFilterInfos = data.Select(x => new FilterInfo(x.gfm_id, x.gfm_farm_name, false, FilterType.FieldName)).ToList();
            farmFilters = dataNames;
        }
    }
}
