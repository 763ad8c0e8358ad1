/*
 * Shows the current field's vines as colored point symbols on a Mapbox map, and opens a vine's
 * data screen when the vine is tapped or when the device comes within the configured detection
 * distance of it. Start-up runs InitData on a worker task, then Bind and InitMapFragment on the UI
 * thread. Once the map is ready, DisplayVinesOnMap builds one GeoJSON feature and one pair of
 * marker bitmaps per vine off the UI thread, and OnStyleLoaded adds the images, source, symbol
 * layer and zone fills. Later changes from VineDataActivity arrive through UpdateFragmentValues,
 * which patches AllVines and VineFeatureList on a background thread and then pushes a fresh
 * feature collection to the source on the UI thread. The PermanentCropMode given to the
 * constructor selects the data query, default filter, color rules and whether taps and proximity
 * open anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Locations;
using Android.Runtime;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using static Mitevex.Core.BraverixLogger;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core.ViewModel.ManagementZones;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Com.Mapbox.Android.Core.Location;
using Com.Mapbox.Geojson;
using Com.Mapbox.Geojson.Utils;
using Com.Mapbox.Mapboxsdk.Camera;
using Com.Mapbox.Mapboxsdk.Geometry;
using Com.Mapbox.Mapboxsdk.Location;
using Com.Mapbox.Mapboxsdk.Location.Modes;
using Com.Mapbox.Mapboxsdk.Maps;
using Com.Mapbox.Mapboxsdk.Maps.Widgets;
using Com.Mapbox.Mapboxsdk.Snapshotter;
using Com.Mapbox.Mapboxsdk.Style.Layers;
using Com.Mapbox.Mapboxsdk.Style.Sources;
using AndroidX.Core.Graphics;
using NGeoHash;
using GeoAPI.Geometries;
using static NetTopologySuite.Features.NetTopologySuiteCompatibility;
using Newtonsoft.Json;
using Activity = Android.App.Activity;
using Bitmap = Android.Graphics.Bitmap;
using Color = Android.Graphics.Color;
using Environment = Android.OS.Environment;
using FileNotFoundException = System.IO.FileNotFoundException;
using File = Java.IO.File;
using Math = System.Math;
using Toast = Android.Widget.Toast;
using Uri = Android.Net.Uri;
using String = System.String;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    /// <summary>
    /// The fragment is its own map-ready, style-loaded, camera-transition and cancelable callback,
    /// so GetMapAsync(this), GetStyle(this), SetCameraMode(..., this) and ZoomWhileTracking(...,
    /// this) all lead back into methods of this class.
    /// </summary>
    public class VineDataMapFragment : Fragment, IOnMapReadyCallback, Style.IOnStyleLoaded,
        IOnLocationCameraTransitionListener, MapboxMap.ICancelableCallback
    {
        /// <summary>
        /// Marker sizes in dp, converted to pixels with GetPixelFromDips whenever bitmaps are
        /// drawn. GetVinePointSize returns this size at zoom 20 or more, otherwise the small size.
        /// </summary>
        public static int normalVinePointSize = 16;
        public static int smallVinePointSize = 6;
        private View view;
        private MapboxMap map;
        private MapBoxTouchableMap mapFragment;
        /// <summary>
        /// The vines on the map, replaced wholesale by GetVineData and patched by the update
        /// methods; in pick layers a vine can appear once per FarmBinTransactionId, so lookups by
        /// Id alone find the first match.
        /// </summary>
        public List<PermanentCropLightViewModel> AllVines = new List<PermanentCropLightViewModel>();
        /// <summary>
        /// Maps each filter entry to whether it is enabled. UpdateMapImages matches Key.Id against
        /// a transaction id, a verification status or an option id depending on the layer; when no
        /// entry matches, FirstOrDefault gives false and the marker is drawn faded.
        /// </summary>
        public Dictionary<LayerFilterObject, bool> VineStatusFilter = new Dictionary<LayerFilterObject, bool>();
        private ImageButton ibTrackMode;
        private ImageButton ibMapType;
        private AccountSettingsViewModel appSetting;
        private PermanentCropLightViewModel selectedVine;
        private ObservationTypeViewModel currentObservationType;
        private LatLng currentLocation;
        private LayoutInflater myInflater;

        private String VINE_SOURCE_ID = "VINE_SOURCE_ID";
        private String VINE_LAYER_ID = "VINE_LAYER_ID";
        private bool trackModeEnabled = false;

        private string MarkerColorTag = "markerColor";
        private string VineIdTag = "vineId";
        private string VineDictionaryTag = "vineDictionary";
        private string TransactionIdTag = "transactionId";
        /// <summary>
        /// Mapbox token syntax: the symbol layer's icon image is read from each feature's
        /// markerColor property, so each feature shows the style image registered under its own
        /// marker key.
        /// </summary>
        private string MapMarkerExpression = "{markerColor}";
        /// <summary>
        /// One feature per vine and transaction, keyed by GetDictionaryKey, e.g. vine 42 on
        /// transaction 7 gives "42,7"; its Values become the vine source's feature collection.
        /// </summary>
        private IDictionary<String, Feature> VineFeatureList = new Dictionary<string, Feature>();
        /// <summary>
        /// Both image maps share the same marker keys at the two sizes; adding one map or the other
        /// to the style replaces the images under those names, which is how the marker size changes
        /// without touching the features.
        /// </summary>
        private IDictionary<string, Bitmap> VineImagesMap = new Dictionary<string, Bitmap>();
        private IDictionary<string, Bitmap> SmallVineImagesMap = new Dictionary<string, Bitmap>();
        /// <summary>
        /// Snapshot of the filter's values; UpdateFragmentValues compares it with the incoming
        /// filter to decide whether a full reload is needed.
        /// </summary>
        private List<bool> filterValues;
        private ProgressDialog pdSync;
        /// <summary>
        /// Size whose image set was last pushed to the style; Map_CameraChange swaps images only
        /// when the size computed for the new zoom differs from this.
        /// </summary>
        private int _currentVinePointSize;
        /// <summary>
        /// Set by DisplayVinesOnMap when the field has non-zero coordinates; if there are no vine
        /// bounds and this stays false, OnStyleLoaded turns GPS tracking on instead.
        /// </summary>
        private bool _hasFieldLocation;
        private List<ObservationTypeViewModel> observationTypes;
        /// <summary>
        /// Stays null until LoadVineDataOnMap has at least one vine; OnStyleLoaded fits the camera
        /// to it.
        /// </summary>
        private LatLngBounds VineBounds;
        private ISharedPreferencesEditor vineDataTypePrefEdit;
        private PermanentCropMode permanentCropMode;
        /// <summary>
        /// Map color of the current pick transaction; ReLoadVineDataOnMap paints the selected vines
        /// with it in Pick mode.
        /// </summary>
        private string pickColorCode;
        private TextView txtYieldValue, txtProducingValue, txtAcresValue, txtSubBlockValue, txtBlockValue, txtVineyardValue,
            txtYield, txtProducing, txtAcres, txtSubBlock, txtBlock, txtVineyard;
        private FarmBinTransactionViewModel currentTransaction;
        /// <summary>
        /// long.MaxValue means no vine is detected. FindNearestVine opens a screen only when the
        /// nearest in-range vine differs from this id, so repeated location fixes next to one vine
        /// do not reopen its screen.
        /// </summary>
        private long lastDetectedVineId = long.MaxValue;
        /// <summary>
        /// Transaction id used for vines that have no pick transaction.
        /// </summary>
        private long defaultTransactionId = 0;
        PermanentCropGeoFeatureViewModel permanentCropGeoFeature;
        /// <summary>
        /// Vine id to verification status; a null status is drawn as NA and a missing id as
        /// DataMissing in UpdateMapImages.
        /// </summary>
        private Dictionary<long, int?> vineGeoFeatureDictionary = new Dictionary<long, int?>();
        /// <summary>
        /// Filled by LoadZone on the loader thread and drawn by OnStyleLoaded; remains null when
        /// the session has no zone with polygons.
        /// </summary>
        List<ZonePolygon> ZonePolygons;
        string ZONEPOLYGON_SOURCE_ID = "ZONEPOLYGON_SOURCE_ID";
        string ZONEPOLYGON_LAYER_ID = "ZONEPOLYGON_LAYER_ID";
        /// <summary>
        /// -1 until InitData sets it; UpdateFragmentValues compares the incoming year with it to
        /// detect a change.
        /// </summary>
        public int cropYear = -1;
        /// <summary>
        /// Assigned from outside the fragment; CloseMapEditMode dereferences it to toggle the
        /// edit-mode items.
        /// </summary>
        public IMenu menu;
        /// <summary>
        /// The flag and the timestamp are set and cleared together; GetVineData, UpdateVineOnMap,
        /// OptionSelected and OnBackPressed read mapEditModeTimeStamp.Value while in edit mode.
        /// </summary>
        public bool isMapInEditMode = false;
        public DateTime? mapEditModeTimeStamp = null;
        private List<ObservationTypeOptionViewModel> observationTypeOptions;
        private List<string> layerOptions = new List<string>();
        private List<long> selectedSessionIds = new List<long>();
        /// <summary>
        /// Computed once in the constructor; FillObservationTypeList adds the cluster pick-map
        /// layer only when this is true.
        /// </summary>
        private readonly bool showClusterPickMapOption;
        private string SelectedMapType;
        private string BrimetoMapsKey;
        /// <summary>
        /// Loaded on each press of the map-type button; MapTypeSelected reads the chosen entry from
        /// it by position.
        /// </summary>
        private string[] mapTypes;
        /// <summary>
        /// Kept in fields so that choosing the first map type can remove exactly the layer and
        /// source that the second type added.
        /// </summary>
        private RasterLayer brimetoMapTileLayer;
        private RasterSource brimetoMapSource;

        /// <summary>
        /// Stores the filter, layer type, mode and session ids, and in DataVerification and Scout
        /// modes loads the per-vine verification statuses that UpdateMapImages needs before any
        /// vine is drawn.
        /// </summary>
        public VineDataMapFragment(Dictionary<LayerFilterObject, bool> vineStatusFilter, ObservationTypeViewModel currentObservationType, PermanentCropMode permanentCropMode, List<long> selectedSessionIds)
        {
            // The cluster pick-map option requires permanent-crop module access and a current
            // field whose FoundCropId equals 412; a null CurrentField makes the comparison false.
            this.showClusterPickMapOption = ModuleAccessView.CheckPermanentCropAccess(
                    ViewModelBag.GetCurrentFarm().Id, ViewModelBag.FieldDetailId, ViewModelBag.CropYear,
                    ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault(), ViewModelBag.AccountId)
                && ViewModelBag.CurrentField?.FoundCropId == 412;

            // UpdateFilter also records filterValues, so the first UpdateFragmentValues call has a
            // baseline to compare against.
            UpdateFilter(vineStatusFilter);
            this.currentObservationType = currentObservationType;
            this.permanentCropMode = permanentCropMode;
            this.selectedSessionIds = selectedSessionIds;
            if (this.permanentCropMode == PermanentCropMode.DataVerification)
            {
                // The geo feature is loaded only when the session task carries a
                // FieldGeoFeatureId, but the statuses are read from the view model either way.
                this.permanentCropGeoFeature = new PermanentCropGeoFeatureViewModel();
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    if (ViewModelBag.CurrentSessionTask.FieldGeoFeatureId.HasValue)
                    {
                        this.permanentCropGeoFeature.Get(ViewModelBag.CurrentSessionTask.FieldGeoFeatureId.Value);
                    }
                }
                this.vineGeoFeatureDictionary = this.permanentCropGeoFeature.GetPermanentCropDataVerificationStatus();
            }

            if (this.permanentCropMode == PermanentCropMode.Scout)
            {
                // Scout mode needs ViewModelBag.CurrentSessionTask to be set, because its TaskID
                // is read here without a null check.
                this.vineGeoFeatureDictionary = PermanentCropGeoFeatureViewModel.GetPermanentCropDataVerificationStatusForTask(ViewModelBag.CurrentSessionTask.TaskID, selectedSessionIds);
            }

        }

        /// <summary>
        /// The inflated view is cached, so a fragment re-created on the back stack reuses the same
        /// view and map container. Mapbox is initialized with the access token before the first
        /// inflation, ahead of any map fragment.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            if (view == null)
            {
                Com.Mapbox.Mapboxsdk.Mapbox.GetInstance(Activity, GetString(Resource.String.MapAccessToken));
                view = inflater.Inflate(Resource.Layout.VineData_Map, container, false);
            }

            return view;
        }

        /// <summary>
        /// Loads data and builds the map only once: when a progress dialog is already open nothing
        /// happens, and when the map already exists the activity is asked to refresh the fragment
        /// instead.
        /// </summary>
        public async override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            if (pdSync == null)
            {
                if (map == null)
                {
                    pdSync = ProgressDialog.Show(Activity, null, GetString(Resource.String.g_Updating));
                    pdSync.Window.SetGravity(GravityFlags.Center);
                    pdSync.SetFont();
                    // The dialog is dismissed at once when the activity is showing another page,
                    // but pdSync keeps its reference until OnStyleLoaded clears it; until then
                    // FindNearestVine does not open vine screens.
                    if (((VineDataActivity)Activity).selectedPage != 0)
                    {
                        pdSync.Dismiss();
                    }
                    // InitData queries the database off the UI thread. ContinueWith runs whether
                    // or not it threw, so Bind and InitMapFragment are still attempted after a
                    // logged failure.
                    await Task.Run(() =>
                    {
                        try
                        {
                            InitData();
                        }
                        catch (Exception ex)
                        {
                            DefaultLogger.LogException(ex);
                            pdSync.Dismiss();
                        }
                    }).ContinueWith(task =>
                    {
                        // Bind and InitMapFragment change views and commit fragment transactions,
                        // so they are marshalled back to the UI thread.
                        Activity.RunOnUiThread(() =>
                       {
                           try
                           {
                               Bind();
                               InitMapFragment();

                               // When location services are off, the alert's action opens the
                               // system location settings so the user can turn them on.
                               if (!isLocationEnabled(Activity))
                               {
                                   // notify user
                                   ActivityHelper.ShowAlertDialog(Activity,
                                       (() => {
                                           Intent myIntent = new Intent(Settings.ActionLocationSourceSettings);
                                           StartActivity(myIntent);
                                       }), null, GetString(Resource.String.location_services_disabled),
                                       GetString(Resource.String.ok_button));
                               }
                           }
                           catch (Exception ex)
                           {
                               DefaultLogger.LogException(ex);
                               pdSync.Dismiss();
                           }
                       });
                    });
                }
                else
                {
                    ((VineDataActivity)Activity).InitiateRefreshFragment();
                }
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_changeMap:
                    // Cluster mode lists every observation type; the other modes list only the
                    // types flagged IsMapStatus. The list is kept in layerOptions because
                    // ObservationTypeSelected resolves the tapped row by its position in it.
                    if (permanentCropMode == PermanentCropMode.Cluster)
                    {
                        this.layerOptions = (from x in this.observationTypes select x.Description).ToList();
                    }
                    else
                    {
                        this.layerOptions = (from x in this.observationTypes where x.IsMapStatus select x.Description).ToList();
                    }
                    if (permanentCropMode == PermanentCropMode.Pick)
                    {
                        this.layerOptions.Add(GetString(Resource.String.VD_PickMode_SelectedStatus));
                    }

                    // The pick status entry is preselected when the current type's Id is 0, which
                    // is the pick layer in UpdateMapImages.
                    string selectedLayerValue = this.currentObservationType.Id == 0 ?
                        GetString(Resource.String.VD_PickMode_SelectedStatus) : this.currentObservationType.Description;

                    ActivityHelper.SpawnGenericList(Activity, Context.GetString(Resource.String.selectCropChangePopup),
                        this.layerOptions.ToArray(), this.ObservationTypeSelected, selectedLayerValue, null, false);

                    return true;
                case Resource.Id.menu_filter:
                    ((VineDataActivity)Activity).ShowFilterPage(VineStatusFilter);
                    return true;
                // Enters edit mode: the UTC timestamp marks the start, so GetVineData switches to
                // the recent-status query and the save and back handlers can find responses made
                // since then. This reload runs on the UI thread.
                case Resource.Id.menu_ClusterCountEditing:
                    this.isMapInEditMode = true;
                    this.mapEditModeTimeStamp = DateTime.UtcNow;
                    this.cropYear = ViewModelBag.GetDefaultVineYear();
                    this.ReLoadVineDataOnMap(new List<long>());
                    return true;
                case Resource.Id.menu_save:
                    this.ShowSaveOptionsForVine();
                    return true;
                default: return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Resolves the tapped row by description, so the first type with that text wins when two
        /// share a description.
        /// </summary>
        private void ObservationTypeSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            ObservationTypeViewModel newObservationType = this.observationTypes.FirstOrDefault(x => x.Description == this.layerOptions[e.Position]);

            // Any row carrying the pick status text opens the map with a new, blank
            // ObservationTypeViewModel. In Cluster mode the Cosecha types renamed to this text in
            // FillObservationTypeList also take this branch.
            if (this.layerOptions[e.Position].Equals(this.GetString(Resource.String.VD_PickMode_SelectedStatus)))
            {
                ((VineDataActivity)Activity).ShowDataMapScreen(new ObservationTypeViewModel());
                FAService.GetGASInstance().Track_App_Event(
                    AnalyticsManager.PickChangeLayer(this.GetString(Resource.String.VD_PickMode_SelectedStatus),
                    ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
                return;
            }

            if (this.permanentCropMode == PermanentCropMode.Cluster || this.permanentCropMode == PermanentCropMode.ViewOnly)
            {
                // Stores the chosen layer as "Id, Description" under the VineDataStatusType
                // preferences in Cluster and ViewOnly modes; Commit writes synchronously.
                this.vineDataTypePrefEdit.PutString("VineDataStatusType", $"{newObservationType.Id}, {newObservationType.Description}");
                this.vineDataTypePrefEdit.Commit();
            }

            // Cluster and Pick log their own analytics event and then jump to the shared ViewOnly
            // case; any mode not listed throws.
            switch (this.permanentCropMode)
            {
                case PermanentCropMode.Cluster:
                    FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineChangeLayer(
                        newObservationType.Description, ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
                    goto case PermanentCropMode.ViewOnly;
                case PermanentCropMode.Pick:
                    FAService.GetGASInstance().Track_App_Event(AnalyticsManager.PickChangeLayer(
                        newObservationType.Description, ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
                    goto case PermanentCropMode.ViewOnly;
                case PermanentCropMode.ViewOnly:
                case PermanentCropMode.DataVerification:
                case PermanentCropMode.Scout:
                    ((VineDataActivity)Activity).ShowDataMapScreen(newObservationType);
                    return;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        public override void OnLowMemory()
        {
            base.OnLowMemory();
            mapFragment.OnLowMemory();
        }

        /// <summary>
        /// Empties the vine, feature and bitmap caches and tears down the map view and its
        /// fragment; the map is unusable afterwards, so this belongs at the end of the fragment's
        /// life.
        /// </summary>
        public void ClearMapVariables()
        {
            AllVines.Clear();
            VineFeatureList.Clear();
            VineImagesMap.Clear();
            SmallVineImagesMap.Clear();
            map?.Clear();
            map?.LocationComponent.OnStop();
            // For some reason, the Mapbox ruins the order the ondestroy are called, if calling mapFragment.OnDestroy() after the map has been cleaned up,
            // the map crashes. However, calling the android mapView.OnDestroy() earlier has to also be accessed, so setting the traditional 
            // ordering prior to the mapFragment.OnDestroy call, not setting afterwards. The MapBoxTouchableMap does not do anything with OnDestroy
            (mapFragment.View as MapView).RemoveAllViews();
            (mapFragment.View as MapView).OnDestroy();
            mapFragment.OnDestroy();
            mapFragment.OnDestroyView();
        }

        /// <summary>
        /// From API 19 the LOCATION_MODE setting is read and any value other than Off counts as
        /// enabled; if the read throws, locationMode stays 0 and the result is false. Older
        /// versions treat any non-empty value of the setting as enabled.
        /// </summary>
        public static bool isLocationEnabled(Context context)
        {
            int locationMode = 0;

            if ((int)Build.VERSION.SdkInt >= 19) // KITKAT
            {
                try
                {
                    locationMode = Settings.Secure.GetInt(context.ContentResolver, Settings.Secure.LocationMode);
                }
                catch (Exception)
                {
                    DefaultLogger.Info("Exception in isLocationEnabled() ");
                }
                return locationMode != (int)SecurityLocationMode.Off;
            }
            else
            {
                return !TextUtils.IsEmpty(Settings.Secure.GetString(context.ContentResolver, Settings.Secure.LocationMode));
            }
        }

        #region Setup Methods

        /// <summary>
        /// Runs on a worker task. It looks up views, loads account settings and the observation
        /// types, opens the preferences editor and finally loads the vines. GetVineData comes last
        /// because it depends on the current type, the mode-specific crop year and the activity's
        /// filters.
        /// </summary>
        private void InitData()
        {
            SelectedMapType = GetString(Resource.String.normalMap);
            var ai = Application.Context.PackageManager.GetApplicationInfo(Application.Context.PackageName, PackageInfoFlags.MetaData);
            // Only the brimetomaps_key metadata entry is used; its decrypted value is appended to
            // the satellite tile requests in MapTypeSelected.
            foreach (var key in ai.MetaData.KeySet())
            {
                if (key.Equals("brimetomaps_key"))
                {
                    BrimetoMapsKey = SymmetricEncryption.DecryptString(ai.MetaData.GetString(key));
                }
            }

            ibTrackMode = ActivityHelper.HookUpImageButton(view, Map_MyLocationButtonClick,
                Resource.Id.vineDataMap_btnTrackMode);
            ibMapType = ActivityHelper.HookUpImageButton(view, Map_MapTypePressed,
                Resource.Id.vineDataMap_btnMapType);
            txtYieldValue = view.FindViewById<TextView>(Resource.Id.vineData_txtYieldValue);
            txtProducingValue = view.FindViewById<TextView>(Resource.Id.vineData_txtProducingValue);
            txtAcresValue = view.FindViewById<TextView>(Resource.Id.vineData_txtAcresValue);
            txtSubBlockValue = view.FindViewById<TextView>(Resource.Id.vineData_txtSubBlockValue);
            txtBlockValue = view.FindViewById<TextView>(Resource.Id.vineData_txtBlockValue);
            txtVineyardValue = view.FindViewById<TextView>(Resource.Id.vineData_txtVineyardValue);
            txtYield = view.FindViewById<TextView>(Resource.Id.vineData_txtYield);
            txtProducing = view.FindViewById<TextView>(Resource.Id.vineData_txtProducing);
            txtAcres = view.FindViewById<TextView>(Resource.Id.vineData_txtAcres);
            txtSubBlock = view.FindViewById<TextView>(Resource.Id.vineData_txtSubBlock);
            txtBlock = view.FindViewById<TextView>(Resource.Id.vineData_txtBlock);
            txtVineyard = view.FindViewById<TextView>(Resource.Id.vineData_txtVineyard);
            txtYield.SetTypeFace();
            txtProducing.SetTypeFace();
            txtAcres.SetTypeFace();
            txtSubBlock.SetTypeFace();
            txtBlock.SetTypeFace();
            txtVineyard.SetTypeFace();
            // Account settings are loaded once per fragment; FindNearestVine compares distances
            // with their DistanceDetection value.
            if (appSetting == null)
            {
                appSetting = new AccountSettingsViewModel();
                appSetting.GetAllSettings(ViewModelBag.AccountId);
            }

            this.cropYear = ViewModelBag.GetDefaultVineYear();
            // Pick mode replaces the default vine year with the session crop year and loads the
            // current bin transaction, whose Id and MapColor are used later for ordering features
            // and for painting selected vines.
            if (this.permanentCropMode == PermanentCropMode.Pick)
            {
                this.currentTransaction = new FarmBinTransactionViewModel();
                this.currentTransaction.Get(ViewModelBag.FarmBinTransactionId);
                this.pickColorCode = this.currentTransaction.MapColor;
                this.cropYear = ViewModelBag.CropYear;
            }

            myInflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            FillObservationTypeList();
            // The editor is kept in a field so ObservationTypeSelected can persist the chosen
            // layer.
            var preferences = Application.Context.GetSharedPreferences("VineDataStatusType", FileCreationMode.Private);
            vineDataTypePrefEdit = preferences.Edit();
            GetVineData();
        }

        /// <summary>
        /// Sets the two map button icons from the given characters, hides the footer and, in Pick
        /// mode, relabels the footer fields for transaction data.
        /// </summary>
        private void Bind()
        {
            this.ibMapType.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this.Activity, '\uE720'.ToString()));
            this.ibTrackMode.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(this.Activity, '\uEA20'.ToString()));

            var layout = this.view.FindViewById<LinearLayout>(Resource.Id.vineData_llyMapFooter);
            layout.Visibility = ViewStates.Gone;

            if (this.permanentCropMode == PermanentCropMode.Pick)
            {
                this.txtYield.Text = this.GetString(Resource.String.VD_Title_TransactionCount) + ":";
                this.txtProducing.Text = this.GetString(Resource.String.Vine_Title_CountUncounted) + ":";
                this.txtAcres.Text = this.GetString(Resource.String.Vine_Title_Acres) + ":";
                this.txtSubBlock.Text = this.GetString(Resource.String.Vine_Title_Row) + ":";
                this.txtBlock.Text = this.GetString(Resource.String.Title_Block) + ":";
                this.txtVineyard.Text = this.GetString(Resource.String.Title_Vineyard) + ":";

                // Values are filled only when at least one vine exists, because the block name
                // comes from AllVines[0]; the Yield and SubBlock values are left blank.
                if (AllVines.Count > 0)
                {
                    this.txtYieldValue.Text = "";
                    this.txtProducingValue.Text =
                        this.currentTransaction.PermanentCropTransactionCount.ToString();
                    this.txtAcresValue.Text = ViewModelBag.CurrentField.DisplayArea + ViewModelBag.GetAreaUnit();
                    this.txtSubBlockValue.Text = "";
                    this.txtBlockValue.Text = AllVines[0].GetBlockName();
                    this.txtVineyardValue.Text = ViewModelBag.CurrentField.Name;
                }
            }
        }

        private void InitMapFragment()
        {
            // The map fragment is reused by its "map" tag when it already exists. In that case the
            // draw-completed handler is not attached again, so the map is asked for directly.
            mapFragment = Activity.SupportFragmentManager.FindFragmentByTag("map") as MapBoxTouchableMap;
            if (mapFragment == null)
            {
                FragmentTransaction transaction = Activity.SupportFragmentManager.BeginTransaction();
                mapFragment = new MapBoxTouchableMap();
                // A new fragment asks for its map only after MapDrawCompleted fires, which calls
                // OnCreate and then GetMapAsync.
                mapFragment.MapDrawCompleted += mapFragment_MapDrawCompleted;

                // The "map" tag is how InitMapFragment finds the same fragment again on a later
                // call.
                transaction.Add(Resource.Id.vineDataMap_rlyMap, mapFragment, "map");
                transaction.Commit();
            }
            else
            {
                mapFragment.GetMapAsync(this);
            }
        }

        private void FillObservationTypeList()
        {
            // The crop id is ActualCropId when present, otherwise IntendedCropId with 0 as
            // fallback.
            this.observationTypes = ObservationTypeViewModel.GetByCmpIdandCropId(
                                    ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(),
                                    ViewModelBag.CurrentField.ActualCropId ?? ViewModelBag.CurrentField.IntendedCropId.GetValueOrDefault(),
                                    ViewModelBag.CurrentFarm.Id, ViewModelBag.AccountId,
                                    ViewModelBag.CurrentField.CfFieldId.GetValueOrDefault());

            if (this.permanentCropMode == PermanentCropMode.Cluster)
            {
                // Description change for Clusters
                foreach (ObservationTypeViewModel observationType in this.observationTypes.Where(x => x.Id == (int) ObservationTypeName.Cosecha))
                {
                    observationType.Description = GetString(Resource.String.VD_PickMode_SelectedStatus);
                }

                if (this.showClusterPickMapOption)
                {
                    // The extra pick-map entry reuses the Cosecha Id and gets Order equal to the
                    // current count, which places it after every loaded type.
                    this.observationTypes.Add(
                        new ObservationTypeViewModel
                        {
                            Description = GetString(Resource.String.VD_ClusterCount_PickMap),
                            Id = (int) ObservationTypeName.Cosecha,
                            Order = this.observationTypes.Count
                        });
                }
            }

            if (this.permanentCropMode == PermanentCropMode.ViewOnly)
            {
                foreach (ObservationTypeViewModel observationType in this.observationTypes.Where(x => x.Id == 6)) // Yes/No
                {
                    observationType.UpdateDescription();
                }
            }
        }

        /// <summary>
        /// Handler attached only to a newly created map fragment: it runs the map's OnCreate with
        /// the saved state before asking for the map, and OnMapReady follows.
        /// </summary>
        private void mapFragment_MapDrawCompleted(object sender, MapDrawCompletedEventArgs e)
        {
            mapFragment.OnCreate(e.savedInstanceState);
            mapFragment.GetMapAsync(this);
        }



        /// <summary>
        /// Runs once from OnMapReady. It sets the base style, turns on gestures and the compass,
        /// and hooks camera-idle, tap and touch handlers before starting the vine loading. The
        /// style callback is requested later through GetStyle(this), after the features exist.
        /// </summary>
        private void SetupMapFragment()
        {
            if (mapFragment != null && map != null)
            {
                map.SetStyle("mapbox://styles/mapbox/streets-v11");
                map.UiSettings.RotateGesturesEnabled = true;
                map.UiSettings.ZoomGesturesEnabled = true;
                map.UiSettings.CompassEnabled = true;
                map.CameraIdle += Map_CameraChange;
                map.MapClick += Map_MapClick;
                // Any touch on the map surface ends GPS tracking, so a manual pan is not pulled
                // back to the device location.
                mapFragment.Surface.Touched += Surface_Touched;

                DisplayVinesOnMap();
            }
        }

        /// <summary>
        /// Drops the first vine with this id from AllVines and its feature for that vine's own
        /// transaction, then rebuilds the source on the UI thread. It is called from the background
        /// update thread, so only the map work is marshalled.
        /// </summary>
        private void RemoveVine(long deletedVine)
        {
            var vine = AllVines.FirstOrDefault(x => x.Id == deletedVine);
            if (vine != null)
            {
                //Remove From the Location List
                AllVines.Remove(vine);
                //Remove from the GeoJsonFeatureList
                var dictionaryKey = GetDictionaryKey(vine.Id, vine.FarmBinTransactionId);
                if (VineFeatureList.ContainsKey(dictionaryKey))
                {
                    VineFeatureList.Remove(dictionaryKey);
                }
                //Update the Map
                Activity.RunOnUiThread(() =>
                {
                    GeoJsonSource featureSource = (GeoJsonSource)map.Style.GetSourceAs(VINE_SOURCE_ID);
                    if (featureSource != null)
                    {
                        UpdateGeoJsonForMap(featureSource);
                    }
                });
            }
        }

        #endregion

        #region Map Related Methods

        /// <summary>
        /// trackModeEnabled is cleared as well, so a later InitializeLocationComponent does not
        /// re-enable tracking.
        /// </summary>
        private void Surface_Touched(object sender, MotionEvent e)
        {
            trackModeEnabled = false;
            if (map.LocationComponent.IsLocationComponentActivated)
                map.LocationComponent.SetCameraMode(CameraMode.None, this);
        }

        /// <summary>
        /// Tapping uses the rendered vine layer at the tapped screen point; taps on empty ground do
        /// nothing, and the topmost hit is used when vines overlap.
        /// </summary>
        private void Map_MapClick(object sender, MapboxMap.MapClickEventArgs e)
        {
            // can't click on vine in data verification mode, cause any change would break the whole point of the verification, vine would always be verified
            if (this.permanentCropMode == PermanentCropMode.Scout) return;

            LatLng point = e.P0;
            PointF screenPoint = map.Projection.ToScreenLocation(point);
            IList<Feature> features =
                map.QueryRenderedFeatures(screenPoint, VINE_LAYER_ID);
            if (features.Count > 0)
            {
                Feature feature = features[0];
                // The vineDictionary property holds "vineId,transactionId"; the vine is then
                // looked up by id alone, so in pick layers the first entry for that vine is used.
                var vineDictionaryKey = feature.GetStringProperty(VineDictionaryTag).Split(',');
                var vineId = long.Parse(vineDictionaryKey[(int)VineDictionaryKey.VineId]);
                selectedVine = AllVines.FirstOrDefault(x => x.Id == vineId);
                if (Activity != null)
                {
                    // In Cluster and ViewOnly modes the marker key carries a border flag and a
                    // theme letter after the color int, e.g. "-100500181D"; removing the last two
                    // characters leaves "-10050018" for the data screen.
                    String markerColor = feature.GetStringProperty(MarkerColorTag);
                    String vpColor = markerColor;
                    if (permanentCropMode == PermanentCropMode.Cluster || permanentCropMode == PermanentCropMode.ViewOnly)
                        vpColor = markerColor.Substring(0, markerColor.Length - 2);
                    //show activity
                    ((VineDataActivity)Activity).ResetCropYear();
                    ((VineDataActivity)Activity).ShowDataCollectionScreen(selectedVine.Id, vpColor, true);
                }
            }
        }

        /// <summary>
        /// Turns on tracking. If the location component is not yet active, only the flag is set;
        /// InitializeLocationComponent reads it and starts tracking once the component is
        /// activated.
        /// </summary>
        public void Map_MyLocationButtonClick(object sender, EventArgs e)
        {
            trackModeEnabled = true;

            if (map.LocationComponent.IsLocationComponentActivated)
                map.LocationComponent.SetCameraMode(CameraMode.TrackingGps, this);

            // Cluster and Pick log the same locate-me event before the shared case; every listed
            // mode then asks the activity for location permission, and other modes throw.
            switch (this.permanentCropMode)
            {
                case PermanentCropMode.Cluster:
                    FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineMapLocateMe(this.currentObservationType.Description,
                        ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
                    goto case PermanentCropMode.ViewOnly;
                case PermanentCropMode.Pick:
                    FAService.GetGASInstance().Track_App_Event(AnalyticsManager.VineMapLocateMe(this.currentObservationType.Description,
                        ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault()));
                    goto case PermanentCropMode.ViewOnly;
                case PermanentCropMode.ViewOnly:
                case PermanentCropMode.DataVerification:
                case PermanentCropMode.Scout:
                    ((VineDataActivity)Activity).RequestLocationPermission(true, true);
                    return;
                default: throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// The current SelectedMapType is passed in so the list opens with it marked.
        /// </summary>
        private void Map_MapTypePressed(object sender, EventArgs e)
        {
            mapTypes = this.Resources.GetStringArray(Resource.Array.mapTypes);
            ActivityHelper.SpawnGenericList(Activity,
                Context.GetString(Resource.String.mapTypeChange), mapTypes,
                MapTypeSelected, SelectedMapType, null, false);
        }

        /// <summary>
        /// Choosing the type already shown does nothing. The choice is matched by position, so the
        /// order of the mapTypes array resource decides which entry removes the imagery and which
        /// adds it.
        /// </summary>
        private void MapTypeSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (SelectedMapType != mapTypes[e.Position])
            {
                SelectedMapType = mapTypes[e.Position];

                switch (e.Position)
                {
                    case 0:
                        map.Style.RemoveLayer(brimetoMapTileLayer);
                        map.Style.RemoveSource(brimetoMapSource);
                        break;
                    case 1:
                        // Satellite tiles come from a templated tile URL that carries the
                        // decrypted key; the raster layer goes below the vine layer so vines stay
                        // drawn on top of the imagery.
                        TileSet tileset = new TileSet("2.1.0", new string[] {
                            "http://pcmiler.alk.com/apis/rest/v1.0/Service.svc/maptile?X={x}&Y={y}&Z={z}&dataset=PCM_WW&style=satellite&authtoken=" +
                                BrimetoMapsKey
                        });
                        this.brimetoMapSource = new RasterSource("imagery-source", tileset);
                        map.Style.AddSource(this.brimetoMapSource);
                        brimetoMapTileLayer = new RasterLayer("imagery-layer", "imagery-source");
                        map.Style.AddLayerBelow(brimetoMapTileLayer, VINE_LAYER_ID);
                        break;
                }
            }
        }

        #endregion

        #region Map Load Methods

        /// <summary>
        /// Only the first map delivered is kept; later callbacks are ignored, so handlers are
        /// attached and vines are loaded once.
        /// </summary>
        public void OnMapReady(MapboxMap map)
        {
            if (this.map == null && this.map == null)
            {
                this.map = map;
                SetupMapFragment();
            }
        }

        /// <summary>
        /// Picks the vine query in this order: edit mode (recent status since the edit timestamp),
        /// Pick mode or the cluster pick map (session crop year), Cluster (a past crop year uses
        /// the per-year query), then the remaining modes. When no filter was passed in, Pick and
        /// Scout style modes build their default filter from the activity.
        /// </summary>
        private void GetVineData()
        {
            if (isMapInEditMode)
            {
                this.AllVines = PermanentCropLightViewModel.GetLast14DaysStatusByFldId(ViewModelBag.FieldDetailId, this.currentObservationType.Id, this.mapEditModeTimeStamp.Value);
            }
            else if (this.permanentCropMode == PermanentCropMode.Pick || this.currentObservationType.IsClusterCountPickMap)
            {
                this.AllVines = PermanentCropLightViewModel.GetPickByFldId(ViewModelBag.FieldDetailId, ViewModelBag.CropYear, this.currentObservationType.Id);
            }
            else if (this.permanentCropMode == PermanentCropMode.Cluster)
            {
                // Years before the default vine year load that year's data; the default year and
                // later use the current data.
                if (cropYear < ViewModelBag.GetDefaultVineYear())
                {
                    AllVines = PermanentCropLightViewModel.GetByFldIdAndCropYear(ViewModelBag.FieldDetailId, this.currentObservationType.Id, cropYear);
                }
                else
                {
                    AllVines = PermanentCropLightViewModel.GetByFldId(ViewModelBag.FieldDetailId, this.currentObservationType.Id);
                }
            }
            else if (this.permanentCropMode == PermanentCropMode.ViewOnly 
                     || this.permanentCropMode == PermanentCropMode.DataVerification
                     || this.permanentCropMode == PermanentCropMode.Scout)
            {
                AllVines = PermanentCropLightViewModel.GetByFldId(ViewModelBag.FieldDetailId, this.currentObservationType.Id);
            }

            if (VineStatusFilter.Count == 0)
            {
                //clean up vine status filter
                if (this.permanentCropMode == PermanentCropMode.Pick ||
                    (this.permanentCropMode == PermanentCropMode.Cluster && this.currentObservationType.IsClusterCountPickMap))
                {
                    VineStatusFilter = ((VineDataActivity)Activity).CreatePickFilter();
                }
                else if (this.permanentCropMode == PermanentCropMode.Scout 
                         || this.permanentCropMode == PermanentCropMode.DataVerification)
                {
                    VineStatusFilter = ((VineDataActivity)Activity).CreateVineVerificationFilter();
                }
                // filterValues is refreshed only when a default filter is built here; a filter
                // passed in already got its snapshot in UpdateFilter.
                filterValues = VineStatusFilter.Values.ToList();
            }
        }

        /// <summary>
        /// Runs when the camera goes idle. Only a zoom change matters: the new zoom is stored, and
        /// the image set is swapped when the size threshold is crossed, e.g. zooming from 19.5 to
        /// 20.2 changes the size from 6 to 16 and pushes the normal-size bitmaps under the same
        /// keys.
        /// </summary>
        private void Map_CameraChange(object sender, EventArgs e)
        {
            //Get CameraPosition
            CameraPosition position = map.CameraPosition;

            //Limit Zoom
            if (ViewModelBag.CurrentZoom != position.Zoom)//Zoom Changed
            {
                ViewModelBag.CurrentZoom = (float)position.Zoom;//Save Current Zoom
                var vinePointSize = GetVinePointSize();
                if (_currentVinePointSize != vinePointSize)
                {
                    // The swap waits until the vine layer exists; while it does not,
                    // _currentVinePointSize keeps its old value, so a later idle event still
                    // performs the swap.
                    if (map.Style != null && map.Style.GetLayerAs(VINE_LAYER_ID) != null)
                    {
                        _currentVinePointSize = vinePointSize;
                        if (_currentVinePointSize == normalVinePointSize)
                        {
                            //Update Image
                            map.Style.AddImages(VineImagesMap);
                        }
                        else
                        {
                            map.Style.AddImages(SmallVineImagesMap);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns a color string into an ARGB int with alpha 255 when enabled or 50 when disabled,
        /// e.g. "#66A61E" enabled gives 0xFF66A61E, which is -10050018 as a signed int. An empty or
        /// null string gives SlateGray. ParseColor throws on text it cannot parse.
        /// </summary>
        private Int32 CalculateColor(string original, Boolean isEnabled)
        {
            if (!string.IsNullOrEmpty(original))
            {
                int resultColor = global::Android.Graphics.Color.ParseColor(original).ToArgb();
                if (!isEnabled)
                {
                    resultColor = ColorUtils.SetAlphaComponent(resultColor, 50);
                }
                else
                {
                    resultColor = ColorUtils.SetAlphaComponent(resultColor, 255);
                }
                return resultColor;
            }
            return global::Android.Graphics.Color.SlateGray;
        }

        /// <summary>
        /// Ignores fixes until the map exists. On the UI thread it skips null fixes and fixes equal
        /// to the last stored coordinates, stores the new ones in ViewModelBag and moves the map.
        /// </summary>
        public void HandleLocationChanged(Android.Locations.Location location, Activity activity)
        {
            if (map != null)
            {
                activity.RunOnUiThread(() =>
                {
                    if (location == null)
                        return;

                    if (location.Latitude == ViewModelBag.Latitude && location.Longitude == ViewModelBag.Longitude) return; // if neither the lat or long changed, don't do anything.
                    ViewModelBag.Latitude = location.Latitude;
                    ViewModelBag.Longitude = location.Longitude;
                    MoveMapToCurrentLocation(location, activity);
                });
            }
        }

        /// <summary>
        /// Activates the location puck above the vine layer. The default location engine is off, so
        /// the component only receives positions through ForceLocationUpdate in
        /// MoveMapToCurrentLocation.
        /// </summary>
        public void InitializeLocationComponent(Style p0)
        {
            var locationComponent = this.map.LocationComponent;

            var locationComponentOptions = LocationComponentOptions
                    .InvokeBuilder(Activity)
                    .LayerAbove(VINE_LAYER_ID)
                    .TrackingGesturesManagement(true)
                    .Build();

            var locationComponentActivationOptions = LocationComponentActivationOptions
                    .InvokeBuilder(Activity, p0)
                    .UseDefaultLocationEngine(false)
                    .LocationComponentOptions(locationComponentOptions)
                    .Build();

            locationComponent.ActivateLocationComponent(locationComponentActivationOptions);
            locationComponent.LocationComponentEnabled = true;
            locationComponent.RenderMode = RenderMode.Compass;

            // Applies a tracking request made before activation, such as the locate-me button or
            // OnStyleLoaded when the field has no location.
            if (trackModeEnabled)
                locationComponent.SetCameraMode(CameraMode.TrackingGps, this);

            this.MoveMapToCurrentLocation(((VineDataActivity)this.Activity).GetCurrentLocation());
        }

        /// <summary>
        /// Activates the location component the first time, once a style is loaded; in that case
        /// the activity's current location is used rather than the one passed in. After that each
        /// call only moves the map.
        /// </summary>
        public void AllowLocationPermission(Android.Locations.Location location)
        {
            if (this.map != null)
            {
                if (!this.map.LocationComponent.IsLocationComponentActivated
                    && this.map.Style != null)
                {
                    this.InitializeLocationComponent(this.map.Style);
                }
                else
                {
                    this.MoveMapToCurrentLocation(location);
                }
            }
        }

        /// <summary>
        /// Records the fix, feeds it to the puck and, except in Scout mode, looks for a nearby
        /// vine. The activity argument lets HandleLocationChanged pass the activity it was called
        /// with; otherwise the fragment's own Activity is used.
        /// </summary>
        private void MoveMapToCurrentLocation(Android.Locations.Location location, Activity activity = null)
        {
            if (location == null) return;

            this.currentLocation = new LatLng(location.Latitude, location.Longitude);

            if (this.trackModeEnabled)
            {
                // A fix at exactly 0,0 only shows a toast while tracking; it is still stored and
                // passed on.
                if (currentLocation.Latitude == 0 && currentLocation.Longitude == 0)
                {
                    // This usually happens if the location services are not enabled or an error was thrown
                    Toast.MakeText(this.Activity, this.GetString(Resource.String.noLocationAvailable), ToastLength.Short).Show();
                }
            }


            if (map.LocationComponent.IsLocationComponentActivated)
                map.LocationComponent.ForceLocationUpdate(location);

            // In this mode, we updated only the map, we don't want to open the vine Activity
            if (permanentCropMode == PermanentCropMode.Scout)
                return;

            if (activity != null)
            {
                FindNearestVine(activity);
            }
            else
            {
                FindNearestVine(Activity);
            }
        }

        /// <summary>
        /// Only vines whose GeoHashCode contains the 9-character geohash of the current position
        /// are compared, which with codes of equal length means vines in the same cell; vines in
        /// neighbouring cells are not considered. The closest of them by DistanceTo is selected.
        /// </summary>
        public void FindNearestVine(Activity activity)
        {
            // for purpose of the Map, let's find the nearest vine
            // this is the same in both mode (First activity creation and, after the map is created)
            if (currentLocation != null)
            {
                var currentGeoHashCode = GeoHash.Encode(this.currentLocation.Latitude, this.currentLocation.Longitude, 9);
                var nearestVines = AllVines.Where(x => x.GeoHashCode != null && x.GeoHashCode.Contains(currentGeoHashCode)).Select(x => x).ToList();

                double minDis = double.MaxValue;
                selectedVine = null;
                foreach (var currentVine in nearestVines)
                {
                    var currentDistance = currentLocation.DistanceTo(new LatLng((double)currentVine.Latitude, (double)currentVine.Longitude));
                    if (currentDistance < minDis)
                    {
                        minDis = currentDistance;
                        selectedVine = currentVine;
                    }
                }

                // A vine within DistanceDetection opens its screen once per approach, e.g. with a
                // limit of 2: a vine at 1.4 opens, the same vine at 1.2 is ignored, a fix at 3.0
                // resets the id, and a later fix at 1.0 opens it again. When no vine shares the
                // cell, the last detected id is left unchanged.
                if (selectedVine != null)
                {
                    if (minDis <= (double)appSetting.DistanceDetection)
                    {
                        if (lastDetectedVineId != selectedVine.Id)
                        {
                            lastDetectedVineId = selectedVine.Id;
                            // Screens are not opened while a progress dialog is active, which
                            // covers loading and background updates.
                            if (activity != null && pdSync == null)
                            {
                                // The marker key comes from the feature whose vineId property
                                // matches, with the same two-character suffix removed as on a tap.
                                String markerColor = VineFeatureList.Values.ToList().Find(x => x.GetStringProperty(VineIdTag) == selectedVine.Id.ToString()).GetStringProperty(MarkerColorTag);
                                String vpColor = markerColor;
                                if (permanentCropMode == PermanentCropMode.Cluster || permanentCropMode == PermanentCropMode.ViewOnly)
                                    vpColor = markerColor.Substring(0, markerColor.Length - 2);

                                ((VineDataActivity)activity).ResetCropYear();
                                ((VineDataActivity)activity).ShowDataCollectionScreen(selectedVine.Id, vpColor, false);
                            }
                        }
                    }
                    else
                    {
                        lastDetectedVineId = long.MaxValue;
                    }
                }
            }
        }

        /// <summary>
        /// Adds everything that must wait for the style: the small bitmaps matching the initial
        /// point size, the vine source in sorted order and the symbol layer. Overlap and placement
        /// are ignored so every vine is drawn even when vines are dense.
        /// </summary>
        public void OnStyleLoaded(Style style)
        {
            SymbolLayer vineLayer = new SymbolLayer(VINE_LAYER_ID, VINE_SOURCE_ID).WithProperties(
                PropertyFactory.IconImage(MapMarkerExpression),
                PropertyFactory.IconAllowOverlap(new Java.Lang.Boolean(true)),
                PropertyFactory.IconIgnorePlacement(new Java.Lang.Boolean(true))
            );
            style.AddImages(SmallVineImagesMap);

            var features = SortFeaturesByEnabledTransactions(VineFeatureList.Values.ToList());

            style.AddSource(new GeoJsonSource(VINE_SOURCE_ID, FeatureCollection.FromFeatures(features)));
            style.AddLayer(vineLayer);

            // Each zone polygon gets its own source and fill layer, numbered 0, 1, 2 and so on,
            // and is placed below the vine layer.
            if (ZonePolygons != null)
            {
                var i = 0;
                foreach (var zonePolygon in ZonePolygons)
                {
                    LineString outerRing = LineString.FromLngLats(zonePolygon.OuterPolygonPoints);
                    List<LineString> innerRings = new List<LineString>();
                    foreach (var innerPolygon in zonePolygon.InnerPolygonsPointsList)
                    {
                        LineString innerRing = LineString.FromLngLats(innerPolygon);
                        innerRings.Add(innerRing);
                    }
                    style.AddSource(new GeoJsonSource(this.ZONEPOLYGON_SOURCE_ID + i.ToString(), Feature.FromGeometry(Com.Mapbox.Geojson.Polygon.FromOuterInner(outerRing, innerRings))));
                    FillLayer currentZonePolygonLayer = new FillLayer(this.ZONEPOLYGON_LAYER_ID + i.ToString(), this.ZONEPOLYGON_SOURCE_ID + i.ToString()).WithProperties(
                        PropertyFactory.FillColor((int)zonePolygon.ZoneColor));
                    style.AddLayerBelow(currentZonePolygonLayer, VINE_LAYER_ID);
                    i++;
                }
            }

            if (VineBounds != null)
            {
                try
                {
                    // The camera is fitted to all vines with 40 px padding, replacing the zoom-18
                    // view of the field location set earlier.
                    this.map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(VineBounds, 40));
                }
                catch (Exception ex)
                {
                    DefaultLogger.LogException(ex);
                }
            }
            else
            {
                if (!_hasFieldLocation)
                {
                    trackModeEnabled = true;
                }
            }
            // Clearing pdSync lets UpdateFragmentValues start updates and lets FindNearestVine
            // open vine screens.
            pdSync.Dismiss();
            pdSync = null;
            ((VineDataActivity)Activity).RequestLocationPermission(true, true);
        }

        /// <summary>
        /// Centres on the field location when the field has one, then loads vine features and zones
        /// on one thread while another computes geohashes. Both threads read AllVines at the same
        /// time.
        /// </summary>
        private void DisplayVinesOnMap()
        {
            if (ViewModelBag.CurrentField.Latitude != 0 && ViewModelBag.CurrentField.Longitude != 0)
            {
                _hasFieldLocation = true;
                LatLng fieldLocation =
                     new LatLng(ViewModelBag.CurrentField.Latitude,
                         ViewModelBag.CurrentField.Longitude);
                
                try
                {
                     map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(fieldLocation, 18));
                }
                catch (Exception ex)
                {
                    DefaultLogger.LogException(ex);
                }
                
            }

            // Load the map variables
            Thread retreiveData = new Thread(delegate ()
            {
                try
                {
                    LoadVineDataOnMap();
                    // parameter changing to DataVerification since this not only applies to vineYard vines, but other perennial crop vines
                    if (permanentCropMode == PermanentCropMode.Scout ||
                        permanentCropMode == PermanentCropMode.DataVerification)
                    {
                        this.LoadZone();
                    }

                    // The style is requested after the features and zones are built; the catch
                    // block requests it too, so OnStyleLoaded still runs and dismisses the
                    // progress dialog after a failure.
                    Activity.RunOnUiThread(() =>
                    {
                        map.GetStyle(this);
                    });
                }
                catch (Exception ex)
                {
                    Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
                    Activity.RunOnUiThread(() =>
                    {
                        map.GetStyle(this);
                    });
                }
            });
            retreiveData.Start();
            
            //Update the Hash Code For the Vine
            Thread updateHashCode = new Thread((ThreadStart)delegate
            {
                try
                {
                    this.UpdateVineHashCode();
                }
                catch (Exception ex)
                {
                    Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
                    Activity.RunOnUiThread(() =>
                   {
                       map.GetStyle(this);
                   });
                }

            });

            updateHashCode.Start();
        }

        /// <summary>
        /// Creates a feature and both bitmaps for every vine with coordinates and collects the
        /// bounds. The point size starts small to match the images OnStyleLoaded adds. A repeated
        /// vine and transaction pair makes Add throw, which the caller logs.
        /// </summary>
        private void LoadVineDataOnMap()
        {
            this._currentVinePointSize = smallVinePointSize;

            //Load Map Source
            LatLngBounds.Builder boundsBuilder = new LatLngBounds.Builder();
            int imageSizeInPixels = ActivityHelper.GetPixelFromDips(this.Activity, normalVinePointSize);
            int smallImageSizeInPixels = ActivityHelper.GetPixelFromDips(this.Activity, smallVinePointSize);
            foreach (

                PermanentCropLightViewModel vine in AllVines)
            {
                if (vine.Latitude != null && vine.Longitude != null)
                {
                    var dictionaryKey = this.GetDictionaryKey(vine.Id, vine.FarmBinTransactionId);
                    //Set Color Marker
                    var markerColor = this.UpdateMapImages(vine, imageSizeInPixels, smallImageSizeInPixels);

                    //Create Location
                    Feature vineLocation =
                        Feature.FromGeometry(Com.Mapbox.Geojson.Point.FromLngLat(vine.Longitude.Value, vine.Latitude.Value));
                    //Save Properties in the Location (Marker Color & Index in the Dictionary
                    vineLocation.AddStringProperty(MarkerColorTag, markerColor);
                    vineLocation.AddStringProperty(VineDictionaryTag, dictionaryKey);
                    vineLocation.AddStringProperty(TransactionIdTag, vine.FarmBinTransactionId.ToString());
                    vineLocation.AddStringProperty(VineIdTag, vine.Id.ToString());
                    VineFeatureList.Add(dictionaryKey, vineLocation);
                    boundsBuilder.Include(new LatLng(vine.Latitude.Value, vine.Longitude.Value));
                }
            }
            if (AllVines.Count > 0)
                VineBounds = boundsBuilder.Build();
        }
        #region Update Delete

        /// <summary>
        /// Moves vines from the origin transaction to the destination transaction. Each vine is
        /// re-read; those now on the destination replace their origin entry in AllVines and their
        /// origin feature, and vines on any other transaction are left unchanged. The source and
        /// the image set for the current zoom are then refreshed on the UI thread.
        /// </summary>
        private void UpdateRowPickVineOnMap(List<long> vineIds, int selectedDestinationPickId, int SelectedOriginPickId)
        {
            var vinesToUpdate = PermanentCropLightViewModel.GetPickByVineIds(ViewModelBag.FieldDetailId, this.currentObservationType.Id, vineIds, ViewModelBag.CropYear);

            int imageSizeInPixels = ActivityHelper.GetPixelFromDips(this.Activity, normalVinePointSize);
            int smallImageSizeInPixels = ActivityHelper.GetPixelFromDips(this.Activity, smallVinePointSize);
            foreach (PermanentCropLightViewModel vine in vinesToUpdate)
            {
                if (vine.FarmBinTransactionId == selectedDestinationPickId)
                {
                    var vineId = vine.Id;
                    // Matched on both id and origin transaction, so entries of the same vine on
                    // other transactions stay.
                    PermanentCropLightViewModel activeVine = AllVines.FirstOrDefault(x => x.Id == vineId && x.FarmBinTransactionId == SelectedOriginPickId);

                    // Remove the Vine from the Active Vines part
                    AllVines.Remove(activeVine);

                    vine.GeoHashCode = GeoHash.Encode((double)vine.Latitude, (double)vine.Longitude, 9);
                    AllVines.Add(vine);
                    // Reset Current/Original Vine bitmap
                    var markerColor = this.UpdateMapImages(vine, imageSizeInPixels, smallImageSizeInPixels);

                    // will remove the original pick from the map
                    var originalVineId = this.GetDictionaryKey(vineId, SelectedOriginPickId);
                    if (VineFeatureList.ContainsKey(originalVineId))
                    {
                        VineFeatureList.Remove(originalVineId);
                    }

                    // RE-add the vine with the new density value
                    var vineKeyId = this.GetDictionaryKey(vineId, vine.FarmBinTransactionId);
                    Feature vineLocation = Feature.FromGeometry(Com.Mapbox.Geojson.Point.FromLngLat((double)vine.Longitude, (double)vine.Latitude));
                    vineLocation.AddStringProperty(MarkerColorTag, markerColor);
                    vineLocation.AddStringProperty(VineDictionaryTag, vineKeyId);
                    vineLocation.AddStringProperty(TransactionIdTag, vine.FarmBinTransactionId.ToString());
                    vineLocation.AddStringProperty(VineIdTag, vine.Id.ToString());
                    VineFeatureList.Add(vineKeyId, vineLocation);
                }
            }

            this.Activity.RunOnUiThread(() =>
            {
                GeoJsonSource featureSource = (GeoJsonSource)map.Style.GetSourceAs(VINE_SOURCE_ID);
                if (featureSource != null)
                {
                    this.UpdateGeoJsonForMap(featureSource);
                }
                if (this.GetVinePointSize() == normalVinePointSize)
                {
                    //Update Image
                    map.Style.AddImages(VineImagesMap);
                }
                else
                {
                    map.Style.AddImages(SmallVineImagesMap);
                }
            });
        }

        /// <summary>
        /// Re-reads the given vines and makes each appear once, under its refreshed transaction.
        /// Entries for the same vine on another non-default transaction and on the default
        /// transaction are dropped from AllVines and VineFeatureList, and a feature is rebuilt from
        /// the new data.
        /// </summary>
        private void UpdatePickVineOnMap(List<long> vineIds)
        {

            var vinesToUpdate = PermanentCropLightViewModel.GetPickByVineIds(ViewModelBag.FieldDetailId, this.currentObservationType.Id, vineIds, ViewModelBag.CropYear);

            int imageSizeInPixels = ActivityHelper.GetPixelFromDips(this.Activity, normalVinePointSize);
            int smallImageSizeInPixels = ActivityHelper.GetPixelFromDips(this.Activity, smallVinePointSize);

            foreach (PermanentCropLightViewModel vine in vinesToUpdate)
            {
                var vineId = vine.Id;
                var currentVineKeyId = this.GetDictionaryKey(vineId, vine.FarmBinTransactionId);
                
                if (this.VineFeatureList.ContainsKey(currentVineKeyId))
                {
                    // if the vine was moved, we'll have to consider it as if the vine was new
                    // and we'll also consider the previous place.
                    var oldLocationVine = this.AllVines.FirstOrDefault(x => x.Id == vineId);
                    // The old entry and feature are replaced only when both latitude and longitude
                    // differ; otherwise Pick mode skips the vine because it is already shown under
                    // that key.
                    if (oldLocationVine.Latitude != vine.Latitude && oldLocationVine.Longitude != vine.Longitude)
                    {
                        // removed from the other layer
                        this.AllVines.Remove(oldLocationVine);//Remove Old Location
                        this.VineFeatureList.Remove(currentVineKeyId); // Removes the old vine from this layer, will be loaded with the new colors.
                    }
                    else if (permanentCropMode == PermanentCropMode.Pick) // Continue since the current vine has been updated already and this is processing by a similar method
                    {
                        continue;
                    }
                }

                // The code assumes the FarmBinTransactionId is already 0 since the SaveVineWithActiveTask sets it up already
                PermanentCropLightViewModel activeVine = AllVines.FirstOrDefault(x => x.Id == vineId && x.FarmBinTransactionId != this.defaultTransactionId && x.FarmBinTransactionId != vine.FarmBinTransactionId);
                if (activeVine != null)
                {
                    // Remove the Vine from the Active Vines part
                    this.AllVines.Remove(activeVine);

                    // will remove the original pick from the map
                    var originalVineId = this.GetDictionaryKey(vineId, activeVine.FarmBinTransactionId);
                    if (VineFeatureList.ContainsKey(originalVineId))
                    {
                        VineFeatureList.Remove(originalVineId);
                    }
                }

                // Removes the default only when the it has the same stuff, added in the 17.3 Field Observations, it may cause issues when syncing, 
                // mostly because of the timing when the data is updated.
                PermanentCropLightViewModel defaultVine = AllVines.FirstOrDefault(x => x.Id == vineId && x.FarmBinTransactionId == this.defaultTransactionId);
                if (defaultVine != null)
                {
                    this.AllVines.Remove(defaultVine);
                }

                // The geohash uses the same 9-character precision as FindNearestVine so the
                // refreshed vine can still be detected.
                vine.GeoHashCode = GeoHash.Encode((double)vine.Latitude, (double)vine.Longitude, 9);
                this.AllVines.Add(vine);

                var markerColor = this.UpdateMapImages(vine, imageSizeInPixels, smallImageSizeInPixels);

                var originalVineKeyId = this.GetDictionaryKey(vineId, this.defaultTransactionId);
                if (this.VineFeatureList.ContainsKey(originalVineKeyId))
                {
                    VineFeatureList.Remove(originalVineKeyId);
                }

                // RE-add the vine with the new density value
                Feature vineLocation = Feature.FromGeometry(Com.Mapbox.Geojson.Point.FromLngLat((double)vine.Longitude, (double)vine.Latitude));
                vineLocation.AddStringProperty(MarkerColorTag, markerColor);
                vineLocation.AddStringProperty(VineDictionaryTag, currentVineKeyId);
                vineLocation.AddStringProperty(VineIdTag, vine.Id.ToString());
                vineLocation.AddStringProperty(TransactionIdTag, vine.FarmBinTransactionId.ToString());
                this.VineFeatureList.Add(currentVineKeyId, vineLocation);
            }
            this.Activity.RunOnUiThread(() =>
            {
                GeoJsonSource featureSource = (GeoJsonSource)map.Style.GetSourceAs(VINE_SOURCE_ID);
                if (featureSource != null)
                {
                    this.UpdateGeoJsonForMap(featureSource);
                }
                if (this.GetVinePointSize() == normalVinePointSize)
                {
                    //Update Image
                    map.Style.AddImages(VineImagesMap);
                }
                else
                {
                    map.Style.AddImages(SmallVineImagesMap);
                }
            });

        }

        /// <summary>
        /// Refreshes statuses for the verification modes first so the new colors use current data.
        /// It then re-reads the given vines with the query matching edit mode, the pick map or the
        /// plain layer, and replaces or adds each vine's feature.
        /// </summary>
        private void UpdateVineOnMap(List<long> vineIds)
        {
            // DataVerification & scout
            if (this.permanentCropMode == PermanentCropMode.DataVerification)
            {
                this.vineGeoFeatureDictionary = this.permanentCropGeoFeature.GetPermanentCropDataVerificationStatus();

            }
            if (this.permanentCropMode == PermanentCropMode.Scout)
            {
                this.vineGeoFeatureDictionary = PermanentCropGeoFeatureViewModel.GetPermanentCropDataVerificationStatusForTask(ViewModelBag.CurrentSessionTask.TaskID, selectedSessionIds);
            }

            var vinesToUpdate = new List<PermanentCropLightViewModel>();
            if (isMapInEditMode)
            {
                 vinesToUpdate = PermanentCropLightViewModel.GetByVineIds(ViewModelBag.FieldDetailId, this.currentObservationType.Id, vineIds, mapEditModeTimeStamp);
            }
            else if (this.currentObservationType.IsClusterCountPickMap)
            {
                vinesToUpdate = PermanentCropLightViewModel.GetPickByVineIds(ViewModelBag.FieldDetailId, this.currentObservationType.Id, vineIds, ViewModelBag.CropYear);
            }
            else
            {
                vinesToUpdate = PermanentCropLightViewModel.GetByVineIds(ViewModelBag.FieldDetailId, this.currentObservationType.Id, vineIds);
            }

            int imageSizeInPixels = ActivityHelper.GetPixelFromDips(this.Activity, normalVinePointSize);
            int smallImageSizeInPixels = ActivityHelper.GetPixelFromDips(this.Activity, smallVinePointSize);
            foreach (PermanentCropLightViewModel vine in vinesToUpdate)
            {
                var vineId = vine.Id; 
                var currentVineKeyId = this.GetDictionaryKey(vineId, vine.FarmBinTransactionId);
                var vineIsNew = !this.VineFeatureList.ContainsKey(currentVineKeyId);
                var dictionaryKey = string.Empty;
                var transactionId = string.Empty;
                var vId = string.Empty;
                // An existing feature keeps the key, transaction and id properties it was created
                // with; a new vine takes them from its refreshed data.
                if (!vineIsNew)
                {
                    var vineMarker = this.VineFeatureList[currentVineKeyId];
                    var oldLocationVine = AllVines.FirstOrDefault(x => x.Id == vineId);
                    // The first AllVines entry with this id is removed whatever its transaction,
                    // then the refreshed vine is appended.
                    AllVines.Remove(oldLocationVine);//Remove Old Location

                    dictionaryKey = vineMarker.GetStringProperty(VineDictionaryTag);
                    transactionId = vineMarker.GetStringProperty(TransactionIdTag);
                    vId = vineMarker.GetStringProperty(VineIdTag);
                }
                else
                {
                    dictionaryKey = currentVineKeyId;
                    transactionId = vine.FarmBinTransactionId.ToString();
                    vId = vine.Id.ToString();
                }
               

                //Update the Status for the Given Vine
                selectedVine = vinesToUpdate.FirstOrDefault(x => x.Id == vineId);
                selectedVine.GeoHashCode = GeoHash.Encode((double)selectedVine.Latitude, (double)selectedVine.Longitude, 9);
                AllVines.Add(selectedVine);

                var markerColor = this.UpdateMapImages(selectedVine, imageSizeInPixels, smallImageSizeInPixels);

                //Add Point to the Map - Re-add to original dictionary spot
                Feature vineLocation = Feature.FromGeometry(Com.Mapbox.Geojson.Point.FromLngLat((double)vine.Longitude, (double)vine.Latitude));
                vineLocation.AddStringProperty(MarkerColorTag, markerColor);
                vineLocation.AddStringProperty(VineDictionaryTag, dictionaryKey);
                vineLocation.AddStringProperty(TransactionIdTag, transactionId);
                vineLocation.AddStringProperty(VineIdTag, vId);
                // The indexer both replaces an existing feature and adds a new one, so a vine new
                // to the layer cannot cause a duplicate-key error here.
                this.VineFeatureList[currentVineKeyId] = vineLocation; 
            }
            this.Activity.RunOnUiThread(() =>
            {
                GeoJsonSource featureSource = (GeoJsonSource)map.Style.GetSourceAs(VINE_SOURCE_ID);
                if (featureSource != null)
                {
                    this.UpdateGeoJsonForMap(featureSource);
                }
                if (this.GetVinePointSize() == normalVinePointSize)
                {
                    //Update Image
                    map.Style.AddImages(VineImagesMap);
                }
                else
                {
                    map.Style.AddImages(SmallVineImagesMap);
                }
            });

        }

        /// <summary>
        /// Re-queries all vines and rebuilds their features. Features are only replaced or added
        /// here, never removed; UpdateFragmentValues clears the list first in Cluster and ViewOnly
        /// modes. The source is read before the query, and the map update itself is posted to the
        /// UI thread.
        /// </summary>
        private void ReLoadVineDataOnMap(List<long> selectedVineIds)
        {
           

            GeoJsonSource featureSource = (GeoJsonSource)map.Style.GetSourceAs(VINE_SOURCE_ID);
            this.GetVineData();
            int imageSizeInPixels = ActivityHelper.GetPixelFromDips(this.Activity, normalVinePointSize);
            int smallImageSizeInPixels = ActivityHelper.GetPixelFromDips(this.Activity, smallVinePointSize);
            foreach (PermanentCropLightViewModel vine in AllVines)
            {
                if (vine.Latitude != null && vine.Longitude != null)
                {
                    var dictionaryKey = this.GetDictionaryKey(vine.Id, vine.FarmBinTransactionId);
                    //Set Color Marker
                    var pickColor = selectedVineIds.Contains(vine.Id) && this.permanentCropMode == PermanentCropMode.Pick ? this.pickColorCode : null;
                    var markerColor = this.UpdateMapImages(vine, imageSizeInPixels, smallImageSizeInPixels, pickColor);

                    if (this.VineFeatureList.ContainsKey(dictionaryKey)) // Update
                    {
                        var vineMarker = this.VineFeatureList[dictionaryKey];
                        Feature vineLocation = Feature.FromGeometry(Com.Mapbox.Geojson.Point.FromLngLat(vine.Longitude.Value, vine.Latitude.Value));
                        var currentVineDictionaryKey = vineMarker.GetStringProperty(VineDictionaryTag);
                        var currentTransactionId = vineMarker.GetStringProperty(TransactionIdTag);
                        var VineId = vineMarker.GetStringProperty(VineIdTag);

                        vineLocation.AddStringProperty(MarkerColorTag, markerColor);
                        vineLocation.AddStringProperty(VineDictionaryTag, currentVineDictionaryKey);
                        vineLocation.AddStringProperty(VineIdTag, VineId);
                        vineLocation.AddStringProperty(TransactionIdTag, currentTransactionId);
                        this.VineFeatureList[dictionaryKey] = vineLocation;
                    }
                    else //Add New Vine
                    {
                        //Create Location
                        Feature vineLocation =
                            Feature.FromGeometry(Com.Mapbox.Geojson.Point.FromLngLat(vine.Longitude.Value, vine.Latitude.Value));
                        //Save Properties in the Location (Marker Color & Index in the Dictionary
                        vineLocation.AddStringProperty(MarkerColorTag, markerColor);
                        vineLocation.AddStringProperty(VineDictionaryTag, dictionaryKey);
                        vineLocation.AddStringProperty(TransactionIdTag, vine.FarmBinTransactionId.ToString());
                        vineLocation.AddStringProperty(VineIdTag, vine.Id.ToString());
                        VineFeatureList.Add(dictionaryKey, vineLocation);
                    }
                    // Geohashes are recomputed for every reloaded vine, because GetVineData
                    // returns new objects without them.
                    vine.GeoHashCode = GeoHash.Encode((double)vine.Latitude, (double)vine.Longitude, 9);
                }

            }


            this.Activity.RunOnUiThread(() =>
            {
                this.UpdateGeoJsonForMap(featureSource);

                if (this.GetVinePointSize() == normalVinePointSize)
                {
                    //Update Image
                    map.Style.AddImages(VineImagesMap);
                }
                else
                {
                    map.Style.AddImages(SmallVineImagesMap);
                }
            });
        }

        #endregion

        /// <summary>
        /// Computes a vine's color and marker key, and draws and caches both bitmap sizes the first
        /// time a key appears. Pick layers color by transaction or pick color, the verification
        /// layer by status, and other layers by the vine's first enabled option. If the type Id is
        /// 0 but neither description matches, color stays 0 and the key is "0".
        /// </summary>
        private string UpdateMapImages(PermanentCropLightViewModel vine, int vineSizeInDp, int smallVineSizeInDp, string vinePickColor = null)
        {
            var color = 0;

            if (this.currentObservationType.Id == 0 || this.currentObservationType.IsClusterCountPickMap)
            {
                if (this.currentObservationType.Description == this.GetString(Resource.String.VD_PickMode_SelectedStatus)
                    || this.currentObservationType.IsClusterCountPickMap)
                {
                    // enable is false when no filter entry matches the vine's transaction id.
                    var enable = this.VineStatusFilter.Where(x => x.Key.Id == vine.FarmBinTransactionId)
                                                      .Select(x => x.Value).FirstOrDefault();
                    
                    if (vinePickColor != null)
                    {
                        color = CalculateColor(vinePickColor, enable);
                    }
                    else if (vine.FarmBinTransactionId != 0)
                    {
                        color = CalculateColor(vine.PickColor, enable);
                    }
                    else
                    {
                        color = CalculateColor(vine.PickColor, true);
                    }
                }
                else if (this.currentObservationType.Description == string.Format(this.GetString(Resource.String.GenerateSentFormat),
                             this.GetString(Resource.String.Title_Vine)))
                {
                    // this if, is only for the farms that don't have Data already, and are on this Layer.
                    if (this.vineGeoFeatureDictionary.Keys.ToList().Contains(vine.Id))
                    {
                        vine.VineStatus = this.vineGeoFeatureDictionary[vine.Id] ?? (int)PermanentCropVineStatus.NA;
                    }
                    else
                    {
                        vine.VineStatus = (int)PermanentCropVineStatus.DataMissing;
                    }
                    
                    var vineWOColor = this.GetVineWOColor(vine.VineStatus);
                    var enable = this.VineStatusFilter.Where(x => x.Key.Id == vine.VineStatus)
                                                      .Select(x => x.Value).FirstOrDefault();
                    color = CalculateColor(vineWOColor, enable);
                }
            }
            else
            {
                // Uses the first option of the vine whose id is an enabled filter entry. Otherwise
                // the first option is drawn faded unless its OptionId is 0. A vine with no options
                // makes First throw.
                var options = vine.Options
                    .FirstOrDefault(x => this.VineStatusFilter.Any(vsf => vsf.Value && vsf.Key.Id == x.OptionId));

                var isEnabled = true;

                if (options == null)
                {
                    options = vine.Options.First();
                    isEnabled = options.OptionId == 0; // hidden/disabled by default, makes sense from filter perspective
                }

                color = CalculateColor(options.Color, isEnabled);
            }

            var markerColor = color.ToString();
            var shouldShowBorder = false; // this var is used in addImages but needed to decouple the if clause
            // In Cluster and ViewOnly modes the key also encodes the border: 1 or 0 for shown and
            // N, D or L for the border color, e.g. "-10050018" with a shown "#343841" border
            // becomes "-100500181D". A vine with no BorderColor never shows a border.
            if (this.permanentCropMode == PermanentCropMode.Cluster || this.permanentCropMode == PermanentCropMode.ViewOnly)
            {
                shouldShowBorder = vine.ShouldShowBorder(this.currentObservationType.Id, 
                    this.currentObservationType.IsClusterCountPickMap ? ViewModelBag.CropYear : this.cropYear);

                // this deals with Inactive vines that replicate pruning only which does not have any extra attributes like Shoots per vine, ...
                // if the vine is inactive and has only one observation the border should not be shown.
                if (string.IsNullOrEmpty(vine.BorderColor))
                {
                    shouldShowBorder = false;
                }

                var borderColor = string.IsNullOrEmpty(vine.BorderColor) ? "N"
                    : vine.BorderColor.Equals("#343841") ? "D"
                    : "L"; // Else make it Light Theme, since currently the only values are dark or light (Color.Orange)
                markerColor = color + Convert.ToInt32(shouldShowBorder).ToString() + borderColor;
            }

            // A bitmap that comes back null is not cached, so the next vine with the same key
            // tries again.
            if (!VineImagesMap.ContainsKey(markerColor))
            {
                var vineBitmap = MapboxHelper.MakeVineBitmap(this.Activity, this.myInflater,
                    color, vineSizeInDp, shouldShowBorder, vine.BorderColor, 7);
                //Add to the List of Bitmaps
                if(vineBitmap != null)
                {
                    VineImagesMap.Add(markerColor, vineBitmap);
                }
            }

            if (!SmallVineImagesMap.ContainsKey(markerColor))
            {
                var vineBitmap = MapboxHelper.MakeVineBitmap(this.Activity, this.myInflater,
                    color, smallVineSizeInDp, shouldShowBorder, vine.BorderColor, 3);
                //Add to the List of Bitmaps
                if (vineBitmap != null)
                {
                    SmallVineImagesMap.Add(markerColor, vineBitmap);
                }
            }

            return markerColor;
        }

        #endregion

        internal void ClearVariable()
        {
            this.selectedVine = null;
        }

        /// <summary>
        /// Applies changes made elsewhere in the activity on a background thread behind a progress
        /// dialog. Calls made before the map exists, while the fragment is detached or the activity
        /// is ending, or while another update is running are dropped, not queued.
        /// </summary>
        internal void UpdateFragmentValues(Dictionary<LayerFilterObject, bool> statusFilter,
            int cropYear, ObservationTypeViewModel currentObservationType,
            List<long> selectedVineIds, bool isVineDeleted = false)
        {
                if(map != null
                   && this.IsAdded 
                   && !this.Activity.IsDestroyed 
                   && !this.Activity.IsFinishing)
                {
                    if (pdSync == null)
                    {
                        pdSync = ProgressDialog.Show(Activity, null, GetString(Resource.String.g_Updating));
                        pdSync.Window.SetGravity(GravityFlags.Center);
                        pdSync.SetFont();
                    Thread updateData = new Thread(delegate ()
                    {
                        try
                        {
                            // A full reload happens when the filter values, the layer's id or
                            // description, or the crop year changed; otherwise only the affected
                            // vines are patched, with deletion handled before the mode-specific
                            // updates.
                            var needToRefreshMaps = this.Compare(this.filterValues, statusFilter.Values.ToList()) 
                                || currentObservationType.Id != this.currentObservationType.Id 
                                || currentObservationType.Description != this.currentObservationType.Description
                                || this.cropYear != cropYear;
                            if (needToRefreshMaps)
                            {
                                UpdateFilter(statusFilter);

                                // Cluster and ViewOnly keys encode border state that depends on
                                // the layer and year, so their features and bitmaps are rebuilt
                                // from scratch.
                                if (this.permanentCropMode == PermanentCropMode.Cluster || this.permanentCropMode == PermanentCropMode.ViewOnly)
                                {
                                    VineFeatureList.Clear();
                                    VineImagesMap.Clear();
                                    SmallVineImagesMap.Clear();
                                }
                                this.currentObservationType = currentObservationType;
                                this.cropYear = cropYear;
                                this.ReLoadVineDataOnMap(selectedVineIds);
                            }
                            else if (isVineDeleted)
                            {
                                // Deletion handles only the first id in the list.
                                if (selectedVineIds.Count > 0)
                                {
                                    this.RemoveVine(selectedVineIds[0]);
                                }
                            }
                            else if(permanentCropMode == PermanentCropMode.Pick)
                            {
                                //Update the Vine with the selected Status
                                if (selectedVineIds.Count > 0)
                                {
                                    this.UpdatePickVineOnMap(selectedVineIds);
                                }

                                ((VineDataActivity) this.Activity).ClearPickMode();
                            }
                            else if(permanentCropMode == PermanentCropMode.Cluster
                                || permanentCropMode == PermanentCropMode.ViewOnly
                                || permanentCropMode == PermanentCropMode.DataVerification)
                            {
                                //Update the Vine with the selected Status
                                if (selectedVineIds.Count > 0)
                                {
                                    this.UpdateVineOnMap(selectedVineIds);
                                }
                            }
                                ((VineDataActivity)this.Activity).ClearSelectedVines();

                        }
                        catch (Exception ex)
                        {
                            DefaultLogger.LogException(ex);
                        }
                            

                        // The dialog is dismissed and cleared even after an exception, which
                        // unblocks the next update.
                        Activity.RunOnUiThread(() =>
                         {
                             pdSync.Dismiss();
                             pdSync = null;
                         });
                        
                    });

                    updateData.Start();
                    }
                }
        }

        /// <summary>
        /// Applies a row move between two pick transactions. The filter is always replaced, but no
        /// full reload happens here, so a filter change alone only alters later color lookups.
        /// </summary>
        internal void UpdateFragmentValues(Dictionary<LayerFilterObject, bool> statusFilter,
            int selectedDestinationPickId, int SelectedOriginPickId, List<long> selectedVineIds)
        {
            if (map != null
                && this.IsAdded
                && !this.Activity.IsDestroyed
                && !this.Activity.IsFinishing)
            {
                if (pdSync == null)
                {
                    pdSync = ProgressDialog.Show(Activity, null, GetString(Resource.String.g_Updating));
                    pdSync.Window.SetGravity(GravityFlags.Center);
                    pdSync.SetFont();
                    Thread updateData = new Thread(delegate ()
                    {
                        try
                        {
                            UpdateFilter(statusFilter);

                            //Update the Vine with the selected Status
                            if (selectedVineIds.Count > 0)
                            {
                                this.UpdateRowPickVineOnMap(selectedVineIds, selectedDestinationPickId, SelectedOriginPickId);
                            }

                            ((VineDataActivity)this.Activity).ClearPickMode();
                            ((VineDataActivity)this.Activity).ClearSelectedVines();

                        }
                        catch (Exception ex)
                        {
                            DefaultLogger.LogException(ex);
                        }


                        Activity.RunOnUiThread(() =>
                        {
                            pdSync.Dismiss();
                            pdSync = null;
                        });

                    });

                    updateData.Start();
                }
            }
        }



        #region Filter


        /// <summary>
        /// Keeps the caller's dictionary itself, not a copy, and snapshots its values for change
        /// detection.
        /// </summary>
        internal void UpdateFilter(Dictionary<LayerFilterObject, bool> vineStatusFilter)
        {
            VineStatusFilter = vineStatusFilter;
            filterValues = VineStatusFilter.Values.ToList();
        }

        /// <summary>
        /// Returns true when the lists differ in length or at any position, e.g. [true,false]
        /// against [true,true] gives 1 equal of 2, so true; two empty lists give false. The
        /// dictionaries' values are compared by position, so both must list their entries in the
        /// same order.
        /// </summary>
        private bool Compare(List<bool> list1, List<bool> list2)
        {
            if (list1.Count != list2.Count)
                return true;

            var equals = 0;

            for (int i = 0; i < list1.Count; i++)
            {
                if (list1[i] == list2[i])
                    equals++;
            }

            return equals < list1.Count;
        }

        #endregion

        /// <summary>
        /// Zoom 20 and above uses the normal size; e.g. zoom 19.9 still gives the small size.
        /// </summary>
        private int GetVinePointSize()
        {
            if (ViewModelBag.CurrentZoom >= 20)
            {
                return normalVinePointSize;
            }
            else
            {
                return smallVinePointSize;
            }
        }

        #region Methods of Interface - IOnLocationCameraTransitionListener

        public void OnLocationCameraTransitionCanceled([IntDefAttribute(Type = "Com.Mapbox.Mapboxsdk.Location.Modes.CameraMode",
            Fields = new string[]
            {
                "NONE",
                "NONE_COMPASS",
                "NONE_GPS",
                "TRACKING",
                "TRACKING_COMPASS",
                "TRACKING_GPS",
                "TRACKING_GPS_NORTH"
            })]int camerMode)
        {
        }

        /// <summary>
        /// After switching to a tracking mode, zooms to 13.3 when the current zoom is below 11.3
        /// and otherwise keeps it, over 750 ms, e.g. zoom 10 goes to 13.3 and zoom 18 stays at 18.
        /// Leaving tracking flattens the tilt.
        /// </summary>
        public void OnLocationCameraTransitionFinished([IntDefAttribute(Type = "Com.Mapbox.Mapboxsdk.Location.Modes.CameraMode",
            Fields = new string[]
            {
                "NONE",
                "NONE_COMPASS",
                "NONE_GPS",
                "TRACKING",
                "TRACKING_COMPASS",
                "TRACKING_GPS",
                "TRACKING_GPS_NORTH"
            })]int mode)
        {
            if (mode != CameraMode.None)
            {
                if (13.3f - ViewModelBag.CurrentZoom > 2)
                {
                    this.map.LocationComponent.ZoomWhileTracking(13.3f, 750, this);
                }
                else
                {
                    this.map.LocationComponent.ZoomWhileTracking((double)ViewModelBag.CurrentZoom, 750, this);
                }
            }
            else
            {
                this.map.EaseCamera(CameraUpdateFactory.TiltTo(0));
            }
        }

        #endregion

        #region Method of Interface - ICancellableCallback

        public void OnCancel()
        {

        }

        /// <summary>
        /// Called when ZoomWhileTracking completes, since this fragment is its callback; tilts the
        /// tracking camera to 45 degrees.
        /// </summary>
        public void OnFinish()
        {
            map.LocationComponent.TiltWhileTracking(45.0);
        }
        #endregion



        /// <summary>
        /// Fills geohashes in parallel for vines with coordinates, at the same 9-character
        /// precision FindNearestVine encodes the device position with.
        /// </summary>
        private void UpdateVineHashCode()
        {
            //Update the Hash Code For the Vine
            Parallel.ForEach(AllVines, vine =>
            {
                if (vine.Latitude != null && vine.Longitude != null)
                {
                    vine.GeoHashCode = GeoHash.Encode((double)vine.Latitude, (double)vine.Longitude, 9);
                }
            });
        }

        /// <summary>
        /// E.g. vine 42 on transaction 7 gives "42,7"; Map_MapClick splits this text on the comma.
        /// </summary>
        private string GetDictionaryKey(long vineId, long farmBinTransactionId)
        {
            return vineId + "," + farmBinTransactionId;
        }

        /// <summary>
        /// Replaces the whole feature collection of the source, so VineFeatureList must already
        /// hold every vine to be drawn; callers invoke it on the UI thread.
        /// </summary>
        private void UpdateGeoJsonForMap(GeoJsonSource featureSource)
        {
            var features = this.SortFeaturesByEnabledTransactions(VineFeatureList.Values.ToList());
            featureSource.SetGeoJson(FeatureCollection.FromFeatures(features));
        }

        /// <summary>
        /// For the layer whose type Id is non-zero and whose description is the pick status text,
        /// orders features as the current transaction first, then the other enabled transactions,
        /// then the rest. For example, with 3 and 5 enabled, 5 current and groups 3, 5 and 8, the
        /// order is 5, 3, 8. Other layers keep the list as given.
        /// </summary>
        private List<Feature> SortFeaturesByEnabledTransactions(List<Feature> Featureslist)
        {
            // happens inside 'if' because the sorting is only done for the pickMap for now
            if (this.currentObservationType.Id != 0 && this.currentObservationType.Description == this.GetString(Resource.String.VD_PickMode_SelectedStatus))
            {
                List<LayerFilterObject> enabledTransactions = this.VineStatusFilter.Where(x => x.Value).ToDictionary(x => x.Key, x => x.Value).Keys.ToList();
                List<int> transactionIds = enabledTransactions.Select(x => x.Id).ToList();

                // Also group all the features by transactionIds, in order to order within the group
                Dictionary<int, List<Feature>> GroupedFeatures = Featureslist.GroupBy(x => x.GetStringProperty(TransactionIdTag)).ToDictionary(x => Int32.Parse(x.Key), x => x.ToList());

                // Now Order the transactionIds with the featuresList, but keep in mind they need to be grouped
                Dictionary<int, List<Feature>> transactionGroupedFeatures = GroupedFeatures.Where(x => transactionIds.Contains(x.Key)).ToDictionary(x => x.Key, x => x.Value);
                List<Feature> selectedTransactionFeatures = null;
                if (transactionGroupedFeatures.Keys.Contains(this.currentTransaction.Id))
                {
                    // We want to pull this transaction and add it at the start
                    selectedTransactionFeatures = transactionGroupedFeatures[this.currentTransaction.Id];
                    transactionGroupedFeatures.Remove(this.currentTransaction.Id);
                }

                Dictionary<int, List<Feature>> NotIncludedTransactionsFeatures = GroupedFeatures.Where(x => !transactionIds.Contains(x.Key)).ToDictionary(x => x.Key, x => x.Value);
                List<Feature> sortedTransactions = transactionGroupedFeatures.Values.ToList().SelectMany(x => x).ToList();
                List<Feature> disabledTransactions = NotIncludedTransactionsFeatures.Values.ToList().SelectMany(x => x).ToList();

                List<Feature> finalFeatureList = new List<Feature>();
                if (selectedTransactionFeatures != null)
                {
                    finalFeatureList.AddRange(selectedTransactionFeatures);
                }
                finalFeatureList.AddRange(sortedTransactions);
                finalFeatureList.AddRange(disabledTransactions);

                return finalFeatureList;
            }

            return Featureslist;
        }

        public string GetVineWOColor(int status)
        {
            /*
             * 
             Planted: Green
            Missing: Red
            NA: Black
            (-1) Unknown: Grey
            */
            switch (status)
            {
                case (int)PermanentCropVineStatus.Planted:
                    return "#66A61E";
                case (int)PermanentCropVineStatus.Missing:
                    return "#EC222E";
                case (int)PermanentCropVineStatus.NA:
                    return "#343841";
                case (int)PermanentCropVineStatus.DataMissing:
                // Any status not listed falls back to the DataMissing color.
                default:
                    return "#A3A6A9";
            }
        }

        /// <summary>
        /// Runs on the loader thread before the style is requested. When the session task has a
        /// field zone with polygons, it turns every polygon of every multipolygon feature into a
        /// ZonePolygon with outer and inner rings and a fill color. A null FieldZoneId passes the
        /// check and is queried as zone 0.
        /// </summary>
        private void LoadZone()
        {
            if (ViewModelBag.CurrentSessionTask != null
                && ViewModelBag.CurrentSessionTask.FieldZoneId != 0) // check if the session has a field zone associate
            {
                FieldManagementZoneViewModel currentFieldZone =
                    FieldManagementZoneViewModel.GetFeaturesByFieldId(
                        ViewModelBag.CurrentSessionTask.FldId,
                        ViewModelBag.CropYear,
                        ViewModelBag.CurrentSessionTask.FieldZoneId.GetValueOrDefault());

                if (currentFieldZone != null && currentFieldZone.AnyPolygons)
                {
                    this.ZonePolygons = new List<ZonePolygon>(currentFieldZone.ZonePolygonList.Features.Count);
                    foreach (var feature in currentFieldZone.ZonePolygonList.Features)
                    {
                        // Each zone feature's geometry is expected to be a MultiPolygon; its
                        // polygons become separate ZonePolygon entries.
                        var multiPolygon = feature.Geometry as NetTopologySuite.Geometries.MultiPolygon;
                        foreach (var polygon in multiPolygon.Geometries.Cast<IPolygon>())
                        {
                            var zonePolygon = new ZonePolygon();
                            var fillColor = global::Android.Graphics.Color.ParseColor(feature.Attributes.ZoneFill());
                            // The fill alpha is set to 88 of 255, so the vines beneath show
                            // through the zone color.
                            fillColor.A = 88;
                            zonePolygon.ZoneColor = fillColor;
                            zonePolygon.OuterPolygonPoints =
                                polygon.ExteriorRing.Coordinates.Select(x => Com.Mapbox.Geojson.Point.FromLngLat(x.X, x.Y)).ToList();
                            zonePolygon.InnerPolygonsPointsList = new List<List<Com.Mapbox.Geojson.Point>>();

                            foreach (var innerPolygon in polygon.InteriorRings)
                            {
                                if (innerPolygon != null && innerPolygon.Coordinates.Any())
                                {
                                    var innerPolygonPointsList =
                                        innerPolygon.Coordinates.Select(x => Com.Mapbox.Geojson.Point.FromLngLat(x.X, x.Y)).ToList();
                                    zonePolygon.InnerPolygonsPointsList.Add(innerPolygonPointsList);
                                }
                            }
                            ZonePolygons.Add(zonePolygon);
                        }
                    }
                }
            }
        }

        public void UpdatePermanentCropGeoFeature(PermanentCropGeoFeatureViewModel permanentCropGeoFeature)
        {
            this.permanentCropGeoFeature = permanentCropGeoFeature;
        }

        /// <summary>
        /// The first entry, when some vines have no color, opens a sheet to pick an option to apply
        /// to them; with none it ends edit mode straight away. The second entry ends edit mode
        /// directly.
        /// </summary>
        private void SaveOptionSelectedEditMode(object sender, AdapterView.ItemClickEventArgs e)
        {
            switch (e.Position)
            {
                case 0:
                    var vinesNotMarkedCount = this.AllVines.Where(x => x.Color == null).ToList().Count;
                    if (vinesNotMarkedCount > 0)
                    {
                        var typeId = this.currentObservationType.Id;
                        this.observationTypeOptions = ObservationTypeOptionViewModel.GetByTypeId(typeId);
                        var bottomSheet = new DialogFragmentVinesUpdateStatus(this.observationTypeOptions.Select(x => x.Description).ToArray(), OptionSelected, DialogDismissed);
                        bottomSheet.Show(Activity.FragmentManager, "dialog");
                    }
                    else
                    {
                        Toast.MakeText(Activity, "No Vines to be updated", ToastLength.Short).Show();
                        CloseMapEditMode();
                    }
                    break;
                case 1:
                    CloseMapEditMode();
                    break;
            }
        }
        
        /// <summary>
        /// Closing the option sheet reopens the save choices, so the user stays in edit mode until
        /// choosing an end option.
        /// </summary>
        private void DialogDismissed()
        {
            this.ShowSaveOptionsForVine();
        }

        /// <summary>
        /// Builds the confirmation text from all vines, the chosen option and the responses changed
        /// since edit mode began. On OK, vines grouped under OptionId 0 receive the chosen option
        /// and edit mode closes; Cancel reopens the save choices.
        /// </summary>
        private void OptionSelected(string selectedValue, int selectedPosition)
        {
            var selectedOption = this.observationTypeOptions[selectedPosition];
            var MarkedStatusVines = this.AllVines.GroupBy(x => x.OptionId).ToDictionary(x => x.Key, x => x.ToList());
            var responsesIdAddedInSessionByUser = ObservationResponse.GetReponsesUpdatedAfterTime(this.mapEditModeTimeStamp.Value, ViewModelBag.FieldDetailId, this.currentObservationType.Id).ToList().Select(x => x.obr_pcr_id).ToList();
            var message = PermanentCropLightViewModel.GetDialogMessage(this.AllVines, selectedOption, responsesIdAddedInSessionByUser);

            var dialog = new Android.App.AlertDialog.Builder(Activity);
            dialog.SetMessage(message);
            dialog.SetPositiveButton(GetString(Resource.String.g_Ok), (a, b) =>
            {
                if (MarkedStatusVines.ContainsKey(0))
                {
                    ObservationResponseViewModel.UpdateUntouchedVines(MarkedStatusVines[0], this.currentObservationType.Id, selectedOption.Id);
                }
                CloseMapEditMode();
            });
            dialog.SetNegativeButton(GetString(Resource.String.g_cancel), (a, b) =>
            {
                this.ShowSaveOptionsForVine();
            });
            dialog.Show().SetFont();
        }

        /// <summary>
        /// Rows are listed in this order because SaveOptionSelectedEditMode acts on row positions 0
        /// and 1.
        /// </summary>
        private void ShowSaveOptionsForVine()
        {
            var options = new List<string>();
            options.Add(ActivityHelper.GetPermanentCropString(Resource.String.VineEdit_discardChanges, Activity, true));
            options.Add(ActivityHelper.GetPermanentCropString(Resource.String.VineEdit_endEditMode, Activity, true));
            ActivityHelper.SpawnGenericList(Activity, Context.GetString(Resource.String.VineEdit_selectSaveOptionTitle), options.ToArray(), this.SaveOptionSelectedEditMode);
        }

        /// <summary>
        /// The flag and timestamp are cleared before the reload, so GetVineData goes back to the
        /// normal query. menu must have been assigned, since each item is looked up on it.
        /// </summary>
        private void CloseMapEditMode()
        {
            isMapInEditMode = false;
            mapEditModeTimeStamp = null;
            this.menu.FindItem(Resource.Id.menu_save).SetVisible(false);
            this.menu.FindItem(Resource.Id.menu_ClusterCountEditing).SetVisible(true);
            this.menu.FindItem(Resource.Id.menu_changeMap).SetVisible(true);
            this.menu.FindItem(Resource.Id.menu_filter).SetVisible(true);
            ReLoadVineDataOnMap(new List<long>());
        }

        /// <summary>
        /// Needs mapEditModeTimeStamp to be set, because its Value is read. When responses were
        /// added or expired since edit mode began, the dialog offers to stay, to open the save
        /// choices, or to discard those responses and leave edit mode; with no changes, edit mode
        /// closes at once.
        /// </summary>
        public void OnBackPressed()
        {
            var addedResponses =
                ObservationResponseViewModel.GetReponsesAddedAfterTime(
                    this.mapEditModeTimeStamp.Value, ViewModelBag.FieldDetailId, this.currentObservationType.Id);
            
            var retiredResponsesInTheSession = ObservationResponse.GetReponsesExpiredAfterTime(this.mapEditModeTimeStamp.Value, ViewModelBag.FieldDetailId, this.currentObservationType.Id).ToList();
                   
            if(addedResponses.Count > 0 || retiredResponsesInTheSession.Count > 0)
            {
                var dialog = new Android.App.AlertDialog.Builder(Activity);
                dialog.SetMessage(GetString(Resource.String.VineEdit_backButtonWarning));
                dialog.SetPositiveButton(GetString(Resource.String.g_cancel), (a, b) =>
                {
                });
                dialog.SetNegativeButton(GetString(Resource.String.g_saveunsent), (a, b) =>
                {
                    this.ShowSaveOptionsForVine();
                });
                dialog.SetNeutralButton(GetString(Resource.String.g_discard), (a, b) =>
                {
                    ObservationResponseViewModel.DiscardResponesInEditMode(this.mapEditModeTimeStamp.Value, this.currentObservationType.Id, retiredResponsesInTheSession);
                    this.CloseMapEditMode();
                });
                dialog.Show().SetFont();
            }
            else
            {
                this.CloseMapEditMode();
            }
        }
    }
}
