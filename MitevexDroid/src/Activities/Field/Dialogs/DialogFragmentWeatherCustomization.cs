/*
 * Lets the user override the weather recorded for a date: average temperature and wind speed as
 * numbers, their units, the condition and the 16-point wind direction. The caller assigns Weather,
 * TempUnit, WindUnit, Date, Activity and the callbacks before showing the dialog. The spinner
 * handlers write the direction and condition straight into Weather and the units into the public
 * unit fields, while the numbers are parsed only on Save, which then hands the whole dialog to
 * OnSave. Refresh instead passes Date to ReloadPressed. Save, Dismiss, Refresh and pause each hide
 * the keyboard and dismiss the dialog.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Core.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Droid.Util;
using Android.Views.InputMethods;
using Math = System.Math;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
    public class DialogFragmentWeatherCustomization : MitevexDialogFragment
	{
        Button Button_Dismiss;
        Button Button_Save;
        Button Button_Refresh;

        EditText etTemp;
        EditText etWindSpeed;

        Spinner spCondition;
        Spinner spTemp;
        Spinner spWindSpeed;
        Spinner spWindDir;

        /// <summary>
        /// These hold the preselected unit labels on entry. After a selection they hold the chosen
        /// label, which OnSave can read from the dialog passed to it.
        /// </summary>
        public string TempUnit;
        public string WindUnit;
        
        public DateTime Date;
        public int diseaseCommentId { get; set; }

        public WeatherDataViewModel Weather { get; set; }

        private View view;
        public Activity Activity;
        private InputMethodManager imm;

        public Action<DialogFragmentWeatherCustomization> OnSave { get; set; }
        public Action<DateTime> ReloadPressed { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ActivityHelper.setTitle(Dialog.Window, GetString(Fields.Weather_CustomTitle));

            // Instantiate the view
            this.view = inflater.Inflate(Resource.Layout.fragment_dialog_weather_customization, container, true);
        
            this.etTemp = ActivityHelper.HookUpEditText(view, null, Resource.Id.EditTextTemp, Weather.AvgTemp);
            this.etWindSpeed = ActivityHelper.HookUpEditText(view, null, Resource.Id.EditTextWindSpeed, Weather.WindSpeed);

            this.spTemp = ActivityHelper.HookUpSpinnerWithItems(view, sp_TempUnitSelected, Resource.Id.spinnerTempUnit, Constants.TemperatureUnits, TempUnit);

            // One trailing whitespace character is removed from the stored condition before the
            // spinner is built. For example, "Rain " becomes "Rain", while "Rain  " keeps one
            // space.
            if (!string.IsNullOrEmpty(Weather.Condition) && Weather.Condition.Length > 0 && Java.Lang.Character.IsWhitespace(Weather.Condition[Weather.Condition.Length - 1]))
            {
                Weather.Condition = Weather.Condition.Substring(0, Weather.Condition.Length - 1);
            }

            // The spinner shows localized labels in the order of the dictionary keys, which lets
            // spCondition_ItemSelected map a position back to its key.
            this.spCondition = ActivityHelper.HookUpSpinnerWithItems(view, spCondition_ItemSelected, Resource.Id.spinnerWeatherCondition, Constants.WeatherConditionsDictionary.Keys.Select(x => PremiumWeatherViewModel.LocalizeWeather(x)).ToList(), Weather.DisplayCondition);

            // A direction that is not in the standard list is added as an extra first option so it
            // can stay selected; a null direction adds nothing.
            if (Constants.WindDirections.Contains(Weather.WindDirection16Pt))
            {
                this.spWindDir = ActivityHelper.HookUpSpinnerWithItems(view, spDirection_ItemSelected, Resource.Id.spinnerWindDirection, Constants.WindDirections, Weather.WindDirection16Pt);
            }
            else
            {
                var windDirectionOptions = new System.Collections.Generic.List<string>();
                if (Weather.WindDirection16Pt != null) { windDirectionOptions.Add(Weather.WindDirection16Pt); }
                windDirectionOptions.AddRange(Constants.WindDirections);
                this.spWindDir = ActivityHelper.HookUpSpinnerWithItems(view, spDirection_ItemSelected, Resource.Id.spinnerWindDirection, windDirectionOptions, Weather.WindDirection16Pt);
            }

            this.spWindSpeed = ActivityHelper.HookUpSpinnerWithItems(view, sp_WindSpeedUnitSelected, Resource.Id.spinnerWindSpeedUnit, Constants.WindSpeedUnits, WindUnit);

            // Setup click event handlers for the buttons
            this.Button_Dismiss = ActivityHelper.HookUpButton(view, Button_Dismiss_Click, Resource.Id.Button_Dismiss);
            this.Button_Save = ActivityHelper.HookUpButton(view, Button_Save_Click, Resource.Id.Button_Save);
            // The refresh handler uses imm, which is assigned below before any click can happen.
            this.Button_Refresh = ActivityHelper.HookUpButton(view, (a, b) =>
            {
                ReloadPressed(Date);
                imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
                Dismiss();
            }, Resource.Id.Button_Refresh);

            // Activity must be set by the caller before the view is created.
            imm = (InputMethodManager)Activity.GetSystemService(Android.Content.Context.InputMethodService);

            return view;
        }

        private void sp_TempUnitSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (e.View != null)
                this.TempUnit = e.View.FindViewById<TextView>(Android.Resource.Id.Text1).Text;
        }

        private void sp_WindSpeedUnitSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (e.View != null)
                this.WindUnit = e.View.FindViewById<TextView>(Android.Resource.Id.Text1).Text;
        }

        private void spDirection_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (e.View != null)
                this.Weather.WindDirection16Pt = e.View.FindViewById<TextView>(Android.Resource.Id.Text1).Text;
        }

          /// <summary>
          /// Stores the dictionary key at the selected position rather than the shown text; for
          /// example, position 2 selects the third key of WeatherConditionsDictionary.
          /// </summary>
          private void spCondition_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (e.View != null)
                this.Weather.Condition = Constants.WeatherConditionsDictionary.Keys.ElementAt(e.Position);
        }


        void Button_Save_Click(object sender, EventArgs e)
        {
            // The numbers are parsed only here, so typing in the boxes does not change Weather
            // until Save. OnSave runs before the keyboard is hidden and the dialog is dismissed.
            this.Weather.WindSpeed = MitevexConvert.ToDecimal(etWindSpeed.Text);
            this.Weather.AvgTemp = MitevexConvert.ToDecimal(etTemp.Text);
            OnSave(this);
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

        void Button_Dismiss_Click(object sender, EventArgs e)
        {
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

        /// <summary>
        /// Pausing the host hides the keyboard and closes the dialog, dropping edits that have not
        /// been saved.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
            Dismiss();
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            base.OnDismiss(dialog);
        }
    }
}
