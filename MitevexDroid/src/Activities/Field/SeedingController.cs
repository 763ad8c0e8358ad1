/*
 * Binds a seeding-detail form inside an Android view to a SeedDetailViewModel and keeps the
 * derived figures in step as the user edits. The constructor finds the widgets and wires tappable
 * rows to numeric-with-units modals. BindData must then supply the view model and crop selector,
 * fill the fields, attach text-change handlers and set up the seed order and grade sections. Each
 * edit callback writes its value into the shared view model, and UpdateUIValues then picks which
 * of rate, seed used and plant population to recalculate from the kind of change. Computed rates
 * can also be pushed to the host when it is a FieldMaterialsSeedDetailActivity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Mitevex.Core;
using Mitevex.Core.DataModel;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using InputTypes = Android.Text.InputTypes;
using Math = System.Math;

namespace Mitevex.Droid.Activities.Field
{
  public class SeedingController
  {
    #region "MemberVariables"

    
		#region " Seed Order Changes"
		/// <summary>
		/// Choices offered in the seed order picker; BindData replaces this with an empty entry
		/// followed by "1" to "16".
		/// </summary>
		private List<string> SeedOrderlist = new List<string>() ;
    	/// <summary>
    	/// Orders already taken for the same field and crop year, loaded in BindData and handed to
    	/// the picker next to the full list.
    	/// </summary>
    	private List<string> SelectedSeedOrders = new List<string>();

		#endregion
		//showModal view
		public EditText edtTxtBeds;
		public EditText edtTxtCrew;
		public EditText etSeedReceived;
		public EditText etSource;
		public EditText etGerm;
		public EditText etCert;
		public EditText etLot;
		public EditText etMortality;
		private RelativeLayout rlSeedOrder;
		public TextView txtSeedIssuedOut;
		public TextView txtSeedIssuedOutUnits;
		public TextView txtRowSpacing;
		public TextView txtRowSpacingUnit;
		public TextView txtSeedSpacing;
		public TextView txtSeedSpacingUnit;
		public TextView txtSeedDepth;
		public TextView txtSeedDepthUnit;
		public TextView txtRateUnits;
		public TextView txtSeedOrder;
		public TextView txtSeedOrderTile;
		public TextView txtTKW;
		public TextView txtTKWUnit;
		public TextView txtplantSqft;
		public TextView txtPlantsSqftUnits;
		public TextView txtSeedUsed;
		public TextView txtRate;
		public TextView txtSeedGrade;
		private LinearLayout llSeedGrade;
		/// <summary>
		/// Set from the company's access to the crop grade module; when false, BindData hides every
		/// child of the grade row and attaches no click handler.
		/// </summary>
		public bool ShowGradeModule;

		//passed in
		private Android.App.Activity activity;
    	private View view;
        private string seedIssuedOutUnit;
        private SeedDetailViewModel seedDetail;
		private CropSelectorControl cropSelectorControl;
		private AccessType accessType;
		private RelativeLayout rlSeedIssuedOut;
		private RelativeLayout rlRowSpacing;
		private RelativeLayout rlSeedSpacing;
		private RelativeLayout rlSeedDepth;
		private RelativeLayout rlTKW;
		private RelativeLayout rlplantSqft;
		private RelativeLayout rlRate;

		/// <summary>
		/// Crop id the grade names were last loaded for; -1 means none loaded yet, so a real crop
		/// id compared in SeedGradeSelected always triggers a reload.
		/// </summary>
		private int LastSelectedCropId = -1;
		private List<string> GradeNames = new List<string>();
		/// <summary>
		/// Holds the flag from the most recent UpdateRate call; while false, computed rates are
		/// shown here but not forwarded to the host activity.
		/// </summary>
		private bool UpdateRateInMainSection = true;
		private bool hasSeedOrderModuleAccess;
		#endregion

		/// <summary>
		/// The modal lambdas read seedDetail, txtRate and txtRateUnits when a row is tapped, not
		/// when they are built, so they see values assigned later in this constructor and in
		/// BindData; a tap before BindData would read seedDetail while it is still null.
		/// </summary>
		public SeedingController(Android.App.Activity activity, View view, AccessType accessType)
    {
      this.activity = activity;
      this.view = view;
		this.accessType = accessType;
		ShowGradeModule = ModuleAccessView.CheckCompanyAccess("MDL-CROP-GRADE", ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
		this.rlSeedIssuedOut = (RelativeLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericNumericUnitsModal(activity, SeedIssuedOutSelected, this.activity.Resources.GetString(Resource.String.str_SIO), Constants.SeedIssuedOutUnits, seedDetail.SeedIssuedOut, seedDetail.SeedIssuedOutUnit, InputTypes.NumberFlagDecimal, accessType), Resource.Id.rlSeedIssuedOut);
        this.rlRowSpacing = (RelativeLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericNumericUnitsModal(activity, RowSpacingSelected, this.activity.Resources.GetString(Resource.String.str_entryRS), Constants.SeedSpacingUnits, seedDetail.RowSpacing, seedDetail.RowSpacingUnit, InputTypes.NumberFlagDecimal, accessType), Resource.Id.rlRowSpacing);
        this.rlSeedSpacing = (RelativeLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericNumericUnitsModal(activity, SeedSpacingSelected, this.activity.Resources.GetString(Resource.String.str_entrySS), Constants.SeedSpacingUnits, seedDetail.SeedSpacing, seedDetail.SeedSpacingUnit, InputTypes.NumberFlagDecimal, accessType),Resource.Id.rlSeedSpacing);
        this.rlSeedDepth = (RelativeLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericNumericUnitsModal(activity, SeedDepthSelected, this.activity.Resources.GetString(Resource.String.str_SeedDepth), Constants.SeedSpacingUnits, seedDetail.PlantingDepth, seedDetail.PlantingDepthUnit, InputTypes.NumberFlagDecimal, accessType),  Resource.Id.rlSeedDepth);
		this.rlTKW = (RelativeLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericNumericUnitsModal(activity, TKWUnitSelected, this.activity.Resources.GetString(Resource.String.str_entryTKW), Constants.SeedTkwUnits, seedDetail.Tkw, seedDetail.TkwUnit, InputTypes.NumberFlagDecimal, accessType),Resource.Id.rlTKW);
        this.rlplantSqft = (RelativeLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericNumericUnitsModal(activity, PlantSqftUnitSelected, this.activity.Resources.GetString(Resource.String.str_Plant_Sqr_Foot), Constants.SeedPlantsSqrFootUnits, seedDetail.PlantsSqrFoot, seedDetail.PlantsSqrFootUnit, InputTypes.NumberFlagDecimal, accessType),Resource.Id.rlplantSqft);
        // The rate modal lists the unit abbreviations for the current farm's company (-1 when it
        // has no id) and starts from the displayed rate text and units rather than from
        // seedDetail.
        this.rlRate = (RelativeLayout)ActivityHelper.HookUpView(view, () => ActivityHelper.SpawnGenericNumericUnitsModal(activity, UpdateRateSelected, this.activity.GetString(Resource.String.str_Rate), YieldUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).ToArray(), txtRate.Text, txtRateUnits.Text, InputTypes.NumberFlagDecimal, accessType), Resource.Id.rlRate);
		// No action is attached to the seed order row itself; taps are handled on txtSeedOrder in
		// BindData.
		this.rlSeedOrder = (RelativeLayout)ActivityHelper.HookUpView(view, null, Resource.Id.rlSeedOrder);
        this.edtTxtBeds = ActivityHelper.HookUpEditText(view, null, Resource.Id.edtTxtBeds, string.Empty);
		this.edtTxtCrew = ActivityHelper.HookUpEditText(view, null, Resource.Id.edtTxtCrew, string.Empty);
		this.etSeedReceived = ActivityHelper.HookUpEditText(view, null, Resource.Id.in_SeedReceived, string.Empty);
		this.etSource = ActivityHelper.HookUpEditText(view, null, Resource.Id.etSource, string.Empty);
		this.etGerm = ActivityHelper.FindEditText(view, Resource.Id.etGerm);
		this.etCert = ActivityHelper.FindEditText(view, Resource.Id.etCert);
		this.etLot = ActivityHelper.FindEditText(view, Resource.Id.etLot);
		this.etMortality = ActivityHelper.FindEditText(view, Resource.Id.etMortality);


		this.txtSeedGrade = ActivityHelper.FindTextView(view, Resource.Id.txtSeedGrade);
		this.txtplantSqft = ActivityHelper.FindTextView(view, Resource.Id.txtPlantSqrFoot);
		this.txtPlantsSqftUnits = ActivityHelper.FindTextView(view, Resource.Id.txtPlantsSqrFootUnits);
		this.txtTKW = ActivityHelper.FindTextView(view, Resource.Id.txtTKW);
		this.txtTKWUnit = ActivityHelper.FindTextView(view, Resource.Id.txtTKWUnit);
		this.txtSeedIssuedOut = ActivityHelper.HookUpTextView(view, Resource.Id.txtSeedIssuedOut, null);
		this.txtSeedIssuedOutUnits = ActivityHelper.HookUpTextView(view, Resource.Id.txtSeedIssuedOutUnits, null);
        this.txtRowSpacing = ActivityHelper.HookUpTextView(view, Resource.Id.txtRowSpacing, null);
        this.txtRowSpacingUnit = ActivityHelper.HookUpTextView(view, Resource.Id.txtRowSpacingUnit, null);
        this.txtSeedSpacing = ActivityHelper.HookUpTextView(view, Resource.Id.txtSeedSpacing, null);
        this.txtSeedSpacingUnit = ActivityHelper.HookUpTextView(view, Resource.Id.txtSeedSpacingUnit, null);
        this.txtSeedDepth = ActivityHelper.HookUpTextView(view, Resource.Id.txtSeedDepth, null);
        this.txtSeedDepthUnit = ActivityHelper.HookUpTextView(view, Resource.Id.txtSeedDepthUnit, null);
		this.txtSeedUsed = ActivityHelper.HookUpTextView(view, Resource.Id.seed_used, null);
		this.txtSeedOrder = ActivityHelper.HookUpTextView(view, Resource.Id.txtSeedOrder, null);
		this.txtSeedOrderTile = ActivityHelper.HookUpTextView(view, Resource.Id.txtSeedOrderTile, null);
		this.txtRate = ActivityHelper.HookUpTextView(view, Resource.Id.txtRate, null);
        this.txtRateUnits = ActivityHelper.HookUpTextView(view, Resource.Id.txtRateUnits, null);
		// Decides in BindData whether the seed order section is shown and loaded.
		this.hasSeedOrderModuleAccess = ModuleAccessView.CheckAccess("MDL-SEED-ORDER", ViewModelBag.FarmMasterId, ViewModelBag.GetCurrentFarm().CmpId.GetValueOrDefault());
	}

    /// <summary>
    /// Fields are filled before the text-change handlers are attached below, so loading the initial
    /// values does not start a recalculation.
    /// </summary>
    public void BindData(SeedDetailViewModel seedDetail, CropSelectorControl cropSelectorControl)
	{
        this.seedDetail = seedDetail;
        this.cropSelectorControl = cropSelectorControl;
        ActivityHelper.BindEditText(this.edtTxtBeds, $"{seedDetail.NumBeds}");
		ActivityHelper.BindEditText(edtTxtCrew, ViewModelBag.CurrentSessionTask.Crew);
		ActivityHelper.BindEditText(this.etSeedReceived, $"{seedDetail.SeedReceived}");
		ActivityHelper.BindEditText(this.etSource, seedDetail.Source);
		ActivityHelper.BindEditText(this.etGerm,$"{seedDetail.Germination}");
		ActivityHelper.BindEditText(this.etMortality, $"{seedDetail.Vigor}");
		this.etCert.Text = seedDetail.CertNum;
		this.etLot.Text = seedDetail.LotNum;
		ActivityHelper.BindTextView(this.txtSeedGrade, seedDetail.SeedGrade);
		ActivityHelper.BindTextView(this.txtSeedIssuedOut,$"{seedDetail.SeedIssuedOut}");
		ActivityHelper.BindTextView(this.txtSeedIssuedOutUnits, seedDetail.SeedIssuedOutUnit);
		ActivityHelper.BindTextView(this.txtRowSpacing, seedDetail.RowSpacing);
		ActivityHelper.BindTextView(this.txtRowSpacingUnit, seedDetail.RowSpacingUnit);
		ActivityHelper.BindTextView(this.txtSeedSpacing, seedDetail.SeedSpacing);
		ActivityHelper.BindTextView(this.txtSeedSpacingUnit, seedDetail.SeedSpacingUnit);
		ActivityHelper.BindTextView(this.txtSeedDepth, seedDetail.PlantingDepth);
		ActivityHelper.BindTextView(this.txtSeedDepthUnit, seedDetail.PlantingDepthUnit);
		ActivityHelper.BindTextView(this.txtTKW, $"{seedDetail.Tkw}");
		ActivityHelper.BindTextView(this.txtTKWUnit, seedDetail.TkwUnit);
		ActivityHelper.BindTextView(this.txtRate, seedDetail.DisplayRate);
		ActivityHelper.BindTextView(this.txtRateUnits, seedDetail.UnitString);
		// Seed used is issued out minus received; if either is null the nullable result is null
		// and concatenation with "" gives an empty string, e.g. 50 and 8 show "42".
		ActivityHelper.BindTextView(this.txtSeedUsed, "" + (seedDetail.SeedIssuedOut - seedDetail.SeedReceived));

		// No population leaves both fields blank; otherwise the value is rounded down, so 12.7
		// shows "12".
		if (!seedDetail.PlantsSqrFoot.HasValue)
		{
			ActivityHelper.BindTextView(this.txtplantSqft, string.Empty);
			ActivityHelper.BindTextView(this.txtPlantsSqftUnits, string.Empty);
		}
		else
		{
			ActivityHelper.BindTextView(this.txtplantSqft, Math.Floor(seedDetail.PlantsSqrFoot.GetValueOrDefault()).ToString());
			ActivityHelper.BindTextView(this.txtPlantsSqftUnits, seedDetail.PlantsSqrFootUnit);
		}


		this.etSeedReceived.TextChanged += etSeedReceived_TextChanged;
		this.etGerm.TextChanged += etGerm_TextChanged;
		this.etMortality.TextChanged += etMortality_TextChanged;

		// Hidden by default and shown only with seed order module access.
		this.rlSeedOrder.Visibility = ViewStates.Gone;
		if (this.hasSeedOrderModuleAccess)
		{
			this.rlSeedOrder.Visibility = ViewStates.Visible;

			string seedOrderValue = null;
			if (seedDetail.SeedOrder != null)
				seedOrderValue = seedDetail.SeedOrder.Value.ToString();

			ActivityHelper.BindTextView(this.txtSeedOrder, seedOrderValue);
		    ActivityHelper.BindTextView(this.txtSeedOrderTile, activity.Resources.GetString(Resource.String.strSeedOrder) + " #");
			// Xamarin's Click subscription registers a listener, so this check stops a repeated
			// BindData from adding a second handler.
			if (!this.txtSeedOrder.HasOnClickListeners)
			{
				this.txtSeedOrder.Click += (object sender, System.EventArgs e) =>
				{
					txtSeedOrderClicked();
				};
			}
		    // The leading empty entry lets the user clear the order; the rest are the numbers 1 to
		    // 16 as text.
		    this.SeedOrderlist = new List<string>() { string.Empty };
			for (int i = 1; i <= 16; i++)
			{
				this.SeedOrderlist.Add(i.ToString());
			}
            // Requires FldId and CropYear to have values, since Value throws on an empty nullable.
            this.SelectedSeedOrders = SeedDetailViewModel.GetAllSeedOrdersByFieldAndCropYear(seedDetail.FldId.Value, seedDetail.CropYear.Value);
		}

        // Depends on cropSelectorControl, which is assigned at the top of this method.
        FillSeedGradeNames();
        this.llSeedGrade = ActivityHelper.HookUpView(view, null, Resource.Id.llSeedGrade) as LinearLayout;
        if (!ShowGradeModule)
        {
            for (int x = 0; x < llSeedGrade.ChildCount; x++)
            {
                llSeedGrade.GetChildAt(x).Visibility = ViewStates.Gone;
            }
        }
        else
        {
             llSeedGrade.Click += (a, b) => { SeedGradeSelected(); };
        }
        // UI related stuff Ends
    }

	public void Refresh()
	{
	}
	/// <summary>
	/// The kind of value that changed; UpdateUIValues uses it to choose which figures to
	/// recalculate.
	/// </summary>
	public enum UpdateType
	{
		SeedIssuedOut,
		SeedReceived,
		Seed,
		Rate,
		Plants,
		Germination,
		Mortality,
		Area
	}

	/// <summary>
	/// Each path updates seedDetail through its calculation methods first and then refreshes the
	/// matching text views from it.
	/// </summary>
	private void UpdateUIValues(UpdateType updatedType)
	{
		switch (updatedType)
		{
			// Changes to seed amounts or area recompute seed used and rate, then derive population
			// from the new rate.
			case UpdateType.SeedIssuedOut:
			case UpdateType.SeedReceived:
			case UpdateType.Area:
				{
					UpdateRateAndSeedUsedValues();
					seedDetail.CalculateAndUpdateSeedPopulation();
					UpdateSeedPopulationValue();
				}
				break;
			// When seed was issued out (non-null and non-zero), population follows from it;
			// otherwise the rate is back-calculated from population, e.g. SeedIssuedOut of 0 takes
			// the else branch.
			case UpdateType.Seed:
			case UpdateType.Mortality:
			case UpdateType.Germination:
				{
					if (seedDetail.SeedIssuedOut.HasValue && (seedDetail.SeedIssuedOut.Value != 0))
					{
						seedDetail.CalculateAndUpdateSeedPopulation();
						UpdateSeedPopulationValue();
					}
					else
					{
						seedDetail.CalculateRateBasedOnSeedPopulation();
						UpdateRateAndUnitCalculated("" + seedDetail.Rate, seedDetail.UnitString);
					}
				}
				break;
			// Plants drive the rate only when nothing was issued out; the population display is
			// refreshed either way.
			case UpdateType.Plants:
				{			
					if (!seedDetail.SeedIssuedOut.HasValue || (seedDetail.SeedIssuedOut.Value == 0))
					{
						seedDetail.CalculateRateBasedOnSeedPopulation();
						UpdateRateAndUnitCalculated("" + seedDetail.Rate, seedDetail.UnitString);
					}
					UpdateSeedPopulationValue();

				}
				break;
			// The rate is already stored in seedDetail by the caller; it is redisplayed, then
			// population is derived from it.
			case UpdateType.Rate:
				{		
					UpdateRateAndUnitCalculated("" + seedDetail.Rate, seedDetail.UnitString);
					seedDetail.CalculateAndUpdateSeedPopulation();
					UpdateSeedPopulationValue();
				}
				break;
		}
	}

	/// <summary>
	/// Entry point for the host when the field area changes.
	/// </summary>
	public void UpdateUIForAreaChange()
	{
		UpdateUIValues(UpdateType.Area);
	}


	#region " Update UI"
	/// <summary>
	/// Seed used is blanked first, so a null result leaves the field empty rather than showing a
	/// stale value.
	/// </summary>
	private void UpdateRateAndSeedUsedValues()
	{
		var seedUsed = seedDetail.CalculateSeedUsed();
		this.txtSeedUsed.Text = "";
		if (seedUsed.HasValue)
		{
			this.txtSeedUsed.Text = seedUsed.Value.ToString();
		}

		seedDetail.CalculateAndUpdateRate();
		UpdateRateAndUnitCalculated($"{seedDetail.Rate}", seedDetail.UnitString);			
	}	

	/// <summary>
	/// The value passes through ReturnStringAfterValidation before display; the unit is shown as
	/// given.
	/// </summary>
	private void UpdateRateAndRateUnit(string value, string unit)
	{			
		this.txtRate.Text = seedDetail.ReturnStringAfterValidation(value);
		this.txtRateUnits.Text = unit;		
	}
	
    /// <summary>
    /// GetValueOrDefault makes a missing population show "0" here, while BindData shows it blank.
    /// </summary>
    private void UpdateSeedPopulationValue()
	{
	    this.txtplantSqft.Text = Math.Floor(seedDetail.PlantsSqrFoot.GetValueOrDefault()).ToString();
	    this.txtPlantsSqftUnits.Text = seedDetail.PlantsSqrFootUnit ;
	}

	#endregion 

    #region " Dialog"       

    /// <summary>
    /// An empty value clears both TKW and its unit; in both cases seed-driven recalculation
    /// follows.
    /// </summary>
    private void TKWUnitSelected(string value, string units)
	{
		if (!string.IsNullOrEmpty(value))
		{
			seedDetail.Tkw = MitevexConvert.ToDouble(value);
			seedDetail.TkwUnit = units;
			this.txtTKW.Text = seedDetail.Tkw.ToString();	
			this.txtTKWUnit.Text = units;
		}
		else
		{
			seedDetail.Tkw = null;
			seedDetail.TkwUnit = null;
			this.txtTKW.Text = string.Empty;
			this.txtTKWUnit.Text = string.Empty;
		}

		UpdateUIValues(UpdateType.Seed);
	}

    /// <summary>
    /// With a value, the display is refreshed by UpdateSeedPopulationValue through the Plants path,
    /// rounded down; an empty value clears model and display.
    /// </summary>
    private void PlantSqftUnitSelected(string value, string units)
    {
        if (!string.IsNullOrEmpty(value))
        {
            seedDetail.PlantsSqrFoot = MitevexConvert.ToDouble(value);
            seedDetail.PlantsSqrFootUnit = units;           
        }
        else
        {
            seedDetail.PlantsSqrFoot = null;
            seedDetail.PlantsSqrFootUnit = null;
			this.txtplantSqft.Text = string.Empty;
			this.txtPlantsSqftUnits.Text = string.Empty;
		}

        UpdateUIValues(UpdateType.Plants);
    }

    /// <summary>
    /// Grade names are reloaded when the crop changed since the last load; no picker opens when the
    /// crop has no grades.
    /// </summary>
    private void SeedGradeSelected()
    {
		// if crop types changed, then refill grade names
		if (LastSelectedCropId != cropSelectorControl.CropId)
		{
			FillSeedGradeNames();
		}

		// display grade names if there are any
		if (GradeNames.Count > 0)
		{
			ActivityHelper.SpawnGenericList(activity, activity.GetString(Resource.String.strSelectSeedGrade),
				GradeNames.ToArray(), SeedGradeValueSelected, txtSeedGrade.Text, accessType);
		}
		
    }

	private void SeedGradeSelectedText(string grade)
	{
		txtSeedGrade.Text = grade;
	}

	/// <summary>
	/// A blank first entry lets the user clear the grade, and null names become empty strings; with
	/// no grades the list stays empty so SeedGradeSelected shows nothing.
	/// </summary>
	public void FillSeedGradeNames()
	{
		this.GradeNames.Clear();
		var grades = CropGrade.GetAllBycropTypeId(cropSelectorControl.CropId,ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1),true);
		if (grades.Count > 0)
		{
			this.GradeNames.Add("");
			this.GradeNames.AddRange(grades.Select(x => x.cgd_Name ?? "").ToArray());
		}

		LastSelectedCropId = cropSelectorControl.CropId;
	}

	/// <summary>
	/// Takes the text of the tapped row's Text1 view and ignores taps lacking either view; the
	/// choice is written only to txtSeedGrade.
	/// </summary>
	void SeedGradeValueSelected(object sender, AdapterView.ItemClickEventArgs e)
	{
		var view = e.View;
		if (view == null)
			return;

		var textView = view.FindViewById<TextView>(Android.Resource.Id.Text1);
		if (textView == null)
			return;
		
		this.txtSeedGrade.Text = textView.Text;
	}

	/// <summary>
	/// The handler is detached while it runs and reattached afterwards, so a text change during the
	/// update cannot re-enter it.
	/// </summary>
	private void etSeedReceived_TextChanged(object sender, TextChangedEventArgs e)
	{
		this.etSeedReceived.TextChanged -= etSeedReceived_TextChanged;
				
		// Parsed by MitevexConvert.ToDecimal and stored as the received amount before
		// recalculation.
		seedDetail.SeedReceived = MitevexConvert.ToDecimal(this.etSeedReceived.Text);
        UpdateUIValues(UpdateType.SeedReceived);

        this.etSeedReceived.TextChanged += etSeedReceived_TextChanged;
    }

    /// <summary>
    /// An empty value clears amount and unit; otherwise the parsed amount's own ToString is
    /// displayed, so the text matches what was stored.
    /// </summary>
    private void SeedIssuedOutSelected(string value, string unit)
    {
        if (!string.IsNullOrEmpty(value)) {
            txtSeedIssuedOutUnits.Text = unit;
            seedDetail.SeedIssuedOut = MitevexConvert.ToDecimal(value);
            txtSeedIssuedOut.Text = seedDetail.SeedIssuedOut.ToString();
            this.seedDetail.SeedIssuedOutUnit = unit;
        } else {
            txtSeedIssuedOutUnits.Text = string.Empty;
            seedDetail.SeedIssuedOut = null;
            txtSeedIssuedOut.Text = string.Empty;
            this.seedDetail.SeedIssuedOutUnit = null;
        }

        UpdateUIValues(UpdateType.SeedIssuedOut);
    }

    /// <summary>
    /// The parsed rate is stored only for a non-empty value; UpdateRate handles the empty case by
    /// clearing it.
    /// </summary>
    public void UpdateRateSelected(string value, string unit)
    {
        if (!string.IsNullOrEmpty(value)) seedDetail.Rate = MitevexConvert.ToDouble(value);
        UpdateRate(value, unit);
    }

    /// <summary>
    /// Callable by the host with false to show a rate without echoing it back; the flag is kept for
    /// later computed rates too.
    /// </summary>
    public void UpdateRate(string value, string unit, bool UpdateRateInMainSection = true)
    {
		this.UpdateRateInMainSection = UpdateRateInMainSection;
		// Only the unit and display are set here; the Rate path redisplays seedDetail.Rate, so
		// callers must store the rate before calling.
		if (!string.IsNullOrEmpty(value))
        {
			this.seedDetail.UnitString = unit;
			UpdateRateAndRateUnit(value, unit);
		
											
        }
		else
		{
			seedDetail.Rate = null;
			seedDetail.UnitString = null;			
			this.txtRate.Text = string.Empty;
			this.txtRateUnits.Text = string.Empty;
		}

        UpdateUIValues(UpdateType.Rate);
	}

    /// <summary>
    /// The host activity receives the same value and unit only when it is a
    /// FieldMaterialsSeedDetailActivity and forwarding is enabled.
    /// </summary>
    private void UpdateRateAndUnitCalculated(string value, string unit)
    {
		UpdateRateAndRateUnit(value, unit);

		if (this.activity is FieldMaterialsSeedDetailActivity && UpdateRateInMainSection)
		{
			((FieldMaterialsSeedDetailActivity)this.activity).UpdateRateAndUnit(value, unit);
		}
    }

    #region " Modal List Actions"

    /// <summary>
    /// Shows the chosen value after ReturnStringAfterValidation with its unit; an empty value
    /// blanks both.
    /// </summary>
    private void RowSpacingSelected(string value, string unit)
    {
        if (!string.IsNullOrEmpty(value))
        {
            this.txtRowSpacing.Text = seedDetail.ReturnStringAfterValidation(value);
            this.txtRowSpacingUnit.Text = unit;
        }
        else
        {
            this.txtRowSpacing.Text = string.Empty;
            this.txtRowSpacingUnit.Text = string.Empty;
        }
    }

    /// <summary>
    /// Same handling as row spacing, applied to seed spacing.
    /// </summary>
    private void SeedSpacingSelected(string value, string unit)
    {
        if (!string.IsNullOrEmpty(value))
        {
            this.txtSeedSpacing.Text = seedDetail.ReturnStringAfterValidation(value);
            this.txtSeedSpacingUnit.Text = unit;
        }
        else
        {
            this.txtSeedSpacing.Text = string.Empty;
            this.txtSeedSpacingUnit.Text = string.Empty;
        }
    }

    /// <summary>
    /// Same handling as row spacing, applied to planting depth.
    /// </summary>
    private void SeedDepthSelected(string value, string unit)
    {
        if (!string.IsNullOrEmpty(value))
        {
            this.txtSeedDepth.Text = seedDetail.ReturnStringAfterValidation(value);
            this.txtSeedDepthUnit.Text = unit;
        }
        else
        {
            this.txtSeedDepth.Text = string.Empty;
            this.txtSeedDepthUnit.Text = string.Empty;
        }
    }

    
	/// <summary>
	/// Unparsable text leaves TryParse's result at 0; values above 100 are clamped with a toast,
	/// e.g. "150" becomes "100" and Vigor 100, and the rewrite happens while the handler is
	/// detached.
	/// </summary>
	private void etMortality_TextChanged(object sender, TextChangedEventArgs e)
	{
		this.etMortality.TextChanged -= etMortality_TextChanged;
		int ivalue;
		Int32.TryParse(this.etMortality.Text, out ivalue);
		if (ivalue > 100)
		{
			Toast.MakeText(this.activity, "Max allowed value is 100", ToastLength.Short).Show();
			etMortality.Text = "100";
			ivalue = 100;
		}
		seedDetail.Vigor = ivalue;
		UpdateUIValues(UpdateType.Mortality);
		this.etMortality.TextChanged += etMortality_TextChanged;
		
	}

	/// <summary>
	/// Same parsing and clamping as mortality, stored as Germination and recalculated through the
	/// same seed-driven path.
	/// </summary>
	private void etGerm_TextChanged(object sender, TextChangedEventArgs e)
	{
		this.etGerm.TextChanged -= etGerm_TextChanged;
		int ivalue;
		Int32.TryParse(this.etGerm.Text, out ivalue);
		if (ivalue > 100)
		{
			Toast.MakeText(this.activity, "Max allowed value is 100", ToastLength.Short).Show();
			etGerm.Text = "100";
			ivalue = 100;
		}
		seedDetail.Germination = ivalue;
		UpdateUIValues(UpdateType.Mortality);
		this.etGerm.TextChanged += etGerm_TextChanged;

	}

	#region " Seed Order Changes"
	/// <summary>
	/// The current order's number is removed from the taken list so the picker offers it as
	/// available and preselects it.
	/// </summary>
	private void txtSeedOrderClicked()
	{
		string selectedOrder = string.Empty;
		if (this.seedDetail.SeedOrder != null)
		{
			selectedOrder = this.seedDetail.SeedOrder.Value.ToString();
		}

		if (this.seedDetail.SeedOrder != null)
			this.SelectedSeedOrders.Remove(this.seedDetail.SeedOrder.Value.ToString()); //remove the existing seed order not to display in list
		ActivityHelper.SpawnGenericListForSeedOrder(this.activity, this.activity.Resources.GetString(Resource.String.strSeedOrder) + " #",
		    this.SeedOrderlist,  this.SelectedSeedOrders , selectedOrder,null,
			SeedOrderSelected);
	}

	/// <summary>
	/// A blank choice clears the order; any other entry comes from the numeric list and is parsed
	/// to an int before the display is updated.
	/// </summary>
	private void SeedOrderSelected(string selectedOrder)
	{
		this.seedDetail.SeedOrder = null;
		if (string.IsNullOrEmpty(selectedOrder) == false)
		{
			this.seedDetail.SeedOrder = Int32.Parse(selectedOrder);
		}

		txtSeedOrder.Text = selectedOrder;

	}

	#endregion

	#endregion


	#endregion
}
}
