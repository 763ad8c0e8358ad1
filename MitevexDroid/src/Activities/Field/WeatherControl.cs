using Mitevex.Core.ViewModel;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using System;
using Java.Interop;
using Mitevex.Core;
using Mitevex.Droid.Util;
using Mitevex.Core.Util;
using Mitevex.Droid.Activities.Field.Dialogs;
using Android.Locations;
using Android.OS;
using System.Text.RegularExpressions;
using Android.Content;

namespace Mitevex.Droid.Activities.Field
{
	/// <summary>
	/// Ties one weather-and-date view to a WeatherDataViewModel. Values arrive from
	/// SetWeatherValues, the customization dialog or a server lookup, and PopulateModel then copies
	/// them into whichever of fieldReport and productApp is set.
	/// </summary>
	public class WeatherControl
	{
		AccountSettingsViewModel accountSettings;
		Activity activity;
		View view;
		public TextView txtTemp;
		public TextView txtCondition;
		public TextView txtWindSpeed;
		public TextView txtWindUnit;
		public TextView txtWindDir;
		public TextView dateViewDay;
		public TextView dateViewMonth;
		public TextView timeView;
		public TextView timeView2;
		public TextView dayOfTheMonthView;
		public WeatherDataViewModel weatherData;
		public DateTime date;
		public ImageView imgCondition;
		public FieldReportViewModel fieldReport;
		public ProductApplicationDetailViewModel productApp;
		/// <summary>
		/// Seeded from ViewModelBag in the constructor. A zero in either coordinate makes
		/// GetValuesFromServer skip the request.
		/// </summary>
		public double lat;
		public double lon;
		/// <summary>
		/// Raised by SetDate every time, and by PopulateModel only when fieldReport is set.
		/// </summary>
		public Action DialogSaved;

		AccessType accessType;

		DialogFragmentWeatherCustomization dialog;
		/// <summary>
		/// Holds either a bare letter ("C" or "F") or, once PopulateModel has run with productApp
		/// set, the "&amp;#176;"-prefixed form. SetWeatherValues strips that prefix before display.
		/// </summary>
		public string TempUnit;
		public string WindUnit;

		/// <summary>
		/// The day, month and time views start from DateTime.Now. Tapping the temperature,
		/// condition or icon opens the dialog, but the dialog shows only in Edit mode. The date and
		/// time buttons are wired only in Edit mode.
		/// </summary>
		public WeatherControl(Activity activity, View view, AccessType accessType)
		{
			this.activity = activity;
			this.view = view;
			this.accessType = accessType;
			accountSettings = ViewModelBag.GetSessionAccountSettings();
			date = DateTime.Now;

			txtTemp = ActivityHelper.HookUpTextView(view, () => { ShowWeatherDialog(); }, Resource.Id.txtTemp, null);
			txtCondition = ActivityHelper.HookUpTextView(view, () => { ShowWeatherDialog(); }, Resource.Id.txtWeatherCondition, null);
			txtWindSpeed = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtWindSpeed, null);
			txtWindDir = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtWindDir, null);
			txtWindUnit = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtWindUnit, null);
            dayOfTheMonthView = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtDayOfTheMonth, date.ToString("dd"));
			dateViewDay = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtDayOfTheWeek, date.ToString("ddd"));
            dateViewMonth = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtMonthOfTheYear, date.ToString("MMM"));
			timeView = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtHourAndMinutes, date.ToString("hh:mm"));
			timeView2 = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtPMorAM, date.ToString("tt"));
			imgCondition = ActivityHelper.HookUpImageView(view, () => { ShowWeatherDialog(); }, Resource.Id.imgCondition);
						
			lat = ViewModelBag.Latitude;
			lon = ViewModelBag.Longitude;
			if (accessType == AccessType.Edit)
			{
				ActivityHelper.HookUpView(view, () => { activity.ShowDialog(0); }, Resource.Id.btnDatePicker);
				ActivityHelper.HookUpView(view, () => { activity.ShowDialog(1); }, Resource.Id.btnTimePicker);
			}
			// Starts empty until SetWeatherValues or a server result fills it.
			weatherData = new WeatherDataViewModel();
		}

		/// <summary>
		/// A zero latitude counts as no location. The current coordinates, longitude included, are
		/// then kept.
		/// </summary>
		public void SetLatLong(FieldDetailViewModel fieldDetails)
		{
			if (fieldDetails.Latitude != 0)
			{
				lat = fieldDetails.Latitude;
				lon = fieldDetails.Longitude;
			}
		}

		public void SetLatLong(double lat, double lon)
		{
			this.lat = lat;
			this.lon = lon;
		}
		/// <summary>
		/// The dialog goes into a field so that GetValuesFromServer can swap its Weather when a
		/// reload answers. ReloadPressed triggers that reload.
		/// </summary>
		public void ShowWeatherDialog()
		{
			if (accessType == AccessType.Edit)
			{
				dialog = new DialogFragmentWeatherCustomization
				{
					Activity = activity,
					Weather = weatherData,
					TempUnit = TempUnit,
					WindUnit = WindUnit,
					Date = date,
					OnSave = WeatherDialogSaved,
					ReloadPressed = GetValuesFromServer
				};
				dialog.Show(activity.FragmentManager, "dialog");
			}
		}

		/// <summary>
		/// The code is re-derived from Condition first because SetWeatherValues derives it only
		/// when WeatherCode is empty. Without this step, a changed condition would keep the old
		/// icon.
		/// </summary>
		public void WeatherDialogSaved(DialogFragmentWeatherCustomization obj)
		{
			TempUnit = obj.TempUnit;
			WindUnit = obj.WindUnit;
			DetermineWeatherCodeBasedOnConditions(weatherData.Condition);
			SetWeatherValues(weatherData.AvgTemp.ToString(), TempUnit, weatherData.Condition, weatherData.WindSpeed.ToString(), WindUnit, weatherData.WindDirection16Pt);
			PopulateModel();
		}

		public void SetInvisible()
		{
			view.Visibility = ViewStates.Gone;
		}

		/// <summary>
		/// Only disables the view. Passing true leaves it as it was.
		/// </summary>
		public void SetEnabled(bool isEnabled)
		{
			if (!isEnabled)
			{
				view.Enabled = false;
			}
		}

		public void SetWeatherValues(string temp, string tempUnit, string condition, string windSpeed, string windUnit, string windDir)
		{
			TempUnit = tempUnit;
			WindUnit = windUnit;

			if (temp != null)
			{
				// Keeps only the leading integer. "23°C" gives "23" and "-4.7" gives "-4". With no
				// digits the match value is empty, and AvgTemp keeps its previous value.
				Match tempMatch = Regex.Match(temp, @"^[-]?[0-9]+");
                temp = "";
				if (tempMatch != null) temp = tempMatch.Value;
				if (temp != "") weatherData.AvgTemp = MitevexConvert.ToDecimal(temp);

                string unit = "";
                if(!string.IsNullOrEmpty(TempUnit))
                {
                    // "&#176;C" becomes "C", so the text reads "23°C" without a doubled degree
                    // sign.
                    unit = TempUnit.Replace("&#176;", "");
                }
				if (weatherData.AvgTemp != null) txtTemp.Text = weatherData.AvgTemp.ToString() + "°" + unit;
			}
			// A null temp skips the block above, which leaves txtTemp unchanged while the other
			// values are still overwritten.
			weatherData.Condition = condition;
			// An empty windSpeed keeps the previous speed, but the text views below still show the
			// empty string.
			if (windSpeed != "") weatherData.WindSpeed = MitevexConvert.ToDecimal(windSpeed);
			weatherData.WindDirection16Pt = windDir;
			txtCondition.Text = weatherData.DisplayCondition;
            // Re-hooking the views replaces the field references and sets their text to the raw
            // arguments.
            txtWindSpeed = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtWindSpeed, windSpeed);
			txtWindDir = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtWindDir, windDir);
			txtWindUnit = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtWindUnit, WindUnit);
			// A code already set, for example by a server result, wins over the condition text.
			if (!weatherData.WeatherCode.HasValue)
			{
				DetermineWeatherCodeBasedOnConditions(condition);
			}
			DeterminePictureBasedOnWeatherCode();
		}

		/// <summary>
		/// The date reaches fieldReport only through PopulateModel, which is not called here. This
		/// method marks the report changed and raises DialogSaved directly.
		/// </summary>
		public void SetDate(DateTime date)
		{
			this.date = date;
			dateViewDay.Text = date.ToString("ddd");
			dateViewMonth.Text = date.ToString("MMM");
            dayOfTheMonthView.Text = date.ToString("dd");
            timeView.Text = date.ToString("hh:mm");
			timeView2.Text = date.ToString("tt");
			if (fieldReport != null) fieldReport.ReportChanged = true;
			if (DialogSaved != null) DialogSaved();
		}

		/// <summary>
		/// The local time becomes an offset using the local zone's offset at that instant. As a
		/// result, a date across a daylight-saving change gets that date's own offset.
		/// </summary>
		public void GetValuesFromServer(DateTime localDateTime)
		{
			// A fresh model replaces the old one once a result arrives, so an edited WeatherCode or
			// other values do not carry over to the new result.
			var newWeatherData = new WeatherDataViewModel();
			newWeatherData.WeatherRetrievedEvent += (sender, e) =>
			{
				// Both callbacks are posted to the UI thread in this order. The swap to the new
				// model therefore runs before the display handler reads weatherData.
				activity.RunOnUiThread(() =>
				{
					weatherData = newWeatherData;
					if (dialog != null) dialog.Weather = newWeatherData;
				});
				weatherData_WeatherRetrievedEvent(sender, e);
			};
			try
			{
				// With no coordinates no request starts, no event fires and the displayed weather
				// stays as it was.
				if (lat != 0 && lon != 0)
				{
					newWeatherData.GetWeatherDataFromLocation(lat, lon, new DateTimeOffset(localDateTime, TimeZoneInfo.Local.GetUtcOffset(localDateTime)));
				}
			}
			catch (Exception ex)
			{
				// Only exceptions thrown while starting the request are caught here. Errors inside
				// the event callbacks are not.
				Mitevex.Core.BraverixLogger.DefaultLogger.LogException(ex);
			}
		}

		/// <summary>
		/// Writes the new model's values to the views according to the account's unit settings,
		/// then refreshes the icon and pushes everything into the models through PopulateModel.
		/// </summary>
		void weatherData_WeatherRetrievedEvent(object sender, EventArgs e)
		{
			activity.RunOnUiThread(() =>
			{
				if (accountSettings.TemperatureMetric == true)
				{
					// The temperature is shown as received, with a unit label from the setting.
					// TempUnit is stored as the bare letter.
					var tempResult = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTemp, weatherData.AvgTemp.ToString() + "°C");
					TempUnit = "C";
				}
				else
				{
                    var tempResult = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtTemp, weatherData.AvgTemp.ToString() + "°F");
                    TempUnit = "F";
				}
                var condResult = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtWeatherCondition, weatherData.DisplayCondition);
				if (accountSettings.SpeedMetric == true)
				{
					// In the metric branch the speed is shown as it is received and labelled
					// km/h (WindUnitKnots); otherwise it is converted with ToMph.
					var windResult = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtWindSpeed, weatherData.WindSpeed);
					txtWindUnit.Text = activity.GetString(Resource.String.WindUnitKnots);
                    WindUnit = activity.GetString(Resource.String.WindUnitKnots);
				}
				else
				{
                    // A missing speed is treated as 0 before conversion.
                    var windResult = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtWindSpeed, MitevexConvert.ToMph(weatherData.WindSpeed.GetValueOrDefault(0)));
					txtWindUnit.Text = activity.GetString(Resource.String.WindUnitMiles);
                    WindUnit = activity.GetString(Resource.String.WindUnitMiles);
				}
                var windDir = ActivityHelper.HookUpTextView(view, null, Resource.Id.txtWindDir, weatherData.WindDirection16Pt);
				DeterminePictureBasedOnWeatherCode();
				PopulateModel();
			});
		}

		public void DetermineWeatherCodeBasedOnConditions(string condition)
		{
			if (condition != null)
			{
				if(condition.Length > 0 && Java.Lang.Character.IsWhitespace(condition[condition.Length - 1]))//If the last character is blank
                {
					condition = condition.Substring(0, condition.Length - 1);//This is to address the issue with "Mist " vs "Mist" for keys
				}
				// A condition that is not a key leaves any previous WeatherCode in place.
				if (Constants.WeatherConditionsDictionary.ContainsKey(condition))
                {
					weatherData.WeatherCode = Constants.WeatherConditionsDictionary[condition];
                }
			}
		}

		public void DeterminePictureBasedOnWeatherCode()
		{
			if (weatherData.WeatherCode != null)
			{
				// Code 3, for example, looks up "drawable/w3". A null code leaves the current
				// image unchanged.
				var process = "w" + weatherData.WeatherCode.ToString();
				var resourceId = activity.Resources.GetIdentifier("drawable/" + process, "id", activity.PackageName);
				imgCondition.SetImageResource(resourceId);
			}
		}

		public void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
		{
			// Keeps the current hour and minute and zeroes the seconds.
			this.date = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, date.Hour, date.Minute, 0);
			dateViewDay.Text = date.ToString("ddd");
			dateViewMonth.Text = date.ToString("MMM");			
			dayOfTheMonthView.Text = date.ToString("dd");
			PopulateModel();
		}

		public void OnTimeSet(object sender, TimePickerDialog.TimeSetEventArgs e)
		{
			// Keeps the current day and sets the hour from HourOfDay, which runs 0–23. The views
			// then show it as 12-hour time plus AM/PM.
			this.date = new DateTime(date.Year, date.Month, date.Day, e.HourOfDay, e.Minute, 0);
			timeView.Text = date.ToString("hh:mm");
			timeView2.Text = date.ToString("tt");
			PopulateModel();
		}

		public void PopulateModel()
		{
			// fieldReport is filled from the view model, so its values are the numbers and units
			// that were parsed.
			if (fieldReport != null)
			{
				fieldReport.Weather = weatherData.Condition;
				fieldReport.AirTempUnits = TempUnit;
				fieldReport.AirTemp = weatherData.AvgTemp;
				fieldReport.WindSpeed = weatherData.WindSpeed;
				fieldReport.WindSpeedUnits = WindUnit;
				fieldReport.WindDirection = weatherData.WindDirection16Pt;
				fieldReport.Humid = weatherData.AvgHumidity;
				fieldReport.Date = date;
				fieldReport.ReportChanged = true;
                if (DialogSaved != null) DialogSaved();
			}

			// productApp is filled from the text views, so it receives exactly what is displayed.
			if (productApp != null)
			{
				productApp.Weather = txtCondition.Text;
				productApp.WindDirection = txtWindDir.Text;
				productApp.WindSpeed = txtWindSpeed.Text;
				productApp.WindSpeedUnits = WindUnit;
				productApp.Temp = MitevexConvert.ToDecimal(txtTemp.Text).ToString();
                // The prefix is added only when missing, so repeated calls never stack
                // "&#176;&#176;". A null unit becomes the bare entity.
                if (TempUnit == null || !TempUnit.Contains("&#176;"))
                {
                    TempUnit = "&#176;" + TempUnit;
                }
                productApp.TempUnits = TempUnit;
			}
		}
	}
}
