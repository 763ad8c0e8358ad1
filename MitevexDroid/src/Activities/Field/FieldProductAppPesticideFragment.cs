/*
 * Lets a user record or edit one pesticide application, either inside a field scout report or
 * inside a field task session. Init resolves the views and the shared ViewModelBag state, which
 * includes the current field, the product application and the cached pesticide application. It
 * also loads the rate unit lists and product lists, then snapshots the record. Bind fills the
 * views and attaches the text-change handlers. Modal callbacks and text edits keep rate, cost per
 * unit, cost per area and quantity used consistent with one another, with the TextChangeFromUser
 * flag keeping programmatic quantity updates from recomputing the rate. Save validates the input,
 * copies the view values into the record and stores it through the session or the field report,
 * then clears the cached record and pops the fragment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Braverix.CoreUi;
using ILogger = Mitevex.Core.ILogger;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The host is chosen by pageSource: "FieldScout" means the code casts Activity to
    /// FieldReportActivity, and any other value means it casts to FieldTaskActivity, so the
    /// fragment must be added by the matching activity.
    /// </summary>
    [Activity(Label = "@string/productsTitle", ParentActivity = typeof(FieldDetailsActivity), ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, WindowSoftInputMode = SoftInput.AdjustPan)]
    public class FieldProductAppPesticideFragment : MitevexFragment, IFieldReport
    {
        /// <summary>
        /// Product application the pesticide belongs to in session mode; a non-null value sends
        /// Save down the session branch, and null sends it down the field report branch.
        /// </summary>
        private ProductApplicationDetailViewModel prodApp;
        /// <summary>
        /// Record being edited, shared through ViewModelBag.CurrentPestApp until Save clears that
        /// slot.
        /// </summary>
        private PesticideApplicationViewModel pestApplication;
        /// <summary>
        /// Clone taken at the end of Init; Save compares the edited record against it to set
        /// HasChanged.
        /// </summary>
        private PesticideApplicationViewModel tempApplication;
        /// <summary>
        /// The four product lists are filled together by FillPesticideList in Init, and the buttons
        /// in SelectProduct switch between them.
        /// </summary>
        private ISearchable[] pAll = null;
        private ISearchable[] pRecent = null;
        private ISearchable[] pPurchased = null;
        private ISearchable[] pMyMaterials = null;

        /// <summary>
        /// Set at the start of Bind; SelectProduct does nothing while it is false.
        /// </summary>
        private bool loadingDone = false;
        /// <summary>
        /// Reset to true at the start of each Validate call and cleared by any failing check.
        /// </summary>
        private bool valid = false;
        TextView txtCostValue;
        TextView txtCostUnits;
        TextView txtRateValue;
        TextView txtRateUnits;
        TextView txtPhiValue;
        TextView txtPhiUnits;
        TextView txtTargetPest;
        TextView txtComments;
        TextView txtSelectedProduct;
        TextView txtCostPerAreaLabel;
        TextView txtQuantityUsedUnits;
        TextView txtSelectedProductTitle;
        TextView txtAreaAppliedUsedUnits;
        TextView txtBatchNo;
        TextView txtRateLabel;

        RelativeLayout rlRate;
        RelativeLayout rlPhi;
        RelativeLayout rlCost;
        RelativeLayout rlTargetPest;
        RelativeLayout rlComments;
        RelativeLayout rlProduct;
        RelativeLayout rlQuantityUsed;
        RelativeLayout rlBatchNo;

        EditText etCostPerArea;
        EditText etReiValue;
        /// <summary>
        /// An editable field despite its prefix; user edits reach QuantityUsed_TextChanged, which
        /// derives the rate back from the quantity.
        /// </summary>
        EditText txtQuantityUsed;
        EditText etArea;
        public bool withFieldReport = false;
        public bool onlyPesticideActivity = false;

        ProgressBar pbCropLoadProgress;
        /// <summary>
        /// Chosen product, taken from the record in Bind or from the picker in PesticideChosen;
        /// Save copies it into PstId and Pesticide, and FinishFragment reads its Id for analytics.
        /// </summary>
        PesticideViewModel pesticideSelected = null;

        /// <summary>
        /// Rate units offered by the rate modal; PesticideChosen replaces them, and
        /// SetSprayVolToPreviousProductApplication uses the first entry as the default rate unit.
        /// </summary>
        private string[] units;
        /// <summary>
        /// Cost unit codes for the company, offered by the cost modal.
        /// </summary>
        private string[] conversions;

        LinearLayout llOptions;
        ImageView ivSave;

        private MenuInflater inflater;

        //fields
        public decimal Area;

        //Unit of measures
        UnitOfMeasure purchasesUnit;
        /// <summary>
        /// Set from the material record; its Abbrev is turned into the yield unit used to build the
        /// rate unit text in SetPurchaseValues.
        /// </summary>
        UnitOfMeasure appliedUnit;

        //conversion factor
        double conversionFactor = 1d;
        /// <summary>
        /// One-shot guard: code sets it to false before writing txtQuantityUsed itself, and
        /// QuantityUsed_TextChanged then sets it back to true and returns without recomputing the
        /// rate.
        /// </summary>
        bool TextChangeFromUser = true;
        /// <summary>
        /// Quantity expressed in the purchase unit; Save computes Cost as CostPerUnit times this
        /// value divided by DisplayArea, treating null as 0.
        /// </summary>
        decimal? QuantityUsedInPurchaseUnit;

        /// <summary>
        /// This constructor leaves pageSource unassigned, so the comparisons with "FieldScout" fail
        /// and the FieldTaskActivity paths are taken.
        /// </summary>
        public FieldProductAppPesticideFragment()
        {
        }

        /// <summary>
        /// "FieldScout" selects FieldReportActivity behaviour; any other value selects
        /// FieldTaskActivity behaviour.
        /// </summary>
        public FieldProductAppPesticideFragment(string pageSource)
        {
            this.pageSource = pageSource;
        }
        /// <summary>
        /// The area is used as the starting value of etArea only when the record has no
        /// DisplayArea.
        /// </summary>
        public FieldProductAppPesticideFragment(string pageSource, decimal _area)
        {
            this.pageSource = pageSource;
            Area = _area;
        }

        /// <summary>
        /// Constructor the Xamarin runtime uses when it wraps an existing Java-side instance.
        /// </summary>
        public FieldProductAppPesticideFragment(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Must run after view is inflated, because every lookup reads view. The views are resolved
        /// first and the shared state next; the snapshot is taken last so that it reflects the
        /// loaded record.
        /// </summary>
        private void Init()
        {
            // Lock view and access type are set up before any handler is wired, since the modals
            // below receive accessType and product selection and saving are gated on
            // AccessType.Full.
            parentLayout = view.FindViewById<LinearLayout>(Resource.Id.fieldReportOverflow);
            InitiateFieldLockView();
            VerifyAccessType();

            //texts
            txtRateValue = ActivityHelper.FindTextView(view, Resource.Id.txtRateValue);
            txtRateUnits = ActivityHelper.FindTextView(view, Resource.Id.txtRateUnits);
            txtPhiValue = ActivityHelper.FindTextView(view, Resource.Id.txtPhiValue);
            txtPhiUnits = ActivityHelper.FindTextView(view, Resource.Id.txtPhiUnits);
            txtCostValue = ActivityHelper.FindTextView(view, Resource.Id.txtCostValue);
            txtCostUnits = ActivityHelper.FindTextView(view, Resource.Id.txtCostUnits);
            txtBatchNo = ActivityHelper.FindTextView(view, Resource.Id.txtBatchNo);
            txtRateLabel = ActivityHelper.FindTextView(view, Resource.Id.txtRateLabel);

            // Edit text view
            etCostPerArea = ActivityHelper.FindEditText(view, Resource.Id.etCostPerArea);
            etReiValue = ActivityHelper.FindEditText(view, Resource.Id.etReiValue);
            etArea = ActivityHelper.FindEditText(view, Resource.Id.etArea);

            txtTargetPest = ActivityHelper.FindTextView(view, Resource.Id.txtTargetPest);
            txtComments = ActivityHelper.FindTextView(view, Resource.Id.txtComments);
            txtSelectedProduct = ActivityHelper.FindTextView(view, Resource.Id.txtSelectedProduct);
            txtSelectedProductTitle = ActivityHelper.FindTextView(view, Resource.Id.txtSelectedProductTitle);
            txtCostPerAreaLabel = ActivityHelper.FindTextView(view, Resource.Id.txtCostPerAreaLabel);
            txtQuantityUsed = ActivityHelper.FindEditText(view, Resource.Id.txtQuantityUsed);
            txtQuantityUsedUnits = ActivityHelper.FindTextView(view, Resource.Id.txtQuantityUsedUnits);
            txtAreaAppliedUsedUnits = ActivityHelper.FindTextView(view, Resource.Id.txtAreaAppliedUsedUnits);

            // Each row opens a modal prefilled with the current text, and its callback writes the
            // result back. The lambdas read units and conversions at click time, so the list
            // PesticideChosen assigns is the one the next rate modal shows.
            rlRate = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
            {

                ActivityHelper.SpawnGenericNumericUnitsModal(Activity, RateValueAndUnitsSelected, GetString(Resource.String.rateOfApplication), units, txtRateValue.Text, txtRateUnits.Text, InputTypes.NumberFlagDecimal, accessType);
            }, Resource.Id.rlRate);

            rlPhi = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
            {
                // The PHI modal always offers the fixed days/hours list, independent of the
                // product.
                ActivityHelper.SpawnGenericNumericUnitsModal(Activity, PhiValueAndUnitsSelected, GetString(Resource.String.phi), Constants.DaysHours, txtPhiValue.Text, txtPhiUnits.Text, InputTypes.NumberFlagDecimal, accessType);
            }, Resource.Id.rlPhi);

            rlCost = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
            {
                ActivityHelper.SpawnGenericNumericUnitsModal(Activity, CostValueAndUnitsSelected, GetString(Resource.String.costPer), conversions, txtCostValue.Text, txtCostUnits.Text, InputTypes.NumberFlagDecimal, accessType);
            }, Resource.Id.rlCost);

            rlTargetPest = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
            {
                ActivityHelper.SpawnTextEntryModal(Activity, TargetPestTextEntered, GetString(Resource.String.targetPest), txtTargetPest.Text, accessType);
            }, Resource.Id.rlTargetPest);

            rlComments = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
            {
                ActivityHelper.SpawnTextEntryModalForPesticide(Activity, CommentsTextEntered, GetString(Resource.String.comments), txtComments.Text, accessType);
            }, Resource.Id.rlComments);

            rlBatchNo = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
            {
                ActivityHelper.SpawnTextEntryModal(Activity, BatchNoTextEntered, GetString(Resource.String.batchNoLabel), txtBatchNo.Text, accessType);
            }, Resource.Id.rlBatchNo);

            pbCropLoadProgress = view.FindViewById<ProgressBar>(Resource.Id.cropLoadProgress);
            rlProduct = view.FindViewById<RelativeLayout>(Resource.Id.rlProduct);
            llOptions = view.FindViewById<LinearLayout>(Resource.Id.productAppOptions);

            ivSave = view.FindViewById<ImageView>(Resource.Id.btSave);

            // The asterisks mark the two fields Validate requires: a selected product and a rate
            // value.
            txtSelectedProductTitle.Text += " *";
            txtRateLabel.Text += " *";

            // Without full access, the product row and the save image get no handlers, while the
            // other rows still open modals that are given the reduced accessType.
            if (accessType == AccessType.Full)
            {
                ActivityHelper.HookUpView(view, SelectProduct, Resource.Id.rlProduct);
                ivSave.Click += ivSave_Click;
            }

            // In the field scout host, landscape shows the options row and an application title,
            // and portrait hides the row. The task host always hides the row and its header.
            if (pageSource == "FieldScout")
            {
                if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    ((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.fieldScoutApplication);
                    llOptions.Visibility = ViewStates.Visible;
                }

                else if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    ((FieldReportActivity)Activity).Title = GetString(Resource.String.product);
                    llOptions.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                ((FieldTaskActivity)Activity).SetHeaderVisibility(false);
                ((FieldTaskActivity)Activity).Title = GetString(Resource.String.product);
                llOptions.Visibility = ViewStates.Gone;
            }

            // The batch row starts hidden and appears only when the module check passes; a missing
            // farm is passed as id 0 and company -1.
            rlBatchNo.Visibility = ViewStates.Gone;
            if (ModuleAccessView.CheckAccess("MDL-PRODUCT-BATCH-NUMBER", ViewModelBag.CurrentFarm?.Id ?? 0, ViewModelBag.CurrentFarm?.CmpId ?? -1))
                rlBatchNo.Visibility = ViewStates.Visible;

            fieldDetails = ViewModelBag.CurrentField;
            prodApp = ViewModelBag.CurrentProductApp;

            // A known detail id with no cached product application loads one and caches it, so
            // later screens share the same instance.
            if (ViewModelBag.ProductApplicationDetailsId != 0 && prodApp == null)
            {
                prodApp = new ProductApplicationDetailViewModel();
                prodApp.Get(ViewModelBag.ProductApplicationDetailsId);
                ViewModelBag.CurrentProductApp = prodApp;
            }

            // A cached record is reused as is. Otherwise one is loaded by
            // ProductApplicationPesticideId, marked new and cached. A cached record with a
            // non-zero id is marked not new, while a cached record with id 0 keeps its IsNew
            // value.
            pestApplication = ViewModelBag.CurrentPestApp;

            if (pestApplication == null)
            {
                pestApplication = new PesticideApplicationViewModel();
                pestApplication.Get(ViewModelBag.ProductApplicationPesticideId);
                pestApplication.IsNew = true;
                ViewModelBag.CurrentPestApp = pestApplication;
            }
            else if (ViewModelBag.ProductApplicationPesticideId != 0)
            {
                pestApplication.IsNew = false;
            }

            // The product's physical state narrows the rate units; it is empty while no product is
            // set.
            string pUnit = string.Empty;
            if (pestApplication.Pesticide != null)
            {
                pUnit = pestApplication.Pesticide.PhysicalState;
            }
            units = pestApplication.GetPesticideRateUnits(pestApplication.PstId, pUnit);
            conversions = PesticideRateUnit.GetAllConCodes(ViewModelBag.CurrentFarm.CmpId ?? -1);

            // Fills the shared expense summaries only when they are empty; OnDestroy clears them.
            GetExpensesData();
            ActiveIngredientsHelper.FillPesticideList(out pAll, out pRecent, out pPurchased, out pMyMaterials, ViewModelBag.CurrentFarm?.CfOrgId, ViewModelBag.FieldDetailId);

            //Make copy for compare
            tempApplication = pestApplication.Clone();
        }

        private void GetRefreshableData()
        {
        }

        /// <summary>
        /// The order matters. loadingDone is set before SelectProduct can run, TextChangeFromUser
        /// is cleared before CalculateQuantityUsed writes the quantity, and the text handlers are
        /// attached last so that the binding done here does not trigger them.
        /// </summary>
        private void Bind()
        {
            pbCropLoadProgress.Visibility = ViewStates.Gone; //turn loading icon off
            loadingDone = true;

            ActivityHelper.BindTextView(txtRateValue, pestApplication.DisplayRate);
            ActivityHelper.BindTextView(txtRateUnits, pestApplication.DisplayRateUnits);
            ActivityHelper.BindTextView(txtPhiValue, pestApplication.PhiValue);
            ActivityHelper.BindTextView(txtPhiUnits, pestApplication.PhiTime);
            ActivityHelper.BindTextView(txtCostUnits, pestApplication.CostUnits);
            ActivityHelper.BindTextView(txtAreaAppliedUsedUnits, ViewModelBag.GetAreaUnit());

            // The label text is looked up by resource name at runtime, so the tag returned for the
            // area unit has to match a string resource in the package.
            string tag = ViewModelBag.GetAreaTag("costPerAcreSmall");

            // The saved area takes priority over the area passed to the constructor.
            if (pestApplication.DisplayArea != null)
            {
                ActivityHelper.BindEditText(etArea, pestApplication.DisplayArea);
            }
            else
            {
                ActivityHelper.BindEditText(etArea, Area);
            }

            int xml = Resources.GetIdentifier(tag, "string", Activity.PackageName);

            ActivityHelper.BindTextView(txtCostPerAreaLabel, Resources.GetString(xml));

            // The first material for the organisation, type 4 and this product supplies the
            // purchase unit, applied unit and conversion factor; with no product, prdId stays 0.
            long? OrgId = FarmMaster.GetOrgID(ViewModelBag.FarmMasterId);
            int prdId = 0;

            if (pestApplication.Pesticide != null)
            {
                prdId = pestApplication.Pesticide.Id;
            }

            var Materials = Material.GetByTypeAndId(OrgId, 4, prdId, true);
            Material material = Materials?.FirstOrDefault();

            if (material != null)
            {
                purchasesUnit = (UnitOfMeasure)new UnitOfMeasure().Get(material.PurchaseUofMID);
                conversionFactor = material.ConversionFactor;
                appliedUnit = (UnitOfMeasure)new UnitOfMeasure().Get(material.AppliedUofMID);
            }

            // Cleared so that the quantity text written by CalculateQuantityUsed does not trigger
            // a rate recalculation.
            TextChangeFromUser = false;
            CalculateQuantityUsed();

            // Empty strings are assigned directly; non-empty values go through the binding helper.
            if (pestApplication.CostPerUnitString == "")
            {
                txtCostValue.Text = pestApplication.CostPerUnitString;
            }
            else
            {
                ActivityHelper.BindTextView(txtCostValue, pestApplication.CostPerUnitString, true);
            }

            if (pestApplication.CostUnits == null)
                txtCostUnits.Text = pestApplication.CostUnits;
            else
                ActivityHelper.BindTextView(txtCostUnits, pestApplication.CostUnits);

            if (pestApplication.CostString == "")
                etCostPerArea.Text = pestApplication.CostString;
            else
                ActivityHelper.BindEditText(etCostPerArea, pestApplication.CostString, true);


            ActivityHelper.BindTextView(txtTargetPest, pestApplication.TargetPest);
            ActivityHelper.BindTextView(txtBatchNo, pestApplication.BatchNum);
            ActivityHelper.BindTextView(txtComments, pestApplication.Comments);
            // Cleared first so that the text is always replaced by either the product name or the
            // prompt below.
            ActivityHelper.BindTextView(txtSelectedProduct, "");

            ActivityHelper.BindEditText(etReiValue, pestApplication.ReiHours);

            // An existing product is remembered for Save. Without one, the prompt text is shown
            // and the picker opens right away, which works because loadingDone is already true.
            if (pestApplication.Pesticide != null)
            {
                pesticideSelected = pestApplication.Pesticide;
                ActivityHelper.BindTextView(txtSelectedProduct, pestApplication.Pesticide.Name);
            }
            else
            {
                ActivityHelper.BindTextView(txtSelectedProduct, GetString(Resource.String.selectProduct));
                SelectProduct();
            }

            // Attached only after all the values above have been bound.
            etArea.AfterTextChanged += Area_TextChanged;
            txtQuantityUsed.AfterTextChanged += this.QuantityUsed_TextChanged;
        }

        private void ReBind()
        {
        }

        private void Refresh()
        {
        }

        /// <summary>
        /// Collects error messages, requiring a product and a rate, and treats a conversion factor
        /// of 0 as a unit mismatch. For example, with no product and a factor of 0, messages is
        /// already non-empty, so isConvFactor stays false and only a toast with the product message
        /// appears.
        /// </summary>
        private bool Validate()
        {
            //reinitiate the validation here
            valid = true;
            string messages = "";
            bool isConvFactor = false;
            // The placeholder "select product" text counts as no selection.
            if (string.IsNullOrEmpty(txtSelectedProduct.Text) || txtSelectedProduct.Text == GetString(Resource.String.selectProduct))
            {
                txtSelectedProduct.Error = GetString(Resource.String.productRequired);
                messages += (txtSelectedProduct.Error + "\n");
                valid = false;
            }
            else txtSelectedProduct.Error = null;

            if (string.IsNullOrEmpty(txtRateValue.Text))
            {
                txtRateValue.Error = GetString(Resource.String.rateOfApplicationRequired);
                messages += (txtRateValue.Error + "\n");
                valid = false;
            }

            // With no cost unit chosen, the factor is set to 1, so the mismatch check below
            // passes.
            if (string.IsNullOrEmpty(txtCostUnits.Text))
            {
                conversionFactor = 1; //If no cost unit was selected, the conversion factor falls back to 1.
            }

            // The mismatch message is added only when no other error exists, and that case
            // switches the feedback from a toast to an alert dialog.
            if (conversionFactor == 0)
            {
                if (string.IsNullOrEmpty(messages))
                {
                    isConvFactor = true;
                    messages += this.Activity.GetString(Resource.String.productConfigMisMatchedErrmsg);
                }
                valid = false;
            }

            if (!valid)
            {
                if (!isConvFactor)
                {
                    Toast.MakeText(Activity, messages, ToastLength.Long).Show();
                }
                else
                {
                    ActivityHelper.ShowAlertDialog(Activity, null, this.Activity.GetString(Resource.String.invalidData), messages);
                }
            }

            return valid;
        }
        /// <summary>
        /// Validates the input, rejects a duplicate product, copies the view values into
        /// pestApplication, and persists it through the session or the field report. It then clears
        /// the cache and finishes, after an alert when the record is flagged tooFar.
        /// </summary>
        public void Save()
        {
            bool tooFar = false;

            if (!Validate())
            {
                return;
            }

            // The duplicate check goes to the session task when one exists, otherwise to the field
            // report, so one of the two must be set.
            bool isPestAlreadyAdded = false;
            if (ViewModelBag.CurrentSessionTask != null)
                isPestAlreadyAdded = ViewModelBag.CurrentSessionTask.CheckIfPesticideIsAdded(pestApplication.Id, pesticideSelected);
            else
                isPestAlreadyAdded = ViewModelBag.CurrentFieldReport.CheckIfPesticideIsAdded(pestApplication.Id, pesticideSelected);


            if (isPestAlreadyAdded)
            {
                Toast.MakeText(Activity, GetString(Resource.String.pestAdded), ToastLength.Short).Show();
                return;
            }

            // Save every time for cost/return
            pestApplication.Units = txtRateUnits.Text;
            // An empty cost value is stored as 0 with the string "0".
            if (!string.IsNullOrEmpty(txtCostValue.Text))
            {
                pestApplication.CostPerUnit = MitevexConvert.ToDecimal(txtCostValue.Text);
                pestApplication.CostPerUnitString = txtCostValue.Text;
            }
            else
            {
                pestApplication.CostPerUnit = 0;
                pestApplication.CostPerUnitString = "0";
            }
            // Only CostString keeps the typed cost per area; Cost is recomputed further down in
            // both branches.
            pestApplication.Cost = MitevexConvert.ToDecimal(etCostPerArea.Text);
            pestApplication.CostString = etCostPerArea.Text;
            pestApplication.DisplayArea = MitevexConvert.ToDecimal(etArea.Text);

            // Without cost units, a unit derived from the rate unit is used and also shown in the
            // view. If that derivation gives nothing, the stored CostUnits are left unchanged.
            if (!string.IsNullOrEmpty(txtCostUnits.Text))
            {
                pestApplication.CostUnits = txtCostUnits.Text;
            }
            else if (!string.IsNullOrEmpty(txtRateUnits.Text))
            {
                string unit = ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);

                if (!string.IsNullOrEmpty(unit))
                {
                    pestApplication.CostUnits = unit;
                    txtCostUnits.Text = unit;
                }
            }
            else
            {
                pestApplication.CostUnits = null;
            }
            pestApplication.Comments = txtComments.Text;
            pestApplication.TargetPest = txtTargetPest.Text;


            if (!string.IsNullOrEmpty(txtBatchNo.Text))
                pestApplication.BatchNum = txtBatchNo.Text;
            else
                pestApplication.BatchNum = null;

            // Cost per area comes from the quantity, not from the typed value. For example, a
            // CostPerUnit of 12.50, a quantity of 4 and a DisplayArea of 10 give 12.50 × 4 / 10 =
            // 5.00, while an area of 0 or none gives 0.
            if (pestApplication.DisplayArea > 0)
            {
                pestApplication.Cost = ((pestApplication.CostPerUnit * (QuantityUsedInPurchaseUnit ?? 0)) / pestApplication.DisplayArea);

            }
            else
            {
                pestApplication.Cost = 0;
            }
            // PHI unit is stored only together with a value; clearing the value clears both.
            if (!string.IsNullOrEmpty(txtPhiValue.Text))
            {
                pestApplication.PhiValue = txtPhiValue.Text;
                pestApplication.PhiTime = txtPhiUnits.Text;
            }
            else
            {
                pestApplication.PhiValue = null;
                pestApplication.PhiTime = null;
            }

            if (!string.IsNullOrEmpty(etReiValue.Text))
            {
                pestApplication.ReiHours = MitevexConvert.ToDecimal(etReiValue.Text);
            }
            else
            {
                pestApplication.ReiHours = null;
            }

            // With no selected product, the existing PstId and Pesticide are kept.
            if (pesticideSelected != null)
            {
                pestApplication.PstId = pesticideSelected.Id;
                pestApplication.Pesticide = pesticideSelected;
            }


            // Only records without an id receive the crop year and farm.
            if (pestApplication.Id == 0)
            {
                pestApplication.CropYear = ViewModelBag.CropYear;
                pestApplication.FrmId = ViewModelBag.FarmMasterId;
            }

            // HasChanged is true whenever the edited record differs from the snapshot taken in
            // Init.
            pestApplication.HasChanged = !pestApplication.Compare(tempApplication);

            Database.Instance.OpenConnection();

            // Session branch: it reads CurrentSessionTask.ID directly, so a session task must
            // exist whenever prodApp is set.
            if (prodApp != null)
            {
                pestApplication.FldId = ViewModelBag.FieldDetailId;
                pestApplication.Type = GetString(Resource.String.sessionApp);
                pestApplication.PadId = ViewModelBag.ProductApplicationDetailsId;
                pestApplication.SessionId = ViewModelBag.CurrentSessionTask.ID;

                long? materInvSessId = null;
                int? stateLineID = null; double? totalAmountApppicator = null;
                // A session material entry is created only when a task and a product are set; any
                // exception is logged and treated as no entry.
                try
                {
                    if (ViewModelBag.CurrentSessionTask != null && pestApplication.PstId != null && pestApplication.Pesticide != null)
                    {
                        materInvSessId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(pestApplication, pestApplication.PstId, null, null, null, totalAmountApppicator, stateLineID);
                    }
                }
                catch (Exception ex)
                {
                    materInvSessId = null;
                    BraverixLogger.DefaultLogger.LogException(ex);
                }
                //reject sync if material id is null and custom farm
                long? orgId = ViewModelBag.CurrentFarm.CfOrgId;
                // A farm with an organisation id that ends up without a material entry is flagged,
                // and the user must dismiss an alert before the fragment finishes.
                if (orgId != null && materInvSessId == null)
                {
                    tooFar = true;
                }

                pestApplication.MaterialId = materInvSessId;

                // A new record is added to the product application's list and inserted; an
                // existing one is updated. The session task is updated in both cases.
                if (pestApplication.IsNew)
                {
                    prodApp.PesticideApplications.Add(pestApplication);
                    pestApplication.Insert();
                }
                else
                {
                    pestApplication.Update();
                }
                ViewModelBag.CurrentSessionTask.Update();
            }
            else
            {
                // Field report branch: fieldDetails is loaded if missing, and a new record is only
                // added to the report's list rather than written here.
                if (fieldDetails == null)
                {
                    fieldDetails = new FieldDetailViewModel();
                    fieldDetails.Get(ViewModelBag.FieldDetailId);
                }

                pestApplication.Type = "R";
                pestApplication.FrpId = ViewModelBag.FieldReportId;

                if (pestApplication.IsNew)
                {
                    ViewModelBag.CurrentFieldReport.PesticideRecs.Add(pestApplication);
                }
            }
            // Clearing the cache makes the next Init load a fresh record instead of reusing this
            // one.
            ViewModelBag.CurrentPestApp = null;
            // When flagged, finishing is deferred to the alert's callback.
            if (!tooFar)
            {
                FinishFragment();
            }
            else
            {
                ActivityHelper.ShowAlertDialog(Activity, () =>
                {
                    FinishFragment();
                }, null, GetString(Resource.String.recordTooFarFromField));
            }
        }

        /// <summary>
        /// Sets the host's state flags, pops this fragment off the back stack and restores the
        /// title; the analytics event reads pesticideSelected.Id.
        /// </summary>
        private void FinishFragment()
        {
            if (pageSource == "FieldScout")
            {
                ((FieldReportActivity)Activity).productApp = true;
                ((FieldReportActivity)Activity).pesticideList = false;
                Activity.SupportFragmentManager.PopBackStack();
                ((FieldReportActivity)Activity).Title = GetString(Resource.String.fieldScoutSave);
            }
            else
            {
                ((FieldTaskActivity)Activity).currentState = "ProductApp";
                Activity.SupportFragmentManager.PopBackStack();
                ((FieldTaskActivity)Activity).SetHeaderVisibility(true);
                ((FieldTaskActivity)Activity).SetCount();
                ((FieldTaskActivity)Activity).Title = GetString(Resource.String.fieldScoutSave);
            }

            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutPesticideSaved(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId ?? 0, ViewModelBag.FieldReportId, ViewModelBag.ProductApplicationDetailsId, ViewModelBag.ProductApplicationPesticideId, pesticideSelected.Id));
        }

        #region overrides
        /// <summary>
        /// On restore from saved state, no view is built here; the host regenerates its fragments
        /// instead. The FieldReportActivity cast is tried first, and a failing cast falls through
        /// to the FieldTaskActivity path.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.HasOptionsMenu = true;

            if (savedInstanceState != null)
            {
                try
                {
                    ((FieldReportActivity)Activity).pesticideList = false;
                    ((FieldReportActivity)Activity).GenerateFragments(0);
                    return base.OnCreateView(inflater, container, savedInstanceState);
                }
                catch
                {
                    ((FieldTaskActivity)Activity).currentState = "ProductApp";
                    ((FieldTaskActivity)Activity).GenerateFragments(false);
                    ((FieldTaskActivity)Activity).SetHeaderVisibility(false);
                    ((FieldTaskActivity)Activity).Title = GetString(Resource.String.product);
                    return base.OnCreateView(inflater, container, savedInstanceState);
                }
            }
            // Fresh creation inflates the layout, then runs Init before Bind, because Bind uses
            // fields that Init sets.
            view = inflater.Inflate(Resource.Layout.FragmentProductAppPriceSchedulePesticide, container, false);

            Init();
            Bind();

            return view;
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        /// <summary>
        /// Calls the refresh and rebind hooks, whose bodies are empty.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            Refresh();
            ReBind();
        }

        public override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Clears the shared summaries so that the next GetExpensesData reloads them.
        /// </summary>
        public override void OnDestroy()
        {
            ViewModelBag.FarmExpenseSummaries.Clear();
            base.OnDestroy();
        }
        /// <summary>
        /// The menu and inflater are stored for OnConfigurationChanged. In the landscape scout
        /// menu, all three items are disabled and dimmed and attach is removed. The other menus dim
        /// save to alpha 100 without full access, except in portrait scout mode, where save is
        /// always shown at full alpha.
        /// </summary>
        public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
            menu.Clear();
            base.OnCreateOptionsMenu(menu, inflater);
            this.menu = menu;
            this.inflater = inflater;
            if (pageSource == "FieldScout")
            {
                if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    inflater.Inflate(Resource.Menu.overflow_menu_with_save_next_attach, menu);
                    menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.save));
                    menu.GetItem(0).Icon.SetAlpha(255);
                    LoadMenuItems();
                }
                else
                {
                    inflater.Inflate(Resource.Menu.overflow_menu_product_app_price_schedule_pesticide, menu);
                    menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.fieldselect));
                    menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.save));
                    menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.history));
                    menu.GetItem(0).SetEnabled(false);
                    menu.GetItem(1).SetEnabled(false);
                    menu.GetItem(2).SetEnabled(false);
                    menu.GetItem(0).Icon.SetAlpha(100);
                    menu.GetItem(1).Icon.SetAlpha(100);
                    menu.GetItem(2).Icon.SetAlpha(100);
                    menu.RemoveItem(Resource.Id.attach);
                }
            }
            else
            {
                inflater.Inflate(Resource.Menu.overflow_menu_with_save_next_attach, menu);
                menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.save));
                VerifyAccessType();
                if (accessType != AccessType.Full)
                {
                    menu.GetItem(0).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(0).Icon.SetAlpha(255);
                }
            }
        }

        /// <summary>
        /// Home pops the fragment after setting the host flags. Save runs only with full access;
        /// otherwise the item is disabled and the event is still consumed.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case global::Android.Resource.Id.Home:
                    if (pageSource == "FieldScout")
                    {
                        ((FieldReportActivity)Activity).productApp = true;
                        ((FieldReportActivity)Activity).pesticideList = false;
                        this.Activity.SupportFragmentManager.PopBackStack();
                    }
                    else
                    {
                        ((FieldTaskActivity)Activity).currentState = "ProductApp";
                        this.Activity.SupportFragmentManager.PopBackStack();
                    }
                    return true;
                case global::Mitevex.Droid.Resource.Id.save:
                    if (accessType == AccessType.Full)
                    {
                        Save();
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }
        /// <summary>
        /// Rebuilds the scout menu and options row for the new orientation using the stored
        /// inflater; the task host is left unchanged.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            if (pageSource == "FieldScout")
            {
                menu.Clear();
                if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    ((FieldReportActivity)Activity).Title = GetString(Resource.String.product);
                    llOptions.Visibility = ViewStates.Gone;
                    inflater.Inflate(Resource.Menu.overflow_menu_with_save_next_attach, menu);
                    menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.save));
                    VerifyAccessType();
                    if (accessType != AccessType.Full)
                    {
                        menu.GetItem(0).Icon.SetAlpha(100);
                    }
                    else
                    {
                        menu.GetItem(0).Icon.SetAlpha(255);
                    }
                }
                else if (Activity.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                {
                    ((FieldReportActivity)Activity).Title = Context.GetString(Resource.String.fieldScoutApplication);
                    llOptions.Visibility = ViewStates.Visible;
                    inflater.Inflate(Resource.Menu.overflow_menu_product_app_price_schedule_pesticide, menu);
                    menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.fieldselect));
                    menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.save));
                    menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(Activity, TabsFontIconSymbols.history));
                    menu.GetItem(0).SetEnabled(false);
                    menu.GetItem(1).SetEnabled(false);
                    menu.GetItem(2).SetEnabled(false);
                    menu.GetItem(0).Icon.SetAlpha(100);
                    menu.GetItem(1).Icon.SetAlpha(100);
                    menu.GetItem(2).Icon.SetAlpha(100);
                    menu.RemoveItem(Resource.Id.attach);
                }
            }
        }
        #endregion

        /// <summary>
        /// Pops the fragment without saving; the scout host also gets its title back.
        /// </summary>
        public void OnBackPressed()
        {
            if (pageSource == "FieldScout")
            {
                this.Activity.SupportFragmentManager.PopBackStack();
                ((FieldReportActivity)Activity).Title = GetString(Resource.String.fieldScoutSave);
            }
            else
            {
                ((FieldTaskActivity)Activity).currentState = "ProductApp";
                this.Activity.SupportFragmentManager.PopBackStack();
            }
        }

        public void OnWindowFocusChanged(bool focus)
        {

        }

        #region event handlers

        /// <summary>
        /// Each text callback replaces the field with the view returned by HookUpTextView, which
        /// receives the entered text.
        /// </summary>
        private void TargetPestTextEntered(string text)
        {
            txtTargetPest = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTargetPest, text);
        }

        private void CommentsTextEntered(string text)
        {
            txtComments = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtComments, text);
        }

        private void BatchNoTextEntered(string text)
        {
            txtBatchNo = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtBatchNo, text);
        }

        /// <summary>
        /// A non-empty rate updates Rate and the cost per area, while an empty one clears the rate.
        /// The units are always written, and the quantity is recomputed with the guard set so that
        /// the rate is not derived back.
        /// </summary>
        private void RateValueAndUnitsSelected(string value, string units)
        {
            if (!string.IsNullOrEmpty(value))
            {
                pestApplication.Rate = MitevexConvert.ToDouble(value);
                txtRateValue.Text = value;

                CalculateAndDisplayCostPerAcre();
            }
            else
            {
                pestApplication.Rate = null;
                txtRateValue.Text = "";
            }
            TextChangeFromUser = false;
            txtRateUnits.Text = units;

            CalculateQuantityUsed();
        }

        /// <summary>
        /// PHI is only shown here; Save reads it back from these views.
        /// </summary>
        private void PhiValueAndUnitsSelected(string value, string units)
        {
            txtPhiValue.Text = value;
            txtPhiUnits.Text = units;
        }

        /// <summary>
        /// A non-empty cost recomputes cost per area and quantity. An empty one clears the cost
        /// value, units and cost per area, as well as the target pest text.
        /// </summary>
        private void CostValueAndUnitsSelected(string value, string units)
        {

            if (!string.IsNullOrEmpty(value))
            {
                txtCostValue.Text = value;
                txtCostUnits.Text = units;
                CalculateAndDisplayCostPerAcre();

                TextChangeFromUser = false;
                CalculateQuantityUsed();
            }
            else
            {
                txtCostValue.Text = "";
                txtCostUnits.Text = "";
                etCostPerArea.Text = "";
                txtTargetPest.Text = "";
            }
        }

        /// <summary>
        /// Runs only when the rate, cost and cost units are present. The result is rounded to 2
        /// places, so 1.2345 shows as 1.23, and null shows as 0.00. Any exception is logged at info
        /// level and leaves the field unchanged.
        /// </summary>
        private void CalculateAndDisplayCostPerAcre()
        {
            try
            {
                if (txtRateValue.Text != "" && txtCostValue.Text != "" && txtCostUnits.Text != "")
                {
                    decimal? result = ProductRate.AreaCostFromRateAndCost(Convert.ToDecimal(pestApplication.Rate), txtRateUnits.Text, MitevexConvert.ToDecimal(txtCostValue.Text), txtCostUnits.Text, ViewModelBag.GetAreaUnit());
                    if (result != null)
                    {
                        result = Math.Round(result.Value, 2);
                    }
                    else
                    {
                        result = 0.00M;
                    }
                    etCostPerArea.Text = result.ToString();
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.Info("Calculate error in pest app " + ex);
            }
        }

        /// <summary>
        /// Gets the factor between the cost (purchase) unit and the rate unit, and divides the
        /// applied-unit quantity by it. For example, 20 applied units with a factor of 4 show as 5.
        /// A factor of 0 leaves the quantity unconverted and labels it with the unit derived from
        /// the rate. The result also overwrites the factor that Validate checks.
        /// </summary>
        private void CalculateQuantityUsed()
        {
            if (txtRateValue.Text != "" && txtRateUnits.Text != "")
            {
                conversionFactor = Unit.GetConversionFactor(txtCostUnits.Text, txtRateUnits.Text, pesticideSelected?.Id, 4);
                string units = string.Empty;
                if (!string.IsNullOrEmpty(txtCostUnits.Text))
                {
                    if (conversionFactor == 0)
                        units = ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);
                    else
                        units = txtCostUnits.Text;
                }
                else
                {
                    units = ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);
                }
                decimal qty = CalculateQuanityUsedInAppliedUnit();

                if (conversionFactor != 0)
                    qty /= Convert.ToDecimal(conversionFactor);

                QuantityUsedInPurchaseUnit = qty;
                // The "G29" format drops trailing decimal zeros, so 5.000 is shown as "5".
                txtQuantityUsed.Text = qty.HighPrecisionValue().ToString("G29");

                txtQuantityUsedUnits.Text = units;
            }
            else
            {
                // Without a rate and unit, the quantity, its units, TotalMaterial and the purchase
                // quantity are all cleared.
                txtQuantityUsed.Text = "";
                txtQuantityUsedUnits.Text = "";
                pestApplication.TotalMaterial = null;
                QuantityUsedInPurchaseUnit = null;
            }
        }

        /// <summary>
        /// Computes the total material from the rate, rate unit, typed area and area unit, using
        /// the session's spray volume when a session product application exists, and stores the
        /// total in TotalMaterial.
        /// </summary>
        private decimal CalculateQuanityUsedInAppliedUnit()
        {
            decimal? sprayVol = null;
            string sprayUnit = string.Empty;
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ProductApp != null)
            {
                sprayVol = ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume;
                sprayUnit = ViewModelBag.CurrentSessionTask.ProductApp.SprayVolumeUnits;
            }
            decimal area = MitevexConvert.ToDecimal(etArea.Text);
            decimal quantity = ProductRate.TotalFromRateAndArea(Convert.ToDecimal(pestApplication.Rate), txtRateUnits.Text, area, ViewModelBag.GetAreaUnit(), null, null, sprayVol, sprayUnit).Amount;

            pestApplication.TotalMaterial = quantity;
            return quantity;
        }

        /// <summary>
        /// Derives the rate from a typed quantity. The quantity is converted to a rate in the yield
        /// unit of the rate unit and then multiplied by the conversion factor to move from purchase
        /// units back to applied units. A null or non-positive result falls to the clearing branch.
        /// </summary>
        private void QuantityUsed_TextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            //Used to skip these methods if called from within another method
            if (!TextChangeFromUser)
            {
                TextChangeFromUser = true;
                return;
            }
            if (String.IsNullOrEmpty(txtQuantityUsed.Text))
            {
                QuantityUsedInPurchaseUnit = null;
            }
            else
            {
                QuantityUsedInPurchaseUnit = MitevexConvert.ToDecimal(txtQuantityUsed.Text);
            }
            string lunits = Unit.GetUnitOfMeasureToYieldUnit(ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text));
            decimal? rate = ProductRate.CalculateRateFromMaterialAndArea(MitevexConvert.ToDecimal(txtQuantityUsed.Text), lunits, MitevexConvert.ToDecimal(etArea.Text), ViewModelBag.GetAreaUnit(), txtRateUnits.Text);
            var conv = MitevexConvert.ToDecimal(conversionFactor.ToString());
            rate = rate * conv;

            if (rate > 0)
            {
                pestApplication.Rate = Convert.ToDouble(rate);
                // "#.##" shows at most two decimals and no trailing zeros, so 2.50 is shown as
                // "2.5", while Rate keeps the unrounded value.
                txtRateValue.Text = rate?.ToString("#.##");
                CalculateQuanityUsedInAppliedUnit();
            }
            else
            {
                pestApplication.Rate = null;
                txtRateValue.Text = string.Empty;
                pestApplication.TotalMaterial = null;
            }

        }

        /// <summary>
        /// Area edits only recompute the quantity; the guard stops that write from re-deriving the
        /// rate.
        /// </summary>
        private void Area_TextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            TextChangeFromUser = false;   //To skip cal in Quantity text changed
            CalculateQuantityUsed();
        }

        /// <summary>
        /// Loads the pesticide summaries once and reuses them until OnDestroy clears them.
        /// </summary>
        private void GetExpensesData()
        {
            if (ViewModelBag.FarmExpenseSummaries.Count == 0)
            {
                ViewModelBag.FarmExpenseSummaries = FarmAppliedSummary.GetPesticideAppliedSummary(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, 0);
            }
        }

        /// <summary>
        /// Opens the single-choice product picker, starting on the recent list when it has items
        /// and otherwise on all products. The buttons swap the list and rebind, and the chosen item
        /// goes to PesticideChosen.
        /// </summary>
        private void SelectProduct()
        {
            if (loadingDone)
            {
                DialogFragmentGenericSearch dialog = new DialogFragmentGenericSearch();
                dialog.SetListChoiceMode(ChoiceMode.Single);
                dialog.CurrentActivity = this.Activity;
                dialog.ShowBalanceLayout = true;
                if (pRecent.Any())
                {
                    dialog.Items = pRecent;
                    dialog.itemIndex = 1;
                }
                else
                {
                    dialog.Items = pAll;
                    dialog.itemIndex = 0;
                }

                Dictionary<string, System.Action> buttons = new Dictionary<string, System.Action>();
                buttons.Add(GetString(Resource.String.name), () => { dialog.Items = pAll; dialog.Rebind(); });
                buttons.Add(GetString(Resource.String.recent), () => { dialog.Items = pRecent; dialog.Rebind(); });
                buttons.Add(GetString(Resource.String.myMaterials), () => { dialog.Items = pMyMaterials; dialog.Rebind(); });
                buttons.Add(GetString(Resource.String.purchased), () => { dialog.Items = pPurchased; dialog.Rebind(); });
                dialog.Buttons = buttons;

                dialog.Done += PesticideChosen;

                FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.product) + " " + GetString(Resource.String.selectProduct));
                dialog.Show(Activity.FragmentManager, "dialog");
            }
        }


        /// <summary>
        /// Each later step can overwrite an earlier one. The last usage fills cost and rate first,
        /// the purchase and material values replace them, and then cost per area, quantity, REI,
        /// PHI and the rate unit list are refreshed. A retired product shows an alert and stops the
        /// remaining steps.
        /// </summary>
        private void PesticideChosen(object item)
        {
            Database.Instance.OpenConnection();
            ChemicalSearchObject p = item as ChemicalSearchObject;

            if (p != null)
            {
                pesticideSelected = p.chemicalProduct;
                if (MaterialViewModel.IsMaterialRetired(ViewModelBag.CurrentFarm.CfOrgId, 4, pesticideSelected.Id))
                {
                    ActivityHelper.ShowAlertDialog(Activity, () => { }, null, GetString(Resource.String.productRetired));
                    return;
                }
                txtSelectedProduct.Text = p.chemicalProduct.Name;
                SetSprayVolToPreviousProductApplication();
                SetPurchaseValues();
                CalculateAndDisplayCostPerAcre();

                TextChangeFromUser = false;
                CalculateQuantityUsed();

                // REI and PHI depend on the product, the field's intended crop, the farm, the
                // company and the country, so fieldDetails must be set.
                ActivityHelper.BindEditText(etReiValue, pestApplication.GetReiHours(pesticideSelected.Id, fieldDetails.IntendedCropId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.CurrentFarm.Country));
                pestApplication.GetPhiValueAndTime(pesticideSelected.Id, fieldDetails.IntendedCropId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.CurrentFarm.Country);

                ActivityHelper.BindTextView(txtPhiValue, pestApplication.PhiValue);
                ActivityHelper.BindTextView(txtPhiUnits, pestApplication.PhiTime);
                // Updated last so that the next rate modal offers units for the new product.
                units = pestApplication.GetPesticideRateUnits(pesticideSelected.Id, pesticideSelected.PhysicalState);
            }
        }

        /// <summary>
        /// Prefills the cost, rate, rate unit and cost per area from the product's last usage. The
        /// spray volume, units and application type are copied into the bag only when the current
        /// product application has no spray volume. Without a stored rate unit, the first entry of
        /// units is used.
        /// </summary>
        private void SetSprayVolToPreviousProductApplication()
        {
            decimal? cost;
            double? rate;
            string rateUnit = "";
            decimal? costPerUnit;
            string costPerUnitString = "";
            string costUnit = "";
            var result = ProductApplicationDetailViewModel.GetLastUsageOfProduct(pesticideSelected.Id, out cost, out rate, out rateUnit, out costPerUnit, out costPerUnitString, out costUnit);
            if (prodApp != null)
            {
                if ((prodApp.SprayVolume ?? 0) == 0)
                {
                    ViewModelBag.SetSprayVolume = result.SprayVolume;
                    ViewModelBag.SetSprayUnits = result.SprayVolumeUnits;
                    ViewModelBag.SetApplicationType = result.DisplayApplicationType;
                }
            }

            ActivityHelper.Bind(txtCostValue, cost.ToString(), true);
            txtCostUnits.Text = costUnit;
            ActivityHelper.Bind(txtRateValue, rate.ToString(), true);
            if (!string.IsNullOrEmpty(rateUnit))
            {
                txtRateUnits.Text = rateUnit;
            }
            else
            {
                txtRateUnits.Text = units[0];
            }
            ActivityHelper.Bind(etCostPerArea, costPerUnit.ToString(), true);
        }

        /// <summary>
        /// A purchase cost for the farm and crop year replaces the cost from the last usage. A
        /// material record then replaces the cost again with UnitCost and the purchase unit
        /// abbreviation, and also sets the rate unit and default rate.
        /// </summary>
        private void SetPurchaseValues()
        {
            decimal? purchaseCost;
            string purchaseUo;

            FarmExpenseSummaryViewModel.GetPurchaseValue("Pesticide", ViewModelBag.FarmMasterId, ViewModelBag.CropYear, pesticideSelected.Id, out purchaseCost, out purchaseUo);

            if (purchaseCost != null)
            {
                ActivityHelper.Bind(txtCostValue, purchaseCost.Value.ToString(), true);
                txtCostUnits.Text = purchaseUo;
            }

            var Materials = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), 4, pesticideSelected.Id, true);
            Material material = Materials?.FirstOrDefault();
            if (material != null)
            {
                purchasesUnit = (UnitOfMeasure)new UnitOfMeasure().Get(material.PurchaseUofMID);
                conversionFactor = material.ConversionFactor;
                appliedUnit = (UnitOfMeasure)new UnitOfMeasure().Get(material.AppliedUofMID);

                decimal? targetRate = (decimal?)(material.DefaultTargetRate);
                string unit = Unit.GetUnitOfMeasureToYieldUnit(appliedUnit?.Abbrev);

                // The rate unit is built as unit per area, or area per unit when InvertRate is
                // set; for example, "L" with "ha" gives "L/ha", or "ha/L" when inverted.
                if (material.InvertRate)
                    txtRateUnits.Text = unit != null ? ViewModelBag.GetAreaUnit() + "/" + unit : "";
                else
                    txtRateUnits.Text = unit != null ? unit + "/" + ViewModelBag.GetAreaUnit() : "";

                // The default rate is fetched in the chosen unit. Rate keeps the full value, while
                // the view shows it rounded to 2 places, so 1.456 is shown as 1.46.
                if (targetRate != null)
                {
                    targetRate = material.GetDefaultRate(unit);
                    pestApplication.Rate = Convert.ToDouble(targetRate);
                    targetRate = Math.Round((decimal)targetRate, 2);
                    txtRateValue.Text = targetRate.ToString();
                }

                ActivityHelper.BindTextView(txtCostValue, material.UnitCost ?? 0);
                ActivityHelper.BindTextView(txtCostUnits, purchasesUnit != null ? purchasesUnit.Abbrev : "");

                TextChangeFromUser = false;
                CalculateQuantityUsed();
            }
        }

        /// <summary>
        /// Clicks are ignored while the view is locked.
        /// </summary>
        private void ivSave_Click(object sender, EventArgs e)
        {
            if (!this.isViewLocked)
            {
                this.Save();
            }
        }

        #endregion
    }
}
