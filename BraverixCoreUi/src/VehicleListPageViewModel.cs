/*
 * View model for a vehicle list page that builds one list of assets per group, narrowed by the
 * saved group and type selections and then by the search text. The constructor loads the farm's
 * settings, and assigning AssetSettings goes through OnPropertyChanged, which rebuilds everything
 * in RefreshAssetLists. A change to SearchText instead runs SearchInAssetLists, which only
 * re-filters the lists already built. The filter command opens a settings page; when it closes,
 * the new selections are saved and the lists are rebuilt only if a selection string changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
    public class VehicleListPageViewModel : BindableObject, INotifyPropertyChanged
    {
        public static readonly BindableProperty AssetListsProperty = BindableProperty.Create ("AssetLists", typeof(List<AssetListViewModel>), typeof(VehicleListPageViewModel), null, BindingMode.OneWay, null, null);
        public static readonly BindableProperty SearchTextProperty = BindableProperty.Create ("SearchText", typeof(string), typeof(VehicleListPageViewModel), null, BindingMode.OneWay, null, null);
        public static readonly BindableProperty DisplayAssetListProperty = BindableProperty.Create ("DisplayAssetList", typeof(List<AssetListViewModel>), typeof(VehicleListPageViewModel), null, BindingMode.OneWay, null, null);
        /// <summary>
        /// The default here is never read, because the HasAssetGroups getter computes its value
        /// from AssetLists. Listeners learn of changes only through the notification raised in
        /// OnPropertyChanged when AssetLists is set.
        /// </summary>
        public static readonly BindableProperty HasAssetGroupsProperty = BindableProperty.Create ("HasAssetGroups", typeof(bool), typeof(VehicleListPageViewModel), false, BindingMode.OneWay, null, null);

        private MitevexContentPage _page;
        private AssetSettingsViewModel _settings;
        private int _farmId;

        private Command 			_itemSelectedCommand;

        public List<AssetListViewModel> AssetLists
        {
            get { return (List<AssetListViewModel>)GetValue(AssetListsProperty); }
            set { SetValue (AssetListsProperty, value); }
        }

        public List<AssetListViewModel> DisplayAssetList
        {
            get { return (List<AssetListViewModel>)GetValue(DisplayAssetListProperty); }
            set { SetValue(DisplayAssetListProperty, value); }
        }

        public string SearchText
        {
            get { return (string)GetValue(SearchTextProperty); }
            set { SetValue (SearchTextProperty, value); }
        }

        public bool HasAssetGroups
        {
            get { return AssetLists != null && AssetLists.Count != 0; }
        }

        public object SelectedItem {get;set;}
        public object SelectedItemDetail {get;set;}
        public ICommand FilterSelectionCommand {get; set;}
        public ICommand RefreshCommand {get; set;}

        public AssetSettingsViewModel AssetSettings
        {
            get{ return _settings; }
            set 
            { 
                _settings = value;
                OnPropertyChanged("AssetSettings");
            }
        }

        /// <summary>
        /// _farmId is assigned before AssetSettings because setting AssetSettings triggers
        /// RefreshAssetLists right away, and that method reads _farmId when no groups are selected.
        /// </summary>
        public VehicleListPageViewModel (MitevexContentPage page,int farmId)
        {
            _page = page;
            var settings = new AssetSettingsViewModel ();
            settings.GetByFarmId (farmId);
            _farmId = farmId;
            AssetSettings = settings;
            FilterSelectionCommand = new Command (HandleFilterSelectionCommand);
            RefreshCommand = new Command (HandleRefreshCommand);
        }

        public void RefreshAssetLists()
        {  
            // If the saved group selection yields no groups, every group of the farm is used
            // instead. If the farm has none, AssetLists is set to null and DisplayAssetList is
            // left as it was.
            var assignedGroups = AssetGroupViewModel.AssetGroupViewModelListFromCSVString (_settings.SelectedGroups);
            var unAssignedGroupExist = false;
            if (assignedGroups == null || assignedGroups.Count == 0) {
                var all = AssetGroup.GetAll(_farmId);
                if (all == null || all.Count == 0) {
                    AssetLists = null;
                    return;
                }
                // This is true only when the farm's single group is the unassigned one. In that
                // case the list title shows the translated label instead of the stored name. It is
                // never set when groups come from the saved selection.
                unAssignedGroupExist = all.Count == 1 && all[0].ag_name == AssetGroup.UnAssignedGroupName;
                assignedGroups = all.Select (x => new AssetGroupViewModel (x)).ToList ();
            }

            var assetLists = new List<AssetListViewModel>(assignedGroups.Count);
            var displayAssetList = new List<AssetListViewModel>(assignedGroups.Count);
            // A null result means no type filter is applied. A non-null but empty list keeps no
            // assets, because Any over an empty list is false, so every group is then skipped.
            var typeModels = AssetTypeViewModel.AssetTypeViewModelListFromCSVString (AssetSettings.SelectedTypes);
            foreach (var model in assignedGroups) {
                var listVm = new AssetListViewModel ();
                listVm.Title = unAssignedGroupExist ? "unassigned_group".CoreTranslate () : model.Name;
                if (typeModels != null) {
					listVm.AssetModels = model.SelectableAssets.Where (arg => typeModels.Any (type => arg.TypeID == type.Id)).ToList ();
				} else {
					listVm.AssetModels = model.SelectableAssets;
				}
                // Groups left with no assets after type filtering are dropped from the list; a group
                // with no asset matching the search is only left out of the shown list.
                if (listVm.AssetModels == null || listVm.AssetModels.Count == 0) continue;
                if (!string.IsNullOrEmpty (SearchText)) {
                    // Matching is a case-insensitive substring test done by lowercasing both
                    // sides. For example, "trac" matches "Big Tractor".
                    listVm.DisplayAssetModels = listVm.AssetModels.Where (arg => arg.Name.ToLower ().Contains (SearchText.ToLower ())).ToList ();
                } else {
                    listVm.DisplayAssetModels = listVm.AssetModels;
                }
                assetLists.Add (listVm);
                if (listVm.DisplayAssetModels == null || listVm.DisplayAssetModels.Count == 0) continue;
                displayAssetList.Add (listVm);
            }
            // Setting AssetLists also raises HasAssetGroups through OnPropertyChanged.
            AssetLists = assetLists;
            // Without a search both properties hold the same list instance.
            DisplayAssetList = string.IsNullOrEmpty (SearchText) ? AssetLists : displayAssetList;
        }

        /// <summary>
        /// Re-filters the existing AssetLists without reloading groups or settings. Clearing the
        /// search restores each group's full asset list and also resets IsSelected on every group.
        /// </summary>
        public void SearchInAssetLists()
        {
            if (AssetLists == null || AssetLists.Count == 0)
                return;
            if (string.IsNullOrEmpty (SearchText)) {
                foreach (var item in AssetLists) {
                    item.DisplayAssetModels = item.AssetModels;
                    item.IsSelected = false;
                }
                DisplayAssetList = AssetLists;
            } else {
                var displayAssetList = new List<AssetListViewModel> (AssetLists.Count);
                var searchInLowerCase = SearchText.ToLower();
                foreach (var assetList in AssetLists) {
                    // The search text is lowercased once before the loop, so each asset name costs
                    // a single lowercase-and-compare.
                    assetList.DisplayAssetModels = assetList.AssetModels.Where (arg => arg.Name.ToLower().Contains(searchInLowerCase)).ToList ();
                    if (assetList.DisplayAssetModels == null || assetList.DisplayAssetModels.Count == 0)
                        continue;
                    displayAssetList.Add (assetList);
                }
                DisplayAssetList = displayAssetList;
            }
        }

        /// <summary>
        /// Routes change notifications to their follow-up work. "AssetSettings" is not a bindable
        /// property; it arrives from its setter and from the filter page close handler.
        /// </summary>
        protected override void OnPropertyChanged (string propertyName)
        {
            base.OnPropertyChanged (propertyName);
            if (propertyName == "AssetSettings") {
                RefreshAssetLists ();
            } else if (propertyName == AssetListsProperty.PropertyName) {
                OnPropertyChanged (HasAssetGroupsProperty.PropertyName);
            } else if (propertyName == SearchTextProperty.PropertyName) {
                SearchInAssetLists ();
            }
        }

        public ICommand ItemSelectedCommand
        {
            get
            {
                // The command is created on first access and reused after that.
                return _itemSelectedCommand ?? (_itemSelectedCommand = new Command(HandleItemSelected));
            }
        }

        void HandleItemSelected (object parameter)
        {
        }

        void HandleFilterSelectionCommand()
        {
            // The filter page opens only when at least one group list exists. Closing it calls
            // FarmMapSettingsPage_Closed.
            if (HasAssetGroups) {
                var filterPage = new FarmMapSettingsTabbedPage (AssetSettings,false,false,AnalyticsManager.FarmMapScreen.List);
                filterPage.ShowOnlyFilterViews = true;
                filterPage.Closed += FarmMapSettingsPage_Closed;
                _page.PushFormsPage (filterPage);
            }
        }

        void HandleRefreshCommand()
        {
            // Only asks the sync service to sync this farm's assets. Nothing here rebuilds the
            // lists afterwards.
            DependencyService.Get<IMitevexSyncService> ().SyncAssetData (_farmId);
        }

        /// <summary>
        /// The settings are written back on every close, even if nothing changed. The selections
        /// are stored as CSV strings, and != compares them by value, so an unchanged selection
        /// causes no rebuild.
        /// </summary>
        void FarmMapSettingsPage_Closed (object sender, FarmMapsFilterPageCloseEventArgs e)
        {
            var oldGroups = _settings.SelectedGroups;
            var oldTypes = _settings.SelectedTypes;
            // These assignments change the existing settings object in place, so the AssetSettings
            // setter never runs. For that reason the change notification is raised explicitly
            // below.
            AssetSettings.SelectedGroups = AssetGroupViewModel.CSVOfAssetGroupViewModel (e.SelectedAssetGroups);
            AssetSettings.SelectedTypes = AssetTypeViewModel.CSVOfAssetTypeViewModel (e.SelectedAssetTypes);
            AssetSettings.UpdateOrInsert ();
            if (oldGroups != AssetSettings.SelectedGroups ||
                oldTypes != AssetSettings.SelectedTypes) {
                OnPropertyChanged ("AssetSettings");
            }
        }
    }
}
