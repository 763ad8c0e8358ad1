/*
 * Runs the harvest section of a field screen. It loads an existing harvest record, or builds a new
 * one, along with its session-harvest counterpart. It shows the average yield, total yield and
 * sale price with their units, and converts each yield into the other as the user types or changes
 * a unit. It then validates the input and writes the records back. Bind needs FindViews and
 * GetData to have run first; later Validate, UpdateViewModel and SaveToDb read the fields and
 * fieldHarvest. The two text-changed handlers detach themselves around their own writes, so a
 * value computed by code does not start the opposite calculation again.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using AndroidX.Fragment.App;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Environment = System.Environment;

using Mitevex.Droid.Activities.Field;
using AlertDialog = Android.App.AlertDialog;
using Fragment = AndroidX.Fragment.App.Fragment;
using Spinner = Android.Widget.Spinner;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using CheckBox = Android.Widget.CheckBox;
using TextView = Android.Widget.TextView;
using System.Linq;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// The attribute carries the screen label and parent activity; the class has no lifecycle
    /// methods and is driven entirely through its public methods.
    /// </summary>
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, Label = "@string/harvestTitle", ParentActivity = typeof(FieldDetailsActivity))]
    public class FieldHarvestController
    {
        // Values //
        public FieldHarvestDataViewModel fieldHarvest;
        /// <summary>
        /// Cloned from fieldHarvest at the end of GetData, only while still null, so a second
        /// GetData call keeps the first snapshot.
        /// </summary>
        public FieldHarvestDataViewModel tempFieldHarvest;
        /// <summary>
        /// Session-side record that SaveToDb fills from fieldHarvest; an snh_id of 0 means it has
        /// not been inserted yet.
        /// </summary>
        public SessionHarvest sessionHarvest;

        private AccountSettingsViewModel accountSettings;

        /// <summary>
        /// Abbreviation shown in the average-yield unit field, also passed as the preselected entry
        /// of its pick list.
        /// </summary>
        private string selectedUnitString = "";
        /// <summary>
        /// Abbreviation shown in the total-yield unit field, or the placeholder when the record has
        /// none.
        /// </summary>
        private string selectedTotalUnitString = "";
        private int selectedUnit;
        string[] yieldAbbvs;
        /// <summary>
        /// Unit id taken from the crop's commodity setting or from the field's first harvest;
        /// UnitSelected checks it to decide how to resolve the chosen unit id.
        /// </summary>
        int? unit = null;
        string unitString;
        string yieldVal = "0";
        /// <summary>
        /// Total-yield unit choices, cached by GetData; the total unit pick list and both
        /// total-unit calculations index or search this array.
        /// </summary>
        string[] _harvestUnits;
        /// <summary>
        /// Shown in a unit field when no unit is chosen; code compares the field text against it to
        /// mean "no unit".
        /// </summary>
        private const string EmptyAverageYieldUnit = "- - -";

        /// <summary>
        /// Rebuilt on every Validate call; it stays empty when every check passes.
        /// </summary>
        public string errorMessage = "";

        private TextView txtAverageYieldUnit, txtTotalYieldUnit, txtSalePriceUnit;
        private EditText etAverageYield, etTotalYield, etSalePrice;
        private View view;
        private FieldDetailViewModel fieldDetails;
        private Activity activity;

        /// <summary>
        /// Only stores the host activity and root view; no widget is looked up until FindViews.
        /// </summary>
        public FieldHarvestController(FragmentActivity activity, View view, AccessType accessType)
        {
            this.activity = activity;
            this.view = view;
        }

        /// <summary>
        /// Tapping either unit field opens a pick list. The average-unit list is fetched fresh for
        /// the current farm's CmpId (-1 when null), while the total-unit list is the array GetData
        /// cached.
        /// </summary>
        public void FindViews()
        {
            txtAverageYieldUnit = view.FindTextView(Resource.Id.txtAverageYieldUnit, () =>
            {
                activity.SpawnGenericList(activity.GetString(Resource.String.unit), YieldUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToArray(), UnitSelected, selectedUnitString);
            });

            txtTotalYieldUnit = view.FindTextView(Resource.Id.txtTotalYieldUnit, () =>
            {
                activity.SpawnGenericList(activity.GetString(Resource.String.totalYieldUnit), _harvestUnits, TotalYieldUnitSelected, selectedTotalUnitString);
            });

            txtSalePriceUnit = view.FindTextView(Resource.Id.txtSalePriceUnit);
            etAverageYield = view.FindEditText(Resource.Id.etAverageYield);
            etTotalYield = view.FindEditText(Resource.Id.etTotalYield);
            etSalePrice = view.FindEditText(Resource.Id.etSalePrice, null, true);            
        }

        public void GetData()
        {
            // Cached here because the total-unit picker and CalculateTotalYieldUnit read this
            // array, which stays null until GetData runs.
            _harvestUnits = YieldUnitsOfMeasure.GetAllAbbreviationsForCropInputsSeed(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToArray(); 

            fieldDetails = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            fieldHarvest = new FieldHarvestDataViewModel();
            // A zero price makes Bind show a zero currency amount for a new record instead of an
            // empty field.
            fieldHarvest.Price = 0.00M;
            sessionHarvest = new SessionHarvest();
            accountSettings = ViewModelBag.GetSessionAccountSettings();

            // new harvest log for add
            if (!ViewModelBag.SessionHarvestId.HasValue)
            {
                // A nonzero FieldHarvestId loads an existing record; zero builds a new one dated
                // now for the current field and crop year, with default units.
                if (ViewModelBag.FieldHarvestId != 0)
                {
                    fieldHarvest.Get(ViewModelBag.FieldHarvestId);
                    if (fieldHarvest.SessionId.HasValue)
                    {
                        sessionHarvest = SessionHarvest.GetBySessionId(fieldHarvest.SessionId.Value);
                    }

                    // GetBySessionId can return null, or may not run at all; a fresh
                    // SessionHarvest lets SaveToDb still fill and insert it.
                    if (sessionHarvest == null)
                    {
                        sessionHarvest = new SessionHarvest();
                    }
                }
                else
                {
                    fieldHarvest.Id = 0;
                    fieldHarvest.Date = DateTime.Now;
                    fieldHarvest.FldId = ViewModelBag.FieldDetailId;
                    fieldHarvest.CropYear = ViewModelBag.CropYear;
                    fieldHarvest.FillDefaultUnits();
                }
            }
            // session harvest log record for edit
            else if (ViewModelBag.CurrentSessionTask != null)
            {
                sessionHarvest = SessionHarvest.GetBySessionId(ViewModelBag.CurrentSessionTask.ID);

                // Harvest data already stored against the session task wins; only when there is
                // none is the model rebuilt from the session harvest.
                var fieldHarvestData = Session.GetFieldHarvestDatas(ViewModelBag.CurrentSessionTask.ID);
                if (fieldHarvestData != null && fieldHarvestData.Count > 0)
                {
                    fieldHarvest = new FieldHarvestDataViewModel(fieldHarvestData[0]);
                }
                else if (sessionHarvest != null)
                {
                    fieldHarvest.GetFieldHarvestData(sessionHarvest, ViewModelBag.CurrentSessionTask);
                }
            }

            // Maps the record's unit id to its abbreviation; when the lookup fails,
            // selectedUnitString stays empty and falls through to the defaults below.
            if (fieldHarvest.Units != null)
            {
                this.selectedUnit = (int)fieldHarvest.Units;
                var uom = YieldUnitsOfMeasure.GetById(selectedUnit, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));
                if (uom != null)
                {
                    selectedUnitString = uom.yum_abbreviation;
                }
            }

            if (!string.IsNullOrEmpty(fieldHarvest.TotalYieldUnit))
            {
                selectedTotalUnitString = fieldHarvest.TotalYieldUnit;
            }
            else
            {
                selectedTotalUnitString = EmptyAverageYieldUnit;
            }

            if (fieldHarvest.Yield.HasValue)
            {
                yieldVal = fieldHarvest.Yield.Value.ToString();
            }

            // Get harvest units of measure
            yieldAbbvs = ViewModelBag.YieldUnitsOfMeasures.Select(x => x.yum_abbreviation).ToArray();

            // If this is our first time into harvest data, default to the crop setting for unit of measure
            var farmCommodityCrop = FarmCommodity.GetAllForFarmAndYear(ViewModelBag.FarmMasterId, ViewModelBag.CropYear).FirstOrDefault(x => x.fcm_crop_id == (fieldDetails.ActualCropId ?? fieldDetails.IntendedCropId ?? 0));
            if (farmCommodityCrop != null)
            {
                unit = farmCommodityCrop.fcm_yum_cmp_id;
                if (unit != null && ViewModelBag.FieldHarvestId == 0 && !ViewModelBag.SessionHarvestId.HasValue)
                {
                    unitString = ViewModelBag.YieldUnitsOfMeasures.FirstOrDefault(x => x.yum_id == unit).yum_abbreviation;
                    selectedUnitString = unitString;
                }
            }
            else
            {
                if (fieldDetails.Harvests.Count < 0)
                {
                    fieldDetails.GetHarvests();
                }

                // When the field already has harvests, the first one's unit and abbreviation
                // become the current unit.
                if (fieldDetails.Harvests.Count > 0 ||
                    (fieldDetails.Harvests.Count == 1 && ViewModelBag.FieldHarvestId != 0))
                {
                    unit = fieldDetails.Harvests[0].Units;
                    unitString = fieldDetails.Harvests[0].UnitsString;
                    yieldAbbvs = new[]
                    {
                        unitString
                    };
                    selectedUnitString = unitString;
                }
            }

            // If selected unit string is null try to set default from account settings
            if (string.IsNullOrEmpty(selectedUnitString))
            {
                if (accountSettings.WeightMetric.GetValueOrDefault(false))
                {
                    // The "t/ha" display format requires harvest be a weight,
                    // so yum_id 108 ("t") is used.
                    var unitOfMeasure =
                        ViewModelBag.YieldUnitsOfMeasures.FirstOrDefault(x => x.yum_id == 108);
                    if (unitOfMeasure != null)
                    {
                        unitString = unitOfMeasure.yum_abbreviation;
                        selectedUnitString = unitString;
                        fieldHarvest.Units = 108;
                    }
                    else
                    {
                        selectedUnitString = EmptyAverageYieldUnit;
                    }
                }
                else
                {
                    var unitOfMeasure =
                        ViewModelBag.YieldUnitsOfMeasures.FirstOrDefault(x => x.yum_id == 5);
                    if (unitOfMeasure != null)
                    {
                        unitString = unitOfMeasure.yum_abbreviation;
                        selectedUnitString = unitString;
                        fieldHarvest.Units = 5;
                    }
                    else
                    {
                        selectedUnitString = EmptyAverageYieldUnit;
                    }
                }
            }

            // Only the first call takes the snapshot; later calls leave tempFieldHarvest as first
            // loaded.
            if (this.tempFieldHarvest == null)
            {
                tempFieldHarvest = fieldHarvest.Clone();
            }
        }
        
        public void Bind()
        {
            txtAverageYieldUnit.BindTextView(selectedUnitString);
            txtTotalYieldUnit.BindTextView(selectedTotalUnitString);
            // The sale price text comes from CurrencyOrZero on the stored price and is bound as
            // is.
            this.etSalePrice.BindEditText(fieldHarvest.Price.CurrencyOrZero(), true); // We are just binding string determined by current country of farm - don't convert

            if (fieldHarvest.Yield != null)
            {
                // "#,##0.###" groups thousands and keeps at most three decimals: 1234.5 shows as
                // "1,234.5" and 0.0004 as "0". The text handlers compare against this same form.
                this.etAverageYield.BindEditText(fieldHarvest.Yield.Value.ToString("#,##0.###"));
            }
            else
            {
                this.etAverageYield.BindEditText(string.Empty);
            }

            if (fieldHarvest.TotalYield != null)
            {
                this.etTotalYield.BindEditText(fieldHarvest.TotalYield.Value.ToString("#,##0.###"));
            }
            else
            {
                this.etTotalYield.BindEditText(string.Empty);
            }

            // With no average unit, CalculateTotalYield takes its else branch and clears the
            // total, and CalculateTotalYieldUnit then tries to derive a total unit.
            if (this.txtAverageYieldUnit.Text == EmptyAverageYieldUnit)
            {
                this.CalculateTotalYield();
                this.CalculateTotalYieldUnit();
            }

            // Handlers are attached only after the initial text is set, so binding triggers no
            // conversion; each further Bind call adds another subscription.
            this.etAverageYield.TextChanged += this.etAverageYield_TextChanged;
            this.etTotalYield.TextChanged += this.etTotalYield_TextChanged;
            this.txtSalePriceUnit.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();
        }

        /// <summary>
        /// Recomputes the total from the unchanged average after the harvest area changes. Both
        /// handlers are detached so that writing the total field does not recompute the average.
        /// Nothing happens while the average field is empty.
        /// </summary>
        public void HarvestAreaChanged()
        {
            if (!string.IsNullOrEmpty(this.etAverageYield.Text))
            {
                this.etAverageYield.TextChanged -= this.etAverageYield_TextChanged;
                this.etTotalYield.TextChanged -= this.etTotalYield_TextChanged;
                this.CalculateTotalYield();
                this.etAverageYield.TextChanged += this.etAverageYield_TextChanged;
                this.etTotalYield.TextChanged += this.etTotalYield_TextChanged;
            }
        }

        /// <summary>
        /// The guard compares the field with the model value in "#,##0.###" form, so text that code
        /// wrote from that value is ignored. Example: Yield 12.5 and text "12.5" does nothing,
        /// while typing "12.55" reparses the field and recomputes the total.
        /// </summary>
        void etAverageYield_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (!this.etAverageYield.Text.Equals(fieldHarvest.Yield.GetValueOrDefault().ToString("#,##0.###")))
            {
                this.etAverageYield.TextChanged -= this.etAverageYield_TextChanged;
                this.etTotalYield.TextChanged -= this.etTotalYield_TextChanged;

                // Allow "." entry in these fields
                if (this.etAverageYield.Text == ".")
                {
                    // A lone "." would not parse as a number; rewriting it as "0." keeps the
                    // user's dot and gives a value of 0.
                    this.etAverageYield.Text = "0.";
                }
                fieldHarvest.Yield = MitevexConvert.ToDecimal(this.etAverageYield.Text);

                this.CalculateTotalYield();

                // The total unit is derived from the average unit only while no total unit has
                // been chosen.
                if (this.txtTotalYieldUnit.Text == EmptyAverageYieldUnit)
                {
                    this.CalculateTotalYieldUnit();
                }

                // Keeps the cursor after the last character, which matters after the "." rewrite
                // above.
                this.etAverageYield.SetSelection(this.etAverageYield.Text.Length);

                this.etAverageYield.TextChanged += this.etAverageYield_TextChanged;
                this.etTotalYield.TextChanged += this.etTotalYield_TextChanged;
            }
        }

        /// <summary>
        /// Mirror of the average-yield handler, in the other direction: a typed total recomputes
        /// the average, and the total unit is never derived here.
        /// </summary>
        void etTotalYield_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (!this.etTotalYield.Text.Equals(fieldHarvest.TotalYield.GetValueOrDefault().ToString("#,##0.###")))
            {
                this.etAverageYield.TextChanged -= this.etAverageYield_TextChanged;
                this.etTotalYield.TextChanged -= this.etTotalYield_TextChanged;

                // Allow "." entry in these fields
                if (this.etTotalYield.Text == ".")
                {
                    this.etTotalYield.Text = "0.";
                }
                fieldHarvest.TotalYield = MitevexConvert.ToDecimal(this.etTotalYield.Text);

                this.CalculateAverageYield();

                this.etTotalYield.SetSelection(this.etTotalYield.Text.Length);

                this.etAverageYield.TextChanged += this.etAverageYield_TextChanged;
                this.etTotalYield.TextChanged += this.etTotalYield_TextChanged;
            }
        }

        /// <summary>
        /// Needs both an average value and an average unit. The area is the harvest's own
        /// DisplayArea, else the current field's, in the farm's area unit, with the field's
        /// bushel-to-tonne factor passed to the conversion.
        /// </summary>
        private void CalculateTotalYield()
        {
            string key;
            if (!string.IsNullOrWhiteSpace(this.etAverageYield.Text) && this.txtAverageYieldUnit.Text != EmptyAverageYieldUnit)
            {
                if (fieldHarvest.DisplayArea != null)
                {
                    fieldHarvest.TotalYield = ProductRate.TotalFromRateAndArea(MitevexConvert.ToDecimal(this.etAverageYield.Text), this.txtAverageYieldUnit.Text, fieldHarvest.DisplayArea.Value, ViewModelBag.GetAreaUnit(), bushelToTonne: fieldDetails.BushelToTonne).Amount;
                }
                else
                {
                    fieldHarvest.TotalYield = ProductRate.TotalFromRateAndArea(MitevexConvert.ToDecimal(this.etAverageYield.Text), this.txtAverageYieldUnit.Text, ViewModelBag.CurrentField.DisplayArea, ViewModelBag.GetAreaUnit(), bushelToTonne: fieldDetails.BushelToTonne).Amount;
                }

                // key is the quantity unit that ProductRate derives from the average rate unit;
                // the total is expressed in it before any further conversion.
                key = ProductRate.UnitOfMeasureFromRateUnit(this.txtAverageYieldUnit.Text);
                if (!string.IsNullOrEmpty(fieldHarvest.TotalYieldUnit) && this.txtTotalYieldUnit.Text != EmptyAverageYieldUnit)
                {
                    // With a chosen total unit, the total is shown as is when it matches key,
                    // otherwise converted from key into that unit first.
                    if (key == fieldHarvest.TotalYieldUnit)
                    {
                        this.etTotalYield.Text = fieldHarvest.TotalYield.GetValueOrDefault().ToString("#,##0.###");
                    }
                    else
                    {
                        fieldHarvest.TotalYield = Unit.Convert(key, fieldHarvest.TotalYieldUnit, fieldHarvest.TotalYield.GetValueOrDefault(), bushelToTonne: fieldDetails.BushelToTonne);
                        this.etTotalYield.Text = fieldHarvest.TotalYield.GetValueOrDefault().ToString("#,##0.###");
                    }
                }
                else if ((string.IsNullOrEmpty(fieldHarvest.TotalYieldUnit) || this.txtTotalYieldUnit.Text == EmptyAverageYieldUnit) && !string.IsNullOrEmpty(key))
                {
                    // With no total unit, the first entry of _harvestUnits matching key, ignoring
                    // case, is adopted. If none matches, the model total is set but the field text
                    // and unit stay unchanged.
                    foreach (string title in _harvestUnits)
                    {
                        if (title.ToLower() == key.ToLower())
                        {
                            this.etTotalYield.Text = fieldHarvest.TotalYield.GetValueOrDefault().ToString("#,##0.###");
                            this.txtTotalYieldUnit.Text = title;
                            fieldHarvest.TotalYieldUnit = title;
                            break;
                        }
                    }
                }
            }
            else
            {
                // Without an average value or unit there is no total to derive, so the model and
                // field are both cleared.
                fieldHarvest.TotalYield = null;
                this.etTotalYield.Text = string.Empty;
            }
        }

        /// <summary>
        /// Divides the total by the area and converts the result from "totalUnit/areaUnit" into the
        /// shown average unit. Example: a total of 500 over an area of 100 gives 5 per area unit
        /// before conversion. With a zero or missing area, the parsed average text is kept and
        /// still passed through ConvertRate.
        /// </summary>
        private void CalculateAverageYield()
        {
            decimal Yield = MitevexConvert.ToDecimal(this.etAverageYield.Text);
            if (!string.IsNullOrWhiteSpace(this.etTotalYield.Text) && this.txtTotalYieldUnit.Text != EmptyAverageYieldUnit)
            {
                //Area HA
                if (fieldHarvest.DisplayArea != null)
                {
                    if (fieldHarvest.DisplayArea != 0.0M)
                    {
                        Yield = fieldHarvest.TotalYield.GetValueOrDefault() / fieldHarvest.DisplayArea.Value;
                    }
                }
                else if(ViewModelBag.CurrentField.DisplayArea.GetValueOrDefault() != 0.0M)
                {
                    Yield = fieldHarvest.TotalYield.GetValueOrDefault() / ViewModelBag.CurrentField.DisplayArea.GetValueOrDefault();
                }
                // Builds the rate unit by joining the total unit and the farm's area unit with
                // "/".
                string rateUnit = this.txtTotalYieldUnit.Text + "/" + ViewModelBag.GetAreaUnit();
                fieldHarvest.Yield = ProductRate.ConvertRate(rateUnit, this.txtAverageYieldUnit.Text, Yield, bushelToTonne: fieldDetails.BushelToTonne).Rate;
                this.etAverageYield.Text = fieldHarvest.Yield.GetValueOrDefault().ToString("#,##0.###");
            }
            else
            {
                // An empty total field, or no total unit, clears the average as well.
                fieldHarvest.Yield = null;
                this.etAverageYield.Text = string.Empty;
            }
        }

        /// <summary>
        /// Calculates the total yield unit and sets any avaliable unit per page value rules.
        /// </summary>
        private void CalculateTotalYieldUnit()
        {
            // Unlike CalculateTotalYield, this match is exact and case-sensitive. A key not in
            // _harvestUnits clears the total value and resets its unit to the placeholder.
            string key = ProductRate.UnitOfMeasureFromRateUnit(this.txtAverageYieldUnit.Text);
            if (_harvestUnits.Contains(key))
            {
                fieldHarvest.TotalYieldUnit = key;
                this.txtTotalYieldUnit.Text = fieldHarvest.TotalYieldUnit;
                this.selectedTotalUnitString = this.txtTotalYieldUnit.Text;
                if (fieldHarvest.TotalYield != null)
                {
                    // "N" uses the current culture's grouping and decimal count, so this text can
                    // differ from the "#,##0.###" form the total handler compares against.
                    this.etTotalYield.Text = fieldHarvest.TotalYield.GetValueOrDefault().ToString("N");
                }
            }
            else
            {
                fieldHarvest.TotalYield = null;
                this.etTotalYield.Text = string.Empty;
                fieldHarvest.TotalYieldUnit = string.Empty;
                this.txtTotalYieldUnit.Text = EmptyAverageYieldUnit;
            }
        }

        /// <summary>
        /// Units defaults to id 1 when unset, which also guarantees the GetById lookup below has an
        /// id. The yield is copied to the field details as a double, and as text in the form "value
        /// abbreviation". SaveToDb reads these values, so this method should run first.
        /// </summary>
        public void UpdateViewModel()
        {
            if (fieldHarvest.Units == null)
            {
                fieldHarvest.Units = 1;
            }

            if (fieldHarvest.Yield != null)
            {
                fieldDetails.ActualYield = MitevexConvert.ToDouble(fieldHarvest.Yield + "");
                fieldDetails.ActualYieldUOfM = fieldHarvest.Units;
                fieldDetails.HarvestYieldActual = fieldDetails.ActualYield + " " + (YieldUnitsOfMeasure.GetById((int)fieldHarvest.Units, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1))).yum_abbreviation;
            }

            Database.Instance.OpenConnection();

            // An empty sale price is stored as null, not zero.
            if (!string.IsNullOrEmpty(this.etSalePrice.Text))
            {
                fieldHarvest.Price = MitevexConvert.ToDecimal(this.etSalePrice.Text);
            }
            else
            {
                fieldHarvest.Price = null;
            }
        }

        public void SaveToDb()
        {
            // updated marks a new record that took over the id of harvest data already held by a
            // task with status 3 or 4. It is then saved with UpdateViewModel instead of Update.
            bool updated = false;
            if (ViewModelBag.CurrentSessionTask?.StsId == 3 ||
                ViewModelBag.CurrentSessionTask?.StsId == 4)
            {
                if (fieldHarvest.Id == 0 &&
                    ViewModelBag.CurrentSessionTask.HarvestDatas != null &&
                    ViewModelBag.CurrentSessionTask.HarvestDatas.Count > 0)
                {
                    // reuse the id of the harvest data already held by the task
                    var dailyUserFieldHarvest = ViewModelBag.CurrentSessionTask.HarvestDatas[0];
                    fieldHarvest.Id = dailyUserFieldHarvest.Id;
                    updated = true;
                }
            }

            // Add field harvest data only if it is from Agronomy
            if (fieldHarvest.Id == 0)
            {
                // A new record is inserted only for task type "A" or when there is no task.
                // Otherwise it is not written, but the session harvest below still is.
                if (ViewModelBag.CurrentSessionTask?.TskType == @"A" || ViewModelBag.CurrentSessionTask?.TskType == null)
                {
                    fieldHarvest.Insert();
                }
            }
            else if (fieldHarvest.Id != 0)
            {
                if (updated)
                {
                    fieldHarvest.UpdateViewModel();
                }
                else
                {
                    fieldHarvest.Update();
                }
            }

            // The session harvest is filled from the saved model each time; a new one gets the
            // next negative snh_id of its table before insert.
            sessionHarvest.FillValues(fieldHarvest);
            if (sessionHarvest.snh_id == 0)
            {
                sessionHarvest.snh_id = Database.Instance.GetNextNegativeId("SessionHarvest", "snh_id");
                sessionHarvest.Insert();
            }
            else
            {
                sessionHarvest.Update();
            }

            // The field details carry the actual yield set by UpdateViewModel.
            fieldDetails.Update();
        }

        /// <summary>
        /// Checks run in this order: required average, required unit, upper bound on the average,
        /// unit compatibility, upper bound on the sale price. A later check can overwrite or clear
        /// an error an earlier one set on the same field.
        /// </summary>
        public void Validate()
        {
            errorMessage = "";

            if (this.etAverageYield.Text == "")
            {
                this.etAverageYield.Error = activity.GetString(Resource.String.avgYieldIsRequired);
                this.errorMessage += this.etAverageYield.Error;
            }
            else
            {
                this.etAverageYield.Error = null;
            }

            if (this.txtAverageYieldUnit.Text == EmptyAverageYieldUnit)
            {
                this.txtAverageYieldUnit.Error = activity.GetString(Resource.String.yieldMeasurementIsRequired);
                this.errorMessage += this.txtAverageYieldUnit.Error;
            }
            else
            {
                this.txtAverageYieldUnit.Error = null;
            }

            if (this.etAverageYield.Text != "")
            {
                // The bound check replaces the required error only when text exists. For example,
                // 100000000 exceeds 99,999,999.999 and gets the upper-bounds message.
                if (MitevexConvert.ToDouble(this.etAverageYield.Text) > 99999999.999)
                {
                    this.etAverageYield.Error = activity.GetString(Resource.String.validation_HarvestYieldUpperBounds);
                    this.errorMessage += Environment.NewLine + this.etAverageYield.Error;
                }
                else
                {
                    this.etAverageYield.Error = null;
                }
            }

            // Compatibility is checked only when both units are chosen; a mismatch sets the same
            // message on both unit fields.
            if (this.txtAverageYieldUnit.Text != EmptyAverageYieldUnit
                && this.txtTotalYieldUnit.Text != EmptyAverageYieldUnit 
                && !fieldHarvest.YieldsUnitsCompare(this.txtAverageYieldUnit.Text, this.txtTotalYieldUnit.Text))
            {
                this.txtAverageYieldUnit.Error = this.txtTotalYieldUnit.Error = activity.GetString(Resource.String.validation_harvestYieldNotCompatible);
                this.errorMessage += this.txtAverageYieldUnit.Error;
            }

            if (MitevexConvert.ToDouble(this.etSalePrice.Text) > 999999.99)
            {
                this.etSalePrice.Error = activity.GetString(Resource.String.validation_SalePriceUpperBounds);
                this.errorMessage += Environment.NewLine + this.etSalePrice.Error;
            }
            else
            {
                this.etSalePrice.Error = null;
            }
        }

        /// <summary>
        /// The position indexes a freshly fetched abbreviation list built by the same call that
        /// filled the pick list, so the indexes line up. Only the average handler is detached, so
        /// writes to the total field still reach its handler.
        /// </summary>
        private void UnitSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            this.etAverageYield.TextChanged -= this.etAverageYield_TextChanged;

            string yieldUnit = this.txtAverageYieldUnit.Text;
            var unitsAbbreviations = YieldUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));
            // The local unit is the chosen abbreviation; this.unit is the field set in GetData.
            string unit = unitsAbbreviations[e.Position];
            YieldUnitsOfMeasure unitOfMeasure = ViewModelBag.YieldUnitsOfMeasures.FirstOrDefault(x => x.yum_abbreviation == unit);

            // With this.unit set, the id comes from the cached unit list; otherwise it is looked
            // up by abbreviation for the current farm's CmpId.
            if (this.unit != null)
            {
                fieldHarvest.Units = unitOfMeasure.yum_id;
                this.txtAverageYieldUnit.Text = unit;
            }
            else
            {
                fieldHarvest.Units = YieldUnitsOfMeasure.GetByAbbreviation(unit, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).yum_id;
                this.txtAverageYieldUnit.Text = unit;
            }

            this.selectedUnitString = this.txtAverageYieldUnit.Text;

            // Convert yield to new unit
            if (yieldUnit != EmptyAverageYieldUnit && !string.IsNullOrEmpty(this.txtAverageYieldUnit.Text) && !string.IsNullOrEmpty(this.etAverageYield.Text))
            {
                fieldHarvest.Yield = ProductRate.ConvertRate(yieldUnit, this.txtAverageYieldUnit.Text, fieldHarvest.Yield.GetValueOrDefault(), bushelToTonne: fieldDetails.BushelToTonne).Rate;
                this.etAverageYield.Text = fieldHarvest.Yield.GetValueOrDefault().ToString("#,##0.###");
            }

            if (this.txtTotalYieldUnit.Text == EmptyAverageYieldUnit)
            {
                CalculateTotalYieldUnit();
            }

            this.etAverageYield.TextChanged += this.etAverageYield_TextChanged;
        }

        /// <summary>
        /// Sets the total unit from the cached array and, if no average unit exists yet, tries to
        /// derive one named "totalUnit/areaUnit". Lookup exceptions are logged and swallowed,
        /// leaving the average unit unchanged.
        /// </summary>
        private void TotalYieldUnitSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            this.etTotalYield.TextChanged -= this.etTotalYield_TextChanged;
            string old = this.txtTotalYieldUnit.Text;
            fieldHarvest.TotalYieldUnit = _harvestUnits[e.Position];
            this.txtTotalYieldUnit.Text = fieldHarvest.TotalYieldUnit;
            this.selectedTotalUnitString = this.txtTotalYieldUnit.Text;

            if (this.txtAverageYieldUnit.Text == EmptyAverageYieldUnit)
            {
                string rateUnit = fieldHarvest.TotalYieldUnit + "/" + ViewModelBag.GetAreaUnit();
                try
                {
                    var unitOfMeasure = YieldUnitsOfMeasure.GetByAbbreviation(rateUnit, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));
                    if (unitOfMeasure != null)
                    {
                        fieldHarvest.Units = unitOfMeasure.yum_id;
                        this.txtAverageYieldUnit.Text = YieldUnitsOfMeasure.GetByAbbreviation(rateUnit, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).DisplayValue2;
                    }
                }
                catch (Exception ex)
                {
                    ex.LogException();
                }
            }

            // A first total unit recomputes the average from the total; a change between two real
            // units instead converts the total from the old unit to the new one.
            if (old == EmptyAverageYieldUnit)
            {
                this.etAverageYield.TextChanged -= this.etAverageYield_TextChanged;
                this.CalculateAverageYield();
                this.etAverageYield.TextChanged += this.etAverageYield_TextChanged;
            }
            else if (!string.IsNullOrEmpty(this.txtTotalYieldUnit.Text) && this.txtTotalYieldUnit.Text != EmptyAverageYieldUnit && !string.IsNullOrEmpty(this.etTotalYield.Text))
            {
                fieldHarvest.TotalYield = Unit.Convert(old, this.txtTotalYieldUnit.Text, fieldHarvest.TotalYield.GetValueOrDefault(), bushelToTonne: fieldDetails.BushelToTonne);
                this.etTotalYield.Text = fieldHarvest.TotalYield.GetValueOrDefault().ToString("#,##0.###");
            }

            this.etTotalYield.TextChanged += this.etTotalYield_TextChanged;
        }       
    }
}
