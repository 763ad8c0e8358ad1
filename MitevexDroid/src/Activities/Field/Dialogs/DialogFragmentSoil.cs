/*
 * Edits soil readings on a field report: percent of field capacity, soil temperature and its unit,
 * how moisture was determined, and root development. A seek bar sets field capacity and is
 * mirrored into a text view. FieldReport is loaded by ViewModelBag.FieldReportId when the caller
 * leaves it null. Save copies the widget values back, calls OnClose, hides the keyboard and
 * dismisses, while Dismiss only hides the keyboard and closes. CurrentActivity must be set before
 * the view is created because the keyboard manager is taken from it.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.Views.InputMethods;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
	class DialogFragmentSoil : MitevexDialogFragment
	{
		public Activity CurrentActivity;
		InputMethodManager imm;
		public Action OnClose;
		View view;
		public FieldReportViewModel FieldReport
		{
			get;
			set;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			ActivityHelper.setTitle (Dialog.Window, GetString (Resource.String.fieldscout_soil));
			view = inflater.Inflate (Resource.Layout.DialogFragmentSoil, container, true);

			if (FieldReport == null) 
			{
				FieldReport = new FieldReportViewModel ();
				FieldReport.Get (ViewModelBag.FieldReportId);
			}

			SeekBar sbFieldCap = view.FindViewById<SeekBar> (Resource.Id.sbFieldCap);
			sbFieldCap.ProgressChanged += new EventHandler<SeekBar.ProgressChangedEventArgs> (sbFieldCap_ProgressChanged);

			int rawProgress;
			// The value is stored as text; only when it parses as an int are the bar and label
			// set, so "45" gives progress 45 and label "45". Otherwise the label keeps its layout
			// text, which Save then writes back.
			if (int.TryParse(FieldReport.PercFieldCapacity, out rawProgress)) 
			{
				sbFieldCap.Progress = rawProgress;
				ActivityHelper.HookUpTextView(view, null, Resource.Id.textFieldCap, rawProgress.ToString());
			}

			ActivityHelper.HookUpEditText (view, null, Resource.Id.editSoilTemp, FieldReport.SoilTemp);
			ActivityHelper.HookUpEditText (view, null, Resource.Id.editMoistureBy, FieldReport.MoistureDeterminedBy);
			// The spinner handler writes the unit straight into FieldReport on selection, so a
			// unit change reaches the report even if the dialog is then dismissed.
			ActivityHelper.HookUpSpinnerWithItems (view, spTempUnit_ItemSelected, Resource.Id.spTemperatureUnits, Constants.TemperatureUnits, FieldReport.SoilTempUnits);
			ActivityHelper.HookUpRadioGroup(view, FieldReport.RootDevelopment, Resource.Id.rgSoilRootDevelopment);

			ActivityHelper.HookUpButton (view, Button_Dismiss_Click, Resource.Id.buttonDismiss);
			ActivityHelper.HookUpButton (view, Button_Save_Click, Resource.Id.buttonSave);

			TextView tvSoilMoisture = view.FindViewById<TextView> (Resource.Id.tvSoilMoisture);
			tvSoilMoisture.Text = FieldTranslationHelper.TranslateFieldString ("fieldCap", inflater.Context);

			imm = (InputMethodManager)CurrentActivity.GetSystemService (Android.Content.Context.InputMethodService);
			imm.ToggleSoftInput (ShowFlags.Forced, HideSoftInputFlags.None);

			return view;
		}

		/// <summary>
		/// e.View can be null; then the unit is left unchanged. The unit text comes from the row's
		/// standard Text1 view.
		/// </summary>
		void spTempUnit_ItemSelected (object sender, AdapterView.ItemSelectedEventArgs e)
		{
			if (e.View != null) 
			{
				FieldReport.SoilTempUnits = e.View.FindViewById<TextView> (Android.Resource.Id.Text1).Text;
			}

		}

		void Button_Save_Click (object sender, EventArgs e)
		{
			RadioGroup rgRootDevelopment = view.FindViewById<RadioGroup> (Resource.Id.rgSoilRootDevelopment);
			RadioButton chosenRoot = view.FindViewById<RadioButton> (rgRootDevelopment.CheckedRadioButtonId);
			if (chosenRoot != null) 
			{
				FieldReport.RootDevelopment = chosenRoot.Text;
			}
			FieldReport.SoilTemp = ActivityHelper.FindEditText (view, Resource.Id.editSoilTemp).Text;
			FieldReport.MoistureDeterminedBy = ActivityHelper.FindEditText (view, Resource.Id.editMoistureBy).Text;
			// Field capacity is read from the label rather than the bar; ProgressChanged keeps the
			// two in step.
			FieldReport.PercFieldCapacity = view.FindViewById<TextView> (Resource.Id.textFieldCap).Text;

			OnClose();
			// Keyboard is hidden after the caller's OnClose has run and before the dialog is
			// dismissed.
			imm.HideSoftInputFromWindow(view.WindowToken, 0);
			Dismiss ();
		}

		void sbFieldCap_ProgressChanged (object sender, SeekBar.ProgressChangedEventArgs e)
		{
			view.FindViewById<TextView> (Resource.Id.textFieldCap).Text = e.Progress.ToString ();
		}

		void Button_Dismiss_Click (object sender, EventArgs e)
		{
			imm.HideSoftInputFromWindow(view.WindowToken, 0);
			Dismiss ();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose (disposing);
		}

		/// <summary>
		/// Dismisses itself when the host pauses.
		/// </summary>
		public override void OnPause()
		{
			base.OnPause();
			Dismiss();
		}
	}
}
