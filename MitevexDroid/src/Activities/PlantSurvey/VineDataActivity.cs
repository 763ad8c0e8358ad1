using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.LocalBroadcastManager.Content;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.MitevexLocationService;
using Mitevex.Droid.Util;
using Newtonsoft.Json;
using Fragment = AndroidX.Fragment.App.Fragment;
using Location = Android.Locations.Location;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    /// <summary>
    /// The plant survey of the current field (ViewModelBag.CurrentField): a map of its plants
    /// (VineDataMapFragment, page 0), the data collection of one plant (a
    /// BasePlantDataCollectionFragment, page 1) and the filter of the map's layer (page 2).
    /// "MapMode" names the PermanentCropMode: none is the survey of the field tile (Cluster),
    /// VineView is the vine verification of the current session (DataVerification) and
    /// CustomApplication the plants of the sessions in "SessionIds" (a JSON array, Scout).
    /// The activity keeps the location fixes, the plants changed on the data pages (handed to
    /// the map when it shows again) and the pick in progress.
    /// </summary>
    [Activity(Label = "@string/vineDataTitle", Theme = "@style/Theme.AppCompat", WindowSoftInputMode = SoftInput.AdjustResize, HardwareAccelerated = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class VineDataActivity : MitevexFragmentActivity
    {
        public const int MapPage = 0;
        public const int DataCollectionPage = 1;
        public const int FilterPage = 2;

        private const string MapFragmentTag = "vineDataMap";
        private const string DataCollectionFragmentTag = "vineDataCollection";

        public int selectedPage = MapPage;

        private PermanentCropMode permanentCropMode;
        private List<long> sessionIds = new List<long>();
        private VineDataMapFragment mapFragment;
        private BasePlantDataCollectionFragment dataCollectionFragment;
        private ObservationTypeViewModel currentObservationType;
        private Dictionary<LayerFilterObject, bool> vineStatusFilter = new Dictionary<LayerFilterObject, bool>();
        private readonly List<long> selectedVineIds = new List<long>();
        private bool isVineDeleted;
        private int cropYear;

        private PermanentCropPickMode permanentCropPickMode = PermanentCropPickMode.None;
        private long pickStartVineId;

        private LinearLayout llyFilter;
        private ListView lvFilter;
        private Button btnFilterDone;

        private LocationManager locationManager;
        private Location currentLocation;
        private LocationChangeBroadcastReceiver locationChangeBroadcastReceiver;
        private bool isBroadcastRegistered;
        private bool startLocationService;
        private bool registerForHighAccuracyPoints;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Init();
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.vine_data_activity);

            permanentCropMode = ReadMode(Intent.GetStringExtra("MapMode"));
            var sessionIdsJson = Intent.GetStringExtra("SessionIds");
            if (!string.IsNullOrEmpty(sessionIdsJson))
            {
                sessionIds = JsonConvert.DeserializeObject<List<long>>(sessionIdsJson) ?? new List<long>();
            }

            llyFilter = FindViewById<LinearLayout>(Resource.Id.vineData_llyFilter);
            lvFilter = FindViewById<ListView>(Resource.Id.vineData_lvFilter);
            btnFilterDone = ActivityHelper.HookUpButton(view, FilterDone_Click, Resource.Id.vineData_btnFilterDone);
            llyFilter.Visibility = ViewStates.Gone;

            locationChangeBroadcastReceiver = new LocationChangeBroadcastReceiver();
            locationChangeBroadcastReceiver.DataReceived += HandleLocationChanged;

            cropYear = permanentCropMode == PermanentCropMode.Pick ? ViewModelBag.CropYear : ViewModelBag.GetDefaultVineYear();
            currentObservationType = GetStartObservationType();
            vineStatusFilter = CreateObservationFilter(currentObservationType);

            mapFragment = new VineDataMapFragment(vineStatusFilter, currentObservationType, permanentCropMode, sessionIds);
            SupportFragmentManager.BeginTransaction()
                .Add(Resource.Id.vineData_flyPages, mapFragment, MapFragmentTag)
                .Commit();
        }

        /// <summary>
        /// The caller's mode name: VineView is the verification of the session's plants and
        /// CustomApplication the plants of the chosen sessions; no name is the field's survey.
        /// </summary>
        private static PermanentCropMode ReadMode(string mapMode)
        {
            if (string.IsNullOrEmpty(mapMode))
            {
                return PermanentCropMode.Cluster;
            }
            if (mapMode == PermanentCropMode.VineView.ToString())
            {
                return PermanentCropMode.DataVerification;
            }
            if (mapMode == PermanentCropMode.CustomApplication.ToString())
            {
                return PermanentCropMode.Scout;
            }
            return (PermanentCropMode)Enum.Parse(typeof(PermanentCropMode), mapMode);
        }

        /// <summary>
        /// The layer the map opens with: in Cluster and ViewOnly the one saved under
        /// "VineDataStatusType" ("Id, Description"), in Pick the pick layer, otherwise the first
        /// map-status type of the field's crop.
        /// </summary>
        private ObservationTypeViewModel GetStartObservationType()
        {
            var observationTypes = ObservationTypeViewModel.GetByCmpIdandCropId(
                ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                ViewModelBag.CurrentField.ActualCropId ?? ViewModelBag.CurrentField.IntendedCropId.GetValueOrDefault(),
                ViewModelBag.CurrentFarm.Id, ViewModelBag.AccountId,
                ViewModelBag.CurrentField.CfFieldId.GetValueOrDefault());

            ObservationTypeViewModel observationType = null;
            if (permanentCropMode == PermanentCropMode.Cluster || permanentCropMode == PermanentCropMode.ViewOnly)
            {
                var preferences = Application.Context.GetSharedPreferences("VineDataStatusType", FileCreationMode.Private);
                var saved = preferences.GetString("VineDataStatusType", null);
                if (!string.IsNullOrEmpty(saved) && int.TryParse(saved.Split(',')[0], out var savedId))
                {
                    observationType = observationTypes.FirstOrDefault(x => x.Id == savedId);
                }
            }
            else if (permanentCropMode == PermanentCropMode.Pick)
            {
                observationType = observationTypes.FirstOrDefault(x => x.Id == (int)ObservationTypeName.Cosecha);
            }

            return observationType
                ?? observationTypes.FirstOrDefault(x => x.IsMapStatus)
                ?? observationTypes.FirstOrDefault()
                ?? new ObservationTypeViewModel { Description = string.Empty };
        }

        /// <summary>
        /// The filter of an observation layer in Cluster and ViewOnly: its options, all shown (the
        /// map draws a plant by its first option shown, and fades it when none is). The pick
        /// layers and the other modes start empty, and the map fills in their own filter.
        /// </summary>
        private Dictionary<LayerFilterObject, bool> CreateObservationFilter(ObservationTypeViewModel observationType)
        {
            var filter = new Dictionary<LayerFilterObject, bool>();
            if ((permanentCropMode == PermanentCropMode.Cluster || permanentCropMode == PermanentCropMode.ViewOnly)
                && observationType.Id != 0 && !observationType.IsClusterCountPickMap)
            {
                foreach (var option in ObservationTypeOptionViewModel.GetByTypeId(observationType.Id))
                {
                    filter.Add(new LayerFilterObject { Id = option.Id, Description = option.Description, Color = option.Color }, true);
                }
            }
            return filter;
        }

        #region Menu

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.menu = menu;
            if (selectedPage == MapPage)
            {
                MenuInflater.Inflate(Resource.Menu.vine_data_map_menu, menu);
                var isEditMode = mapFragment != null && mapFragment.isMapInEditMode;
                menu.FindItem(Resource.Id.menu_save).SetVisible(isEditMode);
                menu.FindItem(Resource.Id.menu_ClusterCountEditing).SetVisible(!isEditMode && permanentCropMode == PermanentCropMode.Cluster);
                menu.FindItem(Resource.Id.menu_changeMap).SetVisible(!isEditMode);
                menu.FindItem(Resource.Id.menu_filter).SetVisible(!isEditMode);
                if (mapFragment != null)
                {
                    mapFragment.menu = menu;
                }
            }
            else if (selectedPage == DataCollectionPage)
            {
                MenuInflater.Inflate(Resource.Menu.vine_data_collection_menu, menu);
            }
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == Android.Resource.Id.Home)
            {
                OnBackPressed();
                return true;
            }
            if (item.ItemId == Resource.Id.menu_ClusterCountEditing)
            {
                // The map switches to edit mode itself; the menu then offers only save.
                var handled = mapFragment.OnOptionsItemSelected(item);
                InvalidateOptionsMenu();
                return handled;
            }
            // The map's other items (change map, filter, save) are handled by the map page.
            if (selectedPage == MapPage && mapFragment != null && mapFragment.OnOptionsItemSelected(item))
            {
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            switch (selectedPage)
            {
                case DataCollectionPage:
                    dataCollectionFragment?.OnBackPressed();
                    return;
                case FilterPage:
                    FilterDone_Click(this, EventArgs.Empty);
                    return;
                default:
                    if (mapFragment != null && mapFragment.isMapInEditMode)
                    {
                        mapFragment.OnBackPressed();
                        InvalidateOptionsMenu();
                        return;
                    }
                    base.OnBackPressed();
                    return;
            }
        }

        #endregion

        #region Pages

        /// <summary>
        /// Back to the map with the layer given: the data page closes and the map gets the filter,
        /// the crop year and the plants changed since it showed last.
        /// </summary>
        public void ShowDataMapScreen(ObservationTypeViewModel observationType)
        {
            var transaction = SupportFragmentManager.BeginTransaction();
            if (dataCollectionFragment != null)
            {
                transaction.Remove(dataCollectionFragment);
                dataCollectionFragment = null;
            }
            transaction.Show(mapFragment);
            transaction.Commit();
            llyFilter.Visibility = ViewStates.Gone;
            selectedPage = MapPage;

            if (observationType != null && observationType.Id != currentObservationType.Id
                && (permanentCropMode == PermanentCropMode.Cluster || permanentCropMode == PermanentCropMode.ViewOnly))
            {
                vineStatusFilter = CreateObservationFilter(observationType);
            }
            currentObservationType = observationType ?? currentObservationType;
            mapFragment.ClearVariable();
            mapFragment.UpdateFragmentValues(vineStatusFilter, cropYear, currentObservationType, new List<long>(selectedVineIds), isVineDeleted);
            isVineDeleted = false;
            InvalidateOptionsMenu();
        }

        /// <summary>
        /// Opens the data of a plant. While a plant is open, a plant found by location replaces it
        /// (the page decides whether it may); a plant tapped on the map opens a new page.
        /// </summary>
        public void ShowDataCollectionScreen(long vineId, string vineColor, bool isManualSelect)
        {
            if (selectedPage == DataCollectionPage && dataCollectionFragment != null)
            {
                dataCollectionFragment.UpdateWithNewVineDetails(vineId, vineColor);
                return;
            }
            if (selectedPage == FilterPage)
            {
                return;
            }

            var isMapInEditMode = mapFragment != null && mapFragment.isMapInEditMode;
            switch (permanentCropMode)
            {
                case PermanentCropMode.DataVerification:
                case PermanentCropMode.Scout:
                    dataCollectionFragment = new VineDataCollectionWorkOrderFragment(vineId, currentObservationType, isManualSelect, permanentCropMode, permanentCropPickMode, vineColor);
                    break;
                case PermanentCropMode.Cluster:
                    dataCollectionFragment = new EditablePlantDataCollectionFragment(vineId, currentObservationType, isManualSelect, permanentCropMode, vineColor, true, isMapInEditMode);
                    break;
                default:
                    dataCollectionFragment = new PlantDataCollectionFragment(vineId, currentObservationType, isManualSelect, permanentCropMode, vineColor, true, isMapInEditMode);
                    break;
            }

            SupportFragmentManager.BeginTransaction()
                .Hide(mapFragment)
                .Add(Resource.Id.vineData_flyPages, dataCollectionFragment, DataCollectionFragmentTag)
                .Commit();
            selectedPage = DataCollectionPage;
            if (!selectedVineIds.Contains(vineId))
            {
                selectedVineIds.Add(vineId);
            }
            InvalidateOptionsMenu();
        }

        /// <summary>
        /// The filter of the map's layer as a list of check boxes; Done hands it to the map.
        /// </summary>
        public void ShowFilterPage(Dictionary<LayerFilterObject, bool> statusFilter)
        {
            vineStatusFilter = new Dictionary<LayerFilterObject, bool>(statusFilter);
            var items = vineStatusFilter.Keys.ToArray();
            var selections = vineStatusFilter.Values.ToArray();
            lvFilter.Adapter = new VineDataFilterAdaptor(this, items, selections, FilterCheckChanged, false, 0, ViewModelBag.CurrentField);

            SupportFragmentManager.BeginTransaction().Hide(mapFragment).Commit();
            llyFilter.Visibility = ViewStates.Visible;
            selectedPage = FilterPage;
            InvalidateOptionsMenu();
        }

        private void FilterCheckChanged(CheckBox checkBox, LayerFilterObject item)
        {
            vineStatusFilter[item] = checkBox.Checked;
        }

        private void FilterDone_Click(object sender, EventArgs e)
        {
            ShowDataMapScreen(currentObservationType);
        }

        /// <summary>
        /// Asks the map to load again (the map already exists when its page is created anew).
        /// </summary>
        public void InitiateRefreshFragment()
        {
            mapFragment?.UpdateFragmentValues(vineStatusFilter, cropYear, currentObservationType, new List<long>(selectedVineIds));
        }

        #endregion

        #region Filters

        /// <summary>
        /// One entry per pick (bin transaction) of the field's plants this crop year, all shown;
        /// the current transaction first.
        /// </summary>
        public Dictionary<LayerFilterObject, bool> CreatePickFilter()
        {
            var filter = new Dictionary<LayerFilterObject, bool>();
            var vines = PermanentCropLightViewModel.GetPickByFldId(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            var picks = vines.Where(x => x.FarmBinTransactionId != 0)
                .GroupBy(x => x.FarmBinTransactionId)
                .Select(x => x.First())
                .OrderByDescending(x => x.FarmBinTransactionId == ViewModelBag.FarmBinTransactionId)
                .ThenBy(x => x.PickName);
            foreach (var pick in picks)
            {
                filter.Add(new LayerFilterObject
                {
                    Id = pick.FarmBinTransactionId,
                    Description = pick.PickName,
                    Color = pick.PickColor
                }, true);
            }
            vineStatusFilter = filter;
            return filter;
        }

        /// <summary>
        /// One entry per verification status of a plant, in the colours the map draws them with.
        /// </summary>
        public Dictionary<LayerFilterObject, bool> CreateVineVerificationFilter()
        {
            var filter = new Dictionary<LayerFilterObject, bool>();
            var statuses = new[]
            {
                new { Status = PermanentCropVineStatus.Planted, Label = Resource.String.VD_Status_Planted },
                new { Status = PermanentCropVineStatus.Missing, Label = Resource.String.VD_Status_Missing },
                new { Status = PermanentCropVineStatus.NA, Label = Resource.String.VD_Status_NA },
                new { Status = PermanentCropVineStatus.DataMissing, Label = Resource.String.VD_Status_DataMissing }
            };
            foreach (var status in statuses)
            {
                filter.Add(new LayerFilterObject
                {
                    Id = (int)status.Status,
                    Description = GetString(status.Label),
                    Color = mapFragment.GetVineWOColor((int)status.Status)
                }, true);
            }
            vineStatusFilter = filter;
            return filter;
        }

        #endregion

        #region Plants

        public void ResetCropYear()
        {
            cropYear = mapFragment != null && mapFragment.cropYear != -1 ? mapFragment.cropYear : ViewModelBag.GetDefaultVineYear();
        }

        /// <summary>
        /// The plant as the map holds it, with its verification status when the map shows a
        /// work order's plants: a plant outside the work order may be added to it.
        /// </summary>
        public PermanentCropLightViewModel GetVineLightById(long vineId)
        {
            var vine = mapFragment?.AllVines.FirstOrDefault(x => x.Id == vineId);
            if (vine == null)
            {
                return null;
            }
            if (permanentCropMode == PermanentCropMode.DataVerification || permanentCropMode == PermanentCropMode.Scout)
            {
                var geoFeature = GetSessionGeoFeature();
                var statuses = geoFeature?.GetPermanentCropDataVerificationStatus() ?? new Dictionary<long, int?>();
                vine.VineStatus = statuses.TryGetValue(vineId, out var status)
                    ? status ?? (int)StatusEnum.Untouched
                    : (int)PermanentCropStatus.VerificationWorkOrder;
            }
            return vine;
        }

        private PermanentCropGeoFeatureViewModel GetSessionGeoFeature()
        {
            var fieldGeoFeatureId = ViewModelBag.CurrentSessionTask?.FieldGeoFeatureId;
            if (!fieldGeoFeatureId.HasValue)
            {
                return null;
            }
            var geoFeature = new PermanentCropGeoFeatureViewModel();
            geoFeature.Get(fieldGeoFeatureId.Value);
            return geoFeature;
        }

        /// <summary>
        /// Stores the verification status of a plant in the session's work order (adding the plant
        /// to it when asked); the map draws it again when it shows.
        /// </summary>
        public void InsertOrUpdateVineStatus(long vineId, int status, bool addToWorkOrder)
        {
            var geoFeature = GetSessionGeoFeature();
            if (geoFeature == null)
            {
                return;
            }
            geoFeature.UpdatePlantVerificationStatus(vineId, status, addToWorkOrder);
            mapFragment.UpdatePermanentCropGeoFeature(geoFeature);
            UpdateSelectedVines(vineId);
        }

        /// <summary>
        /// Records the pick choice for the plant in the current transaction
        /// (ViewModelBag.FarmBinTransactionId). The first plant starts the pick; a split row
        /// picks the plants of the row up to this one. Returns true when the page may close.
        /// </summary>
        public bool UpdateVinesToPick(PermanentCropPickMode pickMode, long vineId, PermanentCropViewModel permanentCrop)
        {
            var vine = GetVineLightById(vineId);
            switch (pickMode)
            {
                case PermanentCropPickMode.Cancel:
                    ClearPickMode();
                    return true;
                case PermanentCropPickMode.SplitRowUndo:
                    ClearPickMode();
                    return true;
                case PermanentCropPickMode.SplitRow:
                {
                    PermanentCropLightViewModel.SplitRows(permanentCrop, mapFragment.AllVines, out var firstPick, out var secondPick);
                    var transactions = firstPick
                        .Where(x => x.FarmBinTransactionId != ViewModelBag.FarmBinTransactionId)
                        .Select(x => x.GetPermanentCropBinTransaction(ViewModelBag.FarmBinTransactionId))
                        .ToList();
                    if (transactions.Count > 0)
                    {
                        PermanentCropBinTransaction.InsertAll(transactions);
                    }
                    foreach (var picked in firstPick)
                    {
                        UpdateSelectedVines(picked.Id);
                    }
                    permanentCropPickMode = PermanentCropPickMode.SplitRow;
                    pickStartVineId = vineId;
                    return true;
                }
                default:
                    if (vine == null)
                    {
                        return false;
                    }
                    if (vine.FarmBinTransactionId != ViewModelBag.FarmBinTransactionId)
                    {
                        PermanentCropBinTransaction.InsertAll(new List<PermanentCropBinTransaction> { vine.GetPermanentCropBinTransaction(ViewModelBag.FarmBinTransactionId) });
                    }
                    if (permanentCropPickMode == PermanentCropPickMode.None)
                    {
                        pickStartVineId = vineId;
                    }
                    permanentCropPickMode = pickMode;
                    UpdateSelectedVines(vineId);
                    return true;
            }
        }

        public void ClearPickMode()
        {
            permanentCropPickMode = PermanentCropPickMode.None;
            pickStartVineId = 0;
        }

        public void UpdateSelectedVines(long vineId)
        {
            lock (selectedVineIds)
            {
                if (!selectedVineIds.Contains(vineId))
                {
                    selectedVineIds.Add(vineId);
                }
            }
        }

        public void ClearSelectedVines()
        {
            lock (selectedVineIds)
            {
                selectedVineIds.Clear();
            }
        }

        /// <summary>
        /// A retired plant leaves the map: the map removes it when it shows again.
        /// </summary>
        public void OnPlantGetRetired(ObservationTypeViewModel observationType, PermanentCropViewModel permanentCrop)
        {
            ClearSelectedVines();
            UpdateSelectedVines(permanentCrop.ID);
            isVineDeleted = true;
            ShowDataMapScreen(observationType);
        }

        #endregion

        #region Location

        /// <summary>
        /// Asks for the location permission; once granted, fixes are followed (through the
        /// location service when asked) and handed to the page shown.
        /// </summary>
        public void RequestLocationPermission(bool startLocationService, bool registerForHighAccuracyPoints)
        {
            this.startLocationService = startLocationService;
            this.registerForHighAccuracyPoints = registerForHighAccuracyPoints;
            RequestLocationPermission();
        }

        public override void AllowPermission(string permissions)
        {
            base.AllowPermission(permissions);
            if (permissions.Equals(Android.Manifest.Permission.AccessFineLocation))
            {
                StartLocationUpdates();
                var location = GetCurrentLocation();
                mapFragment?.AllowLocationPermission(location);
                dataCollectionFragment?.AllowLocationPermission(location);
            }
        }

        public override void DenyPermission(string permissions)
        {
            base.DenyPermission(permissions);
            dataCollectionFragment?.OnDenyLocationPermission(permissions);
        }

        private void StartLocationUpdates()
        {
            if (!isBroadcastRegistered)
            {
                LocalBroadcastManager.GetInstance(this).RegisterReceiver(locationChangeBroadcastReceiver, new IntentFilter("com.brimeto.ag.Location_Change"));
                isBroadcastRegistered = true;
            }
            if (startLocationService)
            {
                ActivityHelper.StartLocationUpdates(this, registerForHighAccuracyPoints);
            }
        }

        private void StopLocationUpdates()
        {
            if (isBroadcastRegistered)
            {
                LocalBroadcastManager.GetInstance(this).UnregisterReceiver(locationChangeBroadcastReceiver);
                isBroadcastRegistered = false;
            }
            ActivityHelper.StopLocationUpdates(this);
        }

        private void HandleLocationChanged(object sender, LocationChangedEventArgs e)
        {
            if (e.Location == null)
            {
                return;
            }
            currentLocation = e.Location;
            if (selectedPage == DataCollectionPage)
            {
                dataCollectionFragment?.HandleLocationChanged(currentLocation);
            }
            else
            {
                mapFragment?.HandleLocationChanged(currentLocation, this);
            }
        }

        /// <summary>
        /// The latest fix received, or the last known one.
        /// </summary>
        public Location GetCurrentLocation()
        {
            return currentLocation ?? GetLastKnownLocation();
        }

        public Location GetLastKnownLocation()
        {
            if (locationManager == null)
            {
                locationManager = (LocationManager)GetSystemService(LocationService);
            }
            return ActivityHelper.GetLastKnownLocation(locationManager);
        }

        #endregion

        protected override void OnResume()
        {
            base.OnResume();
            if (isBroadcastRegistered == false && PermissionHelper.HasPreciseLocationPermission(this))
            {
                StartLocationUpdates();
            }
        }

        protected override void OnPause()
        {
            base.OnPause();
            if (isBroadcastRegistered)
            {
                LocalBroadcastManager.GetInstance(this).UnregisterReceiver(locationChangeBroadcastReceiver);
                isBroadcastRegistered = false;
            }
        }

        protected override void OnDestroy()
        {
            StopLocationUpdates();
            base.OnDestroy();
        }
    }
}
