/*
 * Edits one min/max pair of weather limits on
 * ViewModelBag.CurrentSessionTask.ConditionRestriction. The title string picks which pair: air
 * temperature, humidity, wind speed (maximum only) or soil temperature. OnCreateView fills the
 * fields from the stored values, converting to Fahrenheit or mph when the account is not metric.
 * btnSave_Click checks that min is not above max, converts the entries back to Celsius or km/h,
 * writes them, then invokes OnClose and dismisses. Cancel closes without writing, and both paths
 * hide the keyboard through the Dismiss override.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Droid.Util;
using Mitevex.Core.ViewModel;
using Mitevex.Core;
using Mitevex.Core.Util;

namespace Mitevex.Droid.Activities.Field.Dialogs
{
    public class DialogFragmentWeatherRestriction : MitevexDialogFragment
    {
        /// <summary>
        /// Invoked after a save has written its values and before the dialog dismisses. Cancel
        /// never calls it. Save invokes it without a null check, so it must be set before Save is
        /// pressed.
        /// </summary>
        public Action OnClose;
        private View view;
        /// <summary>
        /// Serves both as the dialog title and as the key that selects the restriction pair. It
        /// must equal one of four localized subtitle strings. If none matches, no fields are
        /// filled, and Save writes nothing but still calls OnClose and closes.
        /// </summary>
        private string title;
        /// <summary>
        /// True for every access type except Update.
        /// </summary>
        private bool isReadOnly;

        private LinearLayout llMinLayout;
        private EditText etMinValue;
        private EditText etMaxValue;
        private TextView txtMinValueUnit;
        private TextView txtMaxValueUnit;

        private Button dismiss;

        AccountSettingsViewModel accountSettings;

        /// <summary>
        /// Leaves title and accountSettings null. OnCreateView and btnSave_Click read both, and
        /// only the two-argument constructor sets them.
        /// </summary>
        public DialogFragmentWeatherRestriction()
        {

        }
        public DialogFragmentWeatherRestriction(string title, AccessType accessType)
        {
            this.title = title;

            // Account settings are read once here. The unit choices in both display and save come
            // from this field.
            accountSettings = ViewModelBag.GetSessionAccountSettings();

            if (accessType == AccessType.Update)
            {
                isReadOnly = false;
            }
            else
            {
                isReadOnly = true;
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ActivityHelper.setTitle(Dialog.Window, title);
            // Page-view tracking uses the same title string that selects the branch below.
            FAService.GetGASInstance().Track_App_Page(title);

            view = inflater.Inflate(Resource.Layout.fragment_dialog_conditions_restriction, container, true);

            llMinLayout = view.FindViewById<LinearLayout>(Resource.Id.llMinLayout);
            etMinValue = ActivityHelper.FindEditText(view, Resource.Id.etMinValue);
            etMaxValue = ActivityHelper.FindEditText(view, Resource.Id.etMaxValue);
            txtMinValueUnit = view.FindViewById<TextView>(Resource.Id.txtMinValueUnit);
            txtMaxValueUnit = view.FindViewById<TextView>(Resource.Id.txtMaxValueUnit);

            dismiss = view.FindViewById<Button>(Resource.Id.btn_cancel);

            // The min/max container is made read-only, then dismiss is explicitly enabled so the
            // cancel button stays usable whatever the helper did.
            if (isReadOnly)
            {
                ActivityHelper.SetViewForReadOnly(view.FindViewById<LinearLayout>(Resource.Id.rootMinMax));
                dismiss.Enabled = true;
            }

            // Titles are compared with localized resource strings, so the caller must pass exactly
            // one of these strings for a branch to match.
            if (title == base.Activity.GetString(Resource.String.wet_subtitle))
            {
                llMinLayout.Visibility = ViewStates.Visible;
                // Metric accounts see the stored Celsius values rounded to whole degrees. For
                // example, 12.6 is shown as 13. A null limit shows an empty field.
                if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
                {
                    if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinTemperature != null)
                    {
                        etMinValue.Text = Math.Round(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinTemperature.Value, 0).ToString();
                    }
                    else
                    {
                        etMinValue.Text = string.Empty;
                    }
                    if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxTemperature != null)
                    {
                        etMaxValue.Text = Math.Round(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxTemperature.Value, 0).ToString();
                    }
                    else
                    {
                        etMaxValue.Text = string.Empty;
                    }
                }
                else
                {
                    if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinTemperature != null)
                    {
                        // For non-metric accounts, the stored Celsius value goes through a string
                        // into a decimal, is converted to Fahrenheit, and is rounded to whole
                        // degrees after conversion. It then passes through double before being
                        // shown.
                        decimal displayFaValue = Math.Round(MitevexConvert.ToFahrenheit(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinTemperature.ToString().ToDecimal()), 0);
                        double displayValue = displayFaValue.ToString().ToDouble();
                        etMinValue.Text = displayValue.ToString();
                    }
                    else
                    {
                        etMinValue.Text = string.Empty;
                    }
                    if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxTemperature != null)
                    {
                        decimal displayFaValue = Math.Round(MitevexConvert.ToFahrenheit(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxTemperature.ToString().ToDecimal()), 0);
                        double displayValue = displayFaValue.ToString().ToDouble();
                        etMaxValue.Text = displayValue.ToString();
                    }
                    else
                    {
                        etMaxValue.Text = string.Empty;
                    }
                }

                // The unit labels follow the same TemperatureMetric flag as the values, so the
                // label and the number always agree.
                if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
                {
                    txtMinValueUnit.Text = " °C";
                    txtMaxValueUnit.Text = " °C";
                }
                else
                {
                    txtMinValueUnit.Text = " °F";
                    txtMaxValueUnit.Text = " °F";
                }
            }
            else if (title == base.Activity.GetString(Resource.String.weh_subtitle))
            {
                llMinLayout.Visibility = ViewStates.Visible;
                // Humidity is shown as stored, with no unit conversion or rounding, and is
                // labelled as a percentage.
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinHumidity != null)
                {
                    etMinValue.Text = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinHumidity.ToString();
                }
                else
                {
                    etMinValue.Text = string.Empty;
                }
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxHumidity != null)
                {
                    etMaxValue.Text = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxHumidity.ToString();
                }
                else
                {
                    etMaxValue.Text = string.Empty;
                }
                txtMinValueUnit.Text = "%";
                txtMaxValueUnit.Text = "%";
            }
            else if (title == base.Activity.GetString(Resource.String.was_subtitle))
            {
                // Wind has only a maximum, so the min row is hidden and its text cleared. Because
                // min stays blank, save's min-versus-max check never runs for wind.
                llMinLayout.Visibility = ViewStates.Gone;
                etMinValue.Text = string.Empty;
                etMaxValue.RequestFocus();
                if (accountSettings.SpeedMetric.GetValueOrDefault(false))
                {
                    if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxWindSpeed != null)
                    {
                        etMaxValue.Text = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxWindSpeed.ToString();
                    }
                    else
                    {
                        etMaxValue.Text = string.Empty;
                    }
                }
                else
                {
                    if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxWindSpeed != null)
                    {
                        // Non-metric accounts see the stored km/h value converted to mph. Unlike
                        // the temperature branches, the result is not rounded.
                        decimal displayMphValue = MitevexConvert.ToMph(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxWindSpeed.Value.ToString()));
                        etMaxValue.Text = displayMphValue.ToString();
                    }
                    else
                    {
                        etMaxValue.Text = string.Empty;
                    }
                }
                // The min unit label is cleared to match the hidden min row.
                txtMinValueUnit.Text = string.Empty;
                // The mph label is the default and is replaced by the long km/h one only for
                // metric accounts.
                txtMaxValueUnit.Text = " mph";
                if (accountSettings.SpeedMetric.GetValueOrDefault(false))
                {
                    txtMaxValueUnit.Text = base.Activity.GetString(Resource.String.measurement_km_hr_long);
                }

            }
            else if (title == base.Activity.GetString(Resource.String.sot_subtitle))
            {
                // Soil temperature follows the same display rules as air temperature, applied to
                // the soil min/max fields.
                llMinLayout.Visibility = ViewStates.Visible;
                if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
                {
                    if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinSoilTemperature != null)
                    {
                        etMinValue.Text = Math.Round(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinSoilTemperature.Value, 0).ToString();
                    }
                    else
                    {
                        etMinValue.Text = string.Empty;
                    }
                    if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxSoilTemperature != null)
                    {
                        etMaxValue.Text = Math.Round(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxSoilTemperature.Value, 0).ToString();
                    }
                    else
                    {
                        etMaxValue.Text = string.Empty;
                    }
                }
                else
                {
                    if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinSoilTemperature != null)
                    {
                        decimal displayFaValue = Math.Round(MitevexConvert.ToFahrenheit(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinSoilTemperature.ToString().ToDecimal()), 0);
                        double displayValue = displayFaValue.ToString().ToDouble();
                        etMinValue.Text = displayValue.ToString();
                    }
                    else
                    {
                        etMinValue.Text = string.Empty;
                    }
                    if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxSoilTemperature != null)
                    {
                        decimal displayFaValue = Math.Round(MitevexConvert.ToFahrenheit(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxSoilTemperature.ToString().ToDecimal()), 0);
                        double displayValue = displayFaValue.ToString().ToDouble();
                        etMaxValue.Text = displayValue.ToString();
                    }
                    else
                    {
                        etMaxValue.Text = string.Empty;
                    }
                }

                if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
                {
                    txtMinValueUnit.Text = " °C";
                    txtMaxValueUnit.Text = " °C";
                }
                else
                {
                    txtMinValueUnit.Text = " °F";
                    txtMaxValueUnit.Text = " °F";
                }
            }

            // Cancel and save are hooked up after the fields are filled. Cancel reuses the
            // btn_cancel button found above as dismiss.
            ActivityHelper.HookUpButton(view, btnCancel_Click, Resource.Id.btn_cancel);
            ActivityHelper.HookUpButton(view, btnSave_Click, Resource.Id.btn_save);

            return view;
        }
         
        public override void OnResume()
        {
            // Sizes the window to its content each time the dialog resumes, before the base call
            // runs.
            Dialog.Window.SetLayout(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            base.OnResume();
        }
         
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The range check runs only when both fields have text, and compares the numbers as
            // typed in display units. For example, min 30 and max 20 shows a toast and returns
            // without saving or closing. Equal values pass.
            if ((!string.IsNullOrEmpty(etMinValue.Text)) && (!string.IsNullOrEmpty(etMaxValue.Text)))
            {
                double minimumValue = MitevexConvert.ToDouble(etMinValue.Text);
                double maximumValue = MitevexConvert.ToDouble(etMaxValue.Text);
                if (minimumValue > maximumValue)
                {
                    Toast.MakeText(base.Activity, GetString(Resource.String.min_greater_max_restriction), ToastLength.Long).Show();
                    return;
                }
            }

            // Each branch writes its own pair back. An empty field stores null, which clears that
            // limit. For non-metric accounts, the entry is converted to Celsius through a decimal
            // and a string before being stored as a double.
            if (title == base.Activity.GetString(Resource.String.wet_subtitle))
            {
                if (!string.IsNullOrEmpty(etMinValue.Text))
                {
                    if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
                    {
                        ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinTemperature = MitevexConvert.ToDouble(etMinValue.Text);
                    }
                    else
                    {
                        ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinTemperature = MitevexConvert.ToDouble(MitevexConvert.ToCelcius(MitevexConvert.ToDecimal(etMinValue.Text)).ToString());
                    }
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinTemperature = null;
                }

                if (!string.IsNullOrEmpty(etMaxValue.Text))
                {
                    if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
                    {
                        ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxTemperature = MitevexConvert.ToDouble(etMaxValue.Text);
                    }
                    else
                    {
                        ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxTemperature = MitevexConvert.ToDouble(MitevexConvert.ToCelcius(MitevexConvert.ToDecimal(etMaxValue.Text)).ToString());
                    }
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxTemperature = null;
                }
            }
            else if (title == base.Activity.GetString(Resource.String.weh_subtitle))
            {
                // Humidity is stored exactly as typed, with no unit conversion.
                if (!string.IsNullOrEmpty(etMinValue.Text))
                {
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinHumidity = MitevexConvert.ToDouble(etMinValue.Text);
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinHumidity = null;
                }
                if (!string.IsNullOrEmpty(etMaxValue.Text))
                {
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxHumidity = MitevexConvert.ToDouble(etMaxValue.Text);
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxHumidity = null;
                }
            }
            else if (title == base.Activity.GetString(Resource.String.was_subtitle))
            {

                // Only the maximum is written for wind. A non-metric entry is converted from mph
                // to km/h before storing, the reverse of the conversion used for display.
                if (!string.IsNullOrEmpty(etMaxValue.Text))
                {
                    if (accountSettings.SpeedMetric.GetValueOrDefault(false))
                    {
                        ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxWindSpeed = MitevexConvert.ToDouble(etMaxValue.Text);
                    }
                    else
                    {
                        ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxWindSpeed = MitevexConvert.ToDouble(MitevexConvert.ToKmph(MitevexConvert.ToDecimal(etMaxValue.Text)).ToString());
                    }
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxWindSpeed = null;
                }
            }
            else if (title == base.Activity.GetString(Resource.String.sot_subtitle))
            {
                // Soil limits are saved with the same Celsius conversion and null-on-empty rule as
                // air temperature.
                if (!string.IsNullOrEmpty(etMinValue.Text))
                {
                    if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
                    {
                        ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinSoilTemperature = MitevexConvert.ToDouble(etMinValue.Text);
                    }
                    else
                    {
                        ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinSoilTemperature = MitevexConvert.ToDouble(MitevexConvert.ToCelcius(MitevexConvert.ToDecimal(etMinValue.Text)).ToString());
                    }
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinSoilTemperature = null;
                }
                if (!string.IsNullOrEmpty(etMaxValue.Text))
                {
                    if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
                    {
                        ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxSoilTemperature = MitevexConvert.ToDouble(etMaxValue.Text);
                    }
                    else
                    {
                        ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxSoilTemperature = MitevexConvert.ToDouble(MitevexConvert.ToCelcius(MitevexConvert.ToDecimal(etMaxValue.Text)).ToString());
                    }
                }
                else
                {
                    ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxSoilTemperature = null;
                }
            }


            // Runs after all values are written and before Dismiss, so a listener sees the updated
            // restriction.
            OnClose.Invoke();
            Dismiss();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Writes nothing and skips OnClose, so anything typed into the fields is discarded.
            Dismiss();
        }

        /// <summary>
        /// Save and cancel both close through this override, so the keyboard is hidden after either
        /// button, once the base dismissal has run.
        /// </summary>
        public override void Dismiss()
        {
            base.Dismiss();
            CloseKeyboard();
        }
        private void CloseKeyboard()
        {
            // Uses the host activity's input method service and focused view, not this dialog's
            // own view.
            var imm = (InputMethodManager)base.Activity.GetSystemService(Context.InputMethodService);
            // Hiding is skipped when nothing has focus, because no window token is available then.
            if (base.Activity.CurrentFocus != null)
            {
                imm.HideSoftInputFromWindow(base.Activity.CurrentFocus.WindowToken, 0);
            }
        }
    }
}
