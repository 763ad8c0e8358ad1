/*
 * Sets up a field map screen: Init reads the launch intent and the session's field details, and
 * creates the sync client and the starter-licence flag. Bind finds the map's controls in the
 * fragment's view, wires each button and enables or disables the add tools by access type.
 * InitiateDragView binds the slide-up panel and setLayoutParams moves the overlay controls to suit
 * the orientation. Init must run before the others: it may pick the layout view Bind searches, it
 * loads the field InitiateDragView reads, and it creates the client SavedToken calls. Refresh
 * reloads the field whenever the session points at a different field or crop year.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Util;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Controls;
using Android.Content.PM;
using Mitevex.Droid.Util;
using Mitevex.Core.DataModel;
using Android.Graphics;
using Environment = global::System.Environment;
using System.Collections.Concurrent;
using Android.Content.Res;
using AndroidX.Core.Content;
using Android.Net;
using Mitevex.Sync;
using Square.Picasso;
using Android.Views.InputMethods;
using System.Linq;
using Braverix.CoreUi;
using Mitevex.Droid.Activities.Layers;
using Mitevex.Core.TileServer;
using Newtonsoft.Json;
using Device = Xamarin.Forms.Device;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/mapTitle", WindowSoftInputMode = SoftInput.AdjustResize, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, HardwareAccelerated = true)]
    public partial class FieldMapFragment : MitevexMapFragment, IOnMapReadyCallback
    {
        /// <summary>
        /// Loaded from the session in Init and replaced in Refresh when the selected field or crop
        /// year changes. Init and InitiateDragView read its MapColor and Name without a null check,
        /// so it must be loaded by then.
        /// </summary>
        private FieldDetailViewModel fieldDetail;
        private FieldBenchmarkLocationViewModel selectedBenchmark;
        private FieldBenchmarkLocationViewModel closestBenchmark;
        private FieldReportPathViewModel selectedPathPoint;
        private FieldBenchmarkIcon[] icons;
        private float[] distanceResults;
        private List<LayerModel> Layers = new List<LayerModel>();
        

        private ProgressBar pbOverlayLoadProgress;
        private PolygonGroup PolygonGroup;
        TileOverlay mTileOverlay;
        private PolygonGroup addedPolyGroup;
        private PolygonGroup editedPolyGroup;
        
        private bool fill = true;
        protected Marker selectedMarker;
        private Marker tempMarkerLeft;
        private Marker tempMarkerRight;
        private int editedPolygonIndex;
        private int editedLatLngIndex;
        private int boundaryIndex;
        private const float CAMERA_MOVE_THRESHOLD = 0.001f;
        private string addedPolyName;
        /// <summary>
        /// Created in Init rather than where it is declared, so it stays null until Init has run.
        /// </summary>
        protected Dictionary<int, Marker> Markers;
        private LatLngBounds.Builder polyLineBuilder = new LatLngBounds.Builder();
        private Dictionary<int, FieldReportPathViewModel> allPathAnnotations = new Dictionary<int, FieldReportPathViewModel>();
        private Dictionary<int, List<Marker>> visiblePathAnnotations = new Dictionary<int, List<Marker>>();
        private Dictionary<int, List<Marker>> visibleGroupPathAnnotations = new Dictionary<int, List<Marker>>();
        private Dictionary<int, Polygon> visiblePolygons = new Dictionary<int, Polygon>();
        private List<Marker> polyLineMarkers = new List<Marker>();
        private List<Marker> toDeleteMarkers = new List<Marker>();
        private Dictionary<int, PolygonOptions> visiblePolygonOptions = new Dictionary<int, PolygonOptions>();
        private List<int> selectedPaths = new List<int>();
        private List<FieldMapFragment.PolyLineInnerBounds> polyLineInnerBounds = new List<PolyLineInnerBounds>();
        private string SelectedMapType;
        private string[] mapTypes;
        private string colorString;
        protected bool Initialized;
        private bool hasBoundary;
        private bool addModeEnabled;
        private bool editModeEnabled;
        private bool withFieldReport;
        private bool isBackPressed;
        private InputMethodManager imm;
        private Marker positionMarker;
        /// <summary>
        /// Starts at -1, a value outside any zero-based position, before an overlay has been
        /// chosen.
        /// </summary>
        private int selectedOverlayIndex = -1;
        private const int REQ_CODE_EDIT = 2001;
        private const int REQ_CODE_ADD_POINT = 2002;
        private const int REQ_CODE_ZONE = 2003;

        private List<FieldBoundaryViewModel> viewModels = new List<FieldBoundaryViewModel>();
        private View view;
        /// <summary>
        /// Static, so one value is shared by every instance. Init uses it as this fragment's layout
        /// when the intent carries WithFieldReport, so it has to be assigned before Init runs in
        /// that case.
        /// </summary>
        public static View fieldReportView;
        private View vMapOverlay;
        private ImageView ivPointer, ivHeading;
        private ImageButton ibRemove, ibTrackMode, ibLayers, ibMapType, ibAccept, ibCancel;
        protected ImageButton ibPathPolygon, ibAddPoint, ibMinimize, ibMaximize;

        protected LinearLayout llAddPoint, llPolygonEdit, llButtons, llButtonLayout, llAddButtons;
        private View rootMapView;
        private RelativeLayout rlMapContainer, rootView, rlButtonLayout1, rlEnlargeLayout, rlSeparator;
        public static TouchableMap fieldReportMapFragment;
        private LatLng coords;
        private EditText etName, etDescription, etLongitude, etLatitude;
        private Spinner spIcon;
        private TextView txtDistance, txtGpsAccuracy, txtFieldName;
        private Button btnUndo, btnAddPolyPoint;
        private AuthorizationManager authorizationManager;
        private int[] PointerPosition = new int[2];
        private Android.Graphics.Point PointerLocation;
        private bool requestLocationPermission = true;
        private LatLngBounds bounds, polyLineBounds;
        public bool CanStopExternalReciver = true;
        private double latitude, longitude;
        private PolylineOptions polylineOptions;
        private int pathId;
        private Marker selectedPolyLineMarker;
        private List<Polygon> MapZonePolygons = new List<Polygon>();
        private bool showZoneLabel;
        private bool newPathEntered;
        private bool appendNewPath;
        private string pathName, typeName, pathColor;
        private string[] imageryLowResolutionLayerOptions, imageryHighResolutionLayerOptions, coverageLayerOptions;
        private TextView tvLayerName, tvLayerDate, tvLegendName;
        private ImageView ivRemoveLayerName, ivLayerOptions, ivLegend;
        private RelativeLayout rlLayerNameDisplay, rlDistance, rlLayerInfo;
        private string selectedImageryId, selectedCoverageId;
        private int selectedManagementZoneId, selectedImageryLayerOption, selectedCoverageLayerOption;
        private int PathFptId;
        private int OutlineBoundaryIndex = 0;
        private int LAYERS;
        private const int ZONE_EDIT_DETAILS_OPTION = 0;
        private const int ZONE_EDIT_MAP_OPTION = 1;
        protected int deviceWidth, deviceHeight;
        protected RelativeLayout.LayoutParams _layerInfolayoutParams;
        protected View llAddPointTopView, llAddPointTopViewRight, ivPointerLayout;
        private View imageryInfoView;
        private ImageryControl imageryControl;
        private List<FieldImageryOrderViewModel> imageryOrders;
        private string SelectedImagerySubType;
        private CloudSynchronizer cloudSync;
        private MapState mapState;
        private bool isMapCentered;
        /// <summary>
        /// Each read has a side effect: it asks cloudSync to refresh the token for the current
        /// account and farm, then returns whatever TileServerHelper has saved for that farm.
        /// cloudSync is assigned in Init, so this property needs Init to have run first.
        /// </summary>
        public string SavedToken
        {
            get
            {
                // The refresh runs before the lookup so that the saved token read on the next line
                // reflects it.
                cloudSync.RefreshADSToken(ViewModelBag.AccountKey, ViewModelBag.FarmMasterId);
                return TileServerHelper.GetSavedToken(ViewModelBag.FarmMasterId);
            }
        }
        private int _panelHeight;
        /// <summary>
        /// Setting a height re-centres the map through SetCenterMapPoint(false) every time, even
        /// when the value is unchanged.
        /// </summary>
        public int PanelHeight
        {
            get => this._panelHeight;
            set
            {
                _panelHeight = value;
                SetCenterMapPoint(false);
            }
        }
        private Marker _invisibleMarker;
        /// <summary>
        /// Public so that other code can read it. Bind sets it to Gone for starter accounts or when
        /// GIS is off, and setLayoutParams reapplies it to llAddButtons, so the hidden state
        /// survives orientation changes.
        /// </summary>
        public ViewStates isAddButtonVisible = ViewStates.Visible;
        private LatLng _centerPointForCollapsedMap;
        private Dictionary<string, GroundOverlay> FieldNameList = new Dictionary<string, GroundOverlay>();
        private List<FieldImageryOrderViewModel> SelectedImageriesOptions = new List<FieldImageryOrderViewModel>();

        /// <summary>
        /// Reads the intent, loads the session's field and resets session-wide map values. Bind,
        /// InitiateDragView and SavedToken all depend on state assigned here.
        /// </summary>
        private void Init()
        {
            Markers = new Dictionary<int, Marker>();
            // A missing extra gives false here and 0 for both coordinates below, so a launch
            // without extras behaves as a plain map centred on 0,0 values.
            withFieldReport = Activity.Intent.GetBooleanExtra("WithFieldReport", false);
            latitude = Activity.Intent.GetDoubleExtra("Latitude", 0);
            longitude = Activity.Intent.GetDoubleExtra("longitude", 0);
            // The lookup uses the session's field id and crop year. The field's MapColor is read a
            // few lines on without a null check, so this lookup must find a field.
            fieldDetail = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            polylineOptions = new PolylineOptions();

            // When the map is opened for a field report, the shared static fieldReportView becomes
            // the view that Bind searches for its controls.
            if (withFieldReport)
            {
                view = fieldReportView;
            }

            VerifyAccessType();

            // The session zoom is reset to 15 each time Init runs, whatever zoom the session had
            // before.
            ViewModelBag.CurrentZoom = 15;
            imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
            colorString = fieldDetail.MapColor;
            isBackPressed = false;

            SelectedMapType = GetString(Resource.String.mapTypeNormal);
            mapTypes = Resources.GetStringArray(Resource.Array.map_types);

            // The sync client takes its position from the session's latitude and longitude,
            // converted to decimal, not from the latitude and longitude read from the intent
            // above.
            cloudSync = new CloudSynchronizer(Database.Instance, ViewModelBag.DefaultSyncConfiguration, Convert.ToDecimal(ViewModelBag.Latitude), Convert.ToDecimal(ViewModelBag.Longitude));
            // The result is stored in isStarterAccount, which Bind uses to hide the add buttons.
            isStarterAccount = ModuleAccessView.CheckFarmAccess("LIC-AGRI-DATA-STARTER", ViewModelBag.FarmMasterId);
        }

        /// <summary>
        /// Looks up every control in view, wires the image buttons, sets their icons and initial
        /// visibility, and applies access rules. view must be non-null, so Init has to run first.
        /// </summary>
        public virtual void Bind()
        {
            rootMapView = view.FindViewById(Resource.Id.map_canvas);
            rootView = view.FindViewById<RelativeLayout>(Resource.Id.root);
            llAddPoint = view.FindViewById<LinearLayout>(Resource.Id.llAddPoint);
            // Drawable alpha runs from 0 to 255, so 250 leaves the add-point panel almost opaque.
            llAddPoint.Background.Alpha = 250;
            llPolygonEdit = view.FindViewById<LinearLayout>(Resource.Id.llPolygonEdit);
            llButtons = view.FindViewById<LinearLayout>(Resource.Id.llButtons);
            llAddButtons = view.FindViewById<LinearLayout>(Resource.Id.llAddButtons);
            ivPointer = view.FindViewById<ImageView>(Resource.Id.ivPointer);
            llAddPointTopView = view.FindViewById(Resource.Id.ivAddPointView);
            llAddPointTopViewRight = view.FindViewById(Resource.Id.ivAddPointViewRight);
            ivPointerLayout = view.FindViewById(Resource.Id.ivPointerLayout);
            pbOverlayLoadProgress = view.FindViewById<ProgressBar>(Resource.Id.pbOverlayLoadProgress);
            llButtonLayout = view.FindViewById<LinearLayout>(Resource.Id.ll_button_layout);
            rlButtonLayout1 = view.FindViewById<RelativeLayout>(Resource.Id.rl_button_layout1);
            rlEnlargeLayout = view.FindViewById<RelativeLayout>(Resource.Id.rl_enlarge_layout);
            rootView = view.FindViewById<RelativeLayout>(Resource.Id.root);

            // HookUpImageButton finds the button by id, attaches the given handler and returns the
            // button, so each field below is both bound and wired in one step.
            ibRemove = ActivityHelper.HookUpImageButton(view, RemoveBenchmark, Resource.Id.ibRemove);
            ibTrackMode = ActivityHelper.HookUpImageButton(view, Map_MyLocationPressed, Resource.Id.ibTrackMode);
            ibTrackMode.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, Java.Lang.Character.ConvertToString('\uea20')));
            ibLayers = ActivityHelper.HookUpImageButton(view, Map_LayerPressed, Resource.Id.ibLayers);
            ibLayers.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, Java.Lang.Character.ConvertToString('\ue904')));
            ibMapType = ActivityHelper.HookUpImageButton(view, Map_MapTypePressed, Resource.Id.ibMapType);
            ibMapType.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, Java.Lang.Character.ConvertToString('\ue720')));
            ibPathPolygon = ActivityHelper.HookUpImageButton(view, Map_AddPressed, Resource.Id.ibPathPolygon);
            ibPathPolygon.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, Java.Lang.Character.ConvertToString('\ue710'), 36, Resource.Color.mitevexBlue));
            ibAddPoint = ActivityHelper.HookUpImageButton(view, Map_AddPointPressed, Resource.Id.ibAddPoint);
            ibAddPoint.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, Java.Lang.Character.ConvertToString('\ue721'),24, Resource.Color.BRAVERIX));
            ibAccept = ActivityHelper.HookUpImageButton(view, Map_AddPointAcceptPressed, Resource.Id.ibAccept);
            ibAccept.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, Java.Lang.Character.ConvertToString('\ue70f')));
            ibCancel = ActivityHelper.HookUpImageButton(view, Map_AddPointCancelPressed, Resource.Id.ibCancel);
            ibCancel.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, Java.Lang.Character.ConvertToString('\ue91b')));
            // Minimize and maximize share one handler; setLayoutParams later tells the two states
            // apart by which of these buttons is visible.
            ibMinimize = ActivityHelper.HookUpImageButton(view, Map_EnlargeButtonPressed, Resource.Id.ibMinimize);
            ibMinimize.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, Java.Lang.Character.ConvertToString('\ue922')));
            ibMaximize = ActivityHelper.HookUpImageButton(view, Map_EnlargeButtonPressed, Resource.Id.ibMaximise);
            ibMaximize.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, Java.Lang.Character.ConvertToString('\uea19')));

            // Starts with the main button row shown and the alternate and enlarge layouts hidden.
            llButtonLayout.Visibility = ViewStates.Visible;
            rlButtonLayout1.Visibility = ViewStates.Gone;
            rlEnlargeLayout.Visibility = ViewStates.Gone;

            // accessType is read right after this call, to enable or disable the add tools.
            VerifyAccessType();

            // Only edit access can add paths, polygons and points; all other access types see
            // the three buttons dimmed and disabled.
            if (accessType != AccessType.Edit)
            {
                ibPathPolygon.Alpha = ActivityHelper.DisabledAlphaValue;
                ibPathPolygon.Enabled = false;
                ibAddPoint.Alpha = ActivityHelper.DisabledAlphaValue;
                ibAddPoint.Enabled = false;
                ibAccept.Alpha = ActivityHelper.DisabledAlphaValue;
                ibAccept.Enabled = false;
            }
            else
            {
                ibPathPolygon.Alpha = 255;
                ibPathPolygon.Enabled = true;
                ibAddPoint.Alpha = 255;
                ibAddPoint.Enabled = true;
                ibAccept.Alpha = 255;
                ibAccept.Enabled = true;
            }
            // Either condition alone hides the add buttons, whatever the access type; for example,
            // an edit user on a starter account still gets Gone.
            if (isStarterAccount || !IsGISEnabled)
            {
                isAddButtonVisible = ViewStates.Gone;
            }
            // The same field is reapplied in setLayoutParams, so the hidden state survives
            // orientation changes.
            llAddButtons.Visibility = isAddButtonVisible;

            etName = view.FindViewById<EditText>(Resource.Id.etName);
            etDescription = view.FindViewById<EditText>(Resource.Id.etDescription);
            etLongitude = view.FindViewById<EditText>(Resource.Id.etLongitude);
            etLatitude = view.FindViewById<EditText>(Resource.Id.etLatitude);
            // The remove button is tinted with the app's blue using SrcAtop, which keeps the
            // icon's shape and replaces its colour.
            var color = new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.mitevexBlue));
            ibRemove.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
            spIcon = view.FindViewById<Spinner>(Resource.Id.sIcon);
            // The icon list is copied to an array once, so the spinner adapter and IconSelected
            // work on the same fixed order.
            icons = FieldBenchmarkIcon.GetAll().ToArray();
            spIcon.Adapter = new Adaptors.BenchmarkIconImageAdaptor(Activity, icons);
            spIcon.ItemSelected += IconSelected;
            // The high- and low-resolution option lists are read from resources once here and kept
            // for later layer menus.
            imageryHighResolutionLayerOptions = Resources.GetStringArray(Resource.Array.imagery_entire_period_hi_res_layers);
            imageryLowResolutionLayerOptions = Resources.GetStringArray(Resource.Array.imagery_entire_period_low_res_layers);
        }

        /// <summary>
        /// Binds the slide-up panel's views, which live in dragView rather than the map layout. It
        /// reads fieldDetail.Name, so Init must have loaded the field first.
        /// </summary>
        public void InitiateDragView(View dragView)
        {
            rlSeparator = dragView.FindViewById<RelativeLayout>(Resource.Id.rlSpearator);
            txtFieldName = dragView.FindViewById<TextView>(Resource.Id.txtFieldName);
            // The field name is set once here; Refresh loading a different field does not update
            // this text.
            txtFieldName.Text = fieldDetail.Name;
            txtDistance = dragView.FindViewById<TextView>(Resource.Id.txtDistance);
            txtGpsAccuracy = dragView.FindViewById<TextView>(Resource.Id.txtGpsAccuracy);

            ivHeading = dragView.FindViewById<ImageView>(Resource.Id.ivHeading);
            var color = new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.mitevexBlue));
            // The heading arrow is tinted blue only outside the Mitevex theme, which keeps its own
            // icon colour.
            if (!AppTheme.Instance.IsMitevexTheme)
                ivHeading.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
            tvLayerDate = dragView.FindViewById<TextView>(Resource.Id.tvLayerDate);
            tvLayerName = dragView.FindViewById<TextView>(Resource.Id.tvLayerName);
            tvLegendName = dragView.FindViewById<TextView>(Resource.Id.tvLegendName);
            ivLegend = dragView.FindViewById<ImageView>(Resource.Id.ivLegend);
            // RemoveLayerName is wrapped in a lambda, while ShowLayerOptions is passed directly as
            // the handler.
            ivRemoveLayerName = ActivityHelper.HookUpImageView(dragView, () => RemoveLayerName(), Resource.Id.ivRemoveLayer);
            ivLayerOptions = ActivityHelper.HookUpImageView(dragView, ShowLayerOptions, Resource.Id.ivLayerOptions);
            rlDistance = dragView.FindViewById<RelativeLayout>(Resource.Id.rlDistance);
            rlLayerInfo = dragView.FindViewById<RelativeLayout>(Resource.Id.rlLayerInfo);
            rlLayerNameDisplay = dragView.FindViewById<RelativeLayout>(Resource.Id.rlLayerNameDisplay);
            imageryInfoView = dragView.FindViewById<RelativeLayout>(Resource.Id.ivLegendImage);
            // A tap on the legend area opens the layers screen through CallLayersActivity with
            // true.
            imageryInfoView.Click += ImageryInfoView_Click;
            var FilterIconColor = new Android.Graphics.Color(ContextCompat.GetColor(Activity, Android.Resource.Color.Black));
            // The layer options icon is tinted black with SrcAtop, whatever theme is active.
            ivLayerOptions.SetColorFilter(FilterIconColor, PorterDuff.Mode.SrcAtop);
           
        }

        /// <summary>
        /// Forwards the tap to CallLayersActivity(true), the same call the legend uses.
        /// </summary>
        private void ImageryInfoView_Click(object sender, System.EventArgs e)
        {
            CallLayersActivity(true);
        }
        #region LayoutChanged
        /// <summary>
        /// Moves the add-point panel, the pointer and the button groups to suit three cases:
        /// portrait, landscape while maximize is shown, and landscape while minimize is shown. In
        /// landscape with neither button visible, no branch runs and only the two assignments at
        /// the end take effect.
        /// </summary>
        protected virtual void setLayoutParams()
        {
            DisplayMetrics displayMetrics = new DisplayMetrics();
            Activity.WindowManager.DefaultDisplay.GetMetrics(displayMetrics);

            // Created once and then reused. Each branch both adds and removes rules, because rules
            // set by an earlier orientation would otherwise remain.
            if (_layerInfolayoutParams == null)
            {
                _layerInfolayoutParams = new RelativeLayout.LayoutParams(
                         ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            }

            // These are the live layout params of each view, not copies; only the pointer and
            // panel params are set back on their views at the end.
            RelativeLayout.LayoutParams relativeLayoutParams_ivPointerLayout = ((RelativeLayout.LayoutParams)ivPointerLayout.LayoutParameters);
            LinearLayout.LayoutParams relativeLayoutParams_ibPathPolygon = (LinearLayout.LayoutParams)ibPathPolygon.LayoutParameters;
            RelativeLayout.LayoutParams relativeLayoutParams_llButtons = (RelativeLayout.LayoutParams)llButtons.LayoutParameters;
            RelativeLayout.LayoutParams relativeLayoutParams_llAddButtons = (RelativeLayout.LayoutParams)llAddButtons.LayoutParameters;
            // In portrait the panel spans the bottom edge. On a display with ScaledDensity 2.625,
            // the 20 and 10 multipliers give 52 px and 26 px margins after the int cast truncates
            // 52.5 and 26.25.
            if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                deviceWidth = displayMetrics.WidthPixels;
                deviceHeight = displayMetrics.HeightPixels;
                _layerInfolayoutParams.AddRule(LayoutRules.AlignParentBottom);
                _layerInfolayoutParams.RemoveRule(LayoutRules.AlignParentLeft);
                _layerInfolayoutParams.Width = ViewGroup.LayoutParams.MatchParent;
                _layerInfolayoutParams.Height = ViewGroup.LayoutParams.WrapContent;
                llAddPointTopView.Visibility = ViewStates.Gone;
                llAddPointTopViewRight.Visibility = ViewStates.Gone;
                relativeLayoutParams_ivPointerLayout.LeftMargin = 0;
                relativeLayoutParams_ivPointerLayout.AddRule(LayoutRules.CenterInParent);
                relativeLayoutParams_ivPointerLayout.RemoveRule(LayoutRules.CenterVertical);
                llAddButtons.Visibility = isAddButtonVisible;
                relativeLayoutParams_ibPathPolygon.TopMargin = (int)(displayMetrics.ScaledDensity * 20);
                relativeLayoutParams_ibPathPolygon.LeftMargin = 0;
                llAddButtons.Orientation = Android.Widget.Orientation.Vertical;
                relativeLayoutParams_llAddButtons.AddRule(LayoutRules.AlignParentBottom);
                relativeLayoutParams_llButtons.AddRule(LayoutRules.AlignParentRight);
                relativeLayoutParams_llButtons.RemoveRule(LayoutRules.LeftOf);
                relativeLayoutParams_llButtons.TopMargin = (int)(displayMetrics.ScaledDensity * 10);
            }
            else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape
                && ibMaximize.Visibility == ViewStates.Visible)
            {
                // Landscape with maximize showing: the panel fills the parent, the side pointer
                // views and the add buttons are hidden, and the pointer stays centred.
                deviceWidth = displayMetrics.WidthPixels;
                deviceHeight = displayMetrics.HeightPixels;
                _layerInfolayoutParams.AddRule(LayoutRules.AlignParentBottom);
                _layerInfolayoutParams.RemoveRule(LayoutRules.AlignParentLeft);
                _layerInfolayoutParams.Width = ViewGroup.LayoutParams.MatchParent;
                _layerInfolayoutParams.Height = ViewGroup.LayoutParams.MatchParent;
                llAddPointTopView.Visibility = ViewStates.Gone;
                llAddPointTopViewRight.Visibility = ViewStates.Gone;
                llAddButtons.Visibility = ViewStates.Gone;
                relativeLayoutParams_ivPointerLayout.LeftMargin = 0;
                relativeLayoutParams_ivPointerLayout.AddRule(LayoutRules.CenterInParent);
                relativeLayoutParams_ivPointerLayout.RemoveRule(LayoutRules.CenterVertical);
            }
            else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape
                && ibMinimize.Visibility == ViewStates.Visible)
            {
                // Width and height are swapped here. On a 2400 by 1080 landscape display,
                // deviceWidth becomes 1080 and deviceHeight becomes 2400, so the later sizes are
                // worked from the short side.
                deviceWidth = displayMetrics.HeightPixels;
                deviceHeight = displayMetrics.WidthPixels;
                _layerInfolayoutParams.RemoveRule(LayoutRules.AlignParentBottom);
                _layerInfolayoutParams.AddRule(LayoutRules.AlignParentLeft);
                // The panel takes a third of the long side; for example, 2400 / 3 gives an 800 px
                // wide side panel on the left.
                int widthRef = deviceHeight / 3;
                _layerInfolayoutParams.Width = widthRef;
                // 45 dp at density 2.625 is 118.125, truncated to 118 px. The panel's height is
                // then 1080 - 118 = 962 px, pushed down by a 118 px top margin. The reused
                // variable then becomes 5 dp, which is 13 px of left margin.
                int cellspacing = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 45, Resources.DisplayMetrics);
                _layerInfolayoutParams.Height = deviceWidth - cellspacing;
                _layerInfolayoutParams.TopMargin = cellspacing;
                cellspacing = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 5, Resources.DisplayMetrics);
                _layerInfolayoutParams.LeftMargin = cellspacing;
                llAddPointTopView.Visibility = ViewStates.Visible;
                llAddPointTopViewRight.Visibility = ViewStates.Visible;
                relativeLayoutParams_ivPointerLayout.AddRule(LayoutRules.CenterInParent);
                relativeLayoutParams_ivPointerLayout.RemoveRule(LayoutRules.CenterVertical);
                llAddButtons.Visibility = isAddButtonVisible;
                relativeLayoutParams_ibPathPolygon.LeftMargin = (int)(displayMetrics.ScaledDensity * 20);
                relativeLayoutParams_ibPathPolygon.TopMargin = 0;
                llAddButtons.Orientation = Android.Widget.Orientation.Horizontal;
                relativeLayoutParams_llAddButtons.RemoveRule(LayoutRules.AlignParentBottom);
                // The main button row only moves left of llAddButtons when the add buttons are
                // showing. Otherwise it keeps its earlier rule.
                if (isAddButtonVisible == ViewStates.Visible)
                {
                    relativeLayoutParams_llButtons.RemoveRule(LayoutRules.AlignParentRight);
                    relativeLayoutParams_llButtons.AddRule(LayoutRules.LeftOf, Resource.Id.llAddButtons);
                }
                relativeLayoutParams_llButtons.TopMargin = (int)(displayMetrics.ScaledDensity * 20);
            }
            // Setting the params back on the view makes the pointer pick up the changed rules and
            // margins.
            ivPointerLayout.LayoutParameters = relativeLayoutParams_ivPointerLayout;
            llAddPoint.LayoutParameters = _layerInfolayoutParams;
        }
        #endregion

        #region UI
        private void vMapOverlay_Click(object sender, EventArgs e)
        {

        }

        private void vMapOverlay_Drag(object sender, View.DragEventArgs e)
        {
        }

        private void touched(object sender, EventArgs e)
        {
        }
        #endregion

        #region Map utils
        /// <summary>
        /// Makes sure the map fragment has been initialised. It then reloads the field when the
        /// session's field id or crop year no longer matches the field held here; for example, a
        /// crop year of 2023 against 2024 in the session triggers a reload. When fieldDetail is
        /// null, no reload happens.
        /// </summary>
        public void Refresh()
        {
            if (!Initialized)
                InitMapFragment();

            if (fieldDetail != null && (fieldDetail.CropYear != ViewModelBag.CropYear || fieldDetail.Id != ViewModelBag.FieldDetailId))
            {
                // the user has selected a different field
                fieldDetail = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
                // The reloaded field is also stored in the session as its current field, keeping
                // the two in step.
                ViewModelBag.CurrentField = fieldDetail;
            }

        }

        /// <summary>
        /// selectedBenchmark must be set before this is called, because it is dereferenced without
        /// a null check.
        /// </summary>
        private bool Validate()
        {
            // Either coordinate missing makes the benchmark invalid; both must be present for
            // true.
            if (selectedBenchmark.Lat == null || selectedBenchmark.Long == null)
                return false;

            return true;
        }
        #endregion

    }
}
