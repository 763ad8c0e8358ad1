/*
 * Shows a farm's asset groups as a collapsible grouped list, filtered by the asset types chosen in
 * that farm's settings. The constructor loads the settings for the farm id from ViewModelBag and
 * builds _allGroups, with every group starting expanded. UpdateListContent rebuilds
 * _expandedGroups, the collection actually bound to the list, from _allGroups. It runs on each
 * appearance and after each header tap, and HeaderTapped flips a group's state in _allGroups
 * before that rebuild. Tapping an asset row pushes its sync settings page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Braverix.CoreUi
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DataTransferMainPage : MitevexContentPage
    {
        /// <summary>
        /// Keeps the expansion state of each group across rebuilds; it is null when the farm has no
        /// groups.
        /// </summary>
        private ObservableCollection<AssetGroupModel> _allGroups;
        /// <summary>
        /// Holds fresh copies of the visible groups, made on every rebuild, so changes to these
        /// copies are lost on the next rebuild.
        /// </summary>
        private ObservableCollection<AssetGroupModel> _expandedGroups;

        private int _farmId;
        private AssetSettingsViewModel _settings;

        public DataTransferMainPage ()
        {
            InitializeComponent();

            _farmId = ViewModelBag.FarmMasterId;

            var settings = new AssetSettingsViewModel();
            settings.GetByFarmId(_farmId);
            _settings = settings;

            RefreshAssetGroupList();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            IsBackButtonVisible = false;
            IsBackButtonVisible = true;

            noSyncActivityView.Title = CommonExtensions.CoreTranslate("noSyncActivity");
            
            UpdateListContent();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            IsBackButtonVisible = false;
        }

        private void RefreshAssetGroupList()
        {
            ObservableCollection<AssetGroupModel> groups = new ObservableCollection<AssetGroupModel>();

            // The groups chosen in settings take priority, and the farm's stored groups are used
            // only when none were chosen.
            List<AssetGroupViewModel> groupModels = AssetGroupViewModel.AssetGroupViewModelListFromCSVString(_settings.SelectedGroups);
            if (groupModels == null || groupModels.Count == 0)
            {
                var dbGroups = AssetGroup.GetAll(_farmId);
                if (dbGroups == null || dbGroups.Count == 0)
                {
                    // A null _allGroups makes UpdateListContent show the no-activity view instead
                    // of the list.
                    _allGroups = null;
                    UpdateListContent();
                    return;
                }

                groupModels = dbGroups.Select(x => new AssetGroupViewModel(x)).ToList();
            }

            foreach (var groupModel in groupModels)
            {
                var expanded = true;
                groups.Add(new AssetGroupModel(groupModel, expanded, true));
            }
            _allGroups = groups;
        }

        void HeaderTapped(object sender, EventArgs e)
        {
            var model = (AssetGroupModel)((MitevexLabel)sender).ItemTappedParameter;
            if (model != null)
            {
                // When no group was hidden, both collections hold groups in the same order, so the
                // tapped copy's index also locates its source group.
                if (_allGroups.Count == _expandedGroups.Count)
                {
                    var index = _expandedGroups.IndexOf(model);
                    _allGroups[index].Expanded = !_allGroups[index].Expanded;
                }
                else
                {
                    // Otherwise the indexes differ, so the source group is matched by
                    // AssetGroupId; the copy itself is not toggled because it is discarded on
                    // rebuild.
                    model = _allGroups.Where(arg => arg.AssetGroupId == model.AssetGroupId).FirstOrDefault();
                    if (model != null)
                    {
                        model.Expanded = !model.Expanded;
                    }
                }

                UpdateListContent();
            }
        }

        void Handle_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            if (e.Item is AssetViewModel)
            {
                var page = new AssetSyncSettingsPage(e.Item as AssetViewModel, ViewModelBag.FarmMasterId);
                PushFormsPage(page);
            }

            ((ListView)sender).SelectedItem = null;
        }

        private void UpdateListContent()
        {
            _expandedGroups = new ObservableCollection<AssetGroupModel>();

            var typeModels = AssetTypeViewModel.AssetTypeViewModelListFromCSVString(_settings.SelectedTypes);
            var hasTypeFilter = typeModels != null && typeModels.Count > 0;

            if (_allGroups != null)
            {
                foreach (var assetGroup in _allGroups)
                {
                    // This renames the source group, so the placeholder name is matched at most
                    // once and the translated title is kept afterwards.
                    if (assetGroup.Title.Equals(AssetGroup.UnAssignedGroupName))
                    {
                        assetGroup.Title = CommonExtensions.CoreTranslate("unassigned_group");
                    }

                    var expanded = new AssetGroupModel(assetGroup.Title, assetGroup.AssetGroupId, assetGroup.Expanded);
                    var isFilteredByType = false;
                    if (hasTypeFilter)
                    {
                        // A group with no asset of a selected type is hidden and collapsed. For
                        // example, with the type filter {3} and a group whose assets have types 1
                        // and 2, the filtered list is empty.
                        var filteredViewModels = assetGroup.Where(arg => typeModels.Any(type => arg.TypeID == type.Id)).ToList();
                        if (filteredViewModels == null || filteredViewModels.Count == 0)
                        {
                            expanded.Expanded = assetGroup.Expanded = false;
                            isFilteredByType = true;
                        }
                    }

                    // Groups with no assets are hidden whatever the filter.
                    if (assetGroup.Count <= 0)
                    {
                        isFilteredByType = true;
                    }

                    // Collapsed groups appear as headers with no rows. Expanded groups show only
                    // the assets that pass the type filter, or all of them when there is no
                    // filter.
                    if (assetGroup.Expanded)
                    {
                        foreach (var aViewModel in assetGroup)
                        {
                            if (!hasTypeFilter || typeModels.FirstOrDefault(arg => arg.Id == aViewModel.TypeID) != null)
                            {
                                expanded.Add(aViewModel);
                            }
                        }
                    }

                    if (!isFilteredByType)
                    {
                        _expandedGroups.Add(expanded);
                    }
                }
            }

            groupedVehicleListView.ItemsSource = _expandedGroups;

            // Exactly one of the list and the no-activity view is visible at a time.
            var hasAssets = _expandedGroups.Count > 0;
            groupedVehicleListView.IsVisible = hasAssets;
            noSyncActivityView.IsVisible = !hasAssets;
        }

        void LearnMore_Clicked (object sender, EventArgs e)
         {
            var syncSettingsHelpPage = new SyncSettingsHelpPage();
            Navigation.PushAsync(syncSettingsHelpPage);
         }
	}
}
