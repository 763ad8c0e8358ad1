using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;
using System.ComponentModel;
using Xamarin.Forms.Maps;
using Device = Xamarin.Forms.Device;

#if __IOS__
using PremiumWeatherView = CoreUi.iOS.PremiumWeatherView;
#elif __ANDROID__
using PremiumWeatherView = Braverix.CoreUi.Android.PremiumWeatherView;
#endif
namespace Braverix.CoreUi
{
	/// <summary>
	/// Farm master map view.
	/// </summary>
	public partial class FarmMasterMapView : MitevexContentPage, INotifyPropertyChanged
	{
		/// <summary>
		/// when list of assets button is tapped move map to region.
		/// </summary>
		void OnZoomOutTapped (object sender, EventArgs e)
		{
			mapView.MoveToRegion (MitevexMapView.MapSpanToInitControl);
		}
		/// <summary>
		/// Method called when button for map type is clicked.
		/// </summary>
		/// <param name="sender">sender.</param>
		/// <param name="e">e.</param>
		protected async void OnMapTypeClicked(object sender, EventArgs e){
			if (!ShowAllFarms) {
				var settingsView = new Braverix.CoreUi.FarmMapSettingsTabbedPage (assetSettings, false, false, _mapType);
				settingsView.Closed += OnFilterUpdated;
				PushFormsPage(settingsView);
			}
			else{
                string[] destinations = {
					"hybrid".CoreTranslate(),
					"satellite".CoreTranslate(),
					"terrain".CoreTranslate()
				};

				string value = await DisplayActionSheet("action_maptype".CoreTranslate(), "action_cancel".CoreTranslate(), null, destinations);
				mapView.MapType = CommonExtensionMethods.MapTypeValue(value);
			}
		}

		/// <summary>
		/// Method called when back button is clicked.
		/// </summary>
		/// <param name="sender">sender.</param>
		/// <param name="e"></param>
		protected void OnBackClicked(object sender, EventArgs e)
		{
            BraverixLogger.DefaultLogger.WriteLine("back button clicked");			
		}

		/// <summary>
		/// Method to call when a property changes.
		/// </summary>
		/// <param name="propertyName">Property name.</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName.Equals("IsShowingVehicleInfo"))
			{
				OnPageSizeChanged(this, new EventArgs()); 
			} 
			else if (propertyName.Equals ("IsShowingVehicleSelection"))
			{
				OnPageSizeChanged(this, new EventArgs());
			}
		}

		protected void OnAssetSelected(object sender, AssetSelectedEventArgs e)
		{
			AssetViewModel asset = new AssetViewModel();
			asset.Get(e.Asset.AssetId);
			ShowAssetInfo(asset, true);
		}

		/// <summary>
		/// When an asset cluster on the map is clicked show list of assets.
		/// </summary>
		/// <param name="sender">sender.</param>
		/// <param name="e">e.</param>
		protected void OnAssetClusterSelected(object sender, AssetClusterSelectedEventArgs e)
		{
			isShowingVehicleInfo = false;
			IsShowingVehicleSelection = true;
			vehicleSelectionView.ResetSelection();

			vehicleSelectionView.AssetList = e.AssetList;
        }

        protected void OnMapTapped(object sender, MapTappedEventArgs e)
        {
            IsShowingVehicleSelection = false;
        }
		/// <summary>
		/// On polygons updated zoom to the map bounds.
		/// </summary>
		/// <param name="sender">sender.</param>
		/// <param name="e">e.</param>
		protected void OnWeatherPolygonsUpdated(object sender, WeatherPolygonsUpdatedEventArgs e)
		{
			if (null != e.WeatherBounds)
			{
				Device.StartTimer(new TimeSpan(0, 0, 0, 0, 1000), () =>
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						mapView.MoveToRegion(e.WeatherBounds);
					});
					return false;
				});
			}
		}

		/// <summary>
		/// On polygons updated zoom to the map bounds.
		/// </summary>
		/// <param name="sender">sender.</param>
		/// <param name="mapBounds">map bounds.</param>
		protected void OnBoundaryPolygonsUpdated(object sender, MapSpan mapBounds)
		{
			if (null != mapBounds)
			{
				if (ViewModelBag.ContractTypeIds == null || ViewModelBag.ContractTypeIds.Count() == 0)
				{
					MitevexMapView.MapSpanToInitControl = mapBounds;
					MitevexMapView.UpdateFarmBounds(mapBounds);
					Device.BeginInvokeOnMainThread(() =>
					{
						if (!mapView.ZoomedToCurrentLocationOnStart)
						{
							mapView.MoveToRegion(mapBounds);
						}
						mapView.ZoomedToCurrentLocationOnStart = false;
					});
				}
			}
		}

		/// <summary>
		/// Raises the close vehicle info event.
		/// </summary>
		/// <param name="sender">sender.</param>
		/// <param name="e">e.</param>
		protected void OnCloseVehicleInfo(object sender, EventArgs e)
		{
			IsShowingVehicleInfo = false;
		}

		/// <summary>
		/// when a filter is updated reshow boundaries.
		/// </summary>
		/// <param name="sender">sender.</param>
		/// <param name="e">e.</param>
		protected void OnFilterUpdated(object sender, FarmMapsFilterPageCloseEventArgs e)
		{
			if (e == null)
			{
				return;
			}
			selectedGroups = e.SelectedAssetGroups;
			selectedTypes = e.SelectedAssetTypes;
			selectedContractTypes = e.SelectedContractTypes;
			assetSettings.ShowAssets = e.ShowAssetsOnMap;
			assetSettings.ShowTileBoundaries = e.ShowTileBoundariesOnMap;
			if (e.SelectedAssetGroups == null || selectedGroups.Count == 0)
			{
				SelectedAssets = assets;
				assetSettings.SelectedGroups = null;
			}
			else
			{
				SelectedAssets =
					assets.Where(x => e.SelectedAssetGroups.Any(grp => x.as_ag_id == grp.Id)).ToList();
				assetSettings.SelectedGroups = AssetGroupViewModel.CSVOfAssetGroupViewModel(selectedGroups);
			}
			if (e.SelectedAssetTypes == null || selectedTypes.Count == 0)
			{
				SelectedAssets = SelectedAssets;
				assetSettings.SelectedTypes = null;
			}
			else
			{
				assetSettings.SelectedTypes = AssetTypeViewModel.CSVOfAssetTypeViewModel(selectedTypes);
				SelectedAssets =
					SelectedAssets.Where(x => e.SelectedAssetTypes.Any(ty => x.as_typeID == ty.Id))
								  .ToList();
			}
			if (e.SelectedContractTypes != null && e.SelectedContractTypes.Count() > 0)
			{
				selectedContractTypes = ContractTypes.Where(x => e.SelectedContractTypes.Any(grp => x.Id == grp.Id)).ToList();
				assetSettings.SelectedContractTypes = FarmContractTypeViewModel.GetAllIds(selectedContractTypes);
			}
			else
			{
				selectedContractTypes = ContractTypes;
				assetSettings.SelectedContractTypes = null;
			}


			if (!e.ShowAssetsOnMap)
			{
				SelectedAssets = null;
			}
			ViewModelBag.ContractTypeIds = assetSettings.SelectedContractTypes;
			assetSettings.UpdateOrInsert();
			mapView.ShowTileBoundaries = assetSettings.ShowTileBoundaries;
		}

		/// <summary>
		/// Update asset info view to show given model.
		/// </summary>
		/// <param name="model">asset model to show.</param>
		/// <param name="focusOnMap">set to true to move map to asset's location.</param>
		void ShowAssetInfo(AssetViewModel model, bool focusOnMap)
		{
			if (focusOnMap && model != null && model.AssetStatus != null && model.AssetStatus.Latitude != 0 && model.AssetStatus.Longitude != 0)
			{
				Device.StartTimer(new TimeSpan(0, 0, 0, 0, 1000), () =>
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						mapView.MoveToRegion(MapSpan.FromCenterAndRadius(new Position((double)model.AssetStatus.Latitude, (double)model.AssetStatus.Longitude), Distance.FromMiles(.5)));
					});
					return false;
				});
				Device.StartTimer(new TimeSpan(0, 0, 1), () =>
				{
					Device.BeginInvokeOnMainThread(() =>
					{
						mapViewBorderLine.HeightRequest = 1;
					});
					return false;
				});
			}
			if (model != null)
			{
				vehicleInfoView.BindingContext = model;
				AssetToFocusId = model.Id;
			}
			isShowingVehicleSelection = false;
			IsShowingVehicleInfo = true;
		}

        /// <summary>
        /// when map is ready show assets and field boundaries.
        /// </summary>
        protected void OnMapReadyCallBack()
		{
			isMapReady = true;
			InitUIForAppearing();

			if (ShowWeather)
			{
				bool shouldShowPremiumWeatherPolygons = false;
				if (ViewModelBag.CurrentPremiumWeatherOverlay != null)
				{
					shouldShowPremiumWeatherPolygons = !ViewModelBag.CurrentPremiumWeatherOverlay.Equals(currrentPremiumWeatherOverlay);
				}
				currrentPremiumWeatherOverlay = ViewModelBag.CurrentPremiumWeatherOverlay;
				if (shouldShowPremiumWeatherPolygons)
				{
					mapView.RefreshPremiumWeatherPolygons();
				}
			}

			if (isShowAllBoundaries)
			{
                isShowAllBoundaries = false;
                mapView.RefreshShowBoundaryPolygons();
			}
		}

		/// <summary>
		/// Show weather on maps page.
		/// </summary>
		public void InitUIForAppearing()
		{
			if (!isMapReady)
			{
				return;
			}
			if (!ShowAllFarms)
			{
				mapView.MapType = CommonExtensionMethods.MapTypeValue(assetSettings.SelectedMapType);
			}
			if (!ShowAllFarms && farmCropYear != ViewModelBag.CropYear)
			{
				mapView.ShowAllBoundaries = false;
				UpdateFieldBoundaries();
			}

			if (mapView.SelectedFieldArgs != null)
			{
				mapView.RefreshFieldBoundary();
			}

			mapView.StopBoundaryThread = false;
			mapView.ShowAllBoundaries = true;

			if (ShowAssets)
			{
				LoadAssets();
			}

			if (!string.IsNullOrEmpty(ViewModelBag.CurrentPremiumWeatherDateFilter))
			{
				if (ViewModelBag.CurrentPremiumWeatherDateFilter == Constants.PremiumWeatherDateFilters[3])
				{
					TimeSpan difference = ViewModelBag.PremiumWeatherPolygonEndDate.GetValueOrDefault(DateTime.Now) - ViewModelBag.PremiumWeatherPolygonStartDate.GetValueOrDefault(DateTime.Now);
					if(difference.TotalHours < 48)
					{
						lblSelectedDateFilter.Text = ViewModelBag.PremiumWeatherPolygonStartDate.GetValueOrDefault(DateTime.Now).ToString("MMM. dd, h:mm tt") + " - " + ViewModelBag.PremiumWeatherPolygonEndDate.GetValueOrDefault(DateTime.Now).ToString("MMM. dd, h:mm tt");
					}
					else
					{
						lblSelectedDateFilter.Text = ViewModelBag.PremiumWeatherPolygonStartDate.GetValueOrDefault(DateTime.Now).ToString("MMM. dd") + " - " + ViewModelBag.PremiumWeatherPolygonEndDate.GetValueOrDefault(DateTime.Now).ToString("MMM. dd");
					}

				}
				else
				{
					lblSelectedDateFilter.Text = ViewModelBag.CurrentPremiumWeatherDateFilter;
					if (ViewModelBag.CurrentPremiumWeatherDateFilter == Constants.PremiumWeatherDateFilters[0])
					{
						lblSelectedDateFilter.Text = "last24Hours".CoreTranslate();
					}
					else if (ViewModelBag.CurrentPremiumWeatherDateFilter == Constants.PremiumWeatherDateFilters[1])
					{
						lblSelectedDateFilter.Text = "last7Days".CoreTranslate();
					}
					else if (ViewModelBag.CurrentPremiumWeatherDateFilter == Constants.PremiumWeatherDateFilters[2])
					{
						lblSelectedDateFilter.Text = "last30Days".CoreTranslate();
					}
					else if (ViewModelBag.CurrentPremiumWeatherDateFilter == Constants.PremiumWeatherDateFilters[3])
					{
						lblSelectedDateFilter.Text = "customRange".CoreTranslate();
					}
				}
			}

			ShowOrHidePremiumWeatherOverlays();

		}

		private void ShowOrHidePremiumWeatherOverlays()
		{
			if (mapView.WorkOrderMode)
			{
				historicalWeatherStack.IsVisible = true;
				title.Text = "selectFields_crop_zone".CoreTranslate();
				if(ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 0)
				{
					workOrderStack.IsVisible = true;
				}
				else
				{
					workOrderStack.IsVisible = false;
				}
			}
			else if (string.IsNullOrEmpty(ViewModelBag.CurrentPremiumWeatherOverlay) || ViewModelBag.CurrentPremiumWeatherOverlay == PremiumWeatherConstants.PremiumWeatherOverlays[0])
			{

				historicalWeatherStack.IsVisible = false;
				dateDropDownStack.IsVisible = false;
				dateDropDownDivider.IsVisible = false;
				dateDropDownFilter.IsVisible = false;
			}
		}

		void UpdateFieldBoundaries()
		{
			Device.BeginInvokeOnMainThread(() =>
			 {
				InitializeMapRegion();
				mapView.RefreshFieldBoundary();
			 });
		}

		protected void LocationHistoryClicked(object sender, EventArgs e)
		{
			AssetViewModel asset = new AssetViewModel();
			asset.Get(AssetToFocusId);

			var analytics = ServiceLocator.Resolve<IMitevexAnalyticsService>();
			analytics.Track_App_Event(AnalyticsManager.FarmMapHistoryButtonClick(ViewModelBag.CurrentFarm?.CfOrgId, _mapType, AssetToFocusId));
			if (historyView == null)
			{
				historyView = new LocationHistoryMapView(asset);
			}
			else
			{
				historyView.SetCurrentAsset(asset);
			}
			if(!historyView.IsLoading){
				PushFormsPage(historyView);
				historyView.IsLoading = true;
			}
		}

		public override void ShareAssetLocation(double latitude, double longitude, DateTime lastUpdatedUTC, string name, object sender = null)
		{
			var analytics = ServiceLocator.Resolve<IMitevexAnalyticsService>();
			analytics.Track_App_Event(AnalyticsManager.FarmMapShareButtonClick(ViewModelBag.CurrentFarm?.CfOrgId, _mapType, AssetToFocusId));

			base.ShareAssetLocation(latitude, longitude, lastUpdatedUTC, name, sender);
		}

		private AccessType VerifyAccessForWorkOrders()
		{
			if (!(ViewModelBag.CurrentFarm?.GetWorkOrderAccess() ?? false))
			{
				return AccessType.None;
			}

			AuthorizationManager authManager = new AuthorizationManager();
			accessTypeForWorkOrder = authManager.CheckAccountAndResourceAccess(18, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? -1);
			return accessTypeForWorkOrder;
		}
	}
}
