/*
 * Shows and edits the plant section of a field report in a dialog, using one of six crop layouts
 * chosen by fieldReportViewId. OnCreateView loads the report if none was given, fills the chosen
 * layout's controls from FieldReport, and wires their handlers. Button_Save_Click then reads the
 * same controls back into FieldReport, logs an analytics event, calls OnClose and dismisses. The
 * vine-colour sliders write to FieldReport as they move, keeping the four percentages at a total
 * of 100 with green as the remainder, and Button_Dismiss_Click puts back the values captured at
 * build time. The harvest date picked here is held in the date field, which drives the
 * days-to-harvest labels and is copied to the report on save.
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
using Mitevex.Core.DataModel;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Mitevex.Core;
using Mitevex.Core.Util;
using Util = Android.Util;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
	/// <summary>
	/// Dialog for the plant tile. All inputs come from public fields set after construction, so
	/// fieldReportViewId, FieldReport, SeededDate, CurrentActivity and OnClose are expected to be
	/// in place before the view is created or the buttons are pressed.
	/// </summary>
	public class DialogFragmentPlant :MitevexDialogFragment
	{
        /// <summary>
        /// Context used for the unknown-layout toast and for both date picker dialogs. OnCreateView
        /// does not assign it. The unit pickers use the fragment's own Activity property instead.
        /// </summary>
        public Activity CurrentActivity;

        /// <summary>
        /// Leaves isReadOnly at false, so a dialog built this way is editable. Android needs a
        /// public parameterless constructor to re-create a fragment.
        /// </summary>
        public DialogFragmentPlant() : base() { }

        /// <summary>
        /// Sets only the read-only flag. OnCreateView applies it when the view is built.
        /// </summary>
        public DialogFragmentPlant(AccessType accessType)
        {
            // Any access other than Full opens the form read-only.
            if (accessType == AccessType.Full) { isReadOnly = false; }
            else { isReadOnly = true; }
        }

        /// <summary>
        /// The report being edited, changed in place. The slider handlers write to it on every
        /// accepted move and Button_Save_Click writes the rest. No method in this class stores it,
        /// so the caller sees the changes through the same object. If it is null when the view is
        /// created, OnCreateView loads it by the session's report id.
        /// </summary>
        public FieldReportViewModel FieldReport { get; set; }
        public int CropType;
        /// <summary>
        /// Chooses the crop layout. It is read in OnCreateView, Button_Save_Click and
        /// Button_Dismiss_Click, and all three branch on the same values, so it must not change
        /// while the dialog is open.
        /// </summary>
        public int fieldReportViewId;
        /// <summary>
        /// Start point for the planting-to-harvest count in CalculateDates and
        /// CalculateSelreNorDates. When it is null, those labels show the not-available text.
        /// </summary>
        public DateTime? SeededDate = null;
        public DateTime? HarvestDate = null;
        /// <summary>
        /// Set in OnCreateView from the report's field id. GetEstimatedYieldUnit and
        /// Button_Save_Click read it, so both depend on OnCreateView having run first.
        /// </summary>
        private FieldDetailViewModel fieldDetails = null;

        /// <summary>
        /// Called only from Button_Save_Click, after FieldReport has been updated. Cancel and
        /// OnPause close the dialog without calling it.
        /// </summary>
        public Action OnClose;
        /// <summary>
        /// Harvest date as edited in this dialog. OnCreateView seeds it from
        /// FieldReport.ApproximateHarvestDate and the date pickers replace it. Save copies it back
        /// only for layouts 0, 1, 2 and 6. Layouts 3 to 5 leave ApproximateHarvestDate untouched.
        /// </summary>
        DateTime? date = null;
        bool isReadOnly = false;
        /// <summary>
        /// Set to false on save, on cancel and in OnDestroyView. No method here sets it to true.
        /// </summary>
        public bool isShowing = false;
        Button dismiss;

 		/// <summary>
 		/// Company yield-unit abbreviations, filled by GetEstimatedYieldUnit. The unit-label click
 		/// lambdas read it when tapped, so GetEstimatedYieldUnit must run before those lambdas are
 		/// registered.
 		/// </summary>
 		List<string> yieldUnits = null;

	    /// <summary>
	    /// Root view built in OnCreateView. The save path and EstimatedYieldStandardSelected look
	    /// controls up through it by id.
	    /// </summary>
	    View view;
        /// <summary>
        /// One container per crop layout. Each OnCreateView branch sets all six visibilities, so
        /// exactly one is shown.
        /// </summary>
        LinearLayout llStandard;
        LinearLayout llPotato;
        LinearLayout llPotatoSelreNor;
        LinearLayout llCucurbits;
        LinearLayout llTomatoesAndPepers;
        LinearLayout llStrawberries;
        /// <summary>
        /// Shared by the standard and potato layouts. OnCreateView binds them to whichever layout's
        /// views are visible, and CalculateDates and DatePicked write into them.
        /// </summary>
        TextView txtHarvestDate;
        TextView txtEstDaysToHarvest;
        TextView txtPlantingToHarvest;
        /// <summary>
        /// Potato-only unit labels. Their text and visibility are switched by the farm's area unit
        /// in OnCreateView.
        /// </summary>
        TextView txtVineLength;
        TextView txtQuot;
        TextView txtTopSizeUnit;
        /// <summary>
        /// Percent labels beside the potato sliders, rewritten by the potato slider handlers.
        /// </summary>
        TextView txtGreen;
        TextView txtLightGreen;
        TextView txtYellow;
        TextView txtDead;
        /// <summary>
        /// Percent labels beside the cucurbit sliders, rewritten by the cucurbit handlers.
        /// </summary>
        TextView txtCucurbitsGreen;
        TextView txtCucurbitsLightGreen;
        TextView txtCucurbitsYellow;
        TextView txtCucurbitsDead;
        /// <summary>
        /// Percent labels beside the SelreNor sliders, rewritten by the SelreNor handlers.
        /// </summary>
        TextView txtSelreNorGreen;
        TextView txtSelreNorLightGreen;
        TextView txtSelreNorYellow;
        TextView txtSelreNorDead;
        /// <summary>
        /// Free-text cucurbit, tomato and strawberry values. Save copies their Text straight into
        /// FieldReport with no parsing.
        /// </summary>
        TextView txtCucurbitsGermination;
        TextView txtCucurbitsFlowering;
        TextView txtCucurbitsAborted;
        TextView txtCucurbitsVineLength;
        TextView txtCucurbitsFruitSize;
        TextView txtCucurbitsFruitPerPlant;
        TextView txtTomatoesFlowering;
        TextView txtTomatoesAborted;
        TextView txtTomatoesFruitSize;
        TextView txtTomatoesFruitPerPlant;
        TextView txtTomatoesBlossomEndrot;
        TextView txtStrawberriesFlowering;
        TextView txtStrawberriesFruitSize;
        TextView txtStrawberriesFrostEffects;
        TextView txtStrawberriesRipeness;
        /// <summary>
        /// Harvest date and day-count labels of the SelreNor layout, written by SelreNorDatePicked
        /// and CalculateSelreNorDates.
        /// </summary>
        TextView txtSelreNorHarvestDate;
        TextView txtSelreNorEstDaysToHarvest;
        TextView txtSelreNorPlantingToHarvest;
        /// <summary>
        /// Unit labels next to the yield inputs. Save finds the unit id by matching their text
        /// against the session's yield units.
        /// </summary>
        TextView txtEstYieldUnit;
        TextView txtEstYieldStandardUnit;
        /// <summary>
        /// Number inputs. Save parses most of them to two-decimal values, which become null when
        /// empty or not numeric.
        /// </summary>
        EditText etEstYield;
        EditText etEstYieldStandard;
        EditText etStandCount;
        EditText etAverageStems;
        EditText etAverageTubers;
        EditText etTopSize;
        EditText etRowClosure;
        EditText etVineLength;
        EditText etSelreNorPlantPopulation;
        EditText etSelreNorAverageStems;
        EditText etSelreNorAverageTubers;
        EditText etSelreNorOYS;
        EditText etSelreNorOGS;
        /// <summary>
        /// Vine-colour sliders. Each of the three slider layouts has its own set of four and its
        /// own three handlers. In every set, green is disabled and computed.
        /// </summary>
        SeekBar sbGreen;
        SeekBar sbLightGreen;
        SeekBar sbYellow;
        SeekBar sbDead;
        SeekBar sbCucurbitsGreen;
        SeekBar sbCucurbitsLightGreen;
        SeekBar sbCucurbitsYellow;
        SeekBar sbCucurbitsDead;
        SeekBar sbSelreNorGreen;
        SeekBar sbSelreNorLightGreen;
        SeekBar sbSelreNorYellow;
        SeekBar sbSelreNorDead;
        /// <summary>
        /// Choice spinners whose selection handlers write straight into FieldReport when the
        /// selection changes.
        /// </summary>
        Spinner spTuberApp;
        Spinner spVineLength;
        Spinner spHillShape;
        Spinner spSelreNorTuberApp;
        Spinner spSelreNorHillShape;
        Spinner spSelreNorGroundcover;
        /// <summary>
        /// Vine percentages captured in OnCreateView before the slider handlers are attached. Only
        /// Button_Dismiss_Click reads them, to undo slider changes on cancel.
        /// </summary>
        int oldVinePercentGreen;
        int oldVinePercentLightGreen;
        int oldVinePercentLightYellow;
        int oldVinePercentDead;

		/// <summary>
		/// Builds the form for fieldReportViewId. FieldReport must be loaded before fieldDetails is
		/// looked up and before any control is filled. In each slider layout, the steps run in this
		/// order: set Progress, take the snapshot, attach the handlers, then fill the labels. An
		/// unknown id returns right after the toast, so the save and dismiss buttons are never
		/// wired.
		/// </summary>
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
            ActivityHelper.setTitle(Dialog.Window, GetString(Resource.String.field_report_plant));
            // Keeps the soft keyboard hidden when the dialog takes focus, so it does not cover the
            // form until a field is tapped.
            Dialog.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
            // Records a page view named by the same string resource as the title.
            FAService.GetGASInstance().Track_App_Page(GetString(Resource.String.field_report_plant));
			// With a non-null container and attachToRoot true, Inflate returns the container
			// itself. Every later FindViewById goes through this view.
			view = inflater.Inflate(Resource.Layout.FieldPlantPopup, container, true);
            // Looked up early so read-only mode can turn it back on after the whole layout is
            // disabled.
            dismiss = view.FindViewById<Button>(Resource.Id.dismiss_report_button);

            if (isReadOnly)
            {
                // Read-only mode disables the form, but the dismiss button is turned back on so
                // the dialog can still be closed.
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.llParent));
                dismiss.Enabled = true;
            }
            // When no report is passed in, it is loaded by the session's report id.
            if (FieldReport == null)
            {
                FieldReport = new FieldReportViewModel();
                FieldReport.Get(ViewModelBag.FieldReportId);
            }

		    // Field details come from the report's field id, falling back to the session's field
		    // id.
		    fieldDetails = ViewModelBag.GetSessionFieldDetails(FieldReport.FldId ?? ViewModelBag.FieldDetailId, ViewModelBag.CropYear);

		    // All six containers are looked up whatever the id is, because every branch below sets
		    // the visibility of each one.
		    llStandard = view.FindViewById<LinearLayout>(Resource.Id.llStandard);
            llPotato = view.FindViewById<LinearLayout>(Resource.Id.llPotato);
            llPotatoSelreNor = view.FindViewById<LinearLayout>(Resource.Id.llPotatoSelreNor);
            llCucurbits = view.FindViewById<LinearLayout>(Resource.Id.llCucurbits);
            llTomatoesAndPepers = view.FindViewById<LinearLayout>(Resource.Id.llTomatoesAndPepers);
            llStrawberries = view.FindViewById<LinearLayout>(Resource.Id.llStrawberries);

            // fieldReportViewId picks exactly one crop layout: 0 or 1 standard, 2 potato, 3
            // cucurbits, 4 tomatoes and peppers, 5 strawberries, 6 the SelreNor potato form. Any
            // other value shows a toast and returns a null view. Button_Save_Click branches on the
            // same ids, so the two must stay in step.
            if (fieldReportViewId == 1 || fieldReportViewId == 0)
            {
                llStandard.Visibility = ViewStates.Visible;
                llPotato.Visibility = ViewStates.Gone;
                llCucurbits.Visibility = ViewStates.Gone;
                llTomatoesAndPepers.Visibility = ViewStates.Gone;
                llStrawberries.Visibility = ViewStates.Gone;
                llPotatoSelreNor.Visibility = ViewStates.Gone;

                // The stored Uniformity and FruitDevelopment strings are handed to the radio
                // groups. Save reads the checked button's Text back, so stored values are the
                // button captions.
                ActivityHelper.HookUpRadioGroup(view, FieldReport.Uniformity, Resource.Id.rgUniformity);
                ActivityHelper.HookUpRadioGroup(view, FieldReport.FruitDevelopment, Resource.Id.rgFruitDevelopment);
                // Crop height, seeding depth and plant stand are shown as text and read back
                // verbatim on save.
                ActivityHelper.HookUpTextView(view, null, Resource.Id.txtCropHeightRange, FieldReport.CropHeightRange);
                ActivityHelper.HookUpTextView(view, null, Resource.Id.txtSeedingDepth, FieldReport.SeedingDepth);
                ActivityHelper.HookUpTextView(view, null, Resource.Id.txtPlantStand, FieldReport.PlantStand);
                // Not kept in a field. Save finds this input again by its id.
                ActivityHelper.HookUpEditText(view, null, Resource.Id.etEstYieldStandard, FieldReport.ExpectedYield);

                // The stored harvest date is shown as day name, month and day, for example "Tue,
                // Aug. 05".
                txtHarvestDate = ActivityHelper.HookUpTextView(view, HarvestDateClicked, Resource.Id.txtStandardHarvestDate, FieldReport.ApproximateHarvestDate == null ? null : Convert.ToDateTime(FieldReport.ApproximateHarvestDate).ToString("ddd, MMM. dd"));
                // Zero is a placeholder until CalculateDates below overwrites or blanks it.
                txtEstDaysToHarvest = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtStandardEstDaysToHarvest, 0);
                txtPlantingToHarvest = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtStandardPlantingToHarvest, 0);

                // Must run before the lambda below because it fills yieldUnits. selectedUnit is
                // captured once, so the list always opens with the initial unit marked, even after
                // another unit has been picked.
                var selectedUnit = GetEstimatedYieldUnit();
                // Tapping the unit label lists yieldUnits. The chosen position goes to
                // EstimatedYieldStandardSelected, which relabels this view.
                ActivityHelper.HookUpTextView(view, () => { ActivityHelper.SpawnGenericList(Activity, GetString(Resource.String.yield_units), yieldUnits.ToArray(), EstimatedYieldStandardSelected, selectedUnit); }, Resource.Id.txtEstYieldStandardUnit, selectedUnit);

                // on edit
                date = FieldReport.ApproximateHarvestDate;
                // Uses the date just taken from the report to fill the two day counts, or to blank
                // them when either date is missing.
                CalculateDates();
            }
            else if (fieldReportViewId == 2)
            {
                llStandard.Visibility = ViewStates.Gone;
                llPotato.Visibility = ViewStates.Visible;
                llCucurbits.Visibility = ViewStates.Gone;
                llTomatoesAndPepers.Visibility = ViewStates.Gone;
                llStrawberries.Visibility = ViewStates.Gone;
                llPotatoSelreNor.Visibility = ViewStates.Gone;

                // Potato inputs are kept in fields because Button_Save_Click reads them directly,
                // not by id.
                etEstYield = ActivityHelper.HookUpEditText(view, null, Resource.Id.etEstYield, FieldReport.ExpectedYield);
                etStandCount = ActivityHelper.HookUpEditText(view, null, Resource.Id.etStandCount, FieldReport.PlantStand);
                etAverageStems = ActivityHelper.HookUpEditText(view, null, Resource.Id.etAverageStems, FieldReport.NumStemsPerPlant);
                etAverageTubers = ActivityHelper.HookUpEditText(view, null, Resource.Id.etAverageTubers, FieldReport.NumTubersPerPlant);
                etTopSize = ActivityHelper.HookUpEditText(view, null, Resource.Id.etTopSize, FieldReport.TuberTopSize);
                etRowClosure = ActivityHelper.HookUpEditText(view, null, Resource.Id.etRowClosure, FieldReport.RowClosure);
                // SetFilters replaces any filters already on the field with this single range
                // filter.
                etRowClosure.SetFilters(new IInputFilter[] { new InputFilterMinMax(min: 0, max: 100) });

                // Starts as VineLength or "0". In the non-"ac" branch below the text is reset, and
                // becomes empty when VineLength is null.
                etVineLength = ActivityHelper.HookUpEditText(view, null, Resource.Id.etVineLength, FieldReport.VineLength.GetValueOrDefault().ToString());

                // Potato slider set. Its three handlers are attached further down, after the
                // starting values are set.
                sbGreen = view.FindViewById<SeekBar>(Resource.Id.sbGreen);
                sbLightGreen = view.FindViewById<SeekBar>(Resource.Id.sbLightGreen);
                sbYellow = view.FindViewById<SeekBar>(Resource.Id.sbYellow);
                sbDead = view.FindViewById<SeekBar>(Resource.Id.sbDead);

                txtHarvestDate = ActivityHelper.HookUpTextView(view, HarvestDateClicked, Resource.Id.txtPotatoHarvestDate, FieldReport.ApproximateHarvestDate == null ? null : Convert.ToDateTime(FieldReport.ApproximateHarvestDate).ToString("ddd, MMM. dd"));
                txtEstDaysToHarvest = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtPotatoEstDaysToHarvest, 0);
                txtPlantingToHarvest = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtPotatoPlantingToHarvest, 0);

                // Placeholder text. Both area-unit branches below set it again.
                txtVineLength = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtVineLength, GetString(Resource.String.potato_vine_length_units));
                // Unit mark label, shown only in the "ac" branch.
                txtQuot = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtQuot, "\"");
                // Left empty here. Its unit text is set in the area-unit branch.
                txtTopSizeUnit = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTopSizeUnit, string.Empty);

                // Same as the standard layout: this fills yieldUnits before the click lambda is
                // registered, and the preselected unit is captured once.
                var selectedUnit = GetEstimatedYieldUnit();

                // EstimatedYieldSelected writes the chosen abbreviation to this label, and save
                // resolves the unit id from the label text.
                txtEstYieldUnit = ActivityHelper.HookUpTextView(view, () => { ActivityHelper.SpawnGenericList(Activity, GetString(Resource.String.yield_units), yieldUnits.ToArray(), EstimatedYieldSelected, selectedUnit); }, Resource.Id.txtEstYieldUnit, selectedUnit);

                // Green is derived from the other three sliders, so it stays read-only.
                sbGreen.Enabled = false;

                // A missing percentage defaults to all green: 100, 0, 0, 0.
                sbGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen ?? 100);
                sbLightGreen.Progress = Convert.ToInt32(FieldReport.VinePercentLightGreen ?? 0);
                sbYellow.Progress = Convert.ToInt32(FieldReport.VinePercentLightYellow ?? 0);
                sbDead.Progress = Convert.ToInt32(FieldReport.VinePercentDead ?? 0);

                // These are snapshots taken before any ProgressChanged handler is attached. Cancel
                // restores from them.
                oldVinePercentGreen = Convert.ToInt32(FieldReport.VinePercentGreen ?? 100);
                oldVinePercentLightGreen = Convert.ToInt32(FieldReport.VinePercentLightGreen ?? 0);
                oldVinePercentLightYellow = Convert.ToInt32(FieldReport.VinePercentLightYellow ?? 0);
                oldVinePercentDead = Convert.ToInt32(FieldReport.VinePercentDead ?? 0);

                // The handlers are attached only after the initial Progress values are set, so
                // loading the view doesn't fire them.
                sbLightGreen.ProgressChanged += sbLightGreen_ProgressChanged;
                sbYellow.ProgressChanged += sbYellow_ProgressChanged;
                sbDead.ProgressChanged += sbDead_ProgressChanged;

                // Labels start from the slider values. For a new report with no percentages they
                // read "(100%)", "(0%)", "(0%)" and "(0%)".
                txtGreen = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtGreen, "(" + sbGreen.Progress + "%)");
                txtLightGreen = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtLightGreen, "(" + sbLightGreen.Progress + "%)");
                txtYellow = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtYellow, "(" + sbYellow.Progress + "%)");
                txtDead = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtDead, "(" + sbDead.Progress + "%)");

                // Tuber appearance is stored in the FruitDevelopment property, the same property
                // the other layouts use for fruit development.
                spTuberApp = ActivityHelper.HookUpSpinnerWithItems(view, TubersAppearanceSelected, Resource.Id.spTuberAppearance, Constants.TuberAppearances, FieldReport.FruitDevelopment);
                // The stored vine length is the initial selection. VineLengthSelected parses the
                // chosen entry back to an integer.
                spVineLength = ActivityHelper.HookUpSpinnerWithItems(view, VineLengthSelected, Resource.Id.spVineLength, Constants.VineLengths, FieldReport.VineLength);
                // An empty initial value is passed here. The saved hill shape is applied
                // afterwards by SelectHillShape.
                spHillShape = ActivityHelper.HookUpSpinnerWithItems(view, HillShapeSelected, Resource.Id.spHillShape, Constants.HillShapes, "");

                // on edit
                date = FieldReport.ApproximateHarvestDate;
                // Fills the potato day counts from the date taken from the report.
                CalculateDates();
                // Runs after spHillShape exists, because it selects a position on that spinner.
                SelectHillShape();

                // Vine length entry depends on the farm's area unit. With "ac" it is picked from a
                // fixed spinner list. Otherwise it is typed in, and save reads it back only when
                // the unit is "ha".
                if (ViewModelBag.GetAreaUnit() == "ac")
                {
                    spVineLength.Visibility = ViewStates.Visible;
                    txtVineLength.Text = GetString(Resource.String.potato_vine_length_units);
                    etVineLength.Visibility = ViewStates.Gone;
                    txtQuot.Visibility = ViewStates.Visible;
                    txtTopSizeUnit.Text = GetString(Resource.String.top_size_units);
                }
                else
                {
                    spVineLength.Visibility = ViewStates.Gone;
                    txtVineLength.Text = GetString(Resource.String.potato_vine_length_units_ha);
                    etVineLength.Visibility = ViewStates.Visible;

                    // Replaces the "0" text set earlier, so an unset vine length shows an empty
                    // field instead of zero.
                    if (FieldReport.VineLength != null)
                    { etVineLength.Text = FieldReport.VineLength.Value.ToString(); }
                    else
                    { etVineLength.Text = null; }

                    txtQuot.Visibility = ViewStates.Gone;
                    txtTopSizeUnit.Text = GetString(Resource.String.top_size_ha_units);
                }
            }
            else if (fieldReportViewId == 3)
            {
                llStandard.Visibility = ViewStates.Gone;
                llPotato.Visibility = ViewStates.Gone;
                llCucurbits.Visibility = ViewStates.Visible;
                llTomatoesAndPepers.Visibility = ViewStates.Gone;
                llStrawberries.Visibility = ViewStates.Gone;
                llPotatoSelreNor.Visibility = ViewStates.Gone;

                // Cucurbit values are plain text views, read back as text on save. This layout has
                // no harvest date, so date is never set from the report here.
                txtCucurbitsGermination = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtCucurbitsGermination, FieldReport.Germination);
                txtCucurbitsFlowering = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtCucurbitsFlowering, FieldReport.FloweringPercent);
                txtCucurbitsAborted = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtCucurbitsAborted, FieldReport.AbortedPercent);
                txtCucurbitsVineLength = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtCucurbitsVineLength, FieldReport.VineLengthRange);
                txtCucurbitsFruitSize = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtCucurbitsFruitSize, FieldReport.FruitDevelopment);
                txtCucurbitsFruitPerPlant = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtCucurbitsFruitPerPlant, FieldReport.FruitPerPlant);

                sbCucurbitsGreen = view.FindViewById<SeekBar>(Resource.Id.sbCucurbitsGreen);
                sbCucurbitsLightGreen = view.FindViewById<SeekBar>(Resource.Id.sbCucurbitsLightGreen);
                sbCucurbitsYellow = view.FindViewById<SeekBar>(Resource.Id.sbCucurbitsYellow);
                sbCucurbitsDead = view.FindViewById<SeekBar>(Resource.Id.sbCucurbitsDead);

                // Same rule as the potato layout: green is only moved by the handlers.
                sbCucurbitsGreen.Enabled = false;

                // Same defaults as the potato layout: a missing percentage starts green at 100 and
                // the others at 0.
                sbCucurbitsGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen ?? 100);
                sbCucurbitsLightGreen.Progress = Convert.ToInt32(FieldReport.VinePercentLightGreen ?? 0);
                sbCucurbitsYellow.Progress = Convert.ToInt32(FieldReport.VinePercentLightYellow ?? 0);
                sbCucurbitsDead.Progress = Convert.ToInt32(FieldReport.VinePercentDead ?? 0);

                // Snapshot that Button_Dismiss_Click restores when this layout is cancelled.
                oldVinePercentGreen = Convert.ToInt32(FieldReport.VinePercentGreen ?? 100);
                oldVinePercentLightGreen = Convert.ToInt32(FieldReport.VinePercentLightGreen ?? 0);
                oldVinePercentLightYellow = Convert.ToInt32(FieldReport.VinePercentLightYellow ?? 0);
                oldVinePercentDead = Convert.ToInt32(FieldReport.VinePercentDead ?? 0);

                // Attached after the starting values, so setting Progress above does not run them.
                sbCucurbitsLightGreen.ProgressChanged += sbCucurbitsLightGreen_ProgressChanged;
                sbCucurbitsYellow.ProgressChanged += sbCucurbitsYellow_ProgressChanged;
                sbCucurbitsDead.ProgressChanged += sbCucurbitsDead_ProgressChanged;

                txtCucurbitsGreen = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtCucurbitsGreen, "(" + sbCucurbitsGreen.Progress + "%)");
                txtCucurbitsLightGreen = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtCucurbitsLightGreen, "(" + sbCucurbitsLightGreen.Progress + "%)");
                txtCucurbitsYellow = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtCucurbitsYellow, "(" + sbCucurbitsYellow.Progress + "%)");
                txtCucurbitsDead = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtCucurbitsDead, "(" + sbCucurbitsDead.Progress + "%)");
            }
            else if (fieldReportViewId == 4)
            {
                llStandard.Visibility = ViewStates.Gone;
                llPotato.Visibility = ViewStates.Gone;
                llCucurbits.Visibility = ViewStates.Gone;
                llTomatoesAndPepers.Visibility = ViewStates.Visible;
                llStrawberries.Visibility = ViewStates.Gone;
                llPotatoSelreNor.Visibility = ViewStates.Gone;

                // Tomato and pepper layout: text fields only, with no sliders or dates, so cancel
                // has nothing to restore.
                txtTomatoesFlowering = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTomatoesFlowering, FieldReport.FloweringPercent);
                txtTomatoesAborted = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTomatoesAborted, FieldReport.AbortedPercent);
                txtTomatoesFruitSize = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTomatoesFruitSize, FieldReport.FruitDevelopment);
                txtTomatoesFruitPerPlant = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTomatoesFruitPerPlant, FieldReport.FruitPerPlant);
                txtTomatoesBlossomEndrot = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTomatoesBlossomEndrot, FieldReport.BlossomEndrot);
            }
            else if (fieldReportViewId == 5)
            {
                llStandard.Visibility = ViewStates.Gone;
                llPotato.Visibility = ViewStates.Gone;
                llCucurbits.Visibility = ViewStates.Gone;
                llTomatoesAndPepers.Visibility = ViewStates.Gone;
                llStrawberries.Visibility = ViewStates.Visible;
                llPotatoSelreNor.Visibility = ViewStates.Gone;

                // Strawberry layout: text fields only. Save copies these four back as text.
                txtStrawberriesFlowering = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtStrawberriesFlowering, FieldReport.FloweringPercent);
                txtStrawberriesFruitSize = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtStrawberriesFruitSize, FieldReport.FruitDevelopment);
                txtStrawberriesFrostEffects = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtStrawberriesFrostEffects, FieldReport.FrostEffects);
                txtStrawberriesRipeness = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtStrawberriesRipeness, FieldReport.FruitRipeness);
            }
            else if (fieldReportViewId == 6)
            {
                llStandard.Visibility = ViewStates.Gone;
                llPotato.Visibility = ViewStates.Gone;
                llCucurbits.Visibility = ViewStates.Gone;
                llTomatoesAndPepers.Visibility = ViewStates.Gone;
                llStrawberries.Visibility = ViewStates.Gone;
                llPotatoSelreNor.Visibility = ViewStates.Visible;

                // Same tuber-appearance list and handler as the potato layout, so the choice again
                // lands in FruitDevelopment.
                spSelreNorTuberApp = ActivityHelper.HookUpSpinnerWithItems(view, TubersAppearanceSelected, Resource.Id.spSelreNorTuberAppearance, Constants.TuberAppearances, FieldReport.FruitDevelopment);
                // Starts empty. SelectSelreNorHillShape applies the stored image afterwards.
                spSelreNorHillShape = ActivityHelper.HookUpSpinnerWithItems(view, HillShapeSelected, Resource.Id.spSelreNorHillShape, Constants.HillShapes, "");
                // The stored ground-cover percent is the initial value. GroundCoverSelected maps
                // positions back to multiples of 10.
                spSelreNorGroundcover = ActivityHelper.HookUpSpinnerWithItems(view, GroundCoverSelected, Resource.Id.spSelreNorGroundcover, Constants.GroundCover, FieldReport.GroundcoverPercent);
                // Plant population is kept in PlantStand, the same property as the potato stand
                // count.
                etSelreNorPlantPopulation = ActivityHelper.HookUpEditText(view, null, Resource.Id.etSelreNorPlantPopulation, FieldReport.PlantStand);
                etSelreNorAverageStems = ActivityHelper.HookUpEditText(view, null, Resource.Id.etSelreNorAverageStems, FieldReport.NumStemsPerPlant);
                etSelreNorAverageTubers = ActivityHelper.HookUpEditText(view, null, Resource.Id.etSelreNorAverageTubers, FieldReport.NumTubersPerPlant);
                // Filled from ExpectedYield, and save writes it back to ExpectedYield.
                etSelreNorOYS = ActivityHelper.HookUpEditText(view, null, Resource.Id.etSelreNorOYS, FieldReport.ExpectedYield);
                // Filled from GrowthSurvey, and save parses it back into GrowthSurvey.
                etSelreNorOGS = ActivityHelper.HookUpEditText(view, null, Resource.Id.etSelreNorOGS, FieldReport.GrowthSurvey);
                // This layout has its own date handler, which writes the SelreNor labels rather
                // than txtHarvestDate.
                txtSelreNorHarvestDate = ActivityHelper.HookUpTextView(view, SelreNorHarvestDateClicked, Resource.Id.txtSelreNorHarvestDate, FieldReport.ApproximateHarvestDate == null ? null : Convert.ToDateTime(FieldReport.ApproximateHarvestDate).ToString("ddd, MMM. dd"));
                txtSelreNorEstDaysToHarvest = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtSelreNorEstDaysToHarvest, 0);
                txtSelreNorPlantingToHarvest = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtSelreNorPlantingToHarvest, 0);

                // SelreNor slider set. It follows the same order as the potato set: starting
                // values, snapshot, then handlers.
                sbSelreNorGreen = view.FindViewById<SeekBar>(Resource.Id.sbSelreNorGreen);
                sbSelreNorLightGreen = view.FindViewById<SeekBar>(Resource.Id.sbSelreNorLightGreen);
                sbSelreNorYellow = view.FindViewById<SeekBar>(Resource.Id.sbSelreNorYellow);
                sbSelreNorDead = view.FindViewById<SeekBar>(Resource.Id.sbSelreNorDead);

                sbSelreNorGreen.Enabled = false;

                sbSelreNorGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen ?? 100);
                sbSelreNorLightGreen.Progress = Convert.ToInt32(FieldReport.VinePercentLightGreen ?? 0);
                sbSelreNorYellow.Progress = Convert.ToInt32(FieldReport.VinePercentLightYellow ?? 0);
                sbSelreNorDead.Progress = Convert.ToInt32(FieldReport.VinePercentDead ?? 0);

                oldVinePercentGreen = Convert.ToInt32(FieldReport.VinePercentGreen ?? 100);
                oldVinePercentLightGreen = Convert.ToInt32(FieldReport.VinePercentLightGreen ?? 0);
                oldVinePercentLightYellow = Convert.ToInt32(FieldReport.VinePercentLightYellow ?? 0);
                oldVinePercentDead = Convert.ToInt32(FieldReport.VinePercentDead ?? 0);

                sbSelreNorLightGreen.ProgressChanged += sbSelreNorLightGreen_ProgressChanged;
                sbSelreNorYellow.ProgressChanged += sbSelreNorYellow_ProgressChanged;
                sbSelreNorDead.ProgressChanged += sbSelreNorDead_ProgressChanged;

                txtSelreNorGreen = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtSelreNorGreen, "(" + sbSelreNorGreen.Progress + "%)");
                txtSelreNorLightGreen = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtSelreNorLightGreen, "(" + sbSelreNorLightGreen.Progress + "%)");
                txtSelreNorYellow = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtSelreNorYellow, "(" + sbSelreNorYellow.Progress + "%)");
                txtSelreNorDead = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtSelreNorDead, "(" + sbSelreNorDead.Progress + "%)");

                // on edit
                date = FieldReport.ApproximateHarvestDate;
                // Uses the SelreNor labels. CalculateDates would write to txtEstDaysToHarvest,
                // which this layout never binds.
                CalculateSelreNorDates();
                SelectSelreNorHillShape();
            }
            else
            {
                // Shown on CurrentActivity, which must already be set for the toast to have a
                // context.
                Toast.MakeText(CurrentActivity, GetString(Resource.String.field_report_compare_no_selection), ToastLength.Long).Show();
                return null;
            }

            // Reached only for the known layout ids, after one branch has bound its controls.
            ActivityHelper.HookUpButton(view, Button_Dismiss_Click, Resource.Id.dismiss_report_button);

            ActivityHelper.HookUpButton(view, Button_Save_Click, Resource.Id.save_report_button);

			return view;
		}

        #region spinner selects

        /// <summary>
        /// Units are looked up again by list position, so this list must be in the same order as
        /// yieldUnits shown in the picker. If no unit has the chosen abbreviation, FirstOrDefault
        /// returns null and reading yum_id throws.
        /// </summary>
        void EstimatedYieldStandardSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The abbreviation list is fetched again instead of read from yieldUnits, and
            // e.Position indexes this fresh list.
            var unitsOfMeasures = YieldUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));
            var selectedUnit = unitsOfMeasures[e.Position];
            var selectedUnitId = ViewModelBag.YieldUnitsOfMeasures.FirstOrDefault(x => x.yum_abbreviation == selectedUnit);
            FieldReport.ExpectedYieldUnit = selectedUnitId.yum_id;
            // Button_Save_Click reads this label back and resolves the unit id again from its
            // text.
            view.FindViewById<TextView>(Resource.Id.txtEstYieldStandardUnit).Text = selectedUnit;
        }

        /// <summary>
        /// Potato version of EstimatedYieldStandardSelected: the same lookup by position and
        /// abbreviation, but it writes the label kept in txtEstYieldUnit.
        /// </summary>
        void EstimatedYieldSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            var unitsOfMeasures = YieldUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));
            var selectedUnit = unitsOfMeasures[e.Position];
            var selectedUnitId = ViewModelBag.YieldUnitsOfMeasures.FirstOrDefault(x => x.yum_abbreviation == selectedUnit);
            FieldReport.ExpectedYieldUnit = selectedUnitId.yum_id;
            txtEstYieldUnit.Text = selectedUnit;
        }

        /// <summary>
        /// e.Position indexes the same Constants.TuberAppearances list the spinner was built from.
        /// Both potato layouts use this handler.
        /// </summary>
        void TubersAppearanceSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            FieldReport.FruitDevelopment = Constants.TuberAppearances[e.Position];
        }

        /// <summary>
        /// Used only by the potato layout's vine-length spinner. For example, an entry of "12"
        /// stores 12.
        /// </summary>
        void VineLengthSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Vine length entries must be integer strings, otherwise Parse throws.
            FieldReport.VineLength = Int32.Parse(Constants.VineLengths[e.Position]);
        }

        /// <summary>
        /// Shared by the hill-shape spinners of both potato layouts. The stored value is an image
        /// name, not a position.
        /// </summary>
        void HillShapeSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Spinner positions 0 to 3 map to hill1.png through hill4.png. Any other position
            // leaves the stored image unchanged. SelectHillShape uses the reverse mapping.
            switch (e.Position)
            {
                case 0:
                    FieldReport.HillShapeImage = "hill1.png";
                    break;
                case 1:
                    FieldReport.HillShapeImage = "hill2.png";
                    break;
                case 2:
                    FieldReport.HillShapeImage = "hill3.png";
                    break;
                case 3:
                    FieldReport.HillShapeImage = "hill4.png";
                    break;
            }
        }

        /// <summary>
        /// Used by the SelreNor ground-cover spinner. SelectSelreNorGroundCover holds the reverse
        /// mapping.
        /// </summary>
        void GroundCoverSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Position n maps to n × 10 percent, for example position 7 is 70. Other positions
            // leave the value unchanged.
            switch (e.Position)
            {
                case 0:
                    FieldReport.GroundcoverPercent = 0;
                    break;
                case 1:
                    FieldReport.GroundcoverPercent = 10;
                    break;
                case 2:
                    FieldReport.GroundcoverPercent = 20;
                    break;
                case 3:
                    FieldReport.GroundcoverPercent = 30;
                    break;
                case 4:
                    FieldReport.GroundcoverPercent = 40;
                    break;
                case 5:
                    FieldReport.GroundcoverPercent = 50;
                    break;
                case 6:
                    FieldReport.GroundcoverPercent = 60;
                    break;
                case 7:
                    FieldReport.GroundcoverPercent = 70;
                    break;
                case 8:
                    FieldReport.GroundcoverPercent = 80;
                    break;
                case 9:
                    FieldReport.GroundcoverPercent = 90;
                    break;
                case 10:
                    FieldReport.GroundcoverPercent = 100;
                    break;
            }
        }

        /// <summary>
        /// A null or unknown image name leaves the spinner at its default selection.
        /// </summary>
        void SelectHillShape()
        {
            // Reverse of HillShapeSelected for the potato spinner: for example, "hill3.png"
            // selects position 2.
            switch (FieldReport.HillShapeImage)
            {
                case "hill1.png":
                    spHillShape.SetSelection(0);
                    break;
                case "hill2.png":
                    spHillShape.SetSelection(1);
                    break;
                case "hill3.png":
                    spHillShape.SetSelection(2);
                    break;
                case "hill4.png":
                    spHillShape.SetSelection(3);
                    break;
            }
        }

        /// <summary>
        /// Same mapping as SelectHillShape, applied to the SelreNor spinner. An unknown or null
        /// image name leaves the selection alone.
        /// </summary>
        void SelectSelreNorHillShape()
        {
            switch (FieldReport.HillShapeImage)
            {
                case "hill1.png":
                    spSelreNorHillShape.SetSelection(0);
                    break;
                case "hill2.png":
                    spSelreNorHillShape.SetSelection(1);
                    break;
                case "hill3.png":
                    spSelreNorHillShape.SetSelection(2);
                    break;
                case "hill4.png":
                    spSelreNorHillShape.SetSelection(3);
                    break;
            }
        }

        /// <summary>
        /// Reverse of GroundCoverSelected: percent p selects position p / 10, so 70 selects
        /// position 7.
        /// </summary>
        void SelectSelreNorGroundCover()
        {
            // Only exact multiples of 10 from 0 to 100 select an item. Anything else leaves the
            // spinner as it is.
            if (FieldReport.GroundcoverPercent != null)
            {
                switch (FieldReport.GroundcoverPercent)
                {
                    case 0:
                        spSelreNorGroundcover.SetSelection(0);
                        break;
                    case 10:
                        spSelreNorGroundcover.SetSelection(1);
                        break;
                    case 20:
                        spSelreNorGroundcover.SetSelection(2);
                        break;
                    case 30:
                        spSelreNorGroundcover.SetSelection(3);
                        break;
                    case 40:
                        spSelreNorGroundcover.SetSelection(4);
                        break;
                    case 50:
                        spSelreNorGroundcover.SetSelection(5);
                        break;
                    case 60:
                        spSelreNorGroundcover.SetSelection(6);
                        break;
                    case 70:
                        spSelreNorGroundcover.SetSelection(7);
                        break;
                    case 80:
                        spSelreNorGroundcover.SetSelection(8);
                        break;
                    case 90:
                        spSelreNorGroundcover.SetSelection(9);
                        break;
                    case 100:
                        spSelreNorGroundcover.SetSelection(10);
                        break;
                }
            }
        }

        #endregion

        #region date stuff

        /// <summary>
        /// Used by the standard and potato layouts. DatePicked writes the result into whichever
        /// txtHarvestDate was bound.
        /// </summary>
        void HarvestDateClicked()
        {
            // With no harvest date chosen yet, the picker opens on today.
            var currentDate = date.GetValueOrDefault(DateTime.Now);

            // CurrentActivity is the picker's context. DatePicked receives the chosen date.
            var dialog = ActivityHelper.CreateDatePickerDialog(CurrentActivity, DatePicked, currentDate);
            dialog.Show();
        }

        /// <summary>
        /// Keeps the pick in date only. FieldReport.ApproximateHarvestDate changes on save, so a
        /// cancel leaves the report's date alone.
        /// </summary>
        void DatePicked(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            date = e.Date;
            // Same "ddd, MMM. dd" format that OnCreateView uses for the stored date.
            txtHarvestDate.Text = e.Date.ToString("ddd, MMM. dd");
            CalculateDates();
        }

        /// <summary>
        /// Days to harvest count from the report date to the chosen harvest date, using whole
        /// dates. For example, report date June 1 and harvest date June 21 gives 20. The result is
        /// negative if the harvest date comes earlier. Planting to harvest counts from SeededDate
        /// in the same way, and shows a "not available" message when there is no seeded date.
        /// </summary>
        void CalculateDates()
        {
            // Both labels are blanked unless a harvest date and a report date both exist.
            if (date != null && FieldReport.Date != null)
            {
                // Only the Date parts are subtracted, so TotalDays is a whole number and
                // Convert.ToInt32 does not round. Both values were checked non-null above, so the
                // DateTime.Now fallbacks are never used.
                var totalDaysToHarvest = Convert.ToInt32((date.GetValueOrDefault(DateTime.Now).Date - FieldReport.Date.GetValueOrDefault(DateTime.Now).Date).TotalDays);

                txtEstDaysToHarvest.Text = totalDaysToHarvest.ToString();

                if (SeededDate != null)
                {
                    var seededDate = SeededDate.Value.Date;
                    // Example: seeded May 1 and harvest Aug 1 gives 31 + 30 + 31 = 92 days.
                    var totalPlantingToHarvest = Convert.ToInt32((date.GetValueOrDefault(DateTime.Now).Date - seededDate).TotalDays);

                    txtPlantingToHarvest.Text = totalPlantingToHarvest.ToString();
                }
                else
                {
                    // Shown whenever SeededDate is missing, even though the days-to-harvest count
                    // above is filled.
                    txtPlantingToHarvest.Text = GetString(Resource.String.plating_to_harvest_dates_not_available);
                }
            }
            else
            {
                // Reached on a new report with no harvest date yet, or when the report has no
                // Date. The "0" placeholders are cleared.
                txtEstDaysToHarvest.Text = null;
                txtPlantingToHarvest.Text = null;
            }
        }

        /// <summary>
        /// Used only by the SelreNor layout. SelreNorDatePicked handles the chosen date.
        /// </summary>
        void SelreNorHarvestDateClicked()
        {
            // Unlike HarvestDateClicked, this starts from the saved report date and not from a
            // date picked earlier in this dialog.
            var currentDate = FieldReport.ApproximateHarvestDate.GetValueOrDefault(DateTime.Now);

            var dialog = ActivityHelper.CreateDatePickerDialog(CurrentActivity, SelreNorDatePicked, currentDate);
            dialog.Show();
        }

        void SelreNorDatePicked(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // The same date field as the other layouts. Save for layout 6 copies it into
            // ApproximateHarvestDate.
            date = e.Date;
            txtSelreNorHarvestDate.Text = e.Date.ToString("ddd, MMM. dd");
            CalculateSelreNorDates();
        }

        /// <summary>
        /// Same calculation and blanking rules as CalculateDates, written to the SelreNor labels.
        /// For example, report date June 1 and harvest June 11 shows 10.
        /// </summary>
        void CalculateSelreNorDates()
        {
            if (date != null && FieldReport.Date != null)
            {
                var totalDaysToHarvest = Convert.ToInt32((date.GetValueOrDefault(DateTime.Now).Date - FieldReport.Date.GetValueOrDefault(DateTime.Now).Date).TotalDays);

                txtSelreNorEstDaysToHarvest.Text = totalDaysToHarvest.ToString();

                if (SeededDate != null)
                {
                    var seededDate = SeededDate.Value.Date;
                    var totalPlantingToHarvest = Convert.ToInt32((date.GetValueOrDefault(DateTime.Now).Date - seededDate).TotalDays);

                    txtSelreNorPlantingToHarvest.Text = totalPlantingToHarvest.ToString();
                }
                else
                {
                    txtSelreNorPlantingToHarvest.Text = GetString(Resource.String.plating_to_harvest_dates_not_available);
                }
            }
            else
            {
                txtSelreNorEstDaysToHarvest.Text = null;
                txtSelreNorPlantingToHarvest.Text = null;
            }
        }

        #endregion

        #region show, dismiss, button_click logic

        /// <summary>
        /// Copies the visible layout's controls into FieldReport. The branches match those in
        /// OnCreateView, and each reads only controls that its own branch bound, so changing one
        /// side means changing the other. Properties that the active layout doesn't show keep their
        /// values. Every id then reaches the analytics event, OnClose and Dismiss.
        /// </summary>
        void Button_Save_Click(object sender, EventArgs e)
        {
            if (fieldReportViewId == 1 || fieldReportViewId == 0)
            {
                // Looked up by id because the standard layout keeps no fields for these groups.
                var rgUniformity = view.FindViewById<RadioGroup>(Resource.Id.rgUniformity);
                var rgFruitDevelopment = view.FindViewById<RadioGroup>(Resource.Id.rgFruitDevelopment);

                // CheckedRadioButtonId is -1 when nothing is checked. The lookup then gives null
                // and the stored Uniformity is kept.
                var radioUniformityButton = view.FindViewById<RadioButton>(rgUniformity.CheckedRadioButtonId);
                if (radioUniformityButton != null)
                {
                    FieldReport.Uniformity = radioUniformityButton.Text;
                }

                var radioFruitDevButton = view.FindViewById<RadioButton>(rgFruitDevelopment.CheckedRadioButtonId);
                if (radioFruitDevButton != null)
                {
                    FieldReport.FruitDevelopment = radioFruitDevButton.Text;
                }

                // Copied verbatim, so an empty field stores an empty string.
                FieldReport.CropHeightRange = view.FindViewById<TextView>(Resource.Id.txtCropHeightRange).Text;
                FieldReport.SeedingDepth = view.FindViewById<TextView>(Resource.Id.txtSeedingDepth).Text;
                FieldReport.PlantStand = view.FindViewById<TextView>(Resource.Id.txtPlantStand).Text;
                // Two-decimal parse. Empty or non-numeric text stores null.
                FieldReport.ExpectedYield = ActivityHelper.FindEditText(view, Resource.Id.etEstYieldStandard).Text.ToDecimalOrNull(2);
                // Null when no harvest date was ever set, which clears the stored date.
                FieldReport.ApproximateHarvestDate = date;

                // The unit is resolved by matching the displayed abbreviation. If nothing matches,
                // the unit is stored as null.
                var estYieldStandardUnit = view.FindViewById<TextView>(Resource.Id.txtEstYieldStandardUnit).Text;
                // Matched against the session's units by abbreviation.
                var ymId = ViewModelBag.YieldUnitsOfMeasures.FirstOrDefault(x => x.yum_abbreviation == estYieldStandardUnit);
                FieldReport.ExpectedYieldUnit = ymId?.yum_id;
            }
            else if (fieldReportViewId == 2)
            {
                // For example, "12.345" is stored with two decimals, and empty text stores null.
                FieldReport.ExpectedYield = etEstYield.Text.ToDecimalOrNull(2);

                // The label text comes from OnCreateView or EstimatedYieldSelected, and its match
                // gives the unit id.
                var unitId = ViewModelBag.YieldUnitsOfMeasures.FirstOrDefault(x => x.yum_abbreviation == txtEstYieldUnit.Text);
                FieldReport.ExpectedYieldUnit = unitId?.yum_id;
                // Stand count goes through the decimal parse and is then stored as a string.
                // Unparseable text becomes an empty string.
                FieldReport.PlantStand = etStandCount.Text.ToDecimalOrNull(2).ToString();
                // Empty or non-numeric text stores null for stems, tubers and top size.
                FieldReport.NumStemsPerPlant = etAverageStems.Text.ToDecimalOrNull(2);
                FieldReport.NumTubersPerPlant = etAverageTubers.Text.ToDecimalOrNull(2);
                FieldReport.TuberTopSize = etTopSize.Text.ToDecimalOrNull(2);

                int rowClosureOut;
                // Row closure changes only when the text is an integer. Otherwise the previous
                // value is kept. Input is limited to 0 to 100 by the filter.
                if (int.TryParse(etRowClosure.Text, out rowClosureOut)) { FieldReport.RowClosure = rowClosureOut; }

                // The three handled sliders already wrote their values while moving. Writing all
                // four again here stores green exactly as the slider shows it.
                FieldReport.VinePercentGreen = sbGreen.Progress;
                FieldReport.VinePercentLightGreen = sbLightGreen.Progress;
                FieldReport.VinePercentLightYellow = sbYellow.Progress;
                FieldReport.VinePercentDead = sbDead.Progress;
                FieldReport.ApproximateHarvestDate = date;

                // With "ac", VineLength is written only by VineLengthSelected when the spinner
                // selection changes.
                if (ViewModelBag.GetAreaUnit() == "ha")
                {
                    int vineLengthNumeric = 0;
                    // Non-integer text, such as "2.5" or an empty field, leaves VineLength as it
                    // was.
                    if (int.TryParse(etVineLength.Text, out vineLengthNumeric)) { FieldReport.VineLength = vineLengthNumeric; }
                }
            }
            else if (fieldReportViewId == 3)
            {
                // Cucurbit values are copied as text with no parsing or range check.
                FieldReport.Germination = txtCucurbitsGermination.Text;
                FieldReport.FloweringPercent = txtCucurbitsFlowering.Text;
                FieldReport.AbortedPercent = txtCucurbitsAborted.Text;
                FieldReport.VineLengthRange = txtCucurbitsVineLength.Text;
                FieldReport.FruitDevelopment = txtCucurbitsFruitSize.Text;
                FieldReport.FruitPerPlant = txtCucurbitsFruitPerPlant.Text;


                // The handlers keep these four summing to 100, so they are copied as they are.
                FieldReport.VinePercentGreen = sbCucurbitsGreen.Progress;
                FieldReport.VinePercentLightGreen = sbCucurbitsLightGreen.Progress;
                FieldReport.VinePercentLightYellow = sbCucurbitsYellow.Progress;
                FieldReport.VinePercentDead = sbCucurbitsDead.Progress;
            }
            else if (fieldReportViewId == 4)
            {
                // Tomato and pepper text fields are copied verbatim.
                FieldReport.FloweringPercent = txtTomatoesFlowering.Text;
                FieldReport.AbortedPercent = txtTomatoesAborted.Text;
                FieldReport.FruitDevelopment = txtTomatoesFruitSize.Text;
                FieldReport.FruitPerPlant = txtTomatoesFruitPerPlant.Text;
                FieldReport.BlossomEndrot = txtTomatoesBlossomEndrot.Text;
            }
            else if (fieldReportViewId == 5)
            {
                // Strawberry text fields are copied verbatim.
                FieldReport.FloweringPercent = txtStrawberriesFlowering.Text;
                FieldReport.FrostEffects = txtStrawberriesFrostEffects.Text;
                FieldReport.FruitRipeness = txtStrawberriesRipeness.Text;
                FieldReport.FruitDevelopment = txtStrawberriesFruitSize.Text;
            }
            else if (fieldReportViewId == 6)
            {
                // Yield unit is not written for this layout, so any stored ExpectedYieldUnit
                // stays.
                FieldReport.ExpectedYield = etSelreNorOYS.Text.ToDecimalOrNull(2);
                // Stored verbatim as text, while the potato stand count goes through the decimal
                // parse first.
                FieldReport.PlantStand = etSelreNorPlantPopulation.Text;
                FieldReport.NumStemsPerPlant = etSelreNorAverageStems.Text.ToDecimalOrNull(2);
                FieldReport.NumTubersPerPlant = etSelreNorAverageTubers.Text.ToDecimalOrNull(2);

                FieldReport.VinePercentGreen = sbSelreNorGreen.Progress;
                FieldReport.VinePercentLightGreen = sbSelreNorLightGreen.Progress;
                FieldReport.VinePercentLightYellow = sbSelreNorYellow.Progress;
                FieldReport.VinePercentDead = sbSelreNorDead.Progress;

                FieldReport.ApproximateHarvestDate = date;
                // This form has no vine length, so any stored value is cleared.
                FieldReport.VineLength = null;
                // Two-decimal parse. Empty or non-numeric text stores null.
                FieldReport.GrowthSurvey = etSelreNorOGS.Text.ToDecimalOrNull(2);
            }
            // The crop id falls back from the actual crop to the intended crop, and then to 0.
            var crop = FieldReport.GetCropNameById(fieldDetails.ActualCropId.GetValueOrDefault(fieldDetails.IntendedCropId.GetValueOrDefault(0)));
            // The final true marks this event as a save. The cancel path sends the same event with
            // false.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutPlantTileSaveTapped(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, crop, true));
            // OnClose is called without a null check, so the caller must set it before the dialog
            // is shown.
            OnClose();
            // isShowing is cleared after Dismiss, and OnDestroyView clears it again when the view
            // goes.
            Dismiss();
            isShowing = false;
        }

        /// <summary>
        /// OnPause does not call OnClose or restore the vine snapshot.
        /// </summary>
        public override void OnPause()
		{
			base.OnPause();
			// The dialog closes when paused, without saving. Unsaved input, including slider
			// changes already written to FieldReport, is not restored here.
			this.Dismiss();
		}

		public override void OnResume()
		{
			// The window is resized before base.OnResume so the dialog wraps its content rather
			// than using the theme size.
			Dialog.Window.SetLayout(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
			base.OnResume();
		}

        /// <summary>
        /// Clears isShowing however the view goes away, including the dismiss from OnPause.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();
            isShowing = false;
        }

        void Button_Dismiss_Click(object sender, EventArgs e)
        {
            // The slider handlers write straight into FieldReport, so cancelling puts back the
            // vine percentages captured when the view was built. Without this, a cancelled edit
            // would still change the report.
            if((fieldReportViewId == 2 || fieldReportViewId == 3 || fieldReportViewId == 6) && FieldReport != null)
            {
                FieldReport.VinePercentGreen = oldVinePercentGreen;
                FieldReport.VinePercentLightGreen = oldVinePercentLightGreen;
                FieldReport.VinePercentLightYellow = oldVinePercentLightYellow;
                FieldReport.VinePercentDead = oldVinePercentDead;
            }
            // Unlike save, this reads field details by the session field id instead of using
            // fieldDetails, so the report's own FldId is not used here.
            var crop = ViewModelBag.GetSessionFieldDetails(ViewModelBag.FieldDetailId, ViewModelBag.CropYear);
            var cropName = FieldReport.GetCropNameById(crop.ActualCropId.GetValueOrDefault(crop.IntendedCropId.GetValueOrDefault(0)));
            // false marks this as a cancel in the same analytics event used by save.
            FAService.GetGASInstance().Track_App_Event(AnalyticsManager.FieldScoutPlantTileSaveTapped(ViewModelBag.FieldDetailId, ViewModelBag.CurrentFarm.CfOrgId.GetValueOrDefault(), ViewModelBag.FieldReportId, cropName, false));
            // OnClose is not called, so the caller isn't told about a cancel through it.
            Dismiss();
            isShowing = false;
        }

        /// <summary>
        /// Only forwards to the base class and releases nothing of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region slider progress changed

        void sbLightGreen_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // The four vine percentages must add up to 100. Green can't be dragged directly and
            // always takes the rest: 100 minus light green, yellow and dead. For example, light
            // green 30, yellow 20 and dead 10 leaves green at 40.
            var totalPercent = e.Progress + FieldReport.VinePercentLightYellow.GetValueOrDefault(0) + FieldReport.VinePercentDead.GetValueOrDefault(0);
			txtLightGreen.Text = "(" + e.Progress + "%)";
			
            // If a move would push the total past 100, the slider snaps back to the last accepted
            // value stored on FieldReport and green shows the stored remainder. The label above keeps the rejected
            // number until the reset raises this event again with the stored value.
            if (totalPercent > 100)
			{
				// Setting Progress here raises this handler again with the stored value. That
				// total was already at most 100, so the second pass takes the normal branch and
				// recalculates green from the stored values.
				sbLightGreen.Progress = Convert.ToInt32(FieldReport.VinePercentLightGreen.GetValueOrDefault(0));
                // Green goes back to its stored remainder, so a rejected move leaves the total at
                // 100.
                sbGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen.GetValueOrDefault(0));
				txtGreen.Text = "(" + sbGreen.Progress + "%)";
				return;
			}

            // FieldReport is updated on every accepted move, not only on save.
            // Button_Dismiss_Click therefore has to restore the old values.
            FieldReport.VinePercentLightGreen = e.Progress;
            // Example: yellow 20 and dead 10 stored, light green moved to 75. The total is 105,
            // which is over 100, so the first branch snaps back. Moving it to 70 gives a total of
            // 100, stores light green 70 and green 0.
            FieldReport.VinePercentGreen = 100 - totalPercent;
            sbGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen);
			txtGreen.Text = "(" + sbGreen.Progress + "%)";
        }

        /// <summary>
        /// Uses the light-green and dead values stored on FieldReport, not their sliders. Example:
        /// light green 50 and dead 30 with yellow dragged to 25 gives 105, so yellow returns to its
        /// stored value.
        /// </summary>
        void sbYellow_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // Same rule as the light-green handler: yellow plus light green plus dead may not
            // exceed 100, and green takes the remainder.
            var totalPercent = FieldReport.VinePercentLightGreen.GetValueOrDefault(0) + e.Progress + FieldReport.VinePercentDead.GetValueOrDefault(0);
			txtYellow.Text = "(" + e.Progress + "%)";
			
            if (totalPercent > 100)
			{
                sbYellow.Progress = Convert.ToInt32(FieldReport.VinePercentLightYellow.GetValueOrDefault(0));
                sbGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen.GetValueOrDefault(0));
				txtGreen.Text = "(" + sbGreen.Progress + "%)";
				return;
			}

            FieldReport.VinePercentLightYellow = e.Progress;
            FieldReport.VinePercentGreen = 100 - totalPercent;
            sbGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen);
			txtGreen.Text = "(" + sbGreen.Progress + "%)";
        }

        /// <summary>
        /// Example: light green 40, yellow 40 and dead moved to 20 gives exactly 100. That is
        /// allowed and leaves green at 0. Dead at 21 would be rejected.
        /// </summary>
        void sbDead_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // Same rule as the light-green handler: dead plus light green plus yellow may not
            // exceed 100, and green takes the remainder.
            var totalPercent = FieldReport.VinePercentLightGreen.GetValueOrDefault(0) + FieldReport.VinePercentLightYellow.GetValueOrDefault(0) + e.Progress;
			txtDead.Text = "(" + e.Progress + "%)";
			
            if (totalPercent > 100)
			{
                sbDead.Progress = Convert.ToInt32(FieldReport.VinePercentDead.GetValueOrDefault(0));
				sbGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen.GetValueOrDefault(0));
				txtGreen.Text = "(" + sbGreen.Progress + "%)";
				return;
			}

            FieldReport.VinePercentDead = e.Progress;
            FieldReport.VinePercentGreen = 100 - totalPercent;
            sbGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen);
			txtGreen.Text = "(" + sbGreen.Progress + "%)";
        }

        /// <summary>
        /// Reads the other two shares from FieldReport, which OnCreateView seeded from the same
        /// properties as these sliders' starting values.
        /// </summary>
        void sbSelreNorLightGreen_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // Same 100 percent rule as the first-view handlers, applied to the fieldReportViewId 6
            // sliders.
            var totalPercent = e.Progress + FieldReport.VinePercentLightYellow.GetValueOrDefault(0) + FieldReport.VinePercentDead.GetValueOrDefault(0);
            txtSelreNorLightGreen.Text = "(" + e.Progress + "%)";

            if (totalPercent > 100)
            {
                sbSelreNorLightGreen.Progress = Convert.ToInt32(FieldReport.VinePercentLightGreen.GetValueOrDefault(0));
                sbSelreNorGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen.GetValueOrDefault(0));
                txtSelreNorGreen.Text = "(" + sbSelreNorGreen.Progress + "%)";
                return;
            }

            FieldReport.VinePercentLightGreen = e.Progress;
            FieldReport.VinePercentGreen = 100 - totalPercent;
            sbSelreNorGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen);
            txtSelreNorGreen.Text = "(" + sbSelreNorGreen.Progress + "%)";
        }

        /// <summary>
        /// Yellow version for the SelreNor sliders. A rejected move restores the stored yellow and
        /// redraws green from FieldReport.
        /// </summary>
        void sbSelreNorYellow_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            var totalPercent = FieldReport.VinePercentLightGreen.GetValueOrDefault(0) + e.Progress + FieldReport.VinePercentDead.GetValueOrDefault(0);
            txtSelreNorYellow.Text = "(" + e.Progress + "%)";

            if (totalPercent > 100)
            {
                sbSelreNorYellow.Progress = Convert.ToInt32(FieldReport.VinePercentLightYellow.GetValueOrDefault(0));
                sbSelreNorGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen.GetValueOrDefault(0));
                txtSelreNorGreen.Text = "(" + sbSelreNorGreen.Progress + "%)";
                return;
            }

            FieldReport.VinePercentLightYellow = e.Progress;
            FieldReport.VinePercentGreen = 100 - totalPercent;
            sbSelreNorGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen);
            txtSelreNorGreen.Text = "(" + sbSelreNorGreen.Progress + "%)";
        }

        /// <summary>
        /// Dead version for the SelreNor sliders. Example: light green 10 and yellow 30 stored,
        /// dead moved to 60, gives 100 and green 0.
        /// </summary>
        void sbSelreNorDead_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            var totalPercent = FieldReport.VinePercentLightGreen.GetValueOrDefault(0) + FieldReport.VinePercentLightYellow.GetValueOrDefault(0) + e.Progress;
            txtSelreNorDead.Text = "(" + e.Progress + "%)";

            if (totalPercent > 100)
            {
                sbSelreNorDead.Progress = Convert.ToInt32(FieldReport.VinePercentDead.GetValueOrDefault(0));
                sbSelreNorGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen.GetValueOrDefault(0));
                txtSelreNorGreen.Text = "(" + sbSelreNorGreen.Progress + "%)";
                return;
            }

            FieldReport.VinePercentDead = e.Progress;
            FieldReport.VinePercentGreen = 100 - totalPercent;
            sbSelreNorGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen);
            txtSelreNorGreen.Text = "(" + sbSelreNorGreen.Progress + "%)";
        }

        /// <summary>
        /// Reads the other two shares from FieldReport, which OnCreateView seeded from the same
        /// properties as these sliders' starting values.
        /// </summary>
        void sbCucurbitsLightGreen_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // Same 100 percent rule as the first-view handlers, applied to the fieldReportViewId 3
            // sliders.
            var totalPercent = e.Progress + FieldReport.VinePercentLightYellow.GetValueOrDefault(0) + FieldReport.VinePercentDead.GetValueOrDefault(0);
            txtCucurbitsLightGreen.Text = "(" + e.Progress + "%)";

            if (totalPercent > 100)
            {
                sbCucurbitsLightGreen.Progress = Convert.ToInt32(FieldReport.VinePercentLightGreen.GetValueOrDefault(0));
                sbCucurbitsGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen.GetValueOrDefault(0));
                txtCucurbitsGreen.Text = "(" + sbCucurbitsGreen.Progress + "%)";
                return;
            }

            FieldReport.VinePercentLightGreen = e.Progress;
            FieldReport.VinePercentGreen = 100 - totalPercent;
            sbCucurbitsGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen);
            txtCucurbitsGreen.Text = "(" + sbCucurbitsGreen.Progress + "%)";
        }

        /// <summary>
        /// Yellow version for the cucurbit sliders. Example: light green 20 and dead 20 stored,
        /// yellow moved to 35, gives 75 and green 25.
        /// </summary>
        void sbCucurbitsYellow_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            var totalPercent = FieldReport.VinePercentLightGreen.GetValueOrDefault(0) + e.Progress + FieldReport.VinePercentDead.GetValueOrDefault(0);
            txtCucurbitsYellow.Text = "(" + e.Progress + "%)";

            if (totalPercent > 100)
            {
                sbCucurbitsYellow.Progress = Convert.ToInt32(FieldReport.VinePercentLightYellow.GetValueOrDefault(0));
                sbCucurbitsGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen.GetValueOrDefault(0));
                txtCucurbitsGreen.Text = "(" + sbCucurbitsGreen.Progress + "%)";
                return;
            }

            FieldReport.VinePercentLightYellow = e.Progress;
            FieldReport.VinePercentGreen = 100 - totalPercent;
            sbCucurbitsGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen);
            txtCucurbitsGreen.Text = "(" + sbCucurbitsGreen.Progress + "%)";
        }

        /// <summary>
        /// Dead version for the cucurbit sliders. Green is recomputed from the stored light green
        /// and yellow plus the new dead value.
        /// </summary>
        void sbCucurbitsDead_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            var totalPercent = FieldReport.VinePercentLightGreen.GetValueOrDefault(0) + FieldReport.VinePercentLightYellow.GetValueOrDefault(0) + e.Progress;
            txtCucurbitsDead.Text = "(" + e.Progress + "%)";

            if (totalPercent > 100)
            {
                sbCucurbitsDead.Progress = Convert.ToInt32(FieldReport.VinePercentDead.GetValueOrDefault(0));
                sbCucurbitsGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen.GetValueOrDefault(0));
                txtCucurbitsGreen.Text = "(" + sbCucurbitsGreen.Progress + "%)";
                return;
            }

            FieldReport.VinePercentDead = e.Progress;
            FieldReport.VinePercentGreen = 100 - totalPercent;
            sbCucurbitsGreen.Progress = Convert.ToInt32(FieldReport.VinePercentGreen);
            txtCucurbitsGreen.Text = "(" + sbCucurbitsGreen.Progress + "%)";
        }
        #endregion

        /// <summary>
        /// Returns the unit to preselect. The report's own unit comes first, then the field's
        /// harvest crop unit, then the first available unit, otherwise null. As a side effect it
        /// fills yieldUnits, which the picker lambdas read later.
        /// </summary>
        string GetEstimatedYieldUnit()
        {
            // Stays null unless one of the branches below finds a unit.
            String selectedUnit = null;
            // Fetched again on every call. The company id falls back to -1 when the farm has no
            // CmpId.
            yieldUnits = YieldUnitsOfMeasure.GetAllAbbreviations(ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1));

            if (FieldReport.ExpectedYieldUnit != null)
            {
                // GetById is dereferenced directly, so a stored unit id missing for this company
                // would throw.
                selectedUnit = YieldUnitsOfMeasure.GetById(FieldReport.ExpectedYieldUnit.Value, ViewModelBag.CurrentFarm.CmpId.GetValueOrDefault(-1)).yum_abbreviation;
            }
            else if (yieldUnits != null && yieldUnits.Count > 0)
            {
                // The field's harvest-crop unit is consulted only when the company has units. An
                // empty result falls through to the first unit below.
                selectedUnit = fieldDetails.GetHarvestCropUnit();
            }
            if (!string.IsNullOrEmpty(selectedUnit))
            {
                return selectedUnit;
            }
            else if (yieldUnits != null && yieldUnits.Count > 0)
            {
                // For example, with no stored unit and an empty harvest-crop unit, the first
                // abbreviation in the company list is preselected.
                return yieldUnits[0];
            }
            // No company units and no stored unit: the label gets null and the picker list is
            // empty.
            return null;
        }
	}
}
