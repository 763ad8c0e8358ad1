/*
 * Arranges the farm map page's grid for portrait and landscape and handles the page's buttons and
 * taps. OnPageSizeChanged reassigns row heights, column widths and grid cells on each size change,
 * choosing a layout from whether the vehicle info or vehicle selection panel is showing, then
 * re-runs ShowOrHidePremiumWeatherOverlays. The other handlers update the premium weather date
 * range when the model's selected filter changes, toggle the date list and work order mode, start
 * an asset sync and open the map settings page. They share state through ViewModelBag (date range,
 * current farm, contract type ids, selected work order fields) and page fields such as
 * filterExpanded and selectedContractTypes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace Braverix.CoreUi
{
	public partial class FarmMasterMapView : MitevexContentPage, INotifyPropertyChanged
	{
		private void OnPageSizeChanged(object sender, EventArgs args)
		{
			// Returns early until the page has a positive size, so the grid is only rearranged
			// with real dimensions.
			if (this.Width <= 0 || this.Height <= 0)
				return;

			// The panels' visibility flags are applied here, so a flag change shows up on the next
			// call of this method.
			vehicleInfoStack.IsVisible = IsShowingVehicleInfo;
			vehicleSelectionStack.IsVisible = IsShowingVehicleSelection;

			if (IsShowingVehicleInfo || IsShowingVehicleSelection)
			{
				// A page taller than wide is treated as portrait. There the Auto rows stack the
				// header and date controls, and the map (row 5, 6 star) and vehicle panel (row 6,
				// 4 star) split the rest 60/40; for example, 500 units left over give 300 to the
				// map and 200 to the panel.
				if (this.Width < this.Height)
				{
					allBoundariesPageGrid.RowDefinitions[0].Height = GridLength.Auto;
					allBoundariesPageGrid.RowDefinitions[1].Height = GridLength.Auto;
					allBoundariesPageGrid.RowDefinitions[2].Height = GridLength.Auto;
					allBoundariesPageGrid.RowDefinitions[3].Height = GridLength.Auto;
					allBoundariesPageGrid.RowDefinitions[4].Height = GridLength.Auto;
					allBoundariesPageGrid.RowDefinitions[5].Height = new GridLength(6, GridUnitType.Star);
					allBoundariesPageGrid.RowDefinitions[6].Height = new GridLength(4, GridUnitType.Star);
					allBoundariesPageGrid.RowDefinitions[7].Height = GridLength.Auto;

					allBoundariesPageGrid.ColumnDefinitions[0].Width = GridLength.Star;
					allBoundariesPageGrid.ColumnDefinitions[1].Width = 0;
					allBoundariesPageGrid.ColumnDefinitions[2].Width = 0;
					allBoundariesPageGrid.ColumnDefinitions[3].Width = 0;
					allBoundariesPageGrid.ColumnDefinitions[4].Width = 0;

					Grid.SetRow(historicalWeatherStack, 0);
					Grid.SetColumn(historicalWeatherStack, 0);

					Grid.SetRow(dateDropDownDivider, 1);
					Grid.SetColumn(dateDropDownDivider, 0);

					Grid.SetRow(dateDropDownStack, 2);
					Grid.SetColumn(dateDropDownStack, 0);

					Grid.SetRow(dateFilterDivider, 3);
					Grid.SetColumn(dateFilterDivider, 0);

					Grid.SetRow(dateDropDownFilter, 4);
					Grid.SetColumn(dateDropDownFilter, 0);

					Grid.SetRow(mapStack, 5);
					Grid.SetColumn(mapStack, 0);

					Grid.SetRow(vehicleInfoStack, 6);
					Grid.SetColumn(vehicleInfoStack, 0);

					// Both vehicle stacks share one cell; their IsVisible flags decide which one
					// is seen.
					Grid.SetRow(vehicleSelectionStack, 6);
					Grid.SetColumn(vehicleSelectionStack, 0);

					Grid.SetRow(workOrderStack, 7);
					Grid.SetColumn(workOrderStack, 0);

					// The width requests copy the stacks' current Width, which comes from the last
					// completed layout pass.
					vehicleInfoView.WidthRequest = vehicleInfoStack.Width;
					vehicleSelectionView.WidthRequest = vehicleSelectionStack.Width;
				}
				else
				{
					// Landscape: every row but row 5 collapses to zero height, which hides the
					// weather header, date controls and work order row. Columns 0 and 1 split the
					// width equally, with the vehicle panel on the left.
					allBoundariesPageGrid.RowDefinitions[0].Height = 0;
					allBoundariesPageGrid.RowDefinitions[1].Height = 0;
					allBoundariesPageGrid.RowDefinitions[2].Height = 0;
					allBoundariesPageGrid.RowDefinitions[3].Height = 0;
					allBoundariesPageGrid.RowDefinitions[4].Height = 0;
					allBoundariesPageGrid.RowDefinitions[5].Height = new GridLength(6, GridUnitType.Star);
					allBoundariesPageGrid.RowDefinitions[6].Height = 0;
					allBoundariesPageGrid.RowDefinitions[7].Height = 0;

					allBoundariesPageGrid.ColumnDefinitions[0].Width = GridLength.Star;
					allBoundariesPageGrid.ColumnDefinitions[1].Width = GridLength.Star;
					allBoundariesPageGrid.ColumnDefinitions[2].Width = 0;
					allBoundariesPageGrid.ColumnDefinitions[3].Width = 0;
					allBoundariesPageGrid.ColumnDefinitions[4].Width = 0;

					Grid.SetRow(historicalWeatherStack, 0);
					Grid.SetColumn(historicalWeatherStack, 0);

					Grid.SetRow(dateDropDownDivider, 1);
					Grid.SetColumn(dateDropDownDivider, 0);

					Grid.SetRow(dateDropDownStack, 2);
					Grid.SetColumn(dateDropDownStack, 0);

					Grid.SetRow(dateFilterDivider, 3);
					Grid.SetColumn(dateFilterDivider, 0);

					Grid.SetRow(dateDropDownFilter, 4);
					Grid.SetColumn(dateDropDownFilter, 0);

					Grid.SetRow(vehicleInfoStack, 5);
					Grid.SetColumn(vehicleInfoStack, 0);

					Grid.SetRow(vehicleSelectionStack, 5);
					Grid.SetColumn(vehicleSelectionStack, 0);

					// The map moves to column 1 so it sits beside the panel instead of below it.
					Grid.SetRow(mapStack, 5);
					Grid.SetColumn(mapStack, 1);
				}

				// Passes true in portrait and false in landscape.
				vehicleInfoView.adjustForOrientation(this.Width < this.Height);
			}
			else
			{
				// With no panel showing, the layout matches portrait except that row 6 has zero
				// height, so the map takes all the star space.
				allBoundariesPageGrid.RowDefinitions[0].Height = GridLength.Auto;
				allBoundariesPageGrid.RowDefinitions[1].Height = GridLength.Auto;
				allBoundariesPageGrid.RowDefinitions[2].Height = GridLength.Auto;
				allBoundariesPageGrid.RowDefinitions[3].Height = GridLength.Auto;
				allBoundariesPageGrid.RowDefinitions[4].Height = GridLength.Auto;
				allBoundariesPageGrid.RowDefinitions[5].Height = new GridLength(6, GridUnitType.Star);
				allBoundariesPageGrid.RowDefinitions[6].Height = 0;
				allBoundariesPageGrid.RowDefinitions[7].Height = GridLength.Auto;

				allBoundariesPageGrid.ColumnDefinitions[0].Width = GridLength.Star;
				allBoundariesPageGrid.ColumnDefinitions[1].Width = 0;
				allBoundariesPageGrid.ColumnDefinitions[2].Width = 0;
				allBoundariesPageGrid.ColumnDefinitions[3].Width = 0;
				allBoundariesPageGrid.ColumnDefinitions[4].Width = 0;

				Grid.SetRow(historicalWeatherStack, 0);
				Grid.SetColumn(historicalWeatherStack, 0);

				Grid.SetRow(dateDropDownDivider, 1);
				Grid.SetColumn(dateDropDownDivider, 0);

				Grid.SetRow(dateDropDownStack, 2);
				Grid.SetColumn(dateDropDownStack, 0);

				Grid.SetRow(dateFilterDivider, 3);
				Grid.SetColumn(dateFilterDivider, 0);

				Grid.SetRow(dateDropDownFilter, 4);
				Grid.SetColumn(dateDropDownFilter, 0);

				Grid.SetRow(mapStack, 5);
				Grid.SetColumn(mapStack, 0);

				Grid.SetRow(workOrderStack, 7);
				Grid.SetColumn(workOrderStack, 0);

				// Only in landscape are the hidden vehicle stacks put back into the zero-height
				// row 6; in portrait they keep whatever cell they last had.
				if (!(this.Width < this.Height))
				{
					Grid.SetRow(vehicleInfoStack, 6);
					Grid.SetColumn(vehicleInfoStack, 0);

					Grid.SetRow(vehicleSelectionStack, 6);
					Grid.SetColumn(vehicleSelectionStack, 0);
				}
			}

			// The overlays are recomputed after every relayout, whatever branch ran.
			ShowOrHidePremiumWeatherOverlays();
		}

		public void buttonClicked(object sender, EventArgs e)
		{
			// Logs the value from before the toggle below.
			BraverixLogger.DefaultLogger.WriteLine("mapView showallFieldBoundaries - "+mapView.ShowAllBoundaries);

			mapView.ShowAllBoundaries = !mapView.ShowAllBoundaries;
		}

		void model_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Reacts only to changes of CurrentSelectedDateFilter; any other property change is
			// ignored.
			if (e.PropertyName.Equals("CurrentSelectedDateFilter"))
			{
				ViewModelBag.CurrentPremiumWeatherDateFilter = model.CurrentSelectedDateFilter;
				this.lblSelectedDateFilter.Text = ViewModelBag.CurrentPremiumWeatherDateFilter;
				// Filters 0 to 2 set a fixed range ending now. Filter 0 is shifted back an hour:
				// at 12:00 it runs from 11:00 the day before to 11:00 today. Any other filter
				// keeps its raw text in the label and leaves the stored dates unchanged.
				if (ViewModelBag.CurrentPremiumWeatherDateFilter == Constants.PremiumWeatherDateFilters[0])
				{
					this.lblSelectedDateFilter.Text = "last24Hours".CoreTranslate();
					ViewModelBag.PremiumWeatherPolygonEndDate = DateTime.Now.AddHours(-1);
					ViewModelBag.PremiumWeatherPolygonStartDate = DateTime.Now.AddHours(-25);
					ServiceLocator.Resolve <IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapPredefinedDateSelected(ViewModelBag.CurrentFarm?.CfOrgId, _mapType, AnalyticsManager.IsRangeOfDays.One));
				}
				else if (ViewModelBag.CurrentPremiumWeatherDateFilter == Constants.PremiumWeatherDateFilters[1])
				{
					this.lblSelectedDateFilter.Text = "last7Days".CoreTranslate();
					ViewModelBag.PremiumWeatherPolygonEndDate = DateTime.Now;
					ViewModelBag.PremiumWeatherPolygonStartDate = DateTime.Now.AddDays(-7);
					ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapPredefinedDateSelected(ViewModelBag.CurrentFarm?.CfOrgId, _mapType, AnalyticsManager.IsRangeOfDays.Seven));

				}
				else if (ViewModelBag.CurrentPremiumWeatherDateFilter == Constants.PremiumWeatherDateFilters[2])
				{
					this.lblSelectedDateFilter.Text = "last30Days".CoreTranslate();
					ViewModelBag.PremiumWeatherPolygonEndDate = DateTime.Now;
					ViewModelBag.PremiumWeatherPolygonStartDate = DateTime.Now.AddDays(-30);
					ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapPredefinedDateSelected(ViewModelBag.CurrentFarm?.CfOrgId, _mapType, AnalyticsManager.IsRangeOfDays.Thirty));
				}

				// Picking a filter collapses the date list and its divider.
				dateDropDownFilter.IsVisible = false;
				dateFilterDivider.IsVisible = false;

				// Filter 3 leaves the polygons as they are; every other filter redraws them with
				// the range set above.
				if(ViewModelBag.CurrentPremiumWeatherDateFilter != Constants.PremiumWeatherDateFilters[3])
				    mapView.RefreshPremiumWeatherPolygons();
			}
		}

		/// <summary>
		/// Closing hides the header, redraws the polygons, and clears the selected work order
		/// fields after the work order stack is hidden.
		/// </summary>
		public void CloseTapped(object sender, EventArgs e)
		{
			historicalWeatherStack.IsVisible = false;
			mapView.RefreshPremiumWeatherPolygons();
			// UpdateWorkOrderMode is called only while work order mode is on.
			if (mapView.WorkOrderMode)
				mapView.UpdateWorkOrderMode();
			ShowOrHidePremiumWeatherOverlays();

			workOrderStack.IsVisible = false;

			ViewModelBag.workOrderFieldIds.Clear();
		}

		/// <summary>
		/// The list's visibility serves as the toggle state; filterExpanded is set to match.
		/// Analytics are sent only when the list opens.
		/// </summary>
		void ExpandTapped(object sender, EventArgs e)
		{
			if (dateDropDownFilter.IsVisible)
			{
				filterExpanded = false;
				dateDropDownFilter.IsVisible = false;
				dateFilterDivider.IsVisible = false;
			}
			else
			{
				filterExpanded = true;
				dateDropDownFilter.IsVisible = true;
				dateFilterDivider.IsVisible = true;
				ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapDateFilterClicked(ViewModelBag.CurrentFarm?.CfOrgId, _mapType));
			}
		}

		void CreateWorkOrderTapped(object sender, EventArgs e)
		{
			// Does nothing unless at least one field is selected. Only the first selected field id
			// is used, for both the analytics event and the pushed page, together with the current
			// crop year.
			if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 0)
			{
				ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapCreateWorkOrderClick(ViewModelBag.CurrentFarm?.CfOrgId, _mapType, FieldDetailLightViewModel.GetByIdAndYearLight(ViewModelBag.workOrderFieldIds[0], ViewModelBag.CropYear).Id));
				PushNativePage("WorkOrder", ViewModelBag.workOrderFieldIds[0], ViewModelBag.CropYear);
			}
		}

		protected void OnRefreshClicked(object sender, EventArgs e)
		{
			DependencyService.Get<IMitevexSyncService>().SyncAssetData(ViewModelBag.FarmMasterId);
			ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapRefreshClicked(ViewModelBag.CurrentFarm?.CfOrgId, _mapType));
		}

		protected void OnDropDownClicked(object sender, EventArgs e)
		{
			// Work order mode is updated first, then read, to decide whether the header shows with
			// the field selection title.
			mapView.UpdateWorkOrderMode();

			if (mapView.WorkOrderMode)
			{
				historicalWeatherStack.IsVisible = true;
				title.Text = "selectFields_crop_zone".CoreTranslate();
			}
			else
			{
				historicalWeatherStack.IsVisible = false;
			}
		}

		protected async void OnFilterClicked(object sender, EventArgs e)
		{
			// On the FarmMapPage screen the current farm is cleared before settings open, so the
			// analytics call below sends a null org id.
			if (_mapType == AnalyticsManager.FarmMapScreen.FarmMapPage)
			{
				ViewModelBag.CurrentFarm = null;
				ViewModelBag.FarmMasterId = 0;
			}

			if (ShowAllFarms)
			{
				// All-farms mode builds a new settings model from the current map type and the
				// stored contract type ids.
				var model = new AssetSettingsViewModel { SelectedMapType = mapView.MapType.StringValue(), SelectedContractTypes = ViewModelBag.ContractTypeIds };

				var page = new FarmMapSettingsTabbedPage(model, false, true, _mapType);

				// This handler is attached before the page is pushed so its close is caught. It
				// applies the chosen map type, then the contract types: a null or empty selection
				// clears both selectedContractTypes and the stored ids. Otherwise only the entries
				// of ContractTypes whose Id matches a selected one are kept; for example, selected
				// ids 2 and 5 against ContractTypes 1, 2 and 3 keep only entry 2.
				page.Closed += async (sender2, e2) =>
				{
					var tabbedPage = (FarmMapSettingsTabbedPage) sender2;

					var updatedModel = tabbedPage.ViewModel;

					mapView.MapType = updatedModel.SelectedMapType.MapTypeValue();

					if (e2.SelectedContractTypes == null || e2.SelectedContractTypes.Count == 0)
					{
						selectedContractTypes = null;
						ViewModelBag.ContractTypeIds = new List<int>();
					}
					else
					{
						selectedContractTypes = ContractTypes.Where(x => e2.SelectedContractTypes.Any(grp => x.Id == grp.Id)).ToList();
						ViewModelBag.ContractTypeIds = FarmContractTypeViewModel.GetAllIds(selectedContractTypes);
					}
				};

				PushFormsPage(page);
				ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapSettingsOpened(ViewModelBag.CurrentFarm?.CfOrgId, _mapType));
			}
			else
			{
				// Single-farm mode reuses the page's assetSettings, and OnFilterUpdated handles
				// the close.
				var page = new FarmMapSettingsTabbedPage(assetSettings, false, false, _mapType);

				page.Closed += OnFilterUpdated;

				PushFormsPage(page);
				ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapSettingsOpened(ViewModelBag.CurrentFarm?.CfOrgId, _mapType));
			}
		}

		/// <summary>
		/// Follows the same steps as OnFilterClicked, including clearing the current farm and
		/// subscribing the same close handling, but is not async.
		/// </summary>
		void OnLayersTapped(object sender, EventArgs e)
		{
			// Settings UI
			if (_mapType == AnalyticsManager.FarmMapScreen.FarmMapPage)
			{
				ViewModelBag.CurrentFarm = null;
				ViewModelBag.FarmMasterId = 0;
			}

			if (ShowAllFarms)
			{
				var model = new AssetSettingsViewModel { SelectedMapType = mapView.MapType.StringValue(), SelectedContractTypes = ViewModelBag.ContractTypeIds };

				var page = new FarmMapSettingsTabbedPage(model, false, true, _mapType);

				// Mirrors the close handling in OnFilterClicked: the chosen map type is applied
				// and the contract type selection is filtered or cleared in the same way.
				page.Closed += async (sender2, e2) =>
				{
					var tabbedPage = (FarmMapSettingsTabbedPage)sender2;

					var updatedModel = tabbedPage.ViewModel;

					mapView.MapType = updatedModel.SelectedMapType.MapTypeValue();

					if (e2.SelectedContractTypes == null || e2.SelectedContractTypes.Count == 0)
					{
						selectedContractTypes = null;
						ViewModelBag.ContractTypeIds = new List<int>();
					}
					else
					{
						selectedContractTypes = ContractTypes.Where(x => e2.SelectedContractTypes.Any(grp => x.Id == grp.Id)).ToList();
						ViewModelBag.ContractTypeIds = FarmContractTypeViewModel.GetAllIds(selectedContractTypes);
					}
				};

				PushFormsPage(page);
				ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapSettingsOpened(ViewModelBag.CurrentFarm?.CfOrgId, _mapType));
			}
			else
			{
				// As in OnFilterClicked, the shared assetSettings is passed, so the settings page
				// works on the page's own model.
				var page = new FarmMapSettingsTabbedPage(assetSettings, false, false, _mapType);

				page.Closed += OnFilterUpdated;
				PushFormsPage(page);
				ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapSettingsOpened(ViewModelBag.CurrentFarm?.CfOrgId, _mapType));
			}
		}
	}
}
