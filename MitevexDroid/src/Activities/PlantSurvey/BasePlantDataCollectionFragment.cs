/*
 * Base screen for viewing one plant's details and collecting observations on it, with an embedded
 * map for placing or checking the plant. OnCreateView inflates the layout once. OnActivityCreated
 * runs FindViews and GetData off the UI thread behind a progress dialog, then runs Bind on the UI
 * thread. Location fixes from the hosting VineDataActivity go through HandleLocationChanged and
 * updateHorizontalAccuracy. These compare the distance to the plant and the GPS accuracy with
 * account thresholds, push the resulting validity flags to the pager adapter, and can switch back
 * to the map screen when auto-close is on. Edit mode hides the form and builds the map in stages:
 * InitMapFragment, MapDrawCompleted, OnMapReady, SetupMapFragment, AddOrUpdateVineOnMap and
 * OnStyleLoaded. Subclasses supply crop-mode binding and the Track hooks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Google.Android.Material.Tabs;
using Braverix.CoreUi;
using Com.Mapbox.Geojson;
using Com.Mapbox.Mapboxsdk;
using Com.Mapbox.Mapboxsdk.Geometry;
using Com.Mapbox.Mapboxsdk.Location.Modes;
using Com.Mapbox.Mapboxsdk.Maps;
using Com.Mapbox.Mapboxsdk.Style.Layers;
using Com.Mapbox.Mapboxsdk.Style.Sources;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.Field.Dialogs;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Color = Android.Graphics.Color;
using RelativeLayout = Android.Widget.RelativeLayout;
using TextView = Android.Widget.TextView;

namespace Mitevex.Droid.Activities.PlantSurvey
{
    /// <summary>
    /// Acts as its own listener for map readiness, location camera transitions, cancelable camera
    /// animations, style loading and tab selection, so these callbacks all share the fields below.
    /// </summary>
    public abstract class BasePlantDataCollectionFragment : AndroidX.Fragment.App.Fragment, IOnMapReadyCallback, Com.Mapbox.Mapboxsdk.Location.IOnLocationCameraTransitionListener, MapboxMap.ICancelableCallback, Style.IOnStyleLoaded, PlantDataCollectionAdapter.IAdapterRoot, TabLayout.IOnTabSelectedListener
    {
        /// <summary>
        /// Runtime constructor used when the Java peer is re-wrapped; none of the selection fields
        /// are set on this path.
        /// </summary>
        public BasePlantDataCollectionFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Stores the plant selection and modes that GetData and Bind read later; isFormReloaded
        /// starts false because this is the first load.
        /// </summary>
        public BasePlantDataCollectionFragment(long selectedVineId, ObservationTypeViewModel currentObservationType, bool isManualSelect, PermanentCropMode permanentCropMode, string selectedVineColor, bool isMapInEditMode)
        {
            this.selectedVineId = selectedVineId;
            this.currentObservationType = currentObservationType;
            this.isManualSelect = isManualSelect;
            this.permanentCropMode = permanentCropMode;
            isFormReloaded = false;
            this.selectedVineColor = selectedVineColor;
            this.isMapInEditMode = isMapInEditMode;
        }

        /// <summary>
        /// Validity flags sent to the pager adapter through UpdateDistanceParameters;
        /// updateHorizontalAccuracy recomputes isGpsValid, and HandleLocationChanged resets
        /// isDistanceValid to true before recomputing it.
        /// </summary>
        protected bool isGpsValid = true;
        protected bool isDistanceValid = true;
        /// <summary>
        /// One GPS accuracy band: Color holds a color resource id, and a reading matches when it
        /// lies within MiniumValue..MaxiumValue, both ends inclusive.
        /// </summary>
        public struct GPSAccuracyStatus
        {
            public string Name { get; set; }
            public int Color { get; set; }
            public decimal MaxiumValue { get; set; }
            public decimal MiniumValue { get; set; }
        }
        protected TabLayout svFilterButtons;
        private CustomViewPager viewPager;
        private TextView txtVineId;
        protected TextView txtBlockValue;
        protected TextView txtVineIdValue;
        protected TextView txtRowValue;
        protected TextView txtPlantedValue;
        protected TextView txtElevationValue;
        protected TextView txtVineNumber;
        protected TextView txtDistanceValue;
        private TextView txtHorizontalAccuracy;
        protected TextView txtTabName;
        private TextView txtBlock;
        private TextView txtRow;
        private TextView txtVine;
        private TextView txtPlaned;
        private TextView txtElevation;
        private TextView txtDistance;
        private TextView txtGpsAccuracy;
        protected RelativeLayout rlDistance;
        protected ImageButton ivMapButton;
        private ImageButton ibTrackMode;
        protected LinearLayout llDataCollection;
        private RelativeLayout gpsHeader;
        protected RelativeLayout rlMap;
        protected RelativeLayout rlPickCount;
        protected PermanentCropViewModel permanentCrop;
        protected long selectedVineId;
        private AccountSettingsViewModel appSetting;
        /// <summary>
        /// Built in GetData with a single band running from 0 up to the account's GpsDetection
        /// value.
        /// </summary>
        private List<GPSAccuracyStatus> Conditions;
        /// <summary>
        /// Header background used when accuracy is unknown or falls outside every band.
        /// </summary>
        private Android.Graphics.Color disabledGpsColor;
        protected View view;
        protected ObservationTypeViewModel currentObservationType;
        /// <summary>
        /// Editor kept open so DialogClosed can persist the auto-close choice.
        /// </summary>
        private ISharedPreferencesEditor vineAutoClosePrefEdit;
        protected bool isManualSelect;
        protected readonly PermanentCropMode permanentCropMode;
        protected IMenu menu;
        /// <summary>
        /// When true, a location far from the plant may send the user back to the map screen, and
        /// UpdateWithNewVineDetails stops reloading the form for other plants.
        /// </summary>
        private bool isAutoCloseEnabled;
        private AlertDialog vineOptionsDialog;
        protected bool isFormReloaded;
        protected AccessType accessTypeForPermanentCropSurvey;
        /// <summary>
        /// Set through DialogShown; while true, HandleLocationChanged skips the automatic switch
        /// and UpdateWithNewVineDetails skips reloading.
        /// </summary>
        protected bool isDialogOpened;
        /// <summary>
        /// Non-null only while the initial load in OnActivityCreated is running; that method and
        /// UpdateWithNewVineDetails both test it to avoid overlapping loads.
        /// </summary>
        private ProgressDialog pdSync;
        /// <summary>
        /// Null until OnMapReady supplies the map, and reset in OnDestroyView so the next edit-mode
        /// request creates the map again.
        /// </summary>
        protected MapboxMap map;
        private MapBoxTouchableMap mapFragment;
        /// <summary>
        /// Set by the my-location button and cleared by any touch on the map surface; it decides
        /// whether the camera follows GPS.
        /// </summary>
        private bool trackModeEnabled;
        /// <summary>
        /// Rebuilt on each AddOrUpdateVineOnMap call; each image is keyed by the colour string that
        /// the feature's markerColor property and the layer's icon expression both use.
        /// </summary>
        private List<Feature> VineFeatureList = new List<Feature>();
        private IDictionary<string, Android.Graphics.Bitmap> ImagesMap = new Dictionary<string, Android.Graphics.Bitmap>();
        private string selectedVineColor;
        protected Button btnUpdateLocation;
        protected bool isLocationUpdated;
        /// <summary>
        /// Bind attaches this to the view pager, and every accuracy update calls into it, so
        /// subclasses must assign it before Bind runs.
        /// </summary>
        protected PlantDataCollectionAdapter _pagerAdaptor;
        private bool _editableMode;
        protected bool isMapInEditMode;

        /// <summary>
        /// Subclass hooks: BindAccordingToCropMode finishes Bind after the tabs exist. The Track
        /// methods run just before the map screen is shown automatically, before it is shown from
        /// the map button, and on back. TrackDialogClosed runs only when the auto-close option
        /// actually changed.
        /// </summary>
        protected abstract void BindAccordingToCropMode();
        protected abstract void TrackMapScreenLaunch();
        protected abstract void TrackMapButtonClick();
        protected abstract void TrackOnBackPressed();
        protected abstract void TrackDialogClosed(bool isAutoCloseEnabled);

        /// <summary>
        /// String resource for the id label, chosen by whether the current field is a vine crop.
        /// </summary>
        protected int TreeIdTitle
        {
            get
            {
                return ViewModelBag.CurrentField.IsVineCrop ? Resource.String.vineid : Resource.String.plantId;
            }
        }

        /// <summary>
        /// String resource for the number label, chosen the same way as TreeIdTitle.
        /// </summary>
        protected int TreeNumberTitle
        {
            get
            {
                return ViewModelBag.CurrentField.IsVineCrop ? Resource.String.vineidlabel : Resource.String.plantNumber;
            }
        }

        #region Data Methods

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The inflated view is cached in the field, so Mapbox initialisation and inflation
            // happen only on the first call; later calls hand back the same view.
            HasOptionsMenu = true;
            if (view == null)
            {
                // Mapbox must be initialised with its access token before any map view in the
                // layout is created.
                Mapbox.GetInstance(Activity, GetString(Resource.String.api_key));

                view = inflater.Inflate(Resource.Layout.fragment_data_collection, container, false);

            }
            return view;
        }

        /// <summary>
        /// Skipped while a load is already in progress (pdSync set), so a repeated lifecycle call
        /// does not start a second load.
        /// </summary>
        public override async void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            if (pdSync == null)
            {
                pdSync = ProgressDialog.Show(Activity, null, GetString(Resource.String.fetching_vine_info));
                pdSync.Window.SetGravity(GravityFlags.Center);
                ActivityHelper.SetFont(pdSync);
                // View lookup and data fetching run on a worker thread, and exceptions are logged
                // and swallowed. The continuation therefore always runs and always reaches the UI
                // thread.
                await Task.Run(() =>
                {
                    try
                    {
                        FindViews();
                        GetData();
                    }
                    catch (Exception ex)
                    {
                        BraverixLogger.DefaultLogger.LogException(ex);
                    }
                }).ContinueWith(task =>
                {
                    // If Bind throws, the error is logged and the progress dialog is still dismissed.
                    Activity.RunOnUiThread(() =>
                    {
                        try
                        {
                            // Now finally call bind to paint the screen.
                            Bind();
                            // Clearing pdSync marks the initial load as finished, which
                            // UpdateWithNewVineDetails requires before it will reload.
                            pdSync.Dismiss();
                            pdSync = null;
                        }
                        catch (Exception ex)
                        {
                            BraverixLogger.DefaultLogger.LogException(ex);
                            pdSync?.Dismiss();
                            pdSync = null;
                        }

                    });
                });
            }
        }
        #endregion

        #region Fragment LifeCycle Methods
        /// <summary>
        /// The map fragment is added to the activity by hand, so low-memory notices are forwarded
        /// to it explicitly.
        /// </summary>
        public override void OnLowMemory()
        {
            base.OnLowMemory();
            if (mapFragment != null)
            {
                mapFragment.OnLowMemory();
            }
        }

        /// <summary>
        /// Tears down the manually added map fragment before the base teardown.
        /// </summary>
        public override void OnDestroy()
        {
            if (mapFragment != null)
            {
                mapFragment.OnDestroy();
            }
            base.OnDestroy();
        }

        /// <summary>
        /// Clears map layers, stops the location component, destroys the MapView and removes the
        /// map fragment. CommitAllowingStateLoss lets the removal go through even after the
        /// activity has saved its state. Nulling map and mapFragment makes the next edit-mode
        /// request rebuild them through InitMapFragment.
        /// </summary>
        public override void OnDestroyView()
        {
            if (map != null)
            {
                map.Clear();
                map.LocationComponent.OnStop();
            }
            if (mapFragment != null)
            {
                (mapFragment.View as MapView).RemoveAllViews();
                (mapFragment.View as MapView).OnDestroy();
                mapFragment.OnDestroyView();

                var transaction = Activity.SupportFragmentManager.BeginTransaction();
                transaction.Remove(mapFragment);
                transaction.CommitAllowingStateLoss();

            }
            map = null;
            mapFragment = null;
            VineFeatureList.Clear();
            ImagesMap.Clear();
            base.OnDestroyView();
        }
        #endregion    

        #region Options Menu

        /// <summary>
        /// Keeps the menu, because EditableMode and SetVisibilityStatus call FindItem on it and
        /// need it prepared first.
        /// </summary>
        public override void OnPrepareOptionsMenu(IMenu menu)
        {

            menu.FindItem(Resource.Id.mnSettings).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Settings));
            this.menu = menu;
            base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Marks a dialog as open so location updates and new-plant reloads stay
                // suppressed, then shows the map. The first time, InitMapFragment creates it, and
                // OnMapReady later adds the marker. Afterwards the existing map only gets its
                // marker refreshed.
                case Resource.Id.mnEditMode:
                    DialogShown(true);

                    EditableMode = true;

                    if (map == null)
                    {
                        InitMapFragment();
                    }
                    else
                    {
                        AddOrUpdateVineOnMap();
                    }

                    return true;

                case Resource.Id.mnHistory:
                    {
                        // The history screen receives the observation type id and the current
                        // plant's ID as extras.
                        var detailIntent = new Intent(Activity, typeof(VineStatusHistoryActivity));
                        detailIntent.PutExtra("observationTypeId", currentObservationType.Id);
                        detailIntent.PutExtra("permanentVine", permanentCrop.ID);
                        StartActivity(detailIntent);
                        return true;
                    }
                case Resource.Id.mnSettings:
                    {
                        // Builds a one-item popup anchored to the top-right, 60 px down; tapping
                        // the item opens the options dialog through alertItem_Click.
                        var alertItem = new List<string>();
                        alertItem.Add(GetString(Resource.String.vineOptions));
                        AlertDialog.Builder builder1 = new AlertDialog.Builder(Activity);
                        ActivityHelper.SetBuilderItems(builder1, alertItem.ToArray(), alertItem_Click);
                        vineOptionsDialog = builder1.Create();
                        var wmlp = vineOptionsDialog.Window.Attributes;
                        wmlp.Gravity = GravityFlags.Right | GravityFlags.Top;
                        wmlp.Y = 60;
                        vineOptionsDialog.Window.Attributes = wmlp;
                        vineOptionsDialog.Show();
                        return true;
                    }
            }
            return base.OnOptionsItemSelected(item);
        }

        #endregion Options Menu


        #region Find Views

        /// <summary>
        /// Runs on the worker thread from OnActivityCreated, and directly from
        /// UpdateWithNewVineDetails. It only looks up views from the cached layout and wires the
        /// map and my-location buttons. Subclasses override it to find additional views.
        /// </summary>
        public virtual void FindViews()
        {
            txtBlockValue = view.FindViewById<TextView>(Resource.Id.txtBlockValue);
            txtRowValue = view.FindViewById<TextView>(Resource.Id.txtRowValue);
            txtVineId = view.FindViewById<TextView>(Resource.Id.txtVineId);
            txtVineIdValue = view.FindViewById<TextView>(Resource.Id.txtVineIdValue);
            txtVineNumber = view.FindViewById<TextView>(Resource.Id.txtVineNumber);
            txtPlantedValue = view.FindViewById<TextView>(Resource.Id.txtPlantedValue);
            txtElevationValue = view.FindViewById<TextView>(Resource.Id.txtElevationValue);
            txtDistanceValue = view.FindViewById<TextView>(Resource.Id.txtDistanceValue);
            txtTabName = view.FindViewById<TextView>(Resource.Id.txtTabName);
            txtHorizontalAccuracy = view.FindViewById<TextView>(Resource.Id.txtHorizontalAccuracy);
            txtBlock = view.FindViewById<TextView>(Resource.Id.txtBlock);
            txtRow = view.FindViewById<TextView>(Resource.Id.txtRow);
            txtVine = view.FindViewById<TextView>(Resource.Id.txtVine);
            txtPlaned = view.FindViewById<TextView>(Resource.Id.txtPlaned);
            txtElevation = view.FindViewById<TextView>(Resource.Id.txtElevation);
            txtGpsAccuracy = view.FindViewById<TextView>(Resource.Id.txtGpsAccuracy);
            txtDistance = view.FindViewById<TextView>(Resource.Id.txtDistance);
            rlDistance = view.FindViewById<RelativeLayout>(Resource.Id.rlDistance);
            btnUpdateLocation = view.FindViewById<Button>(Resource.Id.btnUpdateLocation);
            gpsHeader = view.FindViewById<RelativeLayout>(Resource.Id.gpsHeader);
            rlPickCount = view.FindViewById<RelativeLayout>(Resource.Id.rlPickCount);
            svFilterButtons = view.FindViewById<TabLayout>(Resource.Id.svFilterButtons);
            viewPager = view.FindViewById<CustomViewPager>(Resource.Id.viewPager);
            llDataCollection = view.FindViewById<LinearLayout>(Resource.Id.llDataCollection);
            rlMap = view.FindViewById<RelativeLayout>(Resource.Id.rlMap);
            ivMapButton = ActivityHelper.HookUpImageButton(view, MapButtonClick, Resource.Id.ivMapButton);
            ibTrackMode = ActivityHelper.HookUpImageButton(view, Map_MyLocationButtonClick, Resource.Id.ibTrackMode);
        }
        #endregion Find Views

        #region Fetch Data
        /// <summary>
        /// Called on the worker thread during the first load and on the caller's thread from
        /// UpdateWithNewVineDetails. With a non-zero id, the plant record is loaded. With id 0, a
        /// new record is created and tied to the current field's Id. It also computes access
        /// rights, builds the accuracy band from the account settings, and reads the saved
        /// auto-close preference.
        /// </summary>
        public virtual void GetData()
        {
            permanentCrop = new PermanentCropViewModel();
            if (selectedVineId != 0)
            {
                permanentCrop.Get(selectedVineId);
            }
            else
            {
                var id = Mitevex.Core.DataModel.Field.GetByFldId(ViewModelBag.FieldDetailId).Id;
                permanentCrop = new PermanentCropViewModel { CfFld = id };
            }


            // Stored for subclasses; the result depends on the current account, crop year, farm,
            // company (-1 when the farm has none) and field.
            accessTypeForPermanentCropSurvey =
                new AuthorizationManager().CheckAccountAndResourceAccess(82, ViewModelBag.AccountAccessName,
                    ViewModelBag.CropYear, ViewModelBag.FarmMasterId,
                    ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.FieldDetailId);

            // Account settings are loaded once and reused on later reloads.
            if (appSetting == null)
            {
                appSetting = ViewModelBag.GetSessionAccountSettings();

            }
            // Example: with GpsDetection 5, a reading of 3.2 falls in this band and counts as
            // good, while 7 matches no band.
            Conditions = new List<GPSAccuracyStatus>{
                new GPSAccuracyStatus {
                 Name = "Good",
                 Color = Resource.Color.plantdata_accuracy_good,
                 MaxiumValue =appSetting.GpsDetection,
                 MiniumValue = 0
                }
            };
            disabledGpsColor = new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.dai_primary));

            // The file name and key are the same string; auto-close defaults to off when nothing
            // has been saved yet.
            var pref = Android.App.Application.Context.GetSharedPreferences("VineAutoCloseOption", FileCreationMode.Private);
            vineAutoClosePrefEdit = pref.Edit();
            isAutoCloseEnabled = pref.GetBoolean("VineAutoCloseOption", false);
        }

        #endregion 
        /// <summary>
        /// Shared logic
        /// </summary>
        public void Bind()
        {
            // Runs on the UI thread after GetData, either from the first load or from a reload. It
            // labels the header, binds tabs and pages, then fills the distance and accuracy cells.
            txtVineId.Text = GetString(TreeIdTitle);
            txtBlock.Text = GetString(Resource.String.block) + ":";
            txtRow.Text = GetString(Resource.String.row) + ":";
            txtVine.Text = GetString(TreeNumberTitle) + ":";
            txtPlaned.Text = GetString(Resource.String.planted) + ":";
            txtElevation.Text = GetString(Resource.String.elevation) + ":";
            txtDistance.Text = GetString(Resource.String.distance) + ":";

            ActivityHelper.SetTypeFace(txtVineId, null, Android.Graphics.TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtVineIdValue, null, Android.Graphics.TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtBlock, null, Android.Graphics.TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtRow, null, Android.Graphics.TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtVine, null, Android.Graphics.TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtPlaned, null, Android.Graphics.TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtElevation, null, Android.Graphics.TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtGpsAccuracy, null, Android.Graphics.TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtHorizontalAccuracy, null, Android.Graphics.TypefaceStyle.Bold);
            ActivityHelper.SetTypeFace(txtDistance, null, Android.Graphics.TypefaceStyle.Bold);


            BindHeader();

            rlPickCount.Visibility = ViewStates.Gone;

            // Detaches this fragment's tab callbacks while the pager and tabs are rebuilt;
            // SelectedTab is reached only through OnTabSelected while it is attached.
            svFilterButtons.RemoveOnTabSelectedListener(this);
            viewPager.Adapter = _pagerAdaptor;

            var colorPrimaryText = ActivityHelper.GetColorFromAttribute(Mitevex.Droid.Resource.Attribute.colorPrimarytext, Activity);
            var colorPrimary = ActivityHelper.GetColorFromAttribute(Mitevex.Droid.Resource.Attribute.colorPrimary, Activity);

            svFilterButtons.SetBackgroundColor(new Color(colorPrimary));
            svFilterButtons.SetTabTextColors(new Color(colorPrimaryText), new Color(colorPrimaryText));
            // The tab background and indicator colour depend on which of the two app themes is
            // active.
            if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
            {
                svFilterButtons.SetBackgroundResource(Resource.Drawable.border_background);
                svFilterButtons.SetSelectedTabIndicatorColor(new Color(ContextCompat.GetColor(Context, Resource.Color.selectedIndictorcolor)));

            }
            else
            {
                svFilterButtons.SetBackgroundResource(Resource.Drawable.border_background_braverix);
                svFilterButtons.SetSelectedTabIndicatorColor(new Color(ContextCompat.GetColor(Context, Resource.Color.braverixSelectedIndictorcolor)));

            }
            // Tabs are generated from the adapter's pages. Setting the offscreen limit to the tab
            // count keeps every page alive, so no page's state is destroyed when switching tabs.
            svFilterButtons.SetupWithViewPager(viewPager);
            viewPager.OffscreenPageLimit = svFilterButtons.TabCount;

            BindAccordingToCropMode();
            // Fills the distance and accuracy cells from the activity's last location right away,
            // instead of waiting for the next fix.
            UpdateDistance();

            ivMapButton.SetImageDrawable(BitmapUtils.GetTileImage(Activity, TabsFontIconSymbols.Map, Resource.Color.dai_primary, null, new Color(ContextCompat.GetColor(Activity, Resource.Color.dai_primary))));
            ivMapButton.SetBackgroundResource(Resource.Drawable.border_background_white);

            ibTrackMode.SetImageDrawable(BitmapUtils.GetCustomerImageDrawable(Activity, "\uea20"));

            // Opened in map edit mode: paging is switched off on the custom pager and a fake drag
            // is started; otherwise paging is switched on.
            if (isMapInEditMode)
            {
                viewPager.setPagingEnabled(false);
                viewPager.BeginFakeDrag();
            }
            else
            {
                viewPager.setPagingEnabled(true);
            }
        }

        protected virtual void BindHeader()
        {
            // Shows the distance row and fills the header from permanentCrop; a missing elevation
            // is displayed as 0 after conversion.
            rlDistance.Visibility = ViewStates.Visible;

            txtBlockValue.Text = permanentCrop.GetBlockName();
            txtVineIdValue.Text = permanentCrop.VineCode;
            txtRowValue.Text = permanentCrop.Row.ToString();
            txtVineNumber.Text = permanentCrop.VineNumber.ToString();
            txtPlantedValue.Text = permanentCrop.YearPlanted.ToString();
            txtElevationValue.Text = ActivityHelper.GetConvertedAccuracyValue(permanentCrop.Elevation ?? 0, true);

            btnUpdateLocation.Text = Context.GetString(Resource.String.btn_updateLocation);
        }

        /// <summary>
        /// The setter needs the menu from OnPrepareOptionsMenu. True shows the map, hides the form,
        /// hides the edit, history and LD history items, and turns the settings icon into a close
        /// icon. False reverses most of this, but shows history only in Survey mode and leaves LD
        /// history as it is.
        /// </summary>
        protected virtual bool EditableMode
        {
            get { return _editableMode; }
            set
            {
                _editableMode = value;
                menu.FindItem(Resource.Id.mnSettings).SetVisible(true);

                if (value)
                {
                    rlMap.Visibility = ViewStates.Visible;
                    llDataCollection.Visibility = ViewStates.Gone;
                    menu.FindItem(Resource.Id.mnEditMode).SetVisible(false);
                    menu.FindItem(Resource.Id.mnHistory).SetVisible(false);
                    menu.FindItem(Resource.Id.mnLDHistory).SetVisible(false);

                    menu.FindItem(Resource.Id.mnSettings).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Close));
                    ivMapButton.Visibility = ViewStates.Gone;
                }
                else
                {

                    rlMap.Visibility = ViewStates.Gone;
                    llDataCollection.Visibility = ViewStates.Visible;
                    menu.FindItem(Resource.Id.mnEditMode).SetVisible(true);

                    if (permanentCropMode == PermanentCropMode.Survey)
                    {
                        menu.FindItem(Resource.Id.mnHistory).SetVisible(true);
                    }

                    menu.FindItem(Resource.Id.mnSettings).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Settings));
                    ivMapButton.Visibility = ViewStates.Visible;
                }
            }
        }

        #region Distance Cell
        /// <summary>
        /// Uses the host VineDataActivity's current location; without one, accuracy is 0 and
        /// updateHorizontalAccuracy shows "[--]". This only ever clears isDistanceValid. Example:
        /// DistanceDetection 10 and a measured 12.4 m marks the distance invalid, as does exactly
        /// 10 m because the test is &gt;=.
        /// </summary>
        protected virtual void UpdateDistance()
        {
            var location = (Activity as VineDataActivity).GetCurrentLocation();
            string distance = "[--]";
            float accuracy = location?.Accuracy ?? 0;

            if (location != null && permanentCrop.Latitude.HasValue && permanentCrop.Longitude.HasValue)
            {
                LatLng myPosition = new LatLng(location.Latitude, location.Longitude);
                // The distance is only computed when the plant has coordinates; otherwise it
                // stays "[--]".
                LatLng talaVine = new LatLng((double)permanentCrop.Latitude, (double)permanentCrop.Longitude);

                // DistanceTo returns metres, which are compared against the account's distance
                // threshold.
                var distanceFrom = myPosition.DistanceTo(talaVine);
                if (distanceFrom >= (float)appSetting.DistanceDetection)
                {
                    isDistanceValid = false;
                    _pagerAdaptor.UpdateDistanceParameters(isGpsValid, isDistanceValid);
                }
                distance = ActivityHelper.GetConvertedAccuracyValue(distanceFrom, true);
            }

            txtDistanceValue.Text = distance;
            updateHorizontalAccuracy(accuracy);
        }

        /// <summary>
        /// Entry point for location fixes. It returns at once if the fragment is detached and does
        /// nothing when location is null. The work runs on the UI thread, and exceptions are logged
        /// rather than thrown.
        /// </summary>
        public virtual void HandleLocationChanged(Location location)
        {
            if (Activity == null)
            {
                return;
            }
            Activity.RunOnUiThread(() =>
            {
                try
                {
                    if (location == null)
                    {
                        return;
                    }
                    // Each fix starts from a clean state: GPS invalid until
                    // updateHorizontalAccuracy confirms a matching band, distance valid until the
                    // check below fails.
                    isGpsValid = false;
                    isDistanceValid = true;
                    if (permanentCrop.Latitude.HasValue && permanentCrop.Longitude.HasValue)
                    {
                        LatLng myPosition = new LatLng(location.Latitude, location.Longitude);
                        LatLng talaVine = new LatLng((double)permanentCrop.Latitude, (double)permanentCrop.Longitude);

                        var distanceFrom = myPosition.DistanceTo(talaVine);

                        // Strictly greater here, so with a threshold of 10 a distance of exactly
                        // 10.0 m stays valid. The automatic return to the map needs auto-close on,
                        // no dialog open and a plant that was not picked manually.
                        if (distanceFrom > (double)appSetting.DistanceDetection)
                        {
                            isDistanceValid = false;
                            if (isAutoCloseEnabled)
                            {
                                if (!isDialogOpened && !isManualSelect)
                                {
                                    TrackMapScreenLaunch();
                                    ShowDataMapScreen();
                                }
                            }
                        }
                        _pagerAdaptor.UpdateDistanceParameters(isGpsValid, isDistanceValid);
                        txtDistanceValue.Text = ActivityHelper.GetConvertedAccuracyValue(distanceFrom, true);
                    }

                    // Recomputes isGpsValid and pushes both flags to the adapter again, so the
                    // adapter ends with the final state even when the plant has no coordinates.
                    updateHorizontalAccuracy(location.Accuracy);

                    // Keeps the map's location puck in step with the same fix.
                    MoveMapToCurrentLocation(location);

                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
            });
        }

        /// <summary>
        /// No-op hook for subclasses.
        /// </summary>
        internal virtual void CloseDataCollectionScreen() { }

        public void RestSplitRowSelection()
        {
            // Forwards unchanged to the pager adapter.
            _pagerAdaptor.RestSplitRowSelection();
        }

        /// <summary>
        /// Map button handler: the subclass tracking hook runs first, then the host activity shows
        /// the map screen.
        /// </summary>
        public void MapButtonClick(object sender, EventArgs e)
        {
            TrackMapButtonClick();
            ShowDataMapScreen();
        }

        /// <summary>
        /// Handle Horizontal Accuracy  
        /// </summary>
        /// <param name="accuracy"></param>
        protected void updateHorizontalAccuracy(float accuracy)
        {
            // Readings of 0 or less are treated as no fix and shown as "[--]". Otherwise the first
            // band containing the value is chosen. FirstOrDefault on a struct yields a default
            // instance with a null Name when nothing matches, so the IsNullOrEmpty test is the
            // no-match check. Example: with GpsDetection 5, a reading of 4 gives the good colour
            // and isGpsValid true, while 8 gives the disabled look and false.
            var horizontalAccuracy = (decimal)accuracy;
            isGpsValid = false;
            if (horizontalAccuracy > 0)
            {
                var accuracyStatus = (from x in Conditions where x.MaxiumValue >= horizontalAccuracy && x.MiniumValue <= horizontalAccuracy select x).FirstOrDefault();
                txtHorizontalAccuracy.Text = $"<-> {ActivityHelper.GetConvertedAccuracyValue((float)horizontalAccuracy, true)}";
                if (!string.IsNullOrEmpty(accuracyStatus.Name))
                {
                    gpsHeader.SetBackgroundColor(new Android.Graphics.Color(ContextCompat.GetColor(Activity, accuracyStatus.Color)));
                    txtHorizontalAccuracy.SetTextColor(ContextCompat.GetColorStateList(Activity, Resource.Color.primary_text));
                    txtGpsAccuracy.SetTextColor(ContextCompat.GetColorStateList(Activity, Resource.Color.primary_text));
                    isGpsValid = true;
                }
                else
                {
                    gpsHeader.SetBackgroundColor(disabledGpsColor);
                    txtHorizontalAccuracy.SetTextColor(ContextCompat.GetColorStateList(Activity, Resource.Color.disabled_text));
                    txtGpsAccuracy.SetTextColor(ContextCompat.GetColorStateList(Activity, Resource.Color.disabled_text));
                }
            }
            else
            {
                txtHorizontalAccuracy.Text = string.Format("[--]");
                gpsHeader.SetBackgroundColor(disabledGpsColor);
                txtHorizontalAccuracy.SetTextColor(ContextCompat.GetColorStateList(Activity, Resource.Color.disabled_text));
                txtGpsAccuracy.SetTextColor(ContextCompat.GetColorStateList(Activity, Resource.Color.disabled_text));
            }
            // Runs on every path, so the adapter always receives the latest pair of flags.
            _pagerAdaptor.UpdateDistanceParameters(isGpsValid, isDistanceValid);
        }
        #endregion

        #region Map

        /// <summary>
        /// Back navigation returns to the host's map screen after the tracking hook.
        /// </summary>
        public virtual void OnBackPressed()
        {
            TrackOnBackPressed();
            ShowDataMapScreen();
        }

        protected virtual void ShowDataMapScreen()
        {
            (Activity as VineDataActivity).ShowDataMapScreen(currentObservationType);
        }
        #endregion Map        

        internal void UpdateWithNewVineDetails(long newVineId, string vineColor)
        {
            // Switches the form to another plant only when all of these hold: auto-close is off,
            // the id differs, no dialog is open, the fragment is attached, the initial load has
            // finished and the current plant was not picked by hand.
            if (!isAutoCloseEnabled && newVineId != selectedVineId && !isDialogOpened && IsAdded && pdSync == null && !isManualSelect)
            {
                // The hook runs before the id changes, so it still sees the outgoing plant. Then
                // GetData and Bind reload synchronously on the calling thread.
                UpdatePermanentCropPickInformationIfStart();
                selectedVineColor = vineColor;
                selectedVineId = newVineId;
                isFormReloaded = true;
                GetData();
                Bind();
            }
        }

        /// <summary>
        /// No-op hook; subclasses can save in-progress data for the current plant before a reload.
        /// </summary>
        protected virtual void UpdatePermanentCropPickInformationIfStart()
        {
        }

        #region Dialog To change options
        /// <summary>
        /// Saved callback of the options dialog. It clears the dialog flag and calls the tracking
        /// hook only when the value changed. The preference is written every time. When auto-close
        /// is on, the current location is re-evaluated at once, so an out-of-range plant can
        /// trigger the switch back to the map immediately.
        /// </summary>
        private void DialogClosed(bool isAutoCloseEnabled)
        {
            DialogShown(false);
            if (this.isAutoCloseEnabled != isAutoCloseEnabled)
            {
                TrackDialogClosed(isAutoCloseEnabled);
                this.isAutoCloseEnabled = isAutoCloseEnabled;
            }
            vineAutoClosePrefEdit.PutBoolean("VineAutoCloseOption", isAutoCloseEnabled);

            if (isAutoCloseEnabled)
            {
                var location = (Activity as VineDataActivity).GetCurrentLocation();
                if (location != null)
                {
                    HandleLocationChanged(location);
                }
            }
            // Commit writes the staged boolean synchronously after the location check.
            vineAutoClosePrefEdit.Commit();

        }
        #endregion dialog

        #region Dialog when click on vine Options
        void alertItem_Click(object sender, DialogClickEventArgs args)
        {
            // The popup has a single item, so any click opens the options dialog, seeded with the
            // current auto-close value.
            vineOptionsDialog.Dismiss();

            DialogFragmentChangeVineOption optionsDialog = new DialogFragmentChangeVineOption(AccessType.Edit, isAutoCloseEnabled) { CurrentActivity = Activity, Saved = DialogClosed };
            optionsDialog.Show(Activity.FragmentManager, "dialog");            
        }
        #endregion dialog

        #region Map Methods
        /// <summary>
        /// Reuses a map fragment already in the container if one exists; only a newly created one
        /// gets the MapDrawCompleted subscription that leads to OnMapReady.
        /// </summary>
        protected void InitMapFragment()
        {
            mapFragment = Activity.SupportFragmentManager.FindFragmentById(Resource.Id.mapFragment) as MapBoxTouchableMap;
            if (mapFragment == null)
            {
                AndroidX.Fragment.App.FragmentTransaction transaction = Activity.SupportFragmentManager.BeginTransaction();
                mapFragment = new MapBoxTouchableMap();
                mapFragment.MapDrawCompleted += mapFragment_MapDrawCompleted;
                transaction.Add(Resource.Id.mapFragment, mapFragment, "locationMap");
                transaction.Commit();
            }
        }

        void mapFragment_MapDrawCompleted(object sender, MapDrawCompletedEventArgs e)
        {
            // The map fragment's own creation is forwarded only once its surface has drawn;
            // GetMapAsync then delivers the map to OnMapReady.
            mapFragment.OnCreate(e.savedInstanceState);
            mapFragment.GetMapAsync(this);
        }

        public void OnMapReady(MapboxMap map)
        {
            // Only the first map callback is kept; later ones are ignored while a map is stored.
            if (this.map == null)
            {
                this.map = map;
                SetupMapFragment();
            }
        }

        private void SetupMapFragment()
        {
            // Style loading is asynchronous; touching the surface drops GPS follow mode.
            // AddOrUpdateVineOnMap then either fills the loaded style or waits for OnStyleLoaded.
            if (mapFragment != null && map != null)
            {
                map.SetStyle("mapbox://styles/mapbox/streets-v11");
                map.UiSettings.RotateGesturesEnabled = true;
                map.UiSettings.ZoomGesturesEnabled = true;
                map.UiSettings.CompassEnabled = true;
                mapFragment.Surface.Touched += Surface_Touched;
                AddOrUpdateVineOnMap();
            }
        }

        protected virtual void AddOrUpdateVineOnMap()
        {
            // Shows exactly one marker for the current plant, so the previous features and images
            // are dropped first.
            VineFeatureList.Clear();
            ImagesMap.Clear();

            int markerColor;
            double lat, lng;
            if (permanentCrop != null && permanentCrop.Latitude.HasValue && permanentCrop.Longitude.HasValue)
            {
                // selectedVineColor must be integer text, because int.Parse throws otherwise. A
                // plant without coordinates is placed at latitude 0, longitude 0.
                markerColor = int.Parse(selectedVineColor);
                lat = (double)permanentCrop.Latitude;
                lng = (double)permanentCrop.Longitude;
            }
            else
            {
                markerColor = int.Parse(selectedVineColor);
                lat = 0;
                lng = 0;
            }

            var inflater = (LayoutInflater)Activity.GetSystemService(Context.LayoutInflaterService);
            // Marker bitmap drawn in the parsed colour at a size of 15 dp converted to pixels.
            Android.Graphics.Bitmap vineMarker = MapboxHelper.MakeVineBitmap(Activity, inflater, markerColor, ActivityHelper.GetPixelFromDips(Activity, 15), false, null);

            if (vineMarker != null)
            {
                ImagesMap.Add(selectedVineColor, vineMarker);
            }

            // FromLngLat takes longitude first, and the markerColor property matches the ImagesMap
            // key that the layer's icon expression looks up.
            var vineFeature = Feature.FromGeometry(Com.Mapbox.Geojson.Point.FromLngLat(lng, lat));
            vineFeature.AddStringProperty("markerColor", selectedVineColor);
            VineFeatureList.Add(vineFeature);

            GeoJsonSource featureSource = null;

            // Style is null until loading completes, in which case the source lookup is skipped
            // and the else branch waits for the style.
            if (map.Style != null)
            {
                featureSource = (GeoJsonSource)map.Style.GetSourceAs("VINE_SOURCE_ID");
            }

            // Once the style holds the vine source, the marker images are added and its data is
            // replaced. Before that, GetStyle calls OnStyleLoaded, which adds the images, source
            // and layer for the first time.
            if (featureSource != null)
            {
                Activity.RunOnUiThread(() =>
                {
                    map.Style.AddImages(ImagesMap);
                    featureSource.SetGeoJson(FeatureCollection.FromFeatures(VineFeatureList));
                    CenterVine();
                });
            }
            else
            {
                map.GetStyle(this);
            }
        }

        /// <summary>
        /// Any touch on the map stops following GPS, so the user can pan freely.
        /// </summary>
        private void Surface_Touched(object sender, Android.Views.MotionEvent e)
        {
            trackModeEnabled = false;
            if (map.LocationComponent.IsLocationComponentActivated)
            {
                map.LocationComponent.SetCameraMode(Com.Mapbox.Mapboxsdk.Location.Modes.CameraMode.None, this);
            }
        }

        #region Camera events

        public void OnLocationCameraTransitionCanceled(int p0)
        {

        }

        /// <summary>
        /// In a tracking mode, the zoom goes to 13.3 if the saved zoom is more than 2 levels below
        /// it; otherwise the saved zoom is kept, animated over 750 ms. Example: a saved zoom of 10
        /// differs by 3.3 and moves to 13.3, while 12 differs by 1.3 and stays at 12. In None mode,
        /// the camera tilt eases back to 0.
        /// </summary>
        public void OnLocationCameraTransitionFinished([IntDefAttribute(Type = "Com.Mapbox.Mapboxsdk.Location.Modes.CameraMode", Fields = new string[] { "NONE", "NONE_COMPASS", "NONE_GPS", "TRACKING", "TRACKING_COMPASS", "TRACKING_GPS", "TRACKING_GPS_NORTH" })]int mode)
        {
            if (mode != Com.Mapbox.Mapboxsdk.Location.Modes.CameraMode.None)
            {
                var defaultZoom = 13.3f;
                if (defaultZoom - ViewModelBag.CurrentZoom > 2f)
                {
                    map.LocationComponent.ZoomWhileTracking(defaultZoom, 750, this);
                    return;
                }
                map.LocationComponent.ZoomWhileTracking(ViewModelBag.CurrentZoom, 750, this);
            }
            else
            {
                map.EaseCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdateFactory.TiltTo(0));
            }
        }

        public void OnCancel()
        {
        }

        public void OnFinish()
        {
            // Called after the ZoomWhileTracking animations started in
            // OnLocationCameraTransitionFinished, which pass this fragment as their callback, to
            // tilt the followed view to 45 degrees.
            map.LocationComponent.TiltWhileTracking(45);
        }
        #endregion

        /// <summary>
        /// After permission is granted, the location component is activated the first time, once
        /// the style exists; otherwise the given fix is pushed to the map. The update-location
        /// button is enabled either way.
        /// </summary>
        public void AllowLocationPermission(Location location)
        {
            if (map != null)
            {
                if (!map.LocationComponent.IsLocationComponentActivated && map.Style != null)
                {
                    InitializeLocationComponent(map.Style);
                }
                else
                {
                    MoveMapToCurrentLocation(location);
                }
            }

            if (btnUpdateLocation != null)
            {
                btnUpdateLocation.Enabled = true;
            }
        }

        public void OnDenyLocationPermission(string permission)
        {
            // Only a denial of fine location disables the update-location button.
            if (permission == Android.Manifest.Permission.AccessFineLocation && btnUpdateLocation != null)
            {
                btnUpdateLocation.Enabled = false;
            }
        }

        /// <summary>
        /// No-op without a fix or a map. In follow mode, a position of exactly 0,0 triggers a
        /// toast, but the fix is still forwarded whenever the location component is active.
        /// </summary>
        protected void MoveMapToCurrentLocation(Location location)
        {
            if (location == null || map == null)
            {
                return;
            }

            var currentPosition = new LatLng(location.Latitude, location.Longitude);
            if (trackModeEnabled && currentPosition.Latitude == 0 && currentPosition.Longitude == 0)
            {
                Toast.MakeText(Activity, GetString(Resource.String.unableToGetPosition), ToastLength.Short).Show();
            }
            if (map.LocationComponent.IsLocationComponentActivated)
            {
                map.LocationComponent.ForceLocationUpdate(location);
            }
        }

        public void InitializeLocationComponent(Style p0)
        {
            Com.Mapbox.Mapboxsdk.Location.LocationComponent locationComponent = map.LocationComponent;
            // The default location engine is turned off, so the puck moves only through
            // ForceLocationUpdate with fixes this class receives from the host activity.
            Com.Mapbox.Mapboxsdk.Location.LocationComponentOptions locationComponentOptions1 = Com.Mapbox.Mapboxsdk.Location.LocationComponentOptions.InvokeBuilder(Activity).TrackingGesturesManagement(true).Build();
            Com.Mapbox.Mapboxsdk.Location.LocationComponentActivationOptions locationComponentActivationOptions1 = Com.Mapbox.Mapboxsdk.Location.LocationComponentActivationOptions.InvokeBuilder(Activity, p0).UseDefaultLocationEngine(false).LocationComponentOptions(locationComponentOptions1).Build();
            locationComponent.ActivateLocationComponent(locationComponentActivationOptions1);
            locationComponent.LocationComponentEnabled = true;
            locationComponent.RenderMode = (Com.Mapbox.Mapboxsdk.Location.Modes.RenderMode.Compass);
            // Follow mode requested earlier through the my-location button takes effect once the
            // component is activated.
            if (trackModeEnabled)
            {
                locationComponent.SetCameraMode(Com.Mapbox.Mapboxsdk.Location.Modes.CameraMode.TrackingGps, this);
            }
            MoveMapToCurrentLocation((Activity as VineDataActivity).GetCurrentLocation());
        }

        public void OnStyleLoaded(Style style)
        {
            // The icon image comes from each feature's markerColor property. Overlap and placement
            // checks are turned off, so the marker is always drawn.
            SymbolLayer layer = new SymbolLayer("VINE_LAYER_ID", "VINE_SOURCE_ID");
            layer.SetProperties(
                PropertyFactory.IconImage("{markerColor}")
                 , PropertyFactory.IconAllowOverlap(new Java.Lang.Boolean(true))
                 , PropertyFactory.IconIgnorePlacement(new Java.Lang.Boolean(true))
                );
            // The images and the source are added before the layer that refers to them, then the
            // camera centres on the plant and the host is asked for location permission.
            style.AddImages(ImagesMap);
            style.AddSource(new GeoJsonSource("VINE_SOURCE_ID", FeatureCollection.FromFeatures(VineFeatureList)));
            style.AddLayer(layer);
            CenterVine();

            (Activity as VineDataActivity).RequestLocationPermission(true, true);
        }

        private void CenterVine()
        {
            // Does nothing for a plant without coordinates; it uses the saved zoom, and any camera
            // error is logged.
            if (permanentCrop.Latitude.HasValue && permanentCrop.Longitude.HasValue)
            {
                try
                {
                    map.MoveCamera(Com.Mapbox.Mapboxsdk.Camera.CameraUpdateFactory.NewLatLngZoom(new LatLng((double)permanentCrop.Latitude, (double)permanentCrop.Longitude), ViewModelBag.CurrentZoom));
                }
                catch (Exception ex)
                {
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
            }
        }

        public void Map_MyLocationButtonClick(object sender, EventArgs e)
        {
            // If the location component is already active, follow mode starts now; otherwise the
            // flag is applied when InitializeLocationComponent activates it.
            trackModeEnabled = true;
            if (map != null && map.LocationComponent.IsLocationComponentActivated)
            {
                map.LocationComponent.SetCameraMode(CameraMode.TrackingGps, this);
            }
            (Activity as VineDataActivity).RequestLocationPermission(true, true);
        }
        #endregion

        public void DialogShown(bool dialogShown)
        {
            isDialogOpened = dialogShown;
        }

        /// <summary>
        /// Needs the menu from OnPrepareOptionsMenu; a null id list is ignored.
        /// </summary>
        public void SetVisibilityStatus(bool isVisible, params int[] list)
        {
            if (list != null)
            {
                foreach (var item in list)
                {
                    menu.FindItem(item).SetVisible(isVisible);
                }
            }
        }

        public void OnTabReselected(TabLayout.Tab tab)
        {
        }
        public void OnTabSelected(TabLayout.Tab tab)
        {
            // Forwards the tab index to the virtual SelectedTab, which is a no-op here.
            SelectedTab(tab.Position);
        }

        protected virtual void SelectedTab(int tabPosition)
        {
        }
        public void OnTabUnselected(TabLayout.Tab tab)
        {
        }
    }
}
