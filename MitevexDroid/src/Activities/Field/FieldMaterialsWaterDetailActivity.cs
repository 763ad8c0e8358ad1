/*
 * Edits one water material row of the current session task. GetData loads the row named by the
 * "WaterId" intent extra, takes a snapshot of it for change detection, and loads the
 * organisation's water materials. Bind fills the rate, cost, area and quantity fields. Quantity
 * and rate are kept in step in both directions: rate, cost, area or product changes run
 * CalculateQuantityUsed, while a user edit of the quantity works the rate back out in
 * QuantityUsed_TextChanged, and the TextChangeFromUser flag tells the two apart. Save goes through
 * work-order prompts when a "W" task spans several fields, and SaveIntoDb then validates, rejects
 * duplicate water, copies the views into the view model and inserts or updates.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Core.Util;
using Braverix.CoreUi;
using Mitevex.Droid.Util;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Square.Picasso;
using Android.Graphics.Drawables;
using Android.Media;
using Java.IO;
using Android.Provider;
using Newtonsoft.Json;
using Android.Content;

namespace Mitevex.Droid.Activities.Field
{
	/// <summary>
	/// Because orientation and screen-size changes are handled here, rotation keeps this instance,
	/// so unsaved values held in fields and views are not lost.
	/// </summary>
	[Activity(Label = "@string/water", ParentActivity = typeof(FieldMaterialsFragment), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class FieldMaterialsWaterDetailActivity : MitevexActivity
	{

		/// <summary>
		/// The row being edited; tempWaterMaterial is its clone, taken at load time and compared in
		/// OnBackPressed to detect unsaved edits.
		/// </summary>
		private SessionMaterialViewModel waterMaterial;
		private SessionMaterialViewModel tempWaterMaterial;

		bool valid;
		RelativeLayout rlCost;
		TextView txtCostValue, txtCostUnits, txtRateValue, txtRateUnits, txtSelectedProduct, txtQuantityUsedUnits, txtSelectedProductTitle, txtAreaAppliedUsedUnits;
		TextView txtRateLabel, txtCostUnit;
		EditText etArea, txtQuantityUsed;
		MaterialViewModel waterSelected;
		private long waterId;

		/// <summary>
		/// Option lists for the rate and cost modals; FillRateAndCostUnits refills each with just
		/// the current unit text.
		/// </summary>
		List<String> units = new List<string>();
		List<string> conversions = new List<string>();
		UnitOfMeasure purchasesUnit = null;
		UnitOfMeasure appliedUnit = null;
		/// <summary>
		/// Zero means no known conversion between cost and rate units. CalculateQuantityUsed
		/// divides the quantity by it, QuantityUsed_TextChanged multiplies the rate by it, and
		/// Validate rejects zero unless the cost units are empty.
		/// </summary>
		Double conversionFactor = 0;
		/// <summary>
		/// Cleared just before code writes txtQuantityUsed, so QuantityUsed_TextChanged skips that
		/// one event and sets the flag back to true instead of recomputing the rate.
		/// </summary>
		bool TextChangeFromUser = true;
		List<MaterialViewModel> waterMaterialSource;

		public FieldMaterialsWaterDetailActivity()
		{
			Threadit = false;
		}

		/// <summary>
		/// Runtime constructor used when wrapping an existing Java instance of this activity.
		/// </summary>
		public FieldMaterialsWaterDetailActivity (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer):
			base (javaReference, transfer)
		{
		}

		public override void FindViews()
		{
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.activity_field_materials_water_detail);

			parentLayout = FindViewById<LinearLayout>(Resource.Id.base_layout);

			// Access is resolved before the handlers below are hooked up, because accessType is
			// passed to the modals and decides whether the product picker is wired.
			VerifyAccessType();

			txtRateValue = ActivityHelper.FindTextView(view, Resource.Id.txtRateValue);
			txtRateUnits = ActivityHelper.FindTextView(view, Resource.Id.txtRateUnits);
			txtCostValue = ActivityHelper.FindTextView(view, Resource.Id.txtCostValue);
			txtCostUnits = ActivityHelper.FindTextView(view, Resource.Id.txtCostUnits);

			etArea = ActivityHelper.FindEditText(view, Resource.Id.etArea);

			txtSelectedProduct = ActivityHelper.FindTextView(view, Resource.Id.txtSelectedProduct);
			txtSelectedProductTitle = ActivityHelper.FindTextView(view, Resource.Id.txtSelectedProductTitle);
			txtQuantityUsed = ActivityHelper.FindEditText(view, Resource.Id.txtQuantityUsed);
			txtQuantityUsedUnits = ActivityHelper.FindTextView(view, Resource.Id.txtQuantityUsedUnits);
			txtAreaAppliedUsedUnits = ActivityHelper.FindTextView(view, Resource.Id.txtAreaAppliedUsedUnits);
			txtRateLabel = ActivityHelper.FindTextView(view, Resource.Id.txtRateLabel);
			txtCostUnit = ActivityHelper.FindTextView(view, Resource.Id.txtCostUnit);

			// The rate row opens a numeric-plus-units modal prefilled with the current text; its
			// result arrives in RateValueAndUnitsSelected.
			var rlRate = (RelativeLayout)ActivityHelper.HookUpView(view, () => { ActivityHelper.SpawnGenericNumericUnitsModal(this, RateValueAndUnitsSelected, GetString(Resource.String.rate), units.ToArray(), txtRateValue.Text, txtRateUnits.Text, Android.Text.InputTypes.NumberFlagDecimal, accessType); }, Resource.Id.rlRate);

			rlCost = (RelativeLayout)ActivityHelper.HookUpView(view, () => { ActivityHelper.SpawnGenericNumericUnitsModal(this, CostValueAndUnitsSelected, GetString(Resource.String.cost), conversions.ToArray(), txtCostValue.Text, txtCostUnits.Text, Android.Text.InputTypes.NumberFlagDecimal, accessType); }, Resource.Id.rlCost);

			// The asterisk marks the two fields that Validate requires.
			txtSelectedProductTitle.Text += " *";
			txtRateLabel.Text += " *";

			if (accessType == AccessType.Full)
			{
				var rl = (RelativeLayout)ActivityHelper.HookUpView(view, () =>
				{
					SelectProduct();
				}, Resource.Id.rlSelectedProduct);
			}

			// When the work order covers more than one field, the area cannot be edited here.
			if(ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 1)
			{
				etArea.Enabled = false;
			}
		}

		public override void GetData()
		{
			// The extra is read with a default of 0, and 0 is treated as a new row, which
			// SaveIntoDb inserts instead of updating.
			waterId = Intent.GetIntExtra("WaterId", 0);

			waterMaterial = new SessionMaterialViewModel();
			waterMaterial.Get(waterId);
			waterMaterial.SessionID = ViewModelBag.CurrentSessionTask.ID;
			// The clone is taken after SessionID is assigned, so that assignment alone never
			// counts as a change in OnBackPressed.
			tempWaterMaterial = waterMaterial.Clone();

			var orgId = FarmMaster.GetOrgID (ViewModelBag.FarmMasterId);
			// Backs the product picker; WaterChosen indexes this list by the clicked position.
			waterMaterialSource = MaterialViewModel.GetMaterialsByTypeAndOrg (6, orgId); //Water is material type 6
		}

		public override void GetRefreshableData()
		{

		}

		public override void Bind()
		{
			ActivityHelper.BindTextView(txtRateValue, waterMaterial.DisplayTargetRate);
			ActivityHelper.BindTextView(txtRateUnits, waterMaterial.DisplayTargetRateUnit);
			ActivityHelper.BindTextView(txtCostUnits, waterMaterial.DisplayUnitCostUnit);
			ActivityHelper.BindTextView(txtCostValue, waterMaterial.DisplayUnitCost);
			ActivityHelper.BindTextView(txtQuantityUsed, waterMaterial.DisplayQuantity.ToString("F2") ?? string.Empty);

			ActivityHelper.BindTextView(txtQuantityUsedUnits, waterMaterial.DisplayTargetRateUnit);
			ActivityHelper.BindTextView(txtAreaAppliedUsedUnits, ViewModelBag.GetAreaUnit());

			// A new row takes its area from the task when the task area is non-zero, otherwise
			// from the field; an existing row shows its own stored area.
			if (waterMaterial.ID == 0)
			{
				if (ViewModelBag.CurrentSessionTask != null && !ViewModelBag.CurrentSessionTask.DisplayArea.Equals(0))
				{
					etArea.Text = ViewModelBag.CurrentSessionTask.DisplayArea.ToString();
				}
				else if (ViewModelBag.CurrentField != null && ViewModelBag.CurrentField.DisplayArea.HasValue)
				{
					etArea.Text = ViewModelBag.CurrentField.DisplayArea.Value.ToString();
				}
			}
			else
			{
				etArea.Text = (waterMaterial.DisplayArea.ToString());
			}

			if (waterMaterial.ID != 0)
			{
				// For a saved row, the material's purchase and applied units and its conversion
				// factor are reloaded, so validation and recalculation work without re-picking the
				// product.
				waterSelected = MaterialViewModel.GetMaterialById((int)waterMaterial.CfMaterialID);
				if (waterSelected != null)
				{
					purchasesUnit = (UnitOfMeasure)new UnitOfMeasure().Get(waterSelected.PurchaseUofMID);

					//Get a Conversion factor
					conversionFactor = waterSelected.ConversionFactor;

					//Get an Applied Unit
					appliedUnit = (UnitOfMeasure)new UnitOfMeasure().Get(waterSelected.AppliedUofMID);
					FillRateAndCostUnits();
				}
			}
			// The quantity handler is not attached yet at this point, so the flag stays false
			// until the first AfterTextChanged on the quantity field, which is then skipped.
			TextChangeFromUser = false;
			CalculateQuantityUsed();

			ActivityHelper.BindTextView(txtSelectedProduct, "");
			if (waterSelected != null)
			{
				ActivityHelper.BindTextView(txtSelectedProduct, waterSelected.Name);
			}
			else 
			{
				ActivityHelper.BindTextView(txtSelectedProduct, GetString(Resource.String.no_product_selected));
				// With no product, the picker opens straight away.
				SelectProduct();
			}

			// Handlers are attached only after the initial values are written, so the assignments
			// made in Bind do not trigger recalculation.
			etArea.AfterTextChanged += Area_TextChanged;
			txtQuantityUsed.AfterTextChanged += QuantityUsed_TextChanged;
			txtCostUnit.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();

			if (!isCostComponentEnabled)
				rlCost.Visibility = ViewStates.Gone;
		}

		public override void ReBind()
		{

		}

		public override void Refresh()
		{

			// Called from OnResume; it only reloads the menu items.
			LoadMenuItems();

		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.menu_field_detail, menu);
			menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.MiscCloseSymbol));
			this.menu = menu;
			LoadMenuItems();
			return base.OnCreateOptionsMenu(menu);
		}

		/// <summary>
		/// Home acts like back, including the unsaved-changes prompt.
		/// </summary>
		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			int id = item.ItemId;
			if (id == Android.Resource.Id.Home)
			{
				OnBackPressed();
				return true;
			}
			if (id == Resource.Id.menuSave)
			{
				Save();
				return true;
			}
			return base.OnOptionsItemSelected(item);
		}

		public override void OnBackPressed()
		{
			// Copying the views first lets Compare see what is currently on screen; this also
			// writes the area into the current session task even if the user then leaves. A true
			// result from Compare is treated as changes being present.
			SaveIntoViewModel();
			if (tempWaterMaterial != null)
			{
				if (waterMaterial.Compare(tempWaterMaterial))
				{
					var alertDialog = new AlertDialog.Builder(this);
					alertDialog.SetMessage(GetString(Resource.String.unsaved_changes));
					alertDialog.SetPositiveButton(GetString(Resource.String.leave), (a, b) =>
					{
						Finish();
					});
					// The negative button is labelled save; it validates first, and Save may still
					// raise the work-order prompts.
					alertDialog.SetNegativeButton(GetString(Resource.String.save), (a, b) =>
					{
						if (!Validate())
						{
							return;
						}
						Save();
					});
					alertDialog.SetNeutralButton(GetString(Resource.String.cancel), (a, b) =>
					{
						return;
					});
					Dialog dialog = alertDialog.Show();
					ActivityHelper.SetFont(dialog);
				}
				else
					Finish();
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

		protected override void OnDestroy()
		{
			// Clears the shared expense summaries when this screen is destroyed.
			ViewModelBag.FarmExpenseSummaries.Clear();
			base.OnDestroy();
		}

		/// <summary>
		/// Collects error messages into one string. A missing product or rate is shown in a toast.
		/// A zero conversion factor is reported by itself, in an alert dialog, only when no other
		/// error was found.
		/// </summary>
		bool Validate()
		{
			valid = true;
			string error = "";
			bool check = false;
			if (string.IsNullOrEmpty(txtSelectedProduct.Text) || txtSelectedProduct.Text == GetString(Resource.String.no_product_selected))
			{
				txtSelectedProduct.Error = GetString(Resource.String.water_required);
				error += txtSelectedProduct.Error + "\n";
				valid = false;
			}
			else
			{
				txtSelectedProduct.Error = null;
			}

			if (string.IsNullOrEmpty(txtRateValue.Text))
			{
				txtRateValue.Error = GetString(Resource.String.rate_required);
				error += txtRateValue.Error + "\n";
				valid = false;
			}
			
			
			// Empty cost units force the factor to 1, so a missing cost never blocks saving.
			// Example: cost units "gal" with factor 0 and everything else filled in gives the
			// alert; if the rate is also empty, only the toast with the rate error appears, and
			// saving is still blocked.
			if (string.IsNullOrEmpty(txtCostUnits.Text))
			{
				conversionFactor = 1;
			}

			if (conversionFactor == 0)
			{
				if (string.IsNullOrEmpty(error))
				{
					check = true;
					error += GetString(Resource.String.no_conversion);
				}
				valid = false;
			}

			if (!valid)
			{
				if (!check)
				{
					Android.Widget.Toast.MakeText(this, error, ToastLength.Short).Show();
				}
				else
				{
					ActivityHelper.ShowAlertDialog(this, null, GetString(Resource.String.please_enter_required), error);
				}
			}

			return valid;
		}

		/// <summary>
		/// Copies view text into the view model: an empty cost becomes 0 and an empty rate unit
		/// becomes null. ConvertToDBValue runs last, after every display value has been set.
		/// </summary>
		void SaveIntoViewModel()
		{
			if (!string.IsNullOrEmpty(txtRateUnits.Text))
			{
				waterMaterial.DisplayTargetRateUnit = txtRateUnits.Text;
			}
			else
			{
				waterMaterial.DisplayTargetRateUnit = null;
			}

			if (!string.IsNullOrEmpty(txtCostValue.Text))
			{
				waterMaterial.DisplayUnitCost = MitevexConvert.ToDecimal(txtCostValue.Text);
			}
			else
			{
				waterMaterial.DisplayUnitCost = 0;
			}

			waterMaterial.DisplayArea = MitevexConvert.ToDecimal(etArea.Text);
			//keep the task area in step with the material area
			ViewModelBag.CurrentSessionTask.DisplayArea = waterMaterial.DisplayArea;

			if (!string.IsNullOrEmpty(txtCostUnits.Text))
			{
				waterMaterial.DisplayUnitCostUnit = txtCostUnits.Text;
			}
			else if (!string.IsNullOrEmpty(txtRateUnits.Text))
			{
				var unitOfMeasure = ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);
				if (!string.IsNullOrEmpty(unitOfMeasure))
				{
					waterMaterial.DisplayUnitCostUnit = unitOfMeasure;
					txtCostUnits.Text = unitOfMeasure;
				}
			}
			else
			{
				waterMaterial.DisplayUnitCostUnit = null;
			}
			waterMaterial.ConvertToDBValue();
		}

		public void Save()
		{
			// For a "W" task over several fields, an existing task asks the user through
			// AlertForWorkOrders, with SelectYes, ApplyToAll, SelectNo and SaveIntoDb as the
			// callbacks. A new task flagged to apply to all saves and then copies its materials.
			// Every other case saves directly.
			ActivityHelper.SetWorkOrderStatus();
			if (ViewModelBag.CurrentSessionTask.TskType == "W" && ViewModelBag.workOrderFieldIds != null && ViewModelBag.workOrderFieldIds.Count > 1)
			{
				if (!ViewModelBag.CurrentSessionTask.isNew)
					ActivityHelper.AlertForWorkOrders(this, SelectYes, ApplyToAll, SelectNo, SaveIntoDb);
				else if (ViewModelBag.CurrentSessionTask.isNew && ViewModelBag.WorkOrderApplyToAll == true)
				{
					// SaveIntoDb runs first, so the current task's water rows are stored before
					// ApplyToAll copies them to the sibling tasks.
					SaveIntoDb();
					ApplyToAll();
				}
				else
					SaveIntoDb();
			}
			else
				SaveIntoDb();
		}

		public void SaveIntoDb()
		{
			if (!Validate())
			{
				return;
			}

			// The duplicate check runs before SaveIntoViewModel, using the stored id and the
			// selected material.
			if (ViewModelBag.CurrentSessionTask.CheckIfWaterIsAdded(waterId, waterSelected))
			{
				Android.Widget.Toast.MakeText(this, GetString(Resource.String.duplicate_water), ToastLength.Short).Show();
				return;
			}

			SaveIntoViewModel();
			// A non-zero id from the intent means the row already exists.
			if (waterId != 0)
			{
				waterMaterial.Update();
			}
			else
			{
				waterMaterial.Insert();
			}
			ViewModelBag.CurrentSessionTask.Update();
			Finish();
		}

		/// <summary>
		/// Adds a task for each chosen field not yet in the work-order group. The type, name and
		/// group id are copied from the current task, and orders count up from its order: with
		/// order 3 and two missing fields, the new tasks get 4 and 5 unless they already have an
		/// order.
		/// </summary>
		private void SelectYes()
		{
			List<int> fieldIds = SessionTaskViewModel.GetByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Select(x => x.FldId).ToList();
			int? order = ViewModelBag.CurrentSessionTask.Order;
			foreach (var fieldId in ViewModelBag.workOrderFieldIds)
			{
				if (!fieldIds.Contains(fieldId))
				{
					SessionViewModel newTask = new SessionViewModel();
					newTask.LeaseNewId(false);
					newTask.WorkOrderGroupId = ViewModelBag.CurrentSessionTask.WorkOrderGroupId;
					newTask.FldId = fieldId;
					newTask.TskType = ViewModelBag.CurrentSessionTask.TskType;
					newTask.TaskName = ViewModelBag.CurrentSessionTask.TaskName;
					newTask.Order = newTask.Order ?? (order + 1);
					order = order + 1;
					newTask.Update();
				}
			}
		}

		/// <summary>
		/// Replaces the water materials of every task in the group with StsId 1, other than the
		/// current task, with those of the current task.
		/// </summary>
		private void ApplyToAll()
		{
			foreach (var a in SessionViewModel.GetWorkOrderByWorkOrderGroupId(ViewModelBag.CurrentSessionTask.WorkOrderGroupId).Where(x => x.StsId == 1).ToList())
			{
				if (a.ID != ViewModelBag.CurrentSessionTask.ID)
				{
					a.DeleteAndReInsertMaterials(ViewModelBag.CurrentSessionTask, WorkOrderMaterials.Water, null, null);
				}
			}
		}

		/// <summary>
		/// Moves the current task into a new group of its own and narrows the field list to the
		/// current field.
		/// </summary>
		private void SelectNo()
		{
			ViewModelBag.CurrentSessionTask.WorkOrderGroupId = Guid.NewGuid();
			ViewModelBag.CurrentSessionTask.Update();

			ViewModelBag.workOrderFieldIds.Clear();
			ViewModelBag.workOrderFieldIds.Add(ViewModelBag.FieldDetailId);
		}

		/// <summary>
		/// Stores the rate as a decimal in the model and shows the raw text; an empty value clears
		/// both the rate and its units. The quantity is then recomputed.
		/// </summary>
		private void RateValueAndUnitsSelected(String value, String unit)
		{
			if (!string.IsNullOrEmpty(value))
			{
				waterMaterial.CalculatedTargetRate = MitevexConvert.ToDecimal(value);
				txtRateValue.Error = null;
				txtRateValue.Text = value;
				txtRateUnits.Text = unit;
			}
			else
			{
				waterMaterial.CalculatedTargetRate = 0;
				txtRateValue.Text = "";
				txtRateUnits.Text = "";
			}
			TextChangeFromUser = false;
			CalculateQuantityUsed();
		}

		/// <summary>
		/// An empty cost value clears the value and units without recomputing the quantity.
		/// </summary>
		private void CostValueAndUnitsSelected(String value, String unit)
		{
			if (!string.IsNullOrEmpty(value))
			{
				txtCostUnits.Error = null;
				txtCostValue.Text = value;
				txtCostUnits.Text = unit;
				TextChangeFromUser = false;
				CalculateQuantityUsed();
			}
			else
			{
				txtCostValue.Text = "";
				txtCostUnits.Text = "";
			}
		}

		/// <summary>
		/// Needs both a rate value and rate units; otherwise the quantity is cleared. The rate and
		/// area give a total (spray volume and units come from the task's product application when
		/// it has one), which is then divided by the conversion factor to express it in cost units.
		/// Example: a total of 50 and a factor of 2 show 25.
		/// </summary>
		void CalculateQuantityUsed()
		{
			if (txtRateValue.Text != "" && txtRateUnits.Text != "")
			{
				//Find ConversionFactor
				conversionFactor = Unit.GetConversionFactor(txtCostUnits.Text, txtRateUnits.Text, (int)waterSelected?.ID, 6);

				string unit = string.Empty;
				// The label uses the cost unit only when a factor was found; otherwise it uses the
				// unit derived from the rate unit.
				if (!string.IsNullOrEmpty(txtCostUnits.Text))
				{
					//if conversion factor = 0 and the Cost Unit is not compatible with the Rate, use the Rate Unit as the Unit of Measure.
					if (conversionFactor == 0)
						unit = ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);
					else
						unit = txtCostUnits.Text;
				}
				else
				{
					unit = ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text);
				}

				decimal? equipVol = null;
				string equipIpmUnit = string.Empty;

				if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ProductApp != null)
				{
					equipVol = ViewModelBag.CurrentSessionTask.ProductApp.SprayVolume;
					equipIpmUnit = ViewModelBag.CurrentSessionTask.ProductApp.SprayVolumeUnits;
				}

				decimal area = MitevexConvert.ToDecimal(etArea.Text);
				decimal quantity = ProductRate.TotalFromRateAndArea(waterMaterial.CalculatedTargetRate, txtRateUnits.Text, area, ViewModelBag.GetAreaUnit(), null, null, equipVol, equipIpmUnit).Amount;

				//Account for Conversion 
				if (conversionFactor != 0)
				{
					// The factor goes through en-US formatting before being parsed, so the decimal
					// separator matches. If it parses to zero, the factor is reset to 0, and
					// Validate will then block saving.
					decimal dConvFac = MitevexConvert.ToDecimal(conversionFactor.ToString(new CultureInfo("en-US")));
					if (dConvFac != 0)
						quantity = quantity / dConvFac;
					else
						conversionFactor = 0;
				}

				//set viewmodel-stuff..
				waterMaterial.DisplayQuantity = quantity;
				// G29 drops trailing zeros from the high-precision value.
				txtQuantityUsed.Text = quantity.HighPrecisionValue().ToString("G29");

				txtQuantityUsedUnits.Text = unit;

			}
			else
			{
				txtQuantityUsed.Text = "";
				txtQuantityUsedUnits.Text = "";
				waterMaterial.DisplayQuantity = 0;
			}
		}

		/// <summary>
		/// Skips one code-driven event, then treats the typed quantity as authoritative. The rate
		/// per area is worked back from quantity and area and multiplied by the factor, undoing the
		/// division in CalculateQuantityUsed. Example: a worked-back rate of 5 with a factor of 2
		/// gives 10.
		/// </summary>
		private void QuantityUsed_TextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
		{
			if (!TextChangeFromUser)
			{
				TextChangeFromUser = true;
				return;
			}
			if (!string.IsNullOrEmpty(txtQuantityUsed.Text))
			{
				// The text is normalised to an invariant form and then parsed as en-US, so locale
				// separators do not change the value.
				waterMaterial.DisplayQuantity = Convert.ToDecimal((MitevexConvert.GetCultureInVariantString(txtQuantityUsed.Text, false)), (new CultureInfo("en-US")));
			}
			else
			{
				waterMaterial.DisplayQuantity = 0;
			}

			var rateVol = Unit.GetUnitOfMeasureToYieldUnit(ProductRate.UnitOfMeasureFromRateUnit(txtRateUnits.Text));

			decimal? dQty = MitevexConvert.ToDecimal(txtQuantityUsed.Text);
			var Totalunit = rateVol;
			decimal? dArea = MitevexConvert.ToDecimal(etArea.Text);
			var AreaUnit = ViewModelBag.GetAreaUnit();
			var rateUnit = txtRateUnits.Text;
			decimal? buffer = null;

			decimal? rate;
			rate = ProductRate.CalculateRateFromMaterialAndArea(dQty, Totalunit, dArea, AreaUnit, rateUnit, buffer);
			if (conversionFactor != 0)
			{
				decimal? calcRate;
				calcRate = rate;
				var dconFactor = MitevexConvert.ToDecimal(conversionFactor.ToString());
				rate = calcRate * dconFactor;
			}

			// A rate of zero or below, or null, clears the rate. "#.##" shows at most two decimals
			// and no leading zero, so 0.5 appears as ".5".
			if (rate > 0)
			{
				waterMaterial.CalculatedTargetRate = Convert.ToDecimal(rate);
				txtRateValue.Error = null;
				txtRateValue.Text = rate?.ToString("#.##");
			}
			else
			{
				waterMaterial.CalculatedTargetRate = 0;
				txtRateValue.Text = string.Empty;
			}
		}

		/// <summary>
		/// An area edit keeps the rate and recomputes the quantity.
		/// </summary>
		private void Area_TextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
		{
			TextChangeFromUser = false;
			CalculateQuantityUsed();
		}

		/// <summary>
		/// With an empty source list, a toast is shown instead of the picker. Otherwise the list of
		/// names opens with the current product marked, and the choice goes to WaterChosen.
		/// </summary>
		void SelectProduct()
		{
			string currentValue = null;
			if (waterSelected != null)
			{
				currentValue = waterSelected.Name;
			}

			if (waterMaterialSource.Count == 0)
			{
				Android.Widget.Toast.MakeText(this, GetString(Resource.String.no_water), ToastLength.Short).Show();
				return;
			}

			ActivityHelper.SpawnGenericList(this, GetString(Resource.String.select_product), waterMaterialSource.Select(x => x.Name).ToArray(), WaterChosen, currentValue, null);
		}
		/// <summary>
		/// clearDefault runs first, so units, costs and the factor of the previous product do not
		/// carry over to the new one.
		/// </summary>
		private void WaterChosen(Object sender, AdapterView.ItemClickEventArgs e)
		{
            clearDefault();
			waterSelected = waterMaterialSource[e.Position];
			waterMaterial.CfMaterialID = waterSelected.ID;
			txtSelectedProduct.Text = waterSelected.Name;
			SetPurchaseValues();
			TextChangeFromUser = false;
			CalculateQuantityUsed();
		}

		/// <summary>
		/// Loads the chosen material's purchase unit, applied unit and factor. The rate unit is
		/// built from the applied unit and the area unit: with "gal" and "ac" it is "gal/ac", or
		/// "ac/gal" when InvertRate is set.
		/// </summary>
		void SetPurchaseValues()
		{
            var materials = Material.GetByTypeAndId(FarmMaster.GetOrgID(ViewModelBag.FarmMasterId), 6, (int)waterSelected.ID, true);
			var material = materials != null ? materials.FirstOrDefault() : null;
			if (material != null)
			{
				//Get Purchase of MID and convert into UOM via the DB
				purchasesUnit = (UnitOfMeasure)new UnitOfMeasure().Get(material.PurchaseUofMID);

				//Get a Conversion factor
				conversionFactor = material.ConversionFactor;

				//Get an Applied Unit
				appliedUnit = (UnitOfMeasure)new UnitOfMeasure().Get(material.AppliedUofMID);

				decimal? defaultAppliedArea;
				String rateValueUnit;

                //default_rate is nullable
                defaultAppliedArea = (material.DefaultTargetRate != null) ? ((decimal?)material.DefaultTargetRate) : null;

                rateValueUnit = Unit.GetUnitOfMeasureToYieldUnit(appliedUnit?.Abbrev);

				if (material.InvertRate)
				{
					txtRateUnits.Text = rateValueUnit != null ? ViewModelBag.GetAreaUnit() + "/" + rateValueUnit : "";
				}
				else
				{
					txtRateUnits.Text = rateValueUnit != null ? rateValueUnit + "/" + ViewModelBag.GetAreaUnit() : "";
				}

				//Bind the Default value from the Water Purchases
				if (defaultAppliedArea != null)
				{

					// The model keeps the full default rate, while the view shows it rounded to
					// two decimals.
					defaultAppliedArea = material.GetDefaultRate(rateValueUnit);
					waterMaterial.CalculatedTargetRate = Convert.ToDecimal(defaultAppliedArea);
                    defaultAppliedArea = Math.Round((decimal)defaultAppliedArea, 2);
					txtRateValue.Text = defaultAppliedArea.ToString();
					txtRateValue.Error = null;
				}
				else
				{
					waterMaterial.CalculatedTargetRate = 0;
				}

				// The cost falls back to 0 when the material has no unit cost, and the cost unit
				// shows the purchase unit's abbreviation.
				ActivityHelper.Bind(txtCostValue, material.UnitCost != null ? material.UnitCost : 0, true);
				txtCostUnits.Text = purchasesUnit != null ? purchasesUnit.Abbrev : "";
				txtCostUnits.Error = null;
				FillRateAndCostUnits();
			}
		}

		public override void VerifyAccessType()
		{
			AuthorizationManager auth = new AuthorizationManager();
			// Access starts as full. Work-order access is none unless the farm grants it, and a
			// view-only task downgrades the screen to read-only. The cost and lock checks run
			// after that.
			accessType = AccessType.Full;

			if (!(ViewModelBag.CurrentFarm?.GetWorkOrderAccess() ?? false))
			{
			    accessTypeForWorkOrder = AccessType.None;
			}
		    else
			{
			    accessTypeForWorkOrder = auth.CheckAccountAndResourceAccess(18, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(), ViewModelBag.FieldDetailId);
			}

			if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
				accessType = AccessType.ReadOnly;

			if (accessType != AccessType.Full)
				ActivityHelper.SetViewForReadOnly(parentLayout);

			VerifyAccessTypeForCost();
			CheckForViewLocked();
		}

		/// <summary>
		/// Resets everything that came from the previous product. Because the rate is now empty,
		/// the recalculation clears the quantity as well.
		/// </summary>
		void clearDefault()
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
            TextChangeFromUser = false;
            CalculateQuantityUsed();
		}

		/// <summary>
		/// Each list ends up holding only the current unit, so the rate and cost modals offer just
		/// that one unit.
		/// </summary>
		private void FillRateAndCostUnits()
		{
			units.Clear();
			conversions.Clear();
			units.Add(txtRateUnits.Text);
			conversions.Add(txtCostUnits.Text);
		}
	}
}
