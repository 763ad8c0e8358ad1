/*
 * A fragment for viewing and editing one soil sample of a field report, hosted by
 * FieldReportActivity and sharing that activity's map. OnCreateView runs Init, then GetData, then
 * Bind: Init finds the views and checks access, GetData loads or seeds the soil record and
 * positions the map, and Bind fills the spinners and text fields from the view model. Moving the
 * map camera writes its centre into the latitude and longitude boxes, and saving reads every box
 * back into the view model before inserting or updating it. Navigation goes back through the
 * host's soilDetail and soilList flags, and rotation is handled in place by copying the typed
 * values out and rebuilding the views and menu.
 */
using System;
using System.Collections.Generic;
using AndroidX.Core.App;
using AndroidX.Fragment.App;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Braverix.CoreUi;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using ZXing;
using ZXing.Mobile;
using Java.Lang;
using Android.Util;
using Square.Picasso;
using Environment = Android.OS.Environment;
using Exception = System.Exception;
using Math = System.Math;
using Fragment = AndroidX.Fragment.App.Fragment;
using Orientation = Android.Content.Res.Orientation;

namespace Mitevex.Droid.Activities.Field
{
    [Activity(Label = "@string/soilTitle", ParentActivity = typeof(FieldReportSoilListFragment), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldReportSoilDetailActivity : Fragment
    {
        public Activity CurrentActivity;
        private InputMethodManager imm;
        public System.Action OnClose;
        public FieldDetailViewModel FieldDetails;
        public FieldReportViewModel FieldReport;
        public FieldReportSoilViewModel soilViewModel;
        View view;
        private EditText  etSampleMethod, etSoilTemp, etComments, etLocation, etLat, etLong;
        private Spinner spTempUnit, spMoistureRating, spMoisturePercentage;
        private LinearLayout llOptions;
        private ImageView ivSave;

        private IMenu menu;
        private MenuInflater inflater;

        /// <summary>
        /// Both are recreated by each VerifyAccessType call; accessType decides whether saving is
        /// allowed and whether the spinner area is made read-only.
        /// </summary>
        private AuthorizationManager authorizationManager;
        private AccessType accessType;

        /// <summary>
        /// Camera target used by SetupMapFragment, and updated by Map_CameraChange as the map
        /// moves; it starts from the host map's own coords.
        /// </summary>
        LatLng coords;

        #region Initialization

        /// <summary>
        /// Loads the soil record for an existing id, or prepares a new one linked to the current
        /// field report, and positions the map to match. The record is loaded before
        /// SetupMapFragment so the camera uses the saved coordinates. A saved record with no GPS
        /// values gives LatLng(0, 0).
        /// </summary>
        private void GetData()
        {
            soilViewModel = new FieldReportSoilViewModel();
            coords = ((FieldReportActivity) Activity).fieldMap.coords;

            if (ViewModelBag.ReportSoilId != 0)
            {
                soilViewModel.Get(ViewModelBag.ReportSoilId);
                coords = new LatLng(Convert.ToDouble(soilViewModel.GpsLat ?? 0), Convert.ToDouble(soilViewModel.GpsLong ?? 0));
                SetupMapFragment(true);
            }
            else
            {
                // A new sample belongs to the current field report and starts at the location held
                // in ViewModelBag; its moisture percentage starts with no value.
                soilViewModel.FrpId = ViewModelBag.FieldReportId;
                soilViewModel.GpsLat = Convert.ToDecimal(ViewModelBag.Latitude);
                soilViewModel.GpsLong = Convert.ToDecimal(ViewModelBag.Longitude);
                soilViewModel.MoistureCapacityPercent = null;
                SetupMapFragment(false);
            }

            // The field report is loaded once and cached in ViewModelBag, so later soil screens
            // reuse the same instance and its unsaved changes.
            if (ViewModelBag.CurrentFieldReport == null)
            {
                FieldReport = new FieldReportViewModel();
                FieldReport.Get(ViewModelBag.FieldReportId);
                ViewModelBag.CurrentFieldReport = FieldReport;
            }
            else
            {
                FieldReport = ViewModelBag.CurrentFieldReport;
            }

            FieldDetails = ViewModelBag.CurrentField;
        }

        /// <summary>
        /// Finds the views and sets the title and icon strip for the current orientation. It is
        /// called again from OnConfigurationChanged, so it must stay safe to repeat. It needs view
        /// to be inflated, because VerifyAccessType looks up the spinner container there.
        /// </summary>
        private void Init()
        {
            VerifyAccessType();

            etSampleMethod = view.FindEditText(Resource.Id.etSoilSampleMethod);
            etLocation = view.FindEditText(Resource.Id.etSoilSampleLocation);
            etLat = view.FindEditText(Resource.Id.etGpsLat);
            etLong = view.FindEditText(Resource.Id.etGpsLong);
            etSoilTemp = view.FindEditText(Resource.Id.etSoilTemp);
            etComments = view.FindEditText(Resource.Id.etIrrigationComments);
            llOptions = view.FindViewById<LinearLayout>(Resource.Id.DashboardOptionIconsBackgroundLinearLayout);
            ivSave = view.FindViewById<ImageView>(Resource.Id.ivSaveFormData);

            imm = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);

            // Portrait hides the icon strip and relies on the action bar's save item; landscape
            // shows the strip with its own save icon.
            if (Resources.Configuration.Orientation == Orientation.Portrait)
            {
                ((FieldReportActivity) Activity).Title = GetString(Resource.String.fieldReport_infoTitle);
                llOptions.Visibility = ViewStates.Gone;
            }
            else if (Resources.Configuration.Orientation == Orientation.Landscape)
            {
                ((FieldReportActivity) Activity).Title = Activity.GetString(Resource.String.fieldInfoTitle);
                llOptions.Visibility = ViewStates.Visible;
            }

            if (accessType == AccessType.Write)
            {
                // Removing the handler before adding it keeps a single subscription when Init runs
                // again after a rotation; without it one tap would save several times. Without
                // write access the handler is never attached.
                ivSave.Click -= ivSave_Click;
                ivSave.Click += ivSave_Click;
            }               
        }

        /// <summary>
        /// Fills the spinners and text boxes from soilViewModel and FieldReport, so GetData must
        /// have run first. Spinner callbacks write each selection straight back into the view
        /// model.
        /// </summary>
        private void Bind()
        {
            if (!string.IsNullOrEmpty(soilViewModel.SoilTemperatureUnit))
            {
                // A stored unit is preselected. Otherwise the account's TemperatureMetric flag
                // chooses the entry: true selects index 0, while false or null selects index 1.
                spTempUnit = view.HookUpSpinnerWithItems(spTempUnit_ItemSelected, Resource.Id.fsSoilTempSpinner, Constants.TemperatureUnits, soilViewModel.SoilTemperatureUnit);
            }
            else
            {
                var metric = ViewModelBag.GetSessionAccountSettings().TemperatureMetric ?? false;
               
                if (!metric)
                {
                    spTempUnit = view.HookUpSpinnerWithItems(spTempUnit_ItemSelected, Resource.Id.fsSoilTempSpinner, Constants.TemperatureUnits, Constants.TemperatureUnits[1]);
                }
                else
                {
                    spTempUnit = view.HookUpSpinnerWithItems(spTempUnit_ItemSelected, Resource.Id.fsSoilTempSpinner, Constants.TemperatureUnits, Constants.TemperatureUnits[0]);
                }
            }

            // The rating tags are resource names, looked up by name in this package's strings. The
            // spinner and MoistureGrade therefore hold the localized text, not the tag.
            var Ratings = new List<string>();
            foreach (string soilMoistureRating in Constants.SoilMoistureRatingsTags)
            {
                Ratings.Add(Resources.GetString(Resources.GetIdentifier(soilMoistureRating, "string", Activity.PackageName)));
            }

            if (string.IsNullOrEmpty(soilViewModel.MoistureGrade))
            {
                // A record with no grade gets the localized text of the default tag, so the
                // spinner always has an entry to select.
                soilViewModel.MoistureGrade = Resources.GetString(Resources.GetIdentifier(Constants.SoilMoistureRatingsDefaultTag, "string", Activity.PackageName));
            }

            spMoistureRating = view.HookUpSpinnerWithItems(MoistureRatingSelected, Resource.Id.spMoistureRating, Ratings.ToArray(), soilViewModel.MoistureGrade);
            spMoisturePercentage = view.HookUpSpinnerWithItems(MoisturePercentSelected, Resource.Id.spMoisturePercentage, Constants.SoilMoisturePercentages, soilViewModel.MoistureCapacityPercent);

            ActivityHelper.Bind(etSampleMethod, soilViewModel.SoilSampleMethod);
            ActivityHelper.Bind(etLocation, soilViewModel.SoilSampleLocation);
            ActivityHelper.Bind(etLat, soilViewModel.GpsLat);
            ActivityHelper.Bind(etLong, soilViewModel.GpsLong);
            ActivityHelper.Bind(etSoilTemp, soilViewModel.SoilTemperature);
            ActivityHelper.Bind(etComments, FieldReport.IrrigationComments);
            ((FieldReportActivity) Activity).fieldMap.ivPointer.Visibility = ViewStates.Visible;
        }

        private void Refresh()
        {
            ((FieldReportActivity) Activity).fieldMap.ivPointer.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Copies the edited text into the view models, saves the field report, then inserts or
        /// updates the soil record. An Id of 0 marks a record that has never been stored.
        /// Coordinates are parsed with the argument 6 and temperature with 2; the parse helpers
        /// return nullable decimals. The spinner values are already in soilViewModel through their
        /// selection handlers.
        /// </summary>
        private void Save()
        {
            soilViewModel.SoilSampleMethod = etSampleMethod.Text;
            soilViewModel.SoilSampleLocation = etLocation.Text;
            soilViewModel.GpsLat = etLat.Text.ToDecimalOrNull(6);
            soilViewModel.GpsLong = etLong.Text.ToDecimalOrNull(6);         
    
            soilViewModel.SoilTemperature = etSoilTemp.Text.ToDecimalOrNull(2);
            FieldReport.IrrigationComments = etComments.Text;
            FieldReport.Update();

            if (soilViewModel.Id == 0)
            {
                soilViewModel.Insert();
            }
            else
            {
                soilViewModel.Update();
            }

            // ReportChanged marks the shared report as edited after a soil save.
            if (FieldReport != null)
                FieldReport.ReportChanged = true;

            // Records an analytics event with ids taken from ViewModelBag; a null CfOrgId is sent
            // as 0.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutSoilSaveClicked(
                ViewModelBag.FieldDetailId,
                ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(),
                ViewModelBag.FieldReportId,
                ViewModelBag.ReportSoilId,
                soilViewModel.SoilSampleMethod
            ));
        }

        #endregion

        #region Creation

        /// <summary>
        /// Init runs before GetData because it only needs the inflated view, and Bind runs last
        /// because it reads the loaded view models. Setting HasOptionsMenu makes the host call
        /// OnCreateOptionsMenu for this fragment.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            HasOptionsMenu = true;
            view = inflater.Inflate(Resource.Layout.FieldReportSoilDetail, container, false);

            Init();
            GetData();
            Bind();

            return view;
        }

        public override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
        }

        /// <summary>
        /// Builds the action bar for the current orientation and keeps menu and inflater so
        /// OnConfigurationChanged can rebuild it without a new callback. Clearing first drops items
        /// left by other fragments.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            menu.Clear();
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            this.inflater = inflater;

            if (Resources.Configuration.Orientation == Orientation.Portrait)
            {
                inflater.Inflate(Resource.Menu.FarmDetail, menu);

                // In portrait the first FarmDetail item serves as save. Its icon is dimmed to
                // alpha 100 of 255 when the user lacks write access, and stays fully opaque
                // otherwise.
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ic_save));

                VerifyAccessType();
                if (accessType != AccessType.Write)
                {
                    menu.GetItem(0).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(0).Icon.SetAlpha(255);
                }

                return;
            }

            if (Resources.Configuration.Orientation == Orientation.Landscape)
            {
                // In landscape the three InfoActions items are shown disabled and dimmed, because
                // saving goes through the icon strip. The soil report item is removed.
                inflater.Inflate(Resource.Menu.InfoActions, menu);

                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ic_fields_11));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ic_save));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ic_next));

                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);
            
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);

                menu.RemoveItem(Resource.Id.menu_soil_report);
            }
        }

        #endregion

        #region Pausing and Resuming

        public override void OnStart()
        {
            base.OnStart();
        }

        /// <summary>
        /// ViewModelBag.SaveState persists the shared state, including the cached field report,
        /// whenever the fragment is paused.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            ViewModelBag.SaveState();
        }

        /// <summary>
        /// Refresh shows the map pointer again after resuming, because leaving this screen hides
        /// it.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            ActivityHelper.SetPlatformAndPathDefaults();
            Refresh();
        }

        #endregion

        #region User Actions

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Up navigation switches the host's flags from detail to list and has it rebuild
                // its fragments without saving. It also hides the keyboard and the map pointer
                // that marks the sample position.
                case Android.Resource.Id.Home:
                    ((FieldReportActivity) Activity).soilDetail = false;
                    ((FieldReportActivity) Activity).soilList = true;
                    ((FieldReportActivity) Activity).GenerateFragments(0);
                    imm.HideSoftInputFromWindow(view.WindowToken, 0);

                    ((FieldReportActivity)Activity).fieldMap.ivPointer.Visibility = ViewStates.Gone;

                    return true;

                // Saving repeats the Up navigation steps after Save, and first resets
                // FieldLocationId to 0. Without write access the item is disabled and nothing is
                // saved.
                case Resource.Id.menu_save:
                    if (accessType == AccessType.Write)
                    {
                        ViewModelBag.FieldLocationId = 0;
                        Save();
                        ((FieldReportActivity) Activity).soilDetail = false;
                        ((FieldReportActivity) Activity).soilList = true;
                        ((FieldReportActivity) Activity).GenerateFragments(0);
                        imm.HideSoftInputFromWindow(view.WindowToken, 0);

                        ((FieldReportActivity)Activity).fieldMap.ivPointer.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }

                    return true;

                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        /// <summary>
        /// Runs in place of recreation on rotation. The typed values are copied into the view
        /// models first, because Bind refills every box from them; without that copy unsaved edits
        /// would be replaced by the loaded values. GetData is not called again, so nothing is
        /// reloaded from storage. The menu is rebuilt from the stored menu and inflater, using the
        /// same orientation rules as OnCreateOptionsMenu.
        /// </summary>
        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            soilViewModel.SoilSampleMethod = etSampleMethod.Text;
            soilViewModel.SoilSampleLocation = etLocation.Text;
            soilViewModel.GpsLat = etLat.Text.ToDecimalOrNull(6);
            soilViewModel.GpsLong = etLong.Text.ToDecimalOrNull(6);
      
    
            soilViewModel.SoilTemperature = etSoilTemp.Text.ToDecimalOrNull(2);
            FieldReport.IrrigationComments = etComments.Text;

            Init();
            Bind();

            menu.Clear();

            ((FieldReportActivity) Activity).fieldMap.ivPointer.Visibility = ViewStates.Visible;

            if (Resources.Configuration.Orientation == Orientation.Portrait)
            {
                ((FieldReportActivity) Activity).Title = GetString(Resource.String.fieldReport_infoTitle);
                llOptions.Visibility = ViewStates.Gone;

                inflater.Inflate(Resource.Menu.FarmDetail, menu);

                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ic_save));

                VerifyAccessType();
                if (accessType != AccessType.Write)
                {
                    menu.GetItem(0).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(0).Icon.SetAlpha(255);
                }
            }
            else if (Resources.Configuration.Orientation == Orientation.Landscape)
            {
                ((FieldReportActivity) Activity).Title = Activity.GetString(Resource.String.fieldInfoTitle);
                llOptions.Visibility = ViewStates.Visible;

                inflater.Inflate(Resource.Menu.InfoActions, menu);

                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ic_fields_11));
                menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ic_save));
                menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ic_next));

                menu.GetItem(0).SetEnabled(false);
                menu.GetItem(1).SetEnabled(false);
                menu.GetItem(2).SetEnabled(false);
            
                menu.GetItem(0).Icon.SetAlpha(100);
                menu.GetItem(1).Icon.SetAlpha(100);
                menu.GetItem(2).Icon.SetAlpha(100);

                menu.RemoveItem(Resource.Id.menu_soil_report);
            }
        }

        /// <summary>
        /// This is not an override, so it runs only if the host calls it; it pops the host's
        /// fragment back stack.
        /// </summary>
        public void OnBackPressed()
        {
            Activity.SupportFragmentManager.PopBackStack();
        }

        #endregion

        #region Non-essential

        void sbFieldCap_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            view.FindViewById<TextView>(Resource.Id.tvSbValue).Text = e.Progress.ToString();
        }

        /// <summary>
        /// Stores the shown unit text and colours it with the theme's ActiveTextView colour. e.View
        /// can be null when the selected row has no view, so the handler does nothing then.
        /// </summary>
        private void spTempUnit_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (e.View != null)
            {
                soilViewModel.SoilTemperatureUnit = e.View.FindViewById<TextView>(Android.Resource.Id.Text1).Text;
                
                var atvColor = new Color(ActivityHelper.GetColorFromAttribute(Resource.Attribute.ActiveTextView, Activity));
                e.View.FindViewById<TextView>(Android.Resource.Id.Text1).SetTextColor(atvColor);
            }
        }

        /// <summary>
        /// Stores the localized rating text as MoistureGrade, the same form Bind uses to preselect
        /// it.
        /// </summary>
        private void MoistureRatingSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (e.View != null)
            {
                soilViewModel.MoistureGrade = e.View.FindViewById<TextView>(Android.Resource.Id.Text1).Text;

                var atvColor = new Color(ActivityHelper.GetColorFromAttribute(Resource.Attribute.ActiveTextView, Activity));
                e.View.FindViewById<TextView>(Android.Resource.Id.Text1).SetTextColor(atvColor);
            }
        }

        /// <summary>
        /// An empty entry clears MoistureCapacityPercent to null; any other text is parsed with
        /// ToDecimal and coloured as active.
        /// </summary>
        private void MoisturePercentSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (e.View != null)
            {
                if (!string.IsNullOrEmpty(e.View.FindViewById<TextView>(Android.Resource.Id.Text1).Text))
                {
                    soilViewModel.MoistureCapacityPercent =
                        e.View.FindViewById<TextView>(Android.Resource.Id.Text1).Text.ToDecimal();

                    var atvColor = new Color(ActivityHelper.GetColorFromAttribute(Resource.Attribute.ActiveTextView, Activity));
                    e.View.FindViewById<TextView>(Android.Resource.Id.Text1).SetTextColor(atvColor);
                }
                else
                {
                    soilViewModel.MoistureCapacityPercent = null;
                }
            }
        }

        /// <summary>
        /// With toCoord the camera centres on coords at zoom 15, which is used for a saved sample.
        /// Otherwise it fits the field's bounds, or coords at zoom 15 when there are no bounds.
        /// Nothing moves until the host's map fragment and map both exist.
        /// </summary>
        private void SetupMapFragment(bool toCoord)
        {

            if (toCoord)
            {
                if (((FieldReportActivity)Activity).fieldMap.mapFragment != null && ((FieldReportActivity)Activity).fieldMap.map != null)
                {
                    ((FieldReportActivity)Activity).fieldMap.map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(coords, 15));
                }
            }
            else
            {
                if (((FieldReportActivity)Activity).fieldMap.mapFragment != null && ((FieldReportActivity)Activity).fieldMap.map != null)
                {
                    var bounds = ((FieldReportActivity)Activity).fieldMap.bounds;
                    if(bounds != null)
                    {

                        // The bounds overload without a size throws if the map has not been laid
                        // out yet. The fallback gives the screen size from DisplayMetrics
                        // explicitly, with the same 40 pixel padding.
                        try
                        {
                            ((FieldReportActivity)Activity).fieldMap.map.MoveCamera(
                           CameraUpdateFactory.NewLatLngBounds(
                               bounds,
                               40)
                       );
                        }
                        catch (Exception ex)
                        {
                            BraverixLogger.DefaultLogger.LogException(ex);

                            ((FieldReportActivity)Activity).fieldMap.map.MoveCamera(
                            CameraUpdateFactory.NewLatLngBounds(
                                bounds,
                                Resources.DisplayMetrics.WidthPixels,
                                Resources.DisplayMetrics.HeightPixels,
                                40)
                        );
                        }
                    }
                    else
                    {
                        ((FieldReportActivity)Activity).fieldMap.map.MoveCamera(CameraUpdateFactory.NewLatLngZoom(coords, 15));
                    }
                }
            }


        }

        /// <summary>
        /// Keeps the camera centre as the sample position. For a target of 41.5, -93.6 it sets
        /// coords and the host's fieldMap.coords, and writes "41.5" and "-93.6" into the boxes that
        /// Save parses.
        /// </summary>
        public void Map_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
            CameraPosition pos = e.Position;
            if (pos != null && pos.Target != null)
            {

                coords = pos.Target;
                ((FieldReportActivity)Activity).fieldMap.coords = pos.Target;
                etLat.Text = coords.Latitude.ToString();
                etLong.Text = coords.Longitude.ToString();
            }

        }

        #endregion

        #region AccessType

        /// <summary>
        /// Checks access for the current account, crop year, farm and field. Anything other than
        /// Write makes the spinner container read-only. It reads view and ViewModelBag.CurrentFarm,
        /// so both must be set before it runs.
        /// </summary>
        private void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();

            accessType = authorizationManager.CheckAccountAndResourceAccess(9, ViewModelBag.AccountAccessName, Convert.ToInt32(ViewModelBag.CropYear), ViewModelBag.FarmMasterId, Convert.ToInt32(ViewModelBag.CurrentFarm.CmpId), ViewModelBag.FieldDetailId);

            if (accessType != AccessType.Write)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llFsSpinner));
            }
        }

        #endregion

        /// <summary>
        /// Save handler for the landscape icon strip, attached only with write access. It matches
        /// the action bar save: it resets FieldLocationId, saves, returns the host to the soil
        /// list, and hides the keyboard and map pointer.
        /// </summary>
        private void ivSave_Click(object sender, EventArgs e)
        {
            ViewModelBag.FieldLocationId = 0;
            Save();
            ((FieldReportActivity)Activity).soilDetail = false;
            ((FieldReportActivity)Activity).soilList = true;
            ((FieldReportActivity)Activity).GenerateFragments(0);
            imm.HideSoftInputFromWindow(view.WindowToken, 0);

            ((FieldReportActivity)Activity).fieldMap.ivPointer.Visibility = ViewStates.Gone;
        }
    }
}
