/*
 * Hosts two child pages, a map type page and a filter page, in one grid and acts as a two-tab
 * settings screen by giving one grid column all the width and the other none. Both children share
 * the same AssetSettingsViewModel. In filter-only mode, the header row holding the tab buttons is
 * collapsed and the filter column stays pinned. When the page disappears, it raises Closed with
 * the selections read from the children's binding contexts, plus the chosen contract types
 * resolved against the currently available ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mitevex.Core.ViewModel;
using Mitevex.Core.DataModel;
using Mitevex.Core;
using Braverix.CoreUi.ViewModel;

namespace Braverix.CoreUi
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class FarmMapSettingsTabbedPage : MitevexContentPage
	{
		private bool _showOnlyFilterViews = false;
		private readonly AnalyticsManager.FarmMapScreen _mapType;

		public event EventHandler<FarmMapsFilterPageCloseEventArgs> Closed;

		public bool ShowOnlyFilterViews {
			get {
				return _showOnlyFilterViews;
			}
			set {
				// Returning early on an unchanged value avoids a needless layout pass.
				if (_showOnlyFilterViews == value)
					return;
				
				_showOnlyFilterViews = value;
				UpdateChildrenLayout ();
			}
		}

		public AssetSettingsViewModel ViewModel { get; set; }
		public bool ShowCRMMapSettings{ get; set; }

		public FarmMapSettingsTabbedPage (
			AssetSettingsViewModel model,
			bool showOnlyFilterView = false,
			bool _showCRMMapSettings = false,
			AnalyticsManager.FarmMapScreen mapType = AnalyticsManager.FarmMapScreen.FarmMap)
		{
			InitializeComponent ();
			farmMapTypePage.AnalyticsMapType = mapType;
			farmMapTypePage.ViewModel = model;
			farmMapFilterPage.ViewModel = model;
			this.ViewModel = model;

			this.ShowCRMMapSettings = _showCRMMapSettings;
			farmMapTypePage.CRMMapSettings = _showCRMMapSettings;

			// Sets the backing field rather than the property, so no layout update is requested
			// during construction.
			_showOnlyFilterViews = showOnlyFilterView;
			_mapType = mapType;

			Title = CommonExtensions.CoreTranslate ("mapSettings");

			if (_showOnlyFilterViews) {
				Title = CommonExtensions.CoreTranslate ("action_filter");
			}

			farmMapFilterPage.ShowOnlyFilters = _showOnlyFilterViews;

			if (_showOnlyFilterViews) {
				containerGrid.RowDefinitions [0].Height = new GridLength (0);
				// Both handlers ignore sender and args, so passing null just applies that tab's
				// column widths and button colors.
				MapFilter_Clicked (null, null);
			} else {
				MapType_Clicked (null, null);
			}
		}

		protected override void LayoutChildren (double x, double y, double width, double height)
		{
			base.LayoutChildren (x, y, width, height);

			// Runs on every layout pass, so a later change to ShowOnlyFilterViews takes effect
			// through UpdateChildrenLayout.
			if (_showOnlyFilterViews) {
				Title = CommonExtensions.CoreTranslate ("action_filter");
				containerGrid.RowDefinitions [0].Height = new GridLength (0);
				farmMapFilterPage.ShowOnlyFilters = _showOnlyFilterViews;
				MapFilter_Clicked (null, null);
			}
		}

		private void MapType_Clicked(object sender, EventArgs e)
		{
			// A zero-width column hides its page, and the star column takes the full width; the
			// inactive tab's text is shown at half alpha.
			containerGrid.ColumnDefinitions[0].Width = new GridLength(1, GridUnitType.Star);
			containerGrid.ColumnDefinitions[1].Width = new GridLength(0);
			mapTypeButton.TextColor = AppTheme.Instance.TabBarTextColor;
			mapFilterButton.TextColor = AppTheme.Instance.TabBarTextColor.MultiplyAlpha (0.5);
		}

		private void MapFilter_Clicked(object sender, EventArgs e)
		{
			containerGrid.ColumnDefinitions[0].Width = new GridLength(0);
			containerGrid.ColumnDefinitions[1].Width = new GridLength(1, GridUnitType.Star);
			mapTypeButton.TextColor = AppTheme.Instance.TabBarTextColor.MultiplyAlpha (0.5);
			mapFilterButton.TextColor = AppTheme.Instance.TabBarTextColor;
		}

		protected override void OnDisappearing ()
		{
			base.OnDisappearing ();

			if (Closed != null) {
				// Nothing is raised unless a handler is attached and the filter page has a binding
				// context.
				if (farmMapFilterPage.BindingContext != null) {
					// prepare group filter contract types

					List<FarmContractTypeViewModel> availableContracts = null;
					// CRM mode offers contract types from all companies. Otherwise, only the
					// current farm's company is used, and only with module access; without access,
					// the list stays null.
					if (ShowCRMMapSettings) {
						availableContracts = FarmContractTypeViewModel.GetContractTypesForAllCompanies ();
					} else if (ModuleAccessView.CheckAccess("MDL-COMPANY-CONTRACT", ViewModelBag.FarmMasterId , ViewModelBag.GetCurrentFarm().CmpId??0)) {
						availableContracts = FarmContractTypeViewModel.GetByCompany (ViewModelBag.GetCurrentFarm ().CmpId ?? -1);
					}

					FarmMapFilterPageViewModel filterPageViewModel = farmMapFilterPage.BindingContext as FarmMapFilterPageViewModel;
					FarmMapTypePageViewModel typePageViewModel = farmMapTypePage.BindingContext as FarmMapTypePageViewModel;

					List<FarmContractTypeViewModel> selectedContractTypes = null;
					// If either list is null, the result stays null. Otherwise it keeps the
					// available types whose Id was selected: selected IDs {3, 5} with available
					// types 1, 3 and 4 yield only type 3.
					if (ViewModel.SelectedContractTypes != null && availableContracts != null) {
						selectedContractTypes = availableContracts.Where (x => ViewModel.SelectedContractTypes.Contains (x.Id)).ToList ();
					}

					Closed (this, new FarmMapsFilterPageCloseEventArgs (
						filterPageViewModel.SelectedGroups,
						filterPageViewModel.SelectedTypes,
						selectedContractTypes,
						typePageViewModel.ShowAssetsOnMap,
						filterPageViewModel.ShowTileBoundaryOnMap));
				}
			}
		}
	}
}
