/*
 * Edits one fertilizer application of the current session task, entered either as a product or as
 * a nutrient analysis. GetData loads the stored record or sets up a new one with a single
 * application entry, then takes a snapshot of it. Bind shows either the product section or the
 * analysis section. The search, type and rate dialogs write straight into soilPlacement and
 * recompute cost and nutrients, and UpdateViewModel copies the typed fields in before both the
 * back check and Save. Save validates, records a session material for the task, stores the record
 * and updates the task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Braverix.CoreUi;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Util;

namespace Mitevex.Droid.Activities.Field
{
	/// <summary>
	/// Adds or edits one fertilizer of the current session task. FieldMaterialsFragment opens it
	/// with "FertilizerID" (the soil placement record tapped in its list) or, for a new entry, with
	/// "ByAnalysis": true enters the fertilizer as a nutrient analysis, false as a product. The
	/// fragment reloads its lists when it resumes, so nothing is returned.
	/// </summary>
	[Activity(Label = "@string/fertility", ParentActivity = typeof(FieldMaterialsFragment), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class FieldMaterialsFertilizerDetailActivity : MitevexActivity
	{
		private SoilPlacementActualViewModel soilPlacement;
		/// <summary>
		/// Snapshot taken after loading; OnBackPressed compares against it to offer saving.
		/// </summary>
		private SoilPlacementActualViewModel tempSoilPlacement;
		/// <summary>
		/// The product picked or loaded; used by the duplicate check in Validate and to skip the
		/// automatic search.
		/// </summary>
		private FertilizerProduct selectedProduct;
		private List<FertilizerType> fTypes;
		/// <summary>
		/// Search list of the company's fertilizer products, each a FertilizerProductViewModel,
		/// which ProductChosen casts back to.
		/// </summary>
		private List<ISearchable> products;
		private int fertilizerId;
		private bool byAnalysis;

		LinearLayout llSingleProduct, llByAnalysis;
		RelativeLayout rlCost;
		TextView txtSelectedProduct, txtType, txtRateValue, txtRateUnits, txtCostUnit;
		EditText etN, etP, etK, etS, etCostPerArea;

		public FieldMaterialsFertilizerDetailActivity()
		{
			Threadit = false;
		}

		/// <summary>
		/// The handle constructor lets the Android runtime create the managed object for an
		/// existing Java instance.
		/// </summary>
		public FieldMaterialsFertilizerDetailActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public override void FindViews()
		{
			view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.activity_field_materials_fertilizer_detail);
			parentLayout = FindViewById<LinearLayout>(Resource.Id.base_layout);

			// Runs before the rows are hooked up, so accessType decides below whether the product
			// and type rows react to taps.
			VerifyAccessType();

			llSingleProduct = view.FindViewById<LinearLayout>(Resource.Id.singleProduct);
			llByAnalysis = view.FindViewById<LinearLayout>(Resource.Id.byNutrientAnalysis);
			txtSelectedProduct = ActivityHelper.FindTextView(view, Resource.Id.txtSelectedProduct);
			txtType = ActivityHelper.FindTextView(view, Resource.Id.txtType);
			txtRateValue = ActivityHelper.FindTextView(view, Resource.Id.txtRateValue);
			txtRateUnits = ActivityHelper.FindTextView(view, Resource.Id.txtRateUnits);
			txtCostUnit = ActivityHelper.FindTextView(view, Resource.Id.txtCostUnit);
			etN = view.FindEditText(Resource.Id.gperacreInput);
			etP = view.FindEditText(Resource.Id.ppperacreInput);
			etK = view.FindEditText(Resource.Id.kgperacreInput);
			etS = view.FindEditText(Resource.Id.sgperacreInput);
			etCostPerArea = view.FindEditText(Resource.Id.costByAreaInput);
			rlCost = view.FindViewById<RelativeLayout>(Resource.Id.rlCost);

			ActivityHelper.FindTextView(view, Resource.Id.txtSelectedProductTitle).Text += " *";
			ActivityHelper.FindTextView(view, Resource.Id.txtRateLabel).Text += " *";

			// The rate row is hooked up at every access level; the modal is given accessType and
			// reads soilPlacement when tapped, after GetData has loaded it. A null CmpId is passed
			// as -1.
			view.HookUpView(() => ActivityHelper.SpawnGenericNumericUnitsModal(this, RateValueAndUnitsSelected, GetString(Resource.String.modalTitleRate), ApplicationUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId ?? -1)?.ToArray(), soilPlacement.DisplayRate, soilPlacement.AcutalUnitOfMeasureString, InputTypes.NumberFlagDecimal, accessType), Resource.Id.rlRate);

			if (accessType == AccessType.Full)
			{
				view.HookUpView(() => FertilizerSearch(), Resource.Id.rlSelectedProduct);
				view.HookUpView(() => TypeSelector(), Resource.Id.typeRow);
			}
		}

		public override void GetData()
		{
			int cmpId = ViewModelBag.CurrentFarm.CmpId ?? -1;
			fertilizerId = Intent.GetIntExtra("FertilizerID", 0);
			byAnalysis = Intent.GetBooleanExtra("ByAnalysis", false);

			soilPlacement = new SoilPlacementActualViewModel();
			if (fertilizerId != 0)
			{
				// A nonzero id loads the stored record, and the "ByAnalysis" extra is then
				// ignored.
				soilPlacement.Get(fertilizerId);
				// A stored record is shown the way it was entered.
				byAnalysis = soilPlacement.Analysis == 1;
				// A product record without applications gets a placeholder at 100 %, so
				// ActualApplications[0] exists for ProductChosen, Validate and Save.
				if (!byAnalysis && (soilPlacement.ActualApplications == null || soilPlacement.ActualApplications.Count == 0))
				{
					soilPlacement.ActualApplications = new List<ActualApplicationProductViewModel> { new ActualApplicationProductViewModel { Rate = 100 } };
				}
				if (!byAnalysis && soilPlacement.ActualApplications != null && soilPlacement.ActualApplications.Count > 0 && soilPlacement.ActualApplications[0].PrdId != null)
				{
					selectedProduct = FertilizerProduct.GetById((int)soilPlacement.ActualApplications[0].PrdId);
				}
			}
			else
			{
				soilPlacement.Date = DateTime.Now;
				// An entry holds one product, as a stored record does (SoilPlacementActualViewModel.Get);
				// a product entry's is the whole (100 %) of the blend, an analysis entry's stays empty.
				soilPlacement.ActualApplications = new List<ActualApplicationProductViewModel>();
				soilPlacement.ActualApplications.Add(new ActualApplicationProductViewModel());
				if (!byAnalysis)
				{
					soilPlacement.ActualApplications[0].Rate = 100;
				}
				// The task's area is copied only when it is nonzero.
				if (ViewModelBag.CurrentSessionTask.DisplayArea != 0)
				{
					soilPlacement.DisplayArea = ViewModelBag.CurrentSessionTask.DisplayArea;
				}
			}
			soilPlacement.SessionId = ViewModelBag.CurrentSessionTask.ID;
			// The snapshot is taken after every default is set, so the defaults alone do not count
			// as unsaved changes.
			tempSoilPlacement = soilPlacement.Clone();

			fTypes = FertilizerType.GetAll(cmpId);
			products = FertilizerProductViewModel.GetAllByCmpId(cmpId, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm?.CfOrgId ?? 0).ToList<ISearchable>();
		}

		public override void GetRefreshableData()
		{

		}

		public override void Bind()
		{
			llSingleProduct.Visibility = byAnalysis ? ViewStates.Gone : ViewStates.Visible;
			llByAnalysis.Visibility = byAnalysis ? ViewStates.Visible : ViewStates.Gone;

			if (!byAnalysis)
			{
				string product = soilPlacement.ActualApplications?.FirstOrDefault()?.ProductString;
				txtSelectedProduct.BindTextView(string.IsNullOrEmpty(product) ? GetString(Resource.String.no_product_selected) : product);
			}
			else
			{
				etN.BindEditText(soilPlacement.N);
				etP.BindEditText(soilPlacement.P);
				etK.BindEditText(soilPlacement.K);
				etS.BindEditText(soilPlacement.S);
			}
			txtType.BindTextView(soilPlacement.FertilizerTypeString);
			// The rate value is shown only once a rate is set; the units always are.
			if (soilPlacement.ConvertedRate != null)
			{
				txtRateValue.BindTextView(soilPlacement.DisplayRate);
			}
			txtRateUnits.BindTextView(soilPlacement.AcutalUnitOfMeasureString);
			etCostPerArea.Text = soilPlacement.Cost?.ToString() ?? string.Empty;
			txtCostUnit.Text = ViewModelBag.GetCurrentFarmCurrencySymbol();

			// isCostComponentEnabled is inherited; when it is false the cost row is hidden.
			if (!isCostComponentEnabled)
				rlCost.Visibility = ViewStates.Gone;

			// A new product entry opens the product search straight away.
			if (!byAnalysis && selectedProduct == null && fertilizerId == 0 && accessType == AccessType.Full)
			{
				// Opened from Bind, so the search appears as soon as the screen is filled.
				FertilizerSearch();
			}
		}

		public override void ReBind()
		{

		}

		public override void Refresh()
		{
			LoadMenuItems();
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.menu_field_detail, menu);
			// Item 0 of menu_field_detail gets the save icon.
			menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Save));
			this.menu = menu;
			LoadMenuItems();
			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			int id = item.ItemId;
			if (id == Android.Resource.Id.Home)
			{
				OnBackPressed();
				return true;
			}
			if (id == Resource.Id.menuSave)
			{
				if (accessType == AccessType.Full)
					Save();
				return true;
			}
			return base.OnOptionsItemSelected(item);
		}

		public override void OnBackPressed()
		{
			// Without full access nothing can have been edited, so the screen closes with no
			// check.
			if (accessType != AccessType.Full)
			{
				Finish();
				return;
			}
			// The typed fields are copied in first so Compare sees them; the rate, product and
			// type are already in soilPlacement.
			UpdateViewModel();
			// The dialog shows when Compare returns true: Leave finishes without saving, Save runs
			// the full Save (which stays open if validation fails), and Cancel only closes the
			// dialog.
			if (soilPlacement.Compare(tempSoilPlacement))
			{
				var alertDialog = new AlertDialog.Builder(this);
				alertDialog.SetMessage(GetString(Resource.String.unsaved_changes));
				alertDialog.SetPositiveButton(GetString(Resource.String.leave), (a, b) => Finish());
				alertDialog.SetNegativeButton(GetString(Resource.String.save), (a, b) => Save());
				alertDialog.SetNeutralButton(GetString(Resource.String.cancel), (a, b) => { });
				Dialog dialog = alertDialog.Show();
				ActivityHelper.SetFont(dialog);
			}
			else
			{
				Finish();
			}
		}

		protected override void OnResume()
		{
			base.OnResume();
			// Refresh runs on each resume and rebuilds the menu items.
			Refresh();
		}

		protected override void OnDestroy()
		{
			// Empties the shared ViewModelBag.FarmExpenseSummaries list when the screen is
			// destroyed.
			ViewModelBag.FarmExpenseSummaries.Clear();
			base.OnDestroy();
		}

		public override void VerifyAccessType()
		{
			accessType = AccessType.Full;

			// A view-only task makes the whole screen read-only.
			if (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly)
				accessType = AccessType.ReadOnly;

			// Read only locks every view under the base layout.
			if (accessType != AccessType.Full)
				ActivityHelper.SetViewForReadOnly(parentLayout);

			VerifyAccessTypeForCost();
			CheckForViewLocked();
		}

		private void UpdateViewModel()
		{
			if (byAnalysis)
			{
				soilPlacement.Analysis = 1;
				// An empty box stores null rather than 0; Validate treats both as no nutrient.
				soilPlacement.N = string.IsNullOrEmpty(etN.Text) ? null : MitevexConvert.ToDouble(etN.Text);
				soilPlacement.P = string.IsNullOrEmpty(etP.Text) ? null : MitevexConvert.ToDouble(etP.Text);
				soilPlacement.K = string.IsNullOrEmpty(etK.Text) ? null : MitevexConvert.ToDouble(etK.Text);
				soilPlacement.S = string.IsNullOrEmpty(etS.Text) ? null : MitevexConvert.ToDouble(etS.Text);
			}
			soilPlacement.Cost = string.IsNullOrEmpty(etCostPerArea.Text) ? null : MitevexConvert.ToDecimal(etCostPerArea.Text, 2);
			// The fertilizer takes the open session's task type (a planned work order's is "W"),
			// "A" while the session has none yet.
			soilPlacement.Type = ViewModelBag.CurrentSessionTask.TskType ?? GetString(Resource.String.applied);
		}

		private bool Validate()
		{
			bool isValid = true;
			string errorMessage = "";

			// Every check runs and the messages are joined into one toast, so all problems show at
			// once.
			if (byAnalysis)
			{
				// At least one of N, P, K and S must be above 0; e.g. N 0, P empty, K 0 and S 0
				// fails, while S 5 alone passes.
				if (soilPlacement.N.GetValueOrDefault() <= 0 && soilPlacement.P.GetValueOrDefault() <= 0 && soilPlacement.K.GetValueOrDefault() <= 0 && soilPlacement.S.GetValueOrDefault() <= 0)
				{
					etN.Error = GetString(Resource.String.requiredOneNutrient);
					errorMessage += etN.Error + "\n";
					isValid = false;
				}
				else
				{
					etN.Error = null;
				}

				// Only an analysis needs the type chosen by hand; for a product, ProductChosen
				// fills it in.
				if (string.IsNullOrEmpty(txtType.Text))
				{
					txtType.Error = GetString(Resource.String.fertilizerTypeRequired);
					errorMessage += txtType.Error + "\n";
					isValid = false;
				}
				else
				{
					txtType.Error = null;
				}

				if (ViewModelBag.CurrentSessionTask.CheckIfFertilizerIsAddedByAnalysis(soilPlacement.Id, soilPlacement))
				{
					etN.Error = GetString(Resource.String.fertilizerProductAlreadyExists);
					errorMessage += etN.Error + "\n";
					isValid = false;
				}
			}
			else
			{
				// Reads ActualApplications[0], which GetData always creates for a product entry.
				if (soilPlacement.ActualApplications[0].PrdId == null)
				{
					txtSelectedProduct.Error = GetString(Resource.String.productRequired);
					errorMessage += txtSelectedProduct.Error + "\n";
					isValid = false;
				}
				else if (ViewModelBag.CurrentSessionTask.CheckIfFertilizerIsAddedByProduct(soilPlacement.Id, selectedProduct))
				{
					txtSelectedProduct.Error = GetString(Resource.String.fertilizerProductAlreadyExists);
					errorMessage += txtSelectedProduct.Error + "\n";
					isValid = false;
				}
				else
				{
					txtSelectedProduct.Error = null;
				}
			}

			// Applies to both kinds of entry; a rate cleared in the modal is null and fails here.
			if (soilPlacement.ConvertedRate.GetValueOrDefault() <= 0)
			{
				txtRateValue.Error = GetString(Resource.String.rate_required);
				errorMessage += txtRateValue.Error + "\n";
				isValid = false;
			}
			else
			{
				txtRateValue.Error = null;
			}

			if (!isValid)
			{
				Toast.MakeText(this, errorMessage, ToastLength.Short).Show();
			}
			return isValid;
		}

		/// <summary>
		/// Stores the fertilizer as a session material of the task, then the soil placement record
		/// itself, as the fertility screen of the task does.
		/// </summary>
		public void Save()
		{
			UpdateViewModel();
			if (!Validate())
			{
				return;
			}

			ActivityHelper.SetWorkOrderStatus();

			long? fertilizerMaterialId = null;
			try
			{
				if (byAnalysis)
				{
					// An analysis has no product, so the material is recorded with nulls in its
					// place.
					fertilizerMaterialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(soilPlacement, null, null, null);
				}
				else
				{
					fertilizerMaterialId = ViewModelBag.CurrentSessionTask.InsertIntoSessionMaterial(soilPlacement, soilPlacement.ActualApplications[0].PrdId);
				}
			}
			catch (Exception ex)
			{
				// A failed insert is logged, and the record is still stored with a null
				// MaterialId.
				fertilizerMaterialId = null;
				BraverixLogger.DefaultLogger.LogException(ex);
			}
			soilPlacement.MaterialId = fertilizerMaterialId;

			// Id 0 is a record that was never stored, so it is inserted; any other is updated.
			if (soilPlacement.Id == 0)
			{
				soilPlacement.Insert();
			}
			else
			{
				soilPlacement.Update();
			}
			// The task is updated after its fertilizer record, and Finish follows without a
			// result.
			ViewModelBag.CurrentSessionTask.Update();
			Finish();
		}

		private void FertilizerSearch()
		{
			DialogFragmentGenericSearch dialog = new DialogFragmentGenericSearch();
			// Single choice, so Done hands ProductChosen one item.
			dialog.SetListChoiceMode(ChoiceMode.Single);
			dialog.CurrentActivity = this;
			dialog.SetItemsWithFilter(products);
			dialog.Title = GetString(Resource.String.fertilizerProduct);
			dialog.Done += ProductChosen;
			dialog.Show(FragmentManager, "dialog");
		}

		/// <summary>
		/// Takes the product's nutrients, type and density, and the price paid for it this crop
		/// year when there is one, which gives the cost per area at the current rate.
		/// </summary>
		private void ProductChosen(object prod)
		{
			FertilizerProductViewModel prodVm = (FertilizerProductViewModel)prod;
			selectedProduct = FertilizerProduct.GetById(prodVm.Id);
			// A product that no longer loads leaves the entry unchanged.
			if (selectedProduct == null)
				return;

			decimal? itemCost = null;
			string itemCostUnit = string.Empty;
			// itemCost can come back null; then the application gets no price and CalculateCost
			// leaves the typed cost alone.
			FarmExpenseSummaryViewModel.GetPurchaseValue("Fertilizer", ViewModelBag.FarmMasterId, ViewModelBag.CropYear, selectedProduct.prd_id, out itemCost, out itemCostUnit);

			// Density is copied to both the record and its application entry; a product with no
			// density gives 0 in both.
			soilPlacement.Density = Convert.ToDecimal(selectedProduct.prd_density);
			soilPlacement.ActualApplications[0].ProductString = selectedProduct.prd_description;
			soilPlacement.ActualApplications[0].Density = Convert.ToDecimal(selectedProduct.prd_density.GetValueOrDefault(0.0));
			soilPlacement.ActualApplications[0].PrdId = selectedProduct.prd_id;
			soilPlacement.ActualApplications[0].Price = itemCost;
			CalculateCost();
			soilPlacement.SetNutrientsFromProduct(selectedProduct);
			soilPlacement.CalculateNutrients();

			txtSelectedProduct.Text = selectedProduct.prd_description;
			txtSelectedProduct.Error = null;
			soilPlacement.FertilizerTypeString = selectedProduct.prd_type;
			txtType.Text = selectedProduct.prd_type ?? string.Empty;
			// The type id changes only when a type of that name exists for the company; the type
			// text changes either way.
			if (!string.IsNullOrEmpty(selectedProduct.prd_type))
			{
				FertilizerType fertilizerType = FertilizerType.GetByName(selectedProduct.prd_type, ViewModelBag.CurrentFarm.CmpId ?? -1);
				if (fertilizerType != null)
				{
					soilPlacement.FertilizerTypeId = fertilizerType.frt_id;
				}
			}
		}

		private void TypeSelector()
		{
			// Names are passed in fTypes order, so the clicked position in TypeSelected indexes
			// fTypes.
			ActivityHelper.SpawnGenericList(this, GetString(Resource.String.selectFertilizerType), fTypes.Select(x => x.frt_type).ToArray(), TypeSelected, soilPlacement.FertilizerTypeString);
		}

		private void TypeSelected(object sender, AdapterView.ItemClickEventArgs e)
		{
			soilPlacement.FertilizerTypeId = fTypes[e.Position].frt_id;
			soilPlacement.FertilizerTypeString = fTypes[e.Position].frt_type;
			txtType.Text = soilPlacement.FertilizerTypeString;
			txtType.Error = null;
		}

		private void RateValueAndUnitsSelected(string value, string units)
		{
			// An empty value clears the rate, which Validate then rejects.
			soilPlacement.ConvertedRate = string.IsNullOrEmpty(value) ? null : MitevexConvert.ToDecimal(value);

			// The unit is matched by abbreviation among the session's units; no match leaves the
			// id null but keeps the text.
			ApplicationUnitsOfMeasure foundUnit = ViewModelBag.GetSessionApplicationUnitsOfMeasure().Where(x => units == x.aum_abbreviation).FirstOrDefault();
			soilPlacement.ActualUnitOfMeasureId = foundUnit?.aum_id;
			soilPlacement.AcutalUnitOfMeasureString = units;
			txtRateValue.Text = value;
			txtRateUnits.Text = units;
			txtRateValue.Error = null;

			// Cost and nutrients are recomputed for the new rate.
			CalculateCost();
			soilPlacement.CalculateNutrients();
		}

		/// <summary>
		/// With a known product price the cost per area follows the rate.
		/// </summary>
		private void CalculateCost()
		{
			// Null when no product price is known or no product is chosen yet; then the typed cost
			// stays as it is.
			decimal? price = soilPlacement.ActualApplications?.FirstOrDefault()?.Price;
			if (price != null)
			{
				soilPlacement.CalculateCostPerArea(price.Value);
				etCostPerArea.Text = soilPlacement.Cost?.ToString() ?? string.Empty;
			}
		}
	}
}
