/*
 * Edits one seed application for the current field inside the session task held by ViewModelBag,
 * and saves it together with that session. OnCreateView runs Init (FindViews, then GetData) and
 * then Bind, and then clones the record and the session as baselines for spotting unsaved changes.
 * Picker and modal callbacks write straight into seedDetails and its text views, and
 * CalculateCostPerAcres derives the cost per area from the rate and the cost per unit. Save and
 * OnBackPressed both call UpdateViewModel first, which copies the screen into seedDetails and the
 * session before anything is compared or stored. Tab switches in the host activity reload the
 * record from storage through ReBind and updateSeedDetail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using AndroidX.Fragment.App;
using Fragment = AndroidX.Fragment.App.Fragment;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using AndroidX.Core.Content;
using Mitevex.Core.Util;
using Mitevex.Droid.Validation;
using Android.Graphics.Drawables;
using Android.Animation;
using Android.Graphics;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The host must be a FieldTaskActivity. OnResume, Save, OnBackPressed, CalculateCostPerAcres
    /// and the cost and rate handlers all cast Activity to that type, and read or change its
    /// tabSwitched flag or its task cost label.
    /// </summary>
    [Activity(Label = "@string/seedApp", ParentActivity = typeof(FieldSeedAppListActivity), WindowSoftInputMode = SoftInput.StateHidden, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class FieldSeedAppActivity : Fragment
    {
        const int DATE_DIALOG_ID = 1;
        private FieldDetailViewModel fieldDetails;
        public SeedDetailViewModel seedDetails;

        /// <summary>
        /// Baseline for the unsaved-change check in OnBackPressed. It is first cloned in
        /// OnCreateView, and is cloned again whenever the record is reloaded from storage, so edits
        /// made after a reload are measured against the reloaded values.
        /// </summary>
        public SeedDetailViewModel tempSeedDetails;
        /// <summary>
        /// Cloned once, the first time the view is created. Unlike tempSeedDetails, ReBind and
        /// updateSeedDetail never replace it.
        /// </summary>
        public SeedDetailViewModel originalSeedDetails;
        /// <summary>
        /// Copy of the session task taken when the view is first built. OnBackPressed compares it
        /// with the live session, and the discard choice reverts the session to it.
        /// </summary>
        public SessionViewModel tempSessionDetails;

        /// <summary>
        /// The application date shown in txtDate. GetData sets it to today or to the stored date,
        /// OnDateSet changes it, and UpdateViewModel copies it into seedDetails.Date.
        /// </summary>
        private DateTime date;

        private View view;
        private EditText etCostPerArea;
        private TextView txtCostPerArea;
        private TextView txtCostPerUnit;
        private TextView txtCostPerUnitUnit;
        private TextView txtDate;
        private TextView txtRate;
        private TextView txtRateUnits;
        private TextView txtComments;
        private TextView txtPrimary;
        private TextView txtSeededOnto;
        private ImageButton btnExpandExtra;
        private ImageButton btnContractExtra;
        private ScrollView svMaster;
        private CropSelectorControl cropSelector;
        public SummaryController summaryController;
        private SeedingController seedingController;
        private RelativeLayout rlCostPerUnit;
        private AuthorizationManager authorizationManager;
        private AccessType accessType;
        DatePickerDialog datePickerDialog;

        bool initialized;

        /// <summary>
        /// Seeding id restored from the saved instance state. When set, GetData loads this record
        /// in preference to ViewModelBag.SeedApplicationId.
        /// </summary>
        private int? instanceSeedId;
        /// <summary>
        /// Entries of the edit-list dialog. add_Click reads the chosen text by the dialog's index,
        /// so this list must stay in the same order as the items passed to the dialog.
        /// </summary>
        private List<String> alertDialogList = new List<string>();
        /// <summary>
        /// Crop variety id, set by GetVarietyId or VarietySelected and cleared by
        /// VarietySelectedText. loadMaterial uses it to find the material, and Save passes it on
        /// when inserting the session material.
        /// </summary>
        private int? varietyId;
        /// <summary>
        /// Set by loadMaterial from the first matching material. While it is null,
        /// CalculateCostPerAcres tries to load it again before pricing.
        /// </summary>
        private UnitOfMeasure purchasesUnit;
        /// <summary>
        /// Material conversion factor between the applied unit and the purchase unit. Rates and
        /// used amounts are divided by it, and it stays 1 until a material is found.
        /// </summary>
        private double conversionFactor = 1;
        private UnitOfMeasure appliedUnit;
        /// <summary>
        /// When false, the rate chosen in ValueAndUnitsSelected is passed to seedingController;
        /// when true, cost per area is recalculated here instead. The rate row sets it false just
        /// before opening its modal, and the cost-per-unit callback sets it back to true.
        /// </summary>
        public bool isUpdateFromAdvanced = true;
        private TextView txtCostPerAreaUnit;
        private TextView txtCostUnit;
        /// <summary>
        /// Set by UpdateViewModel when a number on screen cannot be parsed. Save reads it right
        /// after that call and stops.
        /// </summary>
        private bool viewModelUpdateFailed;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Turns on the options menu, so that OnCreateOptionsMenu and OnOptionsItemSelected are
            // called for this fragment.
            HasOptionsMenu = true;
            // The view is inflated and bound only once; a later call returns the same view without
            // reading data again.
            if (view == null)
            {
                view = inflater.Inflate(Resource.Layout.FieldSeedAppListing, container, false);
                // Init must run before Bind: FindViews creates cropSelector and the controllers,
                // and GetData fills fieldDetails and seedDetails, which Bind then reads.
                Init();
                Bind();
                // The baselines are cloned after Bind because Bind itself can change seedDetails
                // (purchase price, display area, default rate unit). Those defaults then count as
                // the starting state rather than as user edits.
                if(tempSeedDetails == null)
                {
                    tempSeedDetails = seedDetails.Clone();
                }
                if (originalSeedDetails == null)
                {
                    originalSeedDetails = seedDetails.Clone();
                }
                // The session baseline is only taken when a session task exists. Without it,
                // OnBackPressed skips the session comparison.
                if (tempSessionDetails == null && ViewModelBag.CurrentSessionTask != null)
                {
                    tempSessionDetails = ViewModelBag.CurrentSessionTask.Clone();                  
                }
                summaryController.DetermineAndGetWeatherData();
            }
            return view;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (savedInstanceState != null)
            {
                // Restores the seeding id written in OnSaveInstanceState, so GetData reloads the
                // same record after the fragment is recreated. A new entry saved as 0 stays unset.
                int savedSeedId = savedInstanceState.GetInt("SeedId");
                if (savedSeedId != 0)
                {
                    instanceSeedId = savedSeedId;
                }
            }
        }

        private void Init()
        {
            // FindViews must come first, because GetData sets cropSelector.CropId when it restores
            // a saved seeding id.
            FindViews();
            GetData();
        }

        private void FindViews()
        {
            // Runs before any view is hooked up: accessType is passed to every modal and
            // controller created below, and it needs the inflated view to lock the SLA fields.
            VerifyAccessType();

            view.HookUpView(() =>
            {
                ActivityHelper.SpawnTextEntryModal(Activity, TextEntered, GetString(Resource.String.comments), txtComments.Text, accessType);
            }, Resource.Id.seedApp_comments_LinearLayout);

            // Rate row: isUpdateFromAdvanced is cleared before the modal opens, so when
            // ValueAndUnitsSelected returns, the new rate is forwarded to seedingController. The
            // unit choices are the yield-unit abbreviations of the farm's company, with -1 when
            // the company id is missing.
            view.HookUpView(() =>
            {
                isUpdateFromAdvanced = false;
                ActivityHelper.SpawnGenericNumericUnitsModal(Activity, ValueAndUnitsSelected, GetString(Resource.String.applicationRate), YieldUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToArray(), txtRate.Text, txtRateUnits.Text, InputTypes.NumberFlagDecimal, accessType);
            }, Resource.Id.seedApp_seedRate_LinearLayout);

            view.HookUpView(() =>
            {
                // When the field already has a primary seeding other than this one, the seeded-as
                // list offered is Constants.SeededAsPrimaryDisabled instead of the full
                // Constants.SeededAs list.
                if (fieldDetails.PrimarySeed != null && fieldDetails.PrimarySeed.Id != seedDetails.Id)
                { 
                    ActivityHelper.SpawnGenericList(Activity, GetString(Resource.String.seededAsTitle), Constants.SeededAsPrimaryDisabled, seededAs_ItemSelected, seedDetails.PrimaryString, accessType);
                }
                else
                {
                    ActivityHelper.SpawnGenericList(Activity, GetString(Resource.String.seededAsTitle), Constants.SeededAs, seededAs_ItemSelected, seedDetails.PrimaryString, accessType);
                }
            }, Resource.Id.seedApp_primary_LinearLayout);

            // The returned layout is kept because its background colour is reused for the crop
            // selector below.
            var layout = view.HookUpView(() =>
            {
                ActivityHelper.SpawnGenericList(Activity, GetString(Resource.String.seededOntoTitle), Constants.SeededOnto, seededOnto_ItemSelected, seedDetails.SeededIntoString, accessType);
            }, Resource.Id.seedApp_seededInto_LinearLayout);

            txtPrimary = view.FindTextView(Resource.Id.seedApp_primary_TextView);
            txtSeededOnto = view.FindTextView(Resource.Id.seedApp_seededInto_TextView);
            txtCostPerArea = view.FindTextView(Resource.Id.seedApp_costPerArea_TextView);
            svMaster = view.FindViewById<ScrollView>(Resource.Id.seedApp_master_ScrollView);
            var collapsableLayout = view.FindViewById<CollapsableLayout>(Resource.Id.seedApp_extra_RelativeLayout);
            // Each frame of the collapsible section's animation scrolls the page to the bottom
            // through animator_Update.
            collapsableLayout.animator.Update += animator_Update;
            summaryController = new SummaryController(base.Activity, view.FindViewById(Resource.Id.seedApp_summary_RelativeLayout), accessType, false, false);
            seedingController = new SeedingController(base.Activity, view.FindViewById(Resource.Id.seedApp_seeding_LinearLayout), accessType);

            // The seeded-onto row's background must be a ColorDrawable, otherwise this cast
            // throws. Its colour becomes the crop selector's background colour.
            var layoutBackground = (ColorDrawable)layout.Background;
            cropSelector = new CropSelectorControl(Activity, view.FindViewById(Resource.Id.seedApp_crop_LinearLayout), layoutBackground.Color, CropSelectorContext.Seed, accessType);
            // Crop, variety id and variety text callbacks: they clear the grade, look up the
            // purchase price, and drop a stale variety id.
            cropSelector.CropTypeSelected = CropSelected;
            cropSelector.VarietySelected = VarietySelected;
            cropSelector.VarietySelectedText = VarietySelectedText;
            txtCostPerUnit = view.FindTextView(Resource.Id.seedApp_costPerUnit_TextView);
            txtCostPerUnitUnit = view.FindTextView(Resource.Id.seedApp_costPerUnit_Valuetxt);
            txtCostPerAreaUnit = view.FindTextView(Resource.Id.seedApp_costPerArea_Valuetxt);
            txtCostUnit = view.FindTextView(Resource.Id.seedApp_cost_Valuetxt);
            // Cost-per-unit row. The unit list is derived from the farm's rate units through
            // ProductRate.UnitOfMeasureFromRateUnit. The modal opens with the stored cost
            // formatted by CurrencyOrZero, and its result goes to CostValueAndUnitsSelected.
            rlCostPerUnit = (RelativeLayout)view.HookUpView(() =>
            {
                ActivityHelper.SpawnGenericNumericUnitsModal(Activity, CostValueAndUnitsSelected, GetString(Resource.String.costPerUnit), ProductRate.UnitOfMeasureFromRateUnit(YieldUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1))).ToArray(), MitevexConvert.CurrencyOrZero(seedDetails.CostPerUnit), seedDetails.CostPerUnitUnits, InputTypes.NumberFlagDecimal, accessType);
            }, Resource.Id.seedApp_costPerUnit_LinearLayout);

            txtRate = view.FindTextView(Resource.Id.seedApp_seedRate_TextView);
            txtRateUnits = view.FindTextView(Resource.Id.seedApp_seedRateUnits_TextView);
            etCostPerArea = view.FindEditText(Resource.Id.seedApp_costPerArea_EditText, showkeyboard: true);
            // Every change to the cost-per-area text updates the task total in the host activity.
            etCostPerArea.AfterTextChanged += etCostPerArea_AfterTextChanged;
            txtComments = view.FindTextView(Resource.Id.seedApp_comments_TextView);
            txtDate = view.FindTextView(Resource.Id.seedApp_date_TextView);
            var lblCostPerArea = view.FindTextView(Resource.Id.lblCostPerArea);
            lblCostPerArea.Text += " *";

            // Only full access attaches the date picker, so in read-only mode the date cannot be
            // changed.
            if (accessType == AccessType.Full)
            {
                txtDate.Click += delegate
                {
                    OpenDatePickerDialog();
                };
            }

            // The handlers do nothing here. The buttons are looked up so that their icons can be
            // tinted or swapped, both here and in Bind.
            btnExpandExtra = view.HookUpImageButton((_, __) => { }, Resource.Id.seedApp_moreDetails_ImageButton);
            btnContractExtra = view.HookUpImageButton((_, __) => { }, Resource.Id.seedApp_lessDetails_ImageButton);

            if (!AppTheme.Instance.IsMitevexTheme)
            {
                var iconColorFilter = new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.grey_light_dark_icon_color));
                btnExpandExtra.SetColorFilter(iconColorFilter, PorterDuff.Mode.SrcAtop);
                btnContractExtra.SetColorFilter(iconColorFilter, PorterDuff.Mode.SrcAtop);
            }
            // The label resource is resolved by name at run time from the farm's area tag.
            // GetIdentifier returns 0 when no string has that name.
            txtCostPerArea.Text = Resources.GetString(Resources.GetIdentifier(ViewModelBag.GetAreaTag("costPerAcreSmall"), "string", Activity.PackageName));
        }

        private void GetData()
        {
            // The field comes from the session cache for the current field id and crop year. Its
            // seed applications are loaded before the SeedPlans count is read further down.
            fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            fieldDetails.GetSeedApplications(SeedListSortBy.DateAscending, false);
            seedDetails = new SeedDetailViewModel();
            date = DateTime.Today;

            // Three sources for the record, in order: the id restored after recreation; the id
            // ViewModelBag.SeedApplicationId selected elsewhere; or a new record built from the
            // field. In the first two cases date keeps today unless the record has a date.
            if (instanceSeedId != null)
            {
                seedDetails.Get((int)instanceSeedId);

                if (seedDetails.ProductId != null)
                {
                    // Setting CropId here depends on cropSelector already existing, which
                    // FindViews ensures.
                    cropSelector.CropId = (int)seedDetails.ProductId;
                }

                if (seedDetails.Date != null)
                {
                    date = (DateTime)seedDetails.Date;
                }
            }
            else if (ViewModelBag.SeedApplicationId != 0)
            {
                seedDetails.Get(ViewModelBag.SeedApplicationId);

                if (seedDetails.Date != null)
                {
                    date = (DateTime)seedDetails.Date;
                }
            }
            else
            {
                seedDetails = new SeedDetailViewModel();
                seedDetails.FldId = fieldDetails.Id;
                seedDetails.CropYear = fieldDetails.CropYear;

                // A new seeding takes the field's actual crop when one is set, and otherwise its
                // intended crop. With neither, the product stays empty.
                if (fieldDetails.ActualCropId != null)
                {
                    seedDetails.ProductId = fieldDetails.ActualCropId;
                    seedDetails.CropTypeString = fieldDetails.ActualCropString;
                    seedDetails.Description = fieldDetails.ActualCropDesc;
                    seedDetails.Variety = fieldDetails.ActualVariety;
                }
                else if (fieldDetails.IntendedCropId != null)
                {
                    seedDetails.ProductId = fieldDetails.IntendedCropId;
                    seedDetails.CropTypeString = fieldDetails.IntendedCrop;
                    seedDetails.Description = fieldDetails.CropDesc;
                    seedDetails.Variety = fieldDetails.Variety;
                }

                // The first seeding on a field defaults to primary (1) seeded into stubble. Any
                // later one defaults to 2, with the first entry of the primary-disabled list as
                // its label.
                if (fieldDetails.SeedPlans.Count == 0)
                {
                    seedDetails.Primary = 1;
                    seedDetails.PrimaryString = "Primary";
                    seedDetails.SeededInto = GetString(Resource.String.primarySeedStubbleText);
                    seedDetails.SeededIntoString = "Stubble";
                }
                else
                {
                    seedDetails.Primary = 2;
                    seedDetails.PrimaryString = Constants.SeededAsPrimaryDisabled[0];
                }
                
                // Crop year and field id are set from ViewModelBag again, after being taken from
                // fieldDetails above.
                seedDetails.CropYear = ViewModelBag.CropYear;
                seedDetails.FldId = ViewModelBag.FieldDetailId;
            }

            // Assumes a current session task exists; a null session throws here.
            seedDetails.SessionId = ViewModelBag.CurrentSessionTask.ID;

            // Both session times at DateTime.MinValue mean they are unset. Both are then set to
            // the seeding's date, or to now, so the summary never shows MinValue. For example, a
            // new record with no date gets start = end = DateTime.Now.
            if (ViewModelBag.CurrentSessionTask.StartDateTimeLocal == DateTime.MinValue && ViewModelBag.CurrentSessionTask.EndDateTimeLocal == DateTime.MinValue)
            {
                if (seedDetails.Date != null)
                {
                    ViewModelBag.CurrentSessionTask.StartDateTimeLocal = (DateTime)seedDetails.Date;
                    ViewModelBag.CurrentSessionTask.EndDateTimeLocal = (DateTime)seedDetails.Date;
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.StartDateTimeLocal = DateTime.Now;
                    ViewModelBag.CurrentSessionTask.EndDateTimeLocal = DateTime.Now;
                }
            }
        }

        private void GetRefreshableData()
        {
        }

        new private void Bind()
        {
            // The header control builds its contents in place; the instance itself is not kept.
            new FieldHeaderControl(view.FindViewById(Resource.Id.seedApp_field_LinearLayout), fieldDetails, false, Activity);

            cropSelector.SetValues(seedDetails.ProductId, seedDetails.CropTypeString, seedDetails.Description, seedDetails.Variety, seedDetails.Grade);

            // A missing cost per unit shows as empty text rather than 0.
            if (seedDetails.CostPerUnit == null)
            {
                txtCostPerUnit.Text = null;
            }
            else
            {
                txtCostPerUnit.Text = MitevexConvert.CurrencyOrZero(seedDetails.CostPerUnit).ToString();
            }
            txtCostPerUnitUnit.BindTextView(seedDetails.CostPerUnitUnits);
            
            // Only for a new record: when the crop, description and variety map to a crop variety
            // id, that variety's average invoice price for the crop year prefills the cost per
            // unit and its unit, and cost per area is worked out from it. An id of 0 means no
            // match, and nothing is filled in.
            if (seedDetails.Id == 0)
            {
                int cropVarietyId = SeedDetail.GetCropVarietyId(Convert.ToInt16(seedDetails.ProductId), seedDetails.Description, seedDetails.Variety, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));
                if (cropVarietyId != 0)
                {
                    FarmExpenseSummaryViewModel purchases = FarmExpenseSummaryViewModel.GetSeedProductPrice(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), cropVarietyId);
                    if (purchases != null)
                    {
                        seedDetails.CostPerUnit = purchases.InvoiceAvg;
                        seedDetails.CostPerUnitUnits = purchases.InvoiceAvgUnit;

                        txtCostPerUnit.Bind(MitevexConvert.CurrencyOrZero(seedDetails.CostPerUnit), true);
                        txtCostPerUnitUnit.Text = seedDetails.CostPerUnitUnits;
                        CalculateCostPerAcres();
                    }
                }
            }
            txtRate.Text = seedDetails.Rate.ToString();
            txtRateUnits.BindTextView(seedDetails.UnitString);
            if (seedDetails.Cost == null)
            {
                etCostPerArea.Text = null;
            }
            else
            {
                etCostPerArea.Text = MitevexConvert.CurrencyOrZero(seedDetails.Cost).ToString();
            }
            txtComments.BindTextView(seedDetails.Comments);
            txtDate.BindTextView(date.ToString("ddd, MMM. dd"));
            txtPrimary.BindTextView(seedDetails.PrimaryString);
            txtSeededOnto.BindTextView(seedDetails.SeededIntoString);

            string area = null;
            // The seeding's own area takes priority, then the field's. The chosen value also
            // becomes the session's area. seedDetails.DisplayArea is then copied back from the
            // session, so when both are null the seeding picks up whatever area the session
            // already held. "G29" drops trailing zeros, so 12.50 shows as "12.5".
            if (seedDetails.DisplayArea != null)
            {
                area = ((decimal)seedDetails.DisplayArea).ToString("G29");
                ViewModelBag.CurrentSessionTask.DisplayArea = (decimal)seedDetails.DisplayArea;
            }
            else if (fieldDetails.DisplayArea != null)
            {
                area = ((decimal)fieldDetails.DisplayArea).ToString("G29");
                ViewModelBag.CurrentSessionTask.DisplayArea = (decimal)fieldDetails.DisplayArea;
            }
            seedDetails.DisplayArea = ViewModelBag.CurrentSessionTask.DisplayArea;
            summaryController.BindData(ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal, area);

            // The seeding controller gets the record and the crop selector, so it can show and
            // change the advanced seeding fields.
            seedingController.BindData(seedDetails, cropSelector);

            if (AppTheme.Instance.IsMitevexTheme)
            {
                btnExpandExtra.SetImageResource(Resource.Drawable.arrow_orange_down);
                btnContractExtra.SetImageResource(Resource.Drawable.arrow_orange_up);
            }
            else
            {
                var iconColorFilter = new Android.Graphics.Color(ContextCompat.GetColor(Activity, Resource.Color.grey_light_dark_icon_color));
                btnExpandExtra.SetColorFilter(iconColorFilter, PorterDuff.Mode.SrcAtop);
                btnContractExtra.SetColorFilter(iconColorFilter, PorterDuff.Mode.SrcAtop);
            }

            // GetVarietyId must run before loadMaterial, which looks up the material by varietyId.
            GetVarietyId();
            loadMaterial();

            // Both cost unit labels show the farm's currency symbol.
            txtCostPerAreaUnit.Text = txtCostUnit.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();
        }

        /// <summary>
        /// Applies a new area text to the record and lets the seeding controller recompute. It
        /// returns quietly before GetData has built seedDetails. An empty string clears the area;
        /// areaValue must not be null, because Equals is called on it.
        /// </summary>
        public void InitiateCalculationsInSeedFragment(string areaValue)
        {
            if(seedDetails == null)
            {
                return;
            }
            if (areaValue.Equals(""))
            {
                seedDetails.DisplayArea = null;
            }
            else
            {
                // The text is passed through GetCultureInVariantString before it is parsed as a
                // decimal.
                seedDetails.DisplayArea = MitevexConvert.ToDecimal(MitevexConvert.GetCultureInVariantString(areaValue, false));
            }
            if (seedingController != null)
            {
                seedingController.UpdateUIForAreaChange();
            }
        }

        public void UpdateRateText(string rateValue)
        {
            // Changes only the shown text. seedDetails.Rate picks it up when UpdateViewModel
            // parses txtRate.
            txtRate.Text = rateValue;
        }



        private void ReBind()
        {
            // A new record (Id 0) has nothing stored to reload, so only Bind runs for it.
            if(seedDetails.Id != 0)
            {
                // When the stored seeding was deleted, for example from another tab, the screen
                // falls back to building a new record: the selected id is cleared and the baseline
                // dropped before GetData runs.
                if (seedDetails.IsObjectDeleted())
                {
                    ViewModelBag.SeedApplicationId = 0;
                    tempSeedDetails = null;
                    GetData();                    
                }
                else
                {
                    // This reloads the stored record and makes it the new baseline for
                    // unsaved-change detection. The baseline is a copy, not the same object.
                    seedDetails.Get(seedDetails.Id);
                    tempSeedDetails = seedDetails.Clone();
                }
            }
            Bind();
        }

        private void Refresh()
        {
        }

        public void Save(bool doValidation)
        {
            if (String.IsNullOrEmpty(txtPrimary.Text))
                Toast.MakeText(Activity, Resource.String.purchasesWarning, ToastLength.Short);

            // Duplicate guard, only when validating: another seeding in this session with the same
            // crop, description and variety blocks the save. For a new record (Id 0) any match
            // counts; an existing record may match only itself.
            if (doValidation && ViewModelBag.CurrentSessionTask.Seeds != null && ViewModelBag.CurrentSessionTask.Seeds.Count > 0)
            {
                var result = ViewModelBag.CurrentSessionTask.Seeds.Find(x => x.ProductId == cropSelector.CropId && x.Description == cropSelector.Description && x.Variety == cropSelector.Variety);

                if (result != null)
                {
                    if (seedDetails.Id == 0 || result.Id != seedDetails.Id)
                    {
                        Toast.MakeText(Activity, GetString(Resource.String.duplicateTaskErrorMessage), ToastLength.Short).Show();
                        (Activity as FieldTaskActivity).SwitchToFirstTab();
                        return;
                    }
                }
            }

            // The screen is copied into the model before validation, so Validate checks what the
            // user sees.
            UpdateViewModel();

            if (viewModelUpdateFailed)
            {
                return;
            }

            // A failed validation sends the user back to the first tab and stores nothing.
            if (doValidation && !Validate())
            {
                (Activity as FieldTaskActivity).SwitchToFirstTab();
                return;
            }

            long? materialId = null;
            string warningMessage = null;

            try
            {
                // A session material is only inserted when a variety is named. If the insert
                // throws, the error is logged and the seeding is still saved, with no material id.
                if (ViewModelBag.CurrentSessionTask != null && !string.IsNullOrEmpty(seedDetails.Variety))
                {
                    materialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(seedDetails, varietyId);
                }
            }
            catch (Exception e)
            {
                materialId = null;
                BraverixLogger.DefaultLogger.LogException(e);
            }

            seedDetails.MaterialId = materialId;

            // The database connection is opened before the insert or update. An Id of 0 selects an
            // insert.
            Database.Instance.OpenConnection();
            if (seedDetails.Id == 0)
            {
                seedDetails.Insert();
            }
            else
            {
                seedDetails.Update();
            }

            fieldDetails.GetSeedApplications(SeedListSortBy.DateAscending, false);

            // Saving a primary seeding whose crop, description, variety or grade differs from the
            // field's intended crop copies the selector's values into the field and updates the
            // field.
            if (seedDetails.Primary == 1 && (fieldDetails.IntendedCropId != cropSelector.CropId || fieldDetails.CropDesc != cropSelector.Description || fieldDetails.Variety != cropSelector.Variety || fieldDetails.Grade != cropSelector.Grade))
            {
                fieldDetails.IntendedCropId = cropSelector.CropId;
                fieldDetails.IntendedCrop = cropSelector.Crop;
                fieldDetails.CropDesc = cropSelector.Description;
                fieldDetails.Variety = cropSelector.Variety;
                fieldDetails.Grade = cropSelector.Grade;

                fieldDetails.Update();
            }

            // Finds the latest seeding date. A lifted ">" with a null operand is false, so the
            // null check is what takes the first plan's date.
            DateTime? latestDate = null;
            foreach (SeedDetailViewModel trap in fieldDetails.SeedPlans)
            {
                if ((trap.Date > latestDate) || (latestDate == null))
                    latestDate = trap.Date;
            }

            // Weather data and the session are stored on every save, with or without validation.
            summaryController.SaveWeatherDataInSession();
            // save current session
            ViewModelBag.CurrentSessionTask.Update();

            // Only a validated save closes the screen. Without validation the data is stored, the
            // screen stays open and the session data in ViewModelBag is kept. missingMaterial is
            // raised when the farm has a CfOrgId but no material id was produced.
            if (doValidation)
            {
                bool missingMaterial = false;
                if (ViewModelBag.CurrentFarm.CfOrgId != null && !materialId.HasValue) { missingMaterial = true; }
                ViewModelBag.ResetSessionData();
                ActivityHelper.FinishCurrentActivity(Activity, missingMaterial, warningMessage);
            }
        }

        private bool Validate()
        {
            string totalMessage;
            // All checks run, even after one has failed, so every error marker is set at once. The
            // messages are gathered into one toast at the end.
            bool flag = true;
            if (!ViewModelValidator.ViewModelIsValid(seedDetails, out totalMessage))
            {
                Toast.MakeText(Activity, totalMessage, ToastLength.Short).Show();
                flag = false;
            }

            // A CropId of 0 means no crop was chosen; the error is shown on the crop selector and
            // cleared again once a crop is set.
            if (cropSelector.CropId == 0)
            {
                cropSelector.SetError(GetString(Resource.String.cropNameRequiredError_Message));
                totalMessage += GetString(Resource.String.cropNameRequiredError_Message);
                flag = false;
            }
            else
            {
                cropSelector.SetError(null);
            }

            // The seeded-as value is required. Its error is set on the text view itself.
            if (String.IsNullOrWhiteSpace(txtPrimary.Text))
            {
                txtPrimary.Error = GetString(Resource.String.purchasesPrimaryRequired);
                totalMessage = totalMessage + txtPrimary.Error + "\n";
                flag = false;
            }

            if (!flag)
            {
                Toast.MakeText(Activity, totalMessage, ToastLength.Short).Show();
            }

            return flag;
        }

        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            base.OnCreateOptionsMenu(menu, inflater);
            // The menu reuses the activity_soilsample layout. The edit-list item starts hidden and
            // is only shown by the session checks below.
            inflater.Inflate(Resource.Menu.activity_soilsample, menu);
            menu.FindItem(Resource.Id.menu_deleteFarmTask).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Recycle, null, null));
            menu.FindItem(Resource.Id.menu_add).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.Flask_Outline, null, null));
            menu.FindItem(Resource.Id.menu_editList).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.History_Outline, null, null));
            menu.FindItem(Resource.Id.menu_editList).SetVisible(false);
            VerifyAccessType();

            // Without full access the icons are dimmed to alpha 100 out of 255. The items stay in
            // the menu, and OnOptionsItemSelected disables them when tapped.
            if (accessType != AccessType.Full)
            {
                menu.FindItem(Resource.Id.menu_deleteFarmTask).Icon.SetAlpha(100);
                menu.FindItem(Resource.Id.menu_add).Icon.SetAlpha(100);
                menu.FindItem(Resource.Id.menu_editList).Icon.SetAlpha(100);
            }
            else
            {
                menu.FindItem(Resource.Id.menu_deleteFarmTask).Icon.SetAlpha(255);
                menu.FindItem(Resource.Id.menu_add).Icon.SetAlpha(255);
                menu.FindItem(Resource.Id.menu_editList).Icon.SetAlpha(255);
            }

            // Delete is only visible when the session holds more data.
            if (ViewModelBag.SessionId.HasValue && SessionViewModel.IsMoreDataPresent((long)ViewModelBag.SessionId))
            {
                menu.FindItem(Resource.Id.menu_deleteFarmTask).SetVisible(true);
            }
            else
            {
                menu.FindItem(Resource.Id.menu_deleteFarmTask).SetVisible(false);
            }
            // When the session asks for the ellipsis, the edit list replaces the delete item.
            if (ViewModelBag.CurrentSessionTask != null)
            {
                if (ViewModelBag.CurrentSessionTask.HideEllipson())
                {
                    menu.FindItem(Resource.Id.menu_editList).SetVisible(false);
                }
                else if (ViewModelBag.CurrentSessionTask.ShowEllipson())
                {
                    menu.FindItem(Resource.Id.menu_deleteFarmTask).SetVisible(false);
                    menu.FindItem(Resource.Id.menu_editList).SetVisible(true);
                }
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.menu_deleteFarmTask:
                    // Deletion asks first. On confirmation the whole session is deleted, the
                    // session data reset, and the activity finished.
                    if (accessType == AccessType.Full)
                    {
                        AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                        alert.SetMessage(Resource.String.deleteManureSpreadingText);
                        alert.SetPositiveButton(GetString(Resource.String.okText), (a, b) =>
                        {
                            ViewModelBag.CurrentSessionTask.DeleteSession();
                            ViewModelBag.ResetSessionData();
                            Activity.Finish();
                        });
                        alert.SetNegativeButton(GetString(Resource.String.noWebCall), (a, b) => { });
                        ActivityHelper.SetFont(alert.Show());
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;

                // The add item performs a validated save, which closes the screen when it
                // succeeds.
                case Resource.Id.menu_add:
                    if (accessType == AccessType.Full)
                    {
                        Save(true);
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;

                case Resource.Id.menu_editList:
                    if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
                    {
                        item.SetEnabled(false);
                    }
                    else
                    {
                        // The list is rebuilt on each opening. The first entry is the cancel text
                        // matching the task type, and delete is only offered when the session
                        // status is 1.
                        alertDialogList.Clear();
                        alertDialogList.Add(ViewModelBag.CurrentSessionTask.GetStringForTaskType(GetString(Resource.String.cancelTask), GetString(Resource.String.cancelWorkOrder)));
                        if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.StsId == 1)
                        {
                            alertDialogList.Add(GetString(Resource.String.deleteText));
                        }

                        AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                        ActivityHelper.SetBuilderItems(alert, alertDialogList.ToArray(), add_Click);
                        Dialog dialog = alert.Create();
                        // The dialog is placed near the top right, offset 300 by 100 pixels.
                        dialog.Window.SetGravity(GravityFlags.Right | GravityFlags.Top);
                        dialog.Window.Attributes.X = 300;
                        dialog.Window.Attributes.Y = 100;
                        dialog.Show();
                    }
                        return true;

                // The Up button uses the same path as back, so the unsaved-change prompt applies.
                case global::Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }


        public override void OnResume()
        {
            base.OnResume();
            // After a tab switch the flag is cleared and the record reloaded, since the other tab
            // may have changed or deleted it.
            if ((Activity as FieldTaskActivity).tabSwitched)
            {
                (Activity as FieldTaskActivity).tabSwitched = !(Activity as FieldTaskActivity).tabSwitched;
                ReBind();
            }

            // The summary is refreshed from the session's area and times. Cost per area is
            // recalculated, and the task total is updated by calling the text handler directly;
            // the handler ignores its arguments.
            if (summaryController != null && ViewModelBag.CurrentSessionTask != null)
            {
                summaryController.Refresh(ViewModelBag.CurrentSessionTask.DisplayArea, ViewModelBag.CurrentSessionTask.StartDateTimeLocal, ViewModelBag.CurrentSessionTask.EndDateTimeLocal);
                CalculateCostPerAcres();
                etCostPerArea_AfterTextChanged(null, null);
            }
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // A new record stores 0, which OnCreate then ignores, so after recreation GetData
            // takes the record from ViewModelBag.SeedApplicationId or builds a new one.
            if (seedDetails != null)
            {
                outState.PutInt("SeedId", seedDetails.Id);
            }
        }

        void add_Click(object sender, DialogClickEventArgs args)
        {
            // The chosen entry is read from alertDialogList by the dialog's index.
            String action = alertDialogList[args.Which];

            var operationGroupRecord = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(ViewModelBag.CurrentSessionTask.OperationGroupId);
            var workOrderGroupRecords = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId);
            // Narrows the work-order group to records of the matching type and status: status 1
            // keeps "W", statuses 2 and 3 keep "I", status 4 keeps "A", status 5 keeps "W". Any
            // other status leaves the list unfiltered. CancelCurrentWorkOrder uses the narrowed
            // list.
            switch (ViewModelBag.CurrentSessionTask.StsId)
            {
                case 1:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.StsId == 1 && x.TskType == "W").ToList();
                    break;

                case 2:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "I" && x.StsId == 2).ToList();
                    break;
                case 3:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "I" && x.StsId == 3).ToList();
                    break;

                case 4:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "A" && x.StsId == 4).ToList();
                    break;

                case 5:
                    workOrderGroupRecords = workOrderGroupRecords.Where(x => x.TskType == "W" && x.StsId == 5).ToList();
                    break;
                default:
                    break;
            }

            if (action == GetString(Resource.String.cancelTask) || action == GetString(Resource.String.cancelWorkOrder))
            {
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    AlertDialog.Builder alert3 = new AlertDialog.Builder(base.Activity);
                    alert3.SetMessage(ViewModelBag.CurrentSessionTask.GetStringForTaskType(GetString(Resource.String.cancelTaskTitleText), GetString(Resource.String.cancelWorkOrderTitleText)));
                    // On this dialog the OK text is placed on the negative button, and that button
                    // performs the cancel. The neutral button only closes the dialog.
                    alert3.SetNegativeButton(GetString(Resource.String.okText), (a, b) =>
                    {
                        CancelCurrentWorkOrder(workOrderGroupRecords);
                    });
                    alert3.SetNeutralButton(GetString(Resource.String.noWebCall), (a, b) => { });
                    ActivityHelper.SetFont(alert3.Show());
                }
            }
            else if (action == GetString(Resource.String.deleteText))
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(Activity);
                alert.SetMessage(GetString(Resource.String.secondWOConfirmation));
                // The positive button only closes the dialog; the negative button performs the
                // delete.
                alert.SetPositiveButton(GetString(Resource.String.cancelWebCall), (a, b) => { });
                alert.SetNegativeButton(GetString(Resource.String.cancelText), (a, b) =>
                {
                    DeleteCurrentWorkOrder();
                });
                ActivityHelper.SetFont(alert.Show());
            }
        }

        void CancelCurrentWorkOrder(List<SessionViewModel> workOrderGroupRecords)
        {
            // A "W" task is cancelled by setting its own status to 5. Any other task type cancels
            // each record of the filtered group through MultiSessionWOHelper.
            if (ViewModelBag.CurrentSessionTask.TskType == "W")
            {
                ViewModelBag.CurrentSessionTask.StsId = 5;
                ViewModelBag.CurrentSessionTask.Update();
            }
            else
            {
                foreach (var item in workOrderGroupRecords)
                {
                    MultiSessionWOHelper.CancelWorkorder(item, ViewModelBag.AccountId);
                }
            }
            ViewModelBag.ResetSessionData();
            Activity.Finish();
        }

        void DeleteCurrentWorkOrder()
        {
            ViewModelBag.CurrentSessionTask.DeleteSession();
            ViewModelBag.ResetSessionData();
            Activity.Finish();
        }

        public void UpdateViewModel()
        {
            // The flag is reset first, so a failure left over from an earlier call cannot block
            // Save.
            viewModelUpdateFailed = false;
            seedDetails.SessionId = ViewModelBag.CurrentSessionTask.ID;
            seedDetails.ProductId = cropSelector.CropId;
            seedDetails.CropTypeString = cropSelector.Crop;
            seedDetails.Description = cropSelector.Description;
            seedDetails.Variety = cropSelector.Variety;
            seedDetails.Grade = cropSelector.Grade;

            try
            {
                // An empty cost clears the stored cost. An empty rate text leaves the stored Rate
                // unchanged.
                if (this.etCostPerArea.Text == "")
                    seedDetails.Cost = null;
                else
                    seedDetails.Cost = MitevexConvert.ToCurrencyDecimal(etCostPerArea.Text);

                if (txtRate.Text != "")
                    seedDetails.Rate = MitevexConvert.ToDouble(txtRate.Text);

                // With no area entered, the seeding's area is cleared and the session falls back
                // to the field's area, or 0 when the field has none.
                if (string.IsNullOrEmpty(summaryController.etTotalAreaValue.Text))
                {
                    seedDetails.DisplayArea = null;
                    ViewModelBag.CurrentSessionTask.DisplayArea = fieldDetails.DisplayArea ?? 0;
                }

                else {
                    seedDetails.DisplayArea = MitevexConvert.ToDecimal(summaryController.etTotalAreaValue.Text);
                    ViewModelBag.CurrentSessionTask.DisplayArea = MitevexConvert.ToDecimal(summaryController.etTotalAreaValue.Text);
                }

                if (!string.IsNullOrEmpty(summaryController.etTaskName.Text))
                {
                    ViewModelBag.CurrentSessionTask.TaskName = summaryController.etTaskName.Text;
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.TaskName = null;
                }

                // TryParse is used for the bed count, so a non-numeric entry stores 0 instead of
                // raising the format toast.
                if (!string.IsNullOrEmpty(seedingController.edtTxtBeds.Text))
                {
                    int numOfBed;
                    int.TryParse(seedingController.edtTxtBeds.Text, out numOfBed);
                    seedDetails.NumBeds = numOfBed;
                }
                else
                {
                    seedDetails.NumBeds = null;
                }

                if (!string.IsNullOrEmpty(seedingController.edtTxtCrew.Text))
                {
                    ViewModelBag.CurrentSessionTask.Crew = seedingController.edtTxtCrew.Text;
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.Crew = null;
                }

                if (!string.IsNullOrEmpty(seedingController.txtSeedIssuedOut.Text))
                {
                    seedDetails.SeedIssuedOut = MitevexConvert.ToDecimal(seedingController.txtSeedIssuedOut.Text);
                }
                else
                {
                    seedDetails.SeedIssuedOut = null;
                }

                if (!string.IsNullOrEmpty(seedingController.etSeedReceived.Text))
                {
                    seedDetails.SeedReceived = MitevexConvert.ToDecimal(seedingController.etSeedReceived.Text);
                }
                else
                {
                    seedDetails.SeedReceived = null;
                }
                if (!string.IsNullOrEmpty(seedingController.txtSeedIssuedOutUnits.Text))
                {
                    seedDetails.SeedIssuedOutUnit = seedingController.txtSeedIssuedOutUnits.Text;
                }
                else
                {
                    seedDetails.SeedIssuedOutUnit = null;
                }

                if (!string.IsNullOrEmpty(seedingController.txtSeedGrade.Text))
                {
                    seedDetails.SeedGrade = seedingController.txtSeedGrade.Text;
                }
                else
                {
                    seedDetails.SeedGrade = null;
                }

                if (!string.IsNullOrEmpty(seedingController.etSource.Text))
                {
                    seedDetails.Source = seedingController.etSource.Text;
                }
                else
                {
                    seedDetails.Source = null;
                }

                if (!string.IsNullOrEmpty(seedingController.txtRowSpacing.Text))
                {
                    seedDetails.RowSpacing = MitevexConvert.ToDecimal(seedingController.txtRowSpacing.Text);
                    seedDetails.RowSpacingUnit = seedingController.txtRowSpacingUnit.Text;
                }
                else
                {
                    seedDetails.RowSpacing = null;
                    seedDetails.RowSpacingUnit = null;
                }

                if (!string.IsNullOrEmpty(seedingController.txtSeedSpacing.Text))
                {
                    seedDetails.SeedSpacing = MitevexConvert.ToDecimal(seedingController.txtSeedSpacing.Text);
                    seedDetails.SeedSpacingUnit = seedingController.txtSeedSpacingUnit.Text;
                }
                else
                {
                    seedDetails.SeedSpacing = null;
                    seedDetails.SeedSpacingUnit = null;
                }

                if (!string.IsNullOrEmpty(seedingController.txtSeedDepth.Text))
                {
                    seedDetails.PlantingDepth = MitevexConvert.ToDecimal(seedingController.txtSeedDepth.Text);
                    seedDetails.PlantingDepthUnit = seedingController.txtSeedDepthUnit.Text;
                }
                else
                {
                    seedDetails.PlantingDepth = null;
                    seedDetails.PlantingDepthUnit = null;
                }

                // Germination and vigor use int.Parse, so a non-integer entry throws
                // FormatException and is reported by the catch below.
                if (!string.IsNullOrEmpty(seedingController.etGerm.Text))
                {
                    seedDetails.Germination = int.Parse(seedingController.etGerm.Text);
                }
                else
                {
                    seedDetails.Germination = null;
                }

                if (!string.IsNullOrEmpty(seedingController.txtTKW.Text))
                {
                    seedDetails.Tkw = MitevexConvert.ToDouble(seedingController.txtTKW.Text);
                }
                else
                {
                    seedDetails.Tkw = null;
                }

                seedDetails.CertNum = seedingController.etCert.Text;
                seedDetails.LotNum = seedingController.etLot.Text;

                if (!string.IsNullOrEmpty(seedingController.etMortality.Text))
                {
                    seedDetails.Vigor = int.Parse(seedingController.etMortality.Text);
                }
                else
                {
                    seedDetails.Vigor = null;
                }

                // Plants per square foot are stored rounded down to a whole number, for example
                // 12.7 becomes 12.
                if (!string.IsNullOrEmpty(seedingController.txtplantSqft.Text))
                {
                    seedDetails.PlantsSqrFoot = Math.Floor(MitevexConvert.ToDouble(seedingController.txtplantSqft.Text));
                }
                else
                {
                    seedDetails.PlantsSqrFoot = null;
                }

                // The date chosen on screen always overwrites the stored date, even when it was
                // never changed.
                seedDetails.Date = date;

                // The used quantity is derived only when none is stored (null or not above 0), a
                // positive rate exists and the rate has no unit string. The total from rate and
                // area is divided by conversionFactor: a total of 100 with a factor of 1000 stores
                // 0.1.
                if(IsNullOrDefault(seedDetails.QuanityUsed) && !IsNullOrDefault(seedDetails.Rate) && string.IsNullOrEmpty(seedDetails.UnitString)){
                    double? appliedRate = seedDetails.Rate;
                    decimal? applicationRate = (decimal)appliedRate.Value;
                    string unit = seedDetails.UnitString;
                    decimal? totalArea = seedDetails.DisplayArea;
                    string areaUnit = ViewModelBag.GetAreaUnit();
                   //because we are not using CostPerUnits in this case hence them being null
                    decimal? costPerUnit = null,totalAmount=null,precisionFactor=null;
                    string costPerUnitUnit = null;
                    var p = ProductRate.TotalFromRateAndArea(applicationRate, unit, totalArea, areaUnit, costPerUnit, precisionFactor, totalAmount, costPerUnitUnit);
                    decimal? calcUsedAmount = (p.Amount / MitevexConvert.ToDecimal(conversionFactor.ToString()));//In case the device UOM is tonnes and Purchase UOM is Kg conversion is required.
                    seedDetails.QuanityUsed = Convert.ToDouble(calcUsedAmount);
                }

            }
            catch (Exception ex)
            {
                // A number that cannot be parsed shows the toast and stops Save. Any fields
                // assigned before the failing one keep their new values.
                viewModelUpdateFailed = ex is FormatException || ex is OverflowException;
                // Any other exception is also caught, but leaves the flag false, so Save carries
                // on.
                if (viewModelUpdateFailed)
                    Toast.MakeText(Activity, Activity.GetString(Resource.String.wrongNumberFormatMessage), ToastLength.Short).Show();
            }
        }

        public void OnBackPressed()
        {
            // The screen is copied into the models before anything is compared, so edits not yet
            // stored count as changes.
            UpdateViewModel();

            // Outside a work order, after a tab switch in which the seeding was deleted, the
            // screen closes without asking. The session is deleted too when nothing else is left
            // in it.
            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId == null && (Activity as FieldTaskActivity).tabSwitched == true && seedDetails.IsObjectDeleted())
            {
                if (!SessionViewModel.IsMoreDataPresent(ViewModelBag.CurrentSessionTask.ID))
                {
                    ViewModelBag.CurrentSessionTask.DeleteSession();
                }
                ViewModelBag.ResetSessionData();
                Activity.Finish();
            }
            else if ((tempSeedDetails != null && seedDetails.Compare(tempSeedDetails)) || (tempSessionDetails != null && ViewModelBag.CurrentSessionTask.Compare(tempSessionDetails, false)))
            {
                // The positive button only closes the dialog, so the user stays on the screen. The
                // negative button saves with validation; the neutral one discards.
                AlertDialog.Builder alert2 = new AlertDialog.Builder(Activity);
                alert2.SetMessage(GetString(Resource.String.saveChanges));
                alert2.SetPositiveButton(GetString(Resource.String.cancelWebCall), (a, b) => { });
                alert2.SetNegativeButton(GetString(Resource.String.saveText), (a, b) =>
                {
                    Save(true);
                });
                alert2.SetNeutralButton(GetString(Resource.String.discardText), (a, b) =>
                {
                    // Discard reverts only what differs from its baseline. A new seeding has
                    // nothing stored to revert, and a new session is removed by
                    // DeleteOnCancelIfNew instead.
                    if (seedDetails.Compare(tempSeedDetails) && seedDetails.Id != 0)
                    {
                        seedDetails.Revert(tempSeedDetails);
                    }
                    if (ViewModelBag.CurrentSessionTask.Compare(tempSessionDetails, false) && !ViewModelBag.CurrentSessionTask.isNew)
                    {
                        ViewModelBag.CurrentSessionTask.Revert(tempSessionDetails);
                    }

                    DeleteOnCancelIfNew();
                });
                ActivityHelper.SetFont(alert2.Show());
            }
            else
            {
                // Even with no changes, a new session that holds other data asks before it is
                // discarded.
                if (ViewModelBag.CurrentSessionTask.isNew && SessionViewModel.IsMoreDataPresent(ViewModelBag.CurrentSessionTask.ID, "Seed", seedDetails.Id))
                {
                    AlertDialog.Builder alert2 = new AlertDialog.Builder(Activity);
                    alert2.SetMessage(GetString(Resource.String.saveChanges));
                    alert2.SetPositiveButton(GetString(Resource.String.cancelWebCall), (a, b) => { });
                    alert2.SetNegativeButton(GetString(Resource.String.saveText), (a, b) =>
                    {
                        Save(true);
                    });
                    alert2.SetNeutralButton(GetString(Resource.String.discardText), (a, b) =>
                    {
                        DeleteOnCancelIfNew();
                    });
                    ActivityHelper.SetFont(alert2.Show());
                }
                else
                {
                    // An unchanged new session with status 1 is removed. Anything else just resets
                    // the session data and closes.
                    if(ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.CurrentSessionTask.StsId == 1)
                    {
                            DeleteOnCancelIfNew();
                    }
                    else
                    {
                        ViewModelBag.ResetSessionData();
                        Activity.Finish();
                    }                    
                }
            }
        }

        void DeleteOnCancelIfNew()
        {
            if (ViewModelBag.CurrentSessionTask.isNew)
            {
                // A new session that belongs to a work-order group sets its original copy back to
                // status 1 before the new session is deleted and the screen closes.
                if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                {
                    var originalRecord = SessionViewModel.GetWorkOrderOriginalCopyByOperationGroupId(ViewModelBag.CurrentSessionTask.OperationGroupId);
                    if (originalRecord != null)
                    {
                        originalRecord.StsId = 1;
                        originalRecord.UpdateSessionAndSessionTaskOnly();
                    }
                    ViewModelBag.CurrentSessionTask.Delete();
                    ViewModelBag.ResetSessionData();
                    Activity.Finish();
                    return;
                }                
            }
            
            // Only a new session is deleted here. An existing session is kept.
            if (ViewModelBag.CurrentSessionTask.isNew)
            {
                ViewModelBag.CurrentSessionTask.Delete();
            }
            ViewModelBag.ResetSessionData();
            Activity.Finish();
        }

        private void OpenDatePickerDialog()
        {
            // The dialog is created once with the date at that moment. Later openings reuse it, so
            // it shows the last date picked in it.
            if (datePickerDialog == null)
            {
                datePickerDialog = ActivityHelper.CreateDatePickerDialog(Activity, OnDateSet, date);
            }

            // The upper limit is set to DateTime.MaxValue in milliseconds each time, before the
            // dialog is shown.
            datePickerDialog.DatePicker.MaxDate = MitevexConvert.ToTotalMilliseconds(DateTime.MaxValue);
            // The check stops repeated taps from showing the dialog twice.
            if (!datePickerDialog.IsShowing)
            {
                datePickerDialog.Show();
            }
        }

        void b_Click(object sender, EventArgs e)
        {
            Activity.Finish();
        }

        void b_LongClick(object sender, View.LongClickEventArgs e)
        {
            ShowPopup();
        }

        void ShowPopup()
        {
            // The popup is anchored to the Home view and filled from the dark_menu_home menu.
            var popup = new PopupMenu(Activity, view.FindViewById(Android.Resource.Id.Home));
            popup.MenuItemClick += popup_MenuItemClick;
            popup.MenuInflater.Inflate(Resource.Menu.dark_menu_home, popup.Menu);

            try
            {
                // Calls the menu's setOptionalIconsVisible(true) through JNI so that icons appear
                // in the popup. If the call fails, the error is logged and the popup is shown
                // without icons.
                var methodId = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(popup.Menu.Handle), "setOptionalIconsVisible", "(Z)V");
                JNIEnv.CallVoidMethod(popup.Menu.Handle, methodId, new JValue[] { new JValue(true) });
            }
            catch (System.Exception e)
            {
                global::Android.Util.Log.Error("MainActivity", "Something went wrong calling setOptionalIconsVisible(Z), exception: {0}", e.Message);
            }

            popup.Show();
        }

        void popup_MenuItemClick(object sender, PopupMenu.MenuItemClickEventArgs e)
        {
            switch (e.Item.ItemId)
            {
                case Resource.Id.menu_exit:
                    Activity.Finish();

                    break;
                case Resource.Id.menu_settingsLayout:
                    // Settings opens FarmMasterActivity with NewTask and ClearTop.
                    Intent I = new Intent(Activity, typeof(FarmMasterActivity));
                    I.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop);
                    StartActivity(I);
                    break;
                    
            }
        }

        public void ValueAndUnitsSelected(string value, string unit)
        {
            // After a tab switch the record is reloaded from storage first, so a change made on
            // another tab is not overwritten.
            updateSeedDetail();
            // After a tab switch the values returned by the modal are replaced by the reloaded
            // record's rate and unit.
            if ((Activity as FieldTaskActivity).tabSwitched)
            {
                value = seedDetails.Rate.GetValueOrDefault().ToString();
                unit = seedDetails.UnitString;
            }

            txtRate.Bind(seedDetails.ReturnStringAfterValidation(value));
            txtRateUnits.Text = unit;

            // The unit is matched by abbreviation against the company's yield units. A match
            // stores the unit id; a non-match keeps the typed value and unit as free text, with
            // Rate left null when the value is empty.
            var unitOfMeasure = YieldUnitsOfMeasure.GetAll(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToArray().FirstOrDefault(x => x.yum_abbreviation == unit);

            if (unitOfMeasure != null)
            {
                if (txtRate.Text != "")
                {
                    var unitId = unitOfMeasure.yum_id;
                    seedDetails.Units = unitId;
                    seedDetails.Rate = MitevexConvert.ToDouble(value);

                    // While no cost per unit has been entered, the cost unit follows the rate unit
                    // through ProductRate.UnitOfMeasureFromRateUnit.
                    if (seedDetails.CostPerUnit == null)
                    {
                        var appliedUnitOfMeasure = ProductRate.UnitOfMeasureFromRateUnit(unit);

                        if (!string.IsNullOrEmpty(appliedUnitOfMeasure))
                        {
                            seedDetails.CostPerUnitUnits = appliedUnitOfMeasure;
                            txtCostPerUnitUnit.Text = appliedUnitOfMeasure;
                        }
                    }
                }
                else
                {
                    var unitId = unitOfMeasure.yum_id;
                    seedDetails.Units = unitId;
                    seedDetails.Rate = null;
                }
            }
            else
            {
                seedDetails.Rate = null;
                seedDetails.UnitString = "";
                if (!string.IsNullOrEmpty(value))
                {
                    seedDetails.Rate = MitevexConvert.ToDouble(value);
                    seedDetails.UnitString = unit;
                }
            }

            // A rate chosen from this screen's own row is passed on to the seeding controller; any
            // other call recalculates cost per area here.
            if (seedingController != null && !isUpdateFromAdvanced)
            {
                seedingController.UpdateRateSelected(txtRate.Text, txtRateUnits.Text);
            }
            else
            {
                CalculateCostPerAcres();
            }
        }
               
        private void CropSelected()
        {
            // A new crop clears the seed grade, which belongs to the previous crop.
            seedingController.txtSeedGrade.Text = string.Empty;
        }

        private void VarietySelected(int varietyId)
        {
            this.varietyId = varietyId;
            decimal? cost;
            string units = string.Empty;

            // The purchase price for the variety in this crop year prefills the cost per unit.
            // With no price, the cost becomes 0 with an empty unit, and cost per area is left as
            // it was.
            FarmExpenseSummaryViewModel.GetPurchaseValue("Seed", ViewModelBag.FarmMasterId, ViewModelBag.CropYear, varietyId, out cost, out units);

            if (cost != null)
            {
                seedDetails.CostPerUnit = cost;
                seedDetails.CostPerUnitUnits = units;
                txtCostPerUnit.Text = MitevexConvert.CurrencyOrZero(seedDetails.CostPerUnit).ToString();
                txtCostPerUnitUnit.Text = seedDetails.CostPerUnitUnits;
                CalculateCostPerAcres();
            }
            else
            {
                seedDetails.CostPerUnit = 0;
                seedDetails.CostPerUnitUnits = "";
                txtCostPerUnit.Bind(MitevexConvert.CurrencyOrZero(seedDetails.CostPerUnit), true);
                txtCostPerUnitUnit.Text = seedDetails.CostPerUnitUnits;
            }
        }

        private void VarietySelectedText(string variety)
        {
            // Once the variety text differs from the selector's current variety, the stored
            // variety id no longer matches and is dropped, so loadMaterial does not use it.
            if (!string.Equals(cropSelector.Variety, variety))
            {
                varietyId = null;
            }
        }

        private void CostValueAndUnitsSelected(string value, string units)
        {
            isUpdateFromAdvanced = true;
            //in case value is "" replace it with 0 
            if (string.IsNullOrEmpty(value))
            {
                // An empty entry is stored as a cost of 0 rather than null.
                value = "0";
            }

            seedDetails.CostPerUnit = MitevexConvert.ToDecimal(value, 4);
            seedDetails.CostPerUnitUnits = units;
            txtCostPerUnit.Text = MitevexConvert.CurrencyOrZero(seedDetails.CostPerUnit).ToString();
            txtCostPerUnitUnit.Text = units;

            // A rate unit is derived from the cost unit. When it matches a yield unit and a rate
            // is entered without a unit, that unit is filled in before the rate is passed on.
            string unitOfMeasure = ProductRate.UnitOfMeasureFromRate(units);

            if (!string.IsNullOrEmpty(unitOfMeasure))
            {
                var yieldUnit = YieldUnitsOfMeasure.GetAll(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToArray().FirstOrDefault(x => x.yum_abbreviation == unitOfMeasure);

                if (yieldUnit != null)
                {
                    if (txtRate.Text != "")
                    {
                        if (string.IsNullOrEmpty(txtRateUnits.Text))
                        {
                            var unitId = yieldUnit.yum_id;
                            seedDetails.Units = unitId;
                            txtRateUnits.Text = yieldUnit.yum_abbreviation;
                        }
                        if (seedingController != null)
                        {
                            seedingController.UpdateRateSelected(txtRate.Text, txtRateUnits.Text);
                        }
                        else
                        {
                            CalculateCostPerAcres();
                        }
                    }
                    else
                    {
                        // With no rate entered, only the unit id is stored. Rate becomes null, so
                        // the following CalculateCostPerAcres leaves Cost unchanged.
                        var unitId = yieldUnit.yum_id;
                        seedDetails.Units = unitId;
                        seedDetails.Rate = null;
                        CalculateCostPerAcres();
                    }
                }
            }
            else
            {
                CalculateCostPerAcres();
            }
        }

        private void CalculateCostPerAcres()
        {
            // Pricing needs both a rate and a cost per unit that are non-null and non-zero. When
            // both are present but either is 0, the cost is cleared; when either is null, nothing
            // changes.
            if (seedDetails.CostPerUnit != null && seedDetails.Rate != null && seedDetails.Rate != 0 && seedDetails.CostPerUnit != 0)
            {
                string rateUnit = seedDetails.UnitString;
                string costPerUnitUnit = seedDetails.CostPerUnitUnits;
                decimal RateValue = Convert.ToDecimal(seedDetails.Rate);
                //cost should be converted to either unit
                if (purchasesUnit == null)
                {
                    GetVarietyId();
                    loadMaterial();
                }
                // With a known material, the rate is moved into the purchase unit per area unit.
                // For example, a rate of 500 with a conversion factor of 1000 becomes 0.5 purchase
                // units per area. A factor of 0 is treated as 1 to avoid dividing by zero.
                if (purchasesUnit != null)
                {
                    rateUnit = purchasesUnit.Abbrev + "/" + ViewModelBag.GetAreaUnit();
                    costPerUnitUnit = purchasesUnit.Abbrev;
                        if (conversionFactor == 0)
                        {
                            conversionFactor = 1;
                        }
                        RateValue = Convert.ToDecimal(RateValue) / Convert.ToDecimal(conversionFactor);                   
                }
                var rateAmount = new decimal?(RateValue);
                decimal? calculatedCost = ProductRate.AreaCostFromRateAndCost(rateAmount, rateUnit, seedDetails.CostPerUnit, costPerUnitUnit, ViewModelBag.GetAreaUnit(), null, null);

                // When the units cannot be converted, the cost is cleared. The error dialog is
                // skipped while a tab switch is in progress, since the recalculation then runs
                // without a user action.
                if (calculatedCost != null)
                {
                    seedDetails.Cost = calculatedCost;
                    etCostPerArea.Bind(seedDetails.Cost, true);
                }
                else
                {
                    seedDetails.Cost = null;
                    this.etCostPerArea.Text = string.Empty;
                    if (!(Activity as FieldTaskActivity).tabSwitched)
                    {
                        ActivityHelper.ShowAlertDialog(Activity, null, GetString(Resource.String.error), string.Format(GetString(Resource.String.couldNotConvertAmountMessage), ViewModelBag.GetAreaUnit()));
                    }
                }
            }
            else if (seedDetails.CostPerUnit != null && seedDetails.Rate != null)
            {
                seedDetails.Cost = null;
                this.etCostPerArea.Text = string.Empty;
            }
        }

        private void etCostPerArea_AfterTextChanged(object sender, AfterTextChangedEventArgs e)
        {
            if (ViewModelBag.CurrentSessionTask != null)
            {
                // The task total is this seeding's cost per area plus the session's total task
                // cost, shown with the farm's currency symbol in "N" format.
                var totalCost = MitevexConvert.ToDecimal(etCostPerArea.Text) + ViewModelBag.CurrentSessionTask.CalculateTotalTaskCost();
                ((FieldTaskActivity)Activity).tvTaskCostsValue.Text = ViewModelBag.GetCurrentFarmCurrencySymbol() + " " + totalCost.ToString("N");
            }
        }

        private void TextEntered(String text)
        {
            // Comments from the text modal go to both the record and the view; no other check is
            // made.
            seedDetails.Comments = text;
            txtComments.Text = text;
        }

        private void seededAs_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var txtView = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (txtView != null)
                {
                    // A text not found in Constants.SeededAs gives IndexOf -1, so Primary becomes
                    // 0.
                    seedDetails.PrimaryString = txtView.Text;
                    // The numeric Primary value follows the choice: 1, 2 or 3 by its place in
                    // the full list, as FromViewModel maps it.
                    seedDetails.Primary = Array.IndexOf(Constants.SeededAs, txtView.Text) + 1;
                    view.HookUpTextView(null, Resource.Id.seedApp_primary_TextView, seedDetails.PrimaryString);
                }
            }
        }

        private void seededOnto_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var txtView = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (txtView != null)
                {
                    // Only the label is stored; SeededInto itself is not changed by this choice.
                    seedDetails.SeededIntoString = txtView.Text;
                    view.HookUpTextView(null, Resource.Id.seedApp_seededInto_TextView, seedDetails.SeededIntoString);
                }
            }
        }

        void animator_Update(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
        {
            // Each animation frame posts a scroll to the bottom, so the section being expanded
            // stays in view. Posting waits until the current layout pass is done.
            Activity.RunOnUiThread(() =>
            {
                svMaster.Post(new Java.Lang.Runnable(() => svMaster.FullScroll(FocusSearchDirection.Down)));
            });
        }

        private void OnDateSet(Object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Only the day changes: the previous hour and minute are kept and seconds set to 0.
            // For example, 3 March 14:30 with 5 March picked becomes 5 March 14:30:00.
            date = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, date.Hour, date.Minute, 0);
            txtDate.Text = date.ToString("ddd, MMM. dd");
        }

        private void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();

            // Access is worked out each time this is called, from the account, crop year, farm,
            // company and field. A view-only session always downgrades it to read-only.
            accessType = authorizationManager.CheckAccountAndResourceAccess(6,
                ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);

            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
            {
                accessType = AccessType.ReadOnly;
            }

            // Anything less than full access makes the SLA fields read-only.
            if (accessType != AccessType.Full)
            {
                view.FindViewById<LinearLayout>(Resource.Id.seedApp_slaFields).SetViewForReadOnly();
            }
        }

        private void GetVarietyId()
        {
            // Runs only when a description or variety is set. It takes the first variety of that
            // crop subtype whose name matches; with no match, varietyId keeps its previous value.
            if (!string.IsNullOrEmpty(seedDetails.Description) || !string.IsNullOrEmpty(seedDetails.Variety))
            {
                var variety = CropVariety.GetAllOnCropSubTypeName(seedDetails.Description, cropSelector.CropId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1), ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CfOrgId).ToArray()
                    .Where(x => x.cvr_name == seedDetails.Variety).Select(x => x.cvr_id).ToList();
                if (variety != null && variety.Count > 0)
                {
                    varietyId = variety[0];
                }
            }
        }

        private void loadMaterial()
        {
            // Looks up materials for the farm's organisation, with 0 as the id when no variety is
            // known. Only the first one is used. With no material, the earlier purchase unit and
            // conversion factor stay as they were.
            var materials = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), 1, varietyId ?? 0, true);
            Material material = materials != null ? materials.FirstOrDefault() : null;
            if (material != null)
            {
                purchasesUnit = (UnitOfMeasure)new UnitOfMeasure().Get(material.PurchaseUofMID);
                this.conversionFactor = material.ConversionFactor;
                appliedUnit = (UnitOfMeasure)new UnitOfMeasure().Get(material.AppliedUofMID);
                String defaultRateUOM= Unit.GetUnitOfMeasureToYieldUnit(appliedUnit?.Abbrev);
                // When the seeding has no rate unit but does have a rate, a default unit is built
                // from the material's applied unit and the area unit. A null Rate prints as an
                // empty string, so no default is set then.
                if (string.IsNullOrEmpty(seedDetails.UnitString))
                {
                    if (!string.IsNullOrEmpty(seedDetails.Rate.ToString()))
                    {
                        txtRateUnits.Text = defaultRateUOM != null ? defaultRateUOM + "/" + ViewModelBag.GetAreaUnit() : "";
                        seedDetails.UnitString = txtRateUnits.Text;
                    }
                }
            }
        }

        private void updateSeedDetail()
        {
            // Only a stored record is reloaded, and only after a tab switch.
            if (seedDetails.Id != 0 && (Activity as FieldTaskActivity).tabSwitched)
            {
                if (!seedDetails.IsObjectDeleted())
                {
                    // After a reload, the baseline is a copy of the stored record, so later edits
                    // do not change tempSeedDetails.
                    seedDetails.Get(seedDetails.Id);
                    tempSeedDetails = seedDetails.Clone();
                }
            }
        }

        private bool IsNullOrDefault(double? value)
        {
            // Zero and negative values count as unset, as well as null: -1 returns true.
            return (value == null || value.Value <= 0);
        }
    }
}
