/*
 * Drives one screen that edits either a product application tied to a work session or the
 * pesticide recommendations of a field report, chosen by ViewModelBag.ProductApplicationContext.
 * OnCreateView inflates the layout once and runs Init, which loads or creates the model and a
 * baseline clone, then Bind, which fills the views and the weather controls. Every OnResume runs
 * GetRefreshableData, Refresh and ReBind, so values that child screens leave in the shared
 * ViewModelBag reach the model and the list. Handlers test which of productApp and fieldReport is
 * set, and in the FieldTaskRec context both are. Save writes the model and its products to the
 * database, the back and home paths compare against the clones to choose between prompting,
 * saving, discarding and deleting a new session, and UpdateAreaInMaterials pushes a new area into
 * every material of the current session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Newtonsoft.Json;
using Android.Graphics;
using Android.Widget;
using Android.Content.PM;
using Mitevex.Core;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Activities.Field.Dialogs;
using AndroidX.Core.Content;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The attribute sets the label, the parent activity, a hidden soft keyboard on entry, and
    /// orientation and screen size as configuration changes that are handled in code through
    /// OnConfigurationChanged.
    /// </summary>
    [Activity (Label = "@string/productApp", ParentActivity = typeof(FieldDetailsActivity), WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]          
    public class FieldProductAppFragment : MitevexFragment, IFieldReport
    {
        /// <summary>
        /// Holds the text of each entry in the work order menu built in OnOptionsItemSelected.
        /// add_Click reads the tapped entry back by its index, so the list is rebuilt from scratch
        /// before each dialog is shown.
        /// </summary>
        List<string> alertDialogList = new();
        
        /// <summary>
        /// Dialog ids handed to Activity.ShowDialog by the seeded date row and the expiry date row
        /// when Init wires them for full access.
        /// </summary>
        const int DATE_DIALOG_START_ID = 0;
        const int TIME_DIALOG_START_ID = 1;
        const int DATE_DIALOG_END_ID = 2;
        const int PRODUCT_APP_START_DATE = 3;
        const int PRODUCT_APP_END_DATE = 4;
        
        /// <summary>
        /// The working date for the seeded date picker, the weather date picker and the minimum of
        /// the end picker. It starts as now, then Init replaces it with the report's suggested date
        /// or the application's start, and SetStartDate replaces it again.
        /// </summary>
        DateTime date;
        /// <summary>
        /// The temperature and wind units are copied from productApp in Init and passed to the
        /// weather control and the summary in Bind, so both show the stored units and not defaults.
        /// </summary>
        private string tempUnit;
        private string windUnits;
        List<GrowthStageViewModel> growthStages;
        bool isNew;
        WeatherControl weatherControl;
        View weatherView;
        /// <summary>
        /// The application being edited. Init fills it in the FieldDetail and FieldTaskRec contexts
        /// and leaves it null in the FieldReport context, so a null check on it is how most
        /// handlers tell the two flows apart.
        /// </summary>
        public ProductApplicationDetailViewModel productApp = null;
        /// <summary>
        /// Baseline clone of productApp, taken once per instance. OnBackPressed and the Home item
        /// compare productApp against it to decide whether to prompt.
        /// </summary>
        public ProductApplicationDetailViewModel tempApp = null;
        /// <summary>
        /// The report whose recommendations are edited. It is set in the FieldReport and
        /// FieldTaskRec contexts. In FieldTaskRec it only serves as the source that productApp is
        /// built from.
        /// </summary>
        FieldReportViewModel fieldReport = null;
        FieldReportViewModel tempFieldReport = null;
        List<PesticideApplicationViewModel> tempPesticideRecs = null;
        /// <summary>
        /// Stored recommendations that the user removed from the list. Save deletes them, and
        /// DeleteOnCancelIfNew empties the queue without deleting anything. Init creates the list,
        /// so it exists before any handler can add to it.
        /// </summary>
        List<PesticideApplicationViewModel> toDeletePesticideRecs = null;

        ListView pesticideList;
        TextView txtApplicatorName, txtProductTitle, txtApplicatorSerial, txtAppType, txtSprayVolume, txtComments, txtCropStage,
            txtSeededDateDay, txtSeededDateWeekDay, txtSeededDateMonth, txtExpiryDateDay, txtExpiryDateWeekDay,
            txtExpiryDateMonth, txtStartTime, txtEndTime, txtStartDateDay, txtStartDateMonth, txtStartDateWeekDay,
            txtEndDateDay, txtEndDateMonth, txtEndDateWeekDay, txtDisplayArea;
        ImageButton addProduct, deleteProduct, btnAddTankMix;
        /// <summary>
        /// Rebuilt from the current product list by Bind, ReBind and TankMixSelected. The list view
        /// only shows a new list after the adapter is assigned again.
        /// </summary>
        GenericNotifyingChecklistAdaptor adaptor;
        EditText etArea;
        RelativeLayout rlApplicator, rlComments, rlCropStage, rlExpiryDate, rlGroundApp, 
            rlSeededDate, rlStartDate, rlEndDate, rlStartDateTime, rlEndDateTime, rlArea;
        LinearLayout rlProductRecTime, llOptions, llStartEndDate;
        public ScrollView svMaster;
        ImageView ivSave;
        /// <summary>
        /// Created in Bind only with full access. dpEnd gets its minimum from date, and
        /// SetStartDate raises that minimum whenever the start moves.
        /// </summary>
        DatePickerDialog dpStart, dpEnd;
        /// <summary>
        /// Kept from OnCreateOptionsMenu so OnConfigurationChanged can inflate the menu again after
        /// a rotation without a new menu callback.
        /// </summary>
        MenuInflater inflater;
        ProgressBar pbTankMixLoadProgress;
        /// <summary>
        /// Owns the session summary: the start and end times, the area box, the task name box and
        /// the weather data that Save reads back.
        /// </summary>
        public SummaryController summaryController; 
        int hasUserConfirmedUpdate = -1;
        /// <summary>
        /// Tint for the add and tank mix buttons. It is light orange under the Mitevex theme and
        /// the general color otherwise, and SetButtonsByAccess applies it again when editing is
        /// allowed.
        /// </summary>
        Color imageColor;
        /// <summary>
        /// Parameterless constructor for framework recreation. pageSource is then null until
        /// OnCreate restores it from the saved state.
        /// </summary>
        public FieldProductAppFragment() { }

        /// <summary>
        /// pageSource selects the flow. "FieldScout" returns to the report fragments of
        /// FieldReportActivity, "CropProtection" rebuilds this screen after a restore, and other
        /// values use the work session flow.
        /// </summary>
        public FieldProductAppFragment(string pageSource)
        {
            this.pageSource = pageSource;
        }
        
        /// <summary>
        /// Constructor used by the Xamarin runtime to wrap an existing Java instance of this
        /// fragment.
        /// </summary>
        public FieldProductAppFragment(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Finds the views, wires the handlers and loads or creates the model for the current
        /// context. It must run after view is inflated and before Bind, which reads productApp,
        /// fieldReport, fieldDetails, growthStages and date as this method leaves them.
        /// </summary>
        private void Init()
        {
            var gActivity = Activity.Parent;
            parentLayout = view.FindViewById<LinearLayout>(Resource.Id.parentLayout);
            // Runs before the first accessType check below, so the wiring that follows uses the
            // current access level.
            InitiateFieldLockView();
            VerifyAccessType();
            rlProductRecTime = view.FindViewById<LinearLayout> (Resource.Id.rlProductRecTime);
            rlCropStage = view.FindViewById<RelativeLayout> (Resource.Id.rlCropStage);
            rlGroundApp = view.FindViewById<RelativeLayout> (Resource.Id.rlGroundApp);
            rlApplicator = view.FindViewById<RelativeLayout> (Resource.Id.rlApplicator);
            rlSeededDate = view.FindViewById<RelativeLayout> (Resource.Id.rlSeededDate);
            rlExpiryDate = view.FindViewById<RelativeLayout> (Resource.Id.rlExpiryDate);
            rlArea = view.FindViewById<RelativeLayout> (Resource.Id.rlArea);            
            llOptions = view.FindViewById<LinearLayout> (Resource.Id.llOptions);
            ivSave = view.FindViewById<ImageView> (Resource.Id.iv_save);
            llStartEndDate = view.FindViewById<LinearLayout> (Resource.Id.llStartEndDate);
            txtStartDateDay = view.FindViewById<TextView> (Resource.Id.summary_txtStartDateDay);
            txtStartDateMonth = view.FindViewById<TextView> (Resource.Id.summary_txtStartDateMonth);
            txtStartDateWeekDay = view.FindViewById<TextView> (Resource.Id.summary_txtStartDateWeekDay);
            txtStartTime = view.FindViewById<TextView> (Resource.Id.summary_txtStartTime);
            txtEndDateDay = view.FindViewById<TextView> (Resource.Id.summary_txtEndDateDay);
            txtEndDateMonth = view.FindViewById<TextView> (Resource.Id.summary_txtEndDateMonth);
            txtEndDateWeekDay = view.FindViewById<TextView> (Resource.Id.summary_txtEndDateWeekDay);
            txtEndTime = view.FindViewById<TextView> (Resource.Id.summary_txtEndTime);
            rlStartDate = view.FindViewById<RelativeLayout> (Resource.Id.rlStartDate);
            rlEndDate = view.FindViewById<RelativeLayout> (Resource.Id.rlEndDate);
            rlStartDateTime = view.FindViewById<RelativeLayout> (Resource.Id.rlStartDateTime);
            rlEndDateTime = view.FindViewById<RelativeLayout> (Resource.Id.rlEndDateTime);
            
            svMaster = view.FindViewById<ScrollView> (Resource.Id.svMaster);
            // Tapping the comments row opens a text entry seeded from the application's comments,
            // or from the report's comments when there is no application. TextEntered writes the
            // result back, and accessType is passed to the modal.
            rlComments = (RelativeLayout)ActivityHelper.HookUpView(view, () => {
              ActivityHelper.SpawnTextEntryModalForProductAppActivity(Activity, TextEntered, GetString (Resource.String.productAppComments), productApp != null ? productApp.ApplicatorComments : fieldReport.ApplicationComments, accessType); }, Resource.Id.rlComments);
            addProduct = view.FindViewById<ImageButton> (Resource.Id.addProduct);
            deleteProduct = view.FindViewById<ImageButton> (Resource.Id.deleteProducts);
            btnAddTankMix = view.FindViewById<ImageButton> (Resource.Id.btnAddTankMix);
            // Draws the tank mix button from a single character in light orange. The non-Mitevex
            // theme branch below redraws it in the general color.
            btnAddTankMix.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, '\uEA00'.ToString(), Resource.Color.light_orange, null, new Color(ContextCompat.GetColor(Activity, Resource.Color.light_orange)), 125));
            imageColor = new Color(ContextCompat.GetColor(Activity, Resource.Color.light_orange));

            // Non-Mitevex themes tint the add and delete buttons and redraw the tank mix icon in
            // the general color. imageColor keeps that color for SetButtonsByAccess.
            if (!AppTheme.Instance.IsMitevexTheme) {
                imageColor = new Color(ContextCompat.GetColor(Activity, Resource.Color.general));
                addProduct.SetColorFilter(imageColor, PorterDuff.Mode.SrcAtop);
                deleteProduct.SetColorFilter(imageColor, PorterDuff.Mode.SrcAtop);
                btnAddTankMix.SetImageDrawable(BitmapUtils.GetActionBarImage(Activity, '\uEA00'.ToString(), Resource.Color.general, null, imageColor, 125));
            }
            // The summary controller is created before any context branch, because Bind, ReBind,
            // Save and Validate's callers all read from it.
            summaryController = new SummaryController(Activity, view.FindViewById(Resource.Id.slidingSummary), accessType, false, false);
            // Only full access wires the tap handlers on these rows and buttons. The long-click
            // crop stage entry, the date text taps, the comments row and the list item click below
            // are wired for every access level.
            if (accessType == AccessType.Full) {
                ActivityHelper.HookUpView (view, () => { OpenCropInfo (); }, Resource.Id.rlCropStage);
                ActivityHelper.HookUpView (view, () => { OpenAppInfoDialog (); }, Resource.Id.rlGroundApp);
                ActivityHelper.HookUpView (view, () => { OpenApplicatorDialog (); }, Resource.Id.rlApplicator);
                ActivityHelper.HookUpView (view, () => { Activity.ShowDialog (DATE_DIALOG_START_ID); }, Resource.Id.rlSeededDate);
                ActivityHelper.HookUpView (view, () => {  Activity.ShowDialog (DATE_DIALOG_END_ID); }, Resource.Id.rlExpiryDate);
                ActivityHelper.HookUpImageButton(view, addProduct_Click, Resource.Id.addProduct);
                ActivityHelper.HookUpImageButton(view, deleteProducts_Click, Resource.Id.deleteProducts);
                ActivityHelper.HookUpImageButton(view, addTankMix_Click, Resource.Id.btnAddTankMix);
                // Kept disabled while the model loads below. The end of Init enables it again.
                btnAddTankMix.Enabled = false;
            }

            // A long click always opens free text entry for the crop stage, even when growth
            // stages exist and a normal tap would show the stage list.
            rlCropStage.LongClick += (s, args) => ActivityHelper.SpawnTextEntryModalWithCharactersEntered (Activity, CropStageFilled, GetString(Resource.String.productAppCropStage), txtCropStage.Text, accessType);
            // Item taps open the pesticide detail through pesticideList_ItemClick. No long-click
            // handler is passed.
            pesticideList = ActivityHelper.HookUpListView(view, pesticideList_ItemClick, null, Resource.Id.pesticideList);
            txtProductTitle = ActivityHelper.FindTextView(view, Resource.Id.txtProductTitle);
            txtCropStage = ActivityHelper.FindTextView(view, Resource.Id.txtCropStage);
            txtApplicatorName = ActivityHelper.FindTextView(view, Resource.Id.txtApplicatorName);   
            txtApplicatorSerial = ActivityHelper.FindTextView(view, Resource.Id.txtApplicatorSerial);            
            txtComments = ActivityHelper.FindTextView(view, Resource.Id.txtComments);
            txtSeededDateDay = view.FindViewById<TextView> (Resource.Id.txtSeededDateDay);
            txtSeededDateWeekDay = view.FindViewById<TextView> (Resource.Id.txtSeededDateWeekDay);
            txtSeededDateMonth = view.FindViewById<TextView> (Resource.Id.txtSeededDateMonth);
            txtExpiryDateDay = view.FindViewById<TextView> (Resource.Id.txtExpiryDateDay);
            txtExpiryDateWeekDay = view.FindViewById<TextView> (Resource.Id.txtExpiryDateWeekDay);
            txtExpiryDateMonth = view.FindViewById<TextView> (Resource.Id.txtExpiryDateMonth);
            txtDisplayArea = view.FindViewById<TextView>(Resource.Id.txtDisplayArea);
         
            // Each of the three parts of a date opens the same picker, so any of the text views
            // works as a tap target.
            txtSeededDateDay.Click += (s,args) => { OpenStartDatePickerDialog(); };
            txtSeededDateWeekDay.Click += (s,args) => { OpenStartDatePickerDialog(); };
            txtSeededDateMonth.Click += (s,args) => { OpenStartDatePickerDialog(); };
            txtExpiryDateDay.Click += (s,args) => { OpenEndDatePickerDialog(); };
            txtExpiryDateWeekDay.Click += (s,args) => { OpenEndDatePickerDialog(); };
            txtExpiryDateMonth.Click += (s,args) => { OpenEndDatePickerDialog(); };
            // The start and end rows open the application pickers, which change productApp's start
            // and end directly.
            rlStartDate.Click += (s,args) => { OpenProductAppStartDatePickerDialog(); };
            txtStartTime.Click += (s,args) => { OpenProductAppStartTimePickerDialog(); };
            rlEndDate.Click += (s,args) => { OpenProductAppEndDatePickerDialog(); };
            txtEndTime.Click += (s,args) => { OpenProductAppEndTimePickerDialog(); };
            rlStartDateTime.Click += (s,args) => { OpenProductAppStartDatePickerDialog(); };
            rlEndDateTime.Click += (s,args) => { OpenProductAppEndDatePickerDialog(); };

            txtSprayVolume = ActivityHelper.FindTextView(view, Resource.Id.txtSprayVolume);
            txtAppType = ActivityHelper.FindTextView(view, Resource.Id.txtAppType);
            etArea = ActivityHelper.FindEditText(view, Resource.Id.etArea);            
            pbTankMixLoadProgress = view.FindViewById<ProgressBar>(Resource.Id.pbTankMixLoadProgress);
            // The tank mix progress bar starts hidden.
            pbTankMixLoadProgress.Visibility = ViewStates.Gone;
            // Loaded for the field and crop year in the bag. The header, the weather location, the
            // area fallbacks and the growth stage lookup all read it later.
            fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            fieldDetails.GetLocations();
            date = DateTime.Now;
            // A new queue on every Init, so deletions queued by an earlier view of this instance
            // are dropped.
            toDeletePesticideRecs = new List<PesticideApplicationViewModel>();
            // Three contexts are handled. FieldDetail edits or creates an application, FieldReport
            // edits recommendations, and FieldTaskRec turns a report recommendation into an actual
            // application.
            if(ViewModelBag.ProductApplicationContext == ProductAppContexts.FieldDetail)
            {
                // Id 0 means a new application. It copies application type, applicator and spray
                // volume from the field's first stored application.
                if (ViewModelBag.ProductApplicationDetailsId == 0)
                {
                    // Keeps a model that already exists on this instance, so a second Init on the
                    // same fragment does not replace edits in progress.
                    if (productApp == null)
                    {
                        productApp = new ProductApplicationDetailViewModel();
                        // New applications start now and are marked IsNew, which Save needs,
                        // together with Id 0, to insert instead of update.
                        productApp.DatetimeStart = DateTime.Now;
                        productApp.FldId = ViewModelBag.FieldDetailId;
                        productApp.IsNew = true;
                        productApp.Context = ProductAppContexts.FieldDetail;
                        productApp.CropYear = ViewModelBag.CropYear;
                        // Published to the bag so child screens and ReBind work on this same
                        // instance.
                        ViewModelBag.CurrentProductApp = productApp;
                        productApp.DisplayArea = fieldDetails.DisplayArea;
                        // Defaults come from the field's first stored application. With none
                        // stored, the type, applicator and spray volume of the new application
                        // stay empty.
                        if (fieldDetails.ProductApps != null && fieldDetails.ProductApps.Count > 0)
                        {
                            productApp.DisplayApplicationType = fieldDetails.ProductApps[0].DisplayApplicationType;
                            productApp.ApplicatorName = fieldDetails.ProductApps[0].ApplicatorName;
                            productApp.ApplicatorLicense = fieldDetails.ProductApps[0].ApplicatorLicense;
                            productApp.SprayVolume = fieldDetails.ProductApps[0].SprayVolume;
                            productApp.SprayVolumeUnits = fieldDetails.ProductApps[0].SprayVolumeUnits;
                        }
                    }
                }  
                else if(ViewModelBag.ProductApplicationDetailsId != 0)
                {
                    // A cached CurrentProductApp wins over loading, so edits made on child screens
                    // survive returning here.
                    if (ViewModelBag.CurrentProductApp == null)
                    {
                        if (productApp == null)
                        {
                            productApp = new ProductApplicationDetailViewModel();
                            // Loads the stored application by the id in the bag.
                            productApp.Get(ViewModelBag.ProductApplicationDetailsId);
                            ViewModelBag.CurrentProductApp = productApp;
                        }
                    }
                    else
                    {
                        productApp = ViewModelBag.CurrentProductApp;
                    }
                    // Builds StageString, which Bind shows as the crop stage.
                    productApp.GetStageString();
                }
            }
            else if(ViewModelBag.ProductApplicationContext == ProductAppContexts.FieldReport)
            {
                // The report is always loaded by id first. The bag's cached copy, when present,
                // replaces it below.
                fieldReport = new FieldReportViewModel();
                fieldReport.Get(ViewModelBag.FieldReportId);
                // Raised here and lowered again at the end of Init, so it is true only while the
                // remaining load steps run.
                ViewModelBag.AddingPesticidesToRec = true;
                // The freshly loaded report is replaced by the cached one when present, keeping
                // unsaved edits from child screens.
                if(ViewModelBag.CurrentFieldReport != null)
                    fieldReport = ViewModelBag.CurrentFieldReport;

                // A report without dates gets now for both. The expiry then equals the suggested
                // date and meets the end picker minimum set in Bind.
                if (fieldReport.SuggestedDate == null)
                {
                    fieldReport.SuggestedDate = DateTime.Now;
                }
                if (fieldReport.ExpirationDate == null)
                {
                    fieldReport.ExpirationDate = DateTime.Now;
                }                
                if(tempFieldReport == null)
                {
                    // The clone is taken once, as the baseline that OnBackPressed compares against
                    // for unsaved changes.
                    tempFieldReport = fieldReport.Clone();
                }                      
                // The suggested date becomes the working date for the start picker and for the end
                // picker minimum.
                date = fieldReport.SuggestedDate.Value;
            }else if (ViewModelBag.ProductApplicationContext == ProductAppContexts.FieldTaskRec && fieldReport == null)
            {
                // The fieldReport == null test in this branch means the conversion runs once per
                // instance. A later Init keeps the application that was built the first time.
                fieldReport = new FieldReportViewModel();
                fieldReport.Get(ViewModelBag.FieldReportId);
                // Marked new and as a recommendation, so Save inserts it and later completes the
                // source recommendation.
                productApp = fieldReport.MakeProductRecActual();
                // Builds StageString from the copied crop stage before the counts are refreshed on
                // the host.
                productApp.GetStageString();
                ((FieldTaskActivity)Activity).SetCount();
                productApp.IsNew = true;
                productApp.IsRec = true;
                ViewModelBag.CurrentProductApp = productApp;
            }
            // Enabled for every access level at this point. SetButtonsByAccess can disable it
            // again for view-only or locked screens.
            btnAddTankMix.Enabled = true;
            ViewModelBag.AddingPesticidesToRec = false;
            if(productApp != null)
            {
                // The units are read before any defaults are applied, so they are exactly what the
                // model holds.
                tempUnit = productApp.TempUnits;
                windUnits = productApp.WindSpeedUnits;
                // A stored start becomes the working date. Otherwise date keeps the value set
                // earlier in Init.
                if (productApp.DatetimeStart.HasValue)
                {
                    date = productApp.DatetimeStart.Value;
                }
            
                if(productApp.DatetimeStart == null)
                    productApp.DatetimeStart = DateTime.Now;
                // Baseline copy for change detection. It is taken after DatetimeStart has been
                // given a default, so that default does not count as an edit.
                if(tempApp == null)
                    tempApp = productApp.Clone();
            }

            // Stages are looked up by crop and by company id, and -1 is passed when the farm has
            // no company id.
            if (fieldDetails.ActualCropId.HasValue)
            {
                // The actual crop wins over the intended crop. With neither, growthStages stays
                // null and the crop stage falls back to free text.
                growthStages = GrowthStageViewModel.GetAllForCropId(fieldDetails.ActualCropId.Value, ViewModelBag.CurrentFarm.CmpId ?? -1);
            }
            else if (fieldDetails.IntendedCropId.HasValue)
            {
                // Used only when the field has no actual crop.
                growthStages = GrowthStageViewModel.GetAllForCropId(fieldDetails.IntendedCropId.Value, ViewModelBag.CurrentFarm.CmpId ?? -1);
            }

            // Clears any pesticide selection left from an earlier screen. GetRefreshableData does
            // the same on each resume.
            ViewModelBag.CurrentPestApp = null;
            // Only full access wires the save image. ivSave_Click also refuses to save while the
            // view is locked.
            if (accessType == AccessType.Full) {
                ivSave.Click += ivSave_Click;
            }
        }
        
        /// <summary>
        /// Runs first in OnResume. It clears the pesticide selection a child screen left behind, so
        /// addProduct_Click and pesticideList_ItemClick always set a fresh one.
        /// </summary>
        private void GetRefreshableData()
        {
            ViewModelBag.CurrentPestApp = null;
        }

        /// <summary>
        /// Fills the header, the weather and every field from the model that Init chose. It runs
        /// once per inflated view, while ReBind redraws only the list and the spray labels on each
        /// resume.
        /// </summary>
        private void Bind()
        {
            View fieldCropHeaderView = view.FindViewById(Resource.Id.fieldCropHeader); 
            // The header control is built for its effect on the header view, and no reference to
            // it is kept.
            new FieldHeaderControl(fieldCropHeaderView, fieldDetails, false, Activity , true);
            weatherView = view.FindViewById(Resource.Id.weatherTemplate);
            weatherView.Click += weatherView_Click;
            // The weather control gets the field's location so that server lookups are made for
            // this field.
            weatherControl = new WeatherControl(Activity, weatherView, accessType);
            weatherControl.SetLatLong(fieldDetails);

            // The application path decides between fetching weather and showing stored weather.
            if (productApp != null)
            {
                if (productApp.IsNew)
                {
                    // New actual applications fetch weather for the end time, or the start, or
                    // now. A rec converted in FieldTaskRec shows its stored values.
                    if (ViewModelBag.ProductApplicationContext != ProductAppContexts.FieldTaskRec || productApp.IsRec)
                    {
                        // The displayed date is now, while the weather is fetched for the end, the
                        // start or now, in that order. For example, a new application with a 9:00
                        // start and no end fetches 9:00 weather.
                        weatherControl.SetDate(DateTime.Now);
                        weatherControl.GetValuesFromServer(productApp.DatetimeEnd ?? (productApp.DatetimeStart ?? DateTime.Now));
                        summaryController.GetWeatherData(productApp.DatetimeEnd ?? (productApp.DatetimeStart ?? DateTime.Now));
                    }
                    else
                    {
                        // Reached only for a new application in the FieldTaskRec context whose
                        // IsRec is false. It shows the stored weather instead of fetching.
                        weatherControl.SetWeatherValues(productApp.Temp, tempUnit, productApp.Weather,
                            productApp.WindSpeed, windUnits, productApp.WindDirection);
                        summaryController.FillWeatherData(productApp.Temp, tempUnit, productApp.Weather,
                            productApp.WindSpeed, windUnits, productApp.WindDirection, null);
                        weatherControl.SetDate(productApp.DatetimeStart ?? DateTime.Now);
                    }
                }
                else
                {
                    // A saved application always shows its stored weather and units, and its start
                    // becomes the displayed date.
                    weatherControl.SetWeatherValues(productApp.Temp, tempUnit, productApp.Weather,
                        productApp.WindSpeed, windUnits, productApp.WindDirection);
                    summaryController.FillWeatherData(productApp.Temp, tempUnit, productApp.Weather,
                        productApp.WindSpeed, windUnits, productApp.WindDirection, null);
                    weatherControl.SetDate(productApp.DatetimeStart ?? DateTime.Now);
                }
            }
            else
            {
                // A report with no temperature or wind speed shows 0, because GetValueOrDefault
                // turns null into 0 before ToString.
                weatherControl.SetWeatherValues(fieldReport.AirTemp.GetValueOrDefault().ToString(), fieldReport.AirTempUnits,
                    fieldReport.Weather, fieldReport.WindSpeed.GetValueOrDefault().ToString(), fieldReport.WindSpeedUnits,
                    fieldReport.WindDirection);
                summaryController.FillWeatherData(fieldReport.AirTemp.GetValueOrDefault().ToString(), fieldReport.AirTempUnits,
                    fieldReport.Weather, fieldReport.WindSpeed.GetValueOrDefault().ToString(), fieldReport.WindSpeedUnits,
                    fieldReport.WindDirection, null);
                weatherControl.SetDate(fieldReport.SuggestedDate ?? DateTime.Now);
            }
            // The weather date and time views open the start pickers. Their callbacks change the
            // application's start, or only the weather date for a recommendation.
            weatherControl.dateViewDay.Click += (s,args) => { OpenDatePickerDialog(); };
            weatherControl.dateViewMonth.Click += (s,args) => { OpenDatePickerDialog(); };
            weatherControl.dayOfTheMonthView.Click += (s,args) => { OpenDatePickerDialog(); };
            weatherControl.timeView.Click += (s,args) => { OpenTimePickerDialog(); };
            weatherControl.timeView2.Click += (s,args) => { OpenTimePickerDialog(); };
            
            // The resource name comes from ViewModelBag.GetAreaTag applied to "acresTitle" and is
            // resolved by name at runtime, so a string resource with that name must exist in the
            // package.
            ActivityHelper.BindTextView(txtDisplayArea, Resources.GetString (Resources.GetIdentifier(ViewModelBag.GetAreaTag("acresTitle"), "string", Activity.PackageName)));
            // The report layout shows the recommendation time rows and the area box, and hides the
            // weather and the start and end block.
            if(ViewModelBag.ProductApplicationContext == ProductAppContexts.FieldReport) {

                
                weatherControl.SetInvisible();
                rlProductRecTime.Visibility = ViewStates.Visible;
                rlArea.Visibility = ViewStates.Visible;
                weatherView.Visibility = ViewStates.Gone;
                llStartEndDate.Visibility = ViewStates.Gone;  

                // Ingredients are attached before the adapter is built, so the rows are created
                // with them already set.
                FillPesticideIngredientList(fieldReport.PesticideRecs);
                // The adapter always gets AccessType.Full. Editing is limited only by isViewLocked
                // and the button wiring in Init.
                adaptor = new GenericNotifyingChecklistAdaptor(Activity, fieldReport.PesticideRecs.ToArray(), RecievedListItemCheckClick, isViewLocked, AccessType.Full);
                
                if(accessType == AccessType.Full)
                {
                    // The end picker opens on the expiry, or on now, and cannot go before the
                    // working date.
                    dpEnd = ActivityHelper.CreateDatePickerDialog (Activity, SetEndDate, fieldReport.ExpirationDate ?? DateTime.Now);
                    ActivityHelper.SetDatePickerMinDate(dpEnd, date);
                }
                // The raw stage is the default display value. A numeric stage is replaced by its
                // description below.
                fieldReport.DisplayValue2 = fieldReport.Stage;
                int growthStage;
                // A numeric stage is a growth stage code and is shown as its description. Text
                // stages are shown as they are.
                if (int.TryParse(fieldReport.Stage, out growthStage))
                {
                    fieldReport.DisplayValue2 = GRS_EventDescription.GetGrowthStage(growthStage);
                }
                
                ActivityHelper.BindTextView(txtCropStage, fieldReport.DisplayValue2);
                ActivityHelper.BindTextView(txtApplicatorName, fieldReport.Applicator);
                ActivityHelper.BindTextView(txtApplicatorSerial, fieldReport.CropAdvisorLicence);
                ActivityHelper.BindTextView(txtComments, fieldReport.ApplicationComments);
                // Splits the date into short weekday, short month and two-digit day in the current
                // culture, for example Tue, Mar and 05.
                ActivityHelper.BindTextView(txtSeededDateWeekDay, (fieldReport.SuggestedDate ?? DateTime.Now).ToString("ddd"));
                ActivityHelper.BindTextView(txtSeededDateMonth, (fieldReport.SuggestedDate ?? DateTime.Now).ToString("MMM"));
                ActivityHelper.BindTextView(txtSeededDateDay, (fieldReport.SuggestedDate ?? DateTime.Now).ToString("dd"));
                ActivityHelper.BindTextView(txtExpiryDateWeekDay, (fieldReport.ExpirationDate ?? DateTime.Now).ToString("ddd"));
                ActivityHelper.BindTextView(txtExpiryDateMonth, (fieldReport.ExpirationDate ?? DateTime.Now).ToString("MMM"));
                ActivityHelper.BindTextView(txtExpiryDateDay, (fieldReport.ExpirationDate ?? DateTime.Now).ToString("dd"));
                // A null spray volume prints as an empty string, so the label shows only the
                // units. The application branch prints 0 instead.
                ActivityHelper.BindTextView(txtSprayVolume, fieldReport.SprayVolume + " " + fieldReport.SprayVolumeUnits);
                ActivityHelper.BindTextView(txtAppType, fieldReport.DisplayApplicationType);
                // The area box shows the report's area, and Save reads it back only when it is not
                // empty.
                ActivityHelper.BindEditText(etArea, fieldReport.DisplayArea);
            } else
            {
                // The application flow hides the area box. Its area is edited in the summary's
                // total area box instead.
                rlArea.Visibility = ViewStates.Gone;
                // MinValue for both start and end means the session has no times yet. They are
                // seeded from the application, and end falls back to start.
                if (ViewModelBag.CurrentSessionTask.StartDateTimeLocal == DateTime.MinValue && ViewModelBag.CurrentSessionTask.EndDateTimeLocal == DateTime.MinValue)
                {
                    if (productApp.DatetimeStart != null)
                        ViewModelBag.CurrentSessionTask.StartDateTimeLocal = productApp.DatetimeStart.Value;
                    else
                        ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;
                    if (productApp.DatetimeEnd != null)
                        ViewModelBag.CurrentSessionTask.EndDateTimeLocal = productApp.DatetimeEnd.Value;
                    else
                        ViewModelBag.CurrentSessionTask.EndDateTimeLocal = ViewModelBag.CurrentSessionTask.StartDateTimeLocal;
                }
                // area stays null when neither the application nor the field has a display area,
                // and the summary then gets no area text.
                string area = null;
                if (productApp.DisplayArea.HasValue)
                {
                    // "G29" prints the decimal without trailing zeros. For example, 12.50m becomes
                    // "12.5".
                    area = productApp.DisplayArea.Value.ToString("G29");
                    ViewModelBag.CurrentSessionTask.DisplayArea = productApp.DisplayArea.Value;
                }
                else if(fieldDetails.DisplayArea.HasValue)
                {
                    area = fieldDetails.DisplayArea.Value.ToString("G29");
                    ViewModelBag.CurrentSessionTask.DisplayArea = fieldDetails.DisplayArea.Value;
                }
                // The summary shows the session times, which were possibly seeded from the
                // application just above, and not the application's own fields.
                summaryController.BindData(ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal, area);
                rlProductRecTime.Visibility = ViewStates.Gone;
                weatherView.Visibility = ViewStates.Visible;
                llStartEndDate.Visibility = ViewStates.Gone;
                weatherControl.SetInvisible();

                // Ingredients are attached before the adapter is built from the application's
                // products.
                FillPesticideIngredientList(productApp.PesticideApplications);
                adaptor = new GenericNotifyingChecklistAdaptor(Activity, productApp.PesticideApplications.ToArray(), RecievedListItemCheckClick, isViewLocked, AccessType.Full);
                
                if(accessType == AccessType.Full)
                {
                    // In this flow the end picker opens on the application's end, or on now when
                    // it has none.
                    dpEnd = ActivityHelper.CreateDatePickerDialog (Activity, SetEndDate, productApp.DatetimeEnd ?? DateTime.Now);
                    ActivityHelper.SetDatePickerMinDate(dpEnd, date);
                }
                // StageString was built by GetStageString in Init.
                ActivityHelper.BindTextView (txtCropStage, productApp.StageString);
                ActivityHelper.BindTextView(txtApplicatorName, productApp.ApplicatorName);
                ActivityHelper.BindTextView(txtApplicatorSerial, productApp.ApplicatorLicense);
                ActivityHelper.BindTextView(txtComments, productApp.ApplicatorComments);
                ActivityHelper.BindTextView(txtSeededDateWeekDay, (productApp.DatetimeStart ?? DateTime.Now).ToString("ddd"));
                ActivityHelper.BindTextView(txtSeededDateMonth, (productApp.DatetimeStart ?? DateTime.Now).ToString("MMM"));
                ActivityHelper.BindTextView(txtSeededDateDay, (productApp.DatetimeStart ?? DateTime.Now).ToString("dd"));
                ActivityHelper.BindTextView(txtExpiryDateWeekDay, (productApp.DatetimeEnd ?? DateTime.Now).ToString("ddd"));
                ActivityHelper.BindTextView(txtExpiryDateMonth, (productApp.DatetimeEnd ?? DateTime.Now).ToString("MMM"));
                ActivityHelper.BindTextView(txtExpiryDateDay, (productApp.DatetimeEnd ?? DateTime.Now).ToString("dd"));
                // A null spray volume prints as 0, so a null volume with units "L/ac" shows "0
                // L/ac".
                ActivityHelper.BindTextView (txtSprayVolume, string.Format ("{0} {1}", productApp.SprayVolume ?? 0, productApp.SprayVolumeUnits));
                ActivityHelper.BindTextView (txtAppType, productApp.DisplayApplicationType);
                // Times print in the "h:mm tt" form, such as "2:05 PM". The day is unpadded here,
                // for example "5", while the seeded date row above pads it to "05".
                if (productApp.DatetimeStart != null)
                {
                    txtStartTime.Text = productApp.DatetimeStart.Value.ToString("h:mm tt");
                    txtStartDateDay.Text = productApp.DatetimeStart.Value.Day.ToString();
                    txtStartDateMonth.Text = productApp.DatetimeStart.Value.ToString("MMM");
                    txtStartDateWeekDay.Text = productApp.DatetimeStart.Value.ToString("dddd");
                }
                else
                {
                    txtStartTime.Text = "";
                    txtStartDateDay.Text = "";
                    txtStartDateMonth.Text = "";
                    txtStartDateWeekDay.Text = "";
                }
                if (productApp.DatetimeEnd != null)
                {
                    txtEndTime.Text = productApp.DatetimeEnd.Value.ToString("h:mm tt");
                    txtEndDateDay.Text = productApp.DatetimeEnd.Value.Day.ToString();
                    txtEndDateMonth.Text = productApp.DatetimeEnd.Value.ToString("MMM");
                    txtEndDateWeekDay.Text = productApp.DatetimeEnd.Value.ToString("dddd");
                }
                else
                {
                    txtEndTime.Text = "";
                    txtEndDateDay.Text = "";
                    txtEndDateMonth.Text = "";
                    txtEndDateWeekDay.Text = "";
                }
            }
            

            // Assigned after both branches, so the list always shows the adapter that was just
            // built.
            pesticideList.Adapter = adaptor;

            // The delete button stays hidden until RecievedListItemCheckClick finds a checked row.
            deleteProduct.Visibility = ViewStates.Invisible;
            if(accessType == AccessType.Full)
            {
                // The start picker opens on the working date, and its callback is SetStartDate.
                dpStart = ActivityHelper.CreateDatePickerDialog (Activity, SetStartDate, date);
            }
        }

        /// <summary>
        /// Looks up active ingredients for all products in one call and attaches each result to the
        /// product with the same pesticide id. Products without a match keep their earlier value,
        /// and a null or empty list does nothing. Every product must have a loaded Pesticide,
        /// because its Id is read.
        /// </summary>
        private void FillPesticideIngredientList(List<PesticideApplicationViewModel> pesticides)
        {
            if (pesticides != null && pesticides.Any())
            {
                var actives = ProductActiveIngredientsViewModel.GetModelList(pesticides.Select(x => new ProductActiveIngredientsParameter() { Id = x.Pesticide.Id, Description = x.DisplayValue1, Rate = x.Rate }));
                foreach (PesticideApplicationViewModel p in pesticides)
                {
                    // When two products share a pesticide id, both get the first matching result.
                    var match = actives.FirstOrDefault(x => x.ProductId == p.Pesticide.Id);
                    if (match != null)
                    {
                        p.ProductActiveIngridientsViewModel = match;
                    }
                }
            }
        }

        /// <summary>
        /// The tap on the weather block opens the weather dialog only once Bind has created the
        /// control.
        /// </summary>
        private void weatherView_Click(object sender, EventArgs e)
        {
            if (weatherControl != null)
                weatherControl.ShowWeatherDialog();
        }

        /// <summary>
        /// Runs on every resume after Refresh. It takes the model reference from the bag again and
        /// rebuilds the adapter and the spray labels, so changes made on child screens appear.
        /// Dates, weather and the other labels are left as they are.
        /// </summary>
        private void ReBind()
        {
            if(ViewModelBag.ProductApplicationContext == ProductAppContexts.FieldReport) {
                // The report branch only redraws the list and the spray labels. The report
                // instance itself is not reloaded.
                FillPesticideIngredientList(fieldReport.PesticideRecs); 
                adaptor = new GenericNotifyingChecklistAdaptor(Activity, fieldReport.PesticideRecs.ToArray(), RecievedListItemCheckClick, isViewLocked, AccessType.Full);

                ActivityHelper.BindTextView(txtSprayVolume, fieldReport.SprayVolume + " " + fieldReport.SprayVolumeUnits);
                ActivityHelper.BindTextView(txtAppType, fieldReport.DisplayApplicationType);  
            }
            else
            {
                // Repeats Init's lookup, so an instance whose productApp is still null gets a
                // model. The bag's cached application replaces productApp whenever the id is
                // non-zero.
                if (ViewModelBag.ProductApplicationDetailsId == 0)
                {
                    if (productApp == null)
                    {
                        productApp = new ProductApplicationDetailViewModel();
                        productApp.DatetimeStart = DateTime.Now;
                        productApp.FldId = ViewModelBag.FieldDetailId;
                        productApp.IsNew = true;
                        productApp.Context = ProductAppContexts.FieldDetail;
                        productApp.CropYear = ViewModelBag.CropYear;
                        ViewModelBag.CurrentProductApp = productApp;
                        productApp.DisplayArea = fieldDetails.DisplayArea;
                        if (fieldDetails.ProductApps != null && fieldDetails.ProductApps.Count > 0)
                        {
                            productApp.DisplayApplicationType = fieldDetails.ProductApps[0].DisplayApplicationType;
                            productApp.ApplicatorName = fieldDetails.ProductApps[0].ApplicatorName;
                            productApp.ApplicatorLicense = fieldDetails.ProductApps[0].ApplicatorLicense;
                            productApp.SprayVolume = fieldDetails.ProductApps[0].SprayVolume;
                            productApp.SprayVolumeUnits = fieldDetails.ProductApps[0].SprayVolumeUnits;
                        }
                    }
                }
                else if (ViewModelBag.ProductApplicationDetailsId != 0)
                {
                    if (ViewModelBag.CurrentProductApp == null)
                    {
                        if (productApp == null)
                        {
                            productApp = new ProductApplicationDetailViewModel();
                            productApp.Get(ViewModelBag.ProductApplicationDetailsId);
                            ViewModelBag.CurrentProductApp = productApp;
                        }
                    }
                    else
                    {
                        productApp = ViewModelBag.CurrentProductApp;
                    }
                    productApp.GetStageString();
                }

                ((FieldTaskActivity)Activity).SetCount();

                // The bag copy is authoritative after child screens, even when productApp was
                // loaded above.
                productApp = ViewModelBag.CurrentProductApp;
                // Ingredients and the adapter follow the bag's application, so products added or
                // edited on the pesticide screen show up.
                FillPesticideIngredientList(productApp.PesticideApplications);
                adaptor = new GenericNotifyingChecklistAdaptor(Activity, productApp.PesticideApplications.ToArray(), RecievedListItemCheckClick, isViewLocked, AccessType.Full);
                // The spray volume prints as 0 when null, the same as in Bind.
                ActivityHelper.BindTextView(txtSprayVolume, string.Format("{0} {1}", productApp.SprayVolume ?? 0, productApp.SprayVolumeUnits));
                ActivityHelper.BindTextView(txtAppType, productApp.DisplayApplicationType);

                // The summary is refreshed from the session's area and times, which the summary
                // itself may have changed while another screen was shown.
                if ((summaryController != null) && (ViewModelBag.CurrentSessionTask != null))
                {
                    summaryController.Refresh(ViewModelBag.CurrentSessionTask.DisplayArea, ViewModelBag.CurrentSessionTask.StartDateTimeLocal, 
                        ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
                }
            }
            
            // The adapter is assigned for both branches.
            pesticideList.Adapter = adaptor;
        }
        
        private void Refresh()
        {
            // The spray settings from a child screen are applied once and then cleared, so the
            // next resume does not apply them again.
            if (ViewModelBag.SetSprayVolume != null)
            {
                // The application wins when both models are set, as in FieldTaskRec, so the
                // report's spray settings stay untouched there.
                if(productApp != null)
                {
                    productApp.SprayVolume = ViewModelBag.SetSprayVolume;
                    productApp.SprayVolumeUnits = ViewModelBag.SetSprayUnits;
                    productApp.DisplayApplicationType = ViewModelBag.SetApplicationType;
                }
                else if(fieldReport != null)
                {
                    fieldReport.SprayVolume = ViewModelBag.SetSprayVolume;
                    fieldReport.SprayVolumeUnits = ViewModelBag.SetSprayUnits;
                    fieldReport.DisplayApplicationType = ViewModelBag.SetApplicationType;
                }
                // Only a non-null SetSprayVolume triggers the copy, so a child screen that sets
                // only the units or the type changes nothing here.
                ViewModelBag.SetSprayVolume = null;
                ViewModelBag.SetSprayUnits = "";
                ViewModelBag.SetApplicationType = "";
            }
        }

        /// <summary>
        /// Copies the screen values into the model for the current context and writes it and its
        /// products. doValidation affects only the application path and whether a non-scout save
        /// finishes the activity. The report path never validates.
        /// </summary>
        public void Save(bool doValidation)
        {
            if(ViewModelBag.ProductApplicationContext == ProductAppContexts.FieldReport) {

                // The crop stage text goes into DisplayValue2, not Stage. Stage is changed only by
                // the crop stage handlers.
                fieldReport.ApplicationComments = txtComments.Text;
                fieldReport.DisplayValue2 = txtCropStage.Text;
                // The report takes its weather and units from the summary controller, not from the
                // weather block shown in Bind.
                fieldReport.Weather = summaryController.weatherData.Condition;
                fieldReport.WindDirection = summaryController.weatherData.WindDirection16Pt;
                fieldReport.WindSpeed = summaryController.weatherData.WindSpeed;
                fieldReport.WindSpeedUnits = summaryController.windUnit;
                fieldReport.AirTemp = summaryController.weatherData.AvgTemp;
                fieldReport.AirTempUnits = summaryController.tempUnit;
                // An empty area box keeps the report's current area.
                if (!string.IsNullOrEmpty(etArea.Text))
                {
                    fieldReport.DisplayArea = MitevexConvert.ToDecimal(etArea.Text);
                }
                // The report is updated and published to the bag before its recommendations are
                // written.
                fieldReport.Update();
                ViewModelBag.CurrentFieldReport = fieldReport;

                // Queued deletions run only on save. DeleteOnCancelIfNew clears the queue when the
                // user leaves.
                if(toDeletePesticideRecs != null)
                {
                    foreach(PesticideApplicationViewModel p in toDeletePesticideRecs)
                    {
                        p.Delete();
                    }
                }

                // Called before the per-product insert loop. Area falls back from TotalArea to the
                // field area to 0.
                PesticideApplicationViewModel.InsertProductRecommendationField(fieldReport.TotalArea ?? fieldDetails.Area ?? 0, fieldReport.FldId.Value, fieldReport.CropYear,
                        fieldReport.Id, null);

                // Unsaved recommendations are inserted and stored ones are updated. Ids are still
                // 0 on the inserted objects until GetPesticideRecs reloads the list.
                foreach (PesticideApplicationViewModel pa in fieldReport.PesticideRecs)
                {
                    if (pa.Id == 0)
                    {
                        // New recommendations take the report's area, or the current field's
                        // display area when the report has none.
                        pa.DisplayArea = fieldReport.DisplayArea ?? ViewModelBag.CurrentField.DisplayArea;
                        // Total material is computed from the product together with the report's
                        // spray volume and units.
                        pa.TotalMaterial = ActivityHelper.CalculateTotalMaterial(pa, fieldReport.SprayVolume, fieldReport.SprayVolumeUnits);
                        // In FieldTaskRec the application also exists, and new recommendations are
                        // linked to its id.
                        if (productApp != null)
                            pa.PadId = productApp.Id;
                        pa.Insert();
                    }
                    else
                    {
                        pa.Update();
                    }
                }

                // Reloads the recommendations so the list holds the stored Ids after the inserts.
                fieldReport.GetPesticideRecs();
            }
            else
            {
                // An empty comment is stored as null rather than an empty string.
                if(!string.IsNullOrEmpty(txtComments.Text))
                {
                    productApp.ApplicatorComments = txtComments.Text;
                }
                else
                {
                    productApp.ApplicatorComments = null;
                }
                    
                // The application's weather is taken from the summary controller.
                productApp.Weather = summaryController.weatherData.Condition;
                productApp.WindDirection = summaryController.weatherData.WindDirection16Pt;
                // Wind speed is stored as text. A null speed clears it.
                if (summaryController.weatherData.WindSpeed != null)
                    productApp.WindSpeed = summaryController.weatherData.WindSpeed.ToString();
                else productApp.WindSpeed = null;
                productApp.WindSpeedUnits = summaryController.windUnit;
                // A null average temperature leaves the previous Temp in place, because there is
                // no else branch.
                if (summaryController.weatherData.AvgTemp != null)
                    productApp.Temp = summaryController.weatherData.AvgTemp.ToString();
                // The degree sign is stored as the HTML entity "&#176;". The Contains check keeps
                // repeated saves from stacking prefixes, so "C" becomes "&#176;C" only once.
                if (summaryController.tempUnit != null && !summaryController.tempUnit.Contains("&#176;"))
                    summaryController.tempUnit = "&#176;" + summaryController.tempUnit;
                productApp.TempUnits = summaryController.tempUnit;
                // The field id is always set from the bag before the write.
                productApp.FldId = ViewModelBag.FieldDetailId;

                // A typed area wins over the field's area. With neither, the session gets 0 while
                // the application keeps null.
                if (!string.IsNullOrEmpty(summaryController.etTotalAreaValue.Text))
                {
                    productApp.DisplayArea = MitevexConvert.ToDecimal(summaryController.etTotalAreaValue.Text);
                    ViewModelBag.CurrentSessionTask.DisplayArea = MitevexConvert.ToDecimal(summaryController.etTotalAreaValue.Text);
                }
                else
                {
                    productApp.DisplayArea = fieldDetails.DisplayArea;
                    ViewModelBag.CurrentSessionTask.DisplayArea = productApp.DisplayArea ?? 0;
                }

                // An empty task name is stored as null.
                if(!string.IsNullOrEmpty(summaryController.etTaskName.Text))
                {
                    ViewModelBag.CurrentSessionTask.TaskName = summaryController.etTaskName.Text;
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.TaskName = null;
                }

                // The start and end are taken from the session task, not from the pickers on this
                // screen. The summary controller edits the session times in this flow.
                productApp.DatetimeStart = ViewModelBag.CurrentSessionTask.StartDateTimeLocal;
                productApp.DatetimeEnd = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;

                // Validation runs after the model fields are copied. A failed validation leaves
                // the edited values in memory but writes nothing to the database.
                if (doValidation && !Validate())
                    return;

                // The connection is opened before the inserts and updates that follow.
                Database.Instance.OpenConnection();
                // Both IsNew and Id == 0 are required for an insert. IsNew is cleared before
                // Insert so a second save updates instead of inserting again.
                if (productApp.IsNew && productApp.Id == 0)
                {
                    productApp.IsNew = false;
                    productApp.Insert();
                }
                else
                {
                    productApp.Update();
                }
                // Stores the new Id so later screens and analytics refer to the saved record.
                ViewModelBag.ProductApplicationDetailsId = productApp.Id;

                // Every product is linked to the application's id, which is known only after the
                // Insert above. New rows take the field and crop year from the bag, and existing
                // rows take them from the application.
                foreach (PesticideApplicationViewModel pa in productApp.PesticideApplications)
                {
                    if (pa.Id == 0)
                    {
                        pa.PadId = productApp.Id;
                        pa.FldId = ViewModelBag.FieldDetailId;
                        pa.CropYear = ViewModelBag.CropYear;
                        // The stored Type is the text of the productAppApplication string
                        // resource.
                        pa.Type = GetString(Resource.String.productAppApplication);
                        // A failure while writing the session material is logged and swallowed.
                        // The product row is still saved, with a null MaterialId.
                        long? materialId = null;
                        try
                        {
                            // Session material is recorded only when there is a session and the
                            // product has both a pesticide id and a loaded Pesticide.
                            if (ViewModelBag.CurrentSessionTask != null && pa.PstId.HasValue && pa.Pesticide != null)
                            {
                                materialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(pa, pa.PstId.Value, null, null, null, null, null);
                            }
                        }
                        catch (Exception ex)
                        {
                            materialId = null;
                            BraverixLogger.DefaultLogger.LogException(ex);
                        }
                        pa.MaterialId = materialId;
                        pa.Insert();
                    }
                    else
                    {
                        // Stored products go through the same steps as new ones, including the
                        // session material call, and then Update instead of Insert.
                        pa.PadId = productApp.Id;
                        pa.FldId = productApp.FldId;
                        pa.CropYear = productApp.CropYear;
                        pa.Type = GetString(Resource.String.productAppApplication);
                        long? materialId = null;
                        try
                        {
                            if (ViewModelBag.CurrentSessionTask != null && pa.PstId.HasValue && pa.Pesticide != null)
                            {
                                materialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(pa, pa.PstId.Value, null, null, null, null, null);
                            }
                        }
                        catch (Exception ex)
                        {
                            materialId = null;
                            BraverixLogger.DefaultLogger.LogException(ex);
                        }
                        pa.MaterialId = materialId;
                        pa.Update();
                    }
                }
                // The summary's weather goes into the session, and the session is updated after
                // all products are written.
                summaryController.SaveWeatherDataInSession();
                ViewModelBag.CurrentSessionTask.Update();
                // FieldTaskRec marks the source recommendation as completed by this application.
                // FrpId must have a value in this context.
                if (ViewModelBag.ProductApplicationContext == ProductAppContexts.FieldTaskRec)
                {
                    // Links the source recommendation to the saved application. The FrpId value
                    // was copied from the report by MakeProductRecActual.
                    PesticideApplicationViewModel.UpdateProductRecommendationFieldForCompletion(productApp.FrpId.Value, productApp.Id);
                }
            }
            // In the field scout flow, saving returns to the report fragments rather than
            // finishing the activity. Without validation, other flows stay on this screen.
            if (pageSource == "FieldScout")
            {
                // Logs the save with the field id, the organization id or 0 when none, the report
                // id and the application id.
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutRecommendationSaveWoNotPresentClicked(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, ViewModelBag.ProductApplicationDetailsId));
                ((FieldReportActivity)Activity).productApp = false;
                // When the photos fragment was used, the report fragments are rebuilt. Otherwise
                // the back stack is popped and the report title is restored.
                if (((FieldReportActivity)Activity).photosFragClicked)
                    ((FieldReportActivity)Activity).GenerateFragments(0);
                else 
                {
                    Activity.SupportFragmentManager.PopBackStack();
                    ((FieldReportActivity)Activity).Title = Context.GetString (Resource.String.fieldReportHeader);
                }
            }
            else if (doValidation)
            {
                // The session data is reset before the activity finishes, so the next screen
                // starts without this session.
                ViewModelBag.ResetSessionData();
                Activity.Finish();
            }
        }

        /// <summary>
        /// Checks that there is at least one product and that the end is not before the start. Both
        /// checks always run, the labels get error text, and one toast shows all messages. Returns
        /// false on any failure.
        /// </summary>
        private bool Validate()
        {
            bool status = true;
            string alert = "";
            // An empty product list fails and scrolls to the bottom, where the product section is.
            if (productApp.PesticideApplications.Count == 0)
            {
                status = false;
                alert += GetString(Resource.String.errorProductIdRequired);
                txtProductTitle.Error = alert;
                Activity.RunOnUiThread(() => 
                {
                    // The scroll is posted so it runs after layout, bringing the product section
                    // with the error into view.
                    svMaster.Post(() => svMaster.FullScroll(FocusSearchDirection.Down));
                });
            }
            else
            {
                txtProductTitle.Error = null;
            }
            // The end must not be before the start. A missing end or start counts as now. For
            // example, a start of 10:00 with no end passes only if now is at or after 10:00.
            if ((productApp.DatetimeEnd.GetValueOrDefault(DateTime.Now) - productApp.DatetimeStart.GetValueOrDefault(DateTime.Now)).TotalHours < 0)
            {
                status = false;
                alert += GetString (Resource.String.errorInvalidEndTime);
                // The end label gets the combined text. When both checks fail, its error therefore
                // also contains the product message.
                txtEndTime.Error = alert; 
            }
            else
            {
                txtEndTime.Error = null;
            }
            if(!status)
            {
                Toast.MakeText (Activity, alert, ToastLength.Short)?.Show();
            }
            return status;
        }

        /// <summary>
        /// Inflates and initializes only while view is null, so a fragment coming back from the
        /// back stack reuses its built view and only checks access again. Header, weather and
        /// summary visibility are set on every call for the current flow.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Needed for the fragment's OnCreateOptionsMenu to be called.
            HasOptionsMenu = true;
            if(savedInstanceState != null)
            {
                // Outside CropProtection, a restored fragment returns to the report fragments
                // instead of rebuilding this screen.
                if(pageSource != "CropProtection") {
                    ((FieldReportActivity)Activity).productApp = false;
                    ((FieldReportActivity)Activity).GenerateFragments(0);
                    // No layout of this fragment is inflated on this path. The host's regenerated
                    // fragments replace it.
                    return base.OnCreateView(inflater, container, savedInstanceState);
                }
                // After a restore in CropProtection, the view is built again and
                // DetermineAndGetWeatherData runs once, after Bind.
                if(view == null) {
                    view = inflater.Inflate(Resource.Layout.product_recommendation_copy, container, false);
                    Init();
                    Bind();
                    summaryController.DetermineAndGetWeatherData();
                }
                // The restored CropProtection view always uses the summary layout, with options,
                // header and weather hidden.
                llOptions.Visibility = ViewStates.Gone;
                view.FindViewById(Resource.Id.fieldCropHeader).Visibility = ViewStates.Gone;
                view.FindViewById(Resource.Id.weatherWithDate).Visibility = ViewStates.Gone;
                view.FindViewById(Resource.Id.slidingSummary).Visibility = ViewStates.Visible;
                return view;
            }

            if(view == null) {
                // Init and Bind run only here and in the restore path, so both happen exactly once
                // per inflated view.
                view = inflater.Inflate(Resource.Layout.product_recommendation_copy, container, false);

                Init();
                Bind();
                summaryController.DetermineAndGetWeatherData();
            }
            else VerifyAccessType();
            // Field scouting shows the options row and the field map only in landscape, and uses a
            // different title for each orientation.
            if(pageSource == "FieldScout") {
                if(Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    ((FieldReportActivity)Activity).Title = Context.GetString (Resource.String.fieldReportHeader);
                    
                    llOptions.Visibility = ViewStates.Visible;
                    ((FieldReportActivity)Activity).llFieldMap.Visibility = ViewStates.Visible;

                    // Button state by access is set only in landscape, where the options row is
                    // visible.
                    SetButtonsByAccess();

                } else if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    ((FieldReportActivity)Activity).Title = GetString (Resource.String.generateReportHeader);
                    llOptions.Visibility = ViewStates.Gone;
                    ((FieldReportActivity)Activity).llFieldMap.Visibility = ViewStates.Gone;
                }
                // Scouting shows the field header and the weather with date, and hides the sliding
                // summary. The other flows do the reverse.
                view.FindViewById(Resource.Id.fieldCropHeader).Visibility = ViewStates.Visible;
                view.FindViewById(Resource.Id.weatherWithDate).Visibility = ViewStates.Visible;
                view.FindViewById(Resource.Id.slidingSummary).Visibility = ViewStates.Gone;
            }
            else {
                llOptions.Visibility = ViewStates.Gone;
                view.FindViewById(Resource.Id.fieldCropHeader).Visibility = ViewStates.Gone;
                view.FindViewById(Resource.Id.weatherWithDate).Visibility = ViewStates.Gone;
                view.FindViewById(Resource.Id.slidingSummary).Visibility = ViewStates.Visible;
            }
            return view;
        }

        /// <summary>
        /// Restores pageSource only when the constructor did not set it.
        /// </summary>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // pageSource comes from the constructor, which is not called on recreation, so it is
            // restored from the saved state.
            if (savedInstanceState != null && pageSource == null)
                pageSource = savedInstanceState.GetString("PageSource");
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        /// <summary>
        /// Refresh must run before ReBind, so the spray labels that ReBind draws show values that a
        /// child screen has just set.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            GetRefreshableData();
            Refresh();
            ReBind();
        }

        /// <summary>
        /// Persists the bag's state whenever the fragment pauses, so the session survives the
        /// process being stopped.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            ViewModelBag.SaveState();
        }

        /// <summary>
        /// Saves pageSource so OnCreate can restore it after recreation.
        /// </summary>
        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString("PageSource", pageSource);
        }

        /// <summary>
        /// Checks in order: unsaved application changes, then a changed recommendation list against
        /// tempPesticideRecs, then report changes, and finally the state of a new or emptied
        /// session. The first case that matches decides, and every prompt returns at once.
        /// </summary>
        public void OnBackPressed()
        {
            // compare returning true is treated here as "there are unsaved changes", since it
            // opens the unsaved changes prompt.
            if (tempApp != null && productApp.compare(tempApp))
            {
                // In these prompts the positive button carries the deny text and does nothing.
                // Saving sits on the negative button and discarding on the neutral one.
                AlertDialog.Builder dlgAlert = new AlertDialog.Builder(Activity);
                dlgAlert.SetMessage(GetString (Resource.String.unsavedChangesAlertBody));
                dlgAlert.SetPositiveButton(GetString (Resource.String.denyButton), (ss, bb) =>
                {
                    return;
                });
                dlgAlert.SetNegativeButton(GetString (Resource.String.yes), (ss, bb) =>
                {
                    // Validation runs before Save. A failure switches to the first tab so the user
                    // can see the error.
                    if (!Validate())
                    {
                        ((FieldTaskActivity)Activity).SwitchToFirstTab();
                        return;
                    }
                    // Save(true) validates again inside and finishes the activity outside the
                    // scouting flow.
                    Save(true);
                });
                dlgAlert.SetNeutralButton(GetString (Resource.String.discard), (ss, bb) =>
                {
                    // Discard drops a new application, and then DeleteSessionOnCancelIfNew deletes
                    // the session and finishes.
                    DeleteOnCancelIfNew();
                    DeleteSessionOnCancelIfNew();
                    Activity.Finish();
                });
                dlgAlert.Show().SetFont();
                return;
            }

            // tempPesticideRecs is compared by count and then by PstId in order. A change in order
            // alone also counts as a change.
            if (tempPesticideRecs != null)
            {
                // A different count means changes, and the prompt offers to leave or to delete the
                // stored recommendations.
                if (tempPesticideRecs.Count != fieldReport.PesticideRecs.Count)
                {
                    generateHomeButtonDialog();
                    return;
                }
                bool sameProducts = true;
                for (int i = 0; i < fieldReport.PesticideRecs.Count; i++)
                {
                    if (fieldReport.PesticideRecs[i].PstId != tempPesticideRecs[i].PstId)
                    {
                        sameProducts = false;
                        generateHomeButtonDialog();
                        break;
                    }
                }
                // Equal lists leave without a prompt. Scouting returns to the report fragments,
                // other flows finish.
                if (sameProducts)
                {
                    if (pageSource == "FieldScout")
                    {
                        ((FieldReportActivity)Activity).productApp = false;
                        if (((FieldReportActivity)Activity).photosFragClicked)
                            ((FieldReportActivity)Activity).GenerateFragments(0);
                        else
                            Activity.SupportFragmentManager.PopBackStack();
                        return;
                    }
                    Activity.Finish();
                }
            }
            else
            {
                if (tempFieldReport != null && fieldReport.compare(tempFieldReport))
                {
                    AlertDialog.Builder dlgAlert = new AlertDialog.Builder(Activity);
                    dlgAlert.SetMessage(GetString (Resource.String.unsavedChangesAlertBody));
                    dlgAlert.SetPositiveButton(GetString (Resource.String.denyButton), (ss, bb) =>
                    {
                        return;
                    });
                    dlgAlert.SetNegativeButton(GetString (Resource.String.yes), (ss, bb) =>
                    {
                        // Saving the report runs Save's report path, which then returns to the
                        // report fragments in scouting.
                        Save(true);
                    });
                    dlgAlert.SetNeutralButton(GetString (Resource.String.discard), (ss, bb) =>
                    {
                        // Discard empties the deletion queue and restores stage, applicator,
                        // licence, type and spray settings on the bag's report. Other edits, such
                        // as comments and dates, are not restored.
                        DeleteOnCancelIfNew();
                        RetrieveOldValues();
                        ((FieldReportActivity)Activity).productApp = false;
                        if (((FieldReportActivity)Activity).photosFragClicked)
                            ((FieldReportActivity)Activity).GenerateFragments(0);
                        else
                        {
                            Activity.SupportFragmentManager.PopBackStack();
                            ((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.fieldReportHeader);
                        }
                    });
                    dlgAlert.Show().SetFont();
                    return;
                }

                // With no changes, a new application is dropped and the deletion queue is emptied
                // before leaving.
                DeleteOnCancelIfNew();
                if (pageSource == "FieldScout")
                {
                    ((FieldReportActivity)Activity).productApp = false;
                    if (((FieldReportActivity)Activity).photosFragClicked)
                        ((FieldReportActivity)Activity).GenerateFragments(0);
                    else
                    {
                        Activity.SupportFragmentManager.PopBackStack();
                        ((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.fieldReportHeader);
                    }
                    return;
                }
                // For a new session that already holds other data, leaving asks whether to save.
                // For a new session that is still in progress with no such data, it is silently
                // deleted.
                if (ViewModelBag.CurrentSessionTask.isNew && SessionViewModel.IsMoreDataPresent(ViewModelBag.CurrentSessionTask.ID))
                {
                    // Saving keeps the session and its other data. Discarding deletes the whole
                    // session.
                    AlertDialog.Builder dlgAlert = new AlertDialog.Builder(Activity);
                    dlgAlert.SetMessage(GetString (Resource.String.unsavedChangesAlertBody));
                    dlgAlert.SetPositiveButton(GetString (Resource.String.denyButton), (ss, bb) =>
                    {
                        return;
                    });
                    dlgAlert.SetNegativeButton(GetString (Resource.String.yes), (ss, bb) =>
                    {
                        Save(true);
                    });
                    dlgAlert.SetNeutralButton(GetString (Resource.String.discard), (ss, bb) =>
                    {
                        // DeleteSessionOnCancelIfNew finishes the activity itself.
                        DeleteSessionOnCancelIfNew();
                    });
                    dlgAlert.Show().SetFont();
                    return;
                }
                // Reached only when the session is new and no other data exists, so nothing of
                // value is lost.
                if (ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.CurrentSessionTask.StsId == (int)SessionStatus.InProgress)
                {
                    DeleteSessionOnCancelIfNew();
                    return;
                }
                // A saved application left with no products is removed. If the session has other
                // materials only the application is deleted, otherwise the whole session is
                // deleted.
                if (productApp.Id != 0 && productApp.PesticideApplications.Count == 0)
                {
                    if (SessionViewModel.IsMoreMaterialDataPresent(ViewModelBag.CurrentSessionTask.ID))
                    {
                        productApp.Delete();
                    }
                    else
                    {
                        // isNew is set before Delete, presumably so Delete takes its new-session
                        // path. That path is not shown here.
                        ViewModelBag.CurrentSessionTask.isNew = true;
                        ViewModelBag.CurrentSessionTask.Delete();
                    }
                }
                // Any other case leaves after resetting the session data.
                ViewModelBag.ResetSessionData();
                Activity.Finish();
            }
        }

        /// <summary>
        /// Builds the menu for the current flow and orientation and keeps menu and inflater for
        /// OnConfigurationChanged.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            // The menu is cleared first because the fragment may be recreated or its orientation
            // may change, and inflating again would duplicate the items.
            menu.Clear();
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            this.inflater = inflater;
            
            if(pageSource == "FieldScout") {
                if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    // Portrait scouting shows only the save item at full opacity and then loads
                    // the remaining items through LoadMenuItems.
                    inflater.Inflate(Resource.Menu.generate_report_edit, menu);
                    menu.FindItem(Resource.Id.action_save).SetIcon(BitmapUtils.GetActionBarImage (Activity, TabsFontIconSymbols.ItemSaveSymbol));
                    menu.FindItem(Resource.Id.action_save).Icon.SetAlpha(255);
                    LoadMenuItems();
                }
                else if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    // Landscape scouting shows history, save and trash disabled and dimmed.
                    inflater.Inflate(Resource.Menu.product_recommendation, menu);
                    menu.FindItem(Resource.Id.action_history).SetIcon(BitmapUtils.GetActionBarImage (Activity, TabsFontIconSymbols.HistorySymbol));
                    menu.FindItem(Resource.Id.action_save).SetIcon(BitmapUtils.GetActionBarImage (Activity, TabsFontIconSymbols.ItemSaveSymbol));
                    menu.FindItem(Resource.Id.action_trash).SetIcon(BitmapUtils.GetActionBarImage (Activity, TabsFontIconSymbols.ItemDeleteSymbol));
                    menu.FindItem(Resource.Id.action_history).SetEnabled(false);
                    menu.FindItem(Resource.Id.action_save).SetEnabled(false);
                    menu.FindItem(Resource.Id.action_trash).SetEnabled(false);
                    menu.FindItem(Resource.Id.action_history).Icon.SetAlpha(100);
                    menu.FindItem(Resource.Id.action_save).Icon.SetAlpha(100);
                    menu.FindItem(Resource.Id.action_trash).Icon.SetAlpha(100);
                    // History, save and trash are shown disabled and dimmed in landscape scouting.
                    // Trash is removed after being configured.
                    menu.RemoveItem(Resource.Id.action_trash);
                }
            }
            else
            {
                // The work session flow uses the edit menu with delete, save and the ellipsis
                // items.
                inflater.Inflate(Resource.Menu.product_recommendation_edit, menu);
                menu.FindItem(Resource.Id.action_delete).SetIcon(BitmapUtils.GetActionBarImage (Activity, TabsFontIconSymbols.DeleteSymbol));
                menu.FindItem(Resource.Id.action_save).SetIcon(BitmapUtils.GetActionBarImage (Activity, TabsFontIconSymbols.ItemSaveSymbol));
                menu.FindItem(Resource.Id.action_items).SetIcon(BitmapUtils.GetActionBarImage (Activity, TabsFontIconSymbols.EllipsisSymbol));
                // The ellipsis item starts hidden, and the session checks below may show it.
                menu.FindItem(Resource.Id.action_items).SetVisible(false);

                VerifyAccessType();
                // Without full access the icons are only dimmed to alpha 100 and stay enabled.
                // OnOptionsItemSelected disables an item when it is tapped.
                if(accessType != AccessType.Full) {
                    menu.FindItem(Resource.Id.action_delete).Icon.SetAlpha(100);
                    menu.FindItem(Resource.Id.action_save).Icon.SetAlpha(100);
                    menu.FindItem(Resource.Id.action_items).Icon.SetAlpha(100);
                }
                else {
                    menu.FindItem(Resource.Id.action_delete).Icon.SetAlpha(255);
                    menu.FindItem(Resource.Id.action_save).Icon.SetAlpha(255);
                    menu.FindItem(Resource.Id.action_items).Icon.SetAlpha(255);
                }

                // Delete is offered only for a session that already holds data. The ellipsis
                // settings below can hide it again.
                if(ViewModelBag.SessionId != null) {
                    // Delete is shown only when the session already holds other data.
                    if(SessionViewModel.IsMoreDataPresent(ViewModelBag.SessionId.Value))
                        menu.FindItem (Resource.Id.action_delete).SetVisible (true);
                    else menu.FindItem (Resource.Id.action_delete).SetVisible (false);
                }
                else {
                    menu.FindItem(Resource.Id.action_delete).SetVisible(false);
                }
                if(ViewModelBag.CurrentSessionTask != null)
                {
                    // HideEllipson is checked first, and when it is true ShowEllipson is not
                    // consulted, so delete keeps the visibility set above.
                    if(ViewModelBag.CurrentSessionTask.HideEllipson())
                    {
                        menu.FindItem(Resource.Id.action_items).SetVisible(false);
                    }
                    else if (ViewModelBag.CurrentSessionTask.ShowEllipson()) 
                    {
                        menu.FindItem(Resource.Id.action_delete).SetVisible(false);
                        menu.FindItem(Resource.Id.action_items).SetVisible(true);
                    }
                }
            }
        }

        /// <summary>
        /// Disables and grays the add and tank mix buttons for view-only access or a locked view,
        /// and enables and tints them otherwise. The null check lets it run before Init has found
        /// the buttons.
        /// </summary>
        public override void SetButtonsByAccess()
        {
            if (addProduct != null && btnAddTankMix != null)
            {
                if (accessType == AccessType.ViewtOnly || isViewLocked)
                {
                    addProduct.Enabled = false; 
                    addProduct.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
                    btnAddTankMix.SetColorFilter(Color.SlateGray, PorterDuff.Mode.SrcIn);
                    btnAddTankMix.Enabled = false;
                }
                else
                {
                    addProduct.Enabled = true;
                    btnAddTankMix.Enabled = true;
                    addProduct.SetColorFilter(imageColor, PorterDuff.Mode.SrcIn);
                    btnAddTankMix.SetColorFilter(imageColor, PorterDuff.Mode.SrcIn);
                }
            }
        }

        /// <summary>
        /// Rebuilds the scouting menu and options row for the new orientation. Other flows do
        /// nothing beyond the base call.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            if(pageSource == "FieldScout") 
            {
                // The field scout flow rebuilds the menu itself on rotation. The activity declares
                // orientation and screen size changes, so it is not recreated.
                menu.Clear();
                if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    ((FieldReportActivity)Activity).Title = GetString(Resource.String.generateReportHeader);
                    llOptions.Visibility = ViewStates.Gone;

                    inflater.Inflate(Resource.Menu.generate_report_edit, menu);
                    // Items are addressed by position, so the order in the menu resources must
                    // stay history, save, trash for landscape and save first for portrait.
                    menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ItemSaveSymbol));
                    LoadMenuItems();
                }
                else if (Context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    ((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.fieldReportHeader);
                    llOptions.Visibility = ViewStates.Visible;

                    // Landscape repeats the dimmed and disabled history, save and trash setup of
                    // OnCreateOptionsMenu and then removes trash.
                    inflater.Inflate(Resource.Menu.product_recommendation, menu);
                    menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.HistorySymbol));
                    menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ItemSaveSymbol));
                    menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.ItemDeleteSymbol));
                    menu.GetItem(0).SetEnabled(false);
                    menu.GetItem(1).SetEnabled(false);
                    menu.GetItem(2).SetEnabled(false);

                    menu.GetItem(0).Icon.SetAlpha(100);
                    menu.GetItem(1).Icon.SetAlpha(100);
                    menu.GetItem(2).Icon.SetAlpha(100);

                    menu.RemoveItem(Resource.Id.action_trash);
                }
            }
        }

        /// <summary>
        /// Handles delete, save, the ellipsis menu and Home. Any other item goes to the base class.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // With full access, delete asks for confirmation and then deletes the whole
                // session, resets the bag and finishes.
                case Resource.Id.action_delete:
                    if (accessType == AccessType.Full)
                    {
                        AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                        alert.SetMessage(Resource.String.confirmDeleteSessionAlertBody);
                        alert.SetPositiveButton(GetString(Resource.String.yesButton), (senderAlert, args) =>
                        {
                            ViewModelBag.CurrentSessionTask.DeleteSession();
                            ViewModelBag.ResetSessionData();
                            Activity.Finish();
                        });
                        alert.SetNegativeButton(GetString(Resource.String.no), (senderAlert, args) =>
                        {
                            return;
                        });
                        alert.Show().SetFont();
                    }
                    else
                        item.SetEnabled(false);
                    return true;
                // Save with validation. Without full access the tap only disables the item.
                case Resource.Id.action_save:
                    if (accessType == AccessType.Full)
                        Save(true);
                    else
                        item.SetEnabled(false);
                    return true;
                // A view-only session disables the ellipsis item. Otherwise a work order menu is
                // built from the skip entry and, while the session is in progress, a delete entry.
                case Resource.Id.action_items:
                    if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
                    {
                        item.SetEnabled(false);
                    }
                    else {
                        alertDialogList.Clear();
                        // The first entry is always the skip text for the task type. Delete is
                        // added only while the session is in progress. add_Click matches entries
                        // by their text.
                        alertDialogList.Add(ViewModelBag.CurrentSessionTask.GetStringForTaskType(GetString(Resource.String.workOrderSkipHelper), GetString(Resource.String.caSkipHelper)));
                        if(ViewModelBag.CurrentSessionTask != null) {
                            if(ViewModelBag.CurrentSessionTask.StsId == (int) SessionStatus.InProgress) {
                                alertDialogList.Add(GetString(Resource.String.wcDeleteWO));
                            }
                        }
                        
                        // The builder's item callback is add_Click, which reads the tapped entry
                        // from alertDialogList.
                        AlertDialog.Builder builder = new AlertDialog.Builder(Activity);
                        ActivityHelper.SetBuilderItems(builder, alertDialogList.ToArray(), add_Click);

                        Dialog dialog = builder.Create();
                        // The values 300 and 100 are pixel offsets from the top-right corner. They
                        // place the work order menu near the ellipsis action.
                        dialog.Window.SetGravity(GravityFlags.Top | GravityFlags.Right);
                        dialog.Window.Attributes.X = 300;
                        dialog.Window.Attributes.Y = 100;
                        dialog.Show();
                    }
                    return true;
                case Android.Resource.Id.Home:
                    if (accessType == AccessType.Full)
                    {
                        // With full access, Home leaves without asking and without saving, after
                        // dropping a new application.
                        DeleteOnCancelIfNew();
                        if (pageSource == "FieldScout")
                            Activity.SupportFragmentManager.PopBackStack();
                        else
                            Activity.Finish();
                    }
                    else if (productApp != null && productApp.compare(tempApp))
                    {
                        // Reached only without full access and with unsaved application changes.
                        // Saving validates first, and discarding drops a new application.
                        AlertDialog.Builder dlgAlert = new AlertDialog.Builder(Activity);
                        dlgAlert.SetMessage(GetString(Resource.String.unsavedChangesAlertBody));
                        dlgAlert.SetPositiveButton(GetString(Resource.String.denyButton), (ss, bb) =>
                        {
                            return;
                        });
                        dlgAlert.SetNegativeButton(GetString(Resource.String.yes), (ss, bb) =>
                        {
                            if (!Validate())
                                return;
                            Save(true);
                            Activity.Finish();
                        });
                        dlgAlert.SetNeutralButton(GetString(Resource.String.discard), (ss, bb) =>
                        {
                            DeleteOnCancelIfNew();
                            Activity.Finish();
                        });
                        dlgAlert.Show().SetFont();
                    }
                    else
                    {
                        // With no changes a new application is dropped, then scouting pops back
                        // and other flows finish.
                        DeleteOnCancelIfNew();
                        if (pageSource == "FieldScout")
                            Activity.SupportFragmentManager.PopBackStack();
                        else
                            Activity.Finish();
                    }
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult (requestCode, resultCode, data);
            // 2003 is the request code passed to StartActivityForResult in addTankMix_Click. The
            // two numbers must stay equal.
            if (requestCode == 2003 && data != null)
            {
                // The tank mix screen returns the chosen products as a JSON list under
                // "SelectedTankMix", along with the application type and spray volume extras.
                List<PesticideApplicationViewModel> selectedPesticides = JsonConvert.DeserializeObject<List<PesticideApplicationViewModel>>(data.GetStringExtra("SelectedTankMix"));
                String appTypeValue = data.GetStringExtra("ApplicationType");
                String sv_Unit = data.GetStringExtra("SprayVolumeUnit");
                // GetDoubleExtra returns 0 when the extra is missing. A 0 with no unit is
                // therefore treated as "no spray volume" rather than a real zero. A 0 that has a
                // unit is kept.
                double? sv_Value = data.GetDoubleExtra ("SprayVolume", 0);

                // Example: SprayVolume 0 and unit "" gives null, and the label falls back to the
                // generic spray volume text. SprayVolume 0 and unit "L/ac" shows "0 L/ac".
                if(sv_Value == 0 && String.IsNullOrEmpty(sv_Unit))
                    sv_Value = null;

                // An empty application type shows the ground type text.
                if (!string.IsNullOrEmpty(appTypeValue))
                {
                    ActivityHelper.BindTextView(txtAppType, appTypeValue);
                }
                else
                {
                    ActivityHelper.BindTextView(txtAppType, Context.GetString (Resource.String.groundType));
                }
                // Only the labels change here. The model's spray volume and application type are
                // not updated by this method.
                if (!string.IsNullOrEmpty(sv_Unit))
                {
                    ActivityHelper.BindTextView(txtSprayVolume, sv_Value.ToString() + " " + sv_Unit);
                }
                else
                {
                    ActivityHelper.BindTextView(txtSprayVolume, Context.GetString (Resource.String.sprayVolume));
                }

                // The labels are bound before the list is replaced. TankMixSelected then rebuilds
                // the adapter from the returned products.
                TankMixSelected(selectedPesticides);
            }
        }

        /// <summary>
        /// Handles a tap in the work order menu. It prepares the group records filtered by status
        /// and then asks for confirmation before skipping or deleting the work order.
        /// </summary>
        private void add_Click(object sender, DialogClickEventArgs args) {
            // Which indexes alertDialogList, so that list must not change while the dialog is
            // open.
            String selectedAlert = alertDialogList[args.Which];
            // Both lists are fetched from the session's operation group and work order group ids
            // before the entry is matched.
            var workOrderOriginalList = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(ViewModelBag.CurrentSessionTask.OperationGroupId);
            var workOrderGroupRecords = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId);
            // Narrows the group records to the task types and statuses that match the current
            // status. Other statuses keep the full list.
            switch(ViewModelBag.CurrentSessionTask.StsId) {
                case (int)SessionStatus.InProgress:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.StsId == (int)SessionStatus.InProgress && x.TskType == "W").ToList();
                    break;
                case (int)SessionStatus.ReSchedule:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "I" && x.StsId == (int)SessionStatus.ReSchedule).ToList();
                    break;  
                case (int)SessionStatus.AcceptPartial:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "I" && x.StsId == (int)SessionStatus.AcceptPartial).ToList();
                    break; 
                case (int)SessionStatus.Delete:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "A" && x.StsId == (int)SessionStatus.Delete).ToList();
                    break;
                case (int)SessionStatus.ClosedOutsideOfApp:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "W" && x.StsId == (int)SessionStatus.ClosedOutsideOfApp).ToList();
                    break; 
            }
            // The tapped text is compared with both skip strings, because the first entry uses
            // whichever one matches the task type.
            if(selectedAlert == GetString(Resource.String.workOrderSkipHelper) || 
                selectedAlert == GetString(Resource.String.caSkipHelper))
            {
                if(ViewModelBag.CurrentSessionTask != null)
                {
                    AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                    alert.SetMessage(ViewModelBag.CurrentSessionTask.GetStringForTaskType(GetString (Resource.String.skipAlertBody), GetString (Resource.String.deleteCropActivityAlert)));
                    alert.SetNegativeButton(GetString(Resource.String.yesButton), (senderAlert, args) => 
                    {
                        // The confirming button is the negative one, and it cancels the work order
                        // with the filtered group records.
                        CancelCurrentWorkOrder(workOrderGroupRecords);
                    });
                    alert.SetNeutralButton(GetString (Resource.String.no), (senderAlert, args) => 
                    {
                        return;
                    });
                    alert.Show().SetFont();
                }
            }
            else if(selectedAlert == GetString(Resource.String.wcDeleteWO)) {
                // The accept text sits on the negative button and deletes the work order. The
                // positive button declines.
                AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                alert.SetMessage(GetString(Resource.String.confirmDeleteOrder));
                alert.SetPositiveButton(GetString(Resource.String.denyButton), (senderAlert, args) => 
                {
                    return;
                });
                alert.SetNegativeButton(GetString (Resource.String.acceptButton), (senderAlert, args) => 
                {
                    DeleteCurrentWorkOrder();
                });
                alert.Show().SetFont();
            }
        }

        /// <summary>
        /// Cancels the current work order. Both branches reset the session data and finish the
        /// activity.
        /// </summary>
        private void CancelCurrentWorkOrder(List<SessionViewModel> workOrderGroupRecords) {
            // For task type "W", only an in-progress session is closed as outside the app. In
            // other states only a toast is shown, and the screen still closes.
            if(ViewModelBag.CurrentSessionTask.TskType == "W") {
                if(ViewModelBag.CurrentSessionTask.StsId == (int)SessionStatus.InProgress) {
                    ViewModelBag.CurrentSessionTask.StsId = (int)SessionStatus.ClosedOutsideOfApp;
                    ViewModelBag.CurrentSessionTask.Update();
                }
                else {
                    Toast.MakeText (Activity, ViewModelBag.CurrentSessionTask.GetStringForTaskType(GetString(Resource.String.reSchedule), GetString(Resource.String.splitButton)), ToastLength.Long).Show();
                }
                ViewModelBag.ResetSessionData();
                Activity.Finish();
            }
            else {
                // Other task types cancel through the multi-session helper. The session is reset
                // after the await, so the activity finishes only after the cancel completes.
                Activity.RunOnUiThread (async () => { 
                    // The cancel call runs with the bag's account id.
                    await MultiSessionWOHelper.CancelWorkorder (ViewModelBag.CurrentSessionTask, ViewModelBag.AccountId);
                    ViewModelBag.ResetSessionData();
                    Activity.Finish();
                });
            }
        }

        /// <summary>
        /// Deletes the whole session, resets the bag and finishes.
        /// </summary>
        private void DeleteCurrentWorkOrder() {
            ViewModelBag.CurrentSessionTask.DeleteSession();
            ViewModelBag.ResetSessionData();
            Activity.Finish();
        }
        
        /// <summary>
        /// Copies the baseline's stage, applicator, licence, application type and spray settings
        /// onto the bag's report. It is the same object as fieldReport when Init took the cached
        /// report.
        /// </summary>
        private void RetrieveOldValues()
        {
            ViewModelBag.CurrentFieldReport.Stage = tempFieldReport.Stage;
            ViewModelBag.CurrentFieldReport.Applicator = tempFieldReport.Applicator;
            ViewModelBag.CurrentFieldReport.CropAdvisorLicence = tempFieldReport.CropAdvisorLicence;
            ViewModelBag.CurrentFieldReport.DisplayApplicationType = tempFieldReport.DisplayApplicationType;
            ViewModelBag.CurrentFieldReport.SprayVolume = tempFieldReport.SprayVolume;
            ViewModelBag.CurrentFieldReport.SprayVolumeUnits = tempFieldReport.SprayVolumeUnits;
        }

        /// <summary>
        /// Deletes the current session in every case, then resets the bag and finishes. A new
        /// session split from a work order group first puts the group's original copy back to
        /// InProgress.
        /// </summary>
        private void DeleteSessionOnCancelIfNew()
        {
            if (ViewModelBag.CurrentSessionTask.isNew)
            {
                // A new work order split from a group puts the original copy back to InProgress
                // before the new session is deleted.
                if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                {
                    SessionViewModel session = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(ViewModelBag.CurrentSessionTask.OperationGroupId);
                    if (session != null)
                    {
                        session.StsId = (int)SessionStatus.InProgress;
                        session.UpdateSessionAndSessionTaskOnly();
                    }
                    ViewModelBag.CurrentSessionTask.Delete();
                    ViewModelBag.ResetSessionData();
                    Activity.Finish();
                    return;
                }
            }
            ViewModelBag.CurrentSessionTask.Delete();
            ViewModelBag.ResetSessionData();
            Activity.Finish();
        }

        /// <summary>
        /// Prompt shown when the recommendation list differs from tempPesticideRecs. Yes leaves
        /// without calling Save, so the edits stay only in memory.
        /// </summary>
        private void generateHomeButtonDialog()
        {
            AlertDialog.Builder dlgAlert = new AlertDialog.Builder(Activity);
            dlgAlert.SetMessage(GetString (Resource.String.unsavedChangesAlertBody));
            dlgAlert.SetPositiveButton(GetString (Resource.String.denyButton), (ss, bb) =>
            {
                return;
            });
            dlgAlert.SetNegativeButton(GetString (Resource.String.yes), (ss, bb) =>
            {
                if (pageSource == "FieldScout")
                {
                    ((FieldReportActivity)Activity).productApp = false;
                    ((FieldReportActivity)Activity).GenerateFragments(0);
                }
                else
                {
                    Activity.Finish();
                }
            });
            dlgAlert.SetNeutralButton(GetString (Resource.String.discard), (ss, bb) =>
            {
                // Discard deletes stored recommendations immediately and empties the list.
                foreach (PesticideApplicationViewModel p in fieldReport.PesticideRecs)
                {
                    if (p.Id != 0)
                        p.Delete();
                }
                fieldReport.PesticideRecs.Clear();
                if (pageSource == "FieldScout")
                {
                    ((FieldReportActivity)Activity).productApp = false;
                    ((FieldReportActivity)Activity).GenerateFragments(0);
                }
                else
                {
                    Activity.Finish();
                }
            });
            dlgAlert.Show().SetFont();
        }
        /// <summary>
        /// The weather date picker opens on the working date and writes through OnStartDateSet.
        /// </summary>
        private void OpenDatePickerDialog() {
            ActivityHelper.CreateDatePickerDialog (Activity, OnStartDateSet, date).Show();
        }

        /// <summary>
        /// Opens on the working date's hour and minute and writes through OnStartTimeSet.
        /// </summary>
        private void OpenTimePickerDialog()
        {
            ActivityHelper.CreateTimePickerDialog (Activity, OnStartTimeSet, date.Hour, date.Minute).Show();
        }

        /// <summary>
        /// Does nothing when the application has no start.
        /// </summary>
        private void OpenProductAppStartDatePickerDialog() {
            if(productApp.DatetimeStart != null)
                ActivityHelper.CreateDatePickerDialog (Activity, OnStartDateSet, productApp.DatetimeStart.Value).Show();
        }
        private void OpenProductAppStartTimePickerDialog()
        {
            if(productApp.DatetimeStart != null)
                ActivityHelper.CreateTimePickerDialog (Activity, OnStartTimeSet, productApp.DatetimeStart.Value.Hour, productApp.DatetimeStart.Value.Minute).Show();
        }
        /// <summary>
        /// With no end, the picker opens on today.
        /// </summary>
        private void OpenProductAppEndDatePickerDialog() {
            if(productApp.DatetimeEnd != null)
                ActivityHelper.CreateDatePickerDialog (Activity, OnEndDateSet, productApp.DatetimeEnd.Value).Show();
            else
                ActivityHelper.CreateDatePickerDialog (Activity, OnEndDateSet, DateTime.Now).Show();
        }
        private void OpenProductAppEndTimePickerDialog()
        {
            if(productApp.DatetimeEnd != null)
                ActivityHelper.CreateTimePickerDialog (Activity, OnEndTimeSet, productApp.DatetimeEnd.Value.Hour, productApp.DatetimeEnd.Value.Minute).Show();
            else
                ActivityHelper.CreateTimePickerDialog (Activity, OnEndTimeSet, DateTime.Now.Hour, DateTime.Now.Minute).Show();
        }
        /// <summary>
        /// The seeded date picker writes through SetStartDate.
        /// </summary>
        private void OpenStartDatePickerDialog()
        {
            ActivityHelper.CreateDatePickerDialog (Activity, SetStartDate, date).Show();
        }

        /// <summary>
        /// Builds a fresh local picker on each tap, starting from the report's expiry or today,
        /// with the working date as its minimum. The application flow also opens on the expiry
        /// rather than on DatetimeEnd.
        /// </summary>
        private void OpenEndDatePickerDialog()
        {
            DatePickerDialog dpEnd = ActivityHelper.CreateDatePickerDialog(Activity, SetEndDate, fieldReport?.ExpirationDate ?? DateTime.Now);
            ActivityHelper.SetDatePickerMinDate(dpEnd, date);
            dpEnd.Show();
        }

        private void OpenTimeDialog()
        {
            // Sets the time through the weather control rather than the application.
            ActivityHelper.CreateTimePickerDialog (Activity, weatherControl.OnTimeSet, date.Hour, date.Minute).Show();
        }

        /// <summary>
        /// The comment goes to the application when there is one, otherwise to the report, and the
        /// label always shows it.
        /// </summary>
        private void TextEntered(string text)
        {
            if (productApp != null)
            {
                productApp.ApplicatorComments = text;
            }
            else if(fieldReport != null)
            {
                fieldReport.ApplicationComments = text;
            }
            txtComments.Text = text;
        }

        #region Time/Date Pickers

        /// <summary>
        /// Example: a start of 3 Jun 14:30 and a pick of 10 Jun give 10 Jun 14:30 with 0 seconds,
        /// and the start labels and weather date follow.
        /// </summary>
        void OnStartDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // For a recommendation, the date goes to the weather control and the application start
            // is left unchanged.
            if (productApp.IsRec)
            {
                weatherControl.OnDateSet(sender, e);
                return;
            }
            // Keeps the existing hour and minute. DatetimeStart must have a value; Init sets it to
            // now when missing.
            productApp.DatetimeStart = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day,
                productApp.DatetimeStart.Value.Hour, productApp.DatetimeStart.Value.Minute, 0);

            txtStartTime.Text = productApp.DatetimeStart.Value.ToString("h:mm tt");
            txtStartDateDay.Text = productApp.DatetimeStart.Value.Day.ToString();
            txtStartDateMonth.Text = productApp.DatetimeStart.Value.ToString("MMM");
            txtStartDateWeekDay.Text = productApp.DatetimeStart.Value.ToString("dddd");

            weatherControl.SetDate(productApp.DatetimeStart.Value);
        }

        /// <summary>
        /// Keeps the start's date and replaces the time. For example, 10 Jun 14:30 and a pick of
        /// 8:15 give 10 Jun 08:15.
        /// </summary>
        void OnStartTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            if (productApp.IsRec)
            {
                weatherControl.OnTimeSet(sender, e);
                return;
            }
            productApp.DatetimeStart = new DateTime(productApp.DatetimeStart.Value.Year, productApp.DatetimeStart.Value.Month, productApp.DatetimeStart.Value.Day,
                e.HourOfDay, e.Minute, 0);
            txtStartTime.Text = productApp.DatetimeStart.Value.ToString("h:mm tt");
            txtStartDateDay.Text = productApp.DatetimeStart.Value.Day.ToString(); 
            txtStartDateMonth.Text = productApp.DatetimeStart.Value.ToString("MMM");
            txtStartDateWeekDay.Text = productApp.DatetimeStart.Value.ToString("dddd");

            weatherControl.SetDate(productApp.DatetimeStart.Value);
        }

        void OnEndDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // When the end is missing, the current time of day is used with the picked date. For
            // example, picking 5 Jun at 14:20 gives 5 Jun 14:20.
            productApp.DatetimeEnd = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day,
                productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).Hour, productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).Minute, 0);
            // The labels read the new end, so all four show the same moment.
            txtEndTime.Text = productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).ToString("h:mm tt");
            txtEndDateDay.Text = productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).Day.ToString();
            txtEndDateMonth.Text = productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).ToString("MMM");
            txtEndDateWeekDay.Text = productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).ToString("dddd");            
        }

        /// <summary>
        /// Keeps the end's date and replaces the time. With no end, today's date is used, so a pick
        /// of 16:00 gives today at 16:00.
        /// </summary>
        void OnEndTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            productApp.DatetimeEnd = new DateTime(productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).Year, productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).Month, 
                productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).Day, e.HourOfDay, e.Minute, 0);
            txtEndTime.Text = productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).ToString("h:mm tt");
            txtEndDateDay.Text = productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).Day.ToString();
            txtEndDateMonth.Text = productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).ToString("MMM");
            txtEndDateWeekDay.Text = productApp.DatetimeEnd.GetValueOrDefault (DateTime.Now).ToString("dddd");
        }

        #endregion

        #region Events

        /// <summary>
        /// Shows the delete button while any visible row is checked. Only rows currently on screen
        /// are examined.
        /// </summary>
        public void RecievedListItemCheckClick(CheckBox box)
        {
            for (int i = 0; i < pesticideList.ChildCount; ++i)
            {
                if (pesticideList.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.pestname).Checked == true)
                {
                    deleteProduct.Visibility = ViewStates.Visible;
                    return;
                }
            }

            deleteProduct.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Selects the tapped product as the current pesticide application and opens the detail
        /// screen. The application path uses the row position as the index into the product list.
        /// </summary>
        void pesticideList_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
        {          
            if (fieldReport == null)
            {
                ViewModelBag.CurrentPestApp = productApp.PesticideApplications[e.Position];
                ViewModelBag.CurrentPestApp.IsNew = false;
                // The adapter's item id is used as the pesticide id, so adapter ids are expected
                // to be record ids that fit in an int.
                ViewModelBag.ProductApplicationPesticideId = int.Parse (e.Id.ToString ());
            }
            else
            {
                // In FieldTaskRec both models are set, and the application's product at the same
                // position is selected.
                if (productApp != null && productApp.PesticideApplications != null)
                {
                    ViewModelBag.CurrentPestApp = productApp.PesticideApplications[e.Position];
                }

                if (pageSource != "FieldScout")
                {
                    if (e.Id != 0)
                    {
                        ViewModelBag.ProductApplicationPesticideId = int.Parse (e.Id.ToString ());
                    }
                }
                else
                {
                    // Scouting selects the recommendation from the bag's report at the same
                    // position and marks it as not new.
                    if (ViewModelBag.CurrentFieldReport != null)
                    {
                        ViewModelBag.CurrentPestApp = ViewModelBag.CurrentFieldReport.PesticideRecs [e.Position];
                        ViewModelBag.CurrentPestApp.IsNew = false;
                    }
                }
            }           

            // Scouting passes the area to the host's fragment generator. Other flows switch the
            // task activity to the pesticide state.
            if (pageSource == "FieldScout")
            {
                // The area typed on the report wins over the field's display area. The activity
                // gets 0 when neither is set.
                decimal? area = fieldDetails.DisplayArea;
                if(!string.IsNullOrEmpty(etArea.Text))
                {
                    area = MitevexConvert.ToDecimal (etArea.Text);
                }
                ((FieldReportActivity)Activity).pageSource = "FieldScout";
                ((FieldReportActivity)Activity).productApp = false;
                ((FieldReportActivity)Activity).pesticideList = true;
                ((FieldReportActivity)Activity).GenerateFragments(area ?? 0);
                // Logs the edit with the field, organization, report, application and pesticide
                // ids.
                FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutEditProductLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, 
                    ViewModelBag.FieldReportId, ViewModelBag.ProductApplicationDetailsId, ViewModelBag.ProductApplicationPesticideId));
            }
            else
            {
                ((FieldTaskActivity)Activity).currentState = "Pesticide";
                ((FieldTaskActivity)Activity).GenerateFragments(false);
            }
        }

        /// <summary>
        /// Opens the pesticide screen for a new product. Id 0 marks it as new in both flows.
        /// </summary>
        void addProduct_Click(object sender, EventArgs e)
        {
            if (productApp != null)
            {
                // A fresh pesticide object is created only in the application flow. The report
                // flow keeps the selection cleared on resume.
                ViewModelBag.CurrentPestApp = new PesticideApplicationViewModel();
                ViewModelBag.CurrentPestApp.IsNew = true;
                ViewModelBag.ProductApplicationPesticideId = 0;
            }

            if (pageSource == "FieldScout")
            {
                decimal? area = fieldDetails.DisplayArea;
                if(!string.IsNullOrEmpty(etArea.Text))
                {
                    area = MitevexConvert.ToDecimal (etArea.Text);
                }
                ViewModelBag.ProductApplicationPesticideId = 0;
                ((FieldReportActivity)Activity).productApp = false;
                ((FieldReportActivity)Activity).pesticideList = true;
                ((FieldReportActivity)Activity).GenerateFragments(area ?? 0);
            }
            else
            {
                ViewModelBag.ProductApplicationPesticideId = 0;
                ((FieldTaskActivity)Activity).currentState = "Pesticide";
                ((FieldTaskActivity)Activity).GenerateFragments(false);
            }

            // Logged for both flows.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutNewProductAdditionLaunched(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, 
                ViewModelBag.FieldReportId, ViewModelBag.ProductApplicationDetailsId, ViewModelBag.ProductApplicationPesticideId));
        }

        void addTankMix_Click(object sender, EventArgs e)
        {
            Intent i = new Intent(Activity, typeof(ProductApplicationTankMixActivity));
            StartActivityForResult(i, 2003);
        }

        /// <summary>
        /// Replaces the current product list with the returned tank mix and rebuilds the adapter.
        /// The application flow writes to the database at once, while the report flow defers
        /// deletions to Save.
        /// </summary>
        private void TankMixSelected(List<PesticideApplicationViewModel> pesticides)
        {
            if (productApp != null)
            {
                foreach (PesticideApplicationViewModel p in productApp.PesticideApplications)
                {
                    // Stored rows (Id != 0) are deleted at once. In the work session flow,
                    // choosing a tank mix replaces the whole product list immediately rather than
                    // at save time.
                    if (p.Id != 0)
                        p.Delete();
                }
                productApp.PesticideApplications.Clear();
                foreach (PesticideApplicationViewModel p in pesticides)
                {
                    // Resets Id to 0 so Insert creates new rows for the tank mix items instead of
                    // updating the rows they were loaded from.
                    p.Id = 0;
                    p.PadId = productApp.Id;
                    p.FldId = ViewModelBag.FieldDetailId;
                    p.CropYear = ViewModelBag.CropYear;
                    p.FrmId = ViewModelBag.FarmMasterId;
                    p.Type = GetString(Resource.String.productAppApplication);
                    p.DisplayArea = null;
                    p.FrpId = productApp.FrpId;
                    // This reads CurrentSessionTask.ID without a null check, so this path needs a
                    // current session task.
                    p.SessionId = ViewModelBag.CurrentSessionTask.ID;
                    p.Insert();
                    // Each inserted product is added back, so the list ends up as exactly the
                    // returned tank mix.
                    productApp.PesticideApplications.Add(p);
                }

                FillPesticideIngredientList(productApp.PesticideApplications);
                // The task activity's counts are refreshed after the new adapter is built.
                adaptor = new GenericNotifyingChecklistAdaptor(Activity, productApp.PesticideApplications.ToArray(), RecievedListItemCheckClick, isViewLocked, AccessType.Full);
                ((FieldTaskActivity)Activity).SetCount();
            }
            else if(fieldReport != null)
            {
                
                foreach (PesticideApplicationViewModel p in fieldReport.PesticideRecs)
                { 
                    // Stored recommendations go to toDeletePesticideRecs and are removed in Save.
                    // Unsaved ones (Id 0) are simply dropped with the cleared list.
                    if (p.Id != 0)
                        toDeletePesticideRecs.Add(p);
                }

                fieldReport.PesticideRecs.Clear();
                // Clears both lists because ViewModelBag.CurrentFieldReport may be a different
                // instance from fieldReport. Init only uses it when it was set.
                ViewModelBag.CurrentFieldReport.PesticideRecs.Clear();

                foreach (PesticideApplicationViewModel p in pesticides)
                {
                    p.Id = 0;
                    // Recommendations belong to the field report through FrpId. Field, crop year,
                    // material and session links are cleared so they are not tied to a work
                    // session.
                    p.FldId = null;
                    p.CropYear = null;
                    p.FrmId = ViewModelBag.FarmMasterId;
                    p.FrpId = ViewModelBag.FieldReportId;
                    p.Type = GetString(Resource.String.pestApp);
                    p.MaterialId = null;
                    p.SessionId = null;
                    // Recommendations are only added to the list here. Save inserts them later.
                    fieldReport.PesticideRecs.Add(p);
                }

                FillPesticideIngredientList(fieldReport.PesticideRecs);
                adaptor = new GenericNotifyingChecklistAdaptor(Activity, fieldReport.PesticideRecs.ToArray(), RecievedListItemCheckClick, isViewLocked, AccessType.Full);
            }

            // Assigned after either branch. With neither model set, the old adapter is assigned
            // again.
            pesticideList.Adapter = adaptor;
        }

        /// <summary>
        /// Removes every checked visible row from the model and logs the number removed. Visible
        /// row i is taken to be data item i. The application flow deletes stored rows at once, and
        /// the report flow queues them.
        /// </summary>
        void deleteProducts_Click(object sender, EventArgs e)
        {
            int productDeletedCount = 0;
            // Walks the visible rows from last to first so that RemoveAt on a higher index never
            // shifts the rows still to be checked. For example, with rows 1 and 3 checked, row 3
            // is removed first and row 1 keeps its index.
            for (int i = pesticideList.ChildCount - 1; i >= 0; i--)
            {
                if (pesticideList.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.pestname).Checked == true)
                {
                    // Unchecks the box before the data is removed, so the recycled row view does
                    // not show a stale check after ReBind swaps in the new adapter.
                    pesticideList.GetChildAt(i).FindViewById<CheckBox>(Resource.Id.pestname).Checked = false;
                    if (productApp != null)
                    {
                        if (productApp.PesticideApplications[i].Id != 0)
                        {
                            productApp.PesticideApplications[i].Delete();
                        }
                        productApp.PesticideApplications.RemoveAt(i);
                        // Each removal counts toward the logged total.
                        productDeletedCount++;
                    }
                    else if(fieldReport != null)
                    {
                        if (fieldReport.PesticideRecs[i].Id != 0)
                        {
                            // In the field report flow, saved recommendations are only queued
                            // here. They are deleted in Save, so leaving without saving keeps them
                            // in the database.
                            toDeletePesticideRecs.Add(fieldReport.PesticideRecs[i]);
                        }
                        fieldReport.PesticideRecs.RemoveAt(i);
                        productDeletedCount++;
                    }
                }
            }
            
            // Logs the deletion with the number of products removed.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutProductListDeleted(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, 
                ViewModelBag.FieldReportId, ViewModelBag.ProductApplicationDetailsId, productDeletedCount, true));
            // ReBind rebuilds the adapter from the shortened list.
            ReBind();   
        }
        
        /// <summary>
        /// Sets the seeded or suggested date, keeps the expiry on or after it, and updates the
        /// working date, the end picker minimum and the weather date.
        /// </summary>
        void SetStartDate(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // DatePicker dates carry no time, so Hour and Minute are normally 0 here.
            DateTime d = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, e.Date.Hour, e.Date.Minute, 0);

            txtSeededDateWeekDay.Text = d.ToString("ddd");
            txtSeededDateMonth.Text = d.ToString("MMM");
            txtSeededDateDay.Text = d.ToString("dd");
            // Later pickers open on this date.
            date = d;

            // Moving the suggested date past the expiry also moves the expiry, keeping expiry on
            // or after the suggested date.
            if (fieldReport != null && d.CompareTo(fieldReport.ExpirationDate) > 0)
            {
                txtExpiryDateWeekDay.Text = d.ToString("ddd");
                txtExpiryDateMonth.Text = d.ToString("MMM");
                txtExpiryDateDay.Text = d.ToString("dd");
                fieldReport.ExpirationDate = d;
            }
            // The application start wins over the report's suggested date when both models are
            // set.
            if (productApp != null)
            {
                productApp.DatetimeStart = d;
            }
            else if (fieldReport != null)
            {
                fieldReport.SuggestedDate = d;
            }

            // Raises the end picker's minimum so an expiry before the new start cannot be picked.
            ActivityHelper.SetDatePickerMinDate(dpEnd, d);
            weatherControl.SetDate(d);
        }

        /// <summary>
        /// Sets the expiry labels and the report's expiry. In the application flow only the labels
        /// change, and DatetimeEnd stays as it was.
        /// </summary>
        void SetEndDate(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            DateTime d = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, e.Date.Hour, e.Date.Minute, 0);
            txtExpiryDateWeekDay.Text = d.ToString("ddd");
            txtExpiryDateMonth.Text = d.ToString("MMM");
            txtExpiryDateDay.Text = d.ToString("dd");
            if (fieldReport != null)
                fieldReport.ExpirationDate = d;
        }

        /// <summary>
        /// Free text stage entry. The report is preferred over the application here, unlike
        /// TextEntered.
        /// </summary>
        private void CropStageFilled(string info)
        {
            if (fieldReport != null)
            {
                fieldReport.Stage = info;
            }
            else if(productApp != null)
            {
                productApp.CropStage = info;
            }
            txtCropStage.Text = info;
        }

        /// <summary>
        /// Shows the growth stage list when the crop has stages, otherwise free text entry. The
        /// current stage is preselected or prefilled.
        /// </summary>
        private void OpenCropInfo() {
            string defaultValue = "";
            if (fieldReport != null)
            {
                defaultValue = fieldReport.DisplayValue2;
            }
            else if(productApp != null)
            {
                defaultValue = productApp.CropStage;
            }
            
            if (growthStages != null && growthStages.Count > 0)
            {
                var DialogFragmentGenericList = new DialogFragmentGenericList
                {
                    Title = GetString(Resource.String.productAppCropStage),
                    Items = growthStages.Select(x => x.EventDescription).ToArray(),
                    ItemSelected = spCropStage_ItemSelected,
                    SelectedItem = defaultValue
                };
                // The list dialog is shown only with full access.
                if (accessType == AccessType.Full)
                {
                    DialogFragmentGenericList.Show(Activity.FragmentManager, "dialog");
                }
                
            }
            else
            {
                ActivityHelper.SpawnTextEntryModalWithCharactersEntered(Activity, CropStageFilled, GetString(Resource.String.productAppCropStage), defaultValue, accessType);
            }
        }

        /// <summary>
        /// Stores the picked stage text on the report and on the application, since both may be
        /// set, and updates the label.
        /// </summary>
        void spCropStage_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                TextView view = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (view != null)
                {
                    if (fieldReport != null)
                    {
                        fieldReport.Stage = view.Text;
                    }
                    if (productApp != null)
                    {
                        // A numeric stage is stored in its plain int form. For example, "07"
                        // becomes "7". Text stages are stored as they are.
                        int growthStage = 0;
                        if (int.TryParse(view.Text, out growthStage))
                        {
                            productApp.CropStage = growthStage.ToString();
                        }
                        else
                        {
                            productApp.CropStage = view.Text;
                        }
                        productApp.GetStageString();
                    }
                    txtCropStage.Text = view.Text;
                }
            }
        }
        /// <summary>
        /// The dialog edits the passed models directly. On close, the type and spray labels are
        /// redrawn from the application, or from the report when there is none.
        /// </summary>
        private void OpenAppInfoDialog()
        {
            var DialogFragmentAppInfo = new DialogFragmentAppInfo()
            {
                CurrentActivity = Activity,
                productApp = productApp,
                fieldReport = fieldReport
            };
            DialogFragmentAppInfo.DialogSavedAndClosed += (a, b) =>
            {
                if (productApp != null)
                {
                    ActivityHelper.HookUpTextView(view, null, Resource.Id.txtAppType, productApp.DisplayApplicationType);
                    // A null spray volume shows as 0 followed by the units.
                    ActivityHelper.HookUpTextView(view, null, Resource.Id.txtSprayVolume, (productApp.SprayVolume ?? 0).ToString() + " " + productApp.SprayVolumeUnits);
                }
                else if (fieldReport != null)
                {
                    ActivityHelper.HookUpTextView(view, null, Resource.Id.txtAppType, fieldReport.DisplayApplicationType);
                    ActivityHelper.HookUpTextView(view, null, Resource.Id.txtSprayVolume, (fieldReport.SprayVolume ?? 0).ToString() + " " + fieldReport.SprayVolumeUnits);
                }
            };
            DialogFragmentAppInfo.Show(Activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// The applicator dialog works the same way for the applicator name and licence labels.
        /// </summary>
        private void OpenApplicatorDialog()
        {
            var DialogFragmentAppInfo = new DialogFragmentApplicator()
            {
                CurrentActivity = Activity,
                productApp = productApp,
                fieldReport = fieldReport
            };
            DialogFragmentAppInfo.DialogSavedAndClosed += (a, b) =>
            {
                if (productApp != null)
                {
                    ActivityHelper.HookUpTextView(view, null, Resource.Id.txtApplicatorName, productApp.ApplicatorName);
                    ActivityHelper.HookUpTextView(view, null, Resource.Id.txtApplicatorSerial, productApp.ApplicatorLicense);
                }
                else if (fieldReport != null)
                {
                    ActivityHelper.HookUpTextView(view, null, Resource.Id.txtApplicatorName, fieldReport.Applicator);
                    ActivityHelper.HookUpTextView(view, null, Resource.Id.txtApplicatorSerial, fieldReport.CropAdvisorLicence);
                }
            };
            DialogFragmentAppInfo.Show(Activity.FragmentManager, "dialog");
        }

        /// <summary>
        /// Deletes the application only when the fragment's isNew flag is set, and always empties
        /// the queued recommendation deletions, so they never run.
        /// </summary>
        private void DeleteOnCancelIfNew()
        {
            // isNew is a field of this fragment and is not the same as productApp.IsNew.
            if (productApp != null && isNew)
            {
                productApp.Delete();
            }
            toDeletePesticideRecs.Clear();
        }

        /// <summary>
        /// The save image saves with validation unless the view is locked.
        /// </summary>
        void ivSave_Click(object sender, EventArgs e)
        {
            if(!isViewLocked)
                Save(true);
        }

        /// <summary>
        /// Offers to push a new area into the session's materials. A session with any zoned
        /// fertilizer is left unchanged.
        /// </summary>
        public void ShowUpdateAreaAlert(string areaValue) {
            if(ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.Fertilizers != null) {
                bool hasAnyZoned = ViewModelBag.CurrentSessionTask.Fertilizers
                                .Where(x => x.ZonId != null)
                                .Select(x => x).Any();
                // Area changes are not pushed to the materials when any fertilizer is zoned.
                if(hasAnyZoned) return;
            }
            // -1 means not asked yet, 1 means apply, 0 means declined. The prompt appears once per
            // fragment and the answer is reused afterwards.
            if(hasUserConfirmedUpdate == -1) {
                // The first callback is the yes action and the second is the no action.
                ActivityHelper.ShowYesNoAlertDialog(Activity,
                        () =>
                            {
                                hasUserConfirmedUpdate = 1;
                                UpdateAreaInMaterials(areaValue);
                                return;
                            },
                        () =>
                            {
                                hasUserConfirmedUpdate = 0;
                                return;
                            },
                        GetString(Resource.String.confirm),
                        GetString(Resource.String.applyAreaMaterialsBody),
                        null,
                        null);
            }  else if(hasUserConfirmedUpdate == 1) {
                UpdateAreaInMaterials(areaValue);
            }
        }

        /// <summary>
        /// Parses the area once and applies it to every product of the application and to the
        /// session's seeds, fertilizers, assets and implements, updating each record. productApp
        /// must be set, and the product loop reads CurrentSessionTask.ProductApp without a null
        /// check.
        /// </summary>
        public void UpdateAreaInMaterials(string areaValue) {
            decimal area = MitevexConvert.ToDecimal(areaValue);
            foreach(PesticideApplicationViewModel p in productApp.PesticideApplications)
            {
                decimal? sprayVolume = null;
                string sprayVolumeUnit = string.Empty;
                // The spray volume and units come from the session's application, when it has one,
                // and are used for every product.
                if(ViewModelBag.CurrentSessionTask.ProductApp != null) {
                    sprayVolume = ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume;
                    sprayVolumeUnit = ViewModelBag.CurrentSessionTask.ProductApp.SprayVolumeUnits;
                }
                p.DisplayArea = area;

                // Total material comes from rate and area, taking spray volume into account for
                // volume-based units. A zero result clears TotalMaterial.
                var quantityUnitConvert = ProductRate.TotalFromRateAndArea(MitevexConvert.ToDecimal((p.Rate ?? 0).ToString()), p.Units, p.DisplayArea, ViewModelBag.GetAreaUnit(), null, null, sprayVolume, sprayVolumeUnit);
                // A positive total is kept only for a product with a loaded Pesticide. Otherwise
                // TotalMaterial is cleared.
                if(quantityUnitConvert.Amount > 0 && p.Pesticide != null)
                {
                    p.TotalMaterial = quantityUnitConvert.Amount;
                }
                else
                {
                    p.TotalMaterial = null;
                }

                if (ViewModelBag.CurrentSessionTask != null)
                {
                    // ConvertDbArea sets Area from DisplayArea before the session material is
                    // updated, so the stored area matches.
                    p.ConvertDbArea();
                    ViewModelBag.CurrentSessionTask.UpdateSessionMaterialArea(p.MaterialId, p.SessionId, p.Area);
                }
                p.Update();
            }
            if (ViewModelBag.CurrentSessionTask != null)
            {
                // Seeds are reloaded from the session before they are changed.
                ViewModelBag.CurrentSessionTask.GetSeeds();
                foreach (SeedDetailViewModel s in ViewModelBag.CurrentSessionTask.Seeds)
                {
                     
                    s.DisplayArea = area;
                    // Recalculates and stores each seed's rate for the new area before its session
                    // material area is updated.
                    s.CalculateAndUpdateRate();
                    if (ViewModelBag.CurrentSessionTask != null)
                    {
                        ViewModelBag.CurrentSessionTask.UpdateSessionMaterialArea(s.MaterialId, s.SessionId, s.Area);
                    }
                    // The seed total is computed from its rate, unit and area.
                    var quantityUnitConvert = ProductRate.TotalFromRateAndArea(MitevexConvert.ToDecimal((s.Rate ?? 0).ToString()), s.UnitString, 
                        MitevexConvert.ToDecimal((s.DisplayArea ?? 0).ToString()), ViewModelBag.GetAreaUnit());
                    if (quantityUnitConvert.Amount > 0)
                    {
                        // The quantity is the total divided by the material conversion factor. For
                        // example, a total of 500 with a factor of 25 gives 20. A factor of 0
                        // keeps the raw total, which avoids division by zero.
                        double conversionFactor = GetMaterialConversionFactor(SeedDetail.GetCropVarietyId(Convert.ToInt16(s.ProductId), s.Description, s.Variety, ViewModelBag.CurrentFarm.CmpId ?? -1), 1);
                        // The seed factor is looked up with material type 1.
                        if (conversionFactor != 0)
                        {
                            var quantity = quantityUnitConvert.Amount / MitevexConvert.ToDecimal(conversionFactor.ToString());
                            s.QuanityUsed = MitevexConvert.ToDouble(quantity.ToString());
                        }
                        else
                        {
                            s.QuanityUsed = MitevexConvert.ToDouble(quantityUnitConvert.Amount.ToString());
                        }
                    }
                    s.Update();
                }

                // Each fertilizer is reloaded as a placement record by its id before its area is
                // changed.
                ViewModelBag.CurrentSessionTask.GetFertilizers();
                foreach (var session in ViewModelBag.CurrentSessionTask.Fertilizers)
                {
                    var f = new SoilPlacementActualViewModel();
                    f.Get(session.Id);

                    f.DisplayArea = area;
                    // The fertilizer total is computed from its converted rate and actual unit.
                    var quantityUnitConvert = ProductRate.TotalFromRateAndArea(f.ConvertedRate ?? 0, f.AcutalUnitOfMeasureString, f.DisplayArea, ViewModelBag.GetAreaUnit());
                    if (quantityUnitConvert.Amount > 0)
                    {
                        // The factor is used only for a fertilizer with exactly one actual
                        // application that has a product. Otherwise QuanityUsed stays unchanged
                        // when the amount is positive.
                        if (f.ActualApplications != null && f.ActualApplications.Count == 1 && !string.IsNullOrEmpty(f.ActualApplications[0].ProductString))
                        {
                            // The fertilizer factor is looked up with material type 2 for the
                            // product of the single actual application.
                            var conversionFactor = MitevexConvert.ToDecimal(GetMaterialConversionFactor(FertilizerProduct.GetById(f.ActualApplications[0].PrdId.Value).prd_id, 2).ToString());
                            if (conversionFactor != decimal.Zero)
                            {
                                var quantity = quantityUnitConvert.Amount / conversionFactor;
                                f.QuanityUsed = MitevexConvert.ToDouble(quantity.ToString());
                            }
                            else
                            {
                                f.QuanityUsed = MitevexConvert.ToDouble(quantityUnitConvert.Amount.ToString());
                            }
                        }
                    }
                    else
                    {
                        // A total that is not positive clears the fertilizer quantity.
                        f.QuanityUsed = null;
                    }
                    f.Update();
                    if (ViewModelBag.CurrentSessionTask != null)
                    {
                        ViewModelBag.CurrentSessionTask.UpdateSessionMaterialArea(f.MaterialId, f.SessionId, f.Area);
                    }
                }

                ViewModelBag.CurrentSessionTask.GetAssets();
                foreach (SessionAssetViewModel a in ViewModelBag.CurrentSessionTask.Assets)
                {
                    // Assets and implements only take the new area.
                    a.DisplayArea = area;
                    a.Update();
                }

                ViewModelBag.CurrentSessionTask.GetImplements();
                foreach (SessionImplementViewModel i in ViewModelBag.CurrentSessionTask.Implements)
                {
                    i.DisplayArea = area;
                    i.Update();
                }
            }
        }

        /// <summary>
        /// Returns the conversion factor of the first material of the given type and id for the
        /// farm's organization, or 1 when the lookup returns null or nothing.
        /// </summary>
        public static double GetMaterialConversionFactor(int id, int materialType)
        {
            // Returns 1 when no material record exists, so the quantity equals the total.
            var materials = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), materialType, id, true);
            var material = materials?.FirstOrDefault();
            if (material != null)
            {
                return material.ConversionFactor;
            }
            // A factor of 1 leaves quantities unchanged.
            return 1;
        }
        /// <summary>
        /// Named forms of the weather date and time handlers. Each opens the same picker as the
        /// lambdas wired in Bind.
        /// </summary>
        void dateViewDay_Click(object s, EventArgs args) {
            OpenDatePickerDialog();
        }
        void dateViewMonth_Click(object s, EventArgs args) {
            OpenDatePickerDialog();
        }
        void dayOfTheMonthView_Click(object s, EventArgs args) {
            OpenDatePickerDialog();
        }
        void timeView_Click(object s, EventArgs args) {
            OpenTimePickerDialog();
        }
        void timeView2_Click(object s, EventArgs args) {
            OpenTimePickerDialog();
        }
        #endregion
    }
}
