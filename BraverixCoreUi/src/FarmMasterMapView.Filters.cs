/*
 * Handles the farm map's filter and settings popups and sets the map's first visible region.
 * OnButtonClicked loads asset groups and types into the assetGroups and assetTypes fields, then
 * fills and opens the filter popup. The popup's choices come back through
 * OnFilterSelectionChanged, which maps selected names back to those cached lists. It then writes
 * the crop year and contract type ids to ViewModelBag, redraws field boundaries when either
 * changed, and sends analytics. InitializeMapRegion picks the crop year and title for single-farm
 * or all-farms mode, then centres the map on the field centres, or on the whole world when there
 * are none.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

#endregion

namespace Braverix.CoreUi
{
    public partial class FarmMasterMapView : MitevexContentPage, INotifyPropertyChanged
    {
        /// <summary>
        /// Filled by OnButtonClicked only when ShowAssets is set, and read later by
        /// OnFilterSelectionChanged to turn selected group names back into groups; null until then.
        /// </summary>
        List<AssetGroup> assetGroups;
        /// <summary>
        /// Filled with assetGroups in OnButtonClicked; OnFilterSelectionChanged matches selected
        /// type names against it.
        /// </summary>
        List<AssetType> assetTypes;

        /// <summary>
        /// Any tapped item closes the date dropdown, but only the custom range entry changes the
        /// filter and opens another page; other entries change nothing here.
        /// </summary>
        void OnDateFilterItemTapped(object sender, ItemTappedEventArgs e)
        {
            if (!(e.Item is CheckedItem<string>)) return;

            dateDropDownFilter.IsVisible = false;
            dateFilterDivider.IsVisible = false;

            if ((e.Item as CheckedItem<string>).Item == Constants.PremiumWeatherDateFilters[3]) //Custom Range
            {
                model.CurrentSelectedDateFilter = (e.Item as CheckedItem<string>).Item;
                ViewModelBag.CurrentPremiumWeatherDateFilter = model.CurrentSelectedDateFilter;
                lblSelectedDateFilter.Text = "customRange".CoreTranslate();

                // Closing the range page redraws the premium weather polygons through
                // OnCustomRangePageClosed.
                var dateRangeSaved = new PremiumWeatherCustomRangePage();
                dateRangeSaved.PageClosed += OnCustomRangePageClosed;
                PushFormsPage(dateRangeSaved);
                ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapCustomDateRangeOpened(ViewModelBag.CurrentFarm?.CfOrgId));
            }
        }

        /// <summary>
        /// Expects the custom range page to have set both polygon dates; reading .Value on a null
        /// date throws InvalidOperationException.
        /// </summary>
        void OnCustomRangePageClosed(object sender1, EventArgs e1)
        {
            mapView.RefreshPremiumWeatherPolygons();
            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(
                AnalyticsManager.FarmMapCustomDateRangeSelected(
                    ViewModelBag.CurrentFarm?.CfOrgId,
                    ViewModelBag.PremiumWeatherPolygonStartDate.Value,
                    ViewModelBag.PremiumWeatherPolygonEndDate.Value));
        }

        async void OnButtonClicked(object sender, EventArgs e)
        {
            // Wires up the handler that gets the popup's choices once the user applies them.
            CommonExtensionMethods.FilterSelectedEvent += new CommonExtensionMethods.FilterSelectedHandler(OnFilterSelectionChanged);
            
            // The contract type section shows only when the current farm has at least one contract
            // type for the current crop year.
            var showContractTypeFilter = (await ServiceLocator.Resolve<IContractTypeService>().GetByFarmId(
                    ViewModelBag.CurrentFarm.FarmId,
                    ViewModelBag.CropYear,
                    false)).
                Any();

            var showCropYearFilter = ShowAllFarms;

			var popupPage = new FilterPopUpPage(new FilterPopupPageParameters
            {
                AppliedFilterValue = assetSettings.SelectedGroups,
                AssetFiterValue = assetSettings.SelectedTypes,
                ShowAssets = ShowAssets,
                ShowPremiumWeatherAlerts  = ShowPremiumWeatherAlerts,
                ShowVoiceAlerts = ShowVoiceAlerts,
                ShowMoistureSensors = ShowMoistureSensors,
                ShowAssetTileBoundaries = assetSettings.ShowTileBoundaries,
                ShowContractTypes = showContractTypeFilter,
                ShowSoilOrganicMatter = true,
                ShowSoilTexture = true,
                ShowSoilTypes = true,
                ShowSoilPh = true,
                ShowSoilPhosphorus = true,
                ShowSoilPotassium = true,
                ShowCropYear = showCropYearFilter
            });

            if (ShowAssets)
            {
                // In all-farms mode this takes each contract type's farm and adds the current
                // farm, so ids can repeat; contract types for farms 5 and 7 with current farm 5
                // give [5, 7, 5].
                var farmIds = ShowAllFarms && ContractTypes != null && ContractTypes.Any() ? ContractTypes.Select(ct => ct.FarmId).ToList() : new List<long?>();
                farmIds.Add(ViewModelBag.CurrentFarm.FarmId);
                assetGroups = await ServiceLocator.Resolve<IAssetGroupService>().
                    GetByFarmIds(farmIds, ViewModelBag.CropYear, ViewModelBag.CurrentUser.UserId, ViewModelBag.CurrentFarm.IsUserDetected);
                assetTypes = await ServiceLocator.Resolve<IAssetTypeService>().GetByFarmIds(farmIds, ViewModelBag.CropYear)
                    .ConfigureAwait(true);
                var assetItems = assetTypes.ConvertAllToViewModel(t => new AssetTypeViewModel(t));

                // Read before the placeholder groups are removed, so it only reflects whether the
                // ungrouped id was saved as selected.
                var checkedGroups = assetSettings.SelectedGroups.Contains(AssetGroup.UNGROUPED_ASSET_GROUP_ID.ToString());
                // Drops placeholder groups by display name so they never show as filter choices.
                assetGroups = assetGroups.Where(item => item.ag_name != LanguageConstants.SelectAGroup).ToList();

                // Moves the ungrouped group to the end, so [Ungrouped, A, B] becomes [A, B,
                // Ungrouped].
                var ungroupedGroup = assetGroups.FirstOrDefault(g => g.ag_id == AssetGroup.UNGROUPED_ASSET_GROUP_ID);
                if (ungroupedGroup != null)
                {
                    assetGroups.Remove(ungroupedGroup);
                    assetGroups.Add(ungroupedGroup);
                }

                // Saved selections are stored as id strings, so ids are turned into strings to
                // compare.
                var groupCheckedItems = assetGroups.Where(x => assetSettings.SelectedGroups.Contains(x.ag_id.ToString())).
                    ConvertAllToViewModel(x => new AssetGroupViewModel(x));
                var typeCheckedItems = assetTypes.Where(x => assetSettings.SelectedTypes.Contains(x.ast_id.ToString())).
                    ConvertAllToViewModel(x => new AssetTypeViewModel(x));

                popupPage.ViewModel.GroupVisible = true;
                popupPage.ViewModel.Header = "groups".CoreTranslate();
                popupPage.ViewModel.InitializeFilterMetadataWithGroups(
                    assetGroups.ConvertAllToViewModel(x => new AssetGroupViewModel(x)),
                    assetItems,
                    groupCheckedItems,
                    typeCheckedItems);

                // The "all" item starts checked only if the ungrouped id is saved and every
                // remaining group is selected; with 3 groups and all 3 ids saved it is true.
                popupPage.ViewModel.AllGroupItem.IsItemChecked = checkedGroups &&
                    groupCheckedItems.Count == assetGroups.Count;

                // Each type's group check state follows the "all" item.
                popupPage.ViewModel.ItemTypes.ForEach(x => x.IsGroupChecked = popupPage.ViewModel.AllGroupItem.IsItemChecked);
            }

            // Crop year choices are narrowed to the years in CRMCropYears and passed as strings.
            if (ShowAllFarms && ViewModelBag.CRMCropYears != null && ViewModelBag.CRMCropYears.Count > 0)
                popupPage.ViewModel.SetFilterMetadata(FilterType.CropYear,
                    FilterPopupPageParameters.CropYearFilterItems.Where(item => ViewModelBag.CRMCropYears.Contains(item.Key)).
                        Select(item => item.Key).Select(x => x.ToString()).ToList());

            // prevent auto applying filters if filter selection is unchanged from previous selection
            if (ShowAllFarms && farmCropYear > 0)
                popupPage.DisableAutoApplyForCropYear(farmCropYear);

            // Opens modally; the result comes back through OnFilterSelectionChanged.
            PushModalFormsPage(popupPage);
        }

        void OnFilterSelectionChanged(object sender2, FilterSelectedEventArgs e2)
        {
            // The button text switches between the "filter set" and plain filter icon.
            FilterButton.Text = e2.values.IsFilterEnabled() ? "IconFilterSet".CoreTranslate() : "IconFilter".CoreTranslate();
            #region Enable assets
            var cropYearChanged = false;
            if (ShowAllFarms && e2.values.ContainsKey(FilterType.CropYear))
            {
                var cropYear = 0;
                // An empty crop year selection falls back to the current calendar year if any farm
                // has it, else the first year in the list, and to 0 (no year) with no years listed.
                if (e2.values[FilterType.CropYear].Count() > 0)
                {
                    // Takes the first selected year only; a value that is not a number makes
                    // int.Parse throw FormatException.
                    cropYear = int.Parse(e2.values[FilterType.CropYear].First());
                }
                else
                {
                    var cropYears = FieldDetail.GetAllFarmYears();
                    var currentYear = DateTime.Now.Year;
                    // With years [2021, 2023] and 2024 as the current year, this picks 2021.
                    cropYear = cropYears == null || cropYears.Length == 0 ? 0 : cropYears.Contains(currentYear) ? currentYear : cropYears[0];
                }
                // Only a real change of year updates farmCropYear, and boundaries are redrawn only
                // then.
                cropYearChanged = cropYear != farmCropYear;
                if (cropYearChanged)
                    farmCropYear = cropYear;

                ViewModelBag.CRMCropYear = cropYear;
            }

            // Contract types are matched by name against the selected values; if no contract type
            // filter came back, the list is empty.
            var contractTypeIds = ContractTypes != null
                ? ContractTypes.Where(x => e2.values.ContainsKey(FilterType.ContractTypes) &&
                    e2.values[FilterType.ContractTypes].Contains(x.Name)).ToList()
                : new List<FarmContractTypeViewModel>();

            var newContractTypeIds = contractTypeIds != null ? contractTypeIds.Select(x => x.Id).ToList() : new List<int>();
            // SequenceEqual depends on order, so [1, 2] against a saved [2, 1] counts as a change
            // and redraws boundaries.
            var contractTypeIdsChanged = !(newContractTypeIds).SequenceEqual(ViewModelBag.ContractTypeIds ?? new List<int>());

            ViewModelBag.ContractTypeIds = newContractTypeIds;

            // Boundaries are redrawn only when the year or the contract types changed, which
            // avoids reloading them after an unchanged apply.
            if (contractTypeIdsChanged || cropYearChanged)
                UpdateFieldBoundaries();

            if (ShowAssets)
            {
                // Groups and types are matched by name here, while the popup was filled by id; two
                // groups with the same name would both match.
                var assetGroupIds = assetGroups != null ?
                    assetGroups.Where(x => (e2.values.ContainsKey(FilterType.Groups) &&
                       e2.values[FilterType.Groups].Contains(x.ag_name))).ToList()
                    : new List<AssetGroup>();
                var assetTypeIds = assetTypes != null ? assetTypes.Where(x => (e2.values.ContainsKey(FilterType.Types) &&
                    e2.values[FilterType.Types].Contains(x.ast_name))).ToList() : new List<AssetType>();

                // Gathers the chosen groups, types and contract types, plus the current asset and
                // tile boundary flags, for OnFilterUpdated.
                var args = new FarmMapsFilterPageCloseEventArgs(
                    assetGroupIds.ConvertAllToViewModel(x => new AssetGroupViewModel(x)),
                    assetTypeIds.ConvertAllToViewModel(x => new AssetTypeViewModel(x)),
                    contractTypeIds,
                    assetSettings.ShowAssets,
                    assetSettings != null ? assetSettings.ShowTileBoundaries : false);
                OnFilterUpdated(this, args);
            }

            // Clears FilterUpdated after the update has been passed to OnFilterUpdated.
            FilterUpdated = null;

            //Analytics Events
            foreach (var pair in e2.values.Where(x => x.Value != null && x.Value.Any()))
            {
                ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapFilterSelected(ViewModelBag.CurrentFarm?.CfOrgId, _mapType, pair.Key.ToString(), pair.Value));
            }

            #endregion
        }

        /// <summary>
        /// The sender must be the FarmMapSettingsTabbedPage, because its view model supplies the
        /// map type.
        /// </summary>
        void OnMapSettingsPageClosed(object sender2, FarmMapsFilterPageCloseEventArgs e2)
        {
            var selectedViewModel = ((FarmMapSettingsTabbedPage)sender2).ViewModel;
            mapView.MapType = selectedViewModel.SelectedMapType.MapTypeValue();
            
            //if all selected put null instead of selected cat
            if (e2.SelectedContractTypes == null || e2.SelectedContractTypes.Count == 0)
            {
                selectedContractTypes = null;
                ViewModelBag.ContractTypeIds = new List<int>();
            }
            else
            {
                // Keeps the farm's contract types whose Id appears in the returned selection.
                selectedContractTypes = ContractTypes.Where(x => e2.SelectedContractTypes.Any(grp => x.Id == grp.Id)).ToList();
                ViewModelBag.ContractTypeIds = FarmContractTypeViewModel.GetAllIds(selectedContractTypes);
            }            
        }
        
        /// <summary>
        /// The crop year comes from CRMCropYear in all-farms mode and from CropYear for a single
        /// farm, and it sets both the title and which boundaries and centres are used.
        /// </summary>
        void InitializeMapRegion()
        {
            if (ShowAllFarms)
            {
                farmCropYear = ViewModelBag.CRMCropYear;
                Title = farmCropYear + " " + "mapTitle".CoreTranslate();
            }
            else
            {
                farmCropYear = ViewModelBag.CropYear;
                Title = farmCropYear + " " + "farmMap".CoreTranslate();
            }
            
            BoundingBoxViewModel boundingBox = null;
            BoundingBoxViewModel fieldCenterBox = null;
            BoundingBoxViewModel boundaryCenterBox = null;

            if (!ShowAllFarms)
            {
                // These bounds cover the whole globe, so every field boundary for the year is
                // fetched.
                var fieldBoundaries = ViewModelBag.CurrentFarm?.GetFieldBoundariesInBounds(farmCropYear, -90, -180, 90, 180);
                // Together these checks mean exactly one boundary; only then are boundary polygons
                // shown at start.
                if (fieldBoundaries != null && fieldBoundaries.Count > 0 && fieldBoundaries.Count <= 1)
                {
                    mapView.RefreshShowBoundaryPolygons();
                }
            }

            if (ShowAllFarms)
                fieldCenterBox = FarmMasterViewModel.GetBoundingBoxOfFieldCentersForAllFarms(farmCropYear);
            else
                fieldCenterBox = ViewModelBag.CurrentFarm?.GetBoundingBoxOfFieldCenters(farmCropYear);

            boundingBox = BoundingBoxViewModel.Union(fieldCenterBox, boundaryCenterBox);
            
            // The null check is made on the union, but centre and span are read from
            // fieldCenterBox.
            if (boundingBox != null && !boundingBox.IsAnyCoordinateNull)
            {
                //Use center and span, to ensure at least some span; the map will automatically shrink if more x/y dimension is needed
                var center = new Position((double)fieldCenterBox.MidLatitude, (double)fieldCenterBox.MidLongitude);
                // The spans are in degrees; field centres from latitude 40.0 to 40.5 give a
                // latitude span of 0.5.
                var xDiff = (double)(fieldCenterBox.MaxLatitude - fieldCenterBox.MinLatitude);
                var yDiff = (double)(fieldCenterBox.MaxLongitude - fieldCenterBox.MinLongitude);

                // The span is stored on MitevexMapView as well as used to move the map, so farm
                // bounds and the first region match.
                MitevexMapView.MapSpanToInitControl = new MapSpan(center, xDiff, yDiff);
                MitevexMapView.UpdateFarmBounds(MitevexMapView.MapSpanToInitControl);
                mapView.MoveToRegion(MitevexMapView.MapSpanToInitControl);
                BraverixLogger.DefaultLogger.WriteLine("Union Bounds " + boundingBox.MinLatitude
                                              + ", " + boundingBox.MinLongitude
                                              + " - " + boundingBox.MaxLatitude
                                              + ", " + boundingBox.MaxLongitude);
            }
            else
            {
                // With no usable field centres, the map shows the whole world: centred at 0,0 with
                // 180 degrees of latitude and 360 of longitude.
                MitevexMapView.MapSpanToInitControl = new MapSpan(new Position(0, 0), 180, 360);
                MitevexMapView.UpdateFarmBounds(MitevexMapView.MapSpanToInitControl);
                mapView.MoveToRegion(MitevexMapView.MapSpanToInitControl);
            }
        }
    }
}
