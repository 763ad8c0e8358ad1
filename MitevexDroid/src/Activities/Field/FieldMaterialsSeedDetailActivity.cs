/*
 * Edits one seed application for the current field and session task, either loading an existing
 * record chosen by the "SeedID" intent extra or building a new one from the field's crop.
 * FindViews must run before GetData, because GetData sets CropId on the crop selector that
 * FindViews creates, and GetData must run before Bind, which reads the loaded model. Rate,
 * quantity used, cost per unit and cost per area depend on each other, so each edit reruns
 * CalculateCostPerAcres and CalculateQuantityUsed, and the Tag on the quantity field marks writes
 * made by code. Saving copies the controls into the model, validates it, links a session material,
 * then inserts or updates, and for multi-field work orders it may copy the materials to the other
 * tasks. A clone taken at load time lets the back button detect unsaved changes.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using Mitevex.Droid.Validation;
using AndroidX.Core.Content;
using Square.Picasso;
using System;
using System.Collections.Generic;
using System.Linq;
using Braverix.CoreUi;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// With screen size and orientation listed as handled configuration changes, rotating the
    /// device does not recreate the activity, so the fields below and any open dialog stay as they
    /// are.
    /// </summary>
    [Activity(Label = "@string/seed", ParentActivity = typeof(FieldMaterialsFragment), ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class FieldMaterialsSeedDetailActivity : MitevexActivity
    {
        /// <summary>
        /// The model being edited; GetData creates it, the UI handlers change it, and SaveIntoDb
        /// writes it to the database.
        /// </summary>
        SeedDetailViewModel seedDetails;
        /// <summary>
        /// Snapshot cloned from seedDetails the first time GetData runs; OnBackPressed compares
        /// against it to decide whether to warn about unsaved changes.
        /// </summary>
        SeedDetailViewModel tempSeedDetails;
        /// <summary>
        /// Application date; starts as today at midnight or as the stored date, and OnDateSet keeps
        /// its hour and minute when only the day changes.
        /// </summary>
        DateTime date;
        EditText etArea;
        EditText etCostPerArea;
        EditText txtQuantityUsed;

        TextView txtDisplayAreaLabel;
        TextView txtCostPerArea;
        TextView txtCostPerUnit;
        TextView txtCostPerUnitUnit;
        TextView txtDate;
        TextView txtRate;
        TextView txtRateUnits;
        TextView txtComments;
        TextView txtPrimary;
        TextView txtSeededOnto;
        TextView txtQuantityUsedUnits;
        TextView txtAreaAppliedUsedUnits;
        TextView txtCostPerUnitLabel;
        TextView txtRateLabel;
        TextView txtCostPerAreaUnit;
        TextView txtDollar;
        TextView txtTagIdValue;
        ImageButton btnExpandExtra;
        ImageButton btnContractExtra;

        ScrollView svMaster;
        CropSelectorControl cropSelector;
        SeedingController seedingController;
        RelativeLayout rlCostPerUnit;
        LinearLayout llTagId;
        Android.App.DatePickerDialog datePickerDialog;
        /// <summary>
        /// Zero means a new record; any other value is the stored seed id read from the intent.
        /// </summary>
        private int seedId;
        /// <summary>
        /// Crop variety whose material supplied the defaults; VarietySelectedText clears it when
        /// the typed variety no longer matches the selector, and SaveIntoDb passes it when linking
        /// the session material.
        /// </summary>
        private int? varietyId;
        private UnitOfMeasure purchasesUnit;
        private UnitOfMeasure appliedUnit;
        /// <summary>
        /// Factor between applied and purchase units for the selected material.
        /// CalculateCostPerAcres and CalculateQuantityUsed divide by it and
        /// QuantityUsed_TextChanged multiplies by it. Zero means unknown and skips the step;
        /// Validate treats zero as incomplete data unless the cost unit is empty.
        /// </summary>
        private double conversionFactor;

        /// <summary>
        /// Yield unit abbreviations for the current company, offered by the rate modal; rateUnits
        /// holds the same list converted to cost-per-unit units for the cost modal.
        /// </summary>
        string[] units;
        string[] rateUnits;

        /// <summary>
        /// Passed to the seeding controller's UpdateRate. It is true from the moment the main rate
        /// modal opens until UpdateRateAndUnit resets it.
        /// </summary>
        private bool UpdateRateBackInMainSection;
        /// <summary>
        /// Set only when one selected variety is replaced by a different one;
        /// DeleteSessionMaterialIfRequired then removes the previously linked session material.
        /// </summary>
        private bool? isProductChanged;

        public FieldMaterialsSeedDetailActivity()
        {
            Threadit = false;
        }

        /// <summary>
        /// Constructor the Android runtime uses when it wraps an existing Java instance.
        /// </summary>
        public FieldMaterialsSeedDetailActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Inflates the layout, finds the controls and attaches tap handlers that open modals. Only
        /// views and callbacks are set up here; values come later from Bind.
        /// </summary>
        public override void FindViews()
        {
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.FieldMaterialSeedDetail);

            parentLayout = FindViewById<LinearLayout>(Resource.Id.arrowLayout);

            VerifyAccessType();

            ActivityHelper.HookUpView(view, () =>
            {
                // The comment modal starts from the text currently shown and hands the result to
                // TextEntered.
                ActivityHelper.SpawnTextEntryModal(this, TextEntered, GetString(Resource.String.comments), txtComments.Text, this.accessType, 0);
            }, Resource.Id.btnComments);

            ActivityHelper.HookUpView(view, () =>
            {
                // Set before the modal opens so that the UpdateRate call made when the value comes
                // back passes true.
                UpdateRateBackInMainSection = true;
                ActivityHelper.SpawnGenericNumericUnitsModal(this, RateValueAndUnitsSelected, GetString(Resource.String.rate), units, txtRate.Text, txtRateUnits.Text, InputTypes.NumberFlagDecimal, this.accessType);

            }, Resource.Id.ScrollCropSeedRate);

            ActivityHelper.HookUpView(view, () =>
            {
                // A task of type "W" always gets the full seeded-as list. Otherwise, when the
                // field already has a different primary seed, the list without a primary choice is
                // offered, so a field ends up with at most one primary seed.
                if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.TskType == "W")
                {
                    ActivityHelper.SpawnGenericList(this, GetString(Resource.String.seededAsTitle), Constants.SeededAs, seededAs_ItemSelected, seedDetails.PrimaryString, this.accessType);
                }
                else if (fieldDetails.PrimarySeed != null && fieldDetails.PrimarySeed.Id != seedDetails.Id)
                {
					ActivityHelper.SpawnGenericList(this, GetString(Resource.String.seededAsTitle), Constants.SeededAsPrimaryDisabled, seededAs_ItemSelected, seedDetails.PrimaryString, this.accessType);
                }
                else
				{
					ActivityHelper.SpawnGenericList(this, GetString(Resource.String.seededAsTitle), Constants.SeededAs, seededAs_ItemSelected, seedDetails.PrimaryString, this.accessType);
                }
            }, Resource.Id.ScrollSeedAs);

            var ScrollSeededOntoView = ActivityHelper.HookUpView(view, () =>
            {
                ActivityHelper.SpawnGenericList(this, GetString(Resource.String.seededOntoTitle), Constants.SeededOnto, seededOnto_ItemSelected, seedDetails.SeededIntoString, this.accessType);
            }, Resource.Id.ScrollSeededOnto);

            txtPrimary = ActivityHelper.FindTextView(view, Resource.Id.seedingAs);
            txtSeededOnto = ActivityHelper.FindTextView(view, Resource.Id.seededOnto);

            txtDisplayAreaLabel = ActivityHelper.FindTextView(view, Resource.Id.labelArea);
            txtAreaAppliedUsedUnits = ActivityHelper.FindTextView(view, Resource.Id.AreaAppliedUnitsUsed);
            txtCostPerArea = ActivityHelper.FindTextView(view, Resource.Id.CostPerArea);

            svMaster = view.FindViewById<ScrollView>(Resource.Id.scrollMaster);
            view.FindViewById<CollapsableLayout>(Resource.Id.advMenu).animator.Update += animator_Update;

            // The crop selector takes the background colour of the seeded-onto row. The cast needs
            // that row's background to be a plain ColorDrawable, or it throws
            // InvalidCastException.
            cropSelector = new CropSelectorControl(this, view.FindViewById(Resource.Id.CropSelectorCollapsableLayout), ((ColorDrawable)ScrollSeededOntoView.Background).Color, CropSelectorContext.Seed, accessType);
            cropSelector.CropTypeSelected = CropSelected;
            cropSelector.CropDescriptSelected = CropDescriptionSelected;
            cropSelector.VarietySelected = VarietySelected;
            cropSelector.VarietySelectedText = VarietySelectedText;
            cropSelector.ShowBalanaceLayout = true;
            seedingController = new SeedingController(this, view.FindViewById(Resource.Id.SeedingSectionId), accessType);

            txtCostPerUnit = ActivityHelper.FindTextView(view, Resource.Id.costPerUnit);
            txtCostPerUnitUnit = ActivityHelper.FindTextView(view, Resource.Id.costPerUnitUnit);
            // Cost per unit opens a numeric modal. Its starting value goes through CurrencyOrZero,
            // so a missing cost shows as zero rather than empty.
            rlCostPerUnit = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
            {
                ActivityHelper.SpawnGenericNumericUnitsModal(this, CostValueAndUnitsSelected, GetString(Resource.String.costPerUnitActionBar), rateUnits, MitevexConvert.CurrencyOrZero(seedDetails.CostPerUnit), seedDetails.CostPerUnitUnits, InputTypes.NumberFlagDecimal, this.accessType);
            }, Resource.Id.ScrollCostPerUnit);

            llTagId = view.FindViewById<LinearLayout>(Resource.Id.seedTagId);
            txtRate = ActivityHelper.FindTextView(view, Resource.Id.rateTxt);
            txtRateUnits = ActivityHelper.FindTextView(view, Resource.Id.rateUnits);

            etArea = ActivityHelper.FindEditText(view, Resource.Id.edtTxtArea);
            etCostPerArea = ActivityHelper.FindEditText(view, Resource.Id.edtTxtCostPerArea, null, true);

            txtComments = ActivityHelper.FindTextView(view, Resource.Id.comments);
            txtDate = ActivityHelper.FindTextView(view, Resource.Id.tvDate);
            txtQuantityUsed = ActivityHelper.FindEditText(view, Resource.Id.edtTxtQtyUsed);
            txtQuantityUsedUnits = ActivityHelper.FindTextView(view, Resource.Id.tvUnits);
            txtRateLabel = ActivityHelper.FindTextView(view, Resource.Id.ScrollCropSeedRateLbl);

            txtCostPerAreaUnit = ActivityHelper.FindTextView(view, Resource.Id.costPerAreaUnit);

            txtDollar = ActivityHelper.FindTextView(view, Resource.Id.Material_Name);

            txtTagIdValue = ActivityHelper.FindTextView(view, Resource.Id.txtTagId);

            var rateUnitLabel = ActivityHelper.FindTextView(view, Resource.Id.cropSeedRateUnitLbl);
            // The asterisk marks rate and rate unit as required, matching the rate check in
            // Validate.
            rateUnitLabel.Text += " *";
            txtRateLabel.Text += " *";

            btnExpandExtra = ActivityHelper.HookUpImageButton(view, (a, b) =>
            {

            }, Resource.Id.btnArrowTop);

            btnContractExtra = ActivityHelper.HookUpImageButton(view, (a, b) =>
            {

            }, Resource.Id.btnArrowTopExtras);

            if (!Braverix.CoreUi.AppTheme.Instance.IsMitevexTheme)
            {
                Color tintColor = new Color(ContextCompat.GetColor(this, Resource.Color.SupportElementsColor));
                btnExpandExtra.SetColorFilter(tintColor, PorterDuff.Mode.SrcAtop);
                btnContractExtra.SetColorFilter(tintColor, PorterDuff.Mode.SrcAtop);
            }

            txtDisplayAreaLabel.Text = this.Resources.GetString(Resource.String.plantedArea);
            txtAreaAppliedUsedUnits.Text = ViewModelBag.GetAreaUnit();
            // The cost-per-area label is found by resource name built from the area tag. If no
            // string resource has that name, GetIdentifier returns 0 and GetString throws.
            txtCostPerArea.Text = this.Resources.GetString(this.Resources.GetIdentifier(ViewModelBag.GetAreaTag("costPerAcreSmall"), "string", this.PackageName));

            // When the work order covers more than one field, the area cannot be typed here,
            // because one record's area would not fit every field.
            if (ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count() > 1)
            {
                etArea.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the field details and this seed record, or fills a new record with defaults, then
        /// takes the change-tracking snapshot and builds the unit lists.
        /// </summary>
        public override void GetData()
        {
            fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);

            // Seed applications are loaded with the extra true argument only when the task belongs
            // to a work order group.
            if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
            {
                fieldDetails.GetSeedApplications(SeedListSortBy.Date, true);
            }
            else
            {
                fieldDetails.GetSeedApplications(SeedListSortBy.Date);
            }

            seedDetails = new SeedDetailViewModel();

            seedId = Intent.GetIntExtra("SeedID", 0);
            date = DateTime.Today;

            // For an existing record the crop id goes straight into the selector, and the stored
            // date replaces today.
            if (seedId != 0)
            {
                seedDetails.Get(seedId);

                if (seedDetails.ProductId.HasValue)
                {
                    cropSelector.CropId = seedDetails.ProductId.Value;
                }

                if (seedDetails.Date.HasValue)
                {
                    date = seedDetails.Date.Value;
                }
            }
            else
            {
                seedDetails = new SeedDetailViewModel();
                seedDetails.FldId = fieldDetails.Id;
                seedDetails.CropYear = fieldDetails.CropYear;

                // A new record takes the field's actual crop when it has one, and only otherwise
                // its intended crop. If the field has neither, the crop stays empty and Validate
                // will require one.
                if (fieldDetails.ActualCropId.HasValue)
                {
                    seedDetails.ProductId = fieldDetails.ActualCropId;
                    seedDetails.CropTypeString = fieldDetails.ActualCropString;
                    seedDetails.Description = fieldDetails.ActualCropDesc;
                    seedDetails.Variety = fieldDetails.ActualVariety;
                    seedDetails.Grade = fieldDetails.ActualGrade;
                }
                else if (fieldDetails.IntendedCropId.HasValue)
                {
                    seedDetails.ProductId = fieldDetails.IntendedCropId;
                    seedDetails.CropTypeString = fieldDetails.IntendedCrop;
                    seedDetails.Description = fieldDetails.CropDesc;
                    seedDetails.Variety = fieldDetails.Variety;
                    seedDetails.Grade = fieldDetails.Grade;
                }

                // The new seed defaults to primary when the field has no seed plans, or when none
                // of them is flagged primary. If one already is, the first label of the no-primary
                // list is used instead.
                if (fieldDetails.SeedPlans.Count == 0)
                {
                    SetPrimaryData();
                }
                else if (fieldDetails.SeedPlans.Where(item => item.Primary == 1).Count() == 0)
                {
                    SetPrimaryData();
                }
                else
                {
                    seedDetails.PrimaryString = Constants.SeededAsPrimaryDisabled[0];
                }
            }

            seedDetails.SessionId = ViewModelBag.CurrentSessionTask.ID;

            // The snapshot is taken only once, so reloading data later does not hide edits already
            // made.
            if (tempSeedDetails == null)
            {
                tempSeedDetails = seedDetails.Clone();
            }

            // GetValueOrDefault(-1) is used for the company id when the farm has none.
            units = Core.DataModel.YieldUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToArray();
            rateUnits = Core.Util.ProductRate.UnitOfMeasureFromRateUnit(Core.DataModel.YieldUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1))).ToArray();
            if (ViewModelBag.CurrentSessionTask != null)
            {
                if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                {
                    WorkOrderAnalytics.OpenSeedEntry(seedId, ViewModelBag.CurrentSessionTask);
                }
            }
        }

        /// <summary>
        /// Marks the seed as primary and fills the seeded-into value and label from string
        /// resources.
        /// </summary>
        private void SetPrimaryData()
        {
            seedDetails.Primary = 1;
            seedDetails.PrimaryString = GetString(Resource.String.primary);
            seedDetails.SeededInto = GetString(Resource.String.seededInto);
            seedDetails.SeededIntoString = GetString(Resource.String.earliestPossible);
        }

        public override void GetRefreshableData() { }

        /// <summary>
        /// Copies the model into the controls, fills in missing defaults from the material record,
        /// and only then attaches the text listeners. Attaching them last keeps the initial writes
        /// from starting the rate and quantity recalculations.
        /// </summary>
        public override void Bind()
        {
            cropSelector.SetValues(seedDetails.ProductId, seedDetails.CropTypeString, seedDetails.Description, seedDetails.Variety, seedDetails.Grade);
            seedingController.BindData(seedDetails, cropSelector);

            if (!seedDetails.CostPerUnit.HasValue)
            {
                txtCostPerUnit.Text = null;
            }
            else
            {
                txtCostPerUnit.Text = MitevexConvert.CurrencyOrZero(seedDetails.CostPerUnit).ToString();
            }

            ActivityHelper.BindTextView(txtCostPerUnitUnit, seedDetails.CostPerUnitUnits);

            if (accessType == AccessType.Edit)
            {
                 // The date is editable only with edit access. Without it, the label shows the
                 // date and has no click handler.
                 txtDate.Click += (object s, EventArgs args) =>
                {
                    OpenDatePickerDialog();
                };
            }

            // For a new record, a matching crop variety id selects that variety, which loads its
            // default rate, units and cost per unit.
            if (seedDetails.Id == 0)
            {
                var cropVarietyId = SeedDetail.GetCropVarietyId(Convert.ToInt16(seedDetails.ProductId), seedDetails.Description, seedDetails.Variety, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));

                if (cropVarietyId != 0)
                {
                    VarietySelected(cropVarietyId);
                }
            }

            txtRate.Text = seedDetails.DisplayRate.ToString();
            ActivityHelper.BindTextView(txtRateUnits, seedDetails.UnitString);

            // "G29" drops trailing zeros, so 40.50 shows as "40.5". The stored area comes first,
            // then the session task's area, and whatever text results is parsed back into the
            // model.
            if (seedDetails.DisplayArea.HasValue)
            {
                etArea.Text = seedDetails.DisplayArea.Value.ToString("G29");
            }
            else if (ViewModelBag.CurrentSessionTask != null)
            {
                etArea.Text = ViewModelBag.CurrentSessionTask.DisplayArea.ToString("G29");
            }

            if (!String.IsNullOrEmpty(etArea.Text))
            {
                seedDetails.DisplayArea = etArea.Text.ToDecimal();
            }

            if (!seedDetails.Cost.HasValue)
            {
                etCostPerArea.Text = null;
            }
            else
            {
                etCostPerArea.Text = MitevexConvert.CurrencyOrZero(seedDetails.Cost).ToString();
            }

            ActivityHelper.BindTextView(txtComments, seedDetails.Comments);
            ActivityHelper.BindTextView(txtDate, date.ToString("ddd, MMM. dd"));

            ActivityHelper.BindTextView(txtPrimary, seedDetails.PrimaryString);
            ActivityHelper.BindTextView(txtSeededOnto, seedDetails.SeededIntoString);

            var orgid = FarmMaster.GetOrgID(ViewModelBag.FarmMasterId);
            List<int> cropVarietyIds = null;
            List<Material> materialDetails = null;

            // Looks up the varieties of the current crop sub-type whose name equals the seed's
            // variety, and stops at the first one that has a seed material record.
            if (!string.IsNullOrEmpty(seedDetails.Variety) || !string.IsNullOrEmpty(seedDetails.Description))
            {
                cropVarietyIds = CropVariety.GetAllOnCropSubTypeName(seedDetails.Description,cropSelector.CropId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1),ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CfOrgId).ToArray().Where(x => x.cvr_name == seedDetails.Variety).Select(x => x.cvr_id).ToList();

                if (cropVarietyIds != null && cropVarietyIds.Count() > 0)
                {
                    for (int i = 0; i < cropVarietyIds.Count(); i++)
                    {
                        materialDetails = Material.GetByTypeAndId(orgid, MaterialTypes.Seed, cropVarietyIds[i], true);

                        if (materialDetails != null)
                        {
                            // A new record goes through VarietySelected and takes the material
                            // defaults. An existing record only records the variety id, so its
                            // stored rate and cost are not cleared and replaced.
                            if (seedId == 0)
                            {
                                VarietySelected(cropVarietyIds[i]);
                                break;
                            }

                            varietyId = cropVarietyIds[i];
                            break;
                        }
                    }
                }
            }

            // If the loop ran without finding a material, materialDetails holds the last lookup's
            // null and the unit defaults below are skipped.
            var selectedMaterialModel = materialDetails != null ? materialDetails.FirstOrDefault() : null;

            if (selectedMaterialModel != null)
            {
                purchasesUnit = new UnitOfMeasure().Get(selectedMaterialModel.PurchaseUofMID) as UnitOfMeasure;
                conversionFactor = selectedMaterialModel.ConversionFactor;
                appliedUnit = new UnitOfMeasure().Get(selectedMaterialModel.AppliedUofMID) as UnitOfMeasure;
                
                string unit = Core.Util.Unit.GetUnitOfMeasureToYieldUnit(appliedUnit?.Abbrev);
                if (unit != null)
                {
                    unit = Core.Util.Unit.CleanGramUnits(unit, units);
                }

                // The material's applied unit fills the rate unit only when none is shown yet, for
                // example "kg/ac" when the applied unit maps to kg and the area unit is ac.
                if (String.IsNullOrEmpty(txtRateUnits.Text))
                {
                    txtRateUnits.Text = unit != null ? unit + "/" + ViewModelBag.GetAreaUnit() : "";
                    seedDetails.UnitString = txtRateUnits.Text;
                }
            }

            // The tag is set around this call as it is in the other callers; the quantity listener
            // is attached only a few lines later.
            txtQuantityUsed.Tag = "TextChanged";
            CalculateQuantityUsed();
            txtQuantityUsed.Tag = null;

            etArea.AfterTextChanged += new EventHandler<AfterTextChangedEventArgs>(Area_TextChanged);
            txtQuantityUsed.AfterTextChanged += new EventHandler<AfterTextChangedEventArgs>(QuantityUsed_TextChanged);

            txtCostPerAreaUnit.Text = txtDollar.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();

            // A field with a contract attached keeps its crop: the crop selector is disabled and
            // long presses on variety and description are turned off.
            if (fieldDetails.isContractAttachedToField)
            {
                cropSelector.CropEnabled = false;
                cropSelector.llVar.LongClickable = false;
                cropSelector.llDesc.LongClickable = false;
            }

            if (seedId != 0 && seedDetails.SeedTagId != null)
            {
                llTagId.Visibility = ViewStates.Visible;
                txtTagIdValue.Text = seedDetails.SeedTagId;
            }
            // A new record whose matched material is retired keeps the crop id but has its
            // description, variety and grade cleared, so another variety has to be picked.
            if (seedDetails.Id == 0 && varietyId.HasValue)
            {
                var materialModel = MaterialViewModel.GetMaterialById(varietyId.Value);
                if (materialModel != null && materialModel.IsRetired)
                {
                    cropSelector.SetValues(seedDetails.ProductId, string.Empty, string.Empty, string.Empty, string.Empty);
                }
            }
            if (!isCostComponentEnabled)
            {
                rlCostPerUnit.Visibility = ViewStates.Gone;
            }
            if (!AccessCheckHelper.CropZoneActivityComponentEnabled(ViewModelBag.CurrentFarm.Id, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault()))
            {
                view.FindViewById(Resource.Id.costPerUnit_separator).Visibility = ViewStates.Gone;
                view.FindViewById(Resource.Id.SeedingSectionId).Visibility = ViewStates.Gone;
            }
        }

        public override void ReBind() { }
       
        public override void Refresh()
        {
            LoadMenuItems();
        }

        /// <summary>
        /// Inflates the save menu, puts the check icon on its first item and keeps the menu for
        /// LoadMenuItems.
        /// </summary>
        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.field_note_menu, menu);

            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Check));

            this.menu = menu;

            LoadMenuItems();

            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Save runs only with edit access; otherwise tapping it disables the item. The Home button
        /// goes through OnBackPressed so the unsaved-change prompt still applies.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.save_item_menu_item:

                    if (accessType == AccessType.Edit)
                    {
                        Save();
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }

                    return true;

                case Android.Resource.Id.Home:

                    OnBackPressed();

                    return true;

                default:

                    return base.OnOptionsItemSelected(item);
            }
        }

        public override void OnBackPressed()
        {
            // A true result from Compare against the snapshot is treated as unsaved changes. The
            // positive button, labelled cancel, only closes the dialog; the negative button
            // validates and saves; the neutral button leaves without saving.
            if (tempSeedDetails != null && seedDetails.Compare(tempSeedDetails))
            {
                var alert = new AlertDialog.Builder(this);
                alert.SetMessage(GetString(Resource.String.unsavedChanges));

                alert.SetPositiveButton(GetString(Resource.String.cancelButtonTitle), (a, b) => { });

                alert.SetNegativeButton(GetString(Resource.String.saveButtonTitle), (a, b) =>
                {
                    if (!Validate())
                    {
                        return;
                    }

                    Save();
                });

                alert.SetNeutralButton(GetString(Resource.String.leaveWithoutSaving), (a, b) =>
                {
                    Finish();
                });

                ActivityHelper.SetFont(alert.Show());
            }
            else
            {
                Finish();
            }
        }

        /// <summary>
        /// Marks the work order status, then chooses how to save. A "W" task that spans several
        /// fields, when not new, hands four callbacks to a work order alert and returns, leaving
        /// the next step to the alert.
        /// </summary>
        public void Save()
        {
            ActivityHelper.SetWorkOrderStatus();

            if (ViewModelBag.CurrentSessionTask.TskType == "W" && ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count() > 1)
            {
                if (!ViewModelBag.CurrentSessionTask.isNew)
                {
                    ActivityHelper.AlertForWorkOrders(this, SelectYes, ApplyToAll, SelectNo, SaveIntoDb);
                    return;
                }
                else if (ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.WorkOrderApplyToAll.GetValueOrDefault(false))
                {
                    SaveIntoDb();
                    ApplyToAll();
                    return;
                }
                else
                {
                    SaveIntoDb();
                    return;
                }
            }

            SaveIntoDb();
        }

        /// <summary>
        /// Runs before the new session material is inserted. seedDetails.MaterialId still holds the
        /// previous link at that point, and that is the one deleted.
        /// </summary>
        private void DeleteSessionMaterialIfRequired()
        {
            if (isProductChanged.HasValue && isProductChanged.Value == true)
            {
                if (seedDetails.MaterialId.HasValue)
                {
                    new SessionMaterial().Get(seedDetails.MaterialId.Value).Delete();
                }
            }
        }

        /// <summary>
        /// Writes the form to the database: a duplicate check, copying controls into the model,
        /// validation, linking the session material, insert or update, updating the field's crop
        /// for a primary seed, and finishing the activity.
        /// </summary>
        private void SaveIntoDb()
        {
            if (string.IsNullOrEmpty(txtPrimary.Text))
            {
                Toast.MakeText(this, Resource.String.toastWorkflowSpinnerMissingData, ToastLength.Short).Show();
            }

            // The same crop, description and variety, or the same tag id, already on this session
            // task under another seed id stops the save with a duplicate toast.
            if (ViewModelBag.CurrentSessionTask.CheckIfSeedIsAdded(seedId, seedDetails.SeedTagId, new SessionViewModel.CropSelected(cropSelector.CropId, cropSelector.Description, cropSelector.Variety)))
            {
                Toast.MakeText(this, GetString(Resource.String.toastDuplicateMaterial), ToastLength.Short).Show();
                return;
            }

            seedDetails.ProductId = cropSelector.CropId;
            seedDetails.CropTypeString = cropSelector.Crop;
            seedDetails.Description = cropSelector.Description;
            seedDetails.Variety = cropSelector.Variety;
            seedDetails.Grade = cropSelector.Grade;
            seedDetails.SessionId = ViewModelBag.CurrentSessionTask.ID;

            // Parses the numeric inputs. An exception shows a toast, fields assigned before the
            // failure keep their new values and the rest keep their old ones, and Validate then
            // decides whether to go on.
            try
            {

                if (etCostPerArea.Text == "")
                {
                    seedDetails.Cost = null;
                }
                else
                {
                    seedDetails.Cost = MitevexConvert.ToCurrencyDecimal(etCostPerArea.Text);
                }

                if (!String.IsNullOrEmpty(txtCostPerUnit.Text))
                {
                    seedDetails.CostPerUnit = MitevexConvert.ToDecimal(txtCostPerUnit.Text, 2);
                }
                else if (!String.IsNullOrEmpty(txtRateUnits.Text))
                {
                    seedDetails.CostPerUnit = 0;
                    txtCostPerUnit.Text = "0";

                    string costPerUnitString = Core.Util.ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);

                    if (!String.IsNullOrEmpty(costPerUnitString))
                    {
                        seedDetails.CostPerUnitUnits = costPerUnitString;
                        txtCostPerUnitUnit.Text = costPerUnitString;
                    }
                }

                if (etArea.Text == "")
                {
                    seedDetails.DisplayArea = null;
                }
                else
                {
                    seedDetails.DisplayArea = MitevexConvert.ToDecimal(etArea.Text);
                }

                ViewModelBag.CurrentSessionTask.DisplayArea = seedDetails.DisplayArea.GetValueOrDefault();

                if (seedingController.etGerm.Text != "")
                {
                    // int.Parse throws FormatException on decimals or other text, and the catch
                    // below handles it.
                    seedDetails.Germination = int.Parse(seedingController.etGerm.Text);
                }
                else
                {
                    seedDetails.Germination = null;
                }

                if (seedingController.txtTKW.Text != "")
                {
                    seedDetails.Tkw = MitevexConvert.ToDouble(seedingController.txtTKW.Text);
                }
                else
                {
                    seedDetails.Tkw = null;
                }

                seedDetails.CertNum = seedingController.etCert.Text;
                seedDetails.LotNum = seedingController.etLot.Text;

                if (seedingController.etMortality.Text != "")
                {
                    seedDetails.Vigor = int.Parse(seedingController.etMortality.Text);
                }
                else
                {
                    seedDetails.Vigor = null;
                }

                if (seedingController.txtplantSqft.Text != "")
                {
                    // Plants per square foot is rounded down, so 12.9 is stored as 12.
                    seedDetails.PlantsSqrFoot = Math.Floor(MitevexConvert.ToDouble(seedingController.txtplantSqft.Text));
                }
                else
                {
                    seedDetails.PlantsSqrFoot = null;
                }

                // Cost per area is recomputed from cost per unit, quantity and area, replacing the
                // value read from the cost field above. For example 2.00 per unit × 80 units / 40
                // area gives 4.00. A null cost per unit leaves it null, and zero or missing area
                // gives 0.
                if (seedDetails.DisplayArea > 0)
                {
                    seedDetails.Cost = (seedDetails.CostPerUnit * Convert.ToDecimal(seedDetails.QuanityUsed)) / seedDetails.DisplayArea;
                }
                else
                {
                    seedDetails.Cost = 0;
                }

                if (!string.IsNullOrEmpty(seedingController.edtTxtBeds.Text))
                {
                    // A bed count that does not parse is stored as 0, not as null.
                    int.TryParse(seedingController.edtTxtBeds.Text, out var numBeds);
                    seedDetails.NumBeds = numBeds;
                }
                else
                {
                    seedDetails.NumBeds = null;
                }

                // The crew name is stored on the session task, not on the seed record.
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
            }
            catch (Exception)
            {
                Toast.MakeText(this, GetString(Resource.String.EnterNumberResults), ToastLength.Short).Show();
            }

            if (!Validate())
            {
                return;
            }

            long? seedMatId = null;

            try
            {
                // A session material is linked only when a variety is set. A failure is logged and
                // leaves the material id null instead of stopping the save.
                if (ViewModelBag.CurrentSessionTask != null && !string.IsNullOrEmpty(seedDetails.Variety))
                {
                    DeleteSessionMaterialIfRequired();
                    seedMatId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(seedDetails, varietyId);
                }
            }
            catch (Exception e)
            {
                seedMatId = null;
                BraverixLogger.DefaultLogger.LogException(e);
            }

            seedDetails.MaterialId = seedMatId;

            // For a farm with an org id and no linked material, a missing material record for the
            // variety sets the flag that makes FinishCurrentActivity show the material-added
            // message.
            if (ViewModelBag.CurrentFarm.CfOrgId != null)
            {
                if (seedMatId == null)
                {
                    var material = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), MaterialTypes.Seed, varietyId.GetValueOrDefault(), true);
                    if (material == null)
                    {
                        isAlertToBeShown = true;
                    }
                }
            }

            Database.Instance.OpenConnection();

            seedDetails.Date = date;

            // An id of zero means the record has not been stored yet. Work order analytics log a
            // create or an update only for tasks in a work order group.
            if (seedDetails.Id == 0)
            {
                seedDetails.Insert();

                if (ViewModelBag.CurrentSessionTask != null)
                {
                    if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                    {
                        WorkOrderAnalytics.CreateSeedEntry(seedId, ViewModelBag.CurrentSessionTask);
                    }
                }
            }
            else
            {
                seedDetails.Update();

                if (ViewModelBag.CurrentSessionTask != null)
                {
                    if (ViewModelBag.CurrentSessionTask.WorkOrderGroupId != null)
                    {
                        WorkOrderAnalytics.UpdateSeedEntry(seedId, ViewModelBag.CurrentSessionTask);
                    }
                }
            }

            // Reloads the field's seed list so it includes the record just saved.
            fieldDetails.GetSeedApplications(SeedListSortBy.Date);

            // A primary seed whose crop, description, variety or grade differs from the field's
            // intended crop copies its values to the field, together with this seed date as the
            // seeded date.
            if (seedDetails.Primary == 1)
            {
                if (fieldDetails.IntendedCropId != cropSelector.CropId || fieldDetails.CropDesc != cropSelector.Description || fieldDetails.Variety != cropSelector.Variety || fieldDetails.Grade != cropSelector.Grade)
                {
                    fieldDetails.IntendedCropId = cropSelector.CropId;
                    fieldDetails.IntendedCrop = cropSelector.Crop;
                    fieldDetails.CropDesc = cropSelector.Description;
                    fieldDetails.Variety = cropSelector.Variety;
                    fieldDetails.Grade = cropSelector.Grade;
                    fieldDetails.SeededDate = seedDetails.Date;

                    fieldDetails.Update();
                }
            }

            ViewModelBag.CurrentSessionTask.Update();

            ActivityHelper.FinishCurrentActivity(this, isAlertToBeShown, GetString(Resource.String.materialAddedToWorkOrderMessage));
        }

        /// <summary>
        /// Collects every failing rule and shows it, then returns whether saving may continue.
        /// Errors go on the controls; a combined message goes to a toast or, for incomplete data
        /// alone, to an alert.
        /// </summary>
        private bool Validate()
        {
            string message = "";
            bool showAlertIfNeeded = false;

            bool returnValue = true;

            if (!ViewModelValidator.ViewModelIsValid(seedDetails, out message))
            {
                Toast.MakeText(this, message, ToastLength.Short).Show();

                returnValue = false;
            }

            if (cropSelector.CropId == 0)
            {
                cropSelector.SetError("Crop is required.");
                message += GetString(Resource.String.requireCropMessage);

                returnValue = false;
            }
            else
            {
                cropSelector.SetError(null);
            }
            if (string.IsNullOrWhiteSpace(txtPrimary.Text))
            {
                txtPrimary.Error = GetString(Resource.String.errSeedingPrimaryFlagDisplay);
                message = message + txtPrimary.Error + "\n";
                returnValue = false;
            }
            if (string.IsNullOrEmpty(txtRate.Text))
            {
                txtRate.Error = GetString(Resource.String.rateRequired);
                message = message + txtRate.Error + "\n";
                returnValue = false;
            }
            // With no cost unit there is nothing to convert, so the factor is set to 1 and the
            // incomplete-data rule below cannot fire.
            if (string.IsNullOrEmpty(txtCostPerUnitUnit.Text))
            {
                conversionFactor = 1d;
            }
            // A zero factor always fails validation. The disclaimer alert is used only when no
            // other message is waiting; otherwise the other messages go in the toast.
            if (conversionFactor == 0d)
            {
                if (string.IsNullOrEmpty(message))
                {
                    showAlertIfNeeded = true;
                    message = message + GetString(Resource.String.dataIncompleteDisclaimer);
                }
                returnValue = false;
            }

            if (!returnValue)
            {
                if (!showAlertIfNeeded)
                {
                    Toast.MakeText(this, message, ToastLength.Short).Show();
                }
                else
                {
                    ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.enterAlertTitle), message);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Creates a session task, in the same work order group, for each selected work order field
        /// that does not have one yet. Each new task copies type and name and gets the next order
        /// number: with a current order of 3 and two missing fields, they get 4 and 5. If the
        /// current order is null, the new orders stay null.
        /// </summary>
        private void SelectYes()
        {
            var salesOrderIds = SessionTaskViewModel.GetByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Select(x => x.FldId).ToList();

            int? order = ViewModelBag.CurrentSessionTask.Order;

            foreach (var sessionFieldId in ViewModelBag.workOrderFieldIds)
            {
                if (!salesOrderIds.Contains(sessionFieldId))
                {
                    var sessionTask = new SessionViewModel();

                    sessionTask.LeaseNewId(false);
                    sessionTask.WorkOrderGroupId = ViewModelBag.CurrentSessionTask.WorkOrderGroupId;
                    sessionTask.FldId = sessionFieldId;
                    sessionTask.TskType = ViewModelBag.CurrentSessionTask.TskType;
                    sessionTask.TaskName = ViewModelBag.CurrentSessionTask.TaskName;

                    sessionTask.Order = sessionTask.Order ?? order + 1;
                    order++;

                    sessionTask.Update();
                }
            }
        }

        /// <summary>
        /// Copies the current task's seed materials to every other task in its group whose StsId is
        /// 1, deleting their old materials first.
        /// </summary>
        private void ApplyToAll()
        {
            var workOrderTasks = SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Where(x => x.StsId == 1).ToList();

            foreach (var workOrderTask in workOrderTasks)
            {
                if (workOrderTask.ID != ViewModelBag.CurrentSessionTask.ID)
                {
                    workOrderTask.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Seed);
                }
            }
        }

        /// <summary>
        /// Moves the current task to a new group id and cuts the work order field list down to this
        /// field alone, so the next Save sees a single-field order.
        /// </summary>
        private void SelectNo()
        {
            ViewModelBag.CurrentSessionTask.WorkOrderGroupId = Guid.NewGuid();
            ViewModelBag.CurrentSessionTask.Update();

            ViewModelBag.workOrderFieldIds.Clear();
            ViewModelBag.workOrderFieldIds.Add(ViewModelBag.FieldDetailId);
        }

        /// <summary>
        /// The picker is built once, starting from the date at that moment. Checking IsShowing
        /// stops a second tap from opening it twice.
        /// </summary>
        private void OpenDatePickerDialog()
        {
            if (datePickerDialog == null)
            {
                datePickerDialog = ActivityHelper.CreateDatePickerDialog(this, OnDateSet, date);
            }

            datePickerDialog.DatePicker.MaxDate = MitevexConvert.ToTotalMilliseconds(DateTime.MaxValue);

            if (!datePickerDialog.IsShowing)
            {
                datePickerDialog.Show();
            }
        }

        /// <summary>
        /// An empty value sends nulls to the seeding controller but leaves the model's rate as it
        /// was.
        /// </summary>
        public void RateValueAndUnitsSelected(string value, string unit)
        {
            if (!string.IsNullOrEmpty(value))
            {
                seedDetails.Rate = MitevexConvert.ToDouble(value);
                ValueAndUnitsSelected(value, unit);
            }
            else
            {
                ValueAndUnitsSelected(null, null);
            }
        }

        /// <summary>
        /// Passes the rate to the seeding controller along with the current main-section flag; an
        /// empty value becomes nulls.
        /// </summary>
        public void ValueAndUnitsSelected(string value, string unit)
        {
            if (!string.IsNullOrEmpty(value))
            {
                seedingController.UpdateRate(value, unit, UpdateRateBackInMainSection);
            }
            else
            {
                seedingController.UpdateRate(null, null, UpdateRateBackInMainSection);
            }
        }

        /// <summary>
        /// Shows a rate and unit coming from outside the main modal, updates the model, then
        /// recomputes cost per area and quantity used.
        /// </summary>
        public void UpdateRateAndUnit(string value, string unit)
        {
            // Cleared so that later UpdateRate calls pass false until the main rate modal is
            // opened again.
            UpdateRateBackInMainSection = false;
            ActivityHelper.Bind(txtRate, value);
            txtRateUnits.Text = unit;

            if (!string.IsNullOrEmpty(value))
            {
                txtRate.Error = null;
            }

            // A unit found among the company's yield units stores its id, and the rate too when
            // one is shown. An unknown unit keeps the raw rate and unit string instead.
            var selectedUnitModel = YieldUnitsOfMeasure.GetAll(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToArray().FirstOrDefault(x => x.yum_abbreviation == unit);
            if (selectedUnitModel != null)
            {
                if (txtRate.Text != "")
                {
                    int yieldId = selectedUnitModel.yum_id;
                    seedDetails.Units = yieldId;
                    seedDetails.Rate = MitevexConvert.ToDouble(value);

                    // A cost unit is derived from the rate unit only while no cost per unit has
                    // been set, so a cost unit picked earlier is kept.
                    if (!seedDetails.CostPerUnit.HasValue)
                    {
                        string costPerUnitString = Core.Util.ProductRate.UnitOfMeasureFromRateUnit(unit);

                        if (!string.IsNullOrEmpty(costPerUnitString))
                        {
                            seedDetails.CostPerUnitUnits = costPerUnitString;
                            txtCostPerUnitUnit.Text = costPerUnitString;
                        }
                    }
                }
                else
                {
                    int yieldId = selectedUnitModel.yum_id;
                    seedDetails.Units = yieldId;
                    seedDetails.Rate = null;
                }
            }
            else
            {
                seedDetails.Rate = MitevexConvert.ToDouble(value);
                seedDetails.UnitString = unit;
            }

            CalculateCostPerAcres();

            txtQuantityUsed.Tag = "TextChanged";
            CalculateQuantityUsed();
            txtQuantityUsed.Tag = null;
        }

        /// <summary>
        /// Works out the cost per area from the shown rate and the model's cost per unit, and
        /// clears it when either is missing or zero. With a known purchase unit, the rate is first
        /// turned into purchase units: 100 with a factor of 50 becomes 2, labelled in the purchase
        /// unit per area unit.
        /// </summary>
        void CalculateCostPerAcres()
        {
            double? rateValue = null;
            if (txtRate.Text != "")
            {
                rateValue = MitevexConvert.ToDouble(txtRate.Text);
            }
            if (seedDetails.CostPerUnit.HasValue && rateValue != null)
            {
                if (rateValue != 0 && seedDetails.CostPerUnit != 0)
                {
                    string rateUnit = seedDetails.UnitString;
                    decimal rateValueDecimal = Convert.ToDecimal(rateValue.Value);
                    if (purchasesUnit != null)
                    {
                        rateUnit = purchasesUnit.Abbrev + "/" + ViewModelBag.GetAreaUnit();
                        if (conversionFactor != 0)
                        {
                            rateValueDecimal = rateValueDecimal / Convert.ToDecimal(conversionFactor);
                        }
                    }
                    var conversionRate = rateValueDecimal;
                    var conversionRateunits = rateUnit;
                    var costPerUnit = seedDetails.CostPerUnit;
                    var costPerUnitUnits = seedDetails.CostPerUnitUnits;
                    var costPerAreaUnits = ViewModelBag.GetAreaUnit();
                    var areaSized = (decimal?)null;
                    // The area argument is null, so the result is a cost per area unit, not a
                    // total. A null result clears the cost field.
                    var cost = Core.Util.ProductRate.AreaCostFromRateAndCost(conversionRate, conversionRateunits, costPerUnit, costPerUnitUnits, costPerAreaUnits, areaSized, null);
                    if (cost != null)
                    {
                        seedDetails.Cost = cost;
                        ActivityHelper.Bind(etCostPerArea, seedDetails.Cost, true);
                    }
                    else
                    {
                        seedDetails.Cost = null;
                        etCostPerArea.Text = String.Empty;
                    }
                }
                else
                {
                    seedDetails.Cost = null;
                    etCostPerArea.Text = String.Empty;
                }
            }
            else
            {
                seedDetails.Cost = null;
                etCostPerArea.Text = String.Empty;
            }
        }

        /// <summary>
        /// Needs both a rate and a rate unit, otherwise it clears the quantity and its unit. It
        /// refreshes conversionFactor from the cost and rate units, so later calculations use the
        /// factor found here.
        /// </summary>
        void CalculateQuantityUsed()
        {
            if (txtRate.Text != "" && txtRateUnits.Text != "")
            {
                conversionFactor = Core.Util.Unit.GetConversionFactor(txtCostPerUnitUnit.Text, txtRateUnits.Text, varietyId, Mitevex.Core.DataModel.MaterialTypes.Seed, null, false, false);

                string unitString = string.Empty;
                // The quantity label shows the cost unit only when a conversion factor was found.
                // Otherwise it shows the unit taken from the rate unit, because the quantity was
                // not converted.
                if (!String.IsNullOrEmpty(txtCostPerUnitUnit.Text))
                {
                    if (conversionFactor == 0)
                    {
                        unitString = Core.Util.ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);
                    }
                    else
                    {
                        unitString = txtCostPerUnitUnit.Text;
                    }
                }
                else
                {
                    unitString = Core.Util.ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);
                }

                // The total comes from the model's rate, not from the rate text, and from the area
                // as typed. When a factor is known, the total is divided by it: a total of 4000
                // with a factor of 50 shows as 80.
                var quantity = Core.Util.ProductRate.TotalFromRateAndArea(new decimal?(Convert.ToDecimal(seedDetails.Rate.GetValueOrDefault())), txtRateUnits.Text, etArea.Text.ToDecimal(), ViewModelBag.GetAreaUnit(), null, null, null).Amount;

                if (conversionFactor != 0)
                {
                    quantity = quantity / Convert.ToDecimal(conversionFactor);
                }

                seedDetails.QuanityUsed = Convert.ToDouble(quantity);

                txtQuantityUsed.Text = quantity.HighPrecisionValue().ToString("G29");
                txtQuantityUsedUnits.Text = unitString;
            }
            else
            {
                txtQuantityUsed.Text = "";
                txtQuantityUsedUnits.Text = "";
                seedDetails.QuanityUsed = null;
            }
        }

        /// <summary>
        /// Recomputes the quantity with the guard tag set, then stores the new area and lets the
        /// seeding controller react.
        /// </summary>
        void Area_TextChanged(object sender, AfterTextChangedEventArgs e)
        {
            txtQuantityUsed.Tag = "TextChanged";

            CalculateQuantityUsed();
            txtQuantityUsed.Tag = null;

            InitiateCalculationsInSeedFragment(etArea.Text);

        }

        /// <summary>
        /// Empty text clears the area; other text is normalised by GetCultureInVariantString before
        /// it is parsed. The null checks make it safe to call before data or the seeding controller
        /// exist.
        /// </summary>
        public void InitiateCalculationsInSeedFragment(string areaValue)
        {
            if (seedDetails == null)
                return;

            if (areaValue.Equals(""))
            {
                seedDetails.DisplayArea = null;
            }
            else
            {
                seedDetails.DisplayArea = MitevexConvert.GetCultureInVariantString(areaValue, true).ToDecimal();
            }

            if (seedingController != null)
                seedingController.UpdateUIForAreaChange();

        }

        /// <summary>
        /// A non-null tag means the text was written by code: the tag is cleared and nothing is
        /// recomputed. A value the user types is turned back into a rate, and the conversion factor
        /// is multiplied in, undoing the division in CalculateQuantityUsed.
        /// </summary>
        void QuantityUsed_TextChanged(object sender, AfterTextChangedEventArgs e)
        {
            if (txtQuantityUsed.Tag != null)
            {
                txtQuantityUsed.Tag = null;
                return;
            }
            var conversionRate = txtQuantityUsed.Text.ToDecimal();
            var conversionRateunits = Core.Util.Unit.GetUnitOfMeasureToYieldUnit(Core.Util.ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text));
            var areaSized = etArea.Text.ToDecimal();
            var areaSizedUnits = ViewModelBag.GetAreaUnit();
            var defaultYieldUnit = txtRateUnits.Text;
            var mass = (decimal?)null;

            decimal? calculatedRate = Core.Util.ProductRate.CalculateRateFromMaterialAndArea(conversionRate, conversionRateunits, areaSized, areaSizedUnits, defaultYieldUnit, mass, null);
            seedDetails.QuanityUsed = MitevexConvert.ToDouble(txtQuantityUsed.Text);

            if (conversionFactor != 0)
            {
                calculatedRate = calculatedRate * MitevexConvert.ToDecimal(conversionFactor.ToString());
            }

            // The rate is shown in "#.##" format, so 2.456 shows as 2.46 and 2.50 as 2.5. A zero,
            // negative or null result clears the rate both on screen and in the model.
            if (calculatedRate > 0)
            {
                txtRate.Error = null;

                txtRate.Text = calculatedRate?.ToString("#.##");
                seedDetails.Rate = Convert.ToDouble(calculatedRate.GetValueOrDefault());
            }
            else
            {
                txtRate.Text = string.Empty;
                seedDetails.Rate = null;
            }
            ValueAndUnitsSelected(txtRate.Text, txtRateUnits.Text);
        }

        /// <summary>
        /// Clearing the cost also clears its unit. Otherwise the model keeps the value parsed with
        /// ToDecimal(value, 4), and the label shows CurrencyOrZero of it.
        /// </summary>
        void CostValueAndUnitsSelected(string value, string units)
        {
            if (string.IsNullOrEmpty(value))
            {
                seedDetails.CostPerUnit = null;
                seedDetails.CostPerUnitUnits = null;
                txtCostPerUnit.Text = string.Empty;
                txtCostPerUnitUnit.Text = string.Empty;
            }
            else
            {
                txtCostPerUnit.Error = null;

                seedDetails.CostPerUnit = MitevexConvert.ToDecimal(value, 4);
                seedDetails.CostPerUnitUnits = units;

                txtCostPerUnit.Text = MitevexConvert.CurrencyOrZero(seedDetails.CostPerUnit).ToString();
                txtCostPerUnitUnit.Text = units;
            }

            // If the cost unit maps to a known yield unit, that unit becomes the rate unit while a
            // rate is shown; with no rate, only the unit id is stored and the rate is cleared.
            string unitOfMeasure = Core.Util.ProductRate.UnitOfMeasureFromRate(units);

            if (!string.IsNullOrEmpty(unitOfMeasure))
            {
                var selectedUnitModel = YieldUnitsOfMeasure.GetAll(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToArray().FirstOrDefault(x => x.yum_abbreviation == unitOfMeasure);
                if (selectedUnitModel != null)
                {
                    if (txtRate.Text != "")
                    {
                        int yieldId = selectedUnitModel.yum_id;
                        seedDetails.Units = yieldId;
                        txtRateUnits.Text = selectedUnitModel.yum_abbreviation;
                    }
                    else
                    {

                        int yieldId = selectedUnitModel.yum_id;
                        seedDetails.Units = yieldId;
                        seedDetails.Rate = null;

                    }
                }
            }

            if (!string.IsNullOrEmpty(value))
            {
                // The tag stays set after this call; the next quantity text change clears it
                // without recomputing the rate.
                txtQuantityUsed.Tag = "TextChanged";
                CalculateQuantityUsed();
            }

            CalculateCostPerAcres();

            ValueAndUnitsSelected(txtRate.Text, txtRateUnits.Text);
        }

        /// <summary>
        /// A new crop also clears the seed grade in the seeding section, along with the material
        /// defaults.
        /// </summary>
        private void CropSelected()
        {
            seedingController.txtSeedGrade.Text = string.Empty;
            clearDefault();
        }

        private void CropDescriptionSelected()
        {
            clearDefault();
        }

        /// <summary>
        /// Clears the old defaults, notes a change from one variety to another, then loads the
        /// variety's seed material. If no material is found, the rate, units and cost stay cleared.
        /// </summary>
        private void VarietySelected(int varietyId)
        {
            clearDefault();

            if (this.varietyId != null && this.varietyId != varietyId)
            {
                isProductChanged = true;
            }

            this.varietyId = varietyId;
            var materialDetails = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), MaterialTypes.Seed, varietyId, true);
            var selectedMaterialModel = materialDetails != null ? materialDetails.FirstOrDefault() : null;

            if (selectedMaterialModel != null)
            {
                purchasesUnit = new UnitOfMeasure().Get(selectedMaterialModel.PurchaseUofMID) as UnitOfMeasure;
                conversionFactor = selectedMaterialModel.ConversionFactor;
                decimal targetRate = (decimal)selectedMaterialModel.DefaultTargetRate.GetValueOrDefault();

                appliedUnit = new UnitOfMeasure().Get(selectedMaterialModel.AppliedUofMID) as UnitOfMeasure;
                string unit = Core.Util.Unit.GetUnitOfMeasureToYieldUnit(appliedUnit?.Abbrev);
                if (unit != null)
                {
                    unit = Core.Util.Unit.CleanGramUnits(unit, units);
                }
                txtRateUnits.Text = unit != null ? unit + "/" + ViewModelBag.GetAreaUnit() : "";

                // The material's default rate is treated as per hectare and converted for acre
                // farms: 100 kg/ha becomes about 40.47 kg/ac. For any other area unit it is used
                // as stored.
                if (ViewModelBag.GetAreaUnit() == "ac")
                {
                    var productRate = Core.Util.ProductRate.ConvertRate(unit + @"/ha", txtRateUnits.Text, targetRate);
                    seedDetails.Rate = Convert.ToDouble(productRate.Rate);
                }
                else
                {
                    seedDetails.Rate = Convert.ToDouble(targetRate);
                }

                // A material without a unit cost gets a cost per unit of 0, and the cost unit is
                // the purchase unit, or empty when none is known.
                seedDetails.CostPerUnit = Convert.ToDecimal((selectedMaterialModel.UnitCost != null ? selectedMaterialModel.UnitCost : 0));
                seedDetails.CostPerUnitUnits = purchasesUnit != null ? purchasesUnit.Abbrev : "";
                txtCostPerUnit.Text = MitevexConvert.CurrencyOrZero(seedDetails.CostPerUnit).ToString();
                txtCostPerUnitUnit.Text = seedDetails.CostPerUnitUnits;
                txtCostPerUnit.Error = null;

                var QtyUsedUnit = purchasesUnit != null ? purchasesUnit.Abbrev : Core.Util.ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);
                txtQuantityUsedUnits.Text = QtyUsedUnit;
                seedDetails.UnitString = txtRateUnits.Text;

                var selectedYieldUnit = YieldUnitsOfMeasure.GetByAbbreviation(txtRateUnits.Text, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));

                if (selectedYieldUnit != null)
                {
                    seedDetails.Units = selectedYieldUnit.yum_id;
                }
                else
                {
                    seedDetails.Units = null;
                }

                txtRate.Error = null;
                txtRate.Text = seedDetails.DisplayRate != null ? seedDetails.DisplayRate.ToString() : null;

                CalculateCostPerAcres();

                txtQuantityUsed.Tag = "TextChanged";
                CalculateQuantityUsed();
                txtQuantityUsed.Tag = null;

                ValueAndUnitsSelected(txtRate.Text, txtRateUnits.Text);
            }
        }

        /// <summary>
        /// Typing a variety different from the selector's current one drops the variety id, so a
        /// later save does not link the old variety's material.
        /// </summary>
        private void VarietySelectedText(string variety)
        {
            if (!string.Equals(cropSelector.Variety, variety))
            {
                varietyId = null;
            }
        }

        private void TextEntered(string text)
        {

            seedDetails.Comments = text;
            txtComments.Text = text;
        }

        /// <summary>
        /// Primary is the label's position in the full seeded-as list plus one. A label that is not
        /// in that list gets IndexOf -1, so Primary becomes 0.
        /// </summary>
        void seededAs_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var labelTextView = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (labelTextView != null)
                {
                    seedDetails.PrimaryString = labelTextView.Text;
                    seedDetails.Primary = Array.IndexOf(Constants.SeededAs, labelTextView.Text) + 1;
                    ActivityHelper.HookUpTextView(view, null, Resource.Id.seedingAs, seedDetails.PrimaryString);
                }
            }
        }

        void seededOnto_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                var labelTextView = e.View.FindViewById<TextView>(Android.Resource.Id.Text1);
                if (labelTextView != null)
                {
                    seedDetails.SeededIntoString = labelTextView.Text;
                    ActivityHelper.HookUpTextView(view, null, Resource.Id.seededOnto, seedDetails.SeededIntoString);
                }
            }
        }

        /// <summary>
        /// Scrolls to the bottom on each frame of the advanced section's animation, so the section
        /// stays in view while it opens.
        /// </summary>
        void animator_Update(object sender, Android.Animation.ValueAnimator.AnimatorUpdateEventArgs e)
        {
            svMaster.FullScroll(FocusSearchDirection.Down);
        }

        private void OnDateSet(object sender, Android.App.DatePickerDialog.DateSetEventArgs e)
        {
            // Only the day changes; hour and minute are kept and seconds set to 0.
            date = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, date.Hour, date.Minute, 0);
            txtDate.Text = date.ToString("ddd, MMM. dd");
        }

        public override void VerifyAccessType()
        {
            // TasksDetails Seed scr
            CheckForViewAccess(6, true);
        }

        /// <summary>
        /// Resets everything derived from a material: units, factor, rate and cost per unit. The
        /// empty rate is passed to the seeding controller, and the quantity is recomputed, which
        /// clears it because the rate is now empty.
        /// </summary>
        private void clearDefault()
        {
            purchasesUnit = null;
            appliedUnit = null;
            conversionFactor = 0;
            txtRate.Text = string.Empty;
            txtRateUnits.Text = string.Empty;
            ValueAndUnitsSelected(string.Empty, txtRateUnits.Text);

            txtCostPerUnitUnit.Text = string.Empty;
            txtCostPerUnit.Text = string.Empty;
            seedDetails.CostPerUnit = null;
            seedDetails.CostPerUnitUnits = string.Empty;
            txtQuantityUsed.Tag = "TextChanged";
            CalculateQuantityUsed();
            txtQuantityUsed.Tag = null;
            txtCostPerUnit.Error = null;
            txtRate.Error = null;
        }

        /// <summary>
        /// Clears the shared expense summaries held in ViewModelBag before the activity is
        /// destroyed.
        /// </summary>
        protected override void OnDestroy()
        {
            ViewModelBag.FarmExpenseSummaries.Clear();
            base.OnDestroy();
        }
    }
}
