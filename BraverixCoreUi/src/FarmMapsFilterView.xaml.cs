/*
 * Code-behind for a filter view whose binding context is a FarmMapFilterPageViewModel built from
 * asset settings. Setting ViewModel turns the settings' comma-separated group and type strings and
 * their show flags into that binding context. The list handlers toggle checked rows and then clear
 * the selection. Tapping the tile-boundary layer row keeps it switched on with a warning when the
 * field count limit is exceeded; otherwise, if the row is selected, it asks for confirmation and
 * keeps or clears the row from the answer. ShowOnlyFilters collapses the layer section.
 */
using System;
using Xamarin.Forms;
using Mitevex.Core.ViewModel;
using Mitevex.Core;


namespace Braverix.CoreUi
{
	public partial class FarmMapsFilterView : MitevexContentView
	{
        /// <summary>
        /// Backing fields for two properties whose getters are private, so outside code can only
        /// write them.
        /// </summary>
        bool _showonlyFilters;
        bool _showTileBoundaries;
        
        public AssetSettingsViewModel ViewModel {
            get {
                return viewModel;
            }
            set { 
                viewModel = value;
                if (viewModel != null)
                {
                    // Each assignment builds a fresh page view model, so the list state comes from
                    // the settings object passed in.
                    BindingContext = new FarmMapFilterPageViewModel(AssetGroupViewModel.AssetGroupViewModelListFromCSVString(viewModel.SelectedGroups),
                        AssetTypeViewModel.AssetTypeViewModelListFromCSVString(viewModel.SelectedTypes),
                        viewModel.ShowAssets, viewModel.ShowTileBoundaries);
                }
                else
                {
                    // A null settings object leaves the view with no bindings.
                    BindingContext = null;
                }
            }
        }

        /// <summary>
        /// True sets the title, list and padding heights to 0; false restores them to 30, 200 and
        /// 1.
        /// </summary>
        public bool ShowOnlyFilters
        {
            private get {
                return _showonlyFilters;
            }
            set{
                _showonlyFilters = value;
                //Hide the map filter title
                layersTitle.HeightRequest = _showonlyFilters ? 0 : 30;
                layersListView.HeightRequest = _showonlyFilters ? 0 : 200;
                layersPadding.HeightRequest = _showonlyFilters ? 0 : 1;
            }
        }

        public bool ShowTileBoundaries {
            private get {
                return _showTileBoundaries;
            }
            set {
                _showTileBoundaries = value;
            }
        }


        /// <summary>
        /// Private storage behind the public ViewModel property.
        /// </summary>
        AssetSettingsViewModel viewModel { get; set; }
            

        public FarmMapsFilterView()
		{
			InitializeComponent();
		}

        void OnAssetGroupSelection(object sender, SelectedItemChangedEventArgs e)
        {
            var listview = sender as ListView;
            // a tapped row checks or unchecks its group
            if (e.SelectedItem is CheckedItem<AssetGroupViewModel> group)
                group.IsSelected = !group.IsSelected;
            // Clearing the selection lets the same row be tapped again; if this raises the handler
            // again with a null item, the pattern check skips the toggle.
            listview.SelectedItem = null;
        }

        void OnClassificationSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var listView = sender as ListView;
            listView.SelectedItem = null;
        }

        void OnAssetTypeSelection(object sender, SelectedItemChangedEventArgs e)
        {
            var listView = sender as ListView;
            if (e.SelectedItem is CheckedItem<AssetTypeViewModel> type)
                type.IsSelected = !type.IsSelected;
            listView.SelectedItem = null;
        }

        void OnLayersSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var listView = sender as ListView;
            listView.SelectedItem = null;
        }

        void OnLayersItemTapped(object sender, ItemTappedEventArgs e)
        {
            
            // Only the tile-server boundary row gets special handling; other layer taps are
            // ignored here.
            if (e.Item.Equals((BindingContext as FarmMapFilterPageViewModel).showTileServerBoundary)){
                // Over the field count limit, the boundary must stay on, so the row is forced back
                // to selected after the warning.
                if (ViewModelBag.FieldCountLimitExceeded)
                {
                    ShowTileBoundaryAlert(false);
                    ShowTileBoundaries = true;
                    (BindingContext as FarmMapFilterPageViewModel).showTileServerBoundary.IsSelected = true;
                }
                else
                {
                    // Confirmation is asked only when the row reads selected; a deselected row
                    // gets no alert.
                    if ((BindingContext as FarmMapFilterPageViewModel).showTileServerBoundary.IsSelected)
                    {
                        ShowTileBoundaryAlert(true);
                    }
                }
            }
        }

        async void ShowTileBoundaryAlert(bool isChangeAllowed)
        {
            // Alerts are shown on the topmost page of the main page's navigation stack.
            var index = Application.Current.MainPage.Navigation.NavigationStack.Count - 1;
            if (isChangeAllowed)
            {
                // DisplayAlert returns true for the accept button and false for cancel, which
                // decides whether the row stays selected.
                if (await Application.Current.MainPage.Navigation.NavigationStack[index].DisplayAlert(
                    CommonExtensions.CoreTranslate("warning"),
                    CommonExtensions.CoreTranslate("fastMapConfirmation"), CommonExtensions.CoreTranslate("ok"), CommonExtensions.CoreTranslate("action_cancel")))
                {
                    //Show boundary
                    (BindingContext as FarmMapFilterPageViewModel).showTileServerBoundary.IsSelected = true;
                }
                else
                {
                    //Do not change bounadry flag and Overlay so set the value back
                    (BindingContext as FarmMapFilterPageViewModel).showTileServerBoundary.IsSelected = false;
                }
            }
            else
            {
                // Single-button alert; the row is set back to selected only after the user
                // dismisses it.
                await Application.Current.MainPage.Navigation.NavigationStack[index].DisplayAlert(
                CommonExtensions.CoreTranslate("warning"),
                    CommonExtensions.CoreTranslate("fastMapCannotDisable"), CommonExtensions.CoreTranslate("ok"));
                //Do not change bounadry flag so set it back to its current value
                (BindingContext as FarmMapFilterPageViewModel).showTileServerBoundary.IsSelected = true;
            }
        }

        void OnPageSizeChanged(object sender, EventArgs args)
        {
        }
    }
}   
