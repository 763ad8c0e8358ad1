/*
 * Shows the tank mix used in the current session task and lets the user edit it. FindViews binds
 * the widgets and tap handlers, then GetData reads the intent to choose between a new tank mix and
 * a saved one. Bind either opens the tank mix picker or passes the loaded mix to TankMixChosen.
 * TankMixChosen fills the shared lists of pesticide, fertilizer and water records and reveals the
 * matching form sections. From there, Save may first create or update sibling work orders and then
 * writes the form values back through SaveIntoDb. The shared lists and the rateChanged flag carry
 * state from TankMixChosen and the entry modals through to saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Mitevex.Droid.Activities.GenericDialogs;
using AndroidX.Fragment.App;
using Mitevex.Core.Util;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// Because orientation and screen-size changes are declared as handled, Android does not
    /// recreate the activity on rotation, so the selected mix and record lists stay in place.
    /// </summary>
    [Activity(Label = "@string/tankMix", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ParentActivity = typeof(FieldMaterialsFragment))]
    public class TankMixDetailsActivity : MitevexActivity
    {
        /// <summary>
        /// Read only by GetAreaValue, as the fallback when the session task has no area.
        /// </summary>
        FieldDetailViewModel           fieldDetails;
        /// <summary>
        /// Set in GetData for a saved mix or by TankMixChosen, and null until then in the new-mix
        /// flow. Cost, quantity, save and analytics all read its MaterialId and rates.
        /// </summary>
        TankMixViewModel               selectedTankMix;
        /// <summary>
        /// Taken from the chosen mix's ingredient list. It feeds the list adapter and the
        /// water-rate update on save, and the new flow attaches a created record to each
        /// ingredient.
        /// </summary>
        List<TankMixIngredientViewModel> selectedTankMixIngrediants;
        /// <summary>
        /// TankMixChosen rebuilds this and the next two lists on every pick. SaveIntoDb writes each
        /// entry, and Bind prefills the form from the first entry.
        /// </summary>
        List<PesticideApplicationViewModel> selectedPestApplications;
        List<SoilPlacementActualViewModel> selectedSoilPlacements;
        List<WaterViewModel> selectedWaterIngredients;

        TextView txtCostValue;
        TextView txtCostUnits;
        TextView txtRateValue;
        TextView txtRateUnits;
        TextView txtPhiValue;
        TextView txtPhiUnits;
        TextView txtTargetPest;
        TextView txtComments;
        TextView txtSelectedProduct;
        TextView txtQuantityUsedUnits;
        TextView txtApplicationType;
        TextView txtSelectedProductTitle;
        TextView txtAreaAppliedUsedUnits;
        TextView txtCostPerUnitLabel;
        TextView txtRateLabel;
        TextView txtCarrier;
        TextView txtFertilizerPlacement;
        TextView txtDollar;

        RelativeLayout rlRate;
        RelativeLayout rlPhi;
        RelativeLayout rlTargetPest;
        RelativeLayout rlComments;
        RelativeLayout rlProduct;
        RelativeLayout rlFertilizerPlacement;
        RelativeLayout rlApplicationType;
        LinearLayout llPhiRei;
        LinearLayout llTankMixIngrediantsView;

        EditText etCostPerArea;
        EditText etReiValue;
        EditText etArea;
        EditText txtQuantityUsed;
        ImageButton btnExpandExtra;
        ImageButton btnContractExtra;

        ListView lvTankMixIngrediants;

        /// <summary>
        /// One-element array holding the chosen mix's default rate unit. It is offered as the only
        /// choice in the rate modal and stays null until a mix is chosen.
        /// </summary>
        private string[] units;
        /// <summary>
        /// Loaded in GetData. PlacementSelected indexes it by list position, so it must keep the
        /// same order as the array shown by PlacementSelector.
        /// </summary>
        List<PlacementType> pTypes;

        /// <summary>
        /// True when the intent carries IsNewTankMix. It decides whether records are created or
        /// loaded, whether analytics records a create or an update, and it forces the
        /// session-material insert on save.
        /// </summary>
        bool isNewApplication = false;
        /// <summary>
        /// Set once the rate modal returns a value that differs from the shown rate, and never
        /// reset here. On save it makes every record rescale its rate from the new tank mix rate.
        /// </summary>
        bool rateChanged      = false;

        public TankMixDetailsActivity() : base()
        {
            Threadit = false;
        }

        public TankMixDetailsActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void FindViews()
        {
            // Inflates the layout. Every later lookup runs against the returned view.
            view = this.PerformDefaultActivityFunctions(Resource.Layout.TankMixDetails);

            // Must run before the EditSession check below, which decides whether the selector rows
            // get tap handlers.
            VerifyAccessType();

            txtRateValue    = view.FindTextView(Resource.Id.txtAppRateValue);
            txtRateUnits    = view.FindTextView(Resource.Id.txtAppRateUnits);
            txtPhiValue     = view.FindTextView(Resource.Id.txtPhiValue);
            txtPhiUnits     = view.FindTextView(Resource.Id.txtPhiUnits);
            txtCostValue    = view.FindTextView(Resource.Id.txtCostPerAreaValue);
            txtCostUnits    = view.FindTextView(Resource.Id.txtCostPerAreaUnits);
            txtApplicationType = view.FindTextView(Resource.Id.txtApplicationType);
            txtDollar       = view.FindTextView(Resource.Id.txtDollar);

            etCostPerArea   = view.FindEditText(Resource.Id.etCostPerArea);
            etReiValue      = view.FindEditText(Resource.Id.etReiValue);
            etArea          = view.FindEditText(Resource.Id.etArea);
            txtTargetPest   = view.FindTextView(Resource.Id.txtTargetPest);
            txtComments     = view.FindTextView(Resource.Id.txtComments);
            txtSelectedProduct = view.FindTextView(Resource.Id.txtSelectedProduct);
            txtSelectedProductTitle = view.FindTextView(Resource.Id.txtSelectedProductTitle);

            txtQuantityUsed = view.FindEditText(Resource.Id.txtQuantityUsed);
            txtQuantityUsedUnits = view.FindTextView(Resource.Id.txtQuantityUsedUnits);
            txtAreaAppliedUsedUnits= view.FindTextView(Resource.Id.txtAreaAppliedUsedUnits);

            txtCostPerUnitLabel = view.FindTextView(Resource.Id.txtCostPerUnitLabel);
            txtRateLabel = view.FindTextView(Resource.Id.txtRateLabel);
            txtCarrier = view.FindTextView(Resource.Id.txtCarrier);
            txtFertilizerPlacement = view.FindTextView(Resource.Id.txtFertilizerPlacement);

            // The lambda reads units, the texts and accessType when tapped, not when wired, so the
            // modal offers the unit of whichever mix was chosen last. The result goes to
            // RateValueAndUnitsSelected.
            rlRate               = (RelativeLayout)view.HookUpView(new Action(() => { ActivityHelper.SpawnGenericNumericUnitsModal(this, RateValueAndUnitsSelected, GetString(Resource.String.rate), units, txtRateValue.Text, txtRateUnits.Text, InputTypes.NumberFlagDecimal, accessType); }), Resource.Id.RateEntry);
            // PHI uses the fixed Constants.DaysHours choices instead of a mix-specific unit.
            rlPhi                = (RelativeLayout)view.HookUpView(new Action(() => { ActivityHelper.SpawnGenericNumericUnitsModal(this, PhiValueAndUnitsSelected, GetString(Resource.String.phiLabel), Constants.DaysHours, txtPhiValue.Text, txtPhiUnits.Text, InputTypes.NumberFlagDecimal, accessType); }), Resource.Id.PhiEntry);
            rlTargetPest         = (RelativeLayout)view.HookUpView(new Action(() => { ActivityHelper.SpawnTextEntryModal(this, TargetPestTextEntered, GetString(Resource.String.targetPest), txtTargetPest.Text, accessType,0); }), Resource.Id.TargetPestEntry);
            rlComments           = (RelativeLayout)view.HookUpView(new Action(() => { ActivityHelper.SpawnTextEntryModalForPesticide(this, CommentsTextEntered, GetString(Resource.String.comments), txtComments.Text, accessType); }), Resource.Id.CommentsEntry);
            // These rows are only looked up here. ShowChemicalUI, ShowFertilizerUI and
            // HideDynamicUI toggle their visibility.
            rlProduct            = view.FindViewById<RelativeLayout>(Resource.Id.ProductEntries);
            rlFertilizerPlacement = view.FindViewById<RelativeLayout>(Resource.Id.FertilizerPlacement);
            rlApplicationType    = view.FindViewById<RelativeLayout>(Resource.Id.ApplicationTypeEntries);
            llPhiRei             = view.FindViewById<LinearLayout>(Resource.Id.PhiReiEntries);

            llTankMixIngrediantsView = view.FindViewById<LinearLayout>(Resource.Id.TankMixIngrediantsEntry);
            // Both buttons call the same toggle. CollapsibleLayout keeps only one of them visible
            // at a time.
            btnExpandExtra           = view.HookUpImageButton((obj, e) => { CollapsibleLayout(); }, Resource.Id.btnExpandExtra);
            btnContractExtra         = view.HookUpImageButton((obj, e) => { CollapsibleLayout(); }, Resource.Id.btnContractExtra);

            // Outside the default theme, both expand and collapse icons are tinted with the theme
            // action bar color.
            if (!AppTheme.Instance.IsMitevexTheme)
            {
                var clr = new Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Resource.Color.mitevexActionBarColorRallaRia));
                btnExpandExtra.SetColorFilter(clr, PorterDuff.Mode.SrcAtop);
                btnContractExtra.SetColorFilter(clr, PorterDuff.Mode.SrcAtop);

            }

            lvTankMixIngrediants     = view.FindViewById<ListView>(Resource.Id.lvTankMixIngrediants);

            // Appends " *" to the product and rate labels as loaded from the layout.
            txtSelectedProductTitle.Text += " *";
            txtRateLabel.Text += " *";

            // Area cannot be edited for a task flagged IsBrimeto.
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.IsBrimeto)
            {
                etArea.Enabled = false;
            }

            // The application type and placement rows only get tap handlers under edit access.
            // Under view access they only show values.
            if (accessType == AccessType.EditSession)
            {
                view.HookUpView(new Action(() => { ApplicationTypeSelector(); }), Resource.Id.ApplicationTypeEntries);
                view.HookUpView(new Action(() => { PlacementSelector(); }), Resource.Id.FertilizerPlacement);

            }

        }

        public override void GetData()
        {
            fieldDetails = ViewModelBag.CurrentField;

            // When the extra is missing it defaults to false, so a saved mix is loaded by
            // SessionTankMixID, whose own default is 0.
            if (Intent.GetBooleanExtra("IsNewTankMix", false))
            {
                isNewApplication = true;
            }
            else
            {
                // In the saved case the rate value comes from the session tank mix record, while
                // the unit comes from the mix's default. This writes to views, so FindViews must
                // already have run.
                var tm = SessionTankMixViewModel.GetById(Intent.GetLongExtra("SessionTankMixID", 0));

                selectedTankMix = tm.CfTankMix;

                txtRateValue.Text = tm.GetSessionTankMixRateValue();
                txtRateUnits.Text = selectedTankMix.DefaultRateUnit;
            }

            // A farm with no CmpId passes -1.
            pTypes = PlacementType.GetAll(ViewModelBag.CurrentFarm.CmpId ?? -1);
        }

        public override void GetRefreshableData()
        {
        }

        public override void Bind()
        {
            // Shows the task area followed by the farm area unit, for example 12.5 and "ha" give
            // "12.5 ha".
            etArea.Text = ViewModelBag.CurrentSessionTask.DisplayArea.ToString() + " " + ViewModelBag.GetAreaUnit();

            // In the new flow the product row reopens the picker on each tap, and the picker also
            // opens at once. A saved mix goes straight to TankMixChosen, which fills the lists
            // read below.
            if (isNewApplication)
            {
                txtSelectedProduct.BindTextView(GetString(Resource.String.selectTankMix));
                rlProduct.Click += (s, e) =>{SelectProduct(); };
                SelectProduct();
            }
            else
            {
                TankMixChosen(selectedTankMix);
                WorkOrderAnalytics.OpenTankMixEntry(selectedTankMix.MaterialId, ViewModelBag.CurrentSessionTask);
            }

            // The PHI, REI, target pest and comments fields are prefilled from the first pesticide
            // record only. Save writes those same values back to every pesticide record.
            if (selectedPestApplications != null && selectedPestApplications.Count > 0)
            {
                txtPhiValue.BindTextView(selectedPestApplications[0].PhiValue);
                txtPhiUnits.BindTextView(selectedPestApplications[0].PhiTime);
                etReiValue.BindEditText(selectedPestApplications[0].ReiHours);
                txtTargetPest.BindTextView(selectedPestApplications[0].TargetPest);
                txtComments.BindTextView(selectedPestApplications[0].Comments);
                if (ViewModelBag.CurrentSessionTask.ProductApp != null)
                {
                    txtApplicationType.BindTextView(ViewModelBag.CurrentSessionTask.ProductApp.DisplayApplicationType);
                } 
            }

            // The comments field also holds fertilizer placement timing. With both kinds of record
            // present, the first placement's timing replaces the pesticide comments set above, and
            // save writes one text into both.
            if(selectedSoilPlacements!=null && selectedSoilPlacements.Count >0)
            {
                txtFertilizerPlacement.BindTextView(selectedSoilPlacements[0].PlacementString);
                txtComments.BindTextView(selectedSoilPlacements[0].PlacementTiming);
            }
          
            // Shows the farm's currency symbol next to the cost.
            txtDollar.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        #region Base Class Overrides

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // The confirm menu's save item gets a check-mark icon, and the menu is kept in
            // this.menu before LoadMenuItems runs.
            MenuInflater.Inflate(Resource.Menu.ConfirmCheckMenu, menu);
            menu.FindItem(Resource.Id.action_save).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.anew_check_mark_blue));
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
                case Resource.Id.action_save:
                    // Under view access, tapping save only disables the item, and nothing is
                    // written.
                    if (accessType == AccessType.EditSession)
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
        /// Back, and Home through this method, close the screen without saving, so any edits are
        /// discarded.
        /// </summary>
        public override void OnBackPressed()
        {
            Finish();
        }

        /// <summary>
        /// A task marked ViewOnly opens read-only. Every other case, including no current task,
        /// gets edit access.
        /// </summary>
        public override void VerifyAccessType()
        {
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
            {
                accessType = AccessType.ViewSession;
            }
            else
            {
                accessType = AccessType.EditSession;
            }
        }
        #endregion

        #region Logic

        /// <summary>
        /// Prefers the session task's area when it is nonzero, then the field's area, else null.
        /// For example, task area 0 with field area 40 returns 40.
        /// </summary>
        private decimal? GetAreaValue()
        {
            if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.DisplayArea != 0)
            {
                return ViewModelBag.CurrentSessionTask.DisplayArea;
            }
            else if (fieldDetails.DisplayArea != null)
            {
                return fieldDetails.DisplayArea.Value;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Lists every tank mix of the farm in single-choice mode. Each Done event calls
        /// TankMixChosen with the picked item, so choosing again replaces all state built for the
        /// previous mix.
        /// </summary>
        private void SelectProduct()
        {
            var items = TankMixViewModel.GetAllTankMixesByFarmId(ViewModelBag.FarmMasterId).ToList<ISearchable>();
            var dialog = new DialogFragmentGenericSearch();
            dialog.SetListChoiceMode(ChoiceMode.Single);
            dialog.CurrentActivity = this;
            dialog.ShowTankMixLayout = true;
            dialog.SetItemsWithFilter(items, null, true);
            dialog.Title = view.Context.GetString(Resource.String.selectTankMix);
            dialog.Done += TankMixChosen;
            dialog.Show(FragmentManager, "dialog");

        }

        private void TankMixChosen(object item)
        {
            // Items that are not a TankMixViewModel are ignored, and the current state is left as
            // it was.
            if (item is TankMixViewModel)
            {
                selectedTankMix    = item as TankMixViewModel;
                units = new string[] { selectedTankMix.DefaultRateUnit };
                txtSelectedProduct.Text = selectedTankMix.DisplayValue1;
                txtCarrier.Text = selectedTankMix.Carrier;
                selectedTankMixIngrediants = selectedTankMix.TankMixIngrediants;

                // The lists are recreated here, so records built for a previously chosen mix are
                // dropped before the new ones are added.
                selectedPestApplications = new List<PesticideApplicationViewModel>();
                selectedSoilPlacements   = new List<SoilPlacementActualViewModel>();
                selectedWaterIngredients = new List<WaterViewModel>();

                // Sections are hidden first and then shown per ingredient type. A mix with
                // chemicals and fertilizers shows both sections, and a mix with only water shows
                // neither. Each created record is also attached to its ingredient.
                if (isNewApplication)
                {
                    HideDynamicUI();
                    foreach (var ingrediant in selectedTankMixIngrediants)
                    {
                        if (ingrediant.Material?.TypeID == MaterialType.Chemical)
                        {
                            ShowChemicalUI();
                            var pestApplication = PesticideApplicationViewModel.CreatePesticideApplicationForTankMixSelected(selectedTankMix, ingrediant);
                            selectedPestApplications.Add(pestApplication);
                            ingrediant.PesticideApplication = pestApplication;
                        }
                        else if (ingrediant.Material?.TypeID == MaterialType.Fertilizer)
                        {
                            ShowFertilizerUI();
                            var soilPlacement = SoilPlacementActualViewModel.CreateFertilizerApplicationForTankMixSelected(selectedTankMix, ingrediant);
                            selectedSoilPlacements.Add(soilPlacement);
                            ingrediant.SoilPlacementActual = soilPlacement;
                        }
                        else if (ingrediant.Material?.TypeID == MaterialType.Water)
                        {
                            // Water records are sized with the session task's area.
                            var waterApp = WaterViewModel.CreateWaterApplicationForTankMixSelected(selectedTankMix, ingrediant, ViewModelBag.CurrentSessionTask.DisplayArea);
                            selectedWaterIngredients.Add(waterApp);
                            ingrediant.WaterViewModel = waterApp;
                        }
                    }

                    // The default rate is formatted with grouping and up to two decimals, for
                    // example 1234.5 becomes "1,234.5". A null default shows "0".
                    txtRateValue.Text = selectedTankMix.DefaultRateValue.GetValueOrDefault().ToString("#,##0.##");
                    txtRateUnits.Text = selectedTankMix.DefaultRateUnit;
                }
                else
                {
                    //load all materials for a tank mix and sessionId
                    var selectedPest = PesticideApplicationViewModel.GetPesticideInTankMix(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, selectedTankMix.MaterialId, ViewModelBag.CurrentSessionTask.ID, null);
                    // Saved records for this mix in this session and crop year. A section is shown
                    // only when matching records exist.
                    if (selectedPest != null && selectedPest.Count > 0)
                    {
                        ShowChemicalUI();
                        selectedPestApplications.AddRange(selectedPest);
                    }

                    var selectedFert = SoilPlacementActualViewModel.GetFertilizersInTankMix(ViewModelBag.FarmMasterId, ViewModelBag.CropYear, selectedTankMix.MaterialId, ViewModelBag.CurrentSessionTask.ID, null);
                    if (selectedFert != null && selectedFert.Count > 0)
                    {
                        ShowFertilizerUI();
                        selectedSoilPlacements.AddRange(selectedFert);
                    }

                    // Water records are not queried separately. They come from ingredients that
                    // already carry a WaterViewModel.
                    foreach (var ing in selectedTankMixIngrediants)
                    {
                        if (ing.WaterViewModel != null)
                        {
                            selectedWaterIngredients.Add(ing.WaterViewModel);
                        }
                    }
                }

                // Both calculations read the rate texts, so they run only after the units are set,
                // at 357 for a new mix or in GetData for a saved one.
                CalculateTankMixUnitCost();
                CalculateQuantityUsed();
                // The list gets an adapter over the ingredients, and ActivityHelper then sets its
                // height from its rows.
                lvTankMixIngrediants.Adapter = new TankMixIngredientsAdaptor(this, selectedTankMixIngrediants);
                ActivityHelper.SetListViewHeightBasedOnChildren(lvTankMixIngrediants);
            }
        }

        /// <summary>
        /// Only shows the sections. HideDynamicUI, which runs only in the new-mix flow, is the only
        /// place they are hidden again.
        /// </summary>
        private void ShowChemicalUI()
        {
            rlApplicationType.Visibility= ViewStates.Visible;
            llPhiRei.Visibility= ViewStates.Visible;
            rlTargetPest.Visibility= ViewStates.Visible;
        }

        private void ShowFertilizerUI()
        {
            rlFertilizerPlacement.Visibility = ViewStates.Visible;
        }

        private void HideDynamicUI()
        {
            rlApplicationType.Visibility = ViewStates.Gone;
            llPhiRei.Visibility = ViewStates.Gone;
            rlTargetPest.Visibility = ViewStates.Gone;
            rlFertilizerPlacement.Visibility = ViewStates.Gone;

        }
        /// <summary>
        /// Any different text sets rateChanged, including clearing the rate. An empty value clears
        /// both the value and the unit, and only the quantity is recomputed afterwards.
        /// </summary>
        private void RateValueAndUnitsSelected(string value, string unit)
        {
            if (txtRateValue.Text != value)
            {
                rateChanged = true;
            }

            if (!string.IsNullOrEmpty(value))
            {
                // Clears any validation error shown on the rate view.
                txtRateValue.Error = null;
                txtRateValue.Text = value;
                txtRateUnits.Text = unit;
            }
            else
            {
                txtRateValue.Text = "";
                txtRateUnits.Text = "";
            }
            CalculateQuantityUsed();
        }

        /// <summary>
        /// PHI is kept as text and only copied onto the pesticide records on save.
        /// </summary>
        private void PhiValueAndUnitsSelected(string value, string unit)
        {
            txtPhiValue.Text = value;
            txtPhiUnits.Text = unit;
        }

        private void CalculateQuantityUsed()
        {
            // Quantity uses the session task's area only, not the field-area fallback of
            // GetAreaValue; the rate text goes through MitevexConvert so an empty rate still
            // produces a value.
            txtQuantityUsed.Text = TankMixViewModel.CalculateQuantityUsed(ViewModelBag.CurrentSessionTask.DisplayArea, MitevexConvert.ToDecimal(txtRateValue.Text));
            // The quantity unit is derived from the rate unit text.
            txtQuantityUsedUnits.Text = ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);
        }
        /// <summary>
        /// Does nothing until a mix is chosen. CalculateUnitCost returns the value text and unit
        /// text as a pair, based on the current rate unit.
        /// </summary>
        private void CalculateTankMixUnitCost()
        {
            if (selectedTankMix != null)
            {
                var unitCost = selectedTankMix.CalculateUnitCost(txtRateUnits.Text);
                txtCostValue.Text = unitCost.Item1;
                txtCostUnits.Text = unitCost.Item2;
            }
        }

        private void ApplicationTypeSelector()
        {
            // The chosen position at 464 indexes the same constant array that is shown here.
            ActivityHelper.SpawnGenericList(this, GetString(Resource.String.application_type), Constants.ApplicationTypesForDisplayWorkOrders, ApplicationTypeSelected, string.Empty);

        }
        private void ApplicationTypeSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            txtApplicationType.Text = Constants.ApplicationTypesForDisplayWorkOrders[e.Position];
        }

        private void PlacementSelector()
        {
            // The list shows placement type names in pTypes order, so the clicked position maps
            // back to the same entry.
            ActivityHelper.SpawnGenericList(this, GetString(Resource.String.placementType), pTypes.Select(x => x.plc_type).ToArray(), PlacementSelected, string.Empty);
        }

        /// <summary>
        /// Every fertilizer record gets the same placement id and name. With no records, the label
        /// is left unchanged.
        /// </summary>
        private void PlacementSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            foreach (var item in selectedSoilPlacements)
            {
                item.PlacementTypeId = pTypes[e.Position].plc_id;
                item.PlacementString = pTypes[e.Position].plc_type;
                txtFertilizerPlacement.Text = item.PlacementString;
            }
        }

        private void TargetPestTextEntered(string text)
        {
            // Replaces the field with the view that HookUpTextView returns for the same id, now
            // holding the entered text.
            txtTargetPest =view.HookUpTextView(null, Resource.Id.txtTargetPest, text);
        }

        private void CommentsTextEntered(string text)
        {
            txtComments =view.HookUpTextView(null, Resource.Id.txtComments, text);
        }

        /// <summary>
        /// Shows the ingredient section only when it is Gone, and any other state counts as shown
        /// and collapses it. The two buttons swap so that only the matching action is visible.
        /// </summary>
        private void CollapsibleLayout()
        {
            if (llTankMixIngrediantsView.Visibility == ViewStates.Gone)
            {
                btnExpandExtra.Visibility = ViewStates.Gone;
                btnContractExtra.Visibility = ViewStates.Visible;
                llTankMixIngrediantsView.Visibility = ViewStates.Visible;
                llTankMixIngrediantsView.RequestFocus();
            }
            else
            {
                btnExpandExtra.Visibility = ViewStates.Visible;
                btnContractExtra.Visibility = ViewStates.Gone;
                llTankMixIngrediantsView.Visibility = ViewStates.Gone;
            }
        }
        private void Save()
        {
            // Multi-field handling applies only to task type "W" with more than one work-order
            // field id. All other tasks just save.
            ActivityHelper.SetWorkOrderStatus();

            if (ViewModelBag.CurrentSessionTask.TskType == "W" && ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count>1)
            {
                if(!ViewModelBag.CurrentSessionTask.isNew){
                    // For an existing task the alert takes four callbacks: create missing field
                    // tasks, apply to all, split off, and save.
                    ActivityHelper.AlertForWorkOrders(this,
                         SelectYes,
                         ApplyToAll,
                         SelectNo,
                         SaveIntoDb,
                         null);
                }
                else if(ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.WorkOrderApplyToAll.GetValueOrDefault(false))
                {
                    // SaveIntoDb runs first because ApplyToAll passes the current task to
                    // DeleteAndReInsertMaterials for each sibling.
                    SaveIntoDb();
                    ApplyToAll();
                }
                else{                
                    SaveIntoDb();
                }
            }
            else
            {
                SaveIntoDb();
            }
         
        }

        /// <summary>
        /// Creates a session for each work-order field that has none in the group yet, copying the
        /// group, type, name and IsBrimeto flag. For example, with current Order 3 and two new
        /// fields, the new sessions get Order 4 and 5.
        /// </summary>
        private void SelectYes()
        {
            var existing = SessionTaskViewModel.GetByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Select(x => x.FldId).ToList();
            var workOrderOrder = ViewModelBag.CurrentSessionTask.Order;

            foreach (var item in ViewModelBag.workOrderFieldIds)
            {
                if (!existing.Contains(item))
                {
                    var sessionTask = new SessionViewModel();
                    sessionTask.LeaseNewId(false);
                    sessionTask.WorkOrderGroupId = ViewModelBag.CurrentSessionTask.WorkOrderGroupId;
                    sessionTask.FldId = item;
                    sessionTask.TskType = ViewModelBag.CurrentSessionTask.TskType;
                    sessionTask.TaskName = ViewModelBag.CurrentSessionTask.TaskName;
                    sessionTask.IsBrimeto = ViewModelBag.CurrentSessionTask.IsBrimeto;
                    sessionTask.Order = sessionTask.Order ?? workOrderOrder + 1;
                    workOrderOrder = workOrderOrder + 1;

                    sessionTask.Update();
                }
            }
        }

        /// <summary>
        /// Targets only work orders in the same group with StsId 1, skipping the current task. The
        /// tank mix materials are always replaced, while pesticide and fertilizer materials are
        /// replaced only when this mix produced such records.
        /// </summary>
        private void ApplyToAll()
        {
            var unstartedWorkOrders = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Where(x => x.StsId == 1).ToList();
            foreach (var item in unstartedWorkOrders)
            {
                if (item.ID != ViewModelBag.CurrentSessionTask.ID)
                {
                    item.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.TankMix, null);
                    if (selectedPestApplications.Any())
                    {
                        // The rate text is converted to double here, while SaveIntoDb also passes
                        // it as a decimal elsewhere.
                        item.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Pesticide, selectedTankMix, MitevexConvert.ToDouble(txtRateValue.Text));
                    }
                    if (selectedSoilPlacements.Any())
                    {
                        item.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Fertilizer, selectedTankMix, MitevexConvert.ToDouble(txtRateValue.Text));
                    }
                }
            }
        }
        /// <summary>
        /// Moves the current task into a fresh group and saves it, then leaves only the current
        /// field in the work-order field list.
        /// </summary>
        private void SelectNo()
        {
            ViewModelBag.CurrentSessionTask.WorkOrderGroupId = Guid.NewGuid();
            ViewModelBag.CurrentSessionTask.Update();
            ViewModelBag.workOrderFieldIds.Clear();
            ViewModelBag.workOrderFieldIds.Add(ViewModelBag.FieldDetailId);
        }

        /// <summary>
        /// Writes pesticide records, then fertilizer, then water, then updates the session task.
        /// Analytics is recorded only for tasks that have a work-order group, and the screen closes
        /// at the end.
        /// </summary>
        private void SaveIntoDb()
        {
            if (selectedPestApplications != null && selectedPestApplications.Count >0)
            {
                foreach (var item in selectedPestApplications)
                {
                    SaveInPesticideViewModel(item);
                }

                // An empty application type leaves the stored value unchanged rather than clearing
                // it.
                if (!string.IsNullOrEmpty(txtApplicationType.Text))
                {
                    ViewModelBag.CurrentSessionTask.ProductApp.DisplayApplicationType = txtApplicationType.Text;
                }
                  
                // The tank mix rate is stored as the task's spray volume, together with its unit.
                ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume = MitevexConvert.ToDecimal(txtRateValue.Text);
                ViewModelBag.CurrentSessionTask.ProductApp.SprayVolumeUnits = txtRateUnits.Text;
            }

            if(selectedSoilPlacements != null && selectedSoilPlacements.Count >0)
            {
                foreach (var item in selectedSoilPlacements)
                {
                    SaveInSoilPlacementActualViewModel(item);
                }
            }

            if (selectedWaterIngredients != null && selectedWaterIngredients.Count > 0)
            {
                foreach (var item in selectedWaterIngredients)
                {
                    // Water target rates are rescaled only after a rate change. The session
                    // material insert runs on every save.
                    if (rateChanged)
                    {
                        item.UpdateDefaultTargetRate(selectedTankMix, selectedTankMixIngrediants, MitevexConvert.ToDecimal(txtRateValue.Text));
                    }

                    ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(item, null, null, null, selectedTankMix, MitevexConvert.ToDouble(txtRateValue.Text), null);
                }
            }

            ViewModelBag.CurrentSessionTask.Update();

            if (ViewModelBag.CurrentSessionTask != null)
            {
                if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                {
                    if (isNewApplication)
                    {
                        WorkOrderAnalytics.CreateTankMixEntry(selectedTankMix.MaterialId, ViewModelBag.CurrentSessionTask);
                    }
                    else
                    {
                        WorkOrderAnalytics.UpdateTankMixEntry(selectedTankMix.MaterialId, ViewModelBag.CurrentSessionTask);
                    }
                }
            }
            Finish();
        }

        /// <summary>
        /// Rescales the record when the rate changed, then copies the shared form fields, turning
        /// each empty text into null. PHI units are stored only together with a PHI value.
        /// </summary>
        private void SaveInPesticideViewModel(PesticideApplicationViewModel pestApplication)
        {
            if (rateChanged)
            {
                pestApplication.UpdatePesticideApplicationForTankMix(MitevexConvert.ToDecimal(txtRateValue.Text), selectedTankMix);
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

            if (!string.IsNullOrEmpty(txtPhiValue.Text)){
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
            // A session material is inserted only for new mixes or changed rates. A record without
            // PstId, or an insert that throws, leaves MaterialId null, and the exception is logged
            // instead of stopping the save.
            if (rateChanged || isNewApplication)
            {
                long? materialId = null;
                try
                {
                    if (ViewModelBag.CurrentSessionTask != null && pestApplication.PstId != null)
                    {
                        materialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(pestApplication, pestApplication.PstId.Value, null, null, selectedTankMix, MitevexConvert.ToDouble(txtRateValue.Text));
                    }
                }
                catch (Exception e)
                {
                    materialId = null;
                    BraverixLogger.DefaultLogger.LogException(e);
                }
                pestApplication.MaterialId = materialId;
            }


            // An Id of 0 marks a record that is not stored yet, so it is inserted. Otherwise it is
            // updated.
            if ((pestApplication.Id) == 0)
                pestApplication.Insert();
            else
                pestApplication.Update();
        }

        /// <summary>
        /// Mirrors the pesticide save, but the comments text becomes PlacementTiming. The session
        /// material uses the first actual application's PrdId, so a record without applications
        /// ends with a null MaterialId.
        /// </summary>
        private void SaveInSoilPlacementActualViewModel(SoilPlacementActualViewModel soilPlacement)
        {
            if (rateChanged)
            {
                soilPlacement.UpdateSoilPlacementActualForTankMix(MitevexConvert.ToDecimal(txtRateValue.Text), selectedTankMix);
            }

            if (!string.IsNullOrEmpty(txtComments.Text))
            {
                soilPlacement.PlacementTiming = txtComments.Text;
            }
            else
            {
                soilPlacement.PlacementTiming = null;
            }
            if (rateChanged || isNewApplication)
            {
                long? materialId = null;

                try
                {
                    if (ViewModelBag.CurrentSessionTask != null && soilPlacement.ActualApplications.Count>0)
                    {

                        materialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(soilPlacement, soilPlacement.ActualApplications[0].PrdId, null, null, selectedTankMix, MitevexConvert.ToDouble(txtRateValue.Text));
                    }
                }
                catch (Exception e)
                {
                    materialId = null;
                    BraverixLogger.DefaultLogger.LogException(e);
                }
                soilPlacement.MaterialId = materialId;

            }


            // An Id of 0 means the placement is not stored yet, so it is inserted. Otherwise it is
            // updated.
            if ((soilPlacement.Id) == 0)
                soilPlacement.Insert();
            else
                soilPlacement.Update();
        }
        #endregion
    }
}
