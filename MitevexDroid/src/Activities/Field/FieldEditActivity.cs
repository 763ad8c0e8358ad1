/*
 * Provides the screen for creating or editing a crop-zone field for the current crop year, using
 * ids held in ViewModelBag. FindViews looks up the widgets and GetData loads the field, its soil
 * details, locations, farms, soil types and contract statuses. Bind then fills the widgets and
 * wires the edit handlers, so it needs both earlier steps. Edits go straight into the shared
 * fieldDetails object, which is compared with a clone taken at load time to decide whether leaving
 * should prompt. Save validates, deletes removed locations, writes the field and its locations
 * and, for company id 100, the soil details, then finishes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Braverix.CoreUi;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Activities.Field;
using Mitevex.Droid.Activities.Field.Dialogs;
using Mitevex.Droid.Activities.Adaptors;
using Mitevex.Droid.Util;
using Mitevex.Droid.Validation;
using AndroidX.Core.Content;
using Mitevex.Droid.Activities.Client;

namespace Mitevex.Droid.Activities.Field
{
	/// <summary>
	/// Creates the crop zone screen.
	/// </summary>
	[Activity(Label = "@string/newFieldTitle_crop_zone", ParentActivity = typeof(FieldListActivity), ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class FieldEditActivity : MitevexActivity
	{
		/// <summary>
		/// Request code passed to StartActivityForResult whenever the location editor is opened,
		/// for both new and existing locations.
		/// </summary>
		private const int LocationEdit = 1001;
		/// <summary>
		/// Working model that widget handlers update on every change and that Save writes to the
		/// database.
		/// </summary>
		FieldDetailViewModel fieldDetails;
		/// <summary>
		/// Snapshot cloned at the end of GetData; fieldDetails.Compare against it decides whether
		/// back or Home shows the unsaved-changes prompt.
		/// </summary>
		FieldDetailViewModel tempDetails;
		/// <summary>
		/// Soil and foreign-material details for the field and crop year; Save writes them only
		/// when the farm's company id is 100.
		/// </summary>
		FieldSoilDetailViewModel fieldSoilDetails;
		FarmMasterViewModel farmMaster;
		List<GrowerFarmViewModel> growerFarms;
		/// <summary>
		/// Locations taken out of the list by RemoveLocations; Save deletes them, and leaving
		/// without saving clears the list.
		/// </summary>
		List<FieldLocationViewModel> deletedFields;
		List<SoilType> soilTypes;
		List<FieldContractStatus> fieldContractStatus;
		/// <summary>
		/// Name of the grower farm currently assigned to the field; it is shown in txtFarm and
		/// passed as the preselected entry of the farm picker.
		/// </summary>
		string fieldGrowerFarm;

		TextView txtFieldName, txtFarm, txtTargetYield, txtTargetYieldUnits, txtTargetYieldMoist, txtAreaLabel, txtSoilType, txtContractStatus, txtActionTaken, txtApprovedBy, txtApprovedTime, txtMultiYear, txtSeason;
		EditText etName, etArea, etLegalDescription;
		ImageButton ibAdd, ibRemove, btnExpandExtra, btnContractExtra;
		CropSelectorControl cropSelector, cropSelectorForPriorCrop;
		ListView lvLocations;
		LinearLayout llName, llFarm, llTargetYield, llSoilType, llPreviousCrop, llContractStatus, llForeignMaterial, llForeignMaterialDetected, llAdvancedFieldDetails, llMultiYear, llSeason;
		/// <summary>
		/// Farm picker entries, where index 0 is the localized "all" entry, so entry i matches
		/// growerFarms[i - 1].
		/// </summary>
		string[] farms;

		AuthorizationManager authorizationManager;
		InputMethodManager imm;
		/// <summary>
		/// Stays null until the user picks a status, so Save can fall back to the stored
		/// FieldContractStatusId.
		/// </summary>
		int? selectedContractStatusId;
		/// <summary>
		/// Name stamped as approver whenever the foreign-material radio choice changes; set in
		/// Bind.
		/// </summary>
		string LoggedUserName;
		/// <summary>
		/// Copied from the loaded field in GetData; when true the screen is read-only and the
		/// location adapter gets AccessType.None.
		/// </summary>
		bool isFieldAttachedToAContract;

		/// <summary>
		/// Editing needs Edit access and no attached contract; this flag gates the edit handlers,
		/// the menu actions and the unsaved-changes prompt.
		/// </summary>
		public bool isScreenEditable { get { return this.accessType == AccessType.Edit && !isFieldAttachedToAContract;} }

		public FieldEditActivity()
		{
			this.Threadit = false;
		}

		public FieldEditActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public override void FindViews()
		{
			// The root view stored here is used by every later lookup, so it must be set before
			// VerifyAccessType looks up llBody.
			this.view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.CropZoneEditLayout);

			// At this point isFieldAttachedToAContract is still false, so only the access type
			// decides; GetData runs the check again once the field is loaded.
			VerifyAccessType();

			llName = FindViewById<LinearLayout>(Resource.Id.llName);
			llTargetYield = FindViewById<LinearLayout>(Resource.Id.llTargetYield);
			llFarm = FindViewById<LinearLayout>(Resource.Id.llFarm);
			llSoilType = view.FindViewById<LinearLayout>(Resource.Id.llSoilType);
			llPreviousCrop = view.FindViewById<LinearLayout>(Resource.Id.llPreviousCrop);
			llContractStatus = view.FindViewById<LinearLayout>(Resource.Id.llContractStatus);
			llAdvancedFieldDetails= view.FindViewById<LinearLayout>(Resource.Id.llAdvancedFieldDetails);
			llMultiYear = view.FindViewById<LinearLayout>(Resource.Id.llMultiYear);
			llSeason = view.FindViewById<LinearLayout>(Resource.Id.llSeason);

			view.FindViewById<TextView>(Resource.Id.txtadvancedFieldDetails).Text = FieldTranslationHelper.TranslateFieldString("advancedFieldDetails", this);

			Title = GetString(Resource.String.newFieldTitle_crop_zone);

			txtFarm = ActivityHelper.HookUpTextView (view, Resource.Id.txtFarm);
			// The lambda reads the fieldDetails field when it runs, not when it is created, so
			// validation targets whichever model GetData assigns later.
			etName = ActivityHelper.FindEditText (view, Resource.Id.etName, a => ActivityHelper.ValidatePropOnChange<decimal> (etName, fieldDetails, "Name"));
			etArea = ActivityHelper.FindEditText (view, Resource.Id.etArea, (string a) => {
				ActivityHelper.ValidatePropOnChange<decimal>(etArea, fieldDetails, "DisplayArea");
			}, true);
			etLegalDescription = ActivityHelper.FindEditText (view, Resource.Id.etLegalDescription);
			// These handlers copy text into fieldDetails on every keystroke, so the Compare in
			// back or Home sees edits that were never saved.
			etArea.TextChanged += etArea_TextChanged;
			etName.TextChanged += fieldName_TextChanged;
			// The label's string resource is found by the name that GetAreaTag returns, so the
			// wording follows the configured area unit.
			txtAreaLabel = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtAreaLabel, this.Resources.GetString(this.Resources.GetIdentifier(ViewModelBag.GetAreaTag("acresTitle"), "string", this.PackageName)));
			txtTargetYield = ActivityHelper.HookUpTextView (view, Resource.Id.txtTargetYield);
			txtTargetYieldUnits = ActivityHelper.HookUpTextView (view, Resource.Id.txtTargetYieldUnits);
			txtTargetYieldMoist = ActivityHelper.HookUpTextView (view, Resource.Id.txtTargetYieldMoist);
			txtSoilType = ActivityHelper.FindTextView (view, Resource.Id.txtSoilType);
			txtContractStatus = ActivityHelper.FindTextView(view, Resource.Id.txtContractStatus);
			txtFieldName = ActivityHelper.HookUpTextView (view, Resource.Id.txtFieldName);
			// Tapping the name label moves focus to the name box and forces the soft keyboard; imm
			// is only set further down, hence the null check.
			txtFieldName.Click += delegate {
				etName.RequestFocus();
				if (imm != null)
					imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);
			};

			// Both selectors take llName's background colour, so that background must be a
			// ColorDrawable or the cast throws.
			cropSelector = new CropSelectorControl(this, FindViewById(Resource.Id.llSelector), ((ColorDrawable)llName.Background).Color, CropSelectorContext.Seed, accessType);
			cropSelectorForPriorCrop = new CropSelectorControl(this, FindViewById(Resource.Id.llSelectorForPriorCrop), ((ColorDrawable)llName.Background).Color, CropSelectorContext.Seed, accessType);;
			// The prior-crop selector hides variety and grade because GetCropData copies only crop
			// id, name and description for the prior crop.
			cropSelectorForPriorCrop.llVar.Visibility = ViewStates.Gone;
			cropSelectorForPriorCrop.llGrade.Visibility = ViewStates.Gone;

			ibAdd = view.FindViewById<ImageButton> (Resource.Id.ibAdd);
			ibRemove = view.FindViewById<ImageButton> (Resource.Id.ibRemove);
			btnExpandExtra = view.FindViewById<ImageButton> (Resource.Id.btnExpandExtra);
			btnContractExtra = view.FindViewById<ImageButton> (Resource.Id.btnContractExtra);

			// With the other theme, the four buttons are tinted with one colour; Bind tints the
			// expand and contract buttons again under the same condition.
			if (!AppTheme.Instance.IsMitevexTheme) {
				Color color = new Color(ContextCompat.GetColor(this, Resource.Color.whiteMainMenuCorrect));
				ibAdd.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
				ibRemove.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
				btnExpandExtra.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
				btnContractExtra.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
			}

			// The remove button stays hidden until ItemChecked finds a checked location row.
			ibRemove.Visibility = ViewStates.Invisible;

			// Tapping a location row opens the location editor through OnLocationClick.
			lvLocations = ActivityHelper.HookUpListView (view, OnLocationClick, null, Resource.Id.lvLocations);

			imm = (InputMethodManager)GetSystemService (Context.InputMethodService);

			llForeignMaterial = view.FindViewById<LinearLayout> (Resource.Id.llForeignMaterial);
			llForeignMaterialDetected = view.FindViewById<LinearLayout> (Resource.Id.llForeignMaterialDetected);
			txtApprovedBy = ActivityHelper.HookUpTextView (view, Resource.Id.txtApprovedBy);
			txtActionTaken = ActivityHelper.HookUpTextView (view, Resource.Id.txtActionTaken);
			txtApprovedTime = ActivityHelper.HookUpTextView (view, Resource.Id.txtApprovedTime);
			txtMultiYear = ActivityHelper.HookUpTextView(view, Resource.Id.txtMultiYear);
			txtSeason = ActivityHelper.HookUpTextView(view, Resource.Id.txtSeason);
		}

		public override void GetData()
		{
			// A blank model is the default and is replaced only when an existing field id is set.
			fieldDetails = new FieldDetailViewModel();
			deletedFields = new List<FieldLocationViewModel>();
			// A FieldDetailId of 0 means a new field; any other value loads that field for the
			// current crop year.
			if (ViewModelBag.FieldDetailId != 0)
			{
				fieldDetails = FieldDetailViewModel.GetByIdAndYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
				ViewModelBag.CurrentField = fieldDetails;
				Title = FieldTranslationHelper.TranslateFieldString("editFieldTitle", this);
				fieldSoilDetails = FieldSoilDetailViewModel.GetByFieldIdAndCropYear(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
			}
			else
			{
				fieldDetails.CropYear = ViewModelBag.CropYear;
				ViewModelBag.CurrentField = fieldDetails;
				Title = GetString(Resource.String.newFieldTitle_crop_zone);
			}

			// A soil record is built here for a new field or when none is stored; for a new field
			// FldId is 0 until Save copies the real id in.
			if (this.fieldSoilDetails == null)
			{
				this.fieldSoilDetails = new FieldSoilDetailViewModel();
				this.fieldSoilDetails.FldId = ViewModelBag.FieldDetailId;
				this.fieldSoilDetails.CropYear = ViewModelBag.CropYear;
			}

			// Fills fieldDetails.Locations, which Bind copies into the list adapter.
			this.fieldDetails.GetLocations();

			// The list from the false call feeds the farm picker, while the true call's list is
			// used only to find the current farm's name.
			growerFarms = GrowerFarmViewModel.GetGrowerFarmsByFarmId (ViewModelBag.FarmMasterId, false);
			var growerFarmsCurrent = GrowerFarmViewModel.GetGrowerFarmsByFarmId (ViewModelBag.FarmMasterId, true);

			// Example: two grower farms A and B give farms = ["all", "A", "B"], a length of 3.
			farms = new string[growerFarms.Count + 1];
			farms [0] = (GetString (Resource.String.all));
			for (var i = 1; i < farms.Length; i++) {
				farms [i] = growerFarms [i - 1].FarmName;
			}

			// If the field's GfmId is not in that list, or the field has no farm, the displayed
			// farm name stays empty.
			var selectedFarm = growerFarmsCurrent.FirstOrDefault (x => x.Id == this.fieldDetails.GfmId);
			this.fieldGrowerFarm = "";

			if (selectedFarm != null) {
				this.fieldGrowerFarm = selectedFarm.FarmName;
			}
			

			if (fieldDetails != null) {
				// Cloned after all loading so the snapshot matches what the widgets will show.
				tempDetails = fieldDetails.Clone ();
			}

			// A null company id becomes -1 for these lookups.
			soilTypes = SoilType.GetByCompany(ViewModelBag.CurrentFarm.CmpId ?? -1);
			fieldContractStatus = FieldContractStatus.GetByCompany(ViewModelBag.CurrentFarm.CmpId ?? -1);
			// Runs the access check again now that the contract flag is known, which may switch
			// the screen to read-only.
			isFieldAttachedToAContract = fieldDetails.isContractAttachedToField;
			VerifyAccessType ();
		}

		public override void GetRefreshableData()
		{
			// The adapter holds an array copy of Locations, so changes to the list show only after
			// its items are replaced and it is notified.
			var locationsAdapter = (GenericNotifyingChecklistAdaptor)lvLocations.Adapter;
			var copy = fieldDetails.Locations.ToArray();
			locationsAdapter.items = copy;
			((GenericNotifyingChecklistAdaptor)lvLocations.Adapter).NotifyDataSetChanged();
		}

		public override void Bind()
		{
			// The adapter receives an array copy of Locations plus the access type from
			// GetAdapterAccessType, which is None for contract-bound fields.
			var locationsAdapter = new GenericNotifyingChecklistAdaptor (this, fieldDetails.Locations.ToArray(), ItemChecked, 3, this.GetAdapterAccessType(), AccessType.Edit);
			locationsAdapter.TextSize = 15;
			locationsAdapter.NumColumns = 2;
			locationsAdapter.FontToUse = "OpenSans-Regular.ttf";
			lvLocations.Adapter = locationsAdapter;			

			cropSelector.SetValues (fieldDetails.IntendedCropId, fieldDetails.IntendedCrop, fieldDetails.CropDesc, fieldDetails.Variety, fieldDetails.Grade);
			string priorCrop = null;
			// A null prior crop id is looked up as 0, and a null company id as -1; if no crop type
			// is found the prior crop name stays null.
			var seedType = CodeCropType.GetById(fieldDetails.PriorCropId ?? 0, ViewModelBag.CurrentFarm.CmpId ?? -1);

			if (seedType != null)
			{
				priorCrop = seedType.cct_name;
			}
			cropSelectorForPriorCrop.SetValues (fieldDetails.PriorCropId, priorCrop, fieldDetails.PriorCropDesc, null, null);
			cropSelectorForPriorCrop.txtCropTitle.Text = GetString(Resource.String.priorCrop);
			cropSelectorForPriorCrop.txtCropDescTitle.Text = GetString (Resource.String.priorCropDesc);
			// When an actual crop is recorded and the screen is read-only, choosing a crop type
			// only shows a denial alert.
			if (fieldDetails.ActualCropId.HasValue && !isScreenEditable) {
				cropSelector.CropTypeSelected = delegate {
					ActivityHelper.ShowAlertDialog(this, null, null, GetString(Resource.String.cropTypeModificationDenied));
				};
			}

			ActivityHelper.BindEditText (etName, fieldDetails.Name);

			// Format "G29" drops trailing zeros, so 12.500 displays as "12.5"; a null area leaves
			// the box empty.
			if (fieldDetails.DisplayArea.HasValue) {
				ActivityHelper.BindEditText (etArea, fieldDetails.DisplayArea.GetValueOrDefault().ToString ("G29"));
			} else {
				ActivityHelper.BindEditText (etArea, string.Empty);
			}

			ActivityHelper.BindEditText (etLegalDescription, fieldDetails.Legal);
			ActivityHelper.BindTextView (txtFarm, fieldGrowerFarm);
			ActivityHelper.BindTextView (txtTargetYieldUnits, fieldDetails.TargetYieldUnitOfMeasureString);
			txtTargetYield.Text = fieldDetails.TargetYield;
			txtTargetYieldMoist.Text = fieldDetails.TargetMoisture.ToString ();
			ActivityHelper.BindTextView (txtSoilType, fieldDetails.SoilType);
			if(fieldDetails.FieldContractStatusId.HasValue)
			{
				ActivityHelper.BindTextView(txtContractStatus, FieldDetailViewModel.GetContractStatusNameById(fieldDetails.FieldContractStatusId.Value));
			}else{
				// With no stored status, the name of status id 1 is shown.
				// selectedContractStatusId stays null until one is picked, and Save keeps the
				// stored value until then.
				ActivityHelper.BindTextView(txtContractStatus, FieldDetailViewModel.GetContractStatusNameById(1));
			}

			// All edit handlers are attached only when editable; otherwise the add and remove
			// buttons are only dimmed to half opacity.
			if (isScreenEditable) {

				llFarm.Click += (object s, EventArgs args) => {
					ActivityHelper.SpawnTwoButtonGenericList (this, 
						GetString (Resource.String.farmTitle), 
						farms, 
						new Action<object, AdapterView.ItemClickEventArgs> (farm_selected), 
						fieldGrowerFarm, 
						GetString (Resource.String.add),
						new Action<object, EventArgs> (AddFarm), 
						this.accessType, 
						true);
				};

				llSoilType.Click += delegate {
					ActivityHelper.SpawnGenericList (this, GetString (Resource.String.soilType), soilTypes.Select (x => x.stp_name).ToArray (), SoilTypeSelected, fieldDetails.SoilType);
				};

				llContractStatus.Click += delegate {
					// The status list does not open while the stored status id is 3.
					if(fieldDetails.FieldContractStatusId != 3){
						ActivityHelper.SpawnGenericList (this, GetString (Resource.String.contractStatus), fieldContractStatus.Select (x => x.cts_name).ToArray (), ContractStatusSelected, selectedContractStatusId);
					}
				};

				ActivityHelper.HookUpView (view, delegate {
					// The dialog writes target yield values into fieldDetails and then calls
					// TargetYieldSaved to refresh the labels.
					var dialogFragment = new DialogFragmentTargetYield (fieldDetails, TargetYieldSaved);
					dialogFragment.Show (FragmentManager, "dialog");
				}, Resource.Id.llTargetYield);

				ActivityHelper.HookUpImageButton (view, AddLocation, Resource.Id.ibAdd);

				// Removal asks for confirmation and only changes the in-memory list; the database
				// changes when Save runs.
				ibRemove.Click += delegate(object sender, EventArgs e) {
					AlertDialog.Builder builder = new AlertDialog.Builder (this);
					builder.SetMessage(Resource.String.deleteFieldLocationRecord);
					builder.SetPositiveButton (GetString (Resource.String.yes), (a, b) => {
						RemoveLocations ();
					});
					builder.SetNegativeButton (GetString (Resource.String.no), (a, b) => {
					});
					ActivityHelper.SetFont(builder.Show ());
				};
			} else {
				ibAdd.Alpha = .5f;
				ibRemove.Alpha = .5f;
			}
		

			if (AppTheme.Instance.IsMitevexTheme) {
				btnExpandExtra.SetImageResource (Resource.Drawable.Green_ARROW_DOWN);
				btnContractExtra.SetImageResource (Resource.Drawable.Green_ARROW_UP);
			} else {
				Color color = new Color(ContextCompat.GetColor(this, Resource.Color.whiteMainMenuCorrect));
				btnExpandExtra.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
				btnContractExtra.SetColorFilter(color, PorterDuff.Mode.SrcAtop);
			}


			// The foreign-material section is shown only when the company id is 100, the same
			// condition under which Save writes fieldSoilDetails.
			if ((ViewModelBag.CurrentFarm.CmpId ?? -1) == 100) {
				llForeignMaterial.Visibility = ViewStates.Visible;

				String ActionTaken = "";
				// Despite its name, this holds the yes or no label used to preselect the radio
				// group, or null when nothing is recorded.
				String LoggedInBrireBexId = null;

				BrireBexView brireBexView = BrireBexView.GetByLoginId (ViewModelBag.AccountId);
				// The approver name falls back to the account access name when no BrireBex record
				// exists for the login.
				LoggedUserName = ViewModelBag.AccountAccessName;

				if (brireBexView != null) {
					LoggedUserName = brireBexView.agc_fname + " " + brireBexView.agc_lname;
				}

				// A null ForeignMaterialDetected means nothing is recorded, so the detail rows
				// stay hidden until a radio choice is made.
				if (fieldSoilDetails.ForeignMaterialDetected != null) {
					llForeignMaterialDetected.Visibility = ViewStates.Visible;
					ActionTaken = fieldSoilDetails.ForeignMaterialAction;

					LoggedInBrireBexId = GetString (Resource.String.yes);

					if (fieldSoilDetails.ForeignMaterialDetected == false) {
						LoggedInBrireBexId = GetString (Resource.String.no);
					}

					txtApprovedBy.Text = GetString (Resource.String.approvedBy) + " " + fieldSoilDetails.ForeignMaterialApprover;

					if (fieldSoilDetails.ForeignMaterialApprovedDate.HasValue) {
						// The approval time is formatted with the en-US culture, giving a 12-hour
						// clock with an AM/PM marker.
						txtApprovedTime.Text = fieldSoilDetails.ForeignMaterialApprovedDate.Value.ToString ("yyyy-MM-dd hh:mm tt", new CultureInfo ("en-US"));
					}

					txtActionTaken.Text = ActionTaken;
				}


				// Tapping the action row opens a text entry whose result CommentsEntered stores in
				// both the label and the soil details.
				ActivityHelper.HookUpView(view,  
					() => {  ActivityHelper.SpawnTextEntryModal (this, CommentsEntered, GetString (Resource.String.OverseerComments), txtActionTaken.Text, this.accessType); }, 
					Resource.Id.llActionTaken);

				// The group is preselected by matching the yes or no label text held in
				// LoggedInBrireBexId.
				RadioGroup rgForeignMaterial = ActivityHelper.HookUpRadioGroup (view, LoggedInBrireBexId , Resource.Id.rgForeignMaterial);

				// Each change stamps the current user and the current time on the soil details,
				// replacing any earlier approver.
				rgForeignMaterial.CheckedChange += (object sender, RadioGroup.CheckedChangeEventArgs e) => {
					
					llForeignMaterialDetected.Visibility = ViewStates.Visible;

					// The choice is read from the checked button's label, so a label that matches
					// neither yes nor no leaves ForeignMaterialDetected unchanged.
					string id = ((RadioButton)rgForeignMaterial.FindViewById (rgForeignMaterial.CheckedRadioButtonId)).Text;

					if (id.Equals (GetString (Resource.String.yes))) {
						fieldSoilDetails.ForeignMaterialDetected = true;
					} else if(id.Equals (GetString (Resource.String.no))){
						fieldSoilDetails.ForeignMaterialDetected = false;
					}

					txtApprovedBy.Text = GetString (Resource.String.approvedBy) + " " + LoggedUserName;

					var dateTime = DateTime.Now; 
					txtApprovedTime.Text = dateTime.ToString("yyyy-MM-dd hh:mm tt", new CultureInfo("en-US"));
					fieldSoilDetails.ForeignMaterialApprovedDate = dateTime; 
					fieldSoilDetails.ForeignMaterialApprover = LoggedUserName; 

				};

			}


			// The advanced details row shows only with access to this company module; a null
			// company id is checked as 0.
			if (!ModuleAccessView.CheckAccess("MDL-COMPANY-CONTRACT", ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0)) {
				llAdvancedFieldDetails.Visibility = ViewStates.Gone;
			} else {
				llAdvancedFieldDetails.Visibility = ViewStates.Visible;
			}

			// The multi-year row is always shown; the season row appears only for a perennial
			// crop.
			llMultiYear.Visibility = ViewStates.Visible;
			llSeason.Visibility = ViewStates.Gone;
			txtMultiYear.Text = GetString(Resource.String.no);

			if (fieldDetails.IsPerennialCrop ?? false)
			{
				llSeason.Visibility = ViewStates.Visible;
				txtMultiYear.Text = GetString(Resource.String.yes);
				txtSeason.Text = fieldDetails.SeasonInfo;
			}

			llMultiYear.Click += new EventHandler(MultiCrop_Click);
			llSeason.Click += new EventHandler(Season_Click);
			llAdvancedFieldDetails.Click += AdvancedFieldClicked;

			// The target yield row is hidden when the crop zone component is not enabled for this
			// farm and company.
			if (!AccessCheckHelper.CropZoneActivityComponentEnabled(ViewModelBag.CurrentFarm.Id, ViewModelBag.CurrentFarm.CmpId ?? 0))
			{
				view.FindViewById(Resource.Id.llTargetYield).Visibility = ViewStates.Gone;
			}
		}

		private void Season_Click(object sender, EventArgs e)
		{
			var dlg = new NumberPickerDialog();
			// Delegate.Combine appends SaveAction to whatever handler the dialog already holds; if
			// that is null the result is SaveAction alone.
			dlg.SaveAction = (Action<int, bool>)Delegate.Combine(dlg.SaveAction, new Action<int, bool>(SaveAction));
			dlg.Title = GetString(Resource.String.Season);
			dlg.MaxValue = 24;
			// The season picker opens on the stored season or 1, with an upper limit of 24.
			dlg.SelectedValue = fieldDetails.SeasonNumber ?? 1;
			dlg.IsFinalSeason = fieldDetails.IsFinalSeason ?? false;
			dlg.Show(FragmentManager, "dialog");
		}

		private void MultiCrop_Click(object sender, EventArgs e)
		{
			// Null counts as false, so the first tap on a field with no value marks it perennial.
			fieldDetails.IsPerennialCrop = !(fieldDetails.IsPerennialCrop ?? false);

			if (fieldDetails.IsPerennialCrop ?? false)
			{
				llSeason.Visibility = ViewStates.Visible;
				txtMultiYear.Text = GetString(Resource.String.yes);
				txtSeason.Text = fieldDetails.SeasonInfo;
			}
			else
			{
				llSeason.Visibility = ViewStates.Gone;
				txtMultiYear.Text = GetString(Resource.String.no);
			}
		}

		/// <summary>
		/// Called by the season picker; it stores the season number and final flag and refreshes
		/// the label from SeasonInfo.
		/// </summary>
		public void SaveAction(int seasonNumber, bool IsFinalSeason)
		{
			fieldDetails.SeasonNumber = seasonNumber;
			fieldDetails.IsFinalSeason = IsFinalSeason;

			txtSeason.Text = fieldDetails.SeasonInfo;
		}

		/// <summary>
		/// Builds a fresh adapter from the current Locations and rebinds the area, where a null
		/// area shows as "0".
		/// </summary>
		public override void ReBind() {
			var locationsAdapter = new GenericNotifyingChecklistAdaptor (this, fieldDetails.Locations.ToArray(), ItemChecked, 3, this.GetAdapterAccessType(), AccessType.Edit);
			lvLocations.Adapter = locationsAdapter;
			ActivityHelper.BindEditText (etArea, fieldDetails.DisplayArea.GetValueOrDefault().ToString ("G29"));
		}

		public override void Refresh()
		{

		}

		private void CommentsEntered(string text)
		{
			txtActionTaken.Text = text;
			// The comment is stored on the soil details and written only by Save, and only when
			// the company id is 100.
			fieldSoilDetails.ForeignMaterialAction = text;
		}

		private void Save() {
			// Forces validation on every edit text before the model is filled from the widgets.
			ActivityHelper.ForceValidationOnAllEditTextFields (view);
			fieldDetails.Name = etName.Text;
			GetCropData();

			// An empty target yield label is saved as null instead of an empty string.
			if (string.IsNullOrEmpty(txtTargetYield.Text))
			{
				fieldDetails.TargetYield = null;
			}
			else
			{
				fieldDetails.TargetYield = txtTargetYield.Text;
			}

			fieldDetails.DisplayArea = MitevexConvert.ToDecimal(etArea.Text);
			// Without a picked status the stored id is kept, so the displayed default from status
			// 1 is not written.
			fieldDetails.FieldContractStatusId = this.selectedContractStatusId ?? fieldDetails.FieldContractStatusId;
			fieldDetails.Legal = etLegalDescription.Text;
			// A failed validation returns without writing anything, and the screen stays open.
			if (!Validate ()) {
				return;
			} else {
				Database.Instance.OpenConnection();
				// Removed locations are deleted before the field and the remaining locations are
				// written.
				if (deletedFields.Count > 0) {
					for (int i = 0; i < deletedFields.Count; i++) {
						deletedFields[i].Delete();
					}
				}
				// An id of 0 means the field is new and is inserted; new locations below take
				// fieldDetails.Id, so the field must be written first.
				if (fieldDetails.Id == 0)
				{
					fieldDetails.CropYear = ViewModelBag.CropYear;
					fieldDetails.Insert();
					farmMaster = ViewModelBag.GetCurrentFarm();
				}
				else
				{
					fieldDetails.Update();
				}

				foreach (FieldLocationViewModel location in fieldDetails.Locations)
				{
					if (location.Id == 0)
					{
						location.FldId = fieldDetails.Id;
						location.Insert();
					}
					else
					{
						location.Update();
					}
				}
				ViewModelBag.CurrentField = fieldDetails;

				// For company id 100, the soil record is tied to the saved field's id and crop
				// year, then inserted when new or updated.
				if ((ViewModelBag.CurrentFarm.CmpId ?? -1) == 100) {

					fieldSoilDetails.FldId = fieldDetails.Id;
					fieldSoilDetails.CropYear = fieldDetails.CropYear;

					if (fieldSoilDetails.Id == 0) {
						fieldSoilDetails.Insert ();
					} else {
						fieldSoilDetails.Update ();
					}
				}

				// Finish also deletes orphan locations before the activity closes.
				HideKeyboard ();
				Finish();
			}
		}

		private void GetCropData()
		{
			// A crop id of 0 means no intended crop and is stored as null, while the prior crop id
			// is copied as it is.
			if (cropSelector.CropId == 0) {
				fieldDetails.IntendedCropId = null;
			} else {
				fieldDetails.IntendedCropId = cropSelector.CropId;
			}

			fieldDetails.IntendedCrop = cropSelector.Crop;
			fieldDetails.CropDesc = cropSelector.Description;
			fieldDetails.Variety = cropSelector.Variety;
			fieldDetails.Grade = cropSelector.Grade;

			fieldDetails.PriorCropId = cropSelectorForPriorCrop.CropId;
			fieldDetails.PriorCrop = cropSelectorForPriorCrop.Crop;
			fieldDetails.PriorCropDesc = cropSelectorForPriorCrop.Description;
		}

		/// <summary>
		/// Both checks run even after one fails, so the toast and the area error can show together.
		/// </summary>
		private bool Validate() {
			string errorMessage;

			bool b= true;

			if (!ViewModelValidator.ViewModelIsValid (fieldDetails, out errorMessage)) {
				Toast.MakeText (this, errorMessage, ToastLength.Short).Show ();
				b = false;
			}
			// Only an empty area box is flagged here; other rules come from ViewModelValidator.
			if (etArea.Text == "") {
				etArea.Error = GetString (Resource.String.fieldAreaValidation1);
				b = false;
			}

			return b;
		}

		/// <summary>
		/// Reads the crop selectors into the model first so crop changes count toward the Compare
		/// result.
		/// </summary>
		public override void OnBackPressed() {
			if(isScreenEditable){
				
				GetCropData();

				// When Compare returns true the prompt offers three choices: the positive "no"
				// button stays, "yes" saves and leaves, and "discard" leaves.
				if (tempDetails != null && fieldDetails.Compare (tempDetails)) {
					AlertDialog.Builder builder = new AlertDialog.Builder (this);
					builder.SetMessage(Resource.String.cropZoneDetailsChangedMessage);
					builder.SetPositiveButton (GetString (Resource.String.no), (a, b) => {
						return;
					});
					builder.SetNegativeButton (GetString (Resource.String.yes), (a, b) => {
						// Validating before Save keeps the screen open on failure, since Save
						// would return quietly.
						if (!Validate ()) {
							return;
						}
						
						Save ();
						base.OnBackPressed ();
					});
					builder.SetNeutralButton (GetString (Resource.String.discard), (a, b) => {
						// Discarding clears pending deletions so no removed location is deleted;
						// the removals exist only in memory.
						deletedFields.Clear ();
						base.OnBackPressed ();
					});
					ActivityHelper.SetFont(builder.Show ());
				} else {
					deletedFields.Clear();
					base.OnBackPressed ();
				}

			}else{
				
				deletedFields.Clear();
				base.OnBackPressed ();
			}
		}

		public override void Finish()
		{
			// Every path through Finish deletes orphan field locations and hides the keyboard
			// before closing.
			FieldLocationViewModel.DeleteAllOrphans();
			HideKeyboard ();
			base.Finish();
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			MenuInflater.Inflate(Resource.Menu.CropZoneEditMenu, menu);
			// Item 0 and item 1 get font-icon images; in read-only mode both are dimmed to alpha
			// 100 of 255.
			menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.AccessPoint_TwoWay));
			menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.Map_Icon2));
			// The access check runs again here, because the menu may be built after GetData has
			// changed the contract flag.
			VerifyAccessType();
			if (!isScreenEditable)
			{
				menu.GetItem(1).Icon.SetAlpha(100);
				menu.GetItem(0).Icon.SetAlpha(100);
			}
			else
			{
				menu.GetItem(0).Icon.SetAlpha(255);
			}
			return base.OnCreateOptionsMenu(menu);
		}

		public override bool OnOptionsItemSelected(IMenuItem item) {
			switch (item.ItemId) {
				case Android.Resource.Id.Home:
					// Home follows the same prompt as back, but without changes it hides the
					// keyboard and calls Finish.
					if (isScreenEditable) {
						GetCropData();
						if (tempDetails != null && fieldDetails.Compare(tempDetails)) {
							AlertDialog.Builder builder = new AlertDialog.Builder(this);
							builder.SetMessage(Resource.String.cropZoneDetailsChangedMessage);
							builder.SetPositiveButton(GetString(Resource.String.no), (a, b) => {
								return;
							});
							builder.SetNegativeButton(GetString(Resource.String.yes), (a, b) => {
								if (!Validate())
								{
									return;
								}
								Save();
								base.OnBackPressed();
							});
							builder.SetNeutralButton(GetString(Resource.String.discard), (a, b) => {
								deletedFields.Clear();
								HideKeyboard();
								base.OnBackPressed();
							});
							ActivityHelper.SetFont(builder.Show());
						} else {
							deletedFields.Clear();
							HideKeyboard();
							Finish();
						}
					} else {
						deletedFields.Clear();
						HideKeyboard();
						Finish();
					}
					return true;
				// Opening the boundary editor needs a valid, saved field, so name and area are
				// copied in and validated first.
				case (Resource.Id.edit_menu_options_menu_add):
				if (isScreenEditable) {
					fieldDetails.Name = etName.Text;
					fieldDetails.DisplayArea = MitevexConvert.ToDecimal(etArea.Text);
					if (Validate()) {
						if (fieldDetails.Id == 0) {
							AlertDialog.Builder builder = new AlertDialog.Builder(this);
							builder.SetMessage(Resource.String.locationToolTip);
							builder.SetPositiveButton(GetString(Resource.String.no), (a, b) => {
							});
							builder.SetNegativeButton(GetString(Resource.String.yes), (a, b) => {
								
								// The id is checked again inside the callback, so the field is
								// inserted only if it is still unsaved when "yes" is tapped.
								if (fieldDetails.Id == 0) {
									fieldDetails.CropYear = ViewModelBag.CropYear;
									fieldDetails.Insert();
								}
								// The boundary is drawn on the client/farm/field record of this field.
								ViewModelBag.CurrentCFField = Mitevex.Core.DataModel.Field.GetByFldId(fieldDetails.Id);
								Intent intent = new Intent(this, typeof(CFFieldBoundaryActivity));
								intent.PutExtra(Constants.ShouldStopReceiverConnectionKey, true);
								// The boundary screen opens only when a client/farm/field record
								// is found for the field id.
								if (ViewModelBag.CurrentCFField != null)
									this.StartActivity(intent);
							});

							ActivityHelper.SetFont(builder.Show ());
						} else {
							ViewModelBag.CurrentCFField = Mitevex.Core.DataModel.Field.GetByFldId(fieldDetails.Id);
							if (ViewModelBag.CurrentCFField != null)
								StartActivity(typeof(CFFieldBoundaryActivity));

						}
					}
				} else {
					// In read-only mode the item is disabled instead of acting.
					item.SetEnabled(false);
				}
						return true;
				case (Resource.Id.edit_menu_options_menu_save):
				if (isScreenEditable) {
					// FieldReportId is reset to 0 before saving from the menu.
					ViewModelBag.FieldReportId = 0;
					Save();
				} else {
					item.SetEnabled(false);
				}
				return true;
			}
			return base.OnOptionsItemSelected(item);
		}

		void HideKeyboard() {
			if (imm != null)
				imm.HideSoftInputFromWindow (view.WindowToken, HideSoftInputFlags.None);
		}

		void TargetYieldSaved() {
			// Refreshes the labels from values that the target yield dialog wrote into
			// fieldDetails; a missing moisture shows as empty.
			txtTargetYield.Text = fieldDetails.TargetYield;
			txtTargetYieldUnits.Text = fieldDetails.TargetYieldUnitOfMeasureString;

			if (fieldDetails.TargetMoisture.HasValue) {
				txtTargetYieldMoist.Text = fieldDetails.TargetMoisture.Value.ToString ();
			} else {
				txtTargetYieldMoist.Text = "";
			}
		}

		void etArea_TextChanged(object sender, Android.Text.TextChangedEventArgs e) {
			// The area is parsed on every keystroke so the model always follows the box.
			fieldDetails.DisplayArea = MitevexConvert.ToDecimal(etArea.Text);
		}

		void fieldName_TextChanged(object sender, Android.Text.TextChangedEventArgs e) {
			fieldDetails.Name = etName.Text;
		}

		/// <summary>
		/// OnLocationClick call FieldEditLocationActivity
		/// </summary>
		public void OnLocationClick(object sender, AdapterView.ItemClickEventArgs e) {

			// The adapter's row id is passed to the location editor as the location id, and the
			// row position goes in the Index extra.
			ViewModelBag.FieldLocationId = Convert.ToInt32(e.Id);

			Intent intent = new Intent(this, typeof(FieldEditLocationActivity));
			intent.PutExtra("FieldName", etName.Text);
			intent.PutExtra("Area", etArea.Text);
			intent.PutExtra("FarmName", txtFarm.Text);
			intent.PutExtra("Index", e.Position);
			StartActivityForResult(intent, LocationEdit);
		}

		/// <summary>
		/// AddLocation call FieldEditLocationActivity
		/// </summary>
		public void AddLocation(object sender, EventArgs e) {
			// A location id of 0 tells the location editor to create a new location.
			ViewModelBag.FieldLocationId = 0;
			Intent intent = new Intent(this, typeof(FieldEditLocationActivity));
			intent.PutExtra("FieldName", etName.Text);
			intent.PutExtra("Area", etArea.Text);
			intent.PutExtra("FarmName", txtFarm.Text);
			StartActivityForResult(intent, LocationEdit);
		}

		/// <summary>
		/// AdvancedFieldClicked call FieldDetailsAdvancedActivity
		/// </summary>
		public void AdvancedFieldClicked(object sender, EventArgs e) {
			Intent intent = new Intent(this, typeof(FieldDetailsAdvancedActivity));
			this.StartActivity(intent);
		}

		/// <summary>
		/// AddFarm call DialogFragmentAddGrowerFarm
		/// </summary>
		public void AddFarm(object sender, EventArgs e) {
			var dialogFragment = new DialogFragmentAddGrowerFarm (){
				CurrentActivity = this,
				FarmCreated = this.FarmCreated
			};
			dialogFragment.Show(FragmentManager, "dialog");
		}

		public void FarmCreated()
		{
			// Reloads the farms after a new one is created and reopens the picker so it lists the
			// new farm.
			growerFarms = GrowerFarmViewModel.GetGrowerFarmsByFarmId (ViewModelBag.FarmMasterId, false);

			farms = new string[growerFarms.Count + 1];
			farms [0] = (GetString (Resource.String.all));
			for (var i = 1; i < farms.Length; i++) {
				farms [i] = growerFarms [i - 1].FarmName;
			}

			ActivityHelper.SpawnTwoButtonGenericList (this, 
				GetString (Resource.String.farmTitle), 
				farms, 
				new Action<object, AdapterView.ItemClickEventArgs> (farm_selected), 
				fieldGrowerFarm, 
				GetString (Resource.String.add),
				new Action<object, EventArgs> (AddFarm), 
				this.accessType, 
				true);
		}

		public void RemoveLocations() {
			// Walks backwards so RemoveAt does not shift the indexes of rows still to be checked.
			// Visible child i maps to Locations[FirstVisiblePosition + i].
			for (var i = lvLocations.ChildCount - 1; i >= 0; i--) {
				var child = lvLocations.GetChildAt (i);
				var checkbox = child.FindViewById<CheckBox> (Resource.Id.cb);
				if (checkbox.Checked) {
					checkbox.Checked = false;
					// The index is computed before RemoveAt; for example, with
					// FirstVisiblePosition 2, checked child 1 removes Locations[3].
					deletedFields.Add (fieldDetails.Locations [lvLocations.FirstVisiblePosition + i]);
					fieldDetails.Locations.RemoveAt (lvLocations.FirstVisiblePosition + i);
				}
			}
			// Pushes the shortened list into the current adapter, then ReBind replaces the
			// adapter.
			GetRefreshableData ();
			ReBind ();
		}

		public void ItemChecked(CheckBox box) {
			// Scans the visible rows and shows the remove button as soon as one checked box is
			// found, hiding it when none are checked.
			for (var i = 0; i < lvLocations.ChildCount; i++) {
				var child = lvLocations.GetChildAt (i);
				var checkbox = child.FindViewById<CheckBox> (Resource.Id.cb);
				if (checkbox.Checked) {
					ibRemove.Visibility = ViewStates.Visible;
					return;
				}
			}
			ibRemove.Visibility = ViewStates.Invisible;
		}

		void SoilTypeSelected (object sender, AdapterView.ItemClickEventArgs e)
		{
			// The picker list was built from soilTypes in the same order, so the tapped position
			// indexes soilTypes directly.
			txtSoilType.Text = soilTypes [e.Position].stp_name;
			fieldDetails.SoilType = soilTypes [e.Position].stp_name;
		}

		void ContractStatusSelected (object sender, AdapterView.ItemClickEventArgs e)
		{
			txtContractStatus.Text = fieldContractStatus [e.Position].cts_name;
			// The name shows at once, but the id is only written to the model when Save runs.
			selectedContractStatusId = fieldContractStatus [e.Position].cts_id;
		}

		void farm_selected(object sender, AdapterView.ItemClickEventArgs e) {
			if (e.View != null) {
				TextView text = e.View.FindViewById<TextView> (Android.Resource.Id.Text1);

				if (text != null) {
					// Choosing "all" clears the farm; any other name picks the first grower farm
					// with that exact name.
					if (text.Text == GetString (Resource.String.all)) {
						this.fieldDetails.GfmId = null;
						this.txtFarm.Text = "";
					} else {
						var selectedGrowerFarm = growerFarms.FirstOrDefault (x => x.FarmName == text.Text);
						this.txtFarm.Text = text.Text;
						this.fieldDetails.GfmId = selectedGrowerFarm.Id;
					}
				}
			}
		}

		private void VerifyAccessType()
		{
			authorizationManager = new AuthorizationManager();
			// Recomputes accessType on every call from the account, crop year, farm, company (null
			// as 0) and field id, where 0 means a new field.
			accessType = authorizationManager.CheckAccountAndResourceAccess(85,
			ViewModelBag.AccountAccessName,
			ViewModelBag.CropYear,
			ViewModelBag.FarmMasterId,
			ViewModelBag.CurrentFarm.CmpId ?? 0,
			ViewModelBag.FieldDetailId);

			// Read-only covers both lacking Edit access and a contract-bound field, and is applied
			// to the whole llBody layout.
			if (!isScreenEditable)
			{
				ActivityHelper.SetViewForReadOnly(FindViewById<LinearLayout>(Resource.Id.llBody));
			}
		}

		private AccessType GetAdapterAccessType() {
			var adapterAccessType = this.accessType;

			// A contract-bound field gets AccessType.None for its location list whatever the
			// activity's own access type is.
			if (this.isFieldAttachedToAContract) {
				adapterAccessType = AccessType.None;
			}

			return adapterAccessType;
		}
	}
}
