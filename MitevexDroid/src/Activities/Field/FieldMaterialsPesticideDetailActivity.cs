/*
 * Edits one pesticide application that belongs to the current session task, held in the shared
 * ViewModelBag. GetData loads the record named by the "PesticideID" intent extra and keeps a clone
 * of it. Bind fills the form. Tapping a row opens a modal whose callback writes back into the text
 * views. Product, rate, cost and area changes feed CalculateAndDisplayCostPerAcre and
 * CalculateQuantityUsed, which keep cost per area and quantity used in step with one another.
 * Saving runs Validate, then SaveIntoViewModel copies the views into the model, and SaveIntoDb
 * writes the session material, the application and the task. For multi-field work orders it can
 * also spread the entry to the other fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;

using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Unit = Mitevex.Core.Util.Unit;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// Orientation and screen-size changes are handled by the activity itself, so rotating the
    /// device keeps the fields and the half-typed values instead of re-running FindViews, GetData
    /// and Bind.
    /// </summary>
    [Activity(Label = "@string/productsTitle", ParentActivity = typeof(FieldMaterialsFragment), ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize)]
    public class FieldMaterialsPesticideDetailActivity : MitevexActivity
    {
        /// <summary>
        /// Passed as the item type to every material lookup, retired check and conversion-factor
        /// lookup in this class, so all of them query the same kind of material.
        /// </summary>
        private const int PesticideItemTypeId = 4;

        /// <summary>
        /// Loaded in GetData; PesticideChosen reads its IntendedCropId to look up REI hours and the
        /// PHI value and time for the chosen product.
        /// </summary>
        private FieldDetailViewModel fieldDetails;
        private ProductApplicationDetailViewModel prodApp;
        private PesticideApplicationViewModel pestApplication;
        /// <summary>
        /// Snapshot taken in GetData after loading; OnBackPressed compares the live model against
        /// it to decide whether to offer save or discard.
        /// </summary>
        private PesticideApplicationViewModel tempPestApplication;
        /// <summary>
        /// Product lists filled once in GetData and swapped into the search dialog by its All,
        /// Recent, My Materials and Purchased buttons.
        /// </summary>
        private ISearchable[] pAll, pRecent, pPurchased, pMyMaterials;
        /// <summary>
        /// Set at the start of Bind; SelectProduct does nothing until then, so the search dialog
        /// can only open once the views have been bound.
        /// </summary>
        private bool loadingDone = false;

        private View pesticideColorView;

        private bool valid;
        public bool withFieldReport;
        public bool onlyPesticideActivity;


        private TextView txtCostValue;
        private TextView txtCostUnits;

        private TextView txtRateValue;
        private TextView txtRateUnits;

        private TextView txtPhiValue;
        private TextView txtPhiUnits;

        private TextView txtTargetPest;
        private TextView txtComments;
        private TextView txtSelectedProduct;

        private TextView txtCostPerAreaLabel;

        private TextView txtQuantityUsedUnits;
        private TextView txtSelectedProductTitle;
        private TextView txtAreaAppliedUsedUnits;

        private TextView txtCostPerUnitLabel;
        private TextView txtRateLabel;
        private TextView txtBatchNo;

        private TextView txtCostUnit;
        private TextView txtCostPerAreaUnit;

        private RelativeLayout rlRate;
        private RelativeLayout rlPhi;
        private RelativeLayout rlCost;
        private RelativeLayout rlTargetPest;
        private RelativeLayout rlComments;
        private RelativeLayout rlProduct;
        private RelativeLayout rlQuantityUsed;
        private RelativeLayout rlBatchNo;

        private EditText etCostPerArea;
        private EditText etReiValue;
        private EditText etArea;
        private EditText txtQuantityUsed;

        private ProgressBar pbCropLoadProgress;

        private PesticideViewModel pesticideSelected;
        /// <summary>
        /// Rate unit choices for the rate modal; the lambda in FindViews reads this field on each
        /// tap, so the new list set in PesticideChosen is used from the next tap on.
        /// </summary>
        private string[] units;
        /// <summary>
        /// Cost unit codes for the cost modal, loaded for the current farm's company (or -1 when it
        /// has none).
        /// </summary>
        private string[] conversions;
        private int pesticideId;
        /// <summary>
        /// Filled from the product's material-master entry in Bind and SetPurchaseValues, and reset
        /// to null by clearDefault.
        /// </summary>
        private UnitOfMeasure purchasesUnit;
        private UnitOfMeasure appliedUnit;
        /// <summary>
        /// Zero means no conversion between cost units and rate units is known.
        /// CalculateQuantityUsed then shows the raw applied amount, QuantityUsed_TextChanged skips
        /// the scaling, and Validate rejects the save unless no cost units are set.
        /// </summary>
        private double conversionFactor;
        /// <summary>
        /// Stays null until PesticideChosen replaces an already selected product with a different
        /// one; only then does DeleteSessionMaterialIfRequired remove the old session material.
        /// </summary>
        private bool? isProductChanged = null;
        /// <summary>
        /// Set to false just before code writes txtQuantityUsed, so QuantityUsed_TextChanged skips
        /// that one event instead of working the rate back out of a value the code itself computed.
        /// </summary>
        private bool TextChangeFromUser = true;
        /// <summary>
        /// Quantity used in purchase units, either computed by CalculateQuantityUsed or typed by
        /// the user; SaveIntoDb multiplies it by cost per unit to get the stored cost.
        /// </summary>
        private decimal? QuantityUsedInPurchaseUnit = null;
        public FieldMaterialsPesticideDetailActivity()
        {
            Threadit = false;
        }

        public FieldMaterialsPesticideDetailActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Wires every editable row to its modal. Each lambda reads the current text and unit
        /// arrays when it is tapped, not when it is hooked up, so later changes to units or to the
        /// text views are picked up.
        /// </summary>
        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.field_material_pest_detail);
            parentLayout = FindViewById<LinearLayout>(Resource.Id.llParentLayout);
            VerifyAccessType();
            txtRateValue = ActivityHelper.FindTextView(view, Resource.Id.txtRateValue);
            txtRateUnits = ActivityHelper.FindTextView(view, Resource.Id.txtRateUnits);
            txtPhiValue = ActivityHelper.FindTextView(view, Resource.Id.txtPhiDisplay);
            txtPhiUnits = ActivityHelper.FindTextView(view, Resource.Id.txtPhiCompare);
            txtCostValue = ActivityHelper.FindTextView(view, Resource.Id.txtCostValue);
            txtCostUnits = ActivityHelper.FindTextView(view, Resource.Id.txtCostUnits);
            etCostPerArea = ActivityHelper.FindEditText(view, Resource.Id.etCostPerArea);
            etReiValue = ActivityHelper.FindEditText(view, Resource.Id.txtReiNameValue);
            etArea = ActivityHelper.FindEditText(view, Resource.Id.etAreaTreated);
            txtTargetPest = ActivityHelper.FindTextView(view, Resource.Id.txtTargetPest);
            txtComments = ActivityHelper.FindTextView(view, Resource.Id.txtComments);
            txtSelectedProduct = ActivityHelper.FindTextView(view, Resource.Id.txtSelectedProduct);
            txtSelectedProductTitle = ActivityHelper.FindTextView(view, Resource.Id.txtSelectedProductTitle);
            txtCostPerAreaLabel = ActivityHelper.FindTextView(view, Resource.Id.txtCostPerAreaLabel);
            txtQuantityUsed = ActivityHelper.FindEditText(view, Resource.Id.txtQuantityUsed);
            txtQuantityUsedUnits = ActivityHelper.FindTextView(view, Resource.Id.txtQuantityUsedUnits);
            txtAreaAppliedUsedUnits = ActivityHelper.FindTextView(view, Resource.Id.txtAreaAppliedUsedUnits);
            txtCostPerUnitLabel = ActivityHelper.FindTextView(view, Resource.Id.txtCostPerUnitLabel);
            txtRateLabel = ActivityHelper.FindTextView(view, Resource.Id.txtRateName);
            txtBatchNo = ActivityHelper.FindTextView(view, Resource.Id.txtBatchNo);
            pesticideColorView = view.FindViewById(Resource.Id.pesticideColorView);
            pesticideColorView.Visibility = ViewStates.Gone;
            txtCostUnit = ActivityHelper.FindTextView(view, Resource.Id.txtCostUnit);
            txtCostPerAreaUnit = ActivityHelper.FindTextView(view, Resource.Id.txtCostPerAreaUnit);

            // The rate modal offers the pesticide's rate units; the chosen value and unit come
            // back through RateValueAndUnitsSelected.
            rlRate = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
                ActivityHelper.SpawnGenericNumericUnitsModal(this, RateValueAndUnitsSelected,
                    GetString(Resource.String.materialDetailRateLabel),
                    units, txtRateValue.Text, txtRateUnits.Text, InputTypes.NumberFlagDecimal, accessType),
                Resource.Id.rlRate);
            rlPhi = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
                ActivityHelper.SpawnGenericNumericUnitsModal(this, PhiValueAndUnitsSelected,
                    GetString(Resource.String.materialDetailPhiLabel), Constants.DaysHours
                    , txtPhiValue.Text, txtPhiUnits.Text, InputTypes.NumberFlagDecimal, accessType), Resource.Id.rlPhi);
            rlCost = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
                ActivityHelper.SpawnGenericNumericUnitsModal(this, CostValueAndUnitsSelected,
                    GetString(Resource.String.materialDetailCostAreaLabel), conversions,
                    txtCostValue.Text, txtCostUnits.Text, InputTypes.NumberFlagDecimal, accessType), Resource.Id.rlCost);
            rlTargetPest = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
                ActivityHelper.SpawnTextEntryModal(this,
                    TargetPestTextEntered, GetString(Resource.String.materialDetailTargetPestTitle),
                    txtTargetPest.Text, accessType), Resource.Id.rlTargetPest);
            rlBatchNo = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
                ActivityHelper.SpawnTextEntryModal(this,
                    BatchNoTextEntered, GetString(Resource.String.batchNoHeader),
                    txtBatchNo.Text, accessType), Resource.Id.rlBatchNo);
            rlComments = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
                ActivityHelper.SpawnTextEntryModalForPesticide(this,
                    CommentsTextEntered, GetString(Resource.String.pesticideCommentsTitle),
                    txtComments.Text, accessType), Resource.Id.rlComments);

            pbCropLoadProgress = view.FindViewById<ProgressBar>(Resource.Id.pbCropLoadProgress);

            rlProduct = view.FindViewById<RelativeLayout>(Resource.Id.rlSelectedProduct);
            // Marks product and rate as required, matching the two checks Validate makes before a
            // save.
            txtSelectedProductTitle.Text += " *";
            txtRateLabel.Text += " *";

            // Only editors get a tap handler on the product row; viewers can see the product but
            // cannot open the search dialog.
            if (accessType == AccessType.editor)
            {
                ActivityHelper.HookUpView(view, SelectProduct, Resource.Id.rlSelectedProduct);
            }

            // With more than one field in the work order, the treated area cannot be edited here,
            // because each field keeps its own area.
            if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 1)
            {
                etArea.Enabled = false;
            }

            rlBatchNo.Visibility = ViewStates.Gone;

            // The batch-number row is hidden by default and shown only when the farm has access to
            // this module; the farm and company ids fall back to 0 when there is no current farm.
            if (ModuleAccessView.CheckAccess("MDL-PRODUCT-BATCH-NUMBER", ViewModelBag.CurrentFarm?.Id ?? 0, ViewModelBag.CurrentFarm?.CmpId ?? 0))
            {
                rlBatchNo.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Runs before Bind and gathers everything the form needs. It loads the application, its
        /// rate units, the cost unit codes, the farm expense summaries and the product lists, then
        /// takes the snapshot used by OnBackPressed.
        /// </summary>
        public override void GetData()
        {
            fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId,ViewModelBag.CropYear);
            prodApp = ViewModelBag.CurrentSessionTask.ProductApp;
            // Defaults to 0 when the extra is missing; Bind and SaveIntoDb then treat a record
            // whose Id is 0 as new and insert it instead of updating it.
            pesticideId = Intent.GetIntExtra("PesticideID", 0);
            pestApplication = new PesticideApplicationViewModel();
            pestApplication.Get(pesticideId);
            pestApplication.SessionId = ViewModelBag.CurrentSessionTask.ID;
            // Rate units depend on the product's physical state; with no product loaded an empty
            // state is passed.
            var pestPhys = string.Empty;
            if (pestApplication.Pesticide != null )
                pestPhys = pestApplication.Pesticide.PhysicalState;

            units = pestApplication.GetPesticideRateUnits(pestApplication.PstId, pestPhys);
            conversions = PesticideRateUnit.GetAllConCodes(ViewModelBag.CurrentFarm.CmpId ?? -1);

            GetExpensesData();

            ActiveIngredientsHelper.FillPesticideList(out pAll, out pRecent, out pPurchased, out pMyMaterials,
                ViewModelBag.CurrentFarm?.CfOrgId, ViewModelBag.FieldDetailId);

            // The clone must be taken after every field is loaded; taken earlier, back navigation
            // would report changes the user never made.
            tempPestApplication = pestApplication.Clone();


            // Work-order sessions also log the opening of a chemical entry to analytics.
            if (ViewModelBag.CurrentSessionTask != null)
            {
                if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                {
                    WorkOrderAnalytics.OpenChemicalEntry(pesticideId, ViewModelBag.CurrentSessionTask);
                }
            }
        }

        public override void GetRefreshableData()
        {
        }

        /// <summary>
        /// Fills the views from the loaded model. It also loads the material-master conversion
        /// data, sets up the automatic quantity calculation and opens the product search when no
        /// product is set yet.
        /// </summary>
        public override void Bind()
        {
            pbCropLoadProgress.Visibility = ViewStates.Gone;
            // Must be set before SelectProduct is called further down; otherwise a new entry would
            // not open the search dialog automatically.
            loadingDone = true;
            ActivityHelper.BindTextView(txtRateValue, pestApplication.DisplayRate);
            ActivityHelper.BindTextView(txtRateUnits, pestApplication.DisplayRateUnits);

            ActivityHelper.BindTextView(txtPhiValue, pestApplication.PhiValue);
            ActivityHelper.BindTextView(txtPhiUnits, pestApplication.PhiTime);

            ActivityHelper.BindTextView(txtCostUnits, pestApplication.CostUnits);
            ActivityHelper.BindTextView(txtAreaAppliedUsedUnits, ViewModelBag.GetAreaUnit());

            // Treated area comes from the first source that has one: the application's own area,
            // then the task's area for a new record, then the product application's area, then the
            // task's area.
            if (pestApplication.DisplayArea != null)
                etArea.Text = pestApplication.DisplayArea.ToString();
            else
            if (pestApplication.Id == 0 && ViewModelBag.CurrentSessionTask != null)
                etArea.Text = ViewModelBag.CurrentSessionTask.DisplayArea.ToString();
            else
            {
                if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ProductApp != null)
                {
                    if (ViewModelBag.CurrentSessionTask.ProductApp.DisplayArea != null)
                        etArea.Text = ViewModelBag.CurrentSessionTask.ProductApp.DisplayArea.ToString();
                    else
                        etArea.Text = ViewModelBag.CurrentSessionTask.DisplayArea.ToString();
                }
                else if (ViewModelBag.CurrentSessionTask != null)
                    etArea.Text = ViewModelBag.CurrentSessionTask.DisplayArea.ToString();
            }

            // The cost-per-area label string is looked up by resource name, built from the farm's
            // area tag, so it follows the farm's area unit.
            ActivityHelper.BindTextView(txtCostPerAreaLabel, Resources.GetString(Resources.GetIdentifier(ViewModelBag.GetAreaTag("costPerAcreSmall"), "string", PackageName)));

            var orgId = FarmMaster.GetOrgID(ViewModelBag.FarmMasterId);
            int materialId = (pestApplication.Pesticide != null) ? pestApplication.Pesticide.Id : 0;

            // The material-master entry gives the purchase unit, applied unit and conversion
            // factor; when no entry exists the three fields keep their defaults.
            var pestBase = Material.GetByTypeAndId(orgId, PesticideItemTypeId, materialId, true);
            var pest = pestBase?.FirstOrDefault();
            if (pest != null)
            {
                purchasesUnit = new UnitOfMeasure().Get(pest.PurchaseUofMID) as UnitOfMeasure;
                conversionFactor = pest.ConversionFactor;
                appliedUnit = new UnitOfMeasure().Get(pest.AppliedUofMID) as UnitOfMeasure;
            }
            //Cost per unit setting
            if (pestApplication.CostPerUnitString == "")
            {
                // An empty string is written straight to the view; any other value goes through
                // the binding helper with its extra flag set.
                txtCostValue.Text = pestApplication.CostPerUnitString;
            }
            else
            {
                ActivityHelper.BindTextView(txtCostValue, pestApplication.CostPerUnitString,true);
            }
            if (pestApplication.CostUnits == null)
            {
                txtCostUnits.Text = pestApplication.CostUnits;
            }
            else
            {
                ActivityHelper.BindTextView(txtCostUnits, pestApplication.CostUnits);
            }

            if (pestApplication.CostString == "")
            {
                etCostPerArea.Text = pestApplication.CostString;
            }
            else
            {
                ActivityHelper.BindEditText(etCostPerArea, pestApplication.CostString, true);
            }

            ActivityHelper.BindTextView(txtTargetPest, pestApplication.TargetPest);
            ActivityHelper.BindTextView(txtBatchNo, pestApplication.BatchNum);

            ActivityHelper.BindTextView(txtComments, pestApplication.Comments);

            ActivityHelper.BindTextView(txtSelectedProduct, "");
            ActivityHelper.BindEditText(etReiValue, pestApplication.ReiHours);

            // With no product, the placeholder label is shown and the search opens at once.
            // Validate treats that placeholder text as "no product chosen".
            if (pestApplication.Pesticide != null)
            {
                pesticideSelected = pestApplication.Pesticide;
                ActivityHelper.BindTextView(txtSelectedProduct, pestApplication.Pesticide.Name);
            }
            else
            {
                ActivityHelper.BindTextView(txtSelectedProduct, GetString(Resource.String.pesticideSelectLabel));
                SelectProduct();
            }
            // The first quantity calculation runs before either text watcher is attached, so it
            // cannot trigger a reverse calculation. The flag is then set back to true by hand,
            // because no handler was there to reset it.
            TextChangeFromUser = false;
            CalculateQuantityUsed();
            // Area edits recalculate the quantity; quantity edits recalculate the rate. Each
            // handler is attached once per Bind.
            etArea.AfterTextChanged += Area_TextChanged;
            txtQuantityUsed.AfterTextChanged += QuantityUsed_TextChanged;
            TextChangeFromUser = true;
            // Both currency labels get the current farm's currency symbol.
            txtCostPerAreaUnit.Text = txtCostUnit.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();

            // When the cost component is disabled the whole cost row is hidden, but cost fields
            // are still copied and computed on save.
            if (!isCostComponentEnabled)
            {
                rlCost.Visibility = ViewStates.Gone;
            }
        }

        public override void ReBind()
        {
        }

        /// <summary>
        /// Runs from OnResume, so the menu items are reloaded each time the activity comes back to
        /// the front.
        /// </summary>
        public override void Refresh()
        {
            LoadMenuItems();
        }

        /// <summary>
        /// Keeps the inflated menu in a field so LoadMenuItems can update it later, including on
        /// each resume.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.save_menu, menu);
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Save));
            this.menu = menu;
            LoadMenuItems();
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    OnBackPressed();
                    return true;
                // Only editors can save; for anyone else the tap disables the save item instead.
                case Resource.Id.actionSave:
                    if (accessType == AccessType.editor)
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
        /// SaveIntoViewModel runs first so that the comparison sees the values currently on screen.
        /// When no product application exists it also inserts one before any dialog is shown.
        /// </summary>
        public override void OnBackPressed()
        {
            SaveIntoViewModel();
            // The dialog appears only when Compare on the live model reports true against the
            // snapshot; otherwise the activity just finishes.
            if (tempPestApplication != null && pestApplication.Compare(tempPestApplication))
            {
                var builder = new AlertDialog.Builder(this);
                // The positive button carries the "no" label and only closes the dialog, leaving
                // the user on the form.
                builder.SetMessage(GetString(Resource.String.backMessageLabel));
                builder.SetPositiveButton(GetString(Resource.String.noButtonLabel),
               (sender, e) =>
               {

               });
                // The negative button carries the "yes" label; it validates and saves, and stays
                // on the form if validation fails.
                builder.SetNegativeButton(GetString(Resource.String.yesButtonLabel),
                (sender, e) =>
                {
                    if (!Validate())
                        return;
                    Save();
                });
                // The neutral button finishes without saving.
                builder.SetNeutralButton(GetString(Resource.String.discardButtonLabel),
                (sender, e) =>
                {
                    Finish();
                });
                var alert = builder.Show();
                ActivityHelper.SetFont(alert);

            }
            else
                Finish();
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnResume()
        {
            base.OnResume();
            Refresh();
            ReBind();
        }

        protected override void OnPause()
        {
            base.OnPause();
        }

        /// <summary>
        /// Clearing the shared expense summaries makes GetExpensesData load them again the next
        /// time this activity opens.
        /// </summary>
        protected override void OnDestroy()
        {
            ViewModelBag.FarmExpenseSummaries.Clear();
            base.OnDestroy();
        }

        /// <summary>
        /// Checks that a product and a rate are set and that a usable conversion factor exists.
        /// Field errors are joined into one toast. A conversion problem alone gets an alert dialog
        /// instead.
        /// </summary>
        private bool Validate()
        {
            valid = true;
            string message = "";
            bool conversionError = false;
            // The placeholder label counts as empty, so opening the form and skipping the search
            // still fails here.
            if (string.IsNullOrEmpty(txtSelectedProduct.Text) || txtSelectedProduct.Text == GetString(Resource.String.pesticideSelectLabel))
            {
                txtSelectedProduct.Error = GetString(Resource.String.pestMaterialErrorMessage);
                message = message + txtSelectedProduct.Error + "\n";
                valid = false;
            }
            else
            {
                txtSelectedProduct.Error = null;
            }

            if (string.IsNullOrEmpty(txtRateValue.Text))
            {
                txtRateValue.Error = GetString(Resource.String.materialDetailRateMissing);
                message = message + txtRateValue.Error + "\n";
                valid = false;
            }
            // With no cost units there is nothing to convert, so the factor is forced to 1 and the
            // zero check below cannot block the save.
            if (string.IsNullOrEmpty(txtCostUnits.Text))
            {
                conversionFactor = 1;
            }
            // The factor-warning text and the dialog are used only when no other error came first;
            // if a field error already exists, the toast shows only the field errors, though the
            // save is still refused.
            if (conversionFactor == 0)
            {
                if (string.IsNullOrEmpty(message))
                {
                    conversionError = true;
                    message = message + GetString(Resource.String.factorWarning);
                }
                valid = false;
            }
            // Example: product set, rate missing, factor 0 gives a toast with just the rate
            // message; product and rate set, factor 0 gives the conversion alert.
            if (!valid)
            {
                if (!conversionError)
                    Toast.MakeText(this, message, ToastLength.Short).Show();
                else
                    ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.conversionErrorTitle), message);
            }
            return valid;
        }

        /// <summary>
        /// Copies every view into pestApplication and stamps it with the current field, crop year,
        /// farm and session. Empty text fields become null, except cost per unit, which becomes 0.
        /// When the task has no saved product application yet, one is created and inserted here so
        /// the pesticide can point to its id.
        /// </summary>
        private void SaveIntoViewModel()
        {
            if (!string.IsNullOrEmpty(txtRateUnits.Text))
            {
                pestApplication.Units = txtRateUnits.Text;
            }
            else
            {
                pestApplication.Units = null;
            }

            // An empty cost per unit is saved as 0 and the string "0", not as null.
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
            // This cost per area comes straight from the text box; SaveIntoDb overwrites it with a
            // value computed from quantity used.
            pestApplication.Cost = MitevexConvert.ToDecimal(etCostPerArea.Text);
            pestApplication.CostString = etCostPerArea.Text;

            // The treated area is also written back to the session task, so the next pesticide
            // opened on this task starts from this area.
            pestApplication.DisplayArea = MitevexConvert.ToDecimal(etArea.Text);
            ViewModelBag.CurrentSessionTask.DisplayArea = (decimal)pestApplication.DisplayArea;

            // When no cost unit was chosen, one is derived from the rate unit and shown. If none
            // can be derived, CostUnits keeps its previous value.
            if (!string.IsNullOrEmpty(txtCostUnits.Text))
            {
                pestApplication.CostUnits = txtCostUnits.Text;
            }
            else if (!string.IsNullOrEmpty(txtRateUnits.Text))
            {
                // Example: a rate unit such as "L/ac" gives a plain unit of measure; an empty
                // result leaves both the model and the view unchanged.
                var unit = ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);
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

            if (!string.IsNullOrEmpty(txtComments.Text))
            {
                pestApplication.Comments = txtComments.Text;
            }
            else
            {
                pestApplication.Comments = null;
            }

            if (!string.IsNullOrEmpty(txtTargetPest.Text))
            {
                pestApplication.TargetPest = txtTargetPest.Text;
            }
            else
            {
                pestApplication.TargetPest = null;
            }

            if (!string.IsNullOrEmpty(txtBatchNo.Text))
            {
                pestApplication.BatchNum = txtBatchNo.Text;
            }
            else
            {
                pestApplication.BatchNum = null;
            }
            pestApplication.SessionId = ViewModelBag.CurrentSessionTask.ID;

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
                pestApplication.ReiHours = MitevexConvert.ToDecimal(etReiValue.Text);
            else
                pestApplication.ReiHours = null;

            // Without a product selection the old product id and object stay on the model.
            if (pesticideSelected != null)
            {
                pestApplication.PstId = pesticideSelected.Id;
                pestApplication.Pesticide = pesticideSelected;
            }
            pestApplication.FldId = ViewModelBag.FieldDetailId;
            pestApplication.CropYear = ViewModelBag.CropYear;
            pestApplication.FrmId = ViewModelBag.FarmMasterId;

            // Add product application details
            if (ViewModelBag.CurrentSessionTask.ProductApp != null && ViewModelBag.CurrentSessionTask.ProductApp.Id != 0)
            {
                // A saved product application already exists, so the pesticide is linked to it.
                pestApplication.PadId = ViewModelBag.CurrentSessionTask.ProductApp.Id;
            }
            else
            {
                // The new product application takes the task's crop year, field, start and end
                // times and the treated area, and is inserted at once so it has an id to link.
                ViewModelBag.CurrentSessionTask.ProductApp = new ProductApplicationDetailViewModel();
                ViewModelBag.CurrentSessionTask.ProductApp.CropYear = ViewModelBag.CropYear;
                ViewModelBag.CurrentSessionTask.ProductApp.FldId = ViewModelBag.CurrentField.Id;
                ViewModelBag.CurrentSessionTask.ProductApp.DatetimeStart = ViewModelBag.CurrentSessionTask.StartDateTimeLocal;
                ViewModelBag.CurrentSessionTask.ProductApp.DatetimeEnd = ViewModelBag.CurrentSessionTask.EndDateTimeLocal;
                ViewModelBag.CurrentSessionTask.ProductApp.DisplayArea = MitevexConvert.ToDecimal(etArea.Text);
                ViewModelBag.CurrentSessionTask.ProductApp.Insert();
                pestApplication.PadId = ViewModelBag.CurrentSessionTask.ProductApp.Id;
            }
        }

        /// <summary>
        /// Chooses how a save spreads across a work order. Single-field or non-work-order tasks
        /// just save. An existing multi-field work order asks the user through AlertForWorkOrders,
        /// with four callbacks. A new one saves and, when apply-to-all is set, copies its materials
        /// to the other tasks.
        /// </summary>
        public void Save()
        {
            ActivityHelper.SetWorkOrderStatus();
            if (ViewModelBag.CurrentSessionTask.TskType == "W" && ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 1)
            {
                if (!ViewModelBag.CurrentSessionTask.isNew)
                {
                    // The four callbacks are passed in this order: create sessions for the other
                    // fields, copy materials to them, split this task off, and save to the
                    // database.
                    ActivityHelper.AlertForWorkOrders(this, () => SelectYes(), () => ApplyToAll(), () => SelectNo(), () => SaveIntoDb());
                }
                else if (ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.WorkOrderApplyToAll == true)
                {
                    // Saving comes before ApplyToAll because the copy reads the current task's
                    // materials.
                    SaveIntoDb();
                    ApplyToAll();
                }
                else
                {
                    SaveIntoDb();
                }
            }
            else
            {
                SaveIntoDb();
            }
        }

        /// <summary>
        /// Removes the session material of the previous product, but only after the user switched
        /// to a different product and a material id was stored for the old one.
        /// </summary>
        private void DeleteSessionMaterialIfRequired()
        {
            if (isProductChanged != null && isProductChanged.Value)
            {
                if (pestApplication.MaterialId.HasValue)
                {
                    new SessionMaterial().Get(pestApplication.MaterialId.Value).Delete();
                }
            }
        }

        /// <summary>
        /// Validates, blocks a second entry of the same pesticide on this task, copies the views
        /// into the model and works out the cost. It then writes the session material and the
        /// application, updates the task and closes the activity.
        /// </summary>
        public void SaveIntoDb()
        {
            if (!Validate())
                return;
            // Stops with a toast when the task already holds this pesticide, before any data is
            // written.
            if (ViewModelBag.CurrentSessionTask.CheckIfPesticideIsAdded(pesticideId, pesticideSelected))
            {
                Toast.MakeText(this, GetString(Resource.String.preventDuplicatePestMessage), ToastLength.Short).Show();
                return;
            }
            SaveIntoViewModel();

            // Outside a work order the application type is set to the label string from resources.
            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId == null)
                pestApplication.Type = GetString(Resource.String.acuMeterCheckBoxLabel);
            // Cost per area is worked out again from quantity used. Example: cost per unit 12,
            // quantity 4, area 10 gives 12 × 4 ÷ 10 = 4.8; an area of 0 or less gives 0, which
            // avoids dividing by zero.
            if (pestApplication.DisplayArea > 0)
            {
                pestApplication.Cost = pestApplication.CostPerUnit * (QuantityUsedInPurchaseUnit ?? 0) / pestApplication.DisplayArea;
            }
            else
            {
                pestApplication.Cost = new decimal(0);
            }

            long? sessionMaterialId = null;
            // Any failure while writing the session material is logged and leaves the material id
            // null instead of stopping the save.
            try
            {
                if (ViewModelBag.CurrentSessionTask != null && pestApplication.PstId != null && pestApplication.Pesticide != null)
                {
                    DeleteSessionMaterialIfRequired();
                    sessionMaterialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(pestApplication, pestApplication.PstId.Value, null, null, null, null);
                }
            }
            catch (Exception e)
            {
                sessionMaterialId = null;
                BraverixLogger.DefaultLogger.LogException(e);
            }
            // The model keeps the new material id, or null when none was written, so a later
            // product change can delete the right row.
            pestApplication.MaterialId = sessionMaterialId;

            // For a farm with an organisation whose session material was not written, a missing
            // material-master entry makes the closing step show an alert.
            if (ViewModelBag.CurrentFarm.CfOrgId != null && sessionMaterialId == null)
            {
                var pesticide = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), PesticideItemTypeId, pestApplication.PstId.Value, true);
                if (pesticide == null)
                {
                    isAlertToBeShown = true;
                }
            }

            // Id 0 means a new record, so it is inserted; otherwise it is updated. Work-order
            // sessions log the matching analytics event either way.
            if (pestApplication.Id == 0)
            {
                pestApplication.Insert();
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                    {
                        WorkOrderAnalytics.CreateChemicalEntry(pesticideId, ViewModelBag.CurrentSessionTask);
                    }
                }
            }
            else
            {
                pestApplication.Update();
                if (ViewModelBag.CurrentSessionTask != null)
                {
                    if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                    {
                        WorkOrderAnalytics.UpdateChemicalEntry(pesticideId, ViewModelBag.CurrentSessionTask);
                    }
                }
            }
            // The task is updated after the application so that its stored area and
            // product-application link are saved too.
            ViewModelBag.CurrentSessionTask.Update();
            ActivityHelper.FinishCurrentActivity(this, isAlertToBeShown);
        }

        /// <summary>
        /// Creates a session for each work-order field that has none yet in this group, copying the
        /// group id, task type and name. Field ids already covered are skipped, so running it twice
        /// adds nothing.
        /// </summary>
        private void SelectYes()
        {
            var sessionTasks = SessionTaskViewModel.GetByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Select(x => x.FldId).ToList();
            var wOrderOrder = ViewModelBag.CurrentSessionTask.Order;
            foreach (var key in ViewModelBag.workOrderFieldIds)
            {
                if (!sessionTasks.Contains(key))
                {
                    var session = new SessionViewModel();
                    session.LeaseNewId();
                    session.WorkOrderGroupId = ViewModelBag.CurrentSessionTask.WorkOrderGroupId;
                    session.FldId = key;
                    session.TskType = ViewModelBag.CurrentSessionTask.TskType;
                    session.TaskName = ViewModelBag.CurrentSessionTask.TaskName;
                    // A new session with no order gets the next number after the current task.
                    // Example: current order 3 and two missing fields give orders 4 and 5.
                    session.Order = session.Order ?? wOrderOrder + 1;
                    wOrderOrder = wOrderOrder + 1;
                    session.Update();
                }
            }
        }

        /// <summary>
        /// Copies the current task's pesticide materials into every other task in the group whose
        /// status id is 1, deleting theirs first.
        /// </summary>
        private void ApplyToAll()
        {
            var sessionTasks = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Where(x => x.StsId == 1).ToList();
            foreach (var task in sessionTasks)
            {
                if (task.ID != ViewModelBag.CurrentSessionTask.ID)
                {
                    task.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Pesticide);
                }
            }
        }

        /// <summary>
        /// Takes the current task out of its group by giving it a new group id, and limits the
        /// work-order field list to this field only.
        /// </summary>
        private void SelectNo()
        {
            ViewModelBag.CurrentSessionTask.WorkOrderGroupId = Guid.NewGuid();
            ViewModelBag.CurrentSessionTask.Update();
            ViewModelBag.workOrderFieldIds.Clear();
            ViewModelBag.workOrderFieldIds.Add(ViewModelBag.FieldDetailId);
        }

        /// <summary>
        /// HookUpTextView returns the view it filled, and the field is reassigned to it. Empty text
        /// is stored as a null target pest on save.
        /// </summary>
        private void TargetPestTextEntered(string text)
        {
            txtTargetPest = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTargetPest, text);
        }
        private void BatchNoTextEntered(string text)
        {
            txtBatchNo = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtBatchNo, text);
        }

        private void CommentsTextEntered(string text)
        {
            txtComments = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtComments, text);
        }

        /// <summary>
        /// A value sets the rate and recomputes cost per area. An empty value clears rate and
        /// units. Both branches recompute quantity used, with the reverse calculation turned off
        /// for that one write.
        /// </summary>
        private void RateValueAndUnitsSelected(string value, string unit)
        {
            if (!string.IsNullOrEmpty(value))
            {
                txtRateValue.Error = null;
                txtRateValue.Text = value;
                txtRateUnits.Text = unit;
                pestApplication.Rate = MitevexConvert.ToDouble(value);
                CalculateAndDisplayCostPerAcre();
            }
            else
            {
                txtRateValue.Text = "";
                txtRateUnits.Text = "";
                pestApplication.Rate = null;
            }
            // Clearing the rate makes CalculateQuantityUsed take its empty branch, which also
            // clears the quantity and total material.
            TextChangeFromUser = false;
            CalculateQuantityUsed();
        }

        private void PhiValueAndUnitsSelected(string value, string unit)
        {
            txtPhiValue.Text = value;
            txtPhiUnits.Text = unit;
        }
        /// <summary>
        /// A value recomputes cost per area and quantity used, since the cost unit changes the
        /// conversion factor. An empty value clears cost, units and cost per area but leaves
        /// quantity used as it is.
        /// </summary>
        private void CostValueAndUnitsSelected(string value, string unit)
        {
            if (!string.IsNullOrEmpty(value))
            {
                txtCostUnits.Error = null;
                txtCostValue.Text = value;
                txtCostUnits.Text = unit;
                CalculateAndDisplayCostPerAcre();
                TextChangeFromUser = false;
                CalculateQuantityUsed();
            }
            else
            {
                txtCostValue.Text = "";
                txtCostUnits.Text = "";
                etCostPerArea.Text = "";
            }
        }

        /// <summary>
        /// Fills cost per area from rate, rate unit, cost per unit, cost unit and the farm's area
        /// unit. It runs only when all three text fields are filled, and a calculation error is
        /// logged without changing the box.
        /// </summary>
        private void CalculateAndDisplayCostPerAcre()
        {
            try
            {
                if (txtRateValue.Text != "" && txtCostValue.Text != "" && txtCostUnits.Text != "")
                {
                    decimal? cost = ProductRate.AreaCostFromRateAndCost(Convert.ToDecimal(pestApplication.Rate)
                        , txtRateUnits.Text, MitevexConvert.ToDecimal(txtCostValue.Text)
                        , txtCostUnits.Text, ViewModelBag.GetAreaUnit());
                    // The result is rounded to 2 places; a null result is shown as 0.00.
                    if (cost.HasValue)
                        cost = Math.Round(cost.Value, 2);
                    else
                        cost = 0.00M;
                    etCostPerArea.Text = cost.ToString();
                }
            }
            catch (Exception ex)
            {
                BraverixLogger.DefaultLogger.Info("Calculate error in pest app " + ex?.ToString());
            }
        }

        /// <summary>
        /// Works out quantity used from the rate and area and shows it in purchase units. It looks
        /// up a new conversion factor between cost and rate units; when the factor is 0, it shows
        /// the applied amount in the unit taken from the rate unit. Example: 2 per acre over 10
        /// acres is 20 applied; with a factor of 5 it shows 20 ÷ 5 = 4.
        /// </summary>
        private void CalculateQuantityUsed()
        {
            if (txtRateValue.Text != "" && txtRateUnits.Text != "")
            {
                // The conversion factor is looked up again each time, so it replaces the value
                // taken from the material master or forced to 1 in Validate.
                conversionFactor = Unit.GetConversionFactor(txtCostUnits.Text, txtRateUnits.Text, pesticideSelected?.Id, PesticideItemTypeId, null, false, false);
                var measure = string.Empty;
                // The unit label follows the number: the cost unit when a factor divided the
                // amount, otherwise the unit derived from the rate unit.
                if (!string.IsNullOrEmpty(txtCostUnits.Text))
                {
                    if (conversionFactor == 0)
                    {
                        measure = ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);
                    }
                    else
                    {
                        measure = txtCostUnits.Text;
                    }
                }
                else
                {
                    measure = ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);

                }
                var val = CalculateQuanityUsedInAppliedUnit();
                if (conversionFactor != 0)
                {
                    var conversionFactordecimal = Convert.ToDecimal(conversionFactor);
                    val /= conversionFactordecimal;
                }
                QuantityUsedInPurchaseUnit = val;
                // "G29" prints the value without trailing zeros or exponent padding, so 4.50 shows
                // as 4.5.
                txtQuantityUsed.Text = val.HighPrecisionValue().ToString("G29");
                txtQuantityUsedUnits.Text = measure;
            }
            else
            {
                txtQuantityUsed.Text = "";
                txtQuantityUsedUnits.Text = "";
                pestApplication.TotalMaterial = null;
                QuantityUsedInPurchaseUnit = null;
            }
        }

        /// <summary>
        /// Computes the total applied amount from the rate, rate unit, treated area and farm area
        /// unit, plus the product application's spray volume when there is one. It also stores the
        /// result as the model's TotalMaterial.
        /// </summary>
        private decimal CalculateQuanityUsedInAppliedUnit()
        {
            decimal? sprayVolume = null;

            string sprayUnits = string.Empty;
            // Without a product application the spray volume stays null and its units stay empty.
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ProductApp != null)
            {
                sprayVolume = ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume;
                sprayUnits = ViewModelBag.CurrentSessionTask.ProductApp.SprayVolumeUnits;
            }
            decimal areaTreated = MitevexConvert.ToDecimal(etArea.Text);
            decimal quantityUsed = ProductRate.TotalFromRateAndArea(Convert.ToDecimal(pestApplication.Rate), txtRateUnits.Text, areaTreated, ViewModelBag.GetAreaUnit(), null, null, sprayVolume, sprayUnits).Amount;

            pestApplication.TotalMaterial = quantityUsed;
            return quantityUsed;
        }

        /// <summary>
        /// Reverse of CalculateQuantityUsed: a quantity typed in purchase units is turned back into
        /// a rate. When the code itself wrote the box, the event only resets the flag and returns.
        /// </summary>
        private void QuantityUsed_TextChanged(object sender, AfterTextChangedEventArgs e)
        {
            if (!TextChangeFromUser)
            {
                TextChangeFromUser = true;
                return;
            }
            if (string.IsNullOrEmpty(txtQuantityUsed.Text))
                QuantityUsedInPurchaseUnit = null;
            else
                QuantityUsedInPurchaseUnit = MitevexConvert.ToDecimal(txtQuantityUsed.Text);
            // The rate is worked out in the unit derived from the rate unit, then scaled by the
            // conversion factor. Example: 4 over 10 acres is 0.4; with a factor of 5 that gives 2,
            // undoing the division in CalculateQuantityUsed.
            var unit = Unit.GetUnitOfMeasureToYieldUnit(ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text));
            var rate = ProductRate.CalculateRateFromMaterialAndArea(MitevexConvert.ToDecimal(txtQuantityUsed.Text), unit, MitevexConvert.ToDecimal(etArea.Text), ViewModelBag.GetAreaUnit(), txtRateUnits.Text);
            if (conversionFactor != 0)
                rate = rate * MitevexConvert.ToDecimal(conversionFactor.ToString());
            // A zero or negative rate clears the rate and total material instead of showing a
            // non-positive rate.
            if (rate > 0)
            {
                txtRateValue.Error = null;
                txtRateValue.Text = rate?.ToString("#.##"); //Rounding to remove garbage digits
                pestApplication.Rate = Convert.ToDouble(rate);
                CalculateQuanityUsedInAppliedUnit();
            }
            else
            {
                txtRateValue.Text = string.Empty;
                pestApplication.Rate = null;
                pestApplication.TotalMaterial = null;
            }
        }

        /// <summary>
        /// Any area edit recalculates quantity used; the flag stops that write from starting a
        /// reverse rate calculation.
        /// </summary>
        private void Area_TextChanged(object sender, AfterTextChangedEventArgs e)
        {
            TextChangeFromUser = false;
            CalculateQuantityUsed();
        }

        /// <summary>
        /// Loads the farm's pesticide applied summary for the crop year only when the shared list
        /// is empty, so it is not reloaded while this activity stays open.
        /// </summary>
        private void GetExpensesData()
        {
            if (ViewModelBag.FarmExpenseSummaries.Count == 0)
            {
                // this retrieves the session material total of the chemicals for the specified farmid for the specified crop year
                ViewModelBag.FarmExpenseSummaries = FarmAppliedSummary.GetPesticideAppliedSummary(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, 0);
            }
        }

        /// <summary>
        /// Opens the single-choice product search. It starts on the recent list when that list has
        /// items, otherwise on all products.
        /// </summary>
        private void SelectProduct()
        {
            if (loadingDone)
            {
                var dialog = new DialogFragmentGenericSearch();
                dialog.SetListChoiceMode(ChoiceMode.Single);
                dialog.CurrentActivity = this;

                dialog.ShowBalanceLayout = true;
                // The index values line up with the positions of the All and recent entries in
                // Buttons below.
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

                // Each button swaps the dialog's list and rebinds it; the lists themselves were
                // built once in GetData.
                dialog.Buttons = new Dictionary<string, Action>
                {
                    {
                        GetString(Resource.String.actionAll),
                        () =>
                        {
                            dialog.Items = pAll;
                            dialog.Rebind();
                        }
                    },
                    {
                        GetString(Resource.String.materialReportPRLabel),
                        () =>
                        {
                            dialog.Items = pRecent;
                            dialog.Rebind();
                        }
                    },
                    {
                        GetString(Resource.String.myMaterialsCategory),
                        () =>
                        {
                            dialog.Items = pMyMaterials;
                            dialog.Rebind();
                        }
                    },
                    {
                        GetString(Resource.String.materialReportPurLabel),
                        () =>
                        {
                            dialog.Items = pPurchased;
                            dialog.Rebind();
                        }
                    }
                };

                // The handler is added each time the dialog is built; each dialog object is new,
                // so handlers do not pile up on one instance.
                dialog.Done += PesticideChosen;
                dialog.Title = BaseContext.GetString(Resource.String.pesticideTitle) + " " + BaseContext.GetString(Resource.String.labelTargetTitle);
                FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.analyticsMaterialsScreen) + " " + GetString(Resource.String.labelTargetTitle));

                dialog.Show(FragmentManager, "dialog");
            }
        }

        /// <summary>
        /// Applies a product picked in the search. Retired materials are refused with an alert.
        /// Otherwise the old values are cleared and refilled, in this order: last usage, then
        /// purchase summary, then material master. Cost, quantity, REI, PHI and rate units are then
        /// recomputed.
        /// </summary>
        private void PesticideChosen(object item)
        {
            // Opens the database connection before the lookups below, all of which read the
            // database.
            Database.Instance.OpenConnection();
            if (item != null)
            {
                var product = item as ChemicalSearchObject;
                if (product != null)
                {
                    if (MaterialViewModel.IsMaterialRetired(ViewModelBag.CurrentFarm.CfOrgId, PesticideItemTypeId, product.chemicalProduct.Id))
                    {
                        ActivityHelper.ShowAlertDialog(this, () => { }, null, GetString(Resource.String.materialIsRetiredErrror));
                        return;
                    }

                    // Clearing first means no rate, cost or unit from the old product survives
                    // when the new product has no history.
                    clearDefault();
                    // Only a switch away from an existing, different product counts as a change;
                    // choosing the first product or the same one does not.
                    if (product != null && pesticideSelected != null && product.Id != pesticideSelected.Id)
                    {
                        isProductChanged = true;
                    }
                    pesticideSelected = product.chemicalProduct;
                    txtSelectedProduct.Text = product.chemicalProduct.Name;
                    // SetPurchaseValues runs second, so its cost and rate overwrite those from the
                    // last usage wherever it finds a value.
                    SetSprayVolToPreviousProductApplication();
                    SetPurchaseValues();
                    CalculateAndDisplayCostPerAcre();
                    TextChangeFromUser = false;
                    CalculateQuantityUsed();
                    // REI hours and the PHI value and time depend on the product, the field's
                    // intended crop, the farm, the company (or -1 when it has none) and the
                    // country.
                    ActivityHelper.BindEditText(etReiValue, pestApplication.GetReiHours(pesticideSelected.Id, fieldDetails.IntendedCropId, ViewModelBag.FarmMasterId,
                            ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.CurrentFarm.Country));
                    pestApplication.GetPhiValueAndTime(pesticideSelected.Id, fieldDetails.IntendedCropId, ViewModelBag.FarmMasterId,
                            ViewModelBag.CurrentFarm.CmpId ?? -1, ViewModelBag.CurrentFarm.Country);
                    ActivityHelper.BindTextView(txtPhiValue, pestApplication.PhiValue);
                    ActivityHelper.BindTextView(txtPhiUnits, pestApplication.PhiTime);
                    // The rate unit list is rebuilt from the new product's physical state, so the
                    // next tap on the rate row offers its units.
                    var selectedPest = new Pesticide();
                    selectedPest = selectedPest.Get(pesticideSelected.Id) as Pesticide;
                    units = pestApplication.GetPesticideRateUnits(pesticideSelected.Id, selectedPest.pst_physical_state);
                }
            }
        }

        /// <summary>
        /// Copies the last known cost, rate and units for this product into the form. When the
        /// current product application has no spray volume, it also puts the last spray volume,
        /// spray units and application type into the shared bag.
        /// </summary>
        private void SetSprayVolToPreviousProductApplication()
        {
            decimal? prevCost;
            double? prevRate;
            string prevRateUnits, prevCostUnits, prevAreaUnits;
            decimal? prevArea;
            var prevApp = ProductApplicationDetailViewModel.GetLastUsageOfProduct(pesticideSelected.Id,
                out prevCost, out prevRate, out prevRateUnits,
                out prevArea, out prevAreaUnits, out prevCostUnits);
            // An existing spray volume is kept; the previous one is used only when the current one
            // is null or 0.
            if (prodApp != null)
            {
                if (prodApp.SprayVolume == 0 || prodApp.SprayVolume == null)
                {
                    ViewModelBag.SetSprayVolume = prevApp.SprayVolume;
                    ViewModelBag.SetSprayUnits = prevApp.SprayVolumeUnits;
                    ViewModelBag.SetApplicationType = prevApp.DisplayApplicationType;
                }
            }
            // With no earlier cost, cost and cost units are cleared, so nothing is left over from
            // the old product.
            if (prevCost != null)
            {
                ActivityHelper.Bind(txtCostValue, prevCost.ToString(), true);
                txtCostUnits.Text = prevCostUnits;
                txtCostUnits.Error = null;
            }
            else
            {
                txtCostValue.Text = "";
                txtCostUnits.Text = "";
            }

            // The rate goes into both the model and the view; CalculateQuantityUsed later reads
            // the view text.
            if (prevRate != null)
            {
                pestApplication.Rate = prevRate;
                ActivityHelper.Bind(txtRateValue, prevRate.ToString(), true);
                txtRateUnits.Text = prevRateUnits;
            }
            else
            {
                pestApplication.Rate = null;
                txtRateValue.Text = "";
                txtRateUnits.Text = "";
            }
            ActivityHelper.Bind(etCostPerArea, prevArea.ToString(), true);
        }

        /// <summary>
        /// Fills cost from the farm's purchase summary for this product and crop year. It then
        /// overrides cost, cost unit, rate unit and default rate from the organisation's
        /// material-master entry when one exists.
        /// </summary>
        private void SetPurchaseValues()
        {
            decimal? prevCost;
            string prevCostUnits;

            // When a purchase value is found it sets cost and cost units; otherwise the values
            // from the last usage stay.
            FarmExpenseSummaryViewModel.GetPurchaseValue("Pesticide", ViewModelBag.FarmMasterId,
                ViewModelBag.CropYear, pesticideSelected.Id,
                out prevCost, out prevCostUnits);

            if (prevCost != null)
            {
                ActivityHelper.Bind(txtCostValue, prevCost.Value.ToString(), true);
                txtCostUnits.Text = prevCostUnits;
                txtCostUnits.Error = null;
            }

            // The material-master values below overwrite the purchase values above whenever an
            // entry is found.
            var orgId = FarmMaster.GetOrgID(ViewModelBag.FarmMasterId);

            decimal? rate;

            var pestBase = Material.GetByTypeAndId(orgId, PesticideItemTypeId, pesticideSelected.Id, true);
            var pest = pestBase?.FirstOrDefault();
            if (pest != null)
            {
                purchasesUnit = new UnitOfMeasure().Get(pest.PurchaseUofMID) as UnitOfMeasure;
                conversionFactor = pest.ConversionFactor;
                appliedUnit = new UnitOfMeasure().Get(pest.AppliedUofMID) as UnitOfMeasure;
                rate = (decimal?)pest.DefaultTargetRate;

                var appliedUnitName = Unit.GetUnitOfMeasureToYieldUnit(appliedUnit?.Abbrev);
                appliedUnitName = Unit.CleanGramUnits(appliedUnitName, units);
                // Example: applied unit "L" with area unit "ac" gives "L/ac", or "ac/L" when
                // InvertRate is set; with no applied unit name the rate unit is cleared.
                if (pest.InvertRate) // if InvertRate, AreaUnits/MaterialUnits, otherwise MaterialUnits/AreaUnits
                    txtRateUnits.Text = appliedUnitName != null ? ViewModelBag.GetAreaUnit() + "/" + appliedUnitName : "";
                else
                    txtRateUnits.Text = appliedUnitName != null ? appliedUnitName + "/" + ViewModelBag.GetAreaUnit() : "";

                // The stored default rate only decides whether to set one; the shown value comes
                // from GetDefaultRate for the applied unit, rounded to 2 places.
                if (rate != null)
                {
                    rate = pest.GetDefaultRate(appliedUnitName);
                    pestApplication.Rate = Convert.ToDouble(rate);
                    txtRateValue.Text = Math.Round(rate.Value, 2).ToString();
                    txtRateValue.Error = null;
                }
                else
                {
                    pestApplication.Rate = null;
                }
                // Cost per unit becomes the material's unit cost, or 0 when it has none, and the
                // cost unit becomes the purchase unit's abbreviation.
                ActivityHelper.Bind(txtCostValue, pest.UnitCost ?? 0, true);
                txtCostUnits.Text = purchasesUnit != null ? purchasesUnit.Abbrev : "";
                txtCostUnits.Error = null;
            }
        }

        /// <summary>
        /// The form needs crop-protection access; the resulting access type decides whether modals
        /// and saving allow editing.
        /// </summary>
        public override void VerifyAccessType()
        {
            CheckForViewAccess(AccessResources.CropProtection);
        }
        /// <summary>
        /// Resets the units, conversion factor, rate and cost taken from the previous product, then
        /// recomputes quantity used from the now empty rate.
        /// </summary>
        private void clearDefault()
        {
            purchasesUnit = null;
            appliedUnit = null;
            conversionFactor = 0;
            txtRateValue.Text = string.Empty;
            txtRateUnits.Text = string.Empty;
            txtCostUnits.Text = string.Empty;
            txtCostValue.Text = string.Empty;
            txtRateValue.Error = null;
            txtCostUnits.Error = null;
            // With the rate cleared, CalculateQuantityUsed empties the quantity box; the flag
            // keeps that write from starting a reverse rate calculation.
            TextChangeFromUser = false;
            CalculateQuantityUsed();
        }

    }
}
