/*
 * Shows and edits the current session's weather readings and the current task's weather
 * restriction limits. Reads its starting data from ViewModelBag.CurrentSessionCondition, the
 * session account settings and intent extras. FindViews lays the screen out by the "ViewType"
 * extra, then GetData and Bind fill the labels; both rely on the view fields FindViews sets.
 * Pickers and restriction dialogs change labels, the Display* restriction values and dateUTC, and
 * Save copies them back into the shared view models and returns the chosen units. Reload instead
 * returns a "Reload" result with a few values copied into the shared condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mitevex.Core.ViewModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Mitevex.Core;
using Mitevex.Droid.Activities.Field.Dialogs;
using Mitevex.Droid.Activities.GenericDialogs;
using Mitevex.Droid.Controls;
using Mitevex.Droid.Util;
using AndroidX.Core.Content;
using Braverix.CoreUi;
using Mitevex.Core.Util;

namespace Mitevex.Droid.Activities.Field
{
    /// <summary>
    /// Rotation and screen-size changes do not recreate the activity, so selectedTabIndex, dateUTC
    /// and any unsaved edits survive turning the device.
    /// </summary>
    [Activity(Label = "@string/weatherCustTitle", ParentActivity = typeof(FieldTaskActivity), WindowSoftInputMode = SoftInput.StateAlwaysHidden, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class SessionWeatherActivity : MitevexActivity
    {

        #region Private Fields

        /// <summary>
        /// Two content panels and the tab strip. ShowCurrentView and ShowRestrictionsView make one
        /// panel Visible and the other Gone; llFilterButtons holds the generated tab buttons and is
        /// shown only in the "All" view type.
        /// </summary>
        LinearLayout llCurrentView;
        LinearLayout llRestrictionsView;
        LinearLayout llFilterButtons;

        /// <summary>
        /// Each measurement has a value row, a spacer row ending in Void and a restriction row.
        /// SetViewByType sets the spacer and restriction rows' visibility together, so all the
        /// columns grow or shrink as one.
        /// </summary>
        LinearLayout llTempLayout;
        LinearLayout llTempLayoutVoid;
        LinearLayout llTempRestrictionLayout;

        LinearLayout llHumidityLayout;
        LinearLayout llHumidityLayoutVoid;
        LinearLayout llHumidityRestrictionLayout;

        LinearLayout llSoilLayout;
        LinearLayout llSoilLayoutVoid;
        LinearLayout llSoilRestrictionLayout;

        /// <summary>
        /// Wind speed has no spacer row, so only its restriction row is switched in SetViewByType.
        /// </summary>
        LinearLayout llWindSpeedLayout;
        LinearLayout llWindSpeedRestrictionLayout;

        /// <summary>
        /// etSoilType stays hidden until a long press on txtSoilTypes. Its text, when not empty,
        /// replaces the picked soil condition in Save.
        /// </summary>
        EditText etTemp;
        EditText etWindSpeed;
        EditText etWindGusts;
        EditText etHumidity;
        EditText etSoilType;
        EditText etNotes;

        /// <summary>
        /// Labels for the current reading. Several of them open a picker list when tapped, and Save
        /// reads the direction and soil labels back as the values to store.
        /// </summary>
        TextView txtConditions;
        TextView txtTempUnit;
        TextView txtWindSpeedUnits;
        TextView txtWindDirection;
        TextView txtWindGustUnit;
        TextView txtSoilTypes;
        TextView txtHumidityTitle;
        TextView txtLastUpdatedDate;
        TextView txtLastUpdatedTime;

        /// <summary>
        /// Restriction limit labels. Bind fills them from the stored limits, and the *Entered
        /// callbacks refill them from the Display* values after an edit dialog closes, so both
        /// paths must produce the same units.
        /// </summary>
        TextView txtRestrictionsMinTemperatureValue;
        TextView txtRestrictionsMaxTemperatureValue;
        TextView txtRestrictionsMinHumidityValue;
        TextView txtRestrictionsMaxHumidityValue;
        TextView txtRestrictionsMinSoilTemperatureValue;
        TextView txtRestrictionsMaxSoilTemperatureValue;
        TextView txtRestrictionsMaxWindSpeedValue;

        /// <summary>
        /// Labels that echo the current temperature, humidity and wind speed with a unit, shown
        /// next to the alert icons.
        /// </summary>
        TextView txtTempAlertValue;
        TextView txtHumidityAlertValue;
        TextView txtWindSpeedAlertValue;

        /// <summary>
        /// The four edit icons open a restriction dialog; the three alert icons are only drawn and,
        /// when access is read-only, disabled.
        /// </summary>
        ImageView ivEditTemperature;
        ImageView ivEditHumidity;
        ImageView ivEditSoilTemperature;
        ImageView ivEditWindSpeed;
        ImageView ivTempAlert;
        ImageView ivHumidityAlert;
        ImageView ivWindSpeedAlert;

        /// <summary>
        /// Unit texts start from the "TempUnit", "WindUnit" and "WindGustUnit" intent extras, can
        /// be changed by the unit pickers and are sent back in the Save result. They stay null when
        /// Weather is null, because GetData only reads them then.
        /// </summary>
        public string TempUnit;
        public string WindUnit;
        public string WindGustUnit;

        /// <summary>
        /// TemperatureMetric and SpeedMetric pick the unit labels in Bind and in the *Entered
        /// callbacks; a null flag counts as not metric. It is set in GetData, so Bind and the
        /// dialogs need GetData to have run first.
        /// </summary>
        AccountSettingsViewModel accountSettings;
        
        /// <summary>
        /// Keyboard service, fetched at the end of GetData and used by OnPause, Save, Reload and
        /// the Home button to hide the soft keyboard.
        /// </summary>
        InputMethodManager imm;

        /// <summary>
        /// The date and time the screen shows and Save stores as RecordedUTC. It is set only when
        /// Weather is not null, and the pickers that change it are hooked up only in that case.
        /// </summary>
        System.DateTime dateUTC;

        /// <summary>
        /// viewType is "All", "Restrictions" or anything else, which includes a missing extra; the
        /// last case gives the current-readings-only layout. selectedTabIndex is 0 for Current and
        /// 1 for Restrictions, and also indexes the tab buttons.
        /// </summary>
        string viewType;
        int selectedTabIndex;

        AuthorizationManager authorizationManager;

        #endregion

        #region Public Fields

        /// <summary>
        /// The weather record being edited, taken from ViewModelBag.CurrentSessionCondition in
        /// GetData. Many members test it for null, because that shared value may be missing.
        /// </summary>
        public WeatherDataViewModel Weather { get; set; }

        #endregion

        #region Constructor

        public SessionWeatherActivity()
        {
            Threadit = false;
        }

        /// <summary>
        /// The constructor used by the Xamarin.Android runtime when it wraps an existing Java
        /// instance; it only passes the handle to the base class.
        /// </summary>
        public SessionWeatherActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Looks up every view, connects the edit handlers and draws the alert icons, then calls
        /// SetViewByType. Layout choice depends on viewType, so nothing here reads Weather; data is
        /// bound later in GetData and Bind.
        /// </summary>
        public override void FindViews()
        {
            // The helper returns the root view for the SessionWeatherActivity layout, and every
            // later lookup in this class goes through this view field.
            view = ActivityHelper.PerformDefaultActivityFunctions(this, Resource.Layout.SessionWeatherActivity);

            llCurrentView = view.FindViewById<LinearLayout>(Resource.Id.llCurrentView);
            llRestrictionsView = view.FindViewById<LinearLayout>(Resource.Id.llRestrictionsView);
            llFilterButtons = view.FindViewById<LinearLayout>(Resource.Id.llFilterButtons);

            llTempLayout = view.FindViewById<LinearLayout>(Resource.Id.llTempLayout);
            llTempLayoutVoid = view.FindViewById<LinearLayout>(Resource.Id.llTempLayoutVoid);
            llTempRestrictionLayout = view.FindViewById<LinearLayout>(Resource.Id.llTempRestrictionLayout);

            llHumidityLayout = view.FindViewById<LinearLayout>(Resource.Id.llHumidityLayout);
            llHumidityLayoutVoid = view.FindViewById<LinearLayout>(Resource.Id.llHumidityLayoutVoid);
            llHumidityRestrictionLayout = view.FindViewById<LinearLayout>(Resource.Id.llHumidityRestrictionLayout);

            llSoilLayout = view.FindViewById<LinearLayout>(Resource.Id.llSoilLayout);
            llSoilLayoutVoid = view.FindViewById<LinearLayout>(Resource.Id.llSoilLayoutVoid);
            llSoilRestrictionLayout = view.FindViewById<LinearLayout>(Resource.Id.llSoilRestrictionLayout);

            llWindSpeedLayout = view.FindViewById<LinearLayout>(Resource.Id.llWindSpeedLayout);
            llWindSpeedRestrictionLayout = view.FindViewById<LinearLayout>(Resource.Id.llWindSpeedRestrictionLayout);

            txtConditions = ActivityHelper.FindTextView(view, Resource.Id.txtConditions);
            txtTempUnit = ActivityHelper.FindTextView(view, Resource.Id.txtTempUnit);
            txtWindSpeedUnits = ActivityHelper.FindTextView(view, Resource.Id.txtWindSpeedUnits);
            txtWindDirection = ActivityHelper.FindTextView(view, Resource.Id.txtWindDirection);
            txtWindGustUnit = ActivityHelper.FindTextView(view, Resource.Id.txtWindGustUnit);
            txtSoilTypes = ActivityHelper.FindTextView(view, Resource.Id.txtSoilTypes);
            txtHumidityTitle = ActivityHelper.FindTextView(view, Resource.Id.txtHumidityTitle);
            txtLastUpdatedDate = ActivityHelper.FindTextView(view, Resource.Id.txtLastUpdatedDate);
            txtLastUpdatedTime = ActivityHelper.FindTextView(view, Resource.Id.txtLastUpdatedTime);

            txtRestrictionsMinTemperatureValue = ActivityHelper.FindTextView(view, Resource.Id.txtRestrictionsMinTemperatureValue);
            txtRestrictionsMaxTemperatureValue = ActivityHelper.FindTextView(view, Resource.Id.txtRestrictionsMaxTemperatureValue);
            txtRestrictionsMinHumidityValue = ActivityHelper.FindTextView(view, Resource.Id.txtRestrictionsMinHumidityValue);
            txtRestrictionsMaxHumidityValue = ActivityHelper.FindTextView(view, Resource.Id.txtRestrictionsMaxHumidityValue);
            txtRestrictionsMinSoilTemperatureValue = ActivityHelper.FindTextView(view, Resource.Id.txtRestrictionsMinSoilTemperatureValue);
            txtRestrictionsMaxSoilTemperatureValue = ActivityHelper.FindTextView(view, Resource.Id.txtRestrictionsMaxSoilTemperatureValue);
            txtRestrictionsMaxWindSpeedValue = ActivityHelper.FindTextView(view, Resource.Id.txtRestrictionsMaxWindSpeedValue);

            txtTempAlertValue = ActivityHelper.FindTextView(view, Resource.Id.txtTempAlertValue);
            txtHumidityAlertValue = ActivityHelper.FindTextView(view, Resource.Id.txtHumidityAlertValue);
            txtWindSpeedAlertValue = ActivityHelper.FindTextView(view, Resource.Id.txtWindSpeedAlertValue);

            ivEditTemperature = view.FindViewById<ImageView>(Resource.Id.ivEditTemperature);
            // The icon and the whole row share one handler, so a tap on either opens the same
            // temperature dialog. The same pairing follows for humidity, soil and wind speed.
            ivEditTemperature.Click += ivEditTemperature_Click;
            llTempLayout.Click += ivEditTemperature_Click;

            ivEditHumidity = view.FindViewById<ImageView>(Resource.Id.ivEditHumidity);
            ivEditHumidity.Click += ivEditHumidity_Click;
            llHumidityLayout.Click += ivEditHumidity_Click;

            ivEditSoilTemperature = view.FindViewById<ImageView>(Resource.Id.ivEditSoilTemperature);
            ivEditSoilTemperature.Click += ivEditSoilTemperature_Click;
            llSoilLayout.Click += ivEditSoilTemperature_Click;

            ivEditWindSpeed = view.FindViewById<ImageView>(Resource.Id.ivEditWindSpeed);
            ivEditWindSpeed.Click += ivEditWindSpeed_Click;
            llWindSpeedLayout.Click += ivEditWindSpeed_Click;

            ivTempAlert = view.FindViewById<ImageView>(Resource.Id.ivTempAlert);
            // The three alert icons are built the same way: one glyph, drawn in yellow at size 125
            // by the bitmap helper.
            ivTempAlert.SetImageDrawable(Mitevex.Droid.Util.BitmapUtils.GetActionBarImage(this, '\uE9FD'.ToString(), Resource.Color.yellow, null, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Resource.Color.yellow)), 125));

            ivHumidityAlert = view.FindViewById<ImageView>(Resource.Id.ivHumidityAlert);
            ivHumidityAlert.SetImageDrawable(Mitevex.Droid.Util.BitmapUtils.GetActionBarImage(this, '\uE9FD'.ToString(), Resource.Color.yellow, null, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Resource.Color.yellow)), 125));

            ivWindSpeedAlert = view.FindViewById<ImageView>(Resource.Id.ivWindSpeedAlert);
            ivWindSpeedAlert.SetImageDrawable(Mitevex.Droid.Util.BitmapUtils.GetActionBarImage(this, '\uE9FD'.ToString(), Resource.Color.yellow, null, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Resource.Color.yellow)), 125));

            // Fields for the typed readings. Bind fills them from Weather, and Save parses them
            // back with MitevexConvert.
            etTemp = ActivityHelper.FindEditText(view, Resource.Id.etTemp);
            etWindSpeed = ActivityHelper.FindEditText(view, Resource.Id.etWindSpeed);
            etWindGusts = ActivityHelper.FindEditText(view, Resource.Id.etWindGusts);
            etHumidity = ActivityHelper.FindEditText(view, Resource.Id.etHumidity);
            etSoilType = ActivityHelper.FindEditText(view, Resource.Id.etSoilType);
            etNotes = ActivityHelper.FindEditText(view, Resource.Id.etNotes);

            // ViewType decides the layout in SetViewByType, so it must be read before that call.
            viewType = Intent.GetStringExtra("ViewType");
            SetViewByType();

            // A long press swaps the picked soil label for a free-text field. The swap is never
            // reversed here.
            txtSoilTypes.LongClick += delegate
            {
                txtSoilTypes.Visibility = ViewStates.Gone;
                etSoilType.Visibility = ViewStates.Visible;
            };
        }

        /// <summary>
        /// Reads the shared condition and the account settings, cleans up the unit and condition
        /// texts, sets dateUTC and binds the read-only labels. When Weather is null none of the
        /// labels are bound and no picker is hooked up, but the keyboard service is still fetched.
        /// </summary>
        public override void GetData()
        {
            Weather = ViewModelBag.CurrentSessionCondition;
            accountSettings = ViewModelBag.GetSessionAccountSettings();

            if (Weather != null)
            {
                // A missing extra gives null, which skips the Replace below and leaves the unit
                // label empty.
                TempUnit = Intent.GetStringExtra("TempUnit");
                
                if (!string.IsNullOrEmpty(TempUnit))
                {
                    // The unit extra may carry the HTML degree entity. It is stripped so the label
                    // and the value sent back in the result hold plain unit text.
                    TempUnit = TempUnit.Replace("&#176;", "");
                }

                // Wind units are used as given, with no entity stripping, unlike the temperature
                // unit.
                WindUnit = Intent.GetStringExtra("WindUnit");
                WindGustUnit = Intent.GetStringExtra("WindGustUnit");

                // Only one trailing whitespace character is removed, so a value ending in two
                // spaces keeps one. Null or empty conditions are left as they are.
                if (!string.IsNullOrEmpty(Weather.Condition) && Weather.Condition.Length > 0 && 
                    Java.Lang.Character.IsWhitespace(Weather.Condition[Weather.Condition.Length - 1]))
                {
                    Weather.Condition = Weather.Condition.Substring(0, Weather.Condition.Length - 1);
                }

                // A weather record with no RecordedUTC starts at the current time, and this time
                // is saved unless the user picks another.
                dateUTC = Weather.RecordedUTC ?? System.DateTime.UtcNow;

                // The label shows DisplayCondition, while the picker later writes the raw
                // dictionary key to Condition.
                ActivityHelper.BindTextView(txtConditions, Weather.DisplayCondition);
                ActivityHelper.BindTextView(txtTempUnit, TempUnit);
                ActivityHelper.BindTextView(txtWindSpeedUnits, WindUnit);
                ActivityHelper.BindTextView(txtWindDirection, Weather.WindDirection16Pt);
                ActivityHelper.BindTextView(txtWindGustUnit, WindGustUnit);
                ActivityHelper.BindTextView(txtSoilTypes, Weather.SoilCondition);
                // The percent sign is added in code, so the humidity title resource does not need
                // it.
                ActivityHelper.BindTextView(txtHumidityTitle, GetString(Resource.String.humidityTitle) + " (%)");
                // Both labels show local time. dateUTC itself always stays in UTC.
                ActivityHelper.BindTextView(txtLastUpdatedDate, dateUTC.ToLocalTime().ToString("ddd, MMM. dd"));
                ActivityHelper.BindTextView(txtLastUpdatedTime, dateUTC.ToLocalTime().ToString("h:mm tt"));

                // The pickers are hooked only in this branch, and each open method reads Weather
                // or the unit fields.
                ActivityHelper.HookUpView(view, () => OpenConditions(), Resource.Id.txtConditions);
                ActivityHelper.HookUpView(view, () => OpenTempUnit(), Resource.Id.txtTempUnit);
                ActivityHelper.HookUpView(view, () => OpenWindSpeedUnits(), Resource.Id.txtWindSpeedUnits);
                ActivityHelper.HookUpView(view, () => OpenWindDirection(), Resource.Id.txtWindDirection);
                ActivityHelper.HookUpView(view, () => OpenWindGust(), Resource.Id.txtWindGustUnit);
                ActivityHelper.HookUpView(view, () => OpenSoilTypes(), Resource.Id.txtSoilTypes);

                ActivityHelper.HookUpView(view, () => OpenDatePickerDialog(), Resource.Id.txtLastUpdatedDate);
                ActivityHelper.HookUpView(view, () => OpenTimePickerDialog(), Resource.Id.txtLastUpdatedTime);
            }
           
            imm = (InputMethodManager) GetSystemService(Context.InputMethodService);
        }

        /// <summary>
        /// Draws the edit icons, fills the reading fields and alert labels from Weather, then shows
        /// the task's restriction limits in the account's units and binds the restriction notes.
        /// </summary>
        public override void Bind()
        {
            // All four edit icons use one glyph, white with a black color argument, at size 125.
            ivEditTemperature.SetImageDrawable(Mitevex.Droid.Util.BitmapUtils.GetActionBarImage(this, '\uE920'.ToString(), Resource.Color.white, null, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Resource.Color.black)), 125));
            ivEditHumidity.SetImageDrawable(Mitevex.Droid.Util.BitmapUtils.GetActionBarImage(this, '\uE920'.ToString(), Resource.Color.white, null, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Resource.Color.black)), 125));
            ivEditSoilTemperature.SetImageDrawable(Mitevex.Droid.Util.BitmapUtils.GetActionBarImage(this, '\uE920'.ToString(), Resource.Color.white, null, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Resource.Color.black)), 125));
            ivEditWindSpeed.SetImageDrawable(Mitevex.Droid.Util.BitmapUtils.GetActionBarImage(this, '\uE920'.ToString(), Resource.Color.white, null, new Android.Graphics.Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Resource.Color.black)), 125));

            if (Weather != null)
            {
                // The raw stored values go into the fields, so the user edits the numbers as
                // saved, in whatever unit they were stored.
                ActivityHelper.BindEditText(etTemp, Weather.AvgTemp);
                ActivityHelper.BindEditText(etWindSpeed, Weather.WindSpeed);
                ActivityHelper.BindEditText(etWindGusts, Weather.WindGustSpeed);
                ActivityHelper.BindEditText(etHumidity, Weather.AvgHumidity);
                ActivityHelper.BindEditText(etSoilType, Weather.SoilCondition);

                // The account settings only choose the unit label. AvgTemp and WindSpeed are shown
                // as stored, without conversion.
                if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
                {
                    ActivityHelper.BindTextView(txtTempAlertValue, Weather.AvgTemp + " °C");
                }
                else
                {
                    ActivityHelper.BindTextView(txtTempAlertValue, Weather.AvgTemp + " °F");
                }

                if (accountSettings.SpeedMetric.GetValueOrDefault(false))
                {
                    ActivityHelper.BindTextView(txtWindSpeedAlertValue, Weather.WindSpeed + " " + GetString(Resource.String.kmh));
                }
                else
                {
                    ActivityHelper.BindTextView(txtWindSpeedAlertValue, Weather.WindSpeed + " " + GetString(Resource.String.mph));
                }

                // Humidity has no unit setting; it is always shown with a percent sign.
                ActivityHelper.BindTextView(txtHumidityAlertValue, Weather.AvgHumidity + "%");
            }

            // Restriction values are bound even when Weather is null. They depend only on the
            // current task.
            if (ViewModelBag.CurrentSessionTask.ConditionRestriction != null)
            {
                // This fills the Display* fields from the stored limits. The edit dialogs and Save
                // work through the Display* fields, so this must run before any of them.
                ViewModelBag.CurrentSessionTask.ConditionRestriction.FillDisplayValues();

                // The metric branch shows the stored Celsius limits directly; the else branch
                // converts them to Fahrenheit.
                if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
                {
                    // For a nullable number, ToString returns an empty string when there is no
                    // value, so this test means "has a value". An unset limit shows as blank, not
                    // as 0 °C.
                    if (!string.IsNullOrEmpty(ViewModelBag.CurrentSessionTask.ConditionRestriction.MinTemperature.ToString()))
                    {
                        // Math.Round with 0 digits rounds half to even by default, so 12.5 shows
                        // as 12 °C and 13.5 as 14 °C.
                        ActivityHelper.BindTextView(txtRestrictionsMinTemperatureValue, Math.Round(ViewModelBag.CurrentSessionTask.ConditionRestriction.MinTemperature.GetValueOrDefault(), 0) + " °C");
                    }
                    else
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMinTemperatureValue, string.Empty);
                    }


                    if (!string.IsNullOrEmpty(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxTemperature.ToString()))
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMaxTemperatureValue, Math.Round(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxTemperature.GetValueOrDefault(), 0) + " °C");
                    }
                    else
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMaxTemperatureValue, string.Empty);
                    }


                    if (!string.IsNullOrEmpty(ViewModelBag.CurrentSessionTask.ConditionRestriction.MinSoilTemperature.ToString()))
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMinSoilTemperatureValue, Math.Round(ViewModelBag.CurrentSessionTask.ConditionRestriction.MinSoilTemperature.GetValueOrDefault(), 0) + " °C");
                    }
                    else
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMinSoilTemperatureValue, string.Empty);
                    }


                    if (!string.IsNullOrEmpty(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxSoilTemperature.ToString()))
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMaxSoilTemperatureValue, Math.Round(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxSoilTemperature.GetValueOrDefault(), 0) + " °C");
                    }
                    else
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMaxSoilTemperatureValue, string.Empty);
                    }
                }
                else
                {
                    // Local copies are converted for display so the restriction object itself is
                    // not changed by Bind.
                    var minair = ViewModelBag.CurrentSessionTask.ConditionRestriction.MinTemperature;
                    var maxair = ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxTemperature;
                    var minsoil = ViewModelBag.CurrentSessionTask.ConditionRestriction.MinSoilTemperature;
                    var maxsoil = ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxSoilTemperature;

                    if (!string.IsNullOrEmpty(ViewModelBag.CurrentSessionTask.ConditionRestriction.MinTemperature.ToString()))
                    {
                        // Celsius limits are converted to Fahrenheit and rounded to whole degrees.
                        // For example, 10 °C gives 50 °F, and 12.3 °C gives 54.14, which shows as
                        // 54 °F. Only the local copy changes; the stored restriction stays in
                        // Celsius.
                        minair = MitevexConvert.ToDouble((System.Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(minair.ToString())), 0)).ToString());
                        ActivityHelper.BindTextView(txtRestrictionsMinTemperatureValue, minair + " °F");
                    }
                    else
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMinTemperatureValue, string.Empty);
                    }


                    if (!string.IsNullOrEmpty(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxTemperature.ToString()))
                    {
                        // Same conversion as the minimum air temperature: 30 °C gives 86 °F.
                        maxair = MitevexConvert.ToDouble((System.Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(maxair.ToString())), 0)).ToString());
                        ActivityHelper.BindTextView(txtRestrictionsMaxTemperatureValue, maxair + " °F");
                    }
                    else
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMaxTemperatureValue, string.Empty);
                    }


                    if (!string.IsNullOrEmpty(ViewModelBag.CurrentSessionTask.ConditionRestriction.MinSoilTemperature.ToString()))
                    {
                        // Soil limits use the same Celsius to Fahrenheit conversion and rounding
                        // as the air limits.
                        minsoil = MitevexConvert.ToDouble(System.Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(minsoil.ToString())), 0).ToString());
                        ActivityHelper.BindTextView(txtRestrictionsMinSoilTemperatureValue, minsoil + " °F");
                    }
                    else
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMinSoilTemperatureValue, string.Empty);
                    }


                    if (!string.IsNullOrEmpty(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxSoilTemperature.ToString()))
                    {
                        maxsoil = MitevexConvert.ToDouble((System.Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(maxsoil.ToString())), 0)).ToString());
                        ActivityHelper.BindTextView(txtRestrictionsMaxSoilTemperatureValue, maxsoil + " °F");
                    }
                    else
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMaxSoilTemperatureValue, string.Empty);
                    }
                }

                // Humidity limits are shown as stored, with no rounding and no unit switch.
                if (!string.IsNullOrEmpty(ViewModelBag.CurrentSessionTask.ConditionRestriction.MinHumidity.ToString()))
                {
                    ActivityHelper.BindTextView(txtRestrictionsMinHumidityValue, ViewModelBag.CurrentSessionTask.ConditionRestriction.MinHumidity + "%");
                }
                else
                {
                    ActivityHelper.BindTextView(txtRestrictionsMinHumidityValue, string.Empty);
                }


                if (!string.IsNullOrEmpty(ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxHumidity.ToString()))
                {
                    ActivityHelper.BindTextView(txtRestrictionsMaxHumidityValue, ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxHumidity + "%");
                }
                else
                {
                    ActivityHelper.BindTextView(txtRestrictionsMaxHumidityValue, string.Empty);
                }


                // A local copy again, so the mph conversion below does not change the stored
                // MaxWindSpeed.
                var wind = ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxWindSpeed;

                // The unit suffix is added without a space here, unlike the current wind value and
                // the editor callback.
                if (accountSettings.SpeedMetric.GetValueOrDefault(false))
                {
                    if (wind != null)
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMaxWindSpeedValue, wind + GetString(Resource.String.kmh));
                    }
                    else
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMaxWindSpeedValue, string.Empty);
                    }
                }
                else
                {
                    if (wind != null)
                    {
                        // The mph value is not rounded, unlike the temperatures, so it shows with
                        // every decimal that ToMph returns. Only the local copy is converted; the
                        // stored limit keeps its original unit.
                        wind = MitevexConvert.ToDouble((MitevexConvert.ToMph(MitevexConvert.ToDecimal(wind.ToString()))).ToString());
                        ActivityHelper.BindTextView(txtRestrictionsMaxWindSpeedValue, wind + GetString(Resource.String.mph));
                    }
                    else
                    {
                        ActivityHelper.BindTextView(txtRestrictionsMaxWindSpeedValue, string.Empty);
                    }
                }
                
                // Notes come from the restriction, not from Weather, so they are shown even when
                // no weather record is loaded. Save writes etNotes back to the same restriction.
                ActivityHelper.BindEditText(etNotes, ViewModelBag.CurrentSessionTask.ConditionRestriction.Notes);
            }
        }

        /// <summary>
        /// These refresh hooks do no work, so the screen's values are loaded only through GetData
        /// and Bind.
        /// </summary>
        public override void GetRefreshableData()
        {
        }

        public override void ReBind()
        {
        }

        public override void Refresh()
        {
        }

        protected override void OnPause()
        {
            // The base class's pause handling runs before the keyboard is hidden.
            base.OnPause();
            // The keyboard is hidden whenever the screen pauses, so it does not stay open over the
            // previous screen.
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
        }

        #endregion

        #region Menu Button Methods
        /// <summary>
        /// Inflates the reload, check and save items and keeps the menu in a field. Until this
        /// runs, menu is null, which is why the other callers of DisplayMenuItems check it first.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.SaveMenuNoHelp, menu);
            this.menu = menu;

            // The icons are set by position, so this needs the SaveMenuNoHelp menu to hold reload,
            // check and save as its first three items.
            menu.GetItem(0).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.MaterialReload, null, null));
            menu.GetItem(1).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.MaterialCheck, null, null));
            menu.GetItem(2).SetIcon(BitmapUtils.GetActionBarImage(this, TabsFontIconSymbols.MaterialSave, null, null));

            DisplayMenuItems();

            return base.OnCreateOptionsMenu(menu);
        }

        /// <summary>
        /// Maps the menu items to reload, save and leave. Every handled item returns true so the
        /// base class does not also handle it.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // Reload returns a "Reload" result without saving the edited fields or the
                // restriction limits.
                case Resource.Id.menu_refresh:
                    ReloadPressed();
                    return true;
                // The check item saves without any access test; DisplayMenuItems shows it only for
                // the current-readings layouts.
                case Resource.Id.menu_check:
                    Save();
                    return true;
                case Resource.Id.menu_save:
                    // The save item writes only with write access. Otherwise the tap disables the
                    // item and nothing is saved.
                    if (accessTypeForWorkOrder == AccessType.Write)
                    {
                        Save();
                    }
                    else
                    {
                        item.SetEnabled(false);
                    }
                    return true;
                // No result is set on this path, so the caller gets Android's default canceled
                // result and nothing is written back by Save.
                case Android.Resource.Id.Home:
                    imm.HideSoftInputFromWindow(view.WindowToken, 0);
                    Finish();
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sets up one of three layouts from viewType: the tabbed read-only overview, the
        /// restrictions-only editor, or the current-readings-only editor. It also sets
        /// selectedTabIndex, which DisplayMenuItems reads.
        /// </summary>
        private void SetViewByType()
        {
            // "All" is a read-only overview. It has no edit icons and no notes editing, and it
            // switches between Current and Restrictions with tab buttons.
            if (viewType == "All")
            {

                // Both panels start hidden; the ShowCurrentView or ShowRestrictionsView call below
                // makes one of them visible.
                llCurrentView.Visibility = ViewStates.Gone;
                llRestrictionsView.Visibility = ViewStates.Gone;

                ivEditTemperature.Visibility = ViewStates.Gone;
                ivEditHumidity.Visibility = ViewStates.Gone;
                ivEditSoilTemperature.Visibility = ViewStates.Gone;
                ivEditWindSpeed.Visibility = ViewStates.Gone;

                // Disabling the notes field stops edits, but Save still writes its bound text back
                // to the restriction.
                etNotes.Enabled = false;

                // show ends true if at least one of the temperature, humidity or wind checks
                // returns false. For example, with temperature and humidity restricted but wind
                // not, the wind row is Visible and show is true.
                bool show = false;

                // A restricted field leaves its row Invisible, which keeps the row's space so the
                // columns stay lined up.
                if (ViewModelBag.CurrentSessionTask.IsTemperatureRestricted(false))
                {
                    llTempRestrictionLayout.Visibility = ViewStates.Invisible;
                }
                else
                {
                    llTempRestrictionLayout.Visibility = ViewStates.Visible;
                    show = true;
                }

                if (ViewModelBag.CurrentSessionTask.IsHumidityRestricted())
                {
                    llHumidityRestrictionLayout.Visibility = ViewStates.Invisible;
                }
                else
                {
                    llHumidityRestrictionLayout.Visibility = ViewStates.Visible;
                    show = true;
                }

                if (ViewModelBag.CurrentSessionTask.IsWindSpeedRestricted(false))
                {
                    llWindSpeedRestrictionLayout.Visibility = ViewStates.Invisible;
                }
                else
                {
                    llWindSpeedRestrictionLayout.Visibility = ViewStates.Visible;
                    show = true;
                }

                // If any restriction row is visible, the spacer layouts and the soil row are shown
                // so every column has the same height. Otherwise they are hidden but still take up
                // space.
                if (show)
                {
                    llTempLayoutVoid.Visibility = ViewStates.Visible;
                    llHumidityLayoutVoid.Visibility = ViewStates.Visible;
                    llSoilLayoutVoid.Visibility = ViewStates.Visible;

                    llSoilRestrictionLayout.Visibility = ViewStates.Visible;
                }
                else
                {
                    llTempLayoutVoid.Visibility = ViewStates.Invisible;
                    llHumidityLayoutVoid.Visibility = ViewStates.Invisible;
                    llSoilLayoutVoid.Visibility = ViewStates.Invisible;

                    llSoilRestrictionLayout.Visibility = ViewStates.Invisible;
                }

                // Any earlier buttons are cleared, so the loop below starts from an empty strip.
                llFilterButtons.Visibility = ViewStates.Visible;
                llFilterButtons.RemoveAllViews();

                Dictionary<string, Action> dictionary = new Dictionary<string, Action>();
                // The tab labels are fixed English strings, and the click handler compares against
                // the same text.
                dictionary.Add("Current", () => ShowCurrentView());
                dictionary.Add("Restrictions", () => ShowRestrictionsView());

                // The view for the saved tab is shown before the buttons exist. The loop below
                // only builds the buttons and their handlers.
                if (selectedTabIndex == 0)
                {
                    ShowCurrentView();
                }
                else
                {
                    ShowRestrictionsView();
                }

                // One button per dictionary entry, each with equal layout weight 1 so the two tabs
                // split the strip evenly.
                foreach (var pair in dictionary)
                {
                    var btn = new MITEVEXAutoSizeButton(this);
                    var lps = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent, 1);
                    btn.Text = pair.Key;
                    btn.SetTextColor(new Color(ActivityHelper.GetColorFromAttribute(Resource.Attribute.textColorInverse, this)));
                    btn.SetBackgroundColor(new Color(AndroidX.Core.Content.ContextCompat.GetColor(this, Resource.Color.grayBackgroundDark)));
                    btn.SetSingleLine(true);

                    // Every new button starts with the unselected shadow drawable for the active
                    // theme; the selected one is changed after the loop.
                    if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
                    {
                        btn.SetBackgroundResource(Resource.Drawable.layout_shadow_top_right_mitevex);
                    }
                    else
                    {
                        btn.SetBackgroundResource(Resource.Drawable.layout_shadow_top_right);
                    }

                    btn.LayoutParameters = lps;
                    // TextView.TextSize is in scaled pixels, so this is 16 sp.
                    btn.TextSize = 16;
                    llFilterButtons.AddView(btn);

                    // The menu is null until OnCreateOptionsMenu runs, and that method calls
                    // DisplayMenuItems itself once it exists.
                    if (menu != null)
                    {
                        DisplayMenuItems();
                    }

                    // Every tab button is first given the unselected background, then the tapped
                    // one is given the selected background, so only one tab looks selected.
                    btn.Click += (object sender, EventArgs e) =>
                    {
                        // The tab is identified by its label text, so renaming "Restrictions" in
                        // the dictionary also needs to change here.
                        if (btn.Text == "Restrictions")
                        {
                            selectedTabIndex = 1;
                            // Choosing Restrictions shows only the dimmed save item in the menu.
                            DisplayMenuItems();
                        }
                        else
                        {
                            selectedTabIndex = 0;

                            if(menu != null)
                            {
                                DisplayMenuItems();
                            }
                        }

                        for (int i = 0; i < llFilterButtons.ChildCount; i++)
                        {
                            var childView = llFilterButtons.GetChildAt(i);

                            // Only children that are Buttons get the unselected background reset.
                            if (childView is Android.Widget.Button)
                            {
                                if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
                                {
                                    childView.SetBackgroundResource(Resource.Drawable.layout_shadow_top_right_mitevex);
                                }
                                else
                                {
                                    childView.SetBackgroundResource(Resource.Drawable.layout_shadow_top_right);
                                }

                                btn.LayoutParameters = lps;
                            }
                        }

                        if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
                        {
                            btn.SetBackgroundResource(Resource.Drawable.layout_shadow_top_left_MITEVEX);
                        }
                        else
                        {
                            btn.SetBackgroundResource(Resource.Drawable.layout_shadow_top_left);
                        }

                        // Runs ShowCurrentView or ShowRestrictionsView, which switch the panel and
                        // the title and refresh the menu.
                        pair.Value();

                        btn.LayoutParameters = lps;
                    };
                    // The density is cast to int before multiplying, so a density of 2.625 gives 2
                    // * 48 = 96 px, not 126.
                    btn.SetMinHeight((int)this.Resources.DisplayMetrics.Density * 48);
                    btn.Gravity = GravityFlags.Center;
                }

                // Buttons are added in dictionary insertion order (Current, then Restrictions), so
                // selectedTabIndex 0 and 1 map to those children.
                var firstButton = llFilterButtons.GetChildAt(selectedTabIndex);

                // GetChildAt returns null when the index is outside the children, and then the is
                // test is false and nothing changes.
                if (firstButton is Android.Widget.Button)
                {
                    if (ActivityHelper.CurrentTheme.Equals(ActivityHelper.Theme.MitevexTheme))
                    {
                        firstButton.SetBackgroundResource(Resource.Drawable.layout_shadow_top_left_MITEVEX);
                    }
                    else
                    {
                        firstButton.SetBackgroundResource(Resource.Drawable.layout_shadow_top_left);
                    }
                }
            }
            else if (viewType == "Restrictions")
            {
                // Runs the access check before layout, so a read-only user gets disabled edit
                // icons and a read-only content view from the start.
                VerifyAccessTypeForWorkOrder();

                // Fixing the index at 1 makes DisplayMenuItems treat this layout as the
                // restrictions tab.
                selectedTabIndex = 1;

                llFilterButtons.Visibility = ViewStates.Gone;

                bool show = false;

                // The restriction rows are shown by the same rules as in the "All" layout.
                if (ViewModelBag.CurrentSessionTask.IsTemperatureRestricted(false))
                {
                    llTempRestrictionLayout.Visibility = ViewStates.Invisible;
                }
                else
                {
                    llTempRestrictionLayout.Visibility = ViewStates.Visible;
                    show = true;
                }

                if (ViewModelBag.CurrentSessionTask.IsHumidityRestricted())
                {
                    llHumidityRestrictionLayout.Visibility = ViewStates.Invisible;
                }
                else
                {
                    llHumidityRestrictionLayout.Visibility = ViewStates.Visible;
                    show = true;
                }

                if (ViewModelBag.CurrentSessionTask.IsWindSpeedRestricted(false))
                {
                    llWindSpeedRestrictionLayout.Visibility = ViewStates.Invisible;
                }
                else
                {
                    llWindSpeedRestrictionLayout.Visibility = ViewStates.Visible;
                    show = true;
                }

                if (show)
                {
                    llTempLayoutVoid.Visibility = ViewStates.Visible;
                    llHumidityLayoutVoid.Visibility = ViewStates.Visible;
                    llSoilLayoutVoid.Visibility = ViewStates.Visible;

                    llSoilRestrictionLayout.Visibility = ViewStates.Visible;
                }
                else
                {
                    llTempLayoutVoid.Visibility = ViewStates.Invisible;
                    llHumidityLayoutVoid.Visibility = ViewStates.Invisible;
                    llSoilLayoutVoid.Visibility = ViewStates.Invisible;

                    llSoilRestrictionLayout.Visibility = ViewStates.Invisible;
                }

                ShowRestrictionsView();
            }
            else
            {
                // Any other view type, including a missing one, shows only the current readings
                // with reload and check in the menu.
                selectedTabIndex = 0;

                llFilterButtons.Visibility = ViewStates.Gone;

                ShowCurrentView();
            }
        }

        //Opens Air Temp Restrictions Dialog
        private void ivEditTemperature_Click(object sender, EventArgs e)
        {
            // In the "All" overview the edit icons are hidden, but the row layouts can still be
            // tapped. This check keeps those taps from opening the editor.
            if (viewType != "All")
            {
                // The dialog always gets write access; read-only cases are handled by the disabled
                // icons and the viewType check. When it closes, TemperatureEntered refreshes the
                // labels.
                DialogFragmentWeatherRestriction addRestriction = new DialogFragmentWeatherRestriction(GetString(Resource.String.TempTitle), AccessType.Write);
                addRestriction.OnClose = TemperatureEntered;
                addRestriction.Show(FragmentManager, "dialog");
            }
        }

        //Opens Humidity Restrictions Dialog
        private void ivEditHumidity_Click(object sender, EventArgs e)
        {
            if (viewType != "All")
            {
                DialogFragmentWeatherRestriction addRestriction = new DialogFragmentWeatherRestriction(GetString(Resource.String.humidityTitle), AccessType.Write);
                addRestriction.OnClose = HumidityEntered;
                addRestriction.Show(FragmentManager, "dialog");
            }
        }

        //Opens Wind Speed Restrictions Dialog
        private void ivEditWindSpeed_Click(object sender, EventArgs e)
        {
            if (viewType != "All")
            {
                DialogFragmentWeatherRestriction addRestriction = new DialogFragmentWeatherRestriction(GetString(Resource.String.windSpeed), AccessType.Write);
                addRestriction.OnClose = WindSpeedEntered;
                addRestriction.Show(FragmentManager, "dialog");
            }
        }

        //Opens Soil Temp Restrictions Dialog
        private void ivEditSoilTemperature_Click(object sender, EventArgs e)
        {
            if (viewType != "All")
            {
                DialogFragmentWeatherRestriction addRestriction = new DialogFragmentWeatherRestriction(GetString(Resource.String.SoilTempTitle), AccessType.Write);
                addRestriction.OnClose = SoilTempEntered;
                addRestriction.Show(FragmentManager, "dialog");
            }
        }

        /// <summary>
        /// Refreshes the air temperature limit labels from the Display values after the dialog
        /// closes. In Celsius the value is shown as is, without the rounding Bind applies, so 10.4
        /// shows as "10.4 °C" here but "10 °C" after Bind.
        /// </summary>
        private void TemperatureEntered()
        {
            if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
            {
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinTemperature != null)
                {
                    txtRestrictionsMinTemperatureValue.Text = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinTemperature + " °C";
                }
                else
                {
                    txtRestrictionsMinTemperatureValue.Text = string.Empty;
                }

                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxTemperature != null)
                {
                    txtRestrictionsMaxTemperatureValue.Text = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxTemperature + " °C";
                }
                else
                {
                    txtRestrictionsMaxTemperatureValue.Text = string.Empty;
                }
            }
            else
            {
                // A null Display value clears the label rather than showing a zero.
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinTemperature != null)
                {
                    // Display values are held in Celsius. They are converted only for the label
                    // and rounded to whole degrees, the same way Bind does it.
                    var convertedTemp = (System.Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinTemperature.ToString())), 0));
                    double newTemp = MitevexConvert.ToDouble(convertedTemp.ToString());
                    txtRestrictionsMinTemperatureValue.Text = newTemp + " °F";
                }
                else
                {
                    txtRestrictionsMinTemperatureValue.Text = string.Empty;
                }

                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxTemperature != null)
                {
                    var convertedTemp = (System.Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxTemperature.ToString())), 0));
                    double newTemp = MitevexConvert.ToDouble(convertedTemp.ToString());
                    txtRestrictionsMaxTemperatureValue.Text = newTemp + " °F";
                }
                else
                {
                    txtRestrictionsMaxTemperatureValue.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Refreshes the humidity limit labels from the Display values, with a percent sign and no
        /// unit choice.
        /// </summary>
        private void HumidityEntered()
        {
            if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinHumidity != null)
            {
                txtRestrictionsMinHumidityValue.Text = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinHumidity + "%";
            }
            else
            {
                txtRestrictionsMinHumidityValue.Text = string.Empty;
            }

            if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxHumidity != null)
            {
                txtRestrictionsMaxHumidityValue.Text = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxHumidity + "%";
            }
            else
            {
                txtRestrictionsMaxHumidityValue.Text = string.Empty;
            }
        }

        /// <summary>
        /// Refreshes the maximum wind speed label. Here a space separates value and unit, so 20
        /// shows as "20 km/h" style text, while Bind shows it without the space.
        /// </summary>
        private void WindSpeedEntered()
        {
            if (accountSettings.SpeedMetric.GetValueOrDefault(false))
            {
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxWindSpeed != null)
                {
                    txtRestrictionsMaxWindSpeedValue.Text = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxWindSpeed + " " + GetString(Resource.String.kmh);
                }
                else
                {
                    txtRestrictionsMaxWindSpeedValue.Text = string.Empty;
                }
            }
            else
            {
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxWindSpeed != null)
                {
                    // Display wind speed is held in km/h and converted to mph only for the label,
                    // without rounding.
                    var convertedTemp = (MitevexConvert.ToMph(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxWindSpeed.Value.ToString())));
                    // The unrounded mph value is used, matching Bind, which also does not round
                    // wind speed.
                    txtRestrictionsMaxWindSpeedValue.Text = convertedTemp + " " + GetString(Resource.String.mph);
                }
                else
                {
                    txtRestrictionsMaxWindSpeedValue.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Refreshes the soil temperature limit labels, with the same Celsius and Fahrenheit
        /// handling as TemperatureEntered.
        /// </summary>
        private void SoilTempEntered()
        {
            if (accountSettings.TemperatureMetric.GetValueOrDefault(false))
            {
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinSoilTemperature != null)
                {
                    txtRestrictionsMinSoilTemperatureValue.Text = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinSoilTemperature + " °C";
                }
                else
                {
                    txtRestrictionsMinSoilTemperatureValue.Text = string.Empty;
                }

                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxSoilTemperature != null)
                {
                    txtRestrictionsMaxSoilTemperatureValue.Text = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxSoilTemperature + " °C";
                }
                else
                {
                    txtRestrictionsMaxSoilTemperatureValue.Text = string.Empty;
                }
            }
            else
            {
                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinSoilTemperature != null)
                {
                    // Example: a Display minimum of 5 °C gives 41 °F.
                    var convertedTemp = (System.Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinSoilTemperature.ToString())), 0));
                    double newTemp = MitevexConvert.ToDouble(convertedTemp.ToString());
                    txtRestrictionsMinSoilTemperatureValue.Text = newTemp + " °F";
                }
                else
                {
                    txtRestrictionsMinSoilTemperatureValue.Text = string.Empty;
                }

                if (ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxSoilTemperature != null)
                {
                    var convertedTemp = (System.Math.Round(MitevexConvert.ToFahrenheit(MitevexConvert.ToDecimal(ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxSoilTemperature.ToString())), 0));
                    double newTemp = MitevexConvert.ToDouble(convertedTemp.ToString());
                    txtRestrictionsMaxSoilTemperatureValue.Text = newTemp + " °F";
                }
                else
                {
                    txtRestrictionsMaxSoilTemperatureValue.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Switches to the current readings panel and its title, and refreshes the menu once it
        /// exists.
        /// </summary>
        private void ShowCurrentView()
        {
            Title = GetString(Resource.String.currentlyTitle);
            llCurrentView.Visibility = ViewStates.Visible;
            llRestrictionsView.Visibility = ViewStates.Gone;

            if (menu != null)
            {
                DisplayMenuItems();
            }
        }
        /// <summary>
        /// Switches to the restrictions panel and its title, with the same menu refresh.
        /// </summary>
        private void ShowRestrictionsView()
        {
            Title = GetString(Resource.String.restrictionsTitle);
            llCurrentView.Visibility = ViewStates.Gone;
            llRestrictionsView.Visibility = ViewStates.Visible;

            if (menu != null)
            {
                DisplayMenuItems();
            }
        }

        /// <summary>
        /// Menu positions follow SaveMenuNoHelp: 0 is reload, 1 is check and 2 is save, as the
        /// icons set in OnCreateOptionsMenu show.
        /// </summary>
        private void DisplayMenuItems()
        {
            // In the overview, the current tab offers reload and check, and the restrictions tab
            // shows only the save item.
            if (viewType == "All")
            {
                if (selectedTabIndex == 0)
                {
                    menu.GetItem(0).SetVisible(true);
                    menu.GetItem(1).SetVisible(true);
                    menu.GetItem(2).SetVisible(false);
                }
                else
                {
                    menu.GetItem(0).SetVisible(false);
                    menu.GetItem(1).SetVisible(false);
                    menu.GetItem(2).SetVisible(true);
                }

                // Alpha 100 dims the save icon, and 255 shows it at full strength when the user
                // has write access.
                menu.GetItem(2).Icon.SetAlpha(100);
            }
            else if (viewType == "Restrictions")
            {
                // Access is checked again each time the menu is refreshed, so the save icon
                // follows the current permission.
                VerifyAccessTypeForWorkOrder();

                // Both branches show only the save item; write access decides only whether its
                // icon is dimmed (alpha 100) or full (alpha 255).
                if (accessTypeForWorkOrder != AccessType.Write)
                {
                    menu.GetItem(0).SetVisible(false);
                    menu.GetItem(1).SetVisible(false);
                    menu.GetItem(2).SetVisible(true);
                    menu.GetItem(2).Icon.SetAlpha(100);
                }
                else
                {
                    menu.GetItem(0).SetVisible(false);
                    menu.GetItem(1).SetVisible(false);
                    menu.GetItem(2).SetVisible(true);
                    menu.GetItem(2).Icon.SetAlpha(255);
                }
            }
            else
            {
                // The current-readings-only layout offers reload and check but never the save
                // item.
                menu.GetItem(0).SetVisible(true);
                menu.GetItem(1).SetVisible(true);
                menu.GetItem(2).SetVisible(false);
            }
        }

        /// <summary>
        /// Opens a single-choice list of localized condition names, with the current display
        /// condition marked as selected.
        /// </summary>
        private void OpenConditions()
        {
            new DialogFragmentGenericList(AccessType.Write, false)
            {
                // The list shows localized names built from WeatherConditionsDictionary.Keys. Its
                // order must match the Keys order that spCondition_ItemSelected indexes by
                // position.
                Title = GetString(Resource.String.condition),
                Items = Constants.WeatherConditionsDictionary.Keys.Select(x => PremiumWeatherViewModel.LocalizeWeather(x)).ToArray(),
                ItemSelected = spCondition_ItemSelected,
                SelectedItem = Weather.DisplayCondition
            }.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// Offers the temperature units from Constants.TemperatureUnits, with the current unit text
        /// marked as selected.
        /// </summary>
        private void OpenTempUnit()
        {
            new DialogFragmentGenericList(AccessType.Write, false)
            {
                Title = GetString(Resource.String.tempUnit),
                Items = Constants.TemperatureUnits,
                ItemSelected = sp_TempUnitSelected,
                SelectedItem = TempUnit
            }.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// Wind speed and wind gust pick from the same Constants.WindSpeedUnits list, but each
        /// keeps its own selected unit.
        /// </summary>
        private void OpenWindSpeedUnits()
        {
            new DialogFragmentGenericList(AccessType.Write, false)
            {
                Title = GetString(Resource.String.windSpeed),
                Items = Constants.WindSpeedUnits,
                ItemSelected = sp_WindSpeedUnitSelected,
                SelectedItem = WindUnit
            }.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// Offers the 16-point directions from Constants.WindDirections. The choice only changes
        /// the label until Save copies it into Weather.
        /// </summary>
        private void OpenWindDirection()
        {
            new DialogFragmentGenericList(AccessType.Write, false)
            {
                Title = GetString(Resource.String.windDirection),
                Items = Constants.WindDirections,
                ItemSelected = spDirection_ItemSelected,
                SelectedItem = Weather.WindDirection16Pt
            }.Show(FragmentManager, "dialog");
        }

        private void OpenWindGust()
        {
            new DialogFragmentGenericList(AccessType.Write, false)
            {
                Title = GetString(Resource.String.windGust),
                Items = Constants.WindSpeedUnits,
                ItemSelected = sp_WindGustUnitSelected,
                SelectedItem = WindGustUnit
            }.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// Offers the soil list; picking one also clears any free text typed after a long press.
        /// </summary>
        private void OpenSoilTypes()
        {
            new DialogFragmentGenericList(AccessType.Write, false)
            {
                Title = GetString(Resource.String.soilType),
                Items = Constants.SoilTypes,
                ItemSelected = sp_SoilTypesSelected,
                SelectedItem = Weather.SoilCondition
            }.Show(FragmentManager, "dialog");
        }


        /// <summary>
        /// The picker starts on the local date, because dateUTC is converted before it is passed
        /// in.
        /// </summary>
        void OpenDatePickerDialog()
        {
            var dialog = ActivityHelper.CreateDatePickerDialog(this, OnDateSet, dateUTC.ToLocalTime());

            dialog.Show();
        }

        /// <summary>
        /// The picker starts on the local hour and minute of dateUTC.
        /// </summary>
        void OpenTimePickerDialog()
        {
            var dialog = ActivityHelper.CreateTimePickerDialog(this, OnTimeSet, dateUTC.ToLocalTime().Hour, dateUTC.ToLocalTime().Minute);

            dialog.Show();
        }

        void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // The picked date is combined with the current local hour and minute, and the result
            // is converted back to UTC. Seconds are dropped. For example, at UTC+2 a stored 10:30
            // UTC shows as 12:30 local; picking a new day gives that day at 12:30 local, stored as
            // 10:30 UTC.
            dateUTC = new System.DateTime(e.Date.Year, e.Date.Month, e.Date.Day, dateUTC.ToLocalTime().Hour, dateUTC.ToLocalTime().Minute, 0).ToUniversalTime();
            // The labels are rebuilt from the new UTC value converted to local time, so they show
            // what was picked.
            ActivityHelper.BindTextView(txtLastUpdatedDate, dateUTC.ToLocalTime().ToString("ddd, MMM. dd"));
            ActivityHelper.BindTextView(txtLastUpdatedTime, dateUTC.ToLocalTime().ToString("h:mm tt"));

            // The task's Condition is updated at once, so the new time is held there even if the
            // user leaves without saving.
            ViewModelBag.CurrentSessionTask.Condition.RecordedUTC = dateUTC;
        }

        void OnTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
        {
            // The picked hour and minute replace the local time of day, and the local date is
            // kept. The value is then converted back to UTC, so the stored UTC date can move
            // across midnight when the offset is large.
            dateUTC = new System.DateTime(dateUTC.ToLocalTime().Year, dateUTC.ToLocalTime().Month, dateUTC.ToLocalTime().Day, e.HourOfDay, e.Minute, 0).ToUniversalTime();
            ActivityHelper.BindTextView(txtLastUpdatedDate, dateUTC.ToLocalTime().ToString("ddd, MMM. dd"));
            ActivityHelper.BindTextView(txtLastUpdatedTime, dateUTC.ToLocalTime().ToString("h:mm tt"));

            // Example at UTC+2: picking 01:15 on a given local day stores 23:15 UTC on the day
            // before.
            ViewModelBag.CurrentSessionTask.Condition.RecordedUTC = dateUTC;
        }

        /// <summary>
        /// Copies the label and field values into Weather, sets the Save result with the chosen
        /// units, updates the task's condition and restriction, then closes. When Weather is null
        /// no result is set, yet the condition and restriction are still written.
        /// </summary>
        private void Save()
        {
            if (Weather != null)
            {
                // The label texts are read, not Weather's own fields, so choices made in the
                // direction and soil pickers are what gets stored.
                Weather.WindDirection16Pt = txtWindDirection.Text;
                Weather.SoilCondition = txtSoilTypes.Text;
                // The entered text is parsed by MitevexConvert. Each typed value replaces the
                // stored one, so clearing a field clears that value.
                Weather.WindSpeed = MitevexConvert.ToDecimal(etWindSpeed.Text);
                Weather.AvgTemp = MitevexConvert.ToDecimal(etTemp.Text);
                Weather.RecordedUTC = System.DateTime.UtcNow;
                Weather.WindGustSpeed = MitevexConvert.ToDecimal(etWindGusts.Text);
                Weather.AvgHumidity = MitevexConvert.ToDecimal(etHumidity.Text);

                // Free text typed after a long press takes priority over the soil condition picked
                // from the list. An empty field keeps the picked value.
                if (!string.IsNullOrEmpty(etSoilType.Text))
                {
                    Weather.SoilCondition = etSoilType.Text;
                }

                // This overwrites the UtcNow set a few lines up, so the saved RecordedUTC is
                // always the date and time the user sees (dateUTC), not the moment Save ran.
                Weather.RecordedUTC = dateUTC;

                // The edited record is put back into the shared bag, where the caller can read it
                // after the result.
                ViewModelBag.CurrentSessionCondition = Weather;

                // The caller reads ButtonPressed to tell Save from Reload, and reads the chosen
                // units back from these extras.
                Intent data = new Intent(this, typeof(SessionWeatherActivity));
                data.PutExtra("ButtonPressed", "Save");
                data.PutExtra("tempUnitSelected", TempUnit);
                data.PutExtra("windUnitSelected", WindUnit);
                data.PutExtra("windGustUnitSelected", WindGustUnit);
                SetResult(Result.Ok, data);
            }

            // Condition is updated whether or not Weather was loaded, so changes made through the
            // date and time pickers are kept.
            if (ViewModelBag.CurrentSessionTask.Condition != null)
            {
                // Update is called on the task's Condition, which the date and time pickers change
                // directly.
                ViewModelBag.CurrentSessionTask.Condition.Update();
            }

            if (ViewModelBag.CurrentSessionTask.ConditionRestriction != null)
            {
                // Each stored limit is replaced by its Display value. Limits the user never edited
                // keep the values copied in by FillDisplayValues during Bind.
                ViewModelBag.CurrentSessionTask.ConditionRestriction.MinTemperature = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinTemperature;
                ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxTemperature = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxTemperature;

                ViewModelBag.CurrentSessionTask.ConditionRestriction.MinHumidity = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinHumidity;
                ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxHumidity = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxHumidity;

                ViewModelBag.CurrentSessionTask.ConditionRestriction.MinSoilTemperature = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMinSoilTemperature;
                ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxSoilTemperature = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxSoilTemperature;

                ViewModelBag.CurrentSessionTask.ConditionRestriction.MaxWindSpeed = ViewModelBag.CurrentSessionTask.ConditionRestriction.DisplayMaxWindSpeed;

                // The notes field text is written back even in the "All" layout, where the field
                // is disabled and still holds the text Bind gave it.
                ViewModelBag.CurrentSessionTask.ConditionRestriction.Notes = etNotes.Text;

                ViewModelBag.CurrentSessionTask.ConditionRestriction.Update();
            }

            // The keyboard is hidden before Finish, while the view's window token is still valid.
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Finish();
        }

        /// <summary>
        /// Returns a "Reload" result without writing the edited fields, the restriction limits or
        /// the notes.
        /// </summary>
        private void ReloadPressed()
        {
            // Soil, gust speed and a fresh timestamp are copied into the shared condition before
            // returning Reload, so the caller keeps these values while it reloads the rest.
            // Weather and CurrentSessionCondition are the same object when GetData ran.
            if (ViewModelBag.CurrentSessionCondition != null && Weather != null)
            {
                ViewModelBag.CurrentSessionCondition.SoilType = Weather.SoilType;
                ViewModelBag.CurrentSessionCondition.SoilCondition = Weather.SoilCondition;
                ViewModelBag.CurrentSessionCondition.WindGustSpeed = Weather.WindGustSpeed;
                // The reload always marks the data as recorded now, whatever time the user picked.
                ViewModelBag.CurrentSessionCondition.RecordedUTC = System.DateTime.UtcNow;
            }

            // No unit extras are added, so the caller gets only ButtonPressed on this path.
            Intent data = new Intent(this, typeof(SessionWeatherActivity));
            data.PutExtra("ButtonPressed", "Reload");
            SetResult(Result.Ok, data);
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
            Finish();
        }

        private void txtWindDirection_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Events

        /// <summary>
        /// Stores the unit exactly as the list row shows it and updates the label; the new unit
        /// reaches the caller only through the Save result.
        /// </summary>
        private void sp_TempUnitSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                // The chosen unit is read from the standard Text1 row view of the list item. A
                // null row view leaves the unit unchanged.
                TempUnit = e.View.FindViewById<Android.Widget.TextView>(Android.Resource.Id.Text1).Text;
                txtTempUnit.Text = TempUnit;
            }
        }

        /// <summary>
        /// Same pattern for the wind speed unit.
        /// </summary>
        private void sp_WindSpeedUnitSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                WindUnit = e.View.FindViewById<Android.Widget.TextView>(Android.Resource.Id.Text1).Text;
                txtWindSpeedUnits.Text = WindUnit;
            }
        }

        /// <summary>
        /// Same pattern for the wind gust unit, kept apart from the wind speed unit.
        /// </summary>
        private void sp_WindGustUnitSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                WindGustUnit = e.View.FindViewById<Android.Widget.TextView>(Android.Resource.Id.Text1).Text;
                txtWindGustUnit.Text = WindGustUnit;
            }
        }

        /// <summary>
        /// The picked soil text goes to the label; Save reads it from there.
        /// </summary>
        private void sp_SoilTypesSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                // Picking a soil type from the list clears any typed text, so Save stores the
                // picked value.
                etSoilType.Text = string.Empty;
                txtSoilTypes.Text = e.View.FindViewById<Android.Widget.TextView>(Android.Resource.Id.Text1).Text;
            }
        }

        /// <summary>
        /// Only the label changes here; Save copies txtWindDirection.Text into
        /// Weather.WindDirection16Pt.
        /// </summary>
        private void spDirection_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                txtWindDirection.Text = e.View.FindViewById<Android.Widget.TextView>(Android.Resource.Id.Text1).Text;
            }
        }

        private void spCondition_ItemSelected(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (e.View != null)
            {
                // The stored Condition is the dictionary key at the tapped position, not the
                // localized text shown. This relies on OpenConditions building its list from the
                // same Keys in the same order.
                Weather.Condition = Constants.WeatherConditionsDictionary.Keys.ElementAt(e.Position);
                // The label shows the localized text from the row, while Condition above holds the
                // key.
                txtConditions.Text = e.View.FindViewById<Android.Widget.TextView>(Android.Resource.Id.Text1).Text;
            }
        }

        #endregion

        /// <summary>
        /// Finds the access level for the work order and locks the screen when it is not writable.
        /// It is called from SetViewByType and DisplayMenuItems for the "Restrictions" view type,
        /// so it can run several times, each time with a new AuthorizationManager.
        /// </summary>
        private void VerifyAccessTypeForWorkOrder()
        {
            this.authorizationManager = new AuthorizationManager();

            // Access is checked for the current account, crop year, farm master and company. A
            // missing company id is passed as 0.
            accessTypeForWorkOrder = authorizationManager.CheckAccountAndResourceAccess(18, ViewModelBag.AccountAccessName, ViewModelBag.CropYear, ViewModelBag.FarmMasterId, ViewModelBag.CurrentFarm.CmpId ?? 0, null);

            // The screen becomes read-only when write access is missing or the task is view-only,
            // even if the account itself could write.
            if ((accessTypeForWorkOrder != AccessType.Write) || (ViewModelBag.CurrentSessionTask != null && ViewModelBag.CurrentSessionTask.ViewOnly))
            {
                // The content scroll view, looked up by the llContent id, is passed to the helper
                // that makes its contents read-only.
                ScrollView svTasks = view.FindViewById<ScrollView>(Resource.Id.llContent);

                ActivityHelper.SetViewForReadOnly(svTasks);

                // The edit and alert icons are disabled one by one, on top of the helper's
                // read-only setting.
                ivEditTemperature.Enabled = false;
                ivEditHumidity.Enabled = false;
                ivEditSoilTemperature.Enabled = false;
                ivEditWindSpeed.Enabled = false;
                ivTempAlert.Enabled = false;
                ivHumidityAlert.Enabled = false;
                ivWindSpeedAlert.Enabled = false;
            }
        }
    }
}
