/*
 * Lets the user choose a start and end date-time, seeded from the values stored in ViewModelBag.
 * When none are stored, it uses a day-long window ending an hour ago. Nothing is saved while the
 * page is open. When it disappears, it joins each date picker with its time picker, puts the pair
 * in order, writes both back and then raises PageClosed.
 */
using System;
using Mitevex.Core;
using Mitevex.Core.ViewModel;
using Xamarin.Forms;

namespace Braverix.CoreUi
{
	/// <summary>
	/// Picks the start and end of the premium weather history shown on the farm map
	/// (ViewModelBag.PremiumWeatherPolygonStartDate/EndDate); PageClosed is raised when the page
	/// closes.
	/// </summary>
	public class PremiumWeatherCustomRangePage : MitevexContentPage
	{
		public event EventHandler PageClosed;

		readonly DatePicker startDatePicker;
		readonly TimePicker startTimePicker;
		readonly DatePicker endDatePicker;
		readonly TimePicker endTimePicker;

		public PremiumWeatherCustomRangePage()
		{
			Title = TranslateHelper.Instance.Translate("customRange");
			// Default example: at 14:00 today, start is 13:00 yesterday and end is 13:00 today, a
			// 24-hour window.
			var start = ViewModelBag.PremiumWeatherPolygonStartDate ?? DateTime.Now.AddHours(-25);
			var end = ViewModelBag.PremiumWeatherPolygonEndDate ?? DateTime.Now.AddHours(-1);
			// MaximumDate blocks future days only; no time picker has a limit, so a later hour
			// today can still be chosen.
			startDatePicker = new DatePicker { Date = start.Date, MaximumDate = DateTime.Now, Format = "MM/dd/yyyy" };
			startTimePicker = new TimePicker { Time = start.TimeOfDay, Format = "hh:mm tt" };
			endDatePicker = new DatePicker { Date = end.Date, MaximumDate = DateTime.Now, Format = "MM/dd/yyyy" };
			endTimePicker = new TimePicker { Time = end.TimeOfDay, Format = "hh:mm tt" };
			Content = new StackLayout
			{
				Padding = new Thickness(10, 20, 10, 10),
				Children =
				{
					new MitevexLabel { Text = TranslateHelper.Instance.Translate("startDate") },
					new StackLayout { Orientation = StackOrientation.Horizontal, Children = { startDatePicker, startTimePicker } },
					new MitevexLabel { Text = TranslateHelper.Instance.Translate("endDate") },
					new StackLayout { Orientation = StackOrientation.Horizontal, Children = { endDatePicker, endTimePicker } }
				}
			};
		}

		/// <summary>
		/// Runs every time the page disappears, including a plain back navigation, so the shown
		/// range is always written.
		/// </summary>
		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			// DatePicker.Date holds midnight of the chosen day, so adding the TimeSpan gives the
			// full moment, for example midnight plus 14:30 gives that day at 14:30.
			var start = startDatePicker.Date + startTimePicker.Time;
			var end = endDatePicker.Date + endTimePicker.Time;
			// A range given backwards is taken the right way round.
			if (end < start)
			{
				var earlier = end;
				end = start;
				start = earlier;
			}
			ViewModelBag.PremiumWeatherPolygonStartDate = start;
			ViewModelBag.PremiumWeatherPolygonEndDate = end;
			// Raised only after both writes, so handlers read the new range from ViewModelBag.
			PageClosed?.Invoke(this, EventArgs.Empty);
		}
	}
}
