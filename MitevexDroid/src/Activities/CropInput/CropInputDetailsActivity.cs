/*
 * Shows and edits one crop input purchase record for fertilizer, seed or pesticide: quantity and
 * unit, unit price, taxes, total invoiced, vendor, invoice number, notes and date. FindViews finds
 * the views, sets the access level and hooks up the tap handlers. GetData loads `farmExpense` and
 * the product search lists, and Bind copies those values to the screen. Each product picker writes
 * `ViewModelBag.FarmExpenseProductId` and then calls CheckIfMyMaterialOrNot. That method either
 * reloads the unit lists or opens a dialog that defines a new material, whose units wait in fields
 * until Save. Save reads the screen back, validates, creates any pending material, writes the
 * expense row and its type row, then finishes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;
using Mitevex.Droid.Validation;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Braverix.CoreUi;
using static Mitevex.Droid.Activities.CropInput.SeedCropSelectorControl;

namespace Mitevex.Droid.Activities.CropInput
{
    /// <summary>
    /// Declaring Orientation and ScreenSize as handled changes keeps this activity from being
    /// recreated on rotation. Fields such as `date` and the pending new-material units therefore
    /// survive turning the device.
    /// </summary>
    [Activity(
        Label = "@string/cropInputList",
        ParentActivity = typeof(CropInputSubListActivity),
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize
    )]
    public class CropInputDetailsActivity : MitevexActivity
    {
        /// <summary>
        /// Request code passed to ShowDialog. OnCreateDialog and OnPrepareDialog compare against
        /// it, so only equality between those three uses matters.
        /// </summary>
        private const int DATE_DIALOG_ID = 1;
        /// <summary>
        /// Price and taxes are editable; the total is also filled in automatically whenever price,
        /// taxes or the chosen quantity change.
        /// </summary>
        EditText etProductPrice, etTaxes, etTotalInvoiced, etConversion;
        TextView txtType, txtQuanityUnit, txtDate, txtInvoice, txtVendor, txtNotes, txtProduct,
            SelectedPesticideProduct, txtSelectedPesticideProduct, txtQuantity, txtConverstionUnits, txtPriceUnit;
        LinearLayout rlType, llFertilizer, llPesticideProduct, llProduct, rlPesticideProduct, llConversion;
        FarmExpenseViewModel farmExpense;
        SeedCropSelectorControl cropSelector;

        DateTime date;
        ScrollView svDetailsView;

        /// <summary>
        /// Fertilizer search lists. They are filled only when the expense type is Fertilizer, and
        /// FertilizerSearch swaps between them with its filter buttons.
        /// </summary>
        List<ISearchable> all, dry, liquid, nh3, purchased, myMaterials;
        /// <summary>
        /// Pesticide search lists, filled by FillPesticideList only for the Pesticide type.
        /// SelectProduct reads them, so they stay null for the other types.
        /// </summary>
        ISearchable[] pAll, pRecent, pPurchased, pMyMaterials;

        /// <summary>
        /// Set for a new record in GetData, by ProductChosen, and on demand by QuantitySelected.
        /// Its prd_type decides the material form in CheckIfMyMaterialOrNot and
        /// CreateNewMaterialIfNeeded.
        /// </summary>
        FertilizerProduct selectedProduct;
        /// <summary>
        /// loadingDone becomes true only in Bind's pesticide branch, and SelectProduct does nothing
        /// until then. isNew comes from the "SaveAsNew" intent extra; when true,
        /// ReadValuesIntoActivity zeroes the Id so Save inserts instead of updating.
        /// </summary>
        bool loadingDone = false, isNew = false;
        AuthorizationManager authorizationManager;
        
        /// <summary>
        /// Unit abbreviations offered per input type. SetDefaultProductSizeAndUnit uses the first
        /// element of the current type's array as the default unit.
        /// </summary>
        string[] seedUnits, pesticideUnits, fertilizerUnits;
        
        /// <summary>
        /// Material type id for the current expense type, refreshed by CheckIfMyMaterialOrNot and
        /// QuantitySelected. MaterialCreationSaved and CreateNewMaterialIfNeeded read it
        /// afterwards.
        /// </summary>
        int materialTypeId;
        /// <summary>
        /// MaterialName and MaterialDensity are filled by the product pickers and
        /// CheckIfMyMaterialOrNot. They are read when a new material is created at save time.
        /// </summary>
        string MaterialName = null;
        double? MaterialDensity;
        /// <summary>
        /// Material form chosen per type. It picks the purchase units offered by QuantitySelected
        /// and the form passed to the new-material dialog.
        /// </summary>
        int MaterialFormId;
        string MaterialPhysicalState;
        /// <summary>
        /// Pending new-material definition, set by MaterialCreationSaved. CreateNewMaterialIfNeeded
        /// acts only when both units and the factor are non-null. CheckIfMyMaterialOrNot clears all
        /// three when the product is already one of the organization's materials.
        /// </summary>
        UnitOfMeasure newMaterPurchaseUnit;
        UnitOfMeasure newMaterialAppliedUnit;
        double? newMaterialConversionFactor;
        /// <summary>
        /// The organization's existing material for the current product, looked up in
        /// QuantitySelected. When it is null, QuantityAndQuantiyUnitSelected falls back to
        /// newMaterialAppliedUnit for the applied unit.
        /// </summary>
        Material selectedMaterial = null;
        /// <summary>
        /// Finds the views and wires the tap handlers. VerifyAccessType runs before any handler is
        /// hooked up because the text modals and the crop selector receive accessType. The product
        /// pickers are attached only in Edit mode, so read-only users cannot open them.
        /// </summary>
        public override void FindViews()
        {
            // Set our view from the "main" layout resource
            this.view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.activity_crop_input_details);

            rlType = FindViewById<LinearLayout>(Resource.Id.rlType);
            llFertilizer = FindViewById<LinearLayout>(Resource.Id.llFertilizer);
            llProduct = FindViewById<LinearLayout>(Resource.Id.llProduct);
            llPesticideProduct = FindViewById<LinearLayout>(Resource.Id.llPesticideProduct);
            llConversion = FindViewById<LinearLayout>(Resource.Id.llConversion);
            rlPesticideProduct = FindViewById<LinearLayout>(Resource.Id.rlPesticideProduct);
            VerifyAccessType();

            ActivityHelper.HookUpView(view, () => { QuantitySelected(); }, Resource.Id.llUnit);
            ActivityHelper.HookUpView(view, () => { ActivityHelper.SpawnTextEntryModal(this, VendorEntered, GetString(Resource.String.vendor), txtVendor.Text, accessType); }, Resource.Id.llVendor);
            ActivityHelper.HookUpView(view, () => { ActivityHelper.SpawnTextEntryModal(this, InvoiceNumEntered, GetString(Resource.String.invoiceNumber), txtInvoice.Text, accessType); }, Resource.Id.llInvoiceNo);
            ActivityHelper.HookUpView(view, () => { ActivityHelper.SpawnTextEntryModal(this, NotesEntered, GetString(Resource.String.notes), txtNotes.Text, accessType); }, Resource.Id.llNotes);

            var cropRect = FindViewById<LinearLayout>(Resource.Id.rlType);
            // The selector takes its color from the type row's background. The cast requires that
            // background to be a ColorDrawable, otherwise it throws InvalidCastException.
            cropSelector = new SeedCropSelectorControl(this, FindViewById(Resource.Id.llCropInputsCrop), ((ColorDrawable)cropRect.Background).Color, true, accessType);
            cropSelector.SelectorContext = CropSelectorContext.CropInputsSeed;

            svDetailsView = FindViewById<ScrollView>(Resource.Id.svDetails);
            svDetailsView.FullScroll(FocusSearchDirection.Down);

            etProductPrice = ActivityHelper.FindEditText(view, Resource.Id.etProductPrice, null, true);
            etTaxes = ActivityHelper.FindEditText(view, Resource.Id.etTaxes, null, true);
            etTotalInvoiced = ActivityHelper.FindEditText(view, Resource.Id.etTotalInvoiced, null, true);
            etConversion = ActivityHelper.FindEditText(view, Resource.Id.etConversion);

            txtType = view.FindViewById<TextView>(Resource.Id.txtType);
            // Tapping the date calls ShowDialog. Android's managed dialogs call OnCreateDialog
            // once for this id and OnPrepareDialog before each show.
            txtDate = ActivityHelper.FindTextView(view, Resource.Id.txtDate, () => { ShowDialog(DATE_DIALOG_ID); });
            txtQuanityUnit = view.FindViewById<TextView>(Resource.Id.txtQuantityUnit);
            txtVendor = view.FindViewById<TextView>(Resource.Id.txtVendor);
            txtInvoice = view.FindViewById<TextView>(Resource.Id.txtInvoice);
            txtNotes = view.FindViewById<TextView>(Resource.Id.txtNotes);
            txtProduct = ActivityHelper.FindTextView(view, Resource.Id.txtProduct);
            txtQuantity = ActivityHelper.FindTextView(view, Resource.Id.txtQuantity);
            txtConverstionUnits = ActivityHelper.FindTextView(view, Resource.Id.txtConversionUnits);
            txtPriceUnit = ActivityHelper.FindTextView(view, Resource.Id.txtPriceUnit);
            SelectedPesticideProduct = ActivityHelper.FindTextView(view, Resource.Id.txtSelectedPesticideProduct);
            txtSelectedPesticideProduct = ActivityHelper.FindTextView(view, Resource.Id.txtSelectedPesticideProductName);

            if (accessType == AccessType.Edit)
            {
                // Both pickers also return early on their own when the expense already has an Id,
                // so a saved record's product cannot be swapped.
                ActivityHelper.HookUpView(view, () => { FertilizerSearch(); }, Resource.Id.llProduct);
                ActivityHelper.HookUpView(view, () => { SelectProduct(); }, Resource.Id.rlPesticideProduct);
            }

            isNew = Intent.GetBooleanExtra("SaveAsNew", false);
        }

        /// <summary>
        /// Starts a fresh view model typed from ViewModelBag. For an existing record (FarmExpenseId
        /// non-zero) it loads the stored row, using GetSeedDetails for seed. Otherwise it prepares
        /// material data for the currently chosen product. Any exception is only logged, so
        /// SetupMaterialsUnits still runs and Bind may see a partly loaded model.
        /// </summary>
        public override void GetData()
        {
            try
            {
                this.farmExpense = new FarmExpenseViewModel();
                this.farmExpense.Type = ViewModelBag.FarmExpenseTypeId;
                // A farm without a company id gets -1, which is passed on to the fertilizer list
                // queries.
                var cmpId = ViewModelBag.GetCurrentFarm().CmpId ?? -1;
                // Today is only the default; a stored expense date replaces it below and OnDateSet
                // replaces it later.
                this.date = DateTime.Today;

                // Start of: Data setup for 'Edit' mode
                if (ViewModelBag.FarmExpenseId != 0)
                {
                    if (farmExpense.Type != (int)CropInputType.Seed)
                    {
                        this.farmExpense.Get(ViewModelBag.FarmExpenseId, ViewModelBag.FarmExpenseTypeId);
                        if (this.farmExpense.Date.HasValue)
                            this.date = this.farmExpense.Date.Value;
                    }
                    else
                    {
                        this.farmExpense.GetSeedDetails(ViewModelBag.FarmExpenseId);
                        if (this.farmExpense.Date.HasValue)
                            this.date = this.farmExpense.Date.Value;
                    }
                }
                else
                {                    
                    // This new-record setup runs for every expense type, not only fertilizer.
                    // selectedProduct is loaded by the current product id even for seed or
                    // pesticide.
                    farmExpense.SetupExpenseMaterial(ViewModelBag.FarmMasterId, ViewModelBag.FarmExpenseProductId);                        
                    this.selectedProduct = new FertilizerProduct();
                    this.selectedProduct = (FertilizerProduct)this.selectedProduct.Get(ViewModelBag.FarmExpenseProductId);
                }
                // End of: Data setup for 'Edit' mode


                GetExpensesData();                
                // Seed has no case: seeds are chosen through the crop selector, not a search list.
                switch (farmExpense.Type)
                {
                    case (int)CropInputType.Fertilizer:
                        all = FertilizerProductViewModel.GetAllByCmpId(cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();
                        dry = FertilizerProductViewModel.GetByType("Dry", cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();
                        liquid = FertilizerProductViewModel.GetByType("Liquid", cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();
                        nh3 = FertilizerProductViewModel.GetByType("NH3", cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();

                        purchased = FertilizerProductViewModel.GetPurchased(ViewModelBag.FarmMasterId, ViewModelBag.CropYear).ToList<ISearchable>();
                        myMaterials = FertilizerProductViewModel.GetMyMaterials(ViewModelBag.CurrentFarm.CfOrgId).ToList<ISearchable>();
                        break;
                    case (int)CropInputType.Pesticide:
                        ActiveIngredientsHelper.FillPesticideList(
                          out pAll,
                          out pRecent,
                          out pPurchased,
                          out pMyMaterials,    
                          ViewModelBag.CurrentFarm?.CfOrgId
                      );
                        break;
                }
                
            }
            catch (System.Exception ex)
            {
                BraverixLogger.DefaultLogger.LogException(ex);
            }
            // Outside the try block, so the unit arrays are filled even when loading above failed.
            SetupMaterialsUnits();           
        }

        /// <summary>
        /// For each of the three types, it first asks for units already purchased for this farm and
        /// product. Only a null result falls back to the general list; an empty non-null array is
        /// kept. All three arrays are filled regardless of the current type. With isMaterialChanged
        /// true it also reloads the expense's material data and resets the unit label to the first
        /// unit.
        /// </summary>
        void SetupMaterialsUnits(bool isMaterialChanged = false)
        {
            seedUnits = FarmExpenseViewModel.GetPurchasedUnit(ViewModelBag.FarmMasterId, ViewModelBag.FarmExpenseProductId, 2);
            if (seedUnits == null)
                seedUnits = YieldUnitsOfMeasure.GetAllAbbreviationsForCropInputsSeed(ViewModelBag.CurrentFarm.CmpId ?? -1).ToArray();

            pesticideUnits = FarmExpenseViewModel.GetPurchasedUnit(ViewModelBag.FarmMasterId, ViewModelBag.FarmExpenseProductId, 3);
            if (pesticideUnits == null)
                pesticideUnits = PesticideRateUnit.GetAllAbbreviationsForCropInputsPesticide(ViewModelBag.CurrentFarm.CmpId ?? -1).ToArray();

            fertilizerUnits = FarmExpenseViewModel.GetPurchasedUnit(ViewModelBag.FarmMasterId, ViewModelBag.FarmExpenseProductId, 1);
            if (fertilizerUnits == null)
            {
                var soilPlacementActualViewModel = new SoilPlacementActualViewModel();
                fertilizerUnits = soilPlacementActualViewModel.GetFertilizerInventoryUnits(ViewModelBag.FarmExpenseProductId);
            }
            if(isMaterialChanged)
            {
                UpdateFarmExpenseProduct();
                SetDefaultProductSizeAndUnit();
            }
        }
        /// <summary>
        /// Reloads the record and the search lists like GetData. It skips the new-record setup, the
        /// summary cache and the unit arrays, and keeps the current selectedProduct. Failures log
        /// only the exception message.
        /// </summary>
        public override void GetRefreshableData()
        {
            try
            {
                this.farmExpense = new FarmExpenseViewModel();
                this.farmExpense.Type = ViewModelBag.FarmExpenseTypeId;
                var cmpId = ViewModelBag.GetCurrentFarm().CmpId ?? -1;
                this.date = DateTime.Today;

                if (ViewModelBag.FarmExpenseId != 0)
                {
                    if (farmExpense.Type != (int)CropInputType.Seed)
                    {
                        this.farmExpense.Get(ViewModelBag.FarmExpenseId, ViewModelBag.FarmExpenseTypeId);
                        if (this.farmExpense.Date.HasValue)
                            this.date = this.farmExpense.Date.Value;
                    }
                    else
                    {
                        this.farmExpense.GetSeedDetails(ViewModelBag.FarmExpenseId);
                        if (this.farmExpense.Date.HasValue)
                            this.date = this.farmExpense.Date.Value;
                    }
                }

                switch (farmExpense.Type)
                {
                    case (int)CropInputType.Fertilizer:
                        all = FertilizerProductViewModel.GetAllByCmpId(cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();
                        dry = FertilizerProductViewModel.GetByType("Dry", cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();
                        liquid = FertilizerProductViewModel.GetByType("Liquid", cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();
                        nh3 = FertilizerProductViewModel.GetByType("NH3", cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();

                        purchased = FertilizerProductViewModel.GetPurchased(ViewModelBag.FarmMasterId, ViewModelBag.CropYear).ToList<ISearchable>();
                        myMaterials = FertilizerProductViewModel.GetMyMaterials(ViewModelBag.CurrentFarm.CfOrgId).ToList<ISearchable>();
                        break;
                    case (int)CropInputType.Pesticide:
                        ActiveIngredientsHelper.FillPesticideList(
                            out pAll,
                            out pRecent,
                            out pPurchased,
                            out pMyMaterials,
                            ViewModelBag.CurrentFarm?.CfOrgId
                        );
                        break;
                }

            }
            catch (System.Exception ex)
            {
                BraverixLogger.DefaultLogger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Copies the model to the screen and attaches the change handlers. Those handlers are
        /// subscribed after the initial price, tax and total are bound, so binding these values
        /// does not trigger a recalculation.
        /// </summary>
        public override void Bind()
        {
            txtType.Text = FarmExpenseViewModel.GetExpenseTypeName(farmExpense.Type);
            // Uses the model's stored date, not the `date` field, and falls back to now. The
            // format gives an abbreviated weekday, month and day of month.
            txtDate.Text = (this.farmExpense.Date ?? DateTime.Now).ToString("ddd, MMM. dd");
            txtQuantity.Text = farmExpense.Quantity.ToString();
            txtQuanityUnit.Text = farmExpense.QuantityUnit;
            // The price label is the unit with a leading slash: unit "gal" gives "/gal". A null or
            // empty unit leaves the label null.
            txtPriceUnit.Text = string.IsNullOrEmpty(farmExpense.QuantityUnit) ? null : '/' + farmExpense.QuantityUnit;
            // "0.#####" keeps up to five decimals and drops trailing zeros: 1.50000 shows as "1.5"
            // and 2 shows as "2". A null rate gives an empty box.
            etConversion.Text = farmExpense.PurchaseConversionRate == null ? string.Empty : farmExpense.PurchaseConversionRate.Value.ToString("0.#####");
            txtConverstionUnits.Text = farmExpense.PurchaseConversionUnit;

            
            //This handles the scanario when it is called from crop inputs grid, material detail
            if (!string.IsNullOrEmpty(farmExpense.QuantityUnit))
            {
                txtQuanityUnit.Text = farmExpense.QuantityUnit;              
            }
            else
            {
                // Needs MaterialPurchasedUnit to be non-null when no quantity unit is stored.
                // Abbrev may itself be null, leaving the label empty.
                txtQuanityUnit.Text = farmExpense.MaterialPurchasedUnit.Abbrev?.ToString();             
            }

            // A chosen product that still has no unit gets the first unit of its type's array as
            // the default.
            if (ViewModelBag.FarmExpenseProductId != 0 && string.IsNullOrEmpty(txtQuanityUnit.Text))
            {
                SetDefaultProductSizeAndUnit();
            }

            // A stored unit price wins; without one the box shows the material's unit cost as
            // given by the model.
            ActivityHelper.BindEditText(etProductPrice, farmExpense.UnitPrice != null ? MitevexConvert.CurrencyOrZero(farmExpense.UnitPrice) : farmExpense.MaterialUnitCost, true);
            ActivityHelper.BindEditText(etTaxes, MitevexConvert.CurrencyOrZero(farmExpense.Taxes), true);
            ActivityHelper.BindEditText(etTotalInvoiced, MitevexConvert.CurrencyOrZero(farmExpense.TotalInvoiced), true);

            txtVendor.Text = farmExpense.PurchaseFrom;
            txtInvoice.Text = farmExpense.InvoiceNo;
            txtNotes.Text = farmExpense.Notes;
            etProductPrice.AfterTextChanged += etProductPrice_AfterTextChanged;
            etTaxes.AfterTextChanged += etTaxes_AfterTextChanged;
            cropSelector.CropTypeSelected += SeedCategorySelected;
            cropSelector.VarietySelected += SeedProductSelected;


            // Shows exactly one product panel per type: the fertilizer row, the crop selector for
            // seed, or the pesticide row.
            switch (farmExpense.Type)
            {
                case (int)CropInputType.Fertilizer:
                    llFertilizer.Visibility = ViewStates.Visible;
                    llPesticideProduct.Visibility = ViewStates.Gone;
                    cropSelector.SetVisibility(false);
                    // When edit an existing fertilizer                  
                    if (ViewModelBag.FarmExpenseId != 0)
                    {
                        txtProduct.Text = farmExpense.ProductDesc;
                    }
                    else
                    {
                        // To retain changes when changes were made to fertilizer material while creating new farm expense
                        if (ViewModelBag.FarmExpenseProductId != 0)
                        {
                            // Takes the first match, so the lookup must return at least one row
                            // for this product id.
                            var productName = FertilizerProduct.GetProductNameForCropInput(ViewModelBag.FarmExpenseProductId);
                            txtProduct.Text = productName[0].prd_description;
                        }
                        else
                        {
                            txtProduct.Text = string.Empty;
                        }
                    }
                    break;
                case (int)CropInputType.Seed:
                    // A saved seed record locks the crop selector so its variety cannot change.
                    if (farmExpense.Id != 0)
                    {
                        cropSelector.Enabled = false;
                    }
                    llFertilizer.Visibility = ViewStates.Gone;
                    llPesticideProduct.Visibility = ViewStates.Gone;
                    cropSelector.SetVisibility(true);
                    // When edit an existing seed
                    if (ViewModelBag.FarmExpenseProductId != 0)
                    {
                        // Both lookups are indexed at [0], so they must return a row for the
                        // stored variety id. The crop type id, crop name and variety name fill the
                        // selector.
                        var prd = CodeCropType.GetAllByCropVarietyId(ViewModelBag.FarmExpenseProductId, -1);
                        var variety = CropVariety.GetAllByCropVarietyId(ViewModelBag.FarmExpenseProductId, -1,ViewModelBag.CurrentFarm.CfOrgId);
                        cropSelector.SetValues(ViewModelBag.FarmExpenseProductId, prd[0].cct_id, prd[0].DisplayValue1, null, variety[0].DisplayValue1);
                    }
                    else
                    {   
                        // To retain changes when changes were made to seed material while creating new farm expense
                        cropSelector.SetValues(ViewModelBag.FarmExpenseProductId, null, string.Empty, null, string.Empty);
                    }
                    break;
                case (int)CropInputType.Pesticide:
                    llFertilizer.Visibility = ViewStates.Gone;
                    llPesticideProduct.Visibility = ViewStates.Visible;
                    cropSelector.SetVisibility(false);

                    //this bool is added because AfterTextChange of etProductPrice in case of Pesticide is being called just after Page Created and i thought second 
                    // time it would be after SelectProduct() from main page done button
                    loadingDone = true;

                    // An existing record shows its stored description. A new record with a chosen
                    // pesticide looks the name up by id, which keeps the choice after navigating
                    // away and back.
                    if (ViewModelBag.FarmExpenseId != 0)
                    {
                        txtSelectedPesticideProduct.Text = farmExpense.ProductDesc;
                    }
                    else if(ViewModelBag.FarmExpenseProductId != 0)
                    {
                        // Retain search changes even after Navigation
                        Pesticide pesticide = Pesticide.GetById(ViewModelBag.FarmExpenseProductId);
                        txtSelectedPesticideProduct.Text = pesticide.pst_name;
                    }
                    else
                    {
                        // To retain changes when changes were made to pesticide material while creating new farm expense
                        txtSelectedPesticideProduct.Text = string.Empty;
                    }                    
                    break;
            }

            // Hidden first and shown only when the model says a conversion rate is needed, so a
            // stale visible box never stays.
            llConversion.Visibility = ViewStates.Gone;
            if (farmExpense.ShowConversionBox)
            {
                llConversion.Visibility = ViewStates.Visible;
            }
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        /// <summary>
        /// Loads the applied-summary cache for fertilizer or pesticide when it is empty. Seed
        /// leaves it untouched.
        /// </summary>
        void GetExpensesData()
        {
            if (ViewModelBag.FarmExpenseSummaries.Count == 0)
            {
                if (farmExpense.Type == (int)CropInputType.Fertilizer)
                    ViewModelBag.FarmExpenseSummaries = FarmAppliedSummary.GetFertilizerAppliedSummary(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, 0, "");
                else if (farmExpense.Type == (int)CropInputType.Pesticide)
                    ViewModelBag.FarmExpenseSummaries = FarmAppliedSummary.GetPesticideAppliedSummary(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, 0, "");
            }
        }
        /// <summary>
        /// Single-choice search over fertilizer products, starting on the full list. Each button
        /// swaps the list and rebinds. The result goes to ProductChosen. Saved records return
        /// immediately.
        /// </summary>
        void FertilizerSearch()
        {
            if (farmExpense.Id != 0)
                return;

            var dialog = new DialogFragmentGenericSearch();
            dialog.SetListChoiceMode(ChoiceMode.Single);
            dialog.CurrentActivity = this;
            dialog.SetItemsWithFilter(all, null);
            dialog.Title = this.BaseContext.GetString(Resource.String.findBrand);
            dialog.ShowBalanceLayout = true;
            var buttonText = new Dictionary<string, Action>();
            buttonText.Add(GetString(Resource.String.all_txt), () => { dialog.SetItemsWithFilter(all, null); dialog.Rebind(); });
            buttonText.Add(GetString(Resource.String.fertilizerProductType_dryFertilizer), () => { dialog.SetItemsWithFilter(dry, null); dialog.Rebind(); });
            buttonText.Add(GetString(Resource.String.fertilizerProductType_liquidFertilizer), () => { dialog.SetItemsWithFilter(liquid, null); dialog.Rebind(); });
            buttonText.Add("NH3", () => { dialog.SetItemsWithFilter(nh3, null); dialog.Rebind(); });
            buttonText.Add(GetString(Resource.String.myMaterialsUserLabel), () => { dialog.SetItemsWithFilter(myMaterials, null); dialog.Rebind(); });
            buttonText.Add(GetString(Resource.String.purchased), () => { dialog.SetItemsWithFilter(purchased, null); dialog.Rebind(); });
            dialog.ButtonTextSize = 11;
            dialog.Buttons = buttonText;
            dialog.Done += ProductChosen;
            dialog.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// Items that are not FertilizerProductViewModel are ignored, as is an id with no product.
        /// isMaterialChanged is true when no product was set or the id differs. For example,
        /// previous id 12 and chosen 12 gives false, so units are not reset, while chosen 15 gives
        /// true. The bag id is written before CheckIfMyMaterialOrNot because that method reads it.
        /// </summary>
        void ProductChosen(object prod)
        {
            var sp = prod as FertilizerProductViewModel;
            if (sp != null)
            {
                selectedProduct = FertilizerProduct.GetById(sp.Id);
            
                if (selectedProduct != null)
                {
                    bool isMaterialChanged = false;
                    if (ViewModelBag.FarmExpenseProductId == 0 || ViewModelBag.FarmExpenseProductId != selectedProduct.prd_id)
                    {
                        isMaterialChanged = true;
                    }

                    MaterialName = selectedProduct.prd_description;
                    MaterialDensity = selectedProduct.prd_density;
                    txtProduct.Text = selectedProduct.DisplayValue1;
                    ViewModelBag.FarmExpenseProductId = selectedProduct.prd_id;

                    CheckIfMyMaterialOrNot(isMaterialChanged);                    
                }
            }
        }

        /// <summary>
        /// Runs after the base expense row has its id. It updates the fertilizer row when one
        /// exists for that id; otherwise it inserts one with FertilizerId reset to 0.
        /// </summary>
        public void SaveFarmExpenseFertilizer(int FexId)
        {
            farmExpense.FertilizerFarmExpenseId = FexId;
            farmExpense.FertilizerProductId = ViewModelBag.FarmExpenseProductId;
            var fer = new FarmExpenseFertilizer().Get(FexId);
            if (fer != null)
            {
                farmExpense.Update((int)CropInputType.Fertilizer);
            }
            else
            {
                farmExpense.FertilizerId = 0;
                farmExpense.Insert((int)CropInputType.Fertilizer);
            }
        }
        /// <summary>
        /// Same update-or-insert pattern for the seed row. A custom seed variety gets company id
        /// -1; any other variety gets the farm's company id, or -1 when that is missing.
        /// </summary>
        public void SaveFarmExpenseSeed(int FexId)
        {
            farmExpense.SeedFarmExpenseId = FexId;
            // Calls from the cached Seed to avoid passing productId
            // Needed when we present 'Save As New' Seed by passing cvrId = -1
            // since productId retrieved from Session Data 
            farmExpense.SeedProductId = cropSelector.VarietyId;

            if (CropVariety.CheckIfItsCustomSeed(cropSelector.VarietyId))
            {
                farmExpense.SeedCompanyId = -1;
            }
            else
            {
                farmExpense.SeedCompanyId = ViewModelBag.CurrentFarm.CmpId ?? -1;
            }
            var seed = new FarmExpenseSeed().Get(FexId);
            if (seed != null)
            {
                farmExpense.Update((int)CropInputType.Seed);
            }
            else
            {
                farmExpense.SeedId = 0;
                farmExpense.Insert((int)CropInputType.Seed);
            }
        }
        /// <summary>
        /// Same update-or-insert pattern for the pesticide row, keyed by the base expense id.
        /// </summary>
        public void SaveFarmExpensePesticide(int FexId)
        {
            farmExpense.PesticideFarmExpenseId = FexId;
            farmExpense.PesticideProductId = ViewModelBag.FarmExpenseProductId;
            var pest = new FarmExpensePesticide().Get(FexId);
            if (pest != null)
            {
                farmExpense.Update((int)CropInputType.Pesticide);
            }
            else
            {
                farmExpense.PesticideId = 0;
                farmExpense.Insert((int)CropInputType.Pesticide);
            }
        }

        /// <summary>
        /// Copies every screen value into the model. The number conversions may throw part way
        /// through, which Save catches. An empty quantity becomes zero. Both QuantityUnit and Unit
        /// take the displayed unit text.
        /// </summary>
        private void ReadValuesIntoActivity()
        {
            farmExpense.Actual = true;
            farmExpense.CropYearFarmExpense = ViewModelBag.CropYear;
            farmExpense.FrmId = ViewModelBag.FarmMasterId;
            var SaveAsNew = Intent.GetStringExtra("SaveAsNew");
            // Save As New forces Id 0, so Save inserts a fresh row instead of updating the one
            // that was opened.
            if (isNew == true)      // SaveAsNew
                farmExpense.Id = 0;
            else
                farmExpense.Id = ViewModelBag.FarmExpenseId;

            farmExpense.Quantity = txtQuantity.Text != "" ? MitevexConvert.ToDecimal(txtQuantity.Text) : decimal.Zero;
            farmExpense.QuantityUnit = txtQuanityUnit.Text;
            farmExpense.Unit = txtQuanityUnit.Text;
            farmExpense.PurchaseConversionRate = MitevexConvert.ToDecimal(etConversion.Text);
            farmExpense.UnitPrice = MitevexConvert.ToCurrencyDecimal(etProductPrice.Text);
            farmExpense.Taxes = MitevexConvert.ToCurrencyDecimal(etTaxes.Text);
            farmExpense.TotalInvoiced = MitevexConvert.ToCurrencyDecimal(etTotalInvoiced.Text);
            farmExpense.PurchaseFrom = txtVendor.Text;
            farmExpense.InvoiceNo = txtInvoice.Text;
            farmExpense.Notes = txtNotes.Text;

            // Fertilizer and pesticide take the product id from ViewModelBag; seed takes the id
            // and name from the crop selector's current variety.
            switch (farmExpense.Type)
            {
                case (int)CropInputType.Fertilizer:
                    farmExpense.ProductID = ViewModelBag.FarmExpenseProductId;
                    farmExpense.ProductDesc = txtProduct.Text;
                    break;
                case (int)CropInputType.Seed:
                    farmExpense.ProductID = cropSelector.VarietyId;
                    farmExpense.ProductDesc = cropSelector.Variety;
                    break;
                case (int)CropInputType.Pesticide:
                    farmExpense.ProductID = ViewModelBag.FarmExpenseProductId;
                    farmExpense.ProductDesc = txtSelectedPesticideProduct.Text;
                    break;
            }
            // Uses the `date` field, which OnDateSet keeps in step with the picker.
            farmExpense.Date = date;
        }

        /// <summary>
        /// The order matters. The screen is read and checked first. Any pending new material is
        /// created before the expense rows. The base row is inserted (taking an id from
        /// GetNextNegativeId) or updated before the type row, because the type row is keyed by the
        /// base id. Only then is Result.Ok returned and the activity closed.
        /// </summary>
        public void Save()
        {
            try
            {
                this.ReadValuesIntoActivity();
            }
            catch (System.Exception)
            {
                Toast.MakeText(this, Resource.String.youMustFillInNumber, ToastLength.Short).Show();
                return;
            }

            // ReadValuesIntoActivity may have thrown part way; a bad number shows the toast and
            // nothing is validated or saved.
            if (Validate())
            {
                Mitevex.Core.DataModel.Database.Instance.OpenConnection();
                CreateNewMaterialIfNeeded();

                // Id 0 means a new record, including the Save As New case.
                if (farmExpense.Id == 0) // inserting new
                {
                    farmExpense.Id = Database.Instance.GetNextNegativeId("FarmExpense", "fex_id");
                    farmExpense.Insert();
                }
                else
                {
                    farmExpense.Update();
                }

                switch (farmExpense.Type)
                {
                    case (int)CropInputType.Fertilizer:
                        SaveFarmExpenseFertilizer(farmExpense.Id);
                        break;
                    case (int)CropInputType.Seed:
                        SaveFarmExpenseSeed(farmExpense.Id);
                        break;
                    case (int)CropInputType.Pesticide:
                        SaveFarmExpensePesticide(farmExpense.Id);
                        break;
                }

                var returnIntent = new Intent();
                SetResult(Result.Ok, returnIntent);
                Finish();
            }
        }

        /// <summary>
        /// Checks every rule instead of stopping at the first failure. Each failing field gets its
        /// own error marker, and the messages are joined into one toast at the end.
        /// </summary>
        bool Validate()
        {
            string message;
            var valid = true;
            
            // A failed model check shows its own toast immediately; its message also becomes the
            // start of the combined toast.
            if (!ViewModelValidator.ViewModelIsValid(this.farmExpense, out message))
            {
                Toast.MakeText(this, message, ToastLength.Short).Show();
                valid = false;
            }

            switch (farmExpense.Type)
            {
                case (int)CropInputType.Fertilizer:
                    if (txtProduct.Text == "")
                    {
                        txtProduct.Error = GetString(Resource.String.requiredField);
                        message = message + GetString(Resource.String.requiredField);
                        valid = false;
                    }
                    else
                        txtProduct.Error = null;
                    break;
                case (int)CropInputType.Seed:
                    if (cropSelector.VarietyId == 0)
                    {
                        cropSelector.SetError(GetString(Resource.String.requiredField));                        
                        message = message + GetString(Resource.String.requiredField);
                        valid = false;
                    }
                    else
                        cropSelector.SetError(null);
                    break;
                case (int)CropInputType.Pesticide:
                    if (txtSelectedPesticideProduct.Text == "")
                    {
                        txtSelectedPesticideProduct.Error = GetString(Resource.String.requiredField);
                        message = message + GetString(Resource.String.requiredField);
                        valid = false;
                    }
                    else
                        txtSelectedPesticideProduct.Error = null;
                    break;
            }

            // A quantity of exactly zero fails, so an empty box fails too, since
            // ReadValuesIntoActivity turned it into zero.
            if (farmExpense.Quantity == decimal.Zero || farmExpense.Quantity.ToString() == "")
            {
                txtQuantity.Error = GetString(Resource.String.youMustFillInNumber);
                message = message + System.Environment.NewLine + txtQuantity.Error + System.Environment.NewLine;
                valid = false;
            }
            else
                txtQuantity.Error = null;

            if (farmExpense.Unit == "")
            {
                txtQuanityUnit.Error = GetString(Resource.String.requiredField);
                message = message + txtQuanityUnit.Error + System.Environment.NewLine;
                valid = false;
            }
            else
                txtQuanityUnit.Error = null;

            // A null rate is not equal to decimal.Zero, so only an explicit zero fails this check
            // when the conversion box is shown.
            if (farmExpense.ShowConversionBox && farmExpense.PurchaseConversionRate == decimal.Zero)
            {
                etConversion.Error = GetString(Resource.String.conversionMustBeGreaterThanZero);
                message = message + System.Environment.NewLine + etConversion.Error + System.Environment.NewLine;
                valid = false;
            }
            else
                etConversion.Error = null;

            if (!valid)
                Toast.MakeText(this, message, ToastLength.Short).Show();

            return valid;
        }
        /// <summary>
        /// Builds the date picker starting at the `date` field with OnDateSet as callback. Other
        /// ids return null.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            if (id == DATE_DIALOG_ID)
            {
                return ActivityHelper.CreateDatePickerDialog(this, OnDateSet, this.date);
            }
            return null;
        }

        /// <summary>
        /// Keeps the hour and minute of the current `date` and zeroes the seconds. For example, a
        /// stored 14:30 moved to another day stays 14:30:00.
        /// </summary>
        void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            this.date = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, this.date.Hour, this.date.Minute, 0);
            txtDate.Text = this.date.ToString("ddd, MMM. dd");
        }
        /// <summary>
        /// Before every show, the latest pickable day is capped at tomorrow's midnight, converted
        /// to the milliseconds DatePicker.MaxDate expects.
        /// </summary>
        protected override void OnPrepareDialog(int id, Dialog dialog)
        {
            base.OnPrepareDialog(id, dialog);
            if (id == DATE_DIALOG_ID)
            {
                var date = farmExpense.Date ?? DateTime.Now;
                ((DatePickerDialog)dialog).DatePicker.MaxDate =
                    MitevexConvert.ToTotalMilliseconds(DateTime.Today.AddDays(1));
            }
        }

        /// <summary>
        /// Expects save_menu to hold at least three items in this order: save, list and link icons.
        /// The second icon is dimmed to alpha 100 of 255 without edit access. The new and delete
        /// actions are removed.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.save_menu, menu);
            this.menu = menu;
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.accept));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.list));
            menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.chainlink));
            VerifyAccessType();

            if (accessType != AccessType.Edit)
            {
                menu.GetItem(1).Icon.SetAlpha(100);
            }
            else
            {
                menu.GetItem(1).Icon.SetAlpha(255);
            }
            menu.RemoveItem(Resource.Id.action_new);
            menu.RemoveItem(Resource.Id.action_delete);
            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Home closes without saving. Save saves only with edit access; otherwise the menu item is
        /// disabled and nothing is saved.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;

            if (id == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            else if (id == Resource.Id.action_save)
            {
                if (accessType == AccessType.Edit)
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

        protected override Dialog OnCreateDialog(int id, Bundle args)
        {
            return base.OnCreateDialog(id, args);
        }

        /// <summary>
        /// Clears the shared summary cache so GetExpensesData reloads it the next time this screen
        /// opens.
        /// </summary>
        protected override void OnDestroy()
        {
            ViewModelBag.FarmExpenseSummaries.Clear();
            base.OnDestroy();
        }

        private void b_Click(object sender, EventArgs e)
        {
            Finish();
        }

        private void b_LongClick(object sender, View.LongClickEventArgs e)
        {
            ShowPopup();
        }

        /// <summary>
        /// Looks up the Java method setOptionalIconsVisible(boolean) on the menu's runtime class
        /// through JNI and calls it with true so the popup shows item icons. If the lookup or call
        /// throws, the error is logged and the popup still opens.
        /// </summary>
        private void ShowPopup()
        {
            var popup = new PopupMenu(this, FindViewById(Android.Resource.Id.Home));
            popup.MenuItemClick += popup_MenuItemClick;
            popup.MenuInflater.Inflate(Resource.Menu.breadcrumb_popup_menu, popup.Menu);

            try
            {
                var methodId = Android.Runtime.JNIEnv.GetMethodID(Android.Runtime.JNIEnv.GetObjectClass(popup.Menu.Handle), "setOptionalIconsVisible", "(Z)V");
                Android.Runtime.JNIEnv.CallVoidMethod(popup.Menu.Handle, methodId, new Android.Runtime.JValue[] { new Android.Runtime.JValue(true) });
            }
            catch (System.Exception ex)
            {
                Android.Util.Log.Error("MainActivity", "Something went wrong calling setOptionalIconsVisible(Z), exception: {0}", ex.Message);
            }
            popup.Show();
        }

        /// <summary>
        /// Back closes this screen. Farms opens FarmMasterActivity with ClearTop and NewTask, which
        /// removes the activities above an existing instance.
        /// </summary>
        private void popup_MenuItemClick(object sender, PopupMenu.MenuItemClickEventArgs e)
        {
            switch (e.Item.ItemId)
            {
                case Resource.Id.action_back:
                    Finish();
                    break;
                case Resource.Id.action_farms:
                    var intent = new Intent(this, typeof(FarmMasterActivity));
                    intent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                    StartActivity(intent);
                    break;
            }
        }

        /// <summary>
        /// Callback from the numeric units modal: productUnit holds the entered amount and
        /// productUnitSize the chosen unit. The applied unit comes from the existing material or,
        /// without one, from the pending new material; one of them must be set. The conversion
        /// labels, quantity and date are refreshed, and the total is recomputed with empty price or
        /// tax treated as "0.00".
        /// </summary>
        void QuantityAndQuantiyUnitSelected(string productUnit, string productUnitSize)
        {
            UnitOfMeasure purchaseUnit = (selectedMaterial != null) ? UnitOfMeasure.GetUnitByID(selectedMaterial.AppliedUofMID) : newMaterialAppliedUnit;
            txtConverstionUnits.Text = purchaseUnit.Abbrev + " / " + productUnitSize;            
            txtPriceUnit.Text = $"/{productUnitSize}";

            // When no factor links the chosen unit to the applied unit (the result is 0), the
            // conversion box appears. Validate then requires a non-zero rate.
            if (Unit.GetConversionFactor(Unit.GetUnitOfMeasureToYieldUnit(productUnitSize), Unit.GetUnitOfMeasureToYieldUnit(purchaseUnit.Abbrev)) == 0)
                farmExpense.ShowConversionBox = true;
            else
                farmExpense.ShowConversionBox = false;


            llConversion.Visibility = ViewStates.Gone;
            if (farmExpense.ShowConversionBox)
            {
                llConversion.Visibility = ViewStates.Visible;
            }
            ActivityHelper.Bind(txtQuanityUnit, productUnitSize);

            txtQuantity.Text = productUnit;
            decimal productQuantity;
            // A failed parse leaves productQuantity at zero, which is then passed to the total
            // calculation.
            decimal.TryParse(txtQuantity.Text, out productQuantity);
            if (txtQuantity.Text != "")
            {
                etTotalInvoiced.Text = farmExpense.calculateTotalInvoiced(productQuantity, MitevexConvert.ToDecimal(etProductPrice.Text == "" ? "0.00" : etProductPrice.Text), MitevexConvert.ToDecimal(etTaxes.Text == "" ? "0.00" : etTaxes.Text));
            }            
            txtDate.Text = this.date.ToString("ddd, MMM. dd");
        }

        /// <summary>
        /// Asks for Seeding access for this account, crop year, farm and company (0 when missing).
        /// Anything short of Edit makes the whole main layout read-only. It runs from FindViews and
        /// again from OnCreateOptionsMenu.
        /// </summary>
        public override void VerifyAccessType()
        {
            authorizationManager = new AuthorizationManager();
            this.accessType = authorizationManager.CheckAccountAndResourceAccess(AccessResources.Seeding, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, null);
            if (this.accessType != AccessType.Edit)
            {
                ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.mainLayout));
            }
        }

        /// <summary>
        /// Opens the pesticide search only after Bind has set loadingDone and only for unsaved
        /// records. It starts on the recent list when it has items, otherwise on all. itemIndex 1
        /// and 0 line up with the Recent and All buttons added second and first below. The
        /// pesticide arrays must already be filled by GetData.
        /// </summary>
        void SelectProduct()
        {
            if (farmExpense.Id != 0)
                return;
            if (loadingDone)
            {
                var dialog = new DialogFragmentGenericSearch();
                dialog.SetListChoiceMode(ChoiceMode.Single);
                dialog.CurrentActivity = this;
                dialog.ShowBalanceLayout = true;

                if (pRecent.Any())
                {
                    dialog.Items = pRecent;
                    dialog.itemIndex=1;
                }
                else {
                    dialog.Items = pAll;
                    dialog.itemIndex=0;
                }

                var buttonText = new Dictionary<string, Action>();
                buttonText.Add(GetString(Resource.String.all_txt), () => { dialog.Items = pAll; dialog.Rebind(); });
                buttonText.Add(GetString(Resource.String.recent), () => { dialog.Items = pRecent; dialog.Rebind(); });
                buttonText.Add(GetString(Resource.String.myMaterialsUserLabel), () => { dialog.Items = pMyMaterials; dialog.Rebind(); });
                buttonText.Add(GetString(Resource.String.purchased), () => { dialog.Items = pPurchased; dialog.Rebind(); });

                dialog.Buttons = buttonText;
                dialog.Title = this.BaseContext.GetString(Resource.String.SeerListButton) + " " + this.BaseContext.GetString(Resource.String.product);
                dialog.Done += PesticideChosen;
                dialog.Show(FragmentManager, "dialog");
            }
        }

        /// <summary>
        /// Only ChemicalSearchObject items are used. As in ProductChosen, a new or different id
        /// counts as a material change. The physical state is kept so CheckIfMyMaterialOrNot and
        /// QuantitySelected can pick a granular or liquid form.
        /// </summary>
        void PesticideChosen(object item)
        {
            Database.Instance.OpenConnection();
            var chem = item as ChemicalSearchObject;
            if (chem != null)
            {
                bool isMaterialChanged = false;
                if (ViewModelBag.FarmExpenseProductId == 0 || ViewModelBag.FarmExpenseProductId != chem.Id)
                {
                    isMaterialChanged = true;
                }

                ViewModelBag.FarmExpenseProductId = chem.Id;
                txtSelectedPesticideProduct.Text = chem.chemicalProduct.Name;
                MaterialPhysicalState = chem.chemicalProduct.PhysicalState;
                CheckIfMyMaterialOrNot(isMaterialChanged);
            }
        }

        /// <summary>
        /// Recomputes the total only when a quantity is present. An empty price or tax box counts
        /// as "0.00". The same calculation runs when taxes change.
        /// </summary>
        void etProductPrice_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            if(txtQuantity.Text != "")
            {          
                etTotalInvoiced.Text = farmExpense.calculateTotalInvoiced(MitevexConvert.ToDecimal(txtQuantity.Text), MitevexConvert.ToDecimal(etProductPrice.Text == "" ? "0.00" : etProductPrice.Text), MitevexConvert.ToDecimal(etTaxes.Text == "" ? "0.00" : etTaxes.Text));
            }
        }

        void etTaxes_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            if (txtQuantity.Text != "")
            {
                etTotalInvoiced.Text = farmExpense.calculateTotalInvoiced(MitevexConvert.ToDecimal(txtQuantity.Text), MitevexConvert.ToDecimal(etProductPrice.Text == "" ? "0.00" : etProductPrice.Text), MitevexConvert.ToDecimal(etTaxes.Text == "" ? "0.00" : etTaxes.Text));
            }
        }

        /// <summary>
        /// A picked variety always counts as a material change, so units are reset through
        /// CheckIfMyMaterialOrNot.
        /// </summary>
        void SeedProductSelected(int prdId)
        {
            ViewModelBag.FarmExpenseProductId = prdId;
            CheckIfMyMaterialOrNot(true);            
        }

        /// <summary>
        /// Any crop type change clears the chosen product id. The unit labels and conversion box
        /// are also cleared when a product had been chosen and the crop actually changed.
        /// </summary>
        void SeedCategorySelected(bool isCropChanged)
        {
            if (ViewModelBag.FarmExpenseProductId != 0 & isCropChanged)
            {
                // Reset only when material is actually changed but not just when edit done to page
                llConversion.Visibility = ViewStates.Gone;
                txtQuanityUnit.Text = txtPriceUnit.Text = string.Empty;
            }                

            ViewModelBag.FarmExpenseProductId = 0;
        }
        /// <summary>
        /// The three text-entry callbacks write the entered text to both the model and the label,
        /// so the value survives until ReadValuesIntoActivity.
        /// </summary>
        void VendorEntered(string text)
        {
            farmExpense.PurchaseFrom = text;
            this.txtVendor.Text = text;
        }

        void InvoiceNumEntered(string text)
        {
            farmExpense.InvoiceNo = text;
            this.txtInvoice.Text = text;
        }

        void NotesEntered(string text)
        {
            farmExpense.Notes = text;
            this.txtNotes.Text = text;
        }

        /// <summary>
        /// If the product is already one of the organization's materials, it clears the pending
        /// definition and reloads the units. Otherwise a retired material is rejected with an
        /// alert. For the rest it picks the prompt, form and name per type and opens a dialog that
        /// cannot be cancelled by touching outside. That dialog ends in MaterialCreationSaved or
        /// MaterialCreationCancelled.
        /// </summary>
        void CheckIfMyMaterialOrNot(bool isMaterialChanged = false)
        {
            var OrgId = FarmMaster.GetOrgID(ViewModelBag.FarmMasterId);
            materialTypeId = SessionHelper.GetMaterialTypeIdByFETypeId(ViewModelBag.FarmExpenseTypeId);
            bool isLiquid = false;
            if (!SessionHelper.IsMyMaterial(OrgId, materialTypeId, ViewModelBag.FarmExpenseProductId, ViewModelBag.FarmExpenseTypeId))
            {
                if (MaterialViewModel.IsMaterialRetired(OrgId, materialTypeId, ViewModelBag.FarmExpenseProductId))
                {
                    MaterialCreationCancelled();
                    ActivityHelper.ShowAlertDialog(this, null, null, GetString(Resource.String.materialIsRetired));
                    return;
                }
                string prompt = null;
                string name = string.Empty;
                List<CropVariety> cropVarietyList;
                switch (ViewModelBag.FarmExpenseTypeId)
                {
                    case (int)CropInputType.Fertilizer:
                        prompt = GetString(Resource.String.fertilizerProduct);
                        // Needs selectedProduct, which ProductChosen sets before calling here.
                        // Only a liquid fertilizer sets isLiquid.
                        MaterialFormId = SessionHelper.GetFormIdForFertilizerByType(selectedProduct.prd_type);
                        if (MaterialFormId == MaterialForm.Liquid)
                        {
                            isLiquid = true;
                        }
                        name = txtProduct.Text;
                        break;
                    case (int)CropInputType.Seed:
                        MaterialFormId = MaterialForm.Seed;
                        prompt = GetString(Resource.String.cropVariety);
                        // When the lookup returns no rows, MaterialName keeps whatever value it
                        // already had.
                        cropVarietyList = CropVariety.GetNameByCropVarietyId(ViewModelBag.FarmExpenseProductId, ViewModelBag.CurrentFarm.CmpId ?? -1);
                        if (cropVarietyList != null && cropVarietyList.Count > 0)
                        {
                            MaterialName = cropVarietyList[0].cvr_name;
                        }

                        name = cropSelector.Variety;
                        break;
                    case (int)CropInputType.Pesticide:
                        MaterialFormId = MaterialForm.Liquid;

                        if (MaterialPhysicalState != null)
                        {
                            // A "Dry" or "Solid" state, compared without case, switches pesticides
                            // from the liquid form to granular; any other or null state stays
                            // liquid.
                            if (MaterialPhysicalState.Equals("Dry", System.StringComparison.CurrentCultureIgnoreCase) || MaterialPhysicalState.Equals("Solid", System.StringComparison.CurrentCultureIgnoreCase))
                            {
                                MaterialFormId = MaterialForm.Granular;
                            }
                        }
                        prompt = GetString(Resource.String.pesticideProductAIShort);
                        MaterialName = txtSelectedPesticideProduct.Text;
                        name = txtSelectedPesticideProduct.Text;
                        break;
                }

                // A liquid fertilizer with no known density cannot be defined, so the choice is
                // undone and an alert explains why.
                if (isLiquid && MaterialDensity == null)
                {
                    MaterialCreationCancelled();
                    ActivityHelper.ShowAlertDialog(this, null, null, GetString(Resource.String.errorNoDensity));
                    return;
                }
                var configDialog = new DialogFragmentNewMaterialUnits(this, prompt, MaterialCreationSaved, MaterialCreationCancelled, MaterialFormId, name, MaterialDensity,isLiquid);
                configDialog.Cancelable = false; //user must end dialog by finishing editing, not by touching outside dialog or pressing back menu
                configDialog.Show(FragmentManager, "dialog");
            }
            else {
                newMaterialConversionFactor = null;
                newMaterialAppliedUnit = newMaterPurchaseUnit = null;
                SetupMaterialsUnits(isMaterialChanged);
            }
        }

        /// <summary>
        /// Undoes a product choice by zeroing both ViewModelBag ids, so a later Save inserts a new
        /// record. It then resets the type's product display. For fertilizer, the units are
        /// reloaded for product id 0, which has just been set.
        /// </summary>
        void MaterialCreationCancelled()
        {
            ViewModelBag.FarmExpenseId = 0;
            ViewModelBag.FarmExpenseProductId = 0;

            //Need to set default value when new material creation is cancelled
            switch (ViewModelBag.FarmExpenseTypeId)
            {
                case (int)CropInputType.Fertilizer:
                    SoilPlacementActualViewModel soilPlacementActualViewModel = new SoilPlacementActualViewModel();
                    fertilizerUnits = soilPlacementActualViewModel.GetFertilizerInventoryUnits(ViewModelBag.FarmExpenseProductId);
                    selectedProduct = null;                  
                    txtProduct.Text = String.Empty;
                    break;
                case (int)CropInputType.Seed:
                    cropSelector.ResetVarietySelected();
                    break;
                case (int)CropInputType.Pesticide:
                    txtSelectedPesticideProduct.Text = String.Empty;
                    break;
            }

            llConversion.Visibility = ViewStates.Gone;
            txtQuanityUnit.Text = txtPriceUnit.Text = String.Empty;
        }

        /// <summary>
        /// Stores the chosen units. The density is parsed with the current culture, and a failed
        /// parse leaves it null. An empty factor string means the factor is computed from the
        /// units; otherwise the typed value is parsed. For example, "1.5" in an en-US culture gives
        /// 1.5, while "abc" cancels the choice and shows a toast. The expense and the unit list are
        /// then updated.
        /// </summary>
        void MaterialCreationSaved(UnitOfMeasure purchaseUnit, UnitOfMeasure appliedUnit, string conversionFactorString, string DensityString)
        {
            newMaterialAppliedUnit = appliedUnit;
            newMaterPurchaseUnit = purchaseUnit;

            // The applied unit as a yield unit per area unit, the shape the computed factor needs.
            var appliedUnitConverted = Unit.GetUnitOfMeasureToYieldUnit(appliedUnit.Abbrev) + "/" + ViewModelBag.GetAreaUnit();

            bool isLiquid = false;

            if (materialTypeId == 2)
            {
                isLiquid = true;
            }

            if (!string.IsNullOrEmpty(DensityString))
            {
                double density;
                if (double.TryParse(DensityString, System.Globalization.NumberStyles.Float, CultureInfo.CurrentCulture, out density))
                {
                    MaterialDensity = density;
                }
                else
                {
                    MaterialDensity = null;
                }
            }

            if (string.IsNullOrEmpty(conversionFactorString))
            {                    
                newMaterialConversionFactor = Unit.GetConversionFactor(Unit.GetUnitOfMeasureToYieldUnit(purchaseUnit.Abbrev), appliedUnitConverted, ViewModelBag.FarmExpenseProductId, materialTypeId, MaterialDensity, true, isLiquid);
            }
            else
            {
                double conversionFactor;
                if (double.TryParse(conversionFactorString, System.Globalization.NumberStyles.Float, CultureInfo.CurrentCulture, out conversionFactor))
                {
                    newMaterialConversionFactor = conversionFactor;
                }
                else
                {
                    newMaterialConversionFactor = null;
                    MaterialCreationCancelled();
                    Toast.MakeText(this, Resource.String.youMustFillInNumber, ToastLength.Short).Show();
                    return;
                }
            }

            SetupExpenseForNewMaterial(conversionFactorString);
            UpdateMaterialUnitsBasedOnNewMaterial();
        }

        /// <summary>
        /// Creates the material defined in the dialog, only when both units and the factor are set.
        /// Seed also gets its crop subtype name and the crop type id found by the selector's crop
        /// name. The density is converted first. CfOrgId must have a value, because .Value throws
        /// on null.
        /// </summary>
        void CreateNewMaterialIfNeeded()
        {
            // All three values must be set; a null conversion factor skips material creation.
            if (newMaterPurchaseUnit != null && newMaterialAppliedUnit != null && newMaterialConversionFactor != null)
            {
                string subTypeName = null;
                int? cropType = null;

                if (ViewModelBag.FarmExpenseTypeId == (int)CropInputType.Seed)
                {
                    var subType = CropSubType.GetByCropVarietyId(ViewModelBag.FarmExpenseProductId, ViewModelBag.CurrentFarm.CmpId ?? -1)?.FirstOrDefault()?.cst_name;
                    subTypeName = subType;
                    var crop = CodeCropType.GetByName(cropSelector.Crop, ViewModelBag.CurrentFarm.CmpId ?? -1);
                    if (crop != null)
                    { cropType = crop.cct_id; }
                }

                var configSizeUnit = Unit.GetUnitOfMeasureToYieldUnit(newMaterialAppliedUnit.Abbrev) + "/" + ViewModelBag.GetAreaUnit();

                MaterialDensity = Unit.GetConvertedDensity(MaterialDensity);

                MaterialViewModel.AddNewMaterial(
                    ViewModelBag.CurrentFarm.CfOrgId.Value,
                    materialTypeId,
                    MaterialName,    // other fields can be post addition.
                    SessionHelper.GetFormId(ViewModelBag.FarmExpenseTypeId, selectedProduct?.prd_type, Unit.GetUnitOfMeasureToYieldUnit(newMaterPurchaseUnit.Abbrev), configSizeUnit),
                    newMaterPurchaseUnit.ID,
                    newMaterialAppliedUnit.ID,
                    newMaterialConversionFactor.Value,
                    MaterialDensity,
                    null,
                    ViewModelBag.FarmExpenseProductId,
                    null,
                    configSizeUnit,
                    cropType,
                    subTypeName);
            }
        }

        /// <summary>
        /// Sets the unit label to the first unit of the current type's array, with the price label
        /// as "/" plus that unit. For example, an array {"gal", "lb"} shows "gal" and "/gal". The
        /// array must be non-empty.
        /// </summary>
        void SetDefaultProductSizeAndUnit()
        {
            string unit = null;
            switch (ViewModelBag.FarmExpenseTypeId)
            {
                case (int)CropInputType.Fertilizer:
                    unit = fertilizerUnits[0];
                    break;
                case (int)CropInputType.Seed:
                    unit = seedUnits[0];
                    break;
                case (int)CropInputType.Pesticide:
                    unit = pesticideUnits[0];
                    break;
            }

            txtQuanityUnit.Text = unit;
            txtPriceUnit.Text = $"/{unit}";
        }

        /// <summary>
        /// Replaces the current type's unit list with just the new material's purchase unit,
        /// converted to its yield unit, and makes it the default.
        /// </summary>
        void UpdateMaterialUnitsBasedOnNewMaterial()
        {
            var yieldUnit = Unit.GetUnitOfMeasureToYieldUnit(newMaterPurchaseUnit.Abbrev);
            switch (ViewModelBag.FarmExpenseTypeId)
            {
                case (int)CropInputType.Fertilizer:
                    fertilizerUnits = new string[] { yieldUnit };
                    break;
                case (int)CropInputType.Seed:
                    seedUnits = new string[] { yieldUnit };
                    break;
                case (int)CropInputType.Pesticide:
                    pesticideUnits = new string[] { yieldUnit };
                    break;
            }
            SetDefaultProductSizeAndUnit();
        }

        /// <summary>
        /// Needs a product first; otherwise it shows a toast. For an existing material it refreshes
        /// the form id. Without one, the form id already set by CheckIfMyMaterialOrNot is kept. The
        /// form limits the purchase units offered. The modal starts with the current quantity and
        /// unit, and its result goes to QuantityAndQuantiyUnitSelected.
        /// </summary>
        void QuantitySelected()
        {
            if(ViewModelBag.FarmExpenseProductId == 0)
            {
                Toast.MakeText(this, GetString(Resource.String.requiredField), ToastLength.Short).Show();
                return;
            }
            var OrgId = FarmMaster.GetOrgID(ViewModelBag.FarmMasterId);
            materialTypeId = SessionHelper.GetMaterialTypeIdByFETypeId(ViewModelBag.FarmExpenseTypeId);
            selectedMaterial = SessionHelper.GetMaterial(OrgId, materialTypeId, ViewModelBag.FarmExpenseProductId, ViewModelBag.FarmExpenseTypeId);

            if (selectedMaterial != null)
            {
                switch (ViewModelBag.FarmExpenseTypeId)
                {
                    case (int)CropInputType.Fertilizer:
                        if (selectedProduct == null)
                        {
                            selectedProduct = new FertilizerProduct();
                            // When editing a saved fertilizer record, selectedProduct was never
                            // set by GetData, so it is loaded from the stored fertilizer product
                            // id.
                            selectedProduct = (FertilizerProduct)this.selectedProduct.Get(farmExpense.FertilizerProductId);
                        }                        
                        MaterialFormId = SessionHelper.GetFormIdForFertilizerByType(selectedProduct.prd_type);
                        break;
                    case (int)CropInputType.Seed:
                        MaterialFormId = MaterialForm.Seed;
                        break;
                    case (int)CropInputType.Pesticide:
                        MaterialFormId = MaterialForm.Liquid;
                        if (MaterialPhysicalState != null)
                        {
                            if (MaterialPhysicalState.Equals("Dry", System.StringComparison.CurrentCultureIgnoreCase) || MaterialPhysicalState.Equals("Solid", System.StringComparison.CurrentCultureIgnoreCase))
                            {
                                MaterialFormId = MaterialForm.Granular;                                
                            }
                        }
                        break;
                    default:
                        break;
                }
            }

            string[] unitsOfMeasure = UnitOfMeasure.GetPurchasedUnitsByFormId(MaterialFormId).Select(x => x.Abbrev).ToArray();

            ActivityHelper.SpawnGenericNumericUnitsModal(this, QuantityAndQuantiyUnitSelected, GetString(Resource.String.howMuch), unitsOfMeasure, txtQuantity.Text, txtQuanityUnit.Text, Android.Text.InputTypes.NumberFlagDecimal, accessType);
        }

        /// <summary>
        /// With no typed factor, the conversion box is hidden. With one, the parsed factor becomes
        /// the purchase rate and the conversion labels are filled. The stored unit comes from
        /// GetDBExpenseUnit and the quantity unit from the applied unit. The last line leaves the
        /// box with the factor's plain ToString, and a null factor gives an empty string.
        /// </summary>
        void SetupExpenseForNewMaterial(string conversionFactor)
        {
            if (string.IsNullOrEmpty(conversionFactor))
            {
                farmExpense.ShowConversionBox = false;
            }
            else
            {
                // This branch runs only when a factor string was given and parsed into the factor.
                farmExpense.PurchaseConversionRate = (decimal)newMaterialConversionFactor.Value;
                etConversion.Text = farmExpense.PurchaseConversionRate == null ? string.Empty : farmExpense.PurchaseConversionRate.Value.ToString("0.#####");
                txtConverstionUnits.Text = newMaterialAppliedUnit.Abbrev + " / " + newMaterPurchaseUnit.Abbrev;
                farmExpense.ShowConversionBox = true;
            }

            farmExpense.Unit = farmExpense.GetDBExpenseUnit(newMaterPurchaseUnit, newMaterialAppliedUnit, MaterialFormId);
            farmExpense.QuantityUnit = newMaterialAppliedUnit.Abbrev;
            llConversion.Visibility = ViewStates.Gone;
            if (farmExpense.ShowConversionBox)
            {
                llConversion.Visibility = ViewStates.Visible;
            }
            etConversion.Text = newMaterialConversionFactor.ToString();
        }

        /// <summary>
        /// Reloads material data for the current product. It shows the conversion rate and units
        /// only when needed, then sets the price to the material's unit cost. Setting the price
        /// fires etProductPrice_AfterTextChanged, which recomputes the total when a quantity is
        /// present.
        /// </summary>
        void UpdateFarmExpenseProduct()
        {
            farmExpense.SetupExpenseMaterial(ViewModelBag.FarmMasterId, ViewModelBag.FarmExpenseProductId);            

            llConversion.Visibility = ViewStates.Gone;
            if (farmExpense.ShowConversionBox)
            {
                llConversion.Visibility = ViewStates.Visible;
                etConversion.Text = farmExpense.PurchaseConversionRate == null ? string.Empty : farmExpense.PurchaseConversionRate.Value.ToString("0.#####");
                txtConverstionUnits.Text = farmExpense.PurchaseConversionUnit;
            }

            etProductPrice.Text = farmExpense.MaterialUnitCost;
        }
    }
}
