/*
 * Builds a map page that shows either the fields of every farm or those of the current farm,
 * optionally with asset pins and a weather date filter. The constructors pick a crop year, look up
 * field boundaries and a bounding box, and write static MitevexMapView settings (zoom-out button,
 * farm bounds, initial span) before InitializeComponent so the map control is created with them.
 * Each constructor then trims toolbar items by work-order access, calls InitializeUI to load
 * contract types, asset filter settings and weather state, and sets the filter glyph.
 * LoadAssetsAsync runs LoadAssets on a worker thread and pushes the resulting pins into mapView,
 * while OnDisappearing reports the filter selections through Closed and OnBackPressed clears
 * shared ViewModelBag state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Braverix.CoreUi;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Braverix.CoreUi.ViewModel;

namespace Braverix.CoreUi
{
	public partial class FarmMasterMapView : MitevexContentPage, INotifyPropertyChanged
	{
		private bool isShowingVehicleInfo;

		public ICommand SettingsCommand { get; private set; }

		public event EventHandler<FarmMapsFilterPageCloseEventArgs> Closed;

		private List<Asset> SelectedAssets { get; set; }

		private List<Asset> assets { get; set; } // list of assets for building filter
		private List<FarmContractTypeViewModel> ContractTypes { get; set; } // list of contractTypes for building filter

		private List<AssetGroupViewModel> selectedGroups { get; set; }

		private List<AssetTypeViewModel> selectedTypes { get; set; }

		private List<FarmContractTypeViewModel> selectedContractTypes { get; set; }

		private PremiumWeatherDateFilterViewModel model;

		private bool ShowAllFarms { get; set; }

		private bool ShowAssets { get; set; }

		private bool ShowWeather { get; set; }
		private bool ShowPremiumWeatherAlerts { get; set; }
		private bool ShowVoiceAlerts { get; set; }
		private bool ShowMoistureSensors { get; set; }

		private AssetSettingsViewModel assetSettings { get; set; }

		private bool isShowingVehicleSelection;

		public AssetViewModel AssetToFocus { get; set; }

		public EventHandler<FilterSelectedEventArgs> FilterUpdated { get; set; }

		private bool fieldExists;

		private bool filterExpanded;

		private int farmCropYear;

		private bool isShowAllBoundaries;

		private bool isMapReady;

		private bool HasFieldApprovalAccess;

		private string currrentPremiumWeatherOverlay;

		private LocationHistoryMapView historyView;

		private BoundingBoxViewModel bounds;

		private AccessType accessTypeForWorkOrder;

		/// <summary>
		/// Filled only by the all-farms constructor, as the strings of the years GetAllFarmYears
		/// returns.
		/// </summary>
		private string[] CropYears;

		public int AssetToFocusId { get; set; }
		/// <summary>
		/// Written by LoadAssets on a worker thread and read by LoadAssetsAsync after the await;
		/// null when no assets are selected.
		/// </summary>
		private List<AssetData> assetData;

		/// <summary>
		/// Raises a change notification only when the value actually changes, so setting the same
		/// value twice notifies once.
		/// </summary>
		public bool IsShowingVehicleInfo {
			get {
				return isShowingVehicleInfo;
			}
			set {
				if (isShowingVehicleInfo != value) {
					isShowingVehicleInfo = value;
					this.OnPropertyChanged ("IsShowingVehicleInfo");
				}
			}
		}

		public bool IsShowingVehicleSelection {
			get {
				return isShowingVehicleSelection;
			}
			set {
				if (isShowingVehicleSelection != value) {
					isShowingVehicleSelection = value;
					this.OnPropertyChanged ("IsShowingVehicleSelection");
				}
			}
		}

		private AnalyticsManager.FarmMapScreen _mapType;

		public FarmMasterMapView (bool _showAllFarms, bool _showWeather, bool _showAssets, AnalyticsManager.FarmMapScreen mapType)
		{
			// Used as span degrees for a whole-world view centred on (0,0); the single-farm
			// fallback also uses them as the maximum corner of a default box whose minimum corner
			// is 0,0.
			int maxLat = 180, maxLong = 360;
			ShowAllFarms = _showAllFarms;
			ShowAssets = _showAssets;
			ShowWeather = _showWeather;
			_mapType = mapType;
			if (ShowAllFarms) {
				// show all fields from all companies
				var CropArray = Mitevex.Core.DataModel.FieldDetail.GetAllFarmYears ();
				if (CropArray != null) {
					CropYears = CropArray.Select (x => x.ToString ()).ToArray ();

					// A stored year of 0 means none was chosen. For example, if the farm years are
					// 2022 and 2023 and the clock reads 2024, the current year is missing and the
					// first element of the array is taken instead.
					if (ViewModelBag.CRMCropYear == 0) {
						// year is not selected in crm version, choose the recent one
						int curYear = DateTime.Now.Year;
						if (CropArray.Contains (curYear)) {
							ViewModelBag.CRMCropYear = curYear;
						} else {
							// Falls back to the first element of the array, so the chosen year
							// depends on the order GetAllFarmYears returns; an empty array gives
							// 0, as a null one does.
							ViewModelBag.CRMCropYear = CropArray.FirstOrDefault ();
						}
					}
				} else {
					ViewModelBag.CRMCropYear = 0;
				} 
				farmCropYear = ViewModelBag.CRMCropYear;
				// Queries the whole globe, from -90,-180 to 90,180. The count test below is true
				// only for exactly one boundary: a count of 1 sets isShowAllBoundaries, while 0 or
				// 2 leave it false.
				var result_boundaries = FarmMasterViewModel.GetFieldBoundariesInBoundsForAllFarms (farmCropYear, -90, -180, 90, 180);
				if (result_boundaries.Count > 0 && result_boundaries.Count <= 1) {
					isShowAllBoundaries = true;
				}
				MitevexMapView.ShouldShowZoomOutButton = true;
				var bounds = FarmMasterViewModel.GetBoundingBoxOfFieldCentersForAllFarms (farmCropYear);
				MitevexMapView.FarmBounds = bounds;
				if (bounds != null && !bounds.IsAnyCoordinateNull) {
					var MapCenter = new Position ((double)bounds.MidLatitude.Value, (double)bounds.MidLongitude.Value);
					// Span is max minus min in degrees, e.g. latitudes 40.1 to 40.5 give a 0.4
					// degree span around 40.3. The IsAnyCoordinateNull check above keeps every
					// .Value here from reading a null.
					var MapSpan = new MapSpan (MapCenter, (double)(bounds.MaxLatitude - bounds.MinLatitude).Value, (double)(bounds.MaxLongitude - bounds.MinLongitude).Value);
					MitevexMapView.MapSpanToInitControl = MapSpan;
				} else {
					MitevexMapView.MapSpanToInitControl = new MapSpan (new Position (0, 0), maxLat, maxLong);
				}
			} else {
				farmCropYear = ViewModelBag.CropYear;
				// The null-conditional leaves result_boundaries null when there is no current
				// farm, and the Count check below is then skipped.
				var result_boundaries = ViewModelBag.CurrentFarm?.GetFieldBoundariesInBounds (farmCropYear, -90, -180, 90, 180);
				if (result_boundaries != null && result_boundaries.Count > 0 && result_boundaries.Count <= 1) {
					isShowAllBoundaries = true;
				}
				var bounds = ViewModelBag.CurrentFarm?.GetBoundingBoxOfFieldCenters (farmCropYear);
				// When bounds is null, neither FarmBounds nor MapSpanToInitControl is set here, so
				// earlier static values on MitevexMapView stay in effect.
				if (bounds != null) {
					BoundingBoxViewModel boundingBoxConstDefaultMap = null;
					BoundingBoxViewModel boundingBoxMapDimension = BoundingBoxViewModel.Union (bounds, boundingBoxConstDefaultMap);
					if (boundingBoxMapDimension != null && !boundingBoxMapDimension.IsAnyCoordinateNull) {
						MitevexMapView.ShouldShowZoomOutButton = mapType != AnalyticsManager.FarmMapScreen.MyLocation || !(mapType == AnalyticsManager.FarmMapScreen.FleetMap);
						MitevexMapView.FarmBounds = bounds;
						// The centre and span come from the farm's own bounds, not from the union
						// box tested above.
						var MapCenter = new Position ((double)bounds.MidLatitude.Value, (double)bounds.MidLongitude.Value);
						var MapSpan = new MapSpan (MapCenter, (double)(bounds.MaxLatitude - bounds.MinLatitude).Value, (double)(bounds.MaxLongitude - bounds.MinLongitude).Value);
						MitevexMapView.MapSpanToInitControl = MapSpan;
					} else {
						MitevexMapView.ShouldShowZoomOutButton = true;
						// Fallback box runs from 0,0 to 180,360, while the initial span stays
						// centred on 0,0.
						var defaultBoundingBox = new Mitevex.Core.DataModel.BoundingBox ();
						defaultBoundingBox.bbx_min_lat = 0;
						defaultBoundingBox.bbx_min_lon = 0;
						defaultBoundingBox.bbx_max_lat = maxLat;
						defaultBoundingBox.bbx_max_lon = maxLong;
						MitevexMapView.FarmBounds = new BoundingBoxViewModel (defaultBoundingBox);
						MitevexMapView.MapSpanToInitControl = new MapSpan (new Position (0, 0), maxLat, maxLong);
					}
				}
			}
			// The MitevexMapView static settings above are assigned before InitializeComponent so
			// the map control can read them when it is created.
			InitializeComponent ();
			// Hybrid is a starting value; when assets are shown, InitializeUI replaces it with the
			// map type stored in the asset settings.
			mapView.MapType = MapType.Hybrid;
			mapView.ApplyRegionChangedChanges = true;
			if (ShowAllFarms) {
				Title = farmCropYear.ToString () + " " + "mapTitle".CoreTranslate ();
				// The all-farms view forces NoAccess, so the check below always drops the
				// work-order button too.
				ToolbarItems.Remove (RefreshButton);
				accessTypeForWorkOrder = AccessType.NoAccess;
			} else {
				Title = farmCropYear.ToString () + " " + "farmMap".CoreTranslate ();
				VerifyAccessForWorkOrders ();
			}
			// The count check keeps Remove from running on an empty toolbar.
			if (accessTypeForWorkOrder != AccessType.ReadWriteAccess && ToolbarItems != null && ToolbarItems.Count > 0) {
				ToolbarItems.Remove (WorkOrderButton);
			}
			InitializeUI ();
			if (assetSettings != null) {
				// The first glyph is shown when the filter is enabled and also when no asset
				// settings exist; the second only when settings exist and the filter is off.
				FilterButton.Text = CommonUtilityMethods.IsFilterEnabled (assetSettings) ? "\uea02".ToString () : "\ue71c".ToString ();
			} else {
				FilterButton.Text = "\uea02".ToString ();
			}

			if (ViewModelBag.CurrentFarm != null) {
				HasFieldApprovalAccess = ViewModelBag.CurrentFarm.HasFieldApprovalAccess;
			}

			ViewModelBag.CurrentPremiumWeatherDataSource = string.Empty;
		}

		/// <summary>
		/// Opens the map centred on one asset, with assets and weather forced on and the screen
		/// type fixed to FleetMap for analytics.
		/// </summary>
		public FarmMasterMapView (AssetViewModel assetToLaunch)
		{
			ShowAllFarms = false;
			ShowAssets = true;
			ShowWeather = true;
			AssetToFocus = assetToLaunch;
			AssetToFocusId = assetToLaunch.Id;
			_mapType = AnalyticsManager.FarmMapScreen.FleetMap;
			ServiceLocator.Resolve<IMitevexAnalyticsService> ().Track_App_Event (AnalyticsManager.FarmMapSelectFleet (ViewModelBag.CurrentFarm?.CfOrgId.GetValueOrDefault (), _mapType, AssetToFocusId));

			// When the asset has no status, neither the initial span nor the Title is set here, so
			// earlier static map settings stay in effect. Otherwise the view opens half a mile
			// around the asset.
			if (AssetToFocus.AssetStatus != null) {
				MitevexMapView.ShouldShowZoomOutButton = false;
				MitevexMapView.MapSpanToInitControl = MapSpan.FromCenterAndRadius (new Position ((double)AssetToFocus.AssetStatus.Latitude, (double)AssetToFocus.AssetStatus.Longitude), Distance.FromMiles (0.5));

				farmCropYear = ViewModelBag.CropYear;
				Title = farmCropYear.ToString () + " " + "farmMap".CoreTranslate ();
			}

			InitializeComponent ();
			mapView.ApplyRegionChangedChanges = true;
			accessTypeForWorkOrder = AccessType.NoAccess;
			if (!ShowAllFarms) {
				VerifyAccessForWorkOrders ();
			}
			if (accessTypeForWorkOrder != AccessType.ReadWriteAccess && ToolbarItems != null && ToolbarItems.Count > 0) {
				ToolbarItems.Remove (WorkOrderButton);
			}
			InitializeUI ();
			// ShowAssets is true in this constructor, so InitializeUI has already created
			// assetSettings before this call.
			FilterButton.Text = CommonUtilityMethods.IsFilterEnabled (assetSettings) ? "\uea02".ToString () : "\ue71c".ToString ();

			if (ViewModelBag.CurrentFarm != null) {
				HasFieldApprovalAccess = ViewModelBag.CurrentFarm.HasFieldApprovalAccess;
			}

			ViewModelBag.CurrentPremiumWeatherDataSource = string.Empty;
		}

		/// <summary>
		/// Contract types load for every company in the all-farms view; otherwise they load only
		/// when the company-contract module check passes, and otherwise stay unset. The asset
		/// branch parses the saved group and type CSV strings and applies them through
		/// OnFilterUpdated, turning assets on when the settings say so or when an asset is to be
		/// focused.
		/// </summary>
		void InitializeUI ()
		{
			mapView.ShowAllFarms = ShowAllFarms;
			mapView.AnalyticsMapType = _mapType;
			if (ShowAllFarms) {
				ContractTypes = FarmContractTypeViewModel.GetContractTypesForAllCompanies ();
			} else if (ModuleAccessView.CheckAccess ("MDL-COMPANY-CONTRACT", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm ().CmpId.GetValueOrDefault ())) {
				ContractTypes = FarmContractTypeViewModel.GetByCompany (ViewModelBag.GetCurrentFarm ().CmpId.GetValueOrDefault (-1));
			}
			if (ShowAssets) {
				mapView.AssetAnnotations = new List<AssetData> ();

				IsShowingVehicleInfo = false;
				IsShowingVehicleSelection = false;
				assetSettings = new AssetSettingsViewModel ();
				assetSettings.GetByFarmId (ViewModelBag.FarmMasterId);
				selectedGroups = AssetGroupViewModel.AssetGroupViewModelListFromCSVString (assetSettings.SelectedGroups);
				selectedTypes = AssetTypeViewModel.AssetTypeViewModelListFromCSVString (assetSettings.SelectedTypes);
				selectedContractTypes = FarmContractTypeViewModel.ContractTypeViewModelList (ViewModelBag.ContractTypeIds);
				assets = Asset.GetAll (ViewModelBag.FarmMasterId);
				mapView.MapType = assetSettings.SelectedMapType.MapTypeValue ();
				OnFilterUpdated (this, new FarmMapsFilterPageCloseEventArgs (selectedGroups, selectedTypes, selectedContractTypes, assetSettings.ShowAssets || AssetToFocus != null, false));
			}
			if (ShowWeather) {
				// Gives a 24-hour window that ends an hour ago; at 12:00 it runs from 11:00 the
				// previous day to 11:00 today.
				ViewModelBag.PremiumWeatherPolygonEndDate = DateTime.Now.AddHours (-1);
				ViewModelBag.PremiumWeatherPolygonStartDate = DateTime.Now.AddHours (-25);
				model = new PremiumWeatherDateFilterViewModel ();
				model.PropertyChanged += model_PropertyChanged;
				lvDateFilters.BindingContext = model;
				lvDateFilters.ItemTapped += OnDateFilterItemTapped;
			}

			// Location update stuff
			//Fleet Location History Variables
			LocationHistoryMapView.FleetLocationHistoryDuration = 1;

			// Location history starts at 06:00 today.
			LocationHistoryMapView.FleetLocationHistoryDate = DateTime.Now.Date + new TimeSpan (6, 00, 00);
			workOrderButton.Text = "+ " + "createWorkOrder".CoreTranslate ();
		}

		private async void ShowAlertForFieldLimitIfNeeded ()
		{
			if (ViewModelBag.FieldCountLimitExceeded) {
				await DisplayAlert ("warning".CoreTranslate (), "fastMapCannotDisable".CoreTranslate (), "ok".CoreTranslate ());
			}
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();
			mapView.ApplyRegionChangedChanges = true;
			// When the map is already ready, returning to the page runs the ready callback again
			// so the map is refreshed.
			if (isMapReady) {
				OnMapReadyCallBack ();
			}


			IsBackButtonVisible = false;
			IsBackButtonVisible = true;
			// Publishes this page's contract types to the shared bag; this can be null when
			// neither loading branch in InitializeUI ran.
			ViewModelBag.ContractTypes = ContractTypes;
		}



		protected override void OnDisappearing ()
		{
			base.OnDisappearing ();
			// assetSettings is null when the page was built without assets; both flags are then
			// reported as false.
			if (Closed != null) {
				// assetSettings is null when the page was built without assets; both flags are
				// then reported as false.
				Closed (this, new FarmMapsFilterPageCloseEventArgs (selectedGroups, selectedTypes, selectedContractTypes, assetSettings != null && assetSettings.ShowAssets, assetSettings != null && assetSettings.ShowTileBoundaries));
			}
		}

		public void OnBackPressed ()
		{
			// Sets a flag that the map view's boundary worker reads, then clears the shared
			// work-order field ids so they are not carried into the next screen.
			mapView.StopBoundaryThread = true;
			ViewModelBag.workOrderFieldIds.Clear ();

			if (ShowWeather) {
				ViewModelBag.ResetPremiumWeatherPolygonData ();
			}
		}

		/// <summary>
		/// LoadAssets itself also assigns AssetAnnotations from the worker thread; this second
		/// assignment after the await repeats it only when pins were built. ShowAllBoundaries is
		/// turned on whatever the result.
		/// </summary>
		private async Task<bool> LoadAssetsAsync ()
		{
			var response = await Task.Run (
				() => LoadAssets ()
			);
			if (assetData != null) {
				mapView.AssetAnnotations = assetData;
			}
			mapView.ShowAllBoundaries = true;
			return response;
		}

		private bool LoadAssets ()
		{
			// With nothing selected, pins are cleared and assetData is set to null, so
			// LoadAssetsAsync skips its own assignment. The method returns true on both paths.
			if (SelectedAssets == null || SelectedAssets.Count == 0) {
				BraverixLogger.DefaultLogger.WriteLine ("No Assets to show");
				assetData = null;
				mapView.AssetAnnotations = null;
				return true;
			}
			assetData = new List<AssetData> ();
			var selectedAssets = AssetViewModel.FilledViewModels (SelectedAssets, ViewModelBag.FarmMasterId);

			foreach (var selectedAsset in selectedAssets) {
				// Assets without a status have no position and get no pin.
				if (selectedAsset.AssetStatus != null) {
					var pin = new Pin () {
						Type = PinType.Place,
						Position = new Xamarin.Forms.Maps.Position ((double)selectedAsset.AssetStatus.Latitude, (double)selectedAsset.AssetStatus.Longitude),
						Label = selectedAsset.Name
					};
					var asset = new AssetData () {
						Pin = pin,
						Id = selectedAsset.SerialNumber,
						AssetId = selectedAsset.As_Id,
						Name = selectedAsset.Name,
						Status = selectedAsset.AssetStatus.Status,
						Type = selectedAsset.Type,
						ImageLocalPath = selectedAsset.AssetIcon.LocalPath
					};
					assetData.Add (asset);
				}
			}
			mapView.AssetAnnotations = assetData;
			// The focus asset is shown once and then cleared, so later reloads do not jump back to
			// it. OnZoomToAsset uses the same pattern but passes true.
			if (AssetToFocus != null) {
				ShowAssetInfo (AssetToFocus, false);
				AssetToFocus = null;
			}
			return true;
		}

		private void OnZoomToAsset ()
		{
			ShowAssetInfo (AssetToFocus, true);
			AssetToFocus = null;
		}

		private void OnShowBoundaries (object sender, EventArgs e)
		{
			// Each call flips the boundary display, so two calls in a row restore the previous
			// state.
			mapView.ShowAllBoundaries = !mapView.ShowAllBoundaries;
		}

	}
}
