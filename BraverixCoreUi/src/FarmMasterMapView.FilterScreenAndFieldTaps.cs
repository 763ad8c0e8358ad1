/*
 * Builds the map's filter screen from the farm's asset groups, asset types, contract types and
 * crop year, and handles taps on field boundaries. ChangeMapFilter turns the current selections
 * from assetSettings and ViewModelBag into section headings and preselected names, then pushes the
 * native "FilterScreen" page with a callback. That callback writes the chosen crop year and
 * contract type ids back into ViewModelBag, redraws field boundaries when either changed, and
 * raises OnFilterUpdated with the asset selections. MapView_FieldSelected routes a single-field
 * tap by permission and mode, and sends a multi-field tap to a selection page. Both methods share
 * state through ViewModelBag and log analytics events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;


using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Windows.Input;


namespace Braverix.CoreUi
{
    public partial class FarmMasterMapView : MitevexContentPage, INotifyPropertyChanged
    {
        private async void ChangeMapFilter(object sender, EventArgs e)
        {
            // The filter screen works with names, so stored id lists are mapped to names here. For
            // example, SelectedGroups "3,7" selects the groups whose ag_id is 3 or 7 and keeps
            // their ag_name values.
            List<AssetGroup> assetGroups = AssetGroup.GetAll(ViewModelBag.FarmMasterId);
            List<string> selectAssetGroups = new List<string>();
            // If the lookup returned null, or there are no settings or no stored selection, the
            // list stays empty and nothing is preselected.
            if (assetGroups != null && this.assetSettings != null && !string.IsNullOrEmpty(this.assetSettings.SelectedGroups))
                selectAssetGroups = assetGroups.Where(x => this.assetSettings.SelectedGroups.Split(',').Contains(x.ag_id.ToString())).Select(x => x.ag_name).ToList();

            List<AssetType> assetTypes = AssetType.GetAll();
            List<string> selectAssetTypes = new List<string>();
            if (assetTypes != null && this.assetSettings != null && !string.IsNullOrEmpty(this.assetSettings.SelectedTypes))
                selectAssetTypes = assetTypes.Where(x => this.assetSettings.SelectedTypes.Split(',').Contains(x.ast_id.ToString())).Select(x => x.ast_name).ToList();

            // Both collections go to the filter page: filterSections holds the translated headings
            // added below, and filterValues holds the preselected names for each filter type.
            var filterValues = new Dictionary<FilterType, List<string>>();
            var filterSections = new List<string>();

            var contractTypesEnabled = false;
            // For a single farm, the equipment section appears only if the farm has one of the
            // listed modules. Contract types depend on company contract module access, and a
            // missing company id is passed as 0.
            if (!ShowAllFarms)
            {
                if(ModuleAccessView.CheckFarmAccess("ABSFarmPro", ViewModelBag.FarmMasterId) ||
                    ModuleAccessView.CheckFarmAccess("ABSTASFarmOrganization", ViewModelBag.FarmMasterId) ||
                    ModuleAccessView.CheckFarmAccess("ABSFarmProPlus", ViewModelBag.FarmMasterId) ||
                    ModuleAccessView.CheckFarmAccess("ABSEnterprise", ViewModelBag.FarmMasterId) ||
                    ModuleAccessView.CheckFarmAccess("ABSCore", ViewModelBag.FarmMasterId))
                {
                    filterSections.Add("equipments".CoreTranslate());
                }

                contractTypesEnabled = ModuleAccessView.CheckAccess("MDL-COMPANY-CONTRACT", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());

            }
            else
            {
                // In the all-farms view, contract types are offered whenever any are loaded, and
                // the crop year section opens with the current farmCropYear preselected.
                contractTypesEnabled = this.ContractTypes != null && this.ContractTypes.Count() > 0;
                
                filterSections.Add("cropYear".CoreTranslate());
                filterValues.Add(FilterType.CropYear, new List<string>() { farmCropYear.ToString() });
            }

            // Equipment values are added whenever ShowAssets is set, whether or not the equipment
            // heading was added above. The dictionary is filled in the order group, contract type,
            // equipment type.
            if (this.ShowAssets)
            {
                filterValues.Add(FilterType.EquipmentGroup, selectAssetGroups);
            }

            if (contractTypesEnabled)
            {
                filterSections.Add("contractType".CoreTranslate());
                // Preselects the names of the contract types whose Id is already stored in
                // ViewModelBag.ContractTypeIds, or nothing when either list is null.
                filterValues.Add(FilterType.ContractType,
                                 this.ContractTypes != null && ViewModelBag.ContractTypeIds != null ?
                                 this.ContractTypes.Where(x => ViewModelBag.ContractTypeIds.Contains(x.Id)).Select(x => x.Name).ToList() : new List<string>());
            }

            if (this.ShowAssets)
            {
                filterValues.Add(FilterType.EquipmentType, selectAssetTypes);
            }

            // Runs when the filter page reports its result. e2.values maps each filter type to the
            // names chosen, and the names are matched back to the objects loaded above.
            FilterUpdated = (sender2, e2) =>
            {
                // Switches the button glyph depending on whether any filter is active.
                FilterButton.Text = CommonUtilityMethods.IsFilterEnabled(e2.values) ? '\uEA02'.ToString() : '\uE71C'.ToString();

                var yearChange = false;
                // A crop year is only applied in the all-farms view, where its section was
                // offered.
                if (ShowAllFarms && e2.values.ContainsKey(FilterType.CropYear))
                {
                    int selectedCropYear = 0;
                    if (e2.values[FilterType.CropYear].Count() > 0)
                    {
                        // Only the first selected entry is used, parsed as the year number.
                        selectedCropYear = Int32.Parse(e2.values[FilterType.CropYear].First());
                    }
                    else
                    {
                        int[] cropyears = FieldDetail.GetAllFarmYears();
                        int currentYear = DateTime.Now.Year;
                        // An emptied crop-year selection falls back to the current calendar year
                        // when the farm has data for it, otherwise to the first year returned, and
                        // to 0 (no year, as the page's constructor takes) when none is returned.
                        selectedCropYear = cropyears == null || cropyears.Length == 0 ? 0 : cropyears.Contains(currentYear) ? currentYear : cropyears[0];
                    }
                    
                    // The comparison uses farmCropYear before it is overwritten. For example, if
                    // farmCropYear is 2022 and 2023 is selected, yearChange is true and
                    // farmCropYear becomes 2023. CRMCropYear is updated either way.
                    yearChange = (selectedCropYear != farmCropYear);
                    if (yearChange)
                    {
                        farmCropYear = selectedCropYear;
                    }
                    ViewModelBag.CRMCropYear = selectedCropYear;
                }

                // Selected contract types are matched by Name. When the ContractType key is
                // absent, every item fails the test and the list is empty.
                var selectedContractTypesList = this.ContractTypes != null ?
                    this.ContractTypes.Where(x => e2.values.ContainsKey(FilterType.ContractType) &&
                                             e2.values[FilterType.ContractType].Contains(x.Name)).ToList() : new List<FarmContractTypeViewModel>();
                var contractTypeIds = selectedContractTypesList != null ? selectedContractTypesList.Select(x => x.Id).ToList() : new List<int>();
                // SequenceEqual depends on order, and the new ids follow the order of
                // ContractTypes. A null stored list counts as empty, so clearing an unset
                // selection is not a change.
                var contractTypeChange = !(contractTypeIds.SequenceEqual(ViewModelBag.ContractTypeIds == null ? new List<int>() : ViewModelBag.ContractTypeIds));
                // Stored after the comparison so that the comparison still sees the previous ids.
                ViewModelBag.ContractTypeIds = contractTypeIds;

                // Field boundaries are reloaded only when the contract type or the year actually
                // changed.
                if (contractTypeChange || yearChange)
                    this.UpdateFieldBoundaries();

                if (this.ShowAssets)
                {

                    // Asset selections are matched back by name and wrapped in view models for
                    // OnFilterUpdated. When there are no settings, the flags default to false.
                    var selectedAssetGroupList = assetGroups != null ? assetGroups.Where(x => e2.values.ContainsKey(FilterType.EquipmentGroup) &&
                                             e2.values[FilterType.EquipmentGroup].Contains(x.ag_name)).ToList() : new List<AssetGroup>();


                    var selectedAssetTypeList = assetTypes != null ? assetTypes.Where(x => e2.values.ContainsKey(FilterType.EquipmentType) &&
                                           e2.values[FilterType.EquipmentType].Contains(x.ast_name)).ToList() : new List<AssetType>();

                    var args = new FarmMapsFilterPageCloseEventArgs(
                    selectedAssetGroupList.Select(x => new AssetGroupViewModel(x)).ToList(),
                    selectedAssetTypeList.Select(x => new AssetTypeViewModel(x)).ToList(),
                    selectedContractTypesList,
                    assetSettings != null ? assetSettings.ShowAssets : false,
                    assetSettings != null ? assetSettings.ShowTileBoundaries : false);

                    // OnFilterUpdated is raised only when assets are shown. Contract type and year
                    // changes have already been applied above.
                    OnFilterUpdated(this, args);
                }

                // Clears the stored handler once the selection is applied. The delegate already
                // handed to the filter page is not affected by this assignment.
                FilterUpdated = null;

                // Sends one analytics event per filter type that has at least one selected value.
                // The company id stays null when there is no current farm.
                foreach (var filter in e2.values.Where(x => x.Value != null && x.Value.Any()))
                {
                    System.Nullable<Int64> cmpId = null;
                    if (ViewModelBag.CurrentFarm != null)
                        cmpId = ViewModelBag.CurrentFarm.CfOrgId;
                    ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapFilterSelected(cmpId, _mapType, filter.Key.ToString(), filter.Value));
                }
            };
            // Set before the filter page opens, so later analytics calls can read the map type.
            AnalyticsManager.CurrentMapType = this._mapType;

            // The filter page receives its arguments in this order: headings, preselected values,
            // callback.
            this.PushNativePage("FilterScreen", new object[] { filterSections, filterValues, FilterUpdated });

            System.Nullable<Int64> cmpId2 = null;
            if (ViewModelBag.CurrentFarm != null)
                cmpId2 = ViewModelBag.CurrentFarm.CfOrgId;
            ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapFilterOpen(cmpId2, this._mapType));
        }

        /// <summary>
        /// A tap on exactly one field uses e.fieldId and e.cropYear. A tap that yields several ids
        /// goes to a selection page instead.
        /// </summary>
        private async void MapView_FieldSelected(object sender, FieldSelectedEventArgs e)
        {
            if (e.FieldIds.Count == 1)
            {
                var field = FieldDetailLightViewModel.GetByIdAndYearLight(e.fieldId, e.cropYear);


                // The permission check needs the field's farm id, so the field is loaded first.
                var permission = AuthorizationManager.AccessTypeForField(e.fieldId, field.FrmId, e.cropYear);
                // Without access, the user only sees an alert and no navigation happens.
                if (permission == AccessType.no_access)
                {
                    await DisplayAlert("warning".CoreTranslate(), "noPermissionToField".CoreTranslate(), "ok".CoreTranslate());
                }
                else if (mapView.WorkOrderMode)
                {               
                    // In work-order mode, a field with an approval triggers a warning but does not
                    // stop processing. The work-order bar is then shown only while
                    // ViewModelBag.workOrderFieldIds has entries.
                    if (HasFieldApprovalAccess
                        && FieldAuditViewModel.HasApproval(e.fieldId, e.cropYear, ViewModelBag.AccountId, ViewModelBag.FarmMasterId, ViewModelBag.AccountAccessName))
                    {
                        await DisplayAlert("warning".CoreTranslate(), "fieldLockedWarning".CoreTranslate(), "ok".CoreTranslate());
                    }
                    if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 0)
                    {
                        this.workOrderStack.IsVisible = true;
                    }
                    else
                    {
                        this.workOrderStack.IsVisible = false;
                    }
                }
                else if (ShowAllFarms)
                {
                    // The all-farms view offers these four actions in an action sheet titled with
                    // the year, field name and farm or grower name.
                    String[] selectableActions = new String[]
                    {
                        "farmDetails".CoreTranslate(),                    
                        "fieldDetailTitle_crop_zone".CoreTranslate(),
                        "getDirections".CoreTranslate(),                        
                        "fieldMap_crop_zone".CoreTranslate()
                    };
                    
                    var fieldInfo = string.Empty;
                    ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapFieldDialogOpened(ViewModelBag.CurrentFarm?.CfOrgId, field.Id));
                    
                    // farmName is null when the field has no farm id, and the title then ends with
                    // " - ".
                    var farmName = field.FrmId.HasValue ? FarmMaster.GetFarmOrGrowerName(field.FrmId.Value) : null;
                    fieldInfo = e.cropYear + " - " + field.Name + " - " + farmName;

                    var result = await DisplayActionSheet(fieldInfo, "action_cancel".CoreTranslate(), null, selectableActions);

                    // The result is compared with translated labels. productIdStep records a fixed
                    // English label for analytics and stays "Cancel" when no listed action is
                    // picked.
                    var productIdStep = "Cancel";
                    if (result == "fieldDetailTitle_crop_zone".CoreTranslate())
                    {
                        productIdStep = "Field Details";
                        if (field.FrmId.HasValue)
                        {
                            // Opening field details from the all-farms view makes the field's farm
                            // current by loading a new FarmMasterViewModel. The cached field and
                            // coordinates are reset before the page is pushed.
                            ViewModelBag.FarmMasterId = field.FrmId.Value;
                            ViewModelBag.CurrentFarm = new FarmMasterViewModel();
                            ViewModelBag.CurrentFarm.Get(ViewModelBag.FarmMasterId);
                        }
                        ViewModelBag.CropYear = field.CropYear;
                        ViewModelBag.FieldDetailId = field.Id;
                        ViewModelBag.CurrentField = null;
                        ViewModelBag.Latitude = 0;
                        ViewModelBag.Longitude = 0;
                        this.PushNativePage("FieldDetails", new object[] { e.fieldId, e.cropYear });

                    }
                    else if (result == "getDirections".CoreTranslate())
                    {
                        productIdStep = "Get Directions";
                        // DependencyService returns null when no platform implementation is
                        // registered, and in that case nothing happens.
                        var directions = Xamarin.Forms.DependencyService.Get<IDirectionsService>();
                        if (directions != null)
                        {
                            directions.LaunchDrivingDirections(e.latitude, e.longitude, field.Name);
                        }
                    }
                    else if (result == "fieldMap_crop_zone".CoreTranslate())
                    {
                        productIdStep = "Field Map";
                        if (field.FrmId.HasValue)
                        {
                            ViewModelBag.FarmMasterId = field.FrmId.Value;
                        }
                        ViewModelBag.CropYear = field.CropYear;
                        this.PushNativePage("FieldMap", new object[] { e.fieldId, e.cropYear });
                    }
                    else if (result == "farmDetails".CoreTranslate())
                    {
                        productIdStep = "Farm Details";
                        if (field.FrmId.HasValue)
                        {
                            ViewModelBag.FarmMasterId = field.FrmId.Value;
                        }
                        ViewModelBag.CropYear = field.CropYear;
                        this.PushNativePage("FarmMaster", new object[] { e.fieldId, e.cropYear });
                    }
                    else if (result == "createWorkOrder".CoreTranslate())
                    {
                        productIdStep = "Create Work Order";
                        ViewModelBag.workOrderFieldIds.Clear();
                        ViewModelBag.workOrderFieldIds.Add(e.fieldId);
                        this.PushNativePage("WorkOrder", new object[] { ViewModelBag.workOrderFieldIds[0], e.cropYear });
                    }
                    else
                    {
                        // On cancel or dismissal, the map's field selection is cleared.
                        mapView.SelectedFieldArgs = null;
                    }
                    // Logged for every outcome, including cancel.
                    ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapDialogSelect(ViewModelBag.CurrentFarm?.CfOrgId, field.Id, productIdStep));
                }
                else
                {
                    // In the default map view, a tap goes straight to field details with the same
                    // ViewModelBag setup as the action-sheet branch, except that CurrentFarm is
                    // not replaced.
                    if (field.FrmId.HasValue)
                    {
                        ViewModelBag.FarmMasterId = field.FrmId.Value;
                    }
                    ViewModelBag.CropYear = field.CropYear;
                    ViewModelBag.FieldDetailId = field.Id;
                    ViewModelBag.CurrentField = null;
                    ViewModelBag.Latitude = 0;
                    ViewModelBag.Longitude = 0;
                    this.PushNativePage("FieldDetails", new object[] { e.fieldId, e.cropYear });
                    ServiceLocator.Resolve<IMitevexAnalyticsService>().Track_App_Event(AnalyticsManager.FarmMapFieldClick(ViewModelBag.CurrentFarm?.CfOrgId, this._mapType, field.Id));
                }
            }
            else
            {
                // The tapped ids are boxed into an object array to serve as the page arguments.
                this.PushNativePage("FieldSelection", e.FieldIds.Cast<object>().ToArray());
             
            }
        }
    }
}
