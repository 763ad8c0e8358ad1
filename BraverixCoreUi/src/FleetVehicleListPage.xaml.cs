/*
 * Shows a farm's vehicles grouped by asset group, with a text search, a group and type filter
 * saved per farm, and a background sync. The constructor loads the farm's saved settings and
 * builds the group models through RefreshAssetGroupList. UpdateListContent then turns those models
 * into filtered display copies, and the list view binds to the copies. The filter screen and the
 * map page both report their result through FarmMapSettingsPage_Closed. That method saves the new
 * selection and rebuilds the groups only when the saved ID lists changed.
 */
using System;

using Xamarin.Forms;
using System.Linq;
using System.Collections.Generic;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Braverix.CoreUi
{
    public partial class FleetVehicleListPage : MitevexContentPage
    {
        /// <summary>
        /// The source groups, each holding its assets, as built by RefreshAssetGroupList. The field
        /// is null when the farm has no groups, and UpdateListContent then shows the empty message.
        /// </summary>
        private ObservableCollection<AssetGroupModel> _allGroups;
        /// <summary>
        /// The display copies that UpdateListContent rebuilds on every call and binds to the list
        /// view. These copies are separate objects from the ones in _allGroups.
        /// </summary>
        private ObservableCollection<AssetGroupModel> _expandedGroups;
        private int _farmId;

        /// <summary>
        /// Per-farm settings holding the selected group and type IDs as comma-separated strings.
        /// They are read and saved by the filter flow.
        /// </summary>
        private AssetSettingsViewModel _settings;

        public FleetVehicleListPage()
        {
            // Records the page opening, passing the current farm's org id, which may be null.
            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapFleetListOpened(ViewModelBag.CurrentFarm?.CfOrgId));
            InitializeComponent();

            _farmId = ViewModelBag.FarmMasterId;

            var settings = new AssetSettingsViewModel();
            settings.GetByFarmId(_farmId);
            _settings = settings;

            // InitializeComponent must run before this line, because it creates FilterButton.
            FilterButton.Text = CommonUtilityMethods.IsFilterEnabled(_settings) ? '\uEA02'.ToString() : '\uE71C'.ToString();

            // _settings must be loaded before this call, because RefreshAssetGroupList reads its
            // SelectedGroups.
            RefreshAssetGroupList();

        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Setting false before true makes the assignment to true a real value change, even
            // when the flag was already true.
            IsBackButtonVisible = false;
            IsBackButtonVisible = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            IsBackButtonVisible = false;
        }

        public EventHandler<FilterSelectedEventArgs> FilterUpdated { get; set; }

        #region Event Handlers

        void HeaderTapped(object sender, EventArgs e)
        {
            // The tapped header carries its group model in ItemTappedParameter. That model is one
            // of the display copies, not a source group.
            var selectedGroup = (AssetGroupModel)((MitevexLabel)sender).ItemTappedParameter;
            if (selectedGroup != null)
            {
                // When no group was filtered out, display and source lists line up one to one, so
                // the position in _expandedGroups is also the position in _allGroups. Otherwise
                // the source group is looked up by AssetGroupId.
                if (_allGroups.Count == _expandedGroups.Count)
                {
                    int index = _expandedGroups.IndexOf(selectedGroup);
                    _allGroups[index].Expanded = !_allGroups[index].Expanded;
                }
                else {
                    selectedGroup = _allGroups.Where(arg => arg.AssetGroupId == selectedGroup.AssetGroupId).FirstOrDefault();
                    if (selectedGroup != null)
                    {
                        selectedGroup.Expanded = !selectedGroup.Expanded;
                    }
                }

                UpdateListContent();
            }
        }

        void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            if(e.Item is AssetViewModel)
            {
                var farmMasterMapView = new FarmMasterMapView(e.Item as AssetViewModel);
                ViewModelBag.CurrentPremiumWeatherOverlay = PremiumWeatherConstants.PremiumWeatherOverlays[0];
                // Closing the map sends its filter result through the same save-and-refresh path
                // as the filter screen.
                farmMasterMapView.Closed += new System.EventHandler<FarmMapsFilterPageCloseEventArgs>(FarmMapMasterView_Closed);
                PushFormsPage(farmMasterMapView);
            }

            ((ListView)sender).SelectedItem = null;
        }

        void Handle_TextChanged(object sender, Xamarin.Forms.TextChangedEventArgs e)
        {
            UpdateListContent();
        }

        void Handle_SearchButtonPressed(object sender, EventArgs e)
        {
        }

        void Handle_FilterClicked(object sender, EventArgs e)
        {
            if (_allGroups != null && _allGroups.Count > 0)
            {
                List<AssetGroup> assetGroups = AssetGroup.GetAll(ViewModelBag.FarmMasterId);
                List<string> selectedAssetGroups = new List<string>();
                // Example: with SelectedGroups "3,5", only groups whose ag_id is 3 or 5 are
                // preselected, by name.
                if (assetGroups != null && _settings != null && !String.IsNullOrEmpty(_settings.SelectedGroups))
                {
                    // Saved IDs are matched against the ids of the CSV, and the filter screen
                    // works with names, so IDs are turned into names here and back into models in
                    // the callback below.
                    selectedAssetGroups = assetGroups.Where(x => _settings.SelectedGroups.Split(',').Contains(x.ag_id.ToString())).Select(x => x.ag_name).ToList();
                }

                List<AssetType> assetTypes = AssetType.GetAll();
                List<string> selectedAssetTypes = new List<string>();
                if (assetTypes != null && _settings != null && !String.IsNullOrEmpty(_settings.SelectedTypes))
                {
                    selectedAssetTypes = assetTypes.Where(x => _settings.SelectedTypes.Split(',').Contains(x.ast_id.ToString())).Select(x => x.ast_name).ToList();
                }

                var filters = new Dictionary<FilterType, List<string>>();
                var defaultValues = new List<string>();
                defaultValues.Add("equipments".CoreTranslate());
                filters.Add(FilterType.EquipmentGroup, selectedAssetGroups);
                filters.Add(FilterType.EquipmentType, selectedAssetTypes);
                // A new callback replaces any earlier one on each click. It captures the lists
                // loaded here and maps the names chosen on the filter screen back to group and
                // type models. A kind with no entry in the result yields an empty selection.
                FilterUpdated = (sender2, e2) =>
                    {
                        FilterButton.Text = CommonUtilityMethods.IsFilterEnabled(e2.values) ? '\uEA02'.ToString() : '\uE71C'.ToString();
                        List<AssetGroup> assetGroupsIE2 = assetGroups != null ? assetGroups.Where(x => e2.values.ContainsKey(FilterType.EquipmentGroup) && e2.values[FilterType.EquipmentGroup].Contains(x.ag_name)).ToList() : new List<AssetGroup>();
                        List<AssetType> assetTypesIE2 = assetTypes != null ? assetTypes.Where(x => e2.values.ContainsKey(FilterType.EquipmentType) && e2.values[FilterType.EquipmentType].Contains(x.ast_name)).ToList() : new List<AssetType>();
                        var selectedAssetGroupsIE2 = new List<AssetGroupViewModel>();
                        foreach (var ag in assetGroupsIE2) {
                            selectedAssetGroupsIE2.Add(new AssetGroupViewModel(ag));
                        }
                        var selectedAssetTypesIE2 = new List<AssetTypeViewModel>();
                        foreach (var ast in assetTypesIE2) {
                            selectedAssetTypesIE2.Add(new AssetTypeViewModel(ast));
                        }

                        // The third argument is null. Display flags are copied from the current
                        // settings, so only the group and type selection changes.
                        FarmMapsFilterPageCloseEventArgs farmMapsFilterPageCloseEventArgs = new FarmMapsFilterPageCloseEventArgs(selectedAssetGroupsIE2, selectedAssetTypesIE2, null, _settings.ShowAssets, _settings?.ShowTileBoundaries ?? false);
                        FarmMapSettingsPage_Closed(this, farmMapsFilterPageCloseEventArgs);
                    };

                // The filter screen is passed the default labels, the current name selections and
                // the callback to run when the filter is updated.
                PushNativePage("FilterScreen", new object[] {defaultValues, filters, FilterUpdated});
            }
        }

        void FarmMapMasterView_Closed(object sender, FarmMapsFilterPageCloseEventArgs e)
        {
            FarmMapSettingsPage_Closed(sender, e);
        }

        void FarmMapSettingsPage_Closed(object sender, FarmMapsFilterPageCloseEventArgs e)
        {
            // The old CSV values are kept so that an unchanged selection skips the rebuild. A
            // skipped rebuild keeps the current models and their expanded state.
            string originalGroups = (_settings.SelectedGroups);
            string originalTypes = (_settings.SelectedTypes);
            _settings.SelectedGroups = AssetGroupViewModel.CSVOfAssetGroupViewModel(e.SelectedAssetGroups);
            _settings.SelectedTypes = AssetTypeViewModel.CSVOfAssetTypeViewModel(e.SelectedAssetTypes);
            // The new selection is saved before the button glyph and the list are updated from it.
            _settings.UpdateOrInsert();

            FilterButton.Text = CommonUtilityMethods.IsFilterEnabled(_settings) ? '\uEA02'.ToString() : '\uE71C'.ToString();

            if (originalGroups != _settings.SelectedGroups || originalTypes != _settings.SelectedTypes)
            {
                RefreshAssetGroupList();
            }
        }

        void Handle_RefreshClicked(object sender, EventArgs e)
        {
            noVehicles.Text = "synchronizing".CoreTranslate();
            noVehicles.IsVisible = true;
            // The sync is awaited with Wait on a worker thread so the UI thread stays free. The
            // rebuild is then marshalled back to the main thread because it updates controls.
            Task.Run(() =>
                   {
                       DependencyService.Get<IMitevexSyncService>().SyncAssetData(_farmId).Wait();
                       Xamarin.Forms.Device.BeginInvokeOnMainThread(RefreshAssetGroupList);
                   });
        }

        #endregion

        private void RefreshAssetGroupList()
        {
            ObservableCollection<AssetGroupModel> allGroups = new ObservableCollection<AssetGroupModel>();
            // A saved group selection takes priority. Only when it is empty are all of the farm's
            // groups used.
            var groups = AssetGroupViewModel.AssetGroupViewModelListFromCSVString(_settings.SelectedGroups);
            if (groups == null || groups.Count == 0)
            {
                var getGroups = AssetGroup.GetAll(_farmId);
                if (getGroups == null || getGroups.Count == 0)
                {
                    _allGroups = null;
                    UpdateListContent();
                    return;
                }
                else
                {
                    // Every group of the farm is wrapped in a view model when no selection is
                    // saved.
                    groups = getGroups.Select(x => new AssetGroupViewModel(x)).ToList();
                }
            }

            foreach (AssetGroupViewModel ag in groups)
            {
                // Each rebuild makes new models, so expansion set on the previous ones is not
                // carried over.
                allGroups.Add(new AssetGroupModel(ag, false, true));
            }

            _allGroups = allGroups;
            UpdateListContent();

        }

        private void UpdateListContent()
        {
            _expandedGroups = new ObservableCollection<AssetGroupModel>();
            // An empty search string is not null, and every name contains it, so an empty box
            // filters nothing.
            string searchInLowerCase = searchBar.Text != null ? searchBar.Text.ToLower() : null;

            if (string.IsNullOrEmpty(searchInLowerCase))
            {
                searchBar.ShowSearchIcon = true;
            }
            else if (searchInLowerCase.Length == 1)
            {
                searchBar.ShowSearchIcon = false;
            }

            var typeModels = AssetTypeViewModel.AssetTypeViewModelListFromCSVString(_settings.SelectedTypes);
            // An empty or missing type selection disables type filtering.
            bool shouldFilterByType = typeModels != null && typeModels.Count != 0;
            if (_allGroups != null)
            {
                noVehicles.IsVisible = false;

                foreach (AssetGroupModel assetList in _allGroups)
                {
                    if (assetList.Title.Equals(AssetGroup.UnAssignedGroupName))
                    {
                        // The title is renamed in place, so later calls no longer match the stored
                        // unassigned name and leave it alone.
                        assetList.Title = "unassigned_group".CoreTranslate();
                    }
                    // A new, initially empty copy is made for display. Assets are added to it only
                    // if the group is expanded.
                    AssetGroupModel asset = new AssetGroupModel(assetList.Title, assetList.AssetGroupId, assetList.Expanded);
                    bool shouldRemoveGroup = false;

                    // A group with no asset name matching the search is dropped and collapsed, so
                    // it reappears collapsed once the search no longer excludes it.
                    if (searchInLowerCase != null && assetList.FirstOrDefault(arg => arg.Name.ToLower().Contains(searchInLowerCase)) == null)
                    {
                        asset.Expanded = assetList.Expanded = false;
                        shouldRemoveGroup = true;
                    }

                    if (shouldFilterByType)
                    {
                        // An asset matches when its TypeID equals the Id of any selected type.
                        var filteredByTypeMechines = assetList.Where(arg => typeModels.Any(type => arg.TypeID == type.Id)).ToList();
                        if (filteredByTypeMechines == null || filteredByTypeMechines.Count == 0)
                        {
                            asset.Expanded = assetList.Expanded = false;
                            shouldRemoveGroup = true;
                        }
                    }

                    // A collapsed group is shown as a header with no rows. Example: with the
                    // search "tr", an expanded group holding "Tractor 1" and "Sprayer" shows only
                    // "Tractor 1".
                    if (assetList.Expanded)
                    {
                        foreach (var aViewModel in assetList)
                        {
                            bool shouldAdd = true;
                            if (searchInLowerCase != null && !aViewModel.Name.ToLower().Contains(searchInLowerCase)) { shouldAdd = false; }
                            if (shouldFilterByType)
                            {
                                AssetTypeViewModel typeModel = typeModels.FirstOrDefault(arg => arg.Id == aViewModel.TypeID);
                                if (typeModel == null) { shouldAdd = false; }
                            }
                            if (shouldAdd) { asset.Add(aViewModel); }
                        }
                    }

                    if (!shouldRemoveGroup) { _expandedGroups.Add(asset); }
                }
            }
            else
            {
                noVehicles.IsVisible = true;
                noVehicles.Text = "noVehicles".CoreTranslate();
                // Returning here leaves the list view's previous ItemsSource in place.
                return;
            }

            groupedVehicleListView.ItemsSource = _expandedGroups;
        }

    }
}
