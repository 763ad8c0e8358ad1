/*
 * Shows the current field on a Google Map and draws one raster layer over it at a time, either a
 * satellite imagery order or a task coverage layer. OnCreateView inflates the layout, Init loads
 * the field and session state, and Bind wires the views and draws the action icons; Init must run
 * first because Bind and the overlay code use what it loads. Location fixes arrive through a
 * broadcast receiver and are handed to the UI thread. Choosing a layer removes the current tile
 * overlay, reads a token through SavedToken, reloads the legend and adds a new tile overlay. The
 * shared isMapCentered flag makes the camera jump happen only for the first layer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Android.App;
using Activity = Android.App.Activity;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Braverix.CoreUi;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Activities.Layers;
using Mitevex.Droid.MitevexLocationService;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Layers;
using Mitevex.Droid.Util;
using Mitevex.Sync;
using Mitevex.Core.TileServer;
using Android.Gms.Maps.Utils.Clustering;
using Mitevex.Core.ViewModel;
using Xamarin.Forms.Maps.Android;
using static System.Convert;
using Object = Java.Lang.Object;
using Point = GeoJSON.Net.Geometry.Point;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "Test2", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.StateHidden, HardwareAccelerated = true)]
    public partial class ScoutMapFragment : MitevexMapFragment, GoogleMap.IOnMarkerClickListener, ClusterManager.IOnClusterClickListener, ClusterManager.IOnClusterItemClickListener, IOnMapReadyCallback
    {
        /// <summary>
        /// Reading this property has a side effect: it asks cloudSync to refresh the token for the
        /// current account and farm before returning the saved token. It depends on cloudSync,
        /// which is only created at the end of Init, so it must not be read before OnCreateView has
        /// run.
        /// </summary>
        public string SavedToken
        {
            get
            {
                // The refresh runs on every read, so each overlay setup pays for a refresh call
                // before its tiles are requested.
                cloudSync.RefreshADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);
                return TileServerHelper.GetSavedToken(ViewModelBag.FarmMasterId);
            }
        }
        private const float CAMERA_MOVE_THRESHOLD = 0.001f;
        private const int ZONE_EDIT_DETAILS_OPTION = 0;
        private const int ZONE_EDIT_MAP_OPTION = 1;
        private FieldDetailViewModel fieldDetail;
        private FieldBenchmarkLocationViewModel selectedBenchmark, closestBenchmark;
        private FieldBenchmarkIcon[] icons;
        private float[] distanceResults;
        private ProgressBar pbOverlayLoadProgress;
        private MarkerManager markerManager;
        private PolygonGroup PolygonGroup;
        public static TouchableMap fieldReportMapFragment;
        public ClusterManager clusterManager;
        Dictionary<string, GroundOverlay> MapFieldNameList = new Dictionary<string, GroundOverlay>();
        /// <summary>
        /// Holds the single tile overlay on the map. Both setup methods remove it before adding a
        /// new one, so imagery and coverage never stack.
        /// </summary>
        private TileOverlay mTileOverlay;
        private Marker selectedMarker;
        private Dictionary<int, Marker> Markers;
        private string SelectedMapType;
        private string[] mapTypes;
        private string colorString;
        private bool Initialized;
        private bool isBroadcastRegistered = false;
        private bool withFieldReport;
        private InputMethodManager imm;
        private FieldReportViewModel fieldReport;
        View view;
        public static View fieldReportView;
        public ImageView ivPointer,ivHeading;
        public ImageView ivActionPath, ivActionPathSelected, ivActionAdd, ivActionSave, ivActionCancel, ivActionBoundary, ivActionMapType;
        private ImageButton ibRemove, ibTrackMode;
        private LinearLayout llOptions, llAddPoint, llPolygonEdit, llDistanceLayout;
        public static IMenuItem itemSelected;
        public LatLng coords;
        private EditText etName, etDescription, etLongitude, etLatitude;
        private Spinner spIcon;
        private TextView txtDistance, txtGpsAccuracy;
        private AuthorizationManager authorizationManager;
        private IMenu menu;
        public LatLngBounds bounds, polyLineBounds;
        private double latitude, longitude;
        private PolylineOptions polylineOptions;
        private int pathId;
        private Marker selectedPolyLineMarker;
        private int selectedOverlayIndex;
        private bool showZoneLabel;
        private bool newPathEntered;
        private bool appendNewPath;
        private string pathName;
        private string typeName;
        private string pathColor;
        private int polygonIndex;
        private List<FieldReportPathViewModel> allFieldPaths;
        private List<FieldReportPathViewModel> allFieldReportPaths;
        /// <summary>
        /// coverageLayerOptions is filled by SetUpTaskCoverageTileOverlay with the sensor names of
        /// the selected task, and ShowLayerOptions lists those names.
        /// </summary>
        private string[] imageryLowResolutionLayerOptions, imageryHighResolutionLayerOptions, coverageLayerOptions;
        private TextView tvLayerName, tvLayerDate, tvLegendName;
        private ImageView ivRemoveLayerName, ivLayerOptions, ivLegend;
        private RelativeLayout rlLayerNameDisplay;
        private LinearLayout llDistance;
        private RelativeLayout rlLayerInfo;
        private string selectedImageryId, selectedCoverageId;
        /// <summary>
        /// A coverage option of -1 means "not chosen yet". SetUpTaskCoverageTileOverlay then
        /// replaces it with the task's default sensor index, and RemoveLayerName resets it to -1.
        /// </summary>
        private int selectedImageryLayerOption, selectedCoverageLayerOption;
        private int OutlineBoundaryIndex;
        /// <summary>
        /// Set after the first camera move made for an overlay, by CheckForFieldOrCoverage or
        /// SetUpImageryTileOverlay. Later layer changes then leave the user's view where it is.
        /// </summary>
        private bool isMapCentered;
        private View imageryInfoView;
        private ImageryControl imageryControl;
        /// <summary>
        /// Remembers the sub-type of the last drawn imagery order, so that UpdateImagery can keep
        /// the same sub-type when the user moves to another imagery group.
        /// </summary>
        private string SelectedImagerySubType;
        private double PhotoDefaultLat, PhotoDefaultLon;
        /// <summary>
        /// Built in Init from the session latitude and longitude. SavedToken uses it to refresh the
        /// tile server token.
        /// </summary>
        private CloudSynchronizer cloudSync;
        private LocationChangeBroadcastReceiver locationChangeBroadCastReciever;
        private int selectedManagementZoneId;
        private Marker _invisibleMarker;

        /// <summary>
        /// The order matters. The layout is inflated first because Init and Bind look views up
        /// through the view field, and Init runs before Bind because Bind uses state that Init
        /// loads.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            view = inflater.Inflate(Resource.Layout.field_report_map_fragments, container, false);
            Init();
			MapsInitializer.Initialize(Activity);
			Bind();
            // Only the receiver and its handler are set up here. Location fixes reach
            // HandleLocationChanged through the DataReceived event.
            locationChangeBroadCastReciever = new LocationChangeBroadcastReceiver();
            locationChangeBroadCastReciever.DataReceived += HandleLocationChanged;

            return view;
        }

        /// <summary>
        /// The location is copied out of the event arguments before posting, and
        /// NewLocationReceived runs on the UI thread because it updates map and view state.
        /// </summary>
        public override void HandleLocationChanged(object sender, Android.Locations.LocationChangedEventArgs e)
        {
            var location = e.Location;
            Activity.RunOnUiThread(() =>
            {
                NewLocationReceived(location);
            });
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        /// <summary>
        /// Refresh runs on every resume, not only the first one.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            Refresh();

            // The flag is cleared before the request is made, so a pending permission prompt is
            // shown only once even if the fragment resumes again.
            if (requestLocationPermission)
            {
                requestLocationPermission = false;
                RequestLocationPermission(true);
            }
        }

        /// <summary>
        /// Location updates stop here only when the whole app has left the foreground. Moving to
        /// another screen of the app keeps them running, and OnDestroy stops them unconditionally.
        /// </summary>
        public override void OnStop()
        {
            base.OnStop();
            if (!MyApplication.IsAppOnForeground)
            {
                StopLocationUpdates(true);
            }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            StopLocationUpdates(true);
            // The host activity must be a FieldReportActivity; the cast throws otherwise. That
            // activity decides whether the receiver connection is stopped along with this
            // fragment.
            if (((FieldReportActivity)Activity).ShouldStopReceiverConnection)
            {
                StopDA2Receiver();
            }
            DeRegisterObservers();
        }

        /// <summary>
        /// Loads the session field and its locations, the account settings, the field report and
        /// the sync client. It also reads two layout views, so it needs the view field to be
        /// inflated already.
        /// </summary>
        void Init()
        {
            Markers = new Dictionary<int, Marker>();
            // Tells whether the map was opened together with a field report. The default when the
            // extra is absent is false.
            withFieldReport = Activity.Intent.GetBooleanExtra("WithFieldReport", false);
            fieldDetail = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            fieldDetail.GetLocations();
            polylineOptions = new PolylineOptions();



            #region Get photo defaults
            // A zero latitude or longitude counts as "no position", so the photo defaults keep
            // their previous values unless both coordinates are non-zero.
            if (fieldDetail.Latitude != 0 && fieldDetail.Longitude != 0)
            {
                PhotoDefaultLat = fieldDetail.Latitude;
                PhotoDefaultLon = fieldDetail.Longitude;
            }
            #endregion
            VerifyAccessType();

            accountSettings = ViewModelBag.GetSessionAccountSettings();

            // Resets the shared session zoom to 15 each time the fragment is created.
            ViewModelBag.CurrentZoom = 15f;
            imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            colorString = fieldDetail.MapColor;
            llOptions = view.FindViewById<LinearLayout>(Resource.Id.ll_options);
            llDistanceLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_distance);
            llOptions.SetMinimumHeight(80);

            // The report object is new here and only receives its Id from the session, after which
            // its farm files are loaded.
            fieldReport = new FieldReportViewModel();
            fieldReport.Id = ViewModelBag.FieldReportId;

            if (fieldReport != null)
            {
                fieldReport.GetFarmFiles();
            }
            
            // The map type starts as the normal entry, and mapTypes holds the choices offered
            // later.
            SelectedMapType = GetString(Resource.String.normal);
            mapTypes = Resources.GetStringArray(Resource.Array.map_types);
            // The sync client gets the session latitude and longitude converted to decimal.
            // SavedToken relies on this instance.
            cloudSync = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
        }

        /// <summary>
        /// Looks up the controls, hooks up their click handlers and renders every action icon as a
        /// font drawable. Some actions are hidden at the end depending on account access.
        /// </summary>
        private void Bind()
        {
            llAddPoint = view.FindViewById<LinearLayout>(Resource.Id.llAddPoint);
            // An alpha of 250 out of 255 makes the add-point panel background almost fully opaque.
            llAddPoint.Background.Alpha = 250;
            llPolygonEdit = view.FindViewById<LinearLayout>(Resource.Id.llPolygonEdit);
            ivPointer = view.FindViewById<ImageView>(Resource.Id.ivPointer);
            pbOverlayLoadProgress = view.FindViewById<ProgressBar>(Resource.Id.pbOverlayLoadProgress);
            ibRemove = ActivityHelper.HookUpImageButton(this.view, RemoveBenchmark, Resource.Id.ibRemove);
            ibTrackMode = ActivityHelper.HookUpImageButton(this.view, Map_MyLocationButtonClick, Resource.Id.button_track_my_location);
            // The track button's icon is drawn from a character of the app's icon font, like the
            // action icons below.
            ibTrackMode.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable((Activity)Context, '\uEA20'.ToString()));
            ivActionPath = view.FindViewById<ImageView>(Resource.Id.ivActionPath);
            ivActionPathSelected = view.FindViewById<ImageView>(Resource.Id.ivActionPathSelected);
            ivActionAdd = view.FindViewById<ImageView>(Resource.Id.ivActionAdd);
            ivActionSave = view.FindViewById<ImageView>(Resource.Id.ivActionSave);
            ivActionCancel = view.FindViewById<ImageView>(Resource.Id.ivActionCancel);
            ivActionBoundary = view.FindViewById<ImageView>(Resource.Id.ivActionBoundary);
            ivActionMapType = view.FindViewById<ImageView>(Resource.Id.ivActionMapType);
            ivActionPath.Click += ActionPath;
            ivActionPathSelected.Click += ActionPathSelected;
            ivActionAdd.Click += ActionAdd;
            ivActionSave.Click += ActionSave;
            ivActionCancel.Click += ActionCancel;
            ivActionBoundary.Click += ActionBoundary;
            ivActionMapType.Click += ActionMapType;

            etName = view.FindViewById<EditText>(Resource.Id.etName);
            etDescription = view.FindViewById<EditText>(Resource.Id.etDescription);
            etLongitude = view.FindViewById<EditText>(Resource.Id.etLongitude);
            etLatitude = view.FindViewById<EditText>(Resource.Id.etLatitude);
            txtDistance = view.FindViewById<TextView>(Resource.Id.tvDistance);
            txtGpsAccuracy = view.FindViewById<TextView>(Resource.Id.tvGpsAccuracy);
            ivHeading = view.FindViewById<ImageView>(Resource.Id.ivHeading);
            // The heading arrow is tinted only in the non-Mitevex theme, which uses the braverix
            // background color.
            if (!AppTheme.Instance.IsMitevexTheme)
            {
                ivHeading.SetColorFilter(new Color(ContextCompat.GetColor(Activity, Resource.Color.braverix_background)), PorterDuff.Mode.SrcAtop);
            }
            spIcon = view.FindViewById<Spinner>(Resource.Id.spIcon);
            icons = FieldBenchmarkIcon.GetAll().ToArray();
            spIcon.Adapter = new BenchmarkIconImageAdaptor(Activity, icons);
            spIcon.ItemSelected += IconSelected;

            string pathIcon = '\uE710'.ToString();
            string addIcon = '\uE721'.ToString();
            string saveIcon = '\uE70F'.ToString();
            string cancelIcon = '\uE91B'.ToString();
            string boundaryIcon = '\uE904'.ToString();
            string mapTypeIcon = '\uE720'.ToString();
            // Both values come from 30dp converted to pixels for this screen's density. For
            // example, on a density of 2.0 both are 60 pixels, so each glyph fills its square
            // drawable.
            int iconSize = AndroidUtility.ConvertDpToPixels(Context.Resources, 30f);
            int fontSize = AndroidUtility.ConvertDpToPixels(Context.Resources, 30f);
            Color primary_orange;
            Color white;
            // The variable names stay fixed, but in the non-Mitevex theme primary_orange holds the
            // braverix background color and white holds the braverix primary color.
            if (!AppTheme.Instance.IsMitevexTheme)
            {
                primary_orange = new Color(ContextCompat.GetColor(Activity, Resource.Color.braverix_background));
                white = new Color(ContextCompat.GetColor(Activity, Resource.Color.braverix_primary));
            }
            else
            {
                primary_orange = new Color(ContextCompat.GetColor(Activity, Resource.Color.primary_orange));
                white = new Color(ContextCompat.GetColor(Activity, Resource.Color.white));
            }

            // Every action drawable below uses this typeface, so the characters chosen above
            // render as icons from the asset font file named by TabsFontIcons.
            Typeface typeface = Typeface.CreateFromAsset(Context.Assets, "fonts/" + TabsFontIcons.FontFileName);
            // Each action icon is built the same way: one character, a square drawable of
            // iconSize, one font size and the theme color for the glyph. Only the background color
            // changes between them.
            ivActionPath.SetImageDrawable(BitmapUtils.GetDrawable(new string[]
            {
                pathIcon
            }, Activity, iconSize, iconSize, new int[]
            {
                fontSize
            }, typeface, new int[]
            {
                2
            }, null, Color.Transparent, primary_orange));
            // The selected-path variant differs from the plain path icon only by its background,
            // white instead of transparent, which marks path mode as active.
            ivActionPathSelected.SetImageDrawable(BitmapUtils.GetDrawable(new string[]
            {
                pathIcon
            }, Activity, iconSize, iconSize, new int[]
            {
                fontSize
            }, typeface, new int[]
            {
                2
            }, null, white, primary_orange));
            ivActionAdd.SetImageDrawable(BitmapUtils.GetDrawable(new string[]
            {
                addIcon
            }, Activity, iconSize, iconSize, new int[]
            {
                fontSize
            }, typeface, new int[]
            {
                2
            }, null, Color.Transparent, primary_orange));
            ivActionSave.SetImageDrawable(BitmapUtils.GetDrawable(new string[]
            {
                saveIcon
            }, Activity, iconSize, iconSize, new int[]
            {
                fontSize
            }, typeface, new int[]
            {
                2
            }, null, Color.Transparent, primary_orange));
            ivActionCancel.SetImageDrawable(BitmapUtils.GetDrawable(new string[]
            {
                cancelIcon
            }, Activity, iconSize, iconSize, new int[]
            {
                fontSize
            }, typeface, new int[]
            {
                2
            }, null, Color.Transparent, primary_orange));
            ivActionBoundary.SetImageDrawable(BitmapUtils.GetDrawable(new string[]
            {
                boundaryIcon
            }, Activity, iconSize, iconSize, new int[]
            {
                fontSize
            }, typeface, new int[]
            {
                2
            }, null, Color.Transparent, primary_orange));
            ivActionMapType.SetImageDrawable(BitmapUtils.GetDrawable(new string[]
            {
                mapTypeIcon
            }, Activity, iconSize, iconSize, new int[]
            {
                fontSize
            }, typeface, new int[]
            {
                2
            }, null, Color.Transparent, primary_orange));
            // The remove button is always tinted with the braverix background color, whichever
            // theme is active.
            ibRemove.SetColorFilter(new Color(ContextCompat.GetColor((Activity)Context, Resource.Color.braverix_background)), PorterDuff.Mode.SrcAtop);



            imageryHighResolutionLayerOptions = Resources.GetStringArray(Resource.Array.imagery_image_quality_options_headers);
            imageryLowResolutionLayerOptions = Resources.GetStringArray(Resource.Array.imagery_image_quality_options);
            tvLayerDate = view.FindViewById<TextView>(Resource.Id.tvLayerDate);
            tvLayerName = view.FindViewById<TextView>(Resource.Id.tvLayerName);
            tvLegendName = view.FindViewById<TextView>(Resource.Id.tvLegendName);
            ivLegend = view.FindViewById<ImageView>(Resource.Id.ivLegend);
            // Tapping the remove icon clears the current layer, and tapping the options icon opens
            // the option list for the current imagery or coverage.
            ivRemoveLayerName = ActivityHelper.HookUpImageView(view, RemoveLayerName, Resource.Id.ivRemove, null);
            ivLayerOptions = ActivityHelper.HookUpImageView(view, ShowLayerOptions, Resource.Id.ivLayerOptions, null);
            llDistance = view.FindViewById<LinearLayout>(Resource.Id.ll_distance);
            rlLayerInfo = view.FindViewById<RelativeLayout>(Resource.Id.rlLayerInfo);
            rlLayerNameDisplay = view.FindViewById<RelativeLayout>(Resource.Id.rlLayerNameDisplay);

            imageryInfoView = view.FindViewById(Resource.Id.imageryInfoView);
            imageryInfoView.Click += ImageryInfoView_Click;

            Color black = new Color(ContextCompat.GetColor((Activity)Context, Android.Resource.Color.Black));
            ivLayerOptions.SetColorFilter(black, PorterDuff.Mode.SrcAtop);

            // The path and add-point actions are hidden when GIS is not enabled or the account is
            // a starter account.
            if (!IsGISEnabled || isStarterAccount)
            {
                ivActionPath.Visibility = ViewStates.Gone;
                ivActionAdd.Visibility = ViewStates.Gone;
            }

        }

        /// <summary>
        /// Tapping the imagery info strip calls the boundary action with its third argument set to
        /// true.
        /// </summary>
        private void ImageryInfoView_Click(object sender, EventArgs e)
        {
            ActionBoundary(sender, e, true);
        }

        /// <summary>
        /// The imagery and coverage blocks are independent checks, so if both ids were set, both
        /// option dialogs would be opened one after the other.
        /// </summary>
        private void ShowLayerOptions()
        {
            // The options are read again from storage each time. The dialog marks
            // selectedImageryLayerOption as the current choice and reports the picked index to
            // ImageryOptionSelected.
            if (selectedImageryId != null)
            {
                 SelectedImageriesOptions.Clear();
                //Get the option change
                SelectedImageriesOptions = new FieldImageryOrderViewModel().GetAllImageryOptionsByImageryId(selectedImageryId);

                ActivityHelper.SpawnImageryLayerOptionsGenericList(Activity, GetString(Resource.String.imagery_options), SelectedImageriesOptions, ImageryOptionSelected,
                    selectedImageryLayerOption);
            }

            if (selectedCoverageId != null)
            {
                var taskCoverage = new FieldTaskCoverageViewModel();
                taskCoverage.GetByTaskId(selectedCoverageId);

                // The coverage dialog lists coverageLayerOptions, the sensor names stored by the
                // last SetUpTaskCoverageTileOverlay call, and sends the picked index to
                // CoverageOptionSelected.
                ActivityHelper.SpawnCoverageLayerOptionsGenericList(Activity, GetString(Resource.String.coverage_options), coverageLayerOptions, CoverageOptionSelected,
                    selectedCoverageLayerOption, taskCoverage);

            }
        }

        /// <summary>
        /// Restores the distance panel, hides all layer panels and removes the tile overlay. The
        /// selection state is then reset so that the next coverage layer again starts at its
        /// default sensor.
        /// </summary>
        private void RemoveLayerName()
        {
           
            llDistance.Visibility = ViewStates.Visible;
            rlLayerInfo.Visibility = ViewStates.Gone;
            rlLayerNameDisplay.Visibility = ViewStates.Gone;
            imageryInfoView.Visibility = ViewStates.Gone;
            RemoveOverlayFromMap();

            selectedImageryId = null;
            selectedCoverageId = null;
            // -1 is the "not chosen" marker that SetUpTaskCoverageTileOverlay swaps for the
            // default sensor index. Imagery falls back to option 0.
            selectedCoverageLayerOption = -1;
            selectedImageryLayerOption = 0;
        }

        /// <summary>
        /// The index is stored before the overlay is rebuilt, because SetUpTaskCoverageTileOverlay
        /// reads it to choose the sensor and the legend title.
        /// </summary>
        private void CoverageOptionSelected(int position)
        {
            selectedCoverageLayerOption = position;
            SetUpTaskCoverageTileOverlay();
        }

        /// <summary>
        /// Safe to call when no overlay is shown. Clearing the field afterwards keeps later null
        /// checks accurate.
        /// </summary>
        private void RemoveOverlayFromMap()
        {
            if (mTileOverlay != null)
            {
                mTileOverlay.Remove();
                mTileOverlay = null;
            }
        }


        /// <summary>
        /// Posts the camera move to the UI thread and does nothing while no field bounds are known.
        /// </summary>
        private void CenterField()
        {
            Activity.RunOnUiThread(() =>
            {
                if (bounds != null)
                {
                    try
                    {
                        // The padding-only overload needs the map view to be laid out already, and
                        // the Maps SDK throws if it is not.
                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, 20));
                    }
                    catch (Exception e)
                    {
                        BraverixLogger.DefaultLogger.WriteLine(e);
                        // As a fallback, the screen width and height in pixels stand in for the
                        // map size with the same 20 pixel padding.
                        DisplayMetrics displayMetrics = mapFragment.Activity.Resources.DisplayMetrics;
                        map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(bounds, displayMetrics.WidthPixels, displayMetrics.HeightPixels, 20));
                    }
                }
            });
        }

        /// <summary>
        /// Chooses what to show when the first coverage layer is drawn. If the coverage box fits
        /// inside the field bounds, the camera zooms to the coverage with 40 pixel padding. If it
        /// does not fit, the camera centers on the field. If there are no field bounds, it zooms to
        /// the coverage.
        /// </summary>
        void CheckForFieldOrCoverage(LatLngBounds taskCoverageBounds)
        {
            if (isMapCentered)
                return;//don't do this but do it only once.

            var taskCoverageLeftBottom = taskCoverageBounds.Southwest;
            var taskCoverageRightTop = taskCoverageBounds.Northeast;
            if (bounds != null)
            {
                // Checking the two opposite corners is enough, because a rectangle whose southwest
                // and northeast corners are both inside the field rectangle lies wholly inside it.
                if (bounds.Contains(taskCoverageLeftBottom) && bounds.Contains(taskCoverageRightTop))
                {
                    map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(taskCoverageBounds, 40));
                }
                else
                {
                    CenterField();
                }
            }
            else
            {
                map.MoveCamera(CameraUpdateFactory.NewLatLngBounds(taskCoverageBounds, 40));
            }

            // Set in every branch, so a later coverage or imagery change never moves the camera
            // again.
            isMapCentered = true;
        }

        /// <summary>
        /// The position indexes the SelectedImageriesOptions list shown in the dialog. The picked
        /// entry's order is drawn and its sub-type is kept for later group changes.
        /// </summary>
        private void ImageryOptionSelected(int position)
        {
            selectedImageryLayerOption = position;

            string orderId = SelectedImageriesOptions[position].OrderId;
            SelectedImagerySubType = SelectedImageriesOptions[position].SubType;

            SetUpImageryTileOverlay(orderId);
        }

        /// <summary>
        /// Builds the coverage layer for selectedCoverageId. It loads the task, stores its sensor
        /// names for the options dialog, picks the sensor, downloads the legend in metric or
        /// imperial units, moves the camera the first time, fills the info panel and adds the tile
        /// overlay.
        /// </summary>
        private void SetUpTaskCoverageTileOverlay()
        {

            if (!ActivityHelper.IsConnectedToInternet(Activity)) //check if you have Network connection.
            {
                // RemoveLayerName also clears the selected ids, so when the device is offline the
                // layer is dropped entirely rather than left half-shown.
                RemoveLayerName();
                Toast.MakeText(Activity, Activity.GetString(Resource.String.must_be_connected_to_internet_short), ToastLength.Short).Show();
                return;
            }

            if (mTileOverlay != null)
            {
                mTileOverlay.Remove();
                mTileOverlay = null;
            }
            var taskCoverage = new FieldTaskCoverageViewModel();

            taskCoverage.GetByTaskId(selectedCoverageId);

            string token = SavedToken;
            // The options array is rebuilt from the task's sensors on every call, one name per
            // sensor in the same order, so a dialog index maps straight to a sensorInfo entry.
            coverageLayerOptions = new string[taskCoverage.sensorInfo.Count];
            for (int i = 0; i < taskCoverage.sensorInfo.Count; i++)
            {
                coverageLayerOptions[i] = taskCoverage.sensorInfo[i].Name;
            }
            if (selectedCoverageLayerOption == -1)
            {
                selectedCoverageLayerOption = taskCoverage.GetDefaultSensorIndex();
            }

            // The chosen sensorInfo entry goes into the tile config. The legend below and the tile
            // provider share this config.
            var config = new CFTaskCoverageTileServerConfig(SysAppSettings.GetSettings().CFTileUrl, token, taskCoverage.TaskId, taskCoverage.sensorInfo[selectedCoverageLayerOption]);

            // A missing DistanceMetric setting counts as imperial, because
            // GetValueOrDefault(false) turns null into false.
            bool distanceMetric = true;
            //Get the settings and see if metric or imperial
            if (!accountSettings.DistanceMetric.GetValueOrDefault(false))
            {
                distanceMetric = false;
            }
            //this is important to back to defaults and do not left over images from other products
            ivLegend.SetImageResource(0);
            // The legend image is fetched asynchronously into ivLegend after it has been cleared,
            // with a size from GetLegendSize and the unit system chosen above.
            BitmapUtils.DownloadImageUsingPicasso(Activity, config.LegendUrlForImagery((uint)GetLegendSize(), false, distanceMetric), ivLegend);

            // A zero coordinate in either corner counts as "no extent", and then the camera is not
            // moved for this coverage.
            if (taskCoverage.MinPoint.Latitude != 0 && taskCoverage.MinPoint.Longitude != 0 && taskCoverage.MaxPoint.Latitude != 0 && taskCoverage.MaxPoint.Longitude != 0)
            {
                var taskCoverageBuilder = new LatLngBounds.Builder();
                taskCoverageBuilder.Include(new LatLng(taskCoverage.MinPoint.Latitude, taskCoverage.MinPoint.Longitude));
                taskCoverageBuilder.Include(new LatLng(taskCoverage.MaxPoint.Latitude, taskCoverage.MaxPoint.Longitude));

                CheckForFieldOrCoverage(taskCoverageBuilder.Build());
            }
            ivLegend.Visibility = ViewStates.Visible;
            llDistance.Visibility = ViewStates.Gone;
            rlLayerInfo.Visibility = ViewStates.Visible;
            rlLayerNameDisplay.Visibility = ViewStates.Visible;
            tvLayerDate.Visibility = ViewStates.Visible;
            imageryInfoView.Visibility = ViewStates.Gone;
            tvLayerDate.Text = taskCoverage.StartDateUTC.ToShortDateString();
            // The area is rounded to two decimals and followed by the session area unit. For
            // example, a task named North with an area of 12.3456 shows as "North - 12.35" plus
            // the unit.
            tvLayerName.Text = $"{taskCoverage.TaskName} - {Math.Round(taskCoverage.TaskTotalDisplayArea, 2)}{ViewModelBag.GetAreaUnit()}";

            tvLegendName.Text = taskCoverage.sensorInfo[selectedCoverageLayerOption].Name;

            // The tile provider pulls tiles for the chosen task and sensor, and the returned
            // overlay is kept so it can be removed later.
            TileOverlayOptions tileOverlayOptions = new TileOverlayOptions();
            tileOverlayOptions.InvokeTileProvider(new FieldTaskCoverageTileProvider(config));
            mTileOverlay = map.AddTileOverlay(tileOverlayOptions);


        }

        /// <summary>
        /// ImageryControl calls this when the user steps to another imagery. It keeps the user's
        /// chosen quality across groups: if the new order's sub-type differs from the last drawn
        /// one and the same group has an order with the old sub-type, that order is drawn instead.
        /// </summary>
        private void UpdateImagery(string imageryId, string groudpId)
        {
            selectedImageryId = imageryId;
            //Update the available imagery options
            SelectedImageriesOptions.Clear();
            var fieldImagery = new FieldImageryOrderViewModel();
            fieldImagery.GetByOrderId(imageryId);
           
            //Get the option change
            SelectedImageriesOptions = fieldImagery.GetAllImageryOptionsByImageryId(selectedImageryId);

            //Set up image quality direction before tileOverlay.
            selectedImageryLayerOption = SelectedImageriesOptions.FindIndex(x => x.OrderId.Equals(selectedImageryId));
            //if the previous image quality differs, use the same image quality from the new group when available.
            if (SelectedImagerySubType != null && fieldImagery.SubType != SelectedImagerySubType)
            {
                // When a match is found, only the local imageryId changes. selectedImageryId still
                // holds the id the control reported, and the info control is refreshed with that
                // id.
                var imagery = FieldImageryOrderViewModel.GetByGroupIdAndSubType(fieldImagery.GroupId, SelectedImagerySubType);
                if (imagery != null)
                {
                    SelectedImagerySubType = imagery.SubType;
                    imageryId = imagery.OrderId;
                }
            }

            // Drawing the overlay also sets SelectedImagerySubType from the order that is actually
            // drawn.
            SetUpImageryTileOverlay(imageryId);
            UpdateImageryInfo();
        }

        /// <summary>
        /// The control is built once, the first time, with the field's imagery orders for the
        /// session crop year reversed from their stored order. Later calls reuse that list and only
        /// move the control to selectedImageryId.
        /// </summary>
        private void UpdateImageryInfo()
        {
            if (imageryControl == null)
            {
                List<FieldImageryOrderViewModel> allImageryOrders = new FieldImageryOrderViewModel().GetAllByFieldId(ViewModelBag.CurrentField.CfGrownCropId, ViewModelBag.CropYear);
                allImageryOrders.Reverse();
                imageryInfoView.Visibility = ViewStates.Visible;
                imageryControl = new ImageryControl(Activity, imageryInfoView, UpdateImagery, allImageryOrders);
            }

            // Runs on every call, including the first, so the control always shows the current
            // selection.
            imageryControl.UpdateImageryInfo(selectedImageryId);



        }

        /// <summary>
        /// Draws one imagery order as the map's only tile overlay. It needs a network connection
        /// and resets the layer state when offline.
        /// </summary>
        private void SetUpImageryTileOverlay(string imageryId)
        {
            if (!ActivityHelper.IsConnectedToInternet(Activity)) //check if you have Network connection.
            {
                RemoveLayerName();
                Toast.MakeText(Activity, Activity.GetString(Resource.String.must_be_connected_to_internet_short), ToastLength.Short).Show();
                return;
            }
            RemoveOverlayFromMap();

            #region Get the imagery order
            var fieldImagery = new FieldImageryOrderViewModel();
            fieldImagery.GetByOrderId(imageryId);
            // This sub-type is what UpdateImagery compares against when the user switches group.
            SelectedImagerySubType = fieldImagery.SubType;
            #endregion

            string token = SavedToken;
            //if this legend url is null
            if (fieldImagery.LegendUrl == null)
            {
                ivLegend.Visibility = ViewStates.Gone;
                tvLegendName.Text = GetString(Resource.String.new_imagery);

            }
            else
            {
                ivLegend.Visibility = ViewStates.Visible;
                tvLegendName.Text = fieldImagery.NameInLayerOptions;
                //this is important to back to defaults and do not left over images from other products
                ivLegend.SetImageResource(0);

                var legendConfig = CFImageryTileServerConfig.ForLegend(SysAppSettings.GetSettings().CFTileUrl, token);
                BitmapUtils.DownloadImageUsingPicasso(Activity, legendConfig.LegendUrlForImagery(fieldImagery.LegendUrl, fieldDetail), ivLegend);
            }

            // Unlike coverage, imagery hides the layer name row and the date and shows the imagery
            // info strip instead. The date text is still filled in.
            llDistance.Visibility = ViewStates.Gone;
            rlLayerNameDisplay.Visibility = ViewStates.Gone;
            tvLayerDate.Visibility = ViewStates.Gone;
            rlLayerInfo.Visibility = ViewStates.Visible;
            imageryInfoView.Visibility = ViewStates.Visible;
            tvLayerDate.Text = fieldImagery.AcquiredDate.ToShortDateString();
            tvLayerName.Text = fieldImagery.NameInList;

            // Only the first layer drawn recenters on the field. This shares the isMapCentered
            // flag with the coverage path.
            if (!isMapCentered)
            {
                CenterField();
                isMapCentered = true;
            }

            // The tile config is built from the order id passed in, which can be the same-sub-type
            // order chosen in UpdateImagery.
            var config = CFImageryTileServerConfig.ForTile(SysAppSettings.GetSettings().CFTileUrl, token, imageryId);
            var tileOverlayOptions = new TileOverlayOptions();
            tileOverlayOptions.InvokeTileProvider(new FieldImageryTileProvider(config));
            mTileOverlay = map.AddTileOverlay(tileOverlayOptions);
        }
    }
}
